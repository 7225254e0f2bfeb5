namespace HouseHeatingTerminal
{
    partial class SettingsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.saveBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.localAddressMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.terminalAddressMaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.logOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.loggingGroupBox = new System.Windows.Forms.GroupBox();
            this.logFileBrowse = new System.Windows.Forms.Button();
            this.logFilePathTextBox = new System.Windows.Forms.TextBox();
            this.logFileLocationLabel = new System.Windows.Forms.Label();
            this.timeUpdAtConnCheckBox = new System.Windows.Forms.CheckBox();
            this.timeoutValueLbl = new System.Windows.Forms.Label();
            this.refreshValueLbl = new System.Windows.Forms.Label();
            this.timeOutLbl = new System.Windows.Forms.Label();
            this.timeoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.refreshLbl = new System.Windows.Forms.Label();
            this.refreshIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.serialPortGroupBox = new System.Windows.Forms.GroupBox();
            this.serialPortBitsPerSecondComboBox = new System.Windows.Forms.ComboBox();
            this.serialPortBitsPerSecondComboBoxLbl = new System.Windows.Forms.Label();
            this.serialPortComboBoxLbl = new System.Windows.Forms.Label();
            this.serialPortComboBoxRefreshBtn = new System.Windows.Forms.Button();
            this.serialPortComboBox = new System.Windows.Forms.ComboBox();
            this.autoConnectCheckBox = new System.Windows.Forms.CheckBox();
            this.addressGroupBox = new System.Windows.Forms.GroupBox();
            this.LocalAddressLbl = new System.Windows.Forms.Label();
            this.terminalAddressLbl = new System.Windows.Forms.Label();
            this.UIGroupBox = new System.Windows.Forms.GroupBox();
            this.loggingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshIntervalNumericUpDown)).BeginInit();
            this.serialPortGroupBox.SuspendLayout();
            this.addressGroupBox.SuspendLayout();
            this.UIGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveBtn
            // 
            this.saveBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.saveBtn.Location = new System.Drawing.Point(239, 407);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 0;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(320, 407);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 1;
            this.cancelBtn.Text = "Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // toolTip
            // 
            this.toolTip.IsBalloon = true;
            this.toolTip.Tag = "";
            // 
            // localAddressMaskedTextBox
            // 
            this.localAddressMaskedTextBox.Location = new System.Drawing.Point(96, 22);
            this.localAddressMaskedTextBox.Name = "localAddressMaskedTextBox";
            this.localAddressMaskedTextBox.Size = new System.Drawing.Size(36, 20);
            this.localAddressMaskedTextBox.TabIndex = 1;
            this.localAddressMaskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.localAddressMaskedTextBox, "Valid address format is 0x00-0xFF.");
            this.localAddressMaskedTextBox.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.localAddressMaskedTextBox_TypeValidationCompleted);
            // 
            // terminalAddressMaskedTextBox
            // 
            this.terminalAddressMaskedTextBox.AsciiOnly = true;
            this.terminalAddressMaskedTextBox.BeepOnError = true;
            this.terminalAddressMaskedTextBox.Location = new System.Drawing.Point(96, 45);
            this.terminalAddressMaskedTextBox.Name = "terminalAddressMaskedTextBox";
            this.terminalAddressMaskedTextBox.Size = new System.Drawing.Size(36, 20);
            this.terminalAddressMaskedTextBox.TabIndex = 3;
            this.terminalAddressMaskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(this.terminalAddressMaskedTextBox, "Valid address format is 0x00-0xFF.");
            this.terminalAddressMaskedTextBox.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.terminalAddressMaskedTextBox_TypeValidationCompleted);
            // 
            // logOpenFileDialog
            // 
            this.logOpenFileDialog.CheckFileExists = false;
            this.logOpenFileDialog.DefaultExt = "log";
            this.logOpenFileDialog.FileName = "HeatingLog.log";
            this.logOpenFileDialog.Filter = "Log files (.log)|*.log|All files|*.*";
            this.logOpenFileDialog.Title = "Log file";
            this.logOpenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.logOpenFileDialog_FileOk);
            // 
            // loggingGroupBox
            // 
            this.loggingGroupBox.Controls.Add(this.logFileBrowse);
            this.loggingGroupBox.Controls.Add(this.logFilePathTextBox);
            this.loggingGroupBox.Controls.Add(this.logFileLocationLabel);
            this.loggingGroupBox.Location = new System.Drawing.Point(12, 189);
            this.loggingGroupBox.Name = "loggingGroupBox";
            this.loggingGroupBox.Size = new System.Drawing.Size(379, 67);
            this.loggingGroupBox.TabIndex = 4;
            this.loggingGroupBox.TabStop = false;
            this.loggingGroupBox.Text = "Logging";
            // 
            // logFileBrowse
            // 
            this.logFileBrowse.Location = new System.Drawing.Point(296, 19);
            this.logFileBrowse.Name = "logFileBrowse";
            this.logFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.logFileBrowse.TabIndex = 2;
            this.logFileBrowse.Text = "Browse";
            this.logFileBrowse.UseVisualStyleBackColor = true;
            this.logFileBrowse.Click += new System.EventHandler(this.logFileBrowse_Click);
            // 
            // logFilePathTextBox
            // 
            this.logFilePathTextBox.Location = new System.Drawing.Point(66, 21);
            this.logFilePathTextBox.Name = "logFilePathTextBox";
            this.logFilePathTextBox.Size = new System.Drawing.Size(224, 20);
            this.logFilePathTextBox.TabIndex = 1;
            // 
            // logFileLocationLabel
            // 
            this.logFileLocationLabel.AutoSize = true;
            this.logFileLocationLabel.Location = new System.Drawing.Point(9, 24);
            this.logFileLocationLabel.Name = "logFileLocationLabel";
            this.logFileLocationLabel.Size = new System.Drawing.Size(51, 13);
            this.logFileLocationLabel.TabIndex = 0;
            this.logFileLocationLabel.Text = "Location:";
            // 
            // timeUpdAtConnCheckBox
            // 
            this.timeUpdAtConnCheckBox.AutoSize = true;
            this.timeUpdAtConnCheckBox.Location = new System.Drawing.Point(43, 106);
            this.timeUpdAtConnCheckBox.Name = "timeUpdAtConnCheckBox";
            this.timeUpdAtConnCheckBox.Size = new System.Drawing.Size(151, 17);
            this.timeUpdAtConnCheckBox.TabIndex = 7;
            this.timeUpdAtConnCheckBox.Text = "Update time at connection";
            this.timeUpdAtConnCheckBox.UseVisualStyleBackColor = true;
            // 
            // timeoutValueLbl
            // 
            this.timeoutValueLbl.AutoSize = true;
            this.timeoutValueLbl.Location = new System.Drawing.Point(184, 52);
            this.timeoutValueLbl.Name = "timeoutValueLbl";
            this.timeoutValueLbl.Size = new System.Drawing.Size(20, 13);
            this.timeoutValueLbl.TabIndex = 5;
            this.timeoutValueLbl.Text = "ms";
            // 
            // refreshValueLbl
            // 
            this.refreshValueLbl.AutoSize = true;
            this.refreshValueLbl.Location = new System.Drawing.Point(184, 26);
            this.refreshValueLbl.Name = "refreshValueLbl";
            this.refreshValueLbl.Size = new System.Drawing.Size(12, 13);
            this.refreshValueLbl.TabIndex = 2;
            this.refreshValueLbl.Text = "s";
            // 
            // timeOutLbl
            // 
            this.timeOutLbl.AutoSize = true;
            this.timeOutLbl.Location = new System.Drawing.Point(27, 52);
            this.timeOutLbl.Name = "timeOutLbl";
            this.timeOutLbl.Size = new System.Drawing.Size(105, 13);
            this.timeOutLbl.TabIndex = 3;
            this.timeOutLbl.Text = "Connection Timeout:";
            // 
            // timeoutNumericUpDown
            // 
            this.timeoutNumericUpDown.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.timeoutNumericUpDown.Location = new System.Drawing.Point(138, 50);
            this.timeoutNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.timeoutNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.timeoutNumericUpDown.Name = "timeoutNumericUpDown";
            this.timeoutNumericUpDown.Size = new System.Drawing.Size(46, 20);
            this.timeoutNumericUpDown.TabIndex = 4;
            this.timeoutNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // refreshLbl
            // 
            this.refreshLbl.AutoSize = true;
            this.refreshLbl.Location = new System.Drawing.Point(48, 26);
            this.refreshLbl.Name = "refreshLbl";
            this.refreshLbl.Size = new System.Drawing.Size(84, 13);
            this.refreshLbl.TabIndex = 0;
            this.refreshLbl.Text = "Refresh interval:";
            // 
            // refreshIntervalNumericUpDown
            // 
            this.refreshIntervalNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.refreshIntervalNumericUpDown.Location = new System.Drawing.Point(138, 24);
            this.refreshIntervalNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.refreshIntervalNumericUpDown.Name = "refreshIntervalNumericUpDown";
            this.refreshIntervalNumericUpDown.Size = new System.Drawing.Size(46, 20);
            this.refreshIntervalNumericUpDown.TabIndex = 1;
            this.refreshIntervalNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // serialPortGroupBox
            // 
            this.serialPortGroupBox.Controls.Add(this.serialPortBitsPerSecondComboBox);
            this.serialPortGroupBox.Controls.Add(this.serialPortBitsPerSecondComboBoxLbl);
            this.serialPortGroupBox.Controls.Add(this.serialPortComboBoxLbl);
            this.serialPortGroupBox.Controls.Add(this.serialPortComboBoxRefreshBtn);
            this.serialPortGroupBox.Controls.Add(this.serialPortComboBox);
            this.serialPortGroupBox.Location = new System.Drawing.Point(12, 12);
            this.serialPortGroupBox.Name = "serialPortGroupBox";
            this.serialPortGroupBox.Size = new System.Drawing.Size(379, 87);
            this.serialPortGroupBox.TabIndex = 2;
            this.serialPortGroupBox.TabStop = false;
            this.serialPortGroupBox.Text = "Serial connection";
            // 
            // serialPortBitsPerSecondComboBox
            // 
            this.serialPortBitsPerSecondComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortBitsPerSecondComboBox.Location = new System.Drawing.Point(96, 53);
            this.serialPortBitsPerSecondComboBox.Name = "serialPortBitsPerSecondComboBox";
            this.serialPortBitsPerSecondComboBox.Size = new System.Drawing.Size(80, 21);
            this.serialPortBitsPerSecondComboBox.TabIndex = 4;
            // 
            // serialPortBitsPerSecondComboBoxLbl
            // 
            this.serialPortBitsPerSecondComboBoxLbl.AutoSize = true;
            this.serialPortBitsPerSecondComboBoxLbl.Location = new System.Drawing.Point(7, 56);
            this.serialPortBitsPerSecondComboBoxLbl.Name = "serialPortBitsPerSecondComboBoxLbl";
            this.serialPortBitsPerSecondComboBoxLbl.Size = new System.Drawing.Size(83, 13);
            this.serialPortBitsPerSecondComboBoxLbl.TabIndex = 3;
            this.serialPortBitsPerSecondComboBoxLbl.Text = "Bits per second:";
            // 
            // serialPortComboBoxLbl
            // 
            this.serialPortComboBoxLbl.AutoSize = true;
            this.serialPortComboBoxLbl.Location = new System.Drawing.Point(35, 22);
            this.serialPortComboBoxLbl.Name = "serialPortComboBoxLbl";
            this.serialPortComboBoxLbl.Size = new System.Drawing.Size(55, 13);
            this.serialPortComboBoxLbl.TabIndex = 0;
            this.serialPortComboBoxLbl.Text = "COM port:";
            // 
            // serialPortComboBoxRefreshBtn
            // 
            this.serialPortComboBoxRefreshBtn.Location = new System.Drawing.Point(182, 17);
            this.serialPortComboBoxRefreshBtn.Name = "serialPortComboBoxRefreshBtn";
            this.serialPortComboBoxRefreshBtn.Size = new System.Drawing.Size(75, 23);
            this.serialPortComboBoxRefreshBtn.TabIndex = 2;
            this.serialPortComboBoxRefreshBtn.Text = "Refresh";
            this.serialPortComboBoxRefreshBtn.UseVisualStyleBackColor = true;
            this.serialPortComboBoxRefreshBtn.Click += new System.EventHandler(this.serialPortComboBoxRefreshBtn_Click);
            // 
            // serialPortComboBox
            // 
            this.serialPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortComboBox.Location = new System.Drawing.Point(96, 19);
            this.serialPortComboBox.Name = "serialPortComboBox";
            this.serialPortComboBox.Size = new System.Drawing.Size(80, 21);
            this.serialPortComboBox.TabIndex = 1;
            // 
            // autoConnectCheckBox
            // 
            this.autoConnectCheckBox.AutoSize = true;
            this.autoConnectCheckBox.Location = new System.Drawing.Point(43, 83);
            this.autoConnectCheckBox.Name = "autoConnectCheckBox";
            this.autoConnectCheckBox.Size = new System.Drawing.Size(182, 17);
            this.autoConnectCheckBox.TabIndex = 6;
            this.autoConnectCheckBox.Text = "Connect to the terminal at startup";
            this.autoConnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // addressGroupBox
            // 
            this.addressGroupBox.Controls.Add(this.localAddressMaskedTextBox);
            this.addressGroupBox.Controls.Add(this.terminalAddressMaskedTextBox);
            this.addressGroupBox.Controls.Add(this.LocalAddressLbl);
            this.addressGroupBox.Controls.Add(this.terminalAddressLbl);
            this.addressGroupBox.Location = new System.Drawing.Point(12, 105);
            this.addressGroupBox.Name = "addressGroupBox";
            this.addressGroupBox.Size = new System.Drawing.Size(379, 77);
            this.addressGroupBox.TabIndex = 3;
            this.addressGroupBox.TabStop = false;
            this.addressGroupBox.Text = "Adresses";
            // 
            // LocalAddressLbl
            // 
            this.LocalAddressLbl.AutoSize = true;
            this.LocalAddressLbl.Location = new System.Drawing.Point(54, 25);
            this.LocalAddressLbl.Name = "LocalAddressLbl";
            this.LocalAddressLbl.Size = new System.Drawing.Size(36, 13);
            this.LocalAddressLbl.TabIndex = 0;
            this.LocalAddressLbl.Text = "Local:";
            // 
            // terminalAddressLbl
            // 
            this.terminalAddressLbl.AutoSize = true;
            this.terminalAddressLbl.Location = new System.Drawing.Point(40, 48);
            this.terminalAddressLbl.Name = "terminalAddressLbl";
            this.terminalAddressLbl.Size = new System.Drawing.Size(50, 13);
            this.terminalAddressLbl.TabIndex = 2;
            this.terminalAddressLbl.Text = "Terminal:";
            // 
            // UIGroupBox
            // 
            this.UIGroupBox.Controls.Add(this.refreshLbl);
            this.UIGroupBox.Controls.Add(this.autoConnectCheckBox);
            this.UIGroupBox.Controls.Add(this.timeUpdAtConnCheckBox);
            this.UIGroupBox.Controls.Add(this.refreshIntervalNumericUpDown);
            this.UIGroupBox.Controls.Add(this.timeoutValueLbl);
            this.UIGroupBox.Controls.Add(this.timeoutNumericUpDown);
            this.UIGroupBox.Controls.Add(this.refreshValueLbl);
            this.UIGroupBox.Controls.Add(this.timeOutLbl);
            this.UIGroupBox.Location = new System.Drawing.Point(12, 262);
            this.UIGroupBox.Name = "UIGroupBox";
            this.UIGroupBox.Size = new System.Drawing.Size(383, 139);
            this.UIGroupBox.TabIndex = 5;
            this.UIGroupBox.TabStop = false;
            this.UIGroupBox.Text = "User interface";
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 442);
            this.Controls.Add(this.UIGroupBox);
            this.Controls.Add(this.loggingGroupBox);
            this.Controls.Add(this.serialPortGroupBox);
            this.Controls.Add(this.addressGroupBox);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.saveBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.loggingGroupBox.ResumeLayout(false);
            this.loggingGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refreshIntervalNumericUpDown)).EndInit();
            this.serialPortGroupBox.ResumeLayout(false);
            this.serialPortGroupBox.PerformLayout();
            this.addressGroupBox.ResumeLayout(false);
            this.addressGroupBox.PerformLayout();
            this.UIGroupBox.ResumeLayout(false);
            this.UIGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.OpenFileDialog logOpenFileDialog;
        private System.Windows.Forms.GroupBox loggingGroupBox;
        private System.Windows.Forms.Button logFileBrowse;
        private System.Windows.Forms.TextBox logFilePathTextBox;
        private System.Windows.Forms.Label logFileLocationLabel;
        private System.Windows.Forms.CheckBox timeUpdAtConnCheckBox;
        private System.Windows.Forms.Label timeoutValueLbl;
        private System.Windows.Forms.Label refreshValueLbl;
        private System.Windows.Forms.Label timeOutLbl;
        private System.Windows.Forms.NumericUpDown timeoutNumericUpDown;
        private System.Windows.Forms.Label refreshLbl;
        private System.Windows.Forms.NumericUpDown refreshIntervalNumericUpDown;
        private System.Windows.Forms.GroupBox serialPortGroupBox;
        private System.Windows.Forms.ComboBox serialPortBitsPerSecondComboBox;
        private System.Windows.Forms.Label serialPortBitsPerSecondComboBoxLbl;
        private System.Windows.Forms.Label serialPortComboBoxLbl;
        private System.Windows.Forms.Button serialPortComboBoxRefreshBtn;
        private System.Windows.Forms.ComboBox serialPortComboBox;
        private System.Windows.Forms.CheckBox autoConnectCheckBox;
        private System.Windows.Forms.GroupBox addressGroupBox;
        private System.Windows.Forms.MaskedTextBox localAddressMaskedTextBox;
        private System.Windows.Forms.MaskedTextBox terminalAddressMaskedTextBox;
        private System.Windows.Forms.Label LocalAddressLbl;
        private System.Windows.Forms.Label terminalAddressLbl;
        private System.Windows.Forms.GroupBox UIGroupBox;
    }
}
