namespace HouseHeatingTerminal
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SerialConnBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.connectBtn = new System.Windows.Forms.Button();
            this.LM75_1TextBox = new System.Windows.Forms.TextBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.LM75_1Lbl = new System.Windows.Forms.Label();
            this.LM75_2Lbl = new System.Windows.Forms.Label();
            this.LM75_2TextBox = new System.Windows.Forms.TextBox();
            this.MCP9808_1Lbl = new System.Windows.Forms.Label();
            this.MCP9808_1TextBox = new System.Windows.Forms.TextBox();
            this.MCP9808_2Lbl = new System.Windows.Forms.Label();
            this.MCP9808_2TextBox = new System.Windows.Forms.TextBox();
            this.HTU21D_TEMPLbl = new System.Windows.Forms.Label();
            this.HTU21D_TEMPTextBox = new System.Windows.Forms.TextBox();
            this.HTU21D_HUMLbl = new System.Windows.Forms.Label();
            this.HTU21D_HUMTextBox = new System.Windows.Forms.TextBox();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.MeasureBtn = new System.Windows.Forms.Button();
            this.MCP9808_3Lbl = new System.Windows.Forms.Label();
            this.MCP9808_3TextBox = new System.Windows.Forms.TextBox();
            this.timeUPDBtn = new System.Windows.Forms.Button();
            this.refreshBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.resetTerminalBtn = new System.Windows.Forms.Button();
            this.RoomTempLabel = new System.Windows.Forms.Label();
            this.roomTempTextBox = new System.Windows.Forms.TextBox();
            this.waterOutTempLbl = new System.Windows.Forms.Label();
            this.waterOutTempTextBox = new System.Windows.Forms.TextBox();
            this.waterReturnTempLbl = new System.Windows.Forms.Label();
            this.waterReturnTempTextBox = new System.Windows.Forms.TextBox();
            this.heaterStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.pumpStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.setRoomTempCheckBox = new System.Windows.Forms.CheckBox();
            this.SetLbl = new System.Windows.Forms.Label();
            this.setWaterOutTempCheckBox = new System.Windows.Forms.CheckBox();
            this.setWaterReturnTempCheckBox = new System.Windows.Forms.CheckBox();
            this.setHeaterStatusCheckBox = new System.Windows.Forms.CheckBox();
            this.setPumpStateCheckBox = new System.Windows.Forms.CheckBox();
            this.setTerminalBtn = new System.Windows.Forms.Button();
            this.logBtn = new System.Windows.Forms.Button();
            this.setWaterDiffCheckBox = new System.Windows.Forms.CheckBox();
            this.setWaterMaxTempCheckBox = new System.Windows.Forms.CheckBox();
            this.setRegRoomDayTempCheckBox = new System.Windows.Forms.CheckBox();
            this.waterDiffLbl = new System.Windows.Forms.Label();
            this.waterMaxTempLbl = new System.Windows.Forms.Label();
            this.regRoomDayTempLbl = new System.Windows.Forms.Label();
            this.regSettingsSetLbl = new System.Windows.Forms.Label();
            this.setRegRoomNightTempCheckBox = new System.Windows.Forms.CheckBox();
            this.regRoomNightTempLbl = new System.Windows.Forms.Label();
            this.setRegRoomTempHystCheckBox = new System.Windows.Forms.CheckBox();
            this.regRoomTempHystLbl = new System.Windows.Forms.Label();
            this.setAutoSwitchingEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.setDayStartCheckBox = new System.Windows.Forms.CheckBox();
            this.dayStartLbl = new System.Windows.Forms.Label();
            this.setDayEndCheckBox = new System.Windows.Forms.CheckBox();
            this.dayEndLbl = new System.Windows.Forms.Label();
            this.setAutoSwOnTempCheckBox = new System.Windows.Forms.CheckBox();
            this.autoSwOnTempLbl = new System.Windows.Forms.Label();
            this.setSystTypeCheckBox = new System.Windows.Forms.CheckBox();
            this.SystTypeLbl = new System.Windows.Forms.Label();
            this.setAutoSwOffTempCheckBox = new System.Windows.Forms.CheckBox();
            this.autoSwOffTempLbl = new System.Windows.Forms.Label();
            this.regRoomDayTemp = new System.Windows.Forms.NumericUpDown();
            this.regRoomNightTemp = new System.Windows.Forms.NumericUpDown();
            this.regRoomTempHyst = new System.Windows.Forms.NumericUpDown();
            this.waterMaxTemp = new System.Windows.Forms.NumericUpDown();
            this.waterDiff = new System.Windows.Forms.NumericUpDown();
            this.dayStart = new System.Windows.Forms.NumericUpDown();
            this.dayEnd = new System.Windows.Forms.NumericUpDown();
            this.autoSwOnTemp = new System.Windows.Forms.NumericUpDown();
            this.autoSwOffTemp = new System.Windows.Forms.NumericUpDown();
            this.devMeasGroupBox = new System.Windows.Forms.GroupBox();
            this.getMCP9808_3CheckBox = new System.Windows.Forms.CheckBox();
            this.getMCP9808_2CheckBox = new System.Windows.Forms.CheckBox();
            this.getHTU21D_TEMPCheckBox = new System.Windows.Forms.CheckBox();
            this.getHTU21D_HUMCheckBox = new System.Windows.Forms.CheckBox();
            this.getMCP9808_1CheckBox = new System.Windows.Forms.CheckBox();
            this.getLM75_2CheckBox = new System.Windows.Forms.CheckBox();
            this.getLM75_1CheckBox = new System.Windows.Forms.CheckBox();
            this.getLbl = new System.Windows.Forms.Label();
            this.regDataGroupBox = new System.Windows.Forms.GroupBox();
            this.setOutHumCheckBox = new System.Windows.Forms.CheckBox();
            this.outHumTextBox = new System.Windows.Forms.TextBox();
            this.outHumLbl = new System.Windows.Forms.Label();
            this.setOutTempCheckBox = new System.Windows.Forms.CheckBox();
            this.outTempTextBox = new System.Windows.Forms.TextBox();
            this.outTempLbl = new System.Windows.Forms.Label();
            this.setAvgTempCheckBox = new System.Windows.Forms.CheckBox();
            this.avgTempTextBox = new System.Windows.Forms.TextBox();
            this.avgTempLbl = new System.Windows.Forms.Label();
            this.regSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.woodSystTypeRadioButton = new System.Windows.Forms.RadioButton();
            this.gasSystTypeRadioButton = new System.Windows.Forms.RadioButton();
            this.pumpDelayTime = new System.Windows.Forms.NumericUpDown();
            this.setPumpDelayTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.pumpDelayTimeLbl = new System.Windows.Forms.Label();
            this.autoSwitchingEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.mainMenuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomDayTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomNightTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomTempHyst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterMaxTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSwOnTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSwOffTemp)).BeginInit();
            this.devMeasGroupBox.SuspendLayout();
            this.regDataGroupBox.SuspendLayout();
            this.regSettingsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpDelayTime)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(744, 24);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.systemToolStripMenuItem.Text = "System";
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // SerialConnBackgroundWorker
            // 
            this.SerialConnBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerSerialConnection_DoWork);
            this.SerialConnBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SerialConnBackgroundWorker_ProgressChanged);
            this.SerialConnBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerSerialConnection_RunWorkerCompleted);
            // 
            // connectBtn
            // 
            this.connectBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.connectBtn.Location = new System.Drawing.Point(662, 49);
            this.connectBtn.Name = "connectBtn";
            this.connectBtn.Size = new System.Drawing.Size(75, 23);
            this.connectBtn.TabIndex = 2;
            this.connectBtn.Text = "Connect";
            this.connectBtn.UseVisualStyleBackColor = true;
            this.connectBtn.Click += new System.EventHandler(this.connectBtn_Click);
            // 
            // LM75_1TextBox
            // 
            this.LM75_1TextBox.Enabled = false;
            this.LM75_1TextBox.Location = new System.Drawing.Point(103, 39);
            this.LM75_1TextBox.Name = "LM75_1TextBox";
            this.LM75_1TextBox.Size = new System.Drawing.Size(51, 20);
            this.LM75_1TextBox.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 414);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip.Size = new System.Drawing.Size(744, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 1;
            // 
            // connectionStatusLabel
            // 
            this.connectionStatusLabel.Name = "connectionStatusLabel";
            this.connectionStatusLabel.Size = new System.Drawing.Size(79, 17);
            this.connectionStatusLabel.Text = "Disconnected";
            // 
            // LM75_1Lbl
            // 
            this.LM75_1Lbl.AutoSize = true;
            this.LM75_1Lbl.Location = new System.Drawing.Point(48, 42);
            this.LM75_1Lbl.Name = "LM75_1Lbl";
            this.LM75_1Lbl.Size = new System.Drawing.Size(49, 13);
            this.LM75_1Lbl.TabIndex = 1;
            this.LM75_1Lbl.Text = "LM75_1:";
            // 
            // LM75_2Lbl
            // 
            this.LM75_2Lbl.AutoSize = true;
            this.LM75_2Lbl.Location = new System.Drawing.Point(48, 68);
            this.LM75_2Lbl.Name = "LM75_2Lbl";
            this.LM75_2Lbl.Size = new System.Drawing.Size(49, 13);
            this.LM75_2Lbl.TabIndex = 4;
            this.LM75_2Lbl.Text = "LM75_2:";
            // 
            // LM75_2TextBox
            // 
            this.LM75_2TextBox.Enabled = false;
            this.LM75_2TextBox.Location = new System.Drawing.Point(103, 65);
            this.LM75_2TextBox.Name = "LM75_2TextBox";
            this.LM75_2TextBox.Size = new System.Drawing.Size(51, 20);
            this.LM75_2TextBox.TabIndex = 5;
            // 
            // MCP9808_1Lbl
            // 
            this.MCP9808_1Lbl.AutoSize = true;
            this.MCP9808_1Lbl.Location = new System.Drawing.Point(28, 94);
            this.MCP9808_1Lbl.Name = "MCP9808_1Lbl";
            this.MCP9808_1Lbl.Size = new System.Drawing.Size(69, 13);
            this.MCP9808_1Lbl.TabIndex = 7;
            this.MCP9808_1Lbl.Text = "MCP9808_1:";
            // 
            // MCP9808_1TextBox
            // 
            this.MCP9808_1TextBox.Enabled = false;
            this.MCP9808_1TextBox.Location = new System.Drawing.Point(103, 91);
            this.MCP9808_1TextBox.Name = "MCP9808_1TextBox";
            this.MCP9808_1TextBox.Size = new System.Drawing.Size(51, 20);
            this.MCP9808_1TextBox.TabIndex = 8;
            // 
            // MCP9808_2Lbl
            // 
            this.MCP9808_2Lbl.AutoSize = true;
            this.MCP9808_2Lbl.Location = new System.Drawing.Point(28, 120);
            this.MCP9808_2Lbl.Name = "MCP9808_2Lbl";
            this.MCP9808_2Lbl.Size = new System.Drawing.Size(69, 13);
            this.MCP9808_2Lbl.TabIndex = 10;
            this.MCP9808_2Lbl.Text = "MCP9808_2:";
            // 
            // MCP9808_2TextBox
            // 
            this.MCP9808_2TextBox.Enabled = false;
            this.MCP9808_2TextBox.Location = new System.Drawing.Point(103, 117);
            this.MCP9808_2TextBox.Name = "MCP9808_2TextBox";
            this.MCP9808_2TextBox.Size = new System.Drawing.Size(51, 20);
            this.MCP9808_2TextBox.TabIndex = 11;
            // 
            // HTU21D_TEMPLbl
            // 
            this.HTU21D_TEMPLbl.AutoSize = true;
            this.HTU21D_TEMPLbl.Location = new System.Drawing.Point(8, 172);
            this.HTU21D_TEMPLbl.Name = "HTU21D_TEMPLbl";
            this.HTU21D_TEMPLbl.Size = new System.Drawing.Size(89, 13);
            this.HTU21D_TEMPLbl.TabIndex = 16;
            this.HTU21D_TEMPLbl.Text = "HTU21D_TEMP:";
            // 
            // HTU21D_TEMPTextBox
            // 
            this.HTU21D_TEMPTextBox.Enabled = false;
            this.HTU21D_TEMPTextBox.Location = new System.Drawing.Point(103, 169);
            this.HTU21D_TEMPTextBox.Name = "HTU21D_TEMPTextBox";
            this.HTU21D_TEMPTextBox.Size = new System.Drawing.Size(51, 20);
            this.HTU21D_TEMPTextBox.TabIndex = 17;
            // 
            // HTU21D_HUMLbl
            // 
            this.HTU21D_HUMLbl.AutoSize = true;
            this.HTU21D_HUMLbl.Location = new System.Drawing.Point(13, 198);
            this.HTU21D_HUMLbl.Name = "HTU21D_HUMLbl";
            this.HTU21D_HUMLbl.Size = new System.Drawing.Size(84, 13);
            this.HTU21D_HUMLbl.TabIndex = 19;
            this.HTU21D_HUMLbl.Text = "HTU21D_HUM:";
            // 
            // HTU21D_HUMTextBox
            // 
            this.HTU21D_HUMTextBox.Enabled = false;
            this.HTU21D_HUMTextBox.Location = new System.Drawing.Point(103, 195);
            this.HTU21D_HUMTextBox.Name = "HTU21D_HUMTextBox";
            this.HTU21D_HUMTextBox.Size = new System.Drawing.Size(51, 20);
            this.HTU21D_HUMTextBox.TabIndex = 20;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
            // 
            // MeasureBtn
            // 
            this.MeasureBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MeasureBtn.Enabled = false;
            this.MeasureBtn.Location = new System.Drawing.Point(662, 80);
            this.MeasureBtn.Name = "MeasureBtn";
            this.MeasureBtn.Size = new System.Drawing.Size(75, 23);
            this.MeasureBtn.TabIndex = 3;
            this.MeasureBtn.Text = "Measure";
            this.MeasureBtn.UseVisualStyleBackColor = true;
            this.MeasureBtn.Click += new System.EventHandler(this.measBtn_Click);
            // 
            // MCP9808_3Lbl
            // 
            this.MCP9808_3Lbl.AutoSize = true;
            this.MCP9808_3Lbl.Location = new System.Drawing.Point(28, 146);
            this.MCP9808_3Lbl.Name = "MCP9808_3Lbl";
            this.MCP9808_3Lbl.Size = new System.Drawing.Size(69, 13);
            this.MCP9808_3Lbl.TabIndex = 13;
            this.MCP9808_3Lbl.Text = "MCP9808_3:";
            // 
            // MCP9808_3TextBox
            // 
            this.MCP9808_3TextBox.Enabled = false;
            this.MCP9808_3TextBox.Location = new System.Drawing.Point(103, 143);
            this.MCP9808_3TextBox.Name = "MCP9808_3TextBox";
            this.MCP9808_3TextBox.Size = new System.Drawing.Size(51, 20);
            this.MCP9808_3TextBox.TabIndex = 14;
            // 
            // timeUPDBtn
            // 
            this.timeUPDBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timeUPDBtn.Enabled = false;
            this.timeUPDBtn.Location = new System.Drawing.Point(662, 111);
            this.timeUPDBtn.Name = "timeUPDBtn";
            this.timeUPDBtn.Size = new System.Drawing.Size(75, 38);
            this.timeUPDBtn.TabIndex = 4;
            this.timeUPDBtn.Text = "Update Time";
            this.timeUPDBtn.UseVisualStyleBackColor = true;
            this.timeUPDBtn.Click += new System.EventHandler(this.timeUPDBtn_Click);
            // 
            // refreshBackgroundWorker
            // 
            this.refreshBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.refreshBackgroundWorker_DoWork);
            // 
            // resetTerminalBtn
            // 
            this.resetTerminalBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetTerminalBtn.Enabled = false;
            this.resetTerminalBtn.Location = new System.Drawing.Point(662, 155);
            this.resetTerminalBtn.Name = "resetTerminalBtn";
            this.resetTerminalBtn.Size = new System.Drawing.Size(75, 23);
            this.resetTerminalBtn.TabIndex = 5;
            this.resetTerminalBtn.Text = "Reset";
            this.resetTerminalBtn.UseVisualStyleBackColor = true;
            this.resetTerminalBtn.Click += new System.EventHandler(this.resetTerminalBtn_Click);
            // 
            // RoomTempLabel
            // 
            this.RoomTempLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RoomTempLabel.AutoSize = true;
            this.RoomTempLabel.Location = new System.Drawing.Point(63, 42);
            this.RoomTempLabel.Name = "RoomTempLabel";
            this.RoomTempLabel.Size = new System.Drawing.Size(68, 13);
            this.RoomTempLabel.TabIndex = 1;
            this.RoomTempLabel.Text = "Room Temp:";
            // 
            // roomTempTextBox
            // 
            this.roomTempTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.roomTempTextBox.Enabled = false;
            this.roomTempTextBox.Location = new System.Drawing.Point(137, 39);
            this.roomTempTextBox.Name = "roomTempTextBox";
            this.roomTempTextBox.Size = new System.Drawing.Size(51, 20);
            this.roomTempTextBox.TabIndex = 2;
            // 
            // waterOutTempLbl
            // 
            this.waterOutTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterOutTempLbl.AutoSize = true;
            this.waterOutTempLbl.Location = new System.Drawing.Point(42, 68);
            this.waterOutTempLbl.Name = "waterOutTempLbl";
            this.waterOutTempLbl.Size = new System.Drawing.Size(89, 13);
            this.waterOutTempLbl.TabIndex = 4;
            this.waterOutTempLbl.Text = "Water Out Temp:";
            // 
            // waterOutTempTextBox
            // 
            this.waterOutTempTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterOutTempTextBox.Enabled = false;
            this.waterOutTempTextBox.Location = new System.Drawing.Point(137, 65);
            this.waterOutTempTextBox.Name = "waterOutTempTextBox";
            this.waterOutTempTextBox.Size = new System.Drawing.Size(51, 20);
            this.waterOutTempTextBox.TabIndex = 5;
            // 
            // waterReturnTempLbl
            // 
            this.waterReturnTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterReturnTempLbl.AutoSize = true;
            this.waterReturnTempLbl.Location = new System.Drawing.Point(27, 95);
            this.waterReturnTempLbl.Name = "waterReturnTempLbl";
            this.waterReturnTempLbl.Size = new System.Drawing.Size(104, 13);
            this.waterReturnTempLbl.TabIndex = 7;
            this.waterReturnTempLbl.Text = "Water Return Temp:";
            // 
            // waterReturnTempTextBox
            // 
            this.waterReturnTempTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterReturnTempTextBox.Enabled = false;
            this.waterReturnTempTextBox.Location = new System.Drawing.Point(137, 91);
            this.waterReturnTempTextBox.Name = "waterReturnTempTextBox";
            this.waterReturnTempTextBox.Size = new System.Drawing.Size(51, 20);
            this.waterReturnTempTextBox.TabIndex = 8;
            // 
            // heaterStatusCheckBox
            // 
            this.heaterStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.heaterStatusCheckBox.AutoSize = true;
            this.heaterStatusCheckBox.Enabled = false;
            this.heaterStatusCheckBox.Location = new System.Drawing.Point(137, 198);
            this.heaterStatusCheckBox.Name = "heaterStatusCheckBox";
            this.heaterStatusCheckBox.Size = new System.Drawing.Size(58, 17);
            this.heaterStatusCheckBox.TabIndex = 19;
            this.heaterStatusCheckBox.Text = "Heater";
            this.heaterStatusCheckBox.UseVisualStyleBackColor = true;
            // 
            // pumpStatusCheckBox
            // 
            this.pumpStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pumpStatusCheckBox.AutoSize = true;
            this.pumpStatusCheckBox.Enabled = false;
            this.pumpStatusCheckBox.Location = new System.Drawing.Point(137, 221);
            this.pumpStatusCheckBox.Name = "pumpStatusCheckBox";
            this.pumpStatusCheckBox.Size = new System.Drawing.Size(53, 17);
            this.pumpStatusCheckBox.TabIndex = 21;
            this.pumpStatusCheckBox.Text = "Pump";
            this.pumpStatusCheckBox.UseVisualStyleBackColor = true;
            // 
            // setRoomTempCheckBox
            // 
            this.setRoomTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setRoomTempCheckBox.AutoSize = true;
            this.setRoomTempCheckBox.Location = new System.Drawing.Point(194, 42);
            this.setRoomTempCheckBox.Name = "setRoomTempCheckBox";
            this.setRoomTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setRoomTempCheckBox.TabIndex = 3;
            this.setRoomTempCheckBox.UseVisualStyleBackColor = true;
            this.setRoomTempCheckBox.CheckedChanged += new System.EventHandler(this.setRoomTempCheckBox_CheckedChanged);
            // 
            // SetLbl
            // 
            this.SetLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SetLbl.AutoSize = true;
            this.SetLbl.Location = new System.Drawing.Point(189, 17);
            this.SetLbl.Name = "SetLbl";
            this.SetLbl.Size = new System.Drawing.Size(23, 13);
            this.SetLbl.TabIndex = 0;
            this.SetLbl.Text = "Set";
            // 
            // setWaterOutTempCheckBox
            // 
            this.setWaterOutTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setWaterOutTempCheckBox.AutoSize = true;
            this.setWaterOutTempCheckBox.Location = new System.Drawing.Point(194, 68);
            this.setWaterOutTempCheckBox.Name = "setWaterOutTempCheckBox";
            this.setWaterOutTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setWaterOutTempCheckBox.TabIndex = 6;
            this.setWaterOutTempCheckBox.UseVisualStyleBackColor = true;
            this.setWaterOutTempCheckBox.CheckedChanged += new System.EventHandler(this.setWaterOutTempCheckBox_CheckedChanged);
            // 
            // setWaterReturnTempCheckBox
            // 
            this.setWaterReturnTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setWaterReturnTempCheckBox.AutoSize = true;
            this.setWaterReturnTempCheckBox.Location = new System.Drawing.Point(194, 94);
            this.setWaterReturnTempCheckBox.Name = "setWaterReturnTempCheckBox";
            this.setWaterReturnTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setWaterReturnTempCheckBox.TabIndex = 9;
            this.setWaterReturnTempCheckBox.UseVisualStyleBackColor = true;
            this.setWaterReturnTempCheckBox.CheckedChanged += new System.EventHandler(this.setWaterReturnTempCheckBox_CheckedChanged);
            // 
            // setHeaterStatusCheckBox
            // 
            this.setHeaterStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setHeaterStatusCheckBox.AutoSize = true;
            this.setHeaterStatusCheckBox.Location = new System.Drawing.Point(194, 199);
            this.setHeaterStatusCheckBox.Name = "setHeaterStatusCheckBox";
            this.setHeaterStatusCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setHeaterStatusCheckBox.TabIndex = 20;
            this.setHeaterStatusCheckBox.UseVisualStyleBackColor = true;
            this.setHeaterStatusCheckBox.CheckedChanged += new System.EventHandler(this.setHeaterValueCheckBox_CheckedChanged);
            // 
            // setPumpStateCheckBox
            // 
            this.setPumpStateCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setPumpStateCheckBox.AutoSize = true;
            this.setPumpStateCheckBox.Location = new System.Drawing.Point(194, 222);
            this.setPumpStateCheckBox.Name = "setPumpStateCheckBox";
            this.setPumpStateCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setPumpStateCheckBox.TabIndex = 22;
            this.setPumpStateCheckBox.UseVisualStyleBackColor = true;
            this.setPumpStateCheckBox.CheckedChanged += new System.EventHandler(this.setPumpStateCheckBox_CheckedChanged);
            // 
            // setTerminalBtn
            // 
            this.setTerminalBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setTerminalBtn.Enabled = false;
            this.setTerminalBtn.Location = new System.Drawing.Point(662, 213);
            this.setTerminalBtn.Name = "setTerminalBtn";
            this.setTerminalBtn.Size = new System.Drawing.Size(75, 23);
            this.setTerminalBtn.TabIndex = 7;
            this.setTerminalBtn.Text = "SET";
            this.setTerminalBtn.UseVisualStyleBackColor = true;
            this.setTerminalBtn.Click += new System.EventHandler(this.SetBtn_Click);
            // 
            // logBtn
            // 
            this.logBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logBtn.Enabled = false;
            this.logBtn.Location = new System.Drawing.Point(662, 184);
            this.logBtn.Name = "logBtn";
            this.logBtn.Size = new System.Drawing.Size(75, 23);
            this.logBtn.TabIndex = 6;
            this.logBtn.Text = "Log data";
            this.logBtn.UseVisualStyleBackColor = true;
            this.logBtn.Click += new System.EventHandler(this.logBtn_Click);
            // 
            // setWaterDiffCheckBox
            // 
            this.setWaterDiffCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setWaterDiffCheckBox.AutoSize = true;
            this.setWaterDiffCheckBox.Location = new System.Drawing.Point(199, 145);
            this.setWaterDiffCheckBox.Name = "setWaterDiffCheckBox";
            this.setWaterDiffCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setWaterDiffCheckBox.TabIndex = 15;
            this.setWaterDiffCheckBox.UseVisualStyleBackColor = true;
            this.setWaterDiffCheckBox.CheckedChanged += new System.EventHandler(this.setWaterDiffCheckBox_CheckedChanged);
            // 
            // setWaterMaxTempCheckBox
            // 
            this.setWaterMaxTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setWaterMaxTempCheckBox.AutoSize = true;
            this.setWaterMaxTempCheckBox.Location = new System.Drawing.Point(199, 119);
            this.setWaterMaxTempCheckBox.Name = "setWaterMaxTempCheckBox";
            this.setWaterMaxTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setWaterMaxTempCheckBox.TabIndex = 12;
            this.setWaterMaxTempCheckBox.UseVisualStyleBackColor = true;
            this.setWaterMaxTempCheckBox.CheckedChanged += new System.EventHandler(this.setWaterMaxTempCheckBox_CheckedChanged);
            // 
            // setRegRoomDayTempCheckBox
            // 
            this.setRegRoomDayTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setRegRoomDayTempCheckBox.AutoSize = true;
            this.setRegRoomDayTempCheckBox.Location = new System.Drawing.Point(199, 41);
            this.setRegRoomDayTempCheckBox.Name = "setRegRoomDayTempCheckBox";
            this.setRegRoomDayTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setRegRoomDayTempCheckBox.TabIndex = 3;
            this.setRegRoomDayTempCheckBox.UseVisualStyleBackColor = true;
            this.setRegRoomDayTempCheckBox.CheckedChanged += new System.EventHandler(this.setRegRoomDayTempCheckBox_CheckedChanged);
            // 
            // waterDiffLbl
            // 
            this.waterDiffLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterDiffLbl.AutoSize = true;
            this.waterDiffLbl.Location = new System.Drawing.Point(47, 145);
            this.waterDiffLbl.Name = "waterDiffLbl";
            this.waterDiffLbl.Size = new System.Drawing.Size(88, 13);
            this.waterDiffLbl.TabIndex = 13;
            this.waterDiffLbl.Text = "Water Diff Temp:";
            // 
            // waterMaxTempLbl
            // 
            this.waterMaxTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterMaxTempLbl.AutoSize = true;
            this.waterMaxTempLbl.Location = new System.Drawing.Point(44, 119);
            this.waterMaxTempLbl.Name = "waterMaxTempLbl";
            this.waterMaxTempLbl.Size = new System.Drawing.Size(92, 13);
            this.waterMaxTempLbl.TabIndex = 10;
            this.waterMaxTempLbl.Text = "Water Max Temp:";
            // 
            // regRoomDayTempLbl
            // 
            this.regRoomDayTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomDayTempLbl.AutoSize = true;
            this.regRoomDayTempLbl.Location = new System.Drawing.Point(47, 41);
            this.regRoomDayTempLbl.Name = "regRoomDayTempLbl";
            this.regRoomDayTempLbl.Size = new System.Drawing.Size(90, 13);
            this.regRoomDayTempLbl.TabIndex = 1;
            this.regRoomDayTempLbl.Text = "Day Room Temp:";
            // 
            // regSettingsSetLbl
            // 
            this.regSettingsSetLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regSettingsSetLbl.AutoSize = true;
            this.regSettingsSetLbl.Location = new System.Drawing.Point(194, 15);
            this.regSettingsSetLbl.Name = "regSettingsSetLbl";
            this.regSettingsSetLbl.Size = new System.Drawing.Size(23, 13);
            this.regSettingsSetLbl.TabIndex = 0;
            this.regSettingsSetLbl.Text = "Set";
            // 
            // setRegRoomNightTempCheckBox
            // 
            this.setRegRoomNightTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setRegRoomNightTempCheckBox.AutoSize = true;
            this.setRegRoomNightTempCheckBox.Location = new System.Drawing.Point(199, 67);
            this.setRegRoomNightTempCheckBox.Name = "setRegRoomNightTempCheckBox";
            this.setRegRoomNightTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setRegRoomNightTempCheckBox.TabIndex = 6;
            this.setRegRoomNightTempCheckBox.UseVisualStyleBackColor = true;
            this.setRegRoomNightTempCheckBox.CheckedChanged += new System.EventHandler(this.setRegRoomNightTempCheckBox_CheckedChanged);
            // 
            // regRoomNightTempLbl
            // 
            this.regRoomNightTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomNightTempLbl.AutoSize = true;
            this.regRoomNightTempLbl.Location = new System.Drawing.Point(40, 67);
            this.regRoomNightTempLbl.Name = "regRoomNightTempLbl";
            this.regRoomNightTempLbl.Size = new System.Drawing.Size(96, 13);
            this.regRoomNightTempLbl.TabIndex = 4;
            this.regRoomNightTempLbl.Text = "Night Room Temp:";
            // 
            // setRegRoomTempHystCheckBox
            // 
            this.setRegRoomTempHystCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setRegRoomTempHystCheckBox.AutoSize = true;
            this.setRegRoomTempHystCheckBox.Location = new System.Drawing.Point(199, 93);
            this.setRegRoomTempHystCheckBox.Name = "setRegRoomTempHystCheckBox";
            this.setRegRoomTempHystCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setRegRoomTempHystCheckBox.TabIndex = 9;
            this.setRegRoomTempHystCheckBox.UseVisualStyleBackColor = true;
            this.setRegRoomTempHystCheckBox.CheckedChanged += new System.EventHandler(this.setRegRoomTempHystCheckBox_CheckedChanged);
            // 
            // regRoomTempHystLbl
            // 
            this.regRoomTempHystLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomTempHystLbl.AutoSize = true;
            this.regRoomTempHystLbl.Location = new System.Drawing.Point(44, 93);
            this.regRoomTempHystLbl.Name = "regRoomTempHystLbl";
            this.regRoomTempHystLbl.Size = new System.Drawing.Size(92, 13);
            this.regRoomTempHystLbl.TabIndex = 7;
            this.regRoomTempHystLbl.Text = "Room Temp Hyst:";
            // 
            // setAutoSwitchingEnableCheckBox
            // 
            this.setAutoSwitchingEnableCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setAutoSwitchingEnableCheckBox.AutoSize = true;
            this.setAutoSwitchingEnableCheckBox.Location = new System.Drawing.Point(199, 198);
            this.setAutoSwitchingEnableCheckBox.Name = "setAutoSwitchingEnableCheckBox";
            this.setAutoSwitchingEnableCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setAutoSwitchingEnableCheckBox.TabIndex = 20;
            this.setAutoSwitchingEnableCheckBox.UseVisualStyleBackColor = true;
            this.setAutoSwitchingEnableCheckBox.CheckedChanged += new System.EventHandler(this.setAutoSwitchingEnableCheckBox_CheckedChanged);
            // 
            // setDayStartCheckBox
            // 
            this.setDayStartCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setDayStartCheckBox.AutoSize = true;
            this.setDayStartCheckBox.Location = new System.Drawing.Point(199, 224);
            this.setDayStartCheckBox.Name = "setDayStartCheckBox";
            this.setDayStartCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setDayStartCheckBox.TabIndex = 23;
            this.setDayStartCheckBox.UseVisualStyleBackColor = true;
            this.setDayStartCheckBox.CheckedChanged += new System.EventHandler(this.setDayStartCheckBox_CheckedChanged);
            // 
            // dayStartLbl
            // 
            this.dayStartLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayStartLbl.AutoSize = true;
            this.dayStartLbl.Location = new System.Drawing.Point(83, 224);
            this.dayStartLbl.Name = "dayStartLbl";
            this.dayStartLbl.Size = new System.Drawing.Size(54, 13);
            this.dayStartLbl.TabIndex = 21;
            this.dayStartLbl.Text = "Day Start:";
            // 
            // setDayEndCheckBox
            // 
            this.setDayEndCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setDayEndCheckBox.AutoSize = true;
            this.setDayEndCheckBox.Location = new System.Drawing.Point(199, 250);
            this.setDayEndCheckBox.Name = "setDayEndCheckBox";
            this.setDayEndCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setDayEndCheckBox.TabIndex = 26;
            this.setDayEndCheckBox.UseVisualStyleBackColor = true;
            this.setDayEndCheckBox.CheckedChanged += new System.EventHandler(this.setDayEndCheckBox_CheckedChanged);
            // 
            // dayEndLbl
            // 
            this.dayEndLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayEndLbl.AutoSize = true;
            this.dayEndLbl.Location = new System.Drawing.Point(86, 250);
            this.dayEndLbl.Name = "dayEndLbl";
            this.dayEndLbl.Size = new System.Drawing.Size(51, 13);
            this.dayEndLbl.TabIndex = 24;
            this.dayEndLbl.Text = "Day End:";
            // 
            // setAutoSwOnTempCheckBox
            // 
            this.setAutoSwOnTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setAutoSwOnTempCheckBox.AutoSize = true;
            this.setAutoSwOnTempCheckBox.Location = new System.Drawing.Point(199, 302);
            this.setAutoSwOnTempCheckBox.Name = "setAutoSwOnTempCheckBox";
            this.setAutoSwOnTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setAutoSwOnTempCheckBox.TabIndex = 33;
            this.setAutoSwOnTempCheckBox.UseVisualStyleBackColor = true;
            this.setAutoSwOnTempCheckBox.CheckedChanged += new System.EventHandler(this.setAutoSwOnTempCheckBox_CheckedChanged);
            // 
            // autoSwOnTempLbl
            // 
            this.autoSwOnTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSwOnTempLbl.AutoSize = true;
            this.autoSwOnTempLbl.Location = new System.Drawing.Point(8, 302);
            this.autoSwOnTempLbl.Name = "autoSwOnTempLbl";
            this.autoSwOnTempLbl.Size = new System.Drawing.Size(128, 13);
            this.autoSwOnTempLbl.TabIndex = 31;
            this.autoSwOnTempLbl.Text = "Auto Switching On Temp:";
            // 
            // setSystTypeCheckBox
            // 
            this.setSystTypeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setSystTypeCheckBox.AutoSize = true;
            this.setSystTypeCheckBox.Location = new System.Drawing.Point(199, 276);
            this.setSystTypeCheckBox.Name = "setSystTypeCheckBox";
            this.setSystTypeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setSystTypeCheckBox.TabIndex = 30;
            this.setSystTypeCheckBox.UseVisualStyleBackColor = true;
            this.setSystTypeCheckBox.CheckedChanged += new System.EventHandler(this.setSystTypeCheckBox_CheckedChanged);
            // 
            // SystTypeLbl
            // 
            this.SystTypeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SystTypeLbl.AutoSize = true;
            this.SystTypeLbl.Location = new System.Drawing.Point(16, 276);
            this.SystTypeLbl.Name = "SystTypeLbl";
            this.SystTypeLbl.Size = new System.Drawing.Size(67, 13);
            this.SystTypeLbl.TabIndex = 27;
            this.SystTypeLbl.Text = "System type:";
            // 
            // setAutoSwOffTempCheckBox
            // 
            this.setAutoSwOffTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setAutoSwOffTempCheckBox.AutoSize = true;
            this.setAutoSwOffTempCheckBox.Location = new System.Drawing.Point(199, 328);
            this.setAutoSwOffTempCheckBox.Name = "setAutoSwOffTempCheckBox";
            this.setAutoSwOffTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setAutoSwOffTempCheckBox.TabIndex = 36;
            this.setAutoSwOffTempCheckBox.UseVisualStyleBackColor = true;
            this.setAutoSwOffTempCheckBox.CheckedChanged += new System.EventHandler(this.setAutoSwOffTempCheckBox_CheckedChanged);
            // 
            // autoSwOffTempLbl
            // 
            this.autoSwOffTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSwOffTempLbl.AutoSize = true;
            this.autoSwOffTempLbl.Location = new System.Drawing.Point(7, 328);
            this.autoSwOffTempLbl.Name = "autoSwOffTempLbl";
            this.autoSwOffTempLbl.Size = new System.Drawing.Size(128, 13);
            this.autoSwOffTempLbl.TabIndex = 34;
            this.autoSwOffTempLbl.Text = "Auto Switching Off Temp:";
            // 
            // regRoomDayTemp
            // 
            this.regRoomDayTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomDayTemp.DecimalPlaces = 1;
            this.regRoomDayTemp.Enabled = false;
            this.regRoomDayTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.regRoomDayTemp.Location = new System.Drawing.Point(142, 39);
            this.regRoomDayTemp.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.regRoomDayTemp.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.regRoomDayTemp.Name = "regRoomDayTemp";
            this.regRoomDayTemp.Size = new System.Drawing.Size(51, 20);
            this.regRoomDayTemp.TabIndex = 2;
            this.regRoomDayTemp.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // regRoomNightTemp
            // 
            this.regRoomNightTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomNightTemp.DecimalPlaces = 1;
            this.regRoomNightTemp.Enabled = false;
            this.regRoomNightTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.regRoomNightTemp.Location = new System.Drawing.Point(142, 65);
            this.regRoomNightTemp.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.regRoomNightTemp.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.regRoomNightTemp.Name = "regRoomNightTemp";
            this.regRoomNightTemp.Size = new System.Drawing.Size(51, 20);
            this.regRoomNightTemp.TabIndex = 5;
            this.regRoomNightTemp.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // regRoomTempHyst
            // 
            this.regRoomTempHyst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regRoomTempHyst.DecimalPlaces = 1;
            this.regRoomTempHyst.Enabled = false;
            this.regRoomTempHyst.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.regRoomTempHyst.Location = new System.Drawing.Point(142, 91);
            this.regRoomTempHyst.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.regRoomTempHyst.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.regRoomTempHyst.Name = "regRoomTempHyst";
            this.regRoomTempHyst.Size = new System.Drawing.Size(51, 20);
            this.regRoomTempHyst.TabIndex = 8;
            this.regRoomTempHyst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // waterMaxTemp
            // 
            this.waterMaxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterMaxTemp.Enabled = false;
            this.waterMaxTemp.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.waterMaxTemp.Location = new System.Drawing.Point(142, 117);
            this.waterMaxTemp.Maximum = new decimal(new int[] {
            95,
            0,
            0,
            0});
            this.waterMaxTemp.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.waterMaxTemp.Name = "waterMaxTemp";
            this.waterMaxTemp.Size = new System.Drawing.Size(51, 20);
            this.waterMaxTemp.TabIndex = 11;
            this.waterMaxTemp.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            // 
            // waterDiff
            // 
            this.waterDiff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.waterDiff.Enabled = false;
            this.waterDiff.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.waterDiff.Location = new System.Drawing.Point(142, 142);
            this.waterDiff.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.waterDiff.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.waterDiff.Name = "waterDiff";
            this.waterDiff.Size = new System.Drawing.Size(51, 20);
            this.waterDiff.TabIndex = 14;
            this.waterDiff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // dayStart
            // 
            this.dayStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayStart.Enabled = false;
            this.dayStart.Location = new System.Drawing.Point(142, 222);
            this.dayStart.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.dayStart.Name = "dayStart";
            this.dayStart.Size = new System.Drawing.Size(51, 20);
            this.dayStart.TabIndex = 22;
            // 
            // dayEnd
            // 
            this.dayEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dayEnd.Enabled = false;
            this.dayEnd.Location = new System.Drawing.Point(142, 248);
            this.dayEnd.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.dayEnd.Name = "dayEnd";
            this.dayEnd.Size = new System.Drawing.Size(51, 20);
            this.dayEnd.TabIndex = 25;
            // 
            // autoSwOnTemp
            // 
            this.autoSwOnTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSwOnTemp.Enabled = false;
            this.autoSwOnTemp.Location = new System.Drawing.Point(142, 300);
            this.autoSwOnTemp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.autoSwOnTemp.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.autoSwOnTemp.Name = "autoSwOnTemp";
            this.autoSwOnTemp.Size = new System.Drawing.Size(51, 20);
            this.autoSwOnTemp.TabIndex = 32;
            this.autoSwOnTemp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // autoSwOffTemp
            // 
            this.autoSwOffTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSwOffTemp.Enabled = false;
            this.autoSwOffTemp.Location = new System.Drawing.Point(142, 326);
            this.autoSwOffTemp.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.autoSwOffTemp.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.autoSwOffTemp.Name = "autoSwOffTemp";
            this.autoSwOffTemp.Size = new System.Drawing.Size(51, 20);
            this.autoSwOffTemp.TabIndex = 35;
            this.autoSwOffTemp.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // devMeasGroupBox
            // 
            this.devMeasGroupBox.Controls.Add(this.getMCP9808_3CheckBox);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_3Lbl);
            this.devMeasGroupBox.Controls.Add(this.getMCP9808_2CheckBox);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_3TextBox);
            this.devMeasGroupBox.Controls.Add(this.getHTU21D_TEMPCheckBox);
            this.devMeasGroupBox.Controls.Add(this.HTU21D_HUMLbl);
            this.devMeasGroupBox.Controls.Add(this.HTU21D_HUMTextBox);
            this.devMeasGroupBox.Controls.Add(this.getHTU21D_HUMCheckBox);
            this.devMeasGroupBox.Controls.Add(this.HTU21D_TEMPLbl);
            this.devMeasGroupBox.Controls.Add(this.getMCP9808_1CheckBox);
            this.devMeasGroupBox.Controls.Add(this.HTU21D_TEMPTextBox);
            this.devMeasGroupBox.Controls.Add(this.getLM75_2CheckBox);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_2Lbl);
            this.devMeasGroupBox.Controls.Add(this.getLM75_1CheckBox);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_2TextBox);
            this.devMeasGroupBox.Controls.Add(this.getLbl);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_1Lbl);
            this.devMeasGroupBox.Controls.Add(this.MCP9808_1TextBox);
            this.devMeasGroupBox.Controls.Add(this.LM75_2Lbl);
            this.devMeasGroupBox.Controls.Add(this.LM75_2TextBox);
            this.devMeasGroupBox.Controls.Add(this.LM75_1Lbl);
            this.devMeasGroupBox.Controls.Add(this.LM75_1TextBox);
            this.devMeasGroupBox.Location = new System.Drawing.Point(12, 42);
            this.devMeasGroupBox.Name = "devMeasGroupBox";
            this.devMeasGroupBox.Size = new System.Drawing.Size(185, 357);
            this.devMeasGroupBox.TabIndex = 8;
            this.devMeasGroupBox.TabStop = false;
            this.devMeasGroupBox.Text = "Device measurements";
            // 
            // getMCP9808_3CheckBox
            // 
            this.getMCP9808_3CheckBox.AutoSize = true;
            this.getMCP9808_3CheckBox.Checked = true;
            this.getMCP9808_3CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getMCP9808_3CheckBox.Location = new System.Drawing.Point(160, 146);
            this.getMCP9808_3CheckBox.Name = "getMCP9808_3CheckBox";
            this.getMCP9808_3CheckBox.Size = new System.Drawing.Size(15, 14);
            this.getMCP9808_3CheckBox.TabIndex = 15;
            this.getMCP9808_3CheckBox.UseVisualStyleBackColor = true;
            // 
            // getMCP9808_2CheckBox
            // 
            this.getMCP9808_2CheckBox.AutoSize = true;
            this.getMCP9808_2CheckBox.Checked = true;
            this.getMCP9808_2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getMCP9808_2CheckBox.Location = new System.Drawing.Point(160, 120);
            this.getMCP9808_2CheckBox.Name = "getMCP9808_2CheckBox";
            this.getMCP9808_2CheckBox.Size = new System.Drawing.Size(15, 14);
            this.getMCP9808_2CheckBox.TabIndex = 12;
            this.getMCP9808_2CheckBox.UseVisualStyleBackColor = true;
            // 
            // getHTU21D_TEMPCheckBox
            // 
            this.getHTU21D_TEMPCheckBox.AutoSize = true;
            this.getHTU21D_TEMPCheckBox.Checked = true;
            this.getHTU21D_TEMPCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getHTU21D_TEMPCheckBox.Location = new System.Drawing.Point(160, 172);
            this.getHTU21D_TEMPCheckBox.Name = "getHTU21D_TEMPCheckBox";
            this.getHTU21D_TEMPCheckBox.Size = new System.Drawing.Size(15, 14);
            this.getHTU21D_TEMPCheckBox.TabIndex = 18;
            this.getHTU21D_TEMPCheckBox.UseVisualStyleBackColor = true;
            // 
            // getHTU21D_HUMCheckBox
            // 
            this.getHTU21D_HUMCheckBox.AutoSize = true;
            this.getHTU21D_HUMCheckBox.Checked = true;
            this.getHTU21D_HUMCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getHTU21D_HUMCheckBox.Location = new System.Drawing.Point(160, 199);
            this.getHTU21D_HUMCheckBox.Name = "getHTU21D_HUMCheckBox";
            this.getHTU21D_HUMCheckBox.Size = new System.Drawing.Size(15, 14);
            this.getHTU21D_HUMCheckBox.TabIndex = 21;
            this.getHTU21D_HUMCheckBox.UseVisualStyleBackColor = true;
            // 
            // getMCP9808_1CheckBox
            // 
            this.getMCP9808_1CheckBox.AutoSize = true;
            this.getMCP9808_1CheckBox.Location = new System.Drawing.Point(160, 94);
            this.getMCP9808_1CheckBox.Name = "getMCP9808_1CheckBox";
            this.getMCP9808_1CheckBox.Size = new System.Drawing.Size(15, 14);
            this.getMCP9808_1CheckBox.TabIndex = 9;
            this.getMCP9808_1CheckBox.UseVisualStyleBackColor = true;
            // 
            // getLM75_2CheckBox
            // 
            this.getLM75_2CheckBox.AutoSize = true;
            this.getLM75_2CheckBox.Checked = true;
            this.getLM75_2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getLM75_2CheckBox.Location = new System.Drawing.Point(160, 68);
            this.getLM75_2CheckBox.Name = "getLM75_2CheckBox";
            this.getLM75_2CheckBox.Size = new System.Drawing.Size(15, 14);
            this.getLM75_2CheckBox.TabIndex = 6;
            this.getLM75_2CheckBox.UseVisualStyleBackColor = true;
            // 
            // getLM75_1CheckBox
            // 
            this.getLM75_1CheckBox.AutoSize = true;
            this.getLM75_1CheckBox.Checked = true;
            this.getLM75_1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getLM75_1CheckBox.Location = new System.Drawing.Point(160, 42);
            this.getLM75_1CheckBox.Name = "getLM75_1CheckBox";
            this.getLM75_1CheckBox.Size = new System.Drawing.Size(15, 14);
            this.getLM75_1CheckBox.TabIndex = 3;
            this.getLM75_1CheckBox.UseVisualStyleBackColor = true;
            // 
            // getLbl
            // 
            this.getLbl.AutoSize = true;
            this.getLbl.Location = new System.Drawing.Point(156, 17);
            this.getLbl.Name = "getLbl";
            this.getLbl.Size = new System.Drawing.Size(24, 13);
            this.getLbl.TabIndex = 0;
            this.getLbl.Text = "Get";
            // 
            // regDataGroupBox
            // 
            this.regDataGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regDataGroupBox.Controls.Add(this.setOutHumCheckBox);
            this.regDataGroupBox.Controls.Add(this.outHumTextBox);
            this.regDataGroupBox.Controls.Add(this.outHumLbl);
            this.regDataGroupBox.Controls.Add(this.setOutTempCheckBox);
            this.regDataGroupBox.Controls.Add(this.outTempTextBox);
            this.regDataGroupBox.Controls.Add(this.outTempLbl);
            this.regDataGroupBox.Controls.Add(this.setAvgTempCheckBox);
            this.regDataGroupBox.Controls.Add(this.avgTempTextBox);
            this.regDataGroupBox.Controls.Add(this.avgTempLbl);
            this.regDataGroupBox.Controls.Add(this.setPumpStateCheckBox);
            this.regDataGroupBox.Controls.Add(this.setHeaterStatusCheckBox);
            this.regDataGroupBox.Controls.Add(this.setWaterReturnTempCheckBox);
            this.regDataGroupBox.Controls.Add(this.setWaterOutTempCheckBox);
            this.regDataGroupBox.Controls.Add(this.setRoomTempCheckBox);
            this.regDataGroupBox.Controls.Add(this.pumpStatusCheckBox);
            this.regDataGroupBox.Controls.Add(this.heaterStatusCheckBox);
            this.regDataGroupBox.Controls.Add(this.waterReturnTempTextBox);
            this.regDataGroupBox.Controls.Add(this.waterOutTempLbl);
            this.regDataGroupBox.Controls.Add(this.waterOutTempTextBox);
            this.regDataGroupBox.Controls.Add(this.RoomTempLabel);
            this.regDataGroupBox.Controls.Add(this.roomTempTextBox);
            this.regDataGroupBox.Controls.Add(this.waterReturnTempLbl);
            this.regDataGroupBox.Controls.Add(this.SetLbl);
            this.regDataGroupBox.Location = new System.Drawing.Point(203, 42);
            this.regDataGroupBox.Name = "regDataGroupBox";
            this.regDataGroupBox.Size = new System.Drawing.Size(222, 357);
            this.regDataGroupBox.TabIndex = 9;
            this.regDataGroupBox.TabStop = false;
            this.regDataGroupBox.Text = "Register data";
            // 
            // setOutHumCheckBox
            // 
            this.setOutHumCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setOutHumCheckBox.AutoSize = true;
            this.setOutHumCheckBox.Location = new System.Drawing.Point(194, 146);
            this.setOutHumCheckBox.Name = "setOutHumCheckBox";
            this.setOutHumCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setOutHumCheckBox.TabIndex = 15;
            this.setOutHumCheckBox.UseVisualStyleBackColor = true;
            this.setOutHumCheckBox.CheckedChanged += new System.EventHandler(this.setOutHumCheckBox_CheckedChanged);
            // 
            // outHumTextBox
            // 
            this.outHumTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outHumTextBox.Enabled = false;
            this.outHumTextBox.Location = new System.Drawing.Point(137, 143);
            this.outHumTextBox.Name = "outHumTextBox";
            this.outHumTextBox.Size = new System.Drawing.Size(51, 20);
            this.outHumTextBox.TabIndex = 14;
            // 
            // outHumLbl
            // 
            this.outHumLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outHumLbl.AutoSize = true;
            this.outHumLbl.Location = new System.Drawing.Point(53, 146);
            this.outHumLbl.Name = "outHumLbl";
            this.outHumLbl.Size = new System.Drawing.Size(73, 13);
            this.outHumLbl.TabIndex = 13;
            this.outHumLbl.Text = "Outdoor Hum:";
            // 
            // setOutTempCheckBox
            // 
            this.setOutTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setOutTempCheckBox.AutoSize = true;
            this.setOutTempCheckBox.Location = new System.Drawing.Point(194, 120);
            this.setOutTempCheckBox.Name = "setOutTempCheckBox";
            this.setOutTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setOutTempCheckBox.TabIndex = 12;
            this.setOutTempCheckBox.UseVisualStyleBackColor = true;
            this.setOutTempCheckBox.CheckedChanged += new System.EventHandler(this.setOutTempCheckBox_CheckedChanged);
            // 
            // outTempTextBox
            // 
            this.outTempTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outTempTextBox.Enabled = false;
            this.outTempTextBox.Location = new System.Drawing.Point(137, 117);
            this.outTempTextBox.Name = "outTempTextBox";
            this.outTempTextBox.Size = new System.Drawing.Size(51, 20);
            this.outTempTextBox.TabIndex = 11;
            // 
            // outTempLbl
            // 
            this.outTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.outTempLbl.AutoSize = true;
            this.outTempLbl.Location = new System.Drawing.Point(53, 120);
            this.outTempLbl.Name = "outTempLbl";
            this.outTempLbl.Size = new System.Drawing.Size(78, 13);
            this.outTempLbl.TabIndex = 10;
            this.outTempLbl.Text = "Outdoor Temp:";
            // 
            // setAvgTempCheckBox
            // 
            this.setAvgTempCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setAvgTempCheckBox.AutoSize = true;
            this.setAvgTempCheckBox.Location = new System.Drawing.Point(194, 172);
            this.setAvgTempCheckBox.Name = "setAvgTempCheckBox";
            this.setAvgTempCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setAvgTempCheckBox.TabIndex = 18;
            this.setAvgTempCheckBox.UseVisualStyleBackColor = true;
            this.setAvgTempCheckBox.CheckedChanged += new System.EventHandler(this.setAvgTempCheckBox_CheckedChanged);
            // 
            // avgTempTextBox
            // 
            this.avgTempTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avgTempTextBox.Enabled = false;
            this.avgTempTextBox.Location = new System.Drawing.Point(137, 169);
            this.avgTempTextBox.Name = "avgTempTextBox";
            this.avgTempTextBox.Size = new System.Drawing.Size(51, 20);
            this.avgTempTextBox.TabIndex = 17;
            // 
            // avgTempLbl
            // 
            this.avgTempLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.avgTempLbl.AutoSize = true;
            this.avgTempLbl.Location = new System.Drawing.Point(10, 172);
            this.avgTempLbl.Name = "avgTempLbl";
            this.avgTempLbl.Size = new System.Drawing.Size(121, 13);
            this.avgTempLbl.TabIndex = 16;
            this.avgTempLbl.Text = "Outdoor Average Temp:";
            // 
            // regSettingsGroupBox
            // 
            this.regSettingsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.regSettingsGroupBox.Controls.Add(this.woodSystTypeRadioButton);
            this.regSettingsGroupBox.Controls.Add(this.gasSystTypeRadioButton);
            this.regSettingsGroupBox.Controls.Add(this.pumpDelayTime);
            this.regSettingsGroupBox.Controls.Add(this.setPumpDelayTimeCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.pumpDelayTimeLbl);
            this.regSettingsGroupBox.Controls.Add(this.autoSwOffTemp);
            this.regSettingsGroupBox.Controls.Add(this.autoSwOnTemp);
            this.regSettingsGroupBox.Controls.Add(this.dayEnd);
            this.regSettingsGroupBox.Controls.Add(this.dayStart);
            this.regSettingsGroupBox.Controls.Add(this.waterDiff);
            this.regSettingsGroupBox.Controls.Add(this.waterMaxTemp);
            this.regSettingsGroupBox.Controls.Add(this.regRoomTempHyst);
            this.regSettingsGroupBox.Controls.Add(this.regRoomNightTemp);
            this.regSettingsGroupBox.Controls.Add(this.regRoomDayTemp);
            this.regSettingsGroupBox.Controls.Add(this.setAutoSwOffTempCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.autoSwOffTempLbl);
            this.regSettingsGroupBox.Controls.Add(this.setAutoSwOnTempCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.autoSwOnTempLbl);
            this.regSettingsGroupBox.Controls.Add(this.setSystTypeCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.SystTypeLbl);
            this.regSettingsGroupBox.Controls.Add(this.setDayEndCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.dayEndLbl);
            this.regSettingsGroupBox.Controls.Add(this.setDayStartCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.dayStartLbl);
            this.regSettingsGroupBox.Controls.Add(this.setAutoSwitchingEnableCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.autoSwitchingEnableCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.setRegRoomTempHystCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.regRoomTempHystLbl);
            this.regSettingsGroupBox.Controls.Add(this.setRegRoomNightTempCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.regRoomNightTempLbl);
            this.regSettingsGroupBox.Controls.Add(this.regSettingsSetLbl);
            this.regSettingsGroupBox.Controls.Add(this.setWaterDiffCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.setWaterMaxTempCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.setRegRoomDayTempCheckBox);
            this.regSettingsGroupBox.Controls.Add(this.waterDiffLbl);
            this.regSettingsGroupBox.Controls.Add(this.waterMaxTempLbl);
            this.regSettingsGroupBox.Controls.Add(this.regRoomDayTempLbl);
            this.regSettingsGroupBox.Location = new System.Drawing.Point(431, 42);
            this.regSettingsGroupBox.Name = "regSettingsGroupBox";
            this.regSettingsGroupBox.Size = new System.Drawing.Size(225, 357);
            this.regSettingsGroupBox.TabIndex = 10;
            this.regSettingsGroupBox.TabStop = false;
            this.regSettingsGroupBox.Text = "Regulator settings";
            // 
            // woodSystTypeRadioButton
            // 
            this.woodSystTypeRadioButton.AutoSize = true;
            this.woodSystTypeRadioButton.Enabled = false;
            this.woodSystTypeRadioButton.Location = new System.Drawing.Point(139, 274);
            this.woodSystTypeRadioButton.Name = "woodSystTypeRadioButton";
            this.woodSystTypeRadioButton.Size = new System.Drawing.Size(54, 17);
            this.woodSystTypeRadioButton.TabIndex = 29;
            this.woodSystTypeRadioButton.Text = "Wood";
            this.woodSystTypeRadioButton.UseVisualStyleBackColor = true;
            // 
            // gasSystTypeRadioButton
            // 
            this.gasSystTypeRadioButton.AutoSize = true;
            this.gasSystTypeRadioButton.Checked = true;
            this.gasSystTypeRadioButton.Enabled = false;
            this.gasSystTypeRadioButton.Location = new System.Drawing.Point(89, 274);
            this.gasSystTypeRadioButton.Name = "gasSystTypeRadioButton";
            this.gasSystTypeRadioButton.Size = new System.Drawing.Size(44, 17);
            this.gasSystTypeRadioButton.TabIndex = 28;
            this.gasSystTypeRadioButton.TabStop = true;
            this.gasSystTypeRadioButton.Text = "Gas";
            this.gasSystTypeRadioButton.UseVisualStyleBackColor = true;
            // 
            // pumpDelayTime
            // 
            this.pumpDelayTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pumpDelayTime.Enabled = false;
            this.pumpDelayTime.Location = new System.Drawing.Point(142, 168);
            this.pumpDelayTime.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.pumpDelayTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pumpDelayTime.Name = "pumpDelayTime";
            this.pumpDelayTime.Size = new System.Drawing.Size(51, 20);
            this.pumpDelayTime.TabIndex = 17;
            this.pumpDelayTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // setPumpDelayTimeCheckBox
            // 
            this.setPumpDelayTimeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.setPumpDelayTimeCheckBox.AutoSize = true;
            this.setPumpDelayTimeCheckBox.Location = new System.Drawing.Point(199, 171);
            this.setPumpDelayTimeCheckBox.Name = "setPumpDelayTimeCheckBox";
            this.setPumpDelayTimeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.setPumpDelayTimeCheckBox.TabIndex = 18;
            this.setPumpDelayTimeCheckBox.UseVisualStyleBackColor = true;
            this.setPumpDelayTimeCheckBox.CheckedChanged += new System.EventHandler(this.setPumpDelayTimeCheckBox_CheckedChanged);
            // 
            // pumpDelayTimeLbl
            // 
            this.pumpDelayTimeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pumpDelayTimeLbl.AutoSize = true;
            this.pumpDelayTimeLbl.Location = new System.Drawing.Point(42, 170);
            this.pumpDelayTimeLbl.Name = "pumpDelayTimeLbl";
            this.pumpDelayTimeLbl.Size = new System.Drawing.Size(93, 13);
            this.pumpDelayTimeLbl.TabIndex = 16;
            this.pumpDelayTimeLbl.Text = "Pump Delay Time:";
            // 
            // autoSwitchingEnableCheckBox
            // 
            this.autoSwitchingEnableCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.autoSwitchingEnableCheckBox.AutoSize = true;
            this.autoSwitchingEnableCheckBox.Enabled = false;
            this.autoSwitchingEnableCheckBox.Location = new System.Drawing.Point(98, 197);
            this.autoSwitchingEnableCheckBox.Name = "autoSwitchingEnableCheckBox";
            this.autoSwitchingEnableCheckBox.Size = new System.Drawing.Size(97, 17);
            this.autoSwitchingEnableCheckBox.TabIndex = 19;
            this.autoSwitchingEnableCheckBox.Text = "Auto Switching";
            this.autoSwitchingEnableCheckBox.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 436);
            this.Controls.Add(this.regSettingsGroupBox);
            this.Controls.Add(this.regDataGroupBox);
            this.Controls.Add(this.devMeasGroupBox);
            this.Controls.Add(this.logBtn);
            this.Controls.Add(this.setTerminalBtn);
            this.Controls.Add(this.resetTerminalBtn);
            this.Controls.Add(this.timeUPDBtn);
            this.Controls.Add(this.MeasureBtn);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.connectBtn);
            this.Controls.Add(this.mainMenuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.Text = "House Heating Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomDayTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomNightTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.regRoomTempHyst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterMaxTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.waterDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSwOnTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoSwOffTemp)).EndInit();
            this.devMeasGroupBox.ResumeLayout(false);
            this.devMeasGroupBox.PerformLayout();
            this.regDataGroupBox.ResumeLayout(false);
            this.regDataGroupBox.PerformLayout();
            this.regSettingsGroupBox.ResumeLayout(false);
            this.regSettingsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pumpDelayTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker SerialConnBackgroundWorker;
        private System.Windows.Forms.Button connectBtn;
        private System.Windows.Forms.TextBox LM75_1TextBox;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.Label LM75_1Lbl;
        private System.Windows.Forms.Label LM75_2Lbl;
        private System.Windows.Forms.TextBox LM75_2TextBox;
        private System.Windows.Forms.Label MCP9808_1Lbl;
        private System.Windows.Forms.TextBox MCP9808_1TextBox;
        private System.Windows.Forms.Label MCP9808_2Lbl;
        private System.Windows.Forms.TextBox MCP9808_2TextBox;
        private System.Windows.Forms.Label HTU21D_TEMPLbl;
        private System.Windows.Forms.TextBox HTU21D_TEMPTextBox;
        private System.Windows.Forms.Label HTU21D_HUMLbl;
        private System.Windows.Forms.TextBox HTU21D_HUMTextBox;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Button MeasureBtn;
        private System.Windows.Forms.Label MCP9808_3Lbl;
        private System.Windows.Forms.TextBox MCP9808_3TextBox;
        private System.Windows.Forms.Button timeUPDBtn;
        private System.ComponentModel.BackgroundWorker refreshBackgroundWorker;
        private System.Windows.Forms.Button resetTerminalBtn;
        private System.Windows.Forms.ToolStripStatusLabel connectionStatusLabel;
        private System.Windows.Forms.Label RoomTempLabel;
        private System.Windows.Forms.TextBox roomTempTextBox;
        private System.Windows.Forms.Label waterOutTempLbl;
        private System.Windows.Forms.TextBox waterOutTempTextBox;
        private System.Windows.Forms.Label waterReturnTempLbl;
        private System.Windows.Forms.TextBox waterReturnTempTextBox;
        private System.Windows.Forms.CheckBox heaterStatusCheckBox;
        private System.Windows.Forms.CheckBox pumpStatusCheckBox;
        private System.Windows.Forms.CheckBox setRoomTempCheckBox;
        private System.Windows.Forms.Label SetLbl;
        private System.Windows.Forms.CheckBox setWaterOutTempCheckBox;
        private System.Windows.Forms.CheckBox setWaterReturnTempCheckBox;
        private System.Windows.Forms.CheckBox setHeaterStatusCheckBox;
        private System.Windows.Forms.CheckBox setPumpStateCheckBox;
        private System.Windows.Forms.Button setTerminalBtn;
        private System.Windows.Forms.Button logBtn;
        private System.Windows.Forms.CheckBox setWaterDiffCheckBox;
        private System.Windows.Forms.CheckBox setWaterMaxTempCheckBox;
        private System.Windows.Forms.CheckBox setRegRoomDayTempCheckBox;
        private System.Windows.Forms.Label waterDiffLbl;
        private System.Windows.Forms.Label waterMaxTempLbl;
        private System.Windows.Forms.Label regRoomDayTempLbl;
        private System.Windows.Forms.Label regSettingsSetLbl;
        private System.Windows.Forms.CheckBox setRegRoomNightTempCheckBox;
        private System.Windows.Forms.Label regRoomNightTempLbl;
        private System.Windows.Forms.CheckBox setRegRoomTempHystCheckBox;
        private System.Windows.Forms.Label regRoomTempHystLbl;
        private System.Windows.Forms.CheckBox setAutoSwitchingEnableCheckBox;
        private System.Windows.Forms.CheckBox setDayStartCheckBox;
        private System.Windows.Forms.Label dayStartLbl;
        private System.Windows.Forms.CheckBox setDayEndCheckBox;
        private System.Windows.Forms.Label dayEndLbl;
        private System.Windows.Forms.CheckBox setAutoSwOnTempCheckBox;
        private System.Windows.Forms.Label autoSwOnTempLbl;
        private System.Windows.Forms.CheckBox setSystTypeCheckBox;
        private System.Windows.Forms.Label SystTypeLbl;
        private System.Windows.Forms.CheckBox setAutoSwOffTempCheckBox;
        private System.Windows.Forms.Label autoSwOffTempLbl;
        private System.Windows.Forms.NumericUpDown regRoomDayTemp;
        private System.Windows.Forms.NumericUpDown regRoomNightTemp;
        private System.Windows.Forms.NumericUpDown regRoomTempHyst;
        private System.Windows.Forms.NumericUpDown waterMaxTemp;
        private System.Windows.Forms.NumericUpDown waterDiff;
        private System.Windows.Forms.NumericUpDown dayStart;
        private System.Windows.Forms.NumericUpDown dayEnd;
        private System.Windows.Forms.NumericUpDown autoSwOnTemp;
        private System.Windows.Forms.NumericUpDown autoSwOffTemp;
        private System.Windows.Forms.GroupBox devMeasGroupBox;
        private System.Windows.Forms.GroupBox regDataGroupBox;
        private System.Windows.Forms.GroupBox regSettingsGroupBox;
        private System.Windows.Forms.CheckBox setAvgTempCheckBox;
        private System.Windows.Forms.TextBox avgTempTextBox;
        private System.Windows.Forms.Label avgTempLbl;
        private System.Windows.Forms.CheckBox setOutTempCheckBox;
        private System.Windows.Forms.TextBox outTempTextBox;
        private System.Windows.Forms.Label outTempLbl;
        private System.Windows.Forms.CheckBox getMCP9808_3CheckBox;
        private System.Windows.Forms.CheckBox getMCP9808_2CheckBox;
        private System.Windows.Forms.CheckBox getHTU21D_TEMPCheckBox;
        private System.Windows.Forms.CheckBox getHTU21D_HUMCheckBox;
        private System.Windows.Forms.CheckBox getMCP9808_1CheckBox;
        private System.Windows.Forms.CheckBox getLM75_2CheckBox;
        private System.Windows.Forms.CheckBox getLM75_1CheckBox;
        private System.Windows.Forms.Label getLbl;
        private System.Windows.Forms.CheckBox setOutHumCheckBox;
        private System.Windows.Forms.TextBox outHumTextBox;
        private System.Windows.Forms.Label outHumLbl;
        private System.Windows.Forms.NumericUpDown pumpDelayTime;
        private System.Windows.Forms.CheckBox setPumpDelayTimeCheckBox;
        private System.Windows.Forms.Label pumpDelayTimeLbl;
        private System.Windows.Forms.RadioButton woodSystTypeRadioButton;
        private System.Windows.Forms.RadioButton gasSystTypeRadioButton;
        private System.Windows.Forms.CheckBox autoSwitchingEnableCheckBox;
    }
}
