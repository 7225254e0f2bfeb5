/*
 * Edits the terminal connection settings held in Properties.Settings.Default. Load copies each
 * stored value into its control and lists the serial ports the system reports. Save checks both
 * hex address boxes through HexValidator, then writes and persists every value only if both pass.
 * The save handler and the two validation handlers share the settingsValid flag, and the one
 * ToolTip carries the warning for a failed box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using HouseHeatingTerminal.Classes;

namespace HouseHeatingTerminal
{
    public partial class SettingsForm : Form
    {
        #region Vars
        /// <summary>
        /// Save sets this to true just before validating. Either address box's validation handler
        /// clears it on bad input. HideInvalidHEXToolTip also reads it to decide whether the
        /// warning title may be reset.
        /// </summary>
        private bool settingsValid = false;
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsForm"/> class.
        /// </summary>
        public SettingsForm()
        {
            InitializeComponent();
        }


        #endregion

        #region Methods
        /// <summary>
        /// Handles the Load event of the SettingsForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            terminalAddressMaskedTextBox.Text = Properties.Settings.Default.terminalAddress;
            localAddressMaskedTextBox.Text = Properties.Settings.Default.localAddress;
            autoConnectCheckBox.Checked = Properties.Settings.Default.autoConnect;
            PopulateInstalledSerialPortsCombo();
            // With ValidatingType set, ValidateText parses the box's text through HexValidator and
            // raises TypeValidationCompleted, which the handlers below use.
            terminalAddressMaskedTextBox.ValidatingType = typeof(HexValidator);
            localAddressMaskedTextBox.ValidatingType = typeof(HexValidator);
            // NumericUpDown throws when a value lies outside Minimum and Maximum. The stored
            // refresh interval must therefore be between 5 and 100 seconds, and the timeout
            // between 100 and 5000 ms.
            refreshIntervalNumericUpDown.Value = Properties.Settings.Default.refreshInterval;
            timeoutNumericUpDown.Value = Properties.Settings.Default.timeoutInterval;
            timeUpdAtConnCheckBox.Checked = Properties.Settings.Default.updTimeAtConn;
            logFilePathTextBox.Text = Properties.Settings.Default.logPath;
        }



        /// <summary>
        /// Gets the available serial ports and populates the combobox.
        /// </summary>
        private void PopulateInstalledSerialPortsCombo()
        {
            // Clearing the list first keeps a Refresh click from adding the same ports twice.
            serialPortComboBox.Items.Clear();
            serialPortComboBox.Text = "";

            string[] ports = SerialPort.GetPortNames();
            // When no ports are found, both combos are disabled and the baud list is not refilled.
            if (ports.Length == 0)
            {
                //no ports were found
                DisplaySerialPortSettings(false);
            }
            else
            {
                foreach (string port in ports)
                {
                    serialPortComboBox.Items.Add(port);
                }

                // An empty saved port falls back to the first listed port. Otherwise the saved
                // name is chosen through Text, which selects it when that port is in the list.
                if (Properties.Settings.Default.SerialPort == "")
                {
                    serialPortComboBox.SelectedIndex = 0;
                }
                else
                {
                    serialPortComboBox.Text = Properties.Settings.Default.SerialPort;
                }
                DisplaySerialPortSettings(true);
                PopulateSerialPortsBitsPerSecondCombo();
            }


        }

        /// <summary>
        /// Populates the serial ports bits per second combo.
        /// </summary>
        private void PopulateSerialPortsBitsPerSecondCombo()
        {
            serialPortBitsPerSecondComboBox.Items.Clear();

            string[] bauds = { "300", "600", "1200", "1800", "2400", "4800", "7200", "9600", "14400", "19200", "38400", "57600", "115200", "230400", "460800", "921600" };
            foreach (string bps in bauds)
            {
                serialPortBitsPerSecondComboBox.Items.Add(bps);
            }

            // An empty saved rate defaults to 14400. A saved rate is chosen through Text, as the
            // port is.
            if (Properties.Settings.Default.BaudRate == "")
            {
                serialPortBitsPerSecondComboBox.SelectedItem = "14400";
            }
            else
            {
                serialPortBitsPerSecondComboBox.Text = Properties.Settings.Default.BaudRate;
            }
        }

        private void serialPortComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // The flag must be set to true before ValidateText runs. Each call raises
            // TypeValidationCompleted synchronously, and that handler clears the flag if its box
            // fails. Both boxes are checked so that each one can show its own warning.
            settingsValid = true;
            localAddressMaskedTextBox.ValidateText();
            terminalAddressMaskedTextBox.ValidateText();

            if (!settingsValid)
            {

                // The Save button's DialogResult is OK, which would close a modal dialog.
                // Resetting it to None keeps the form open so the user can correct the input.
                this.DialogResult = DialogResult.None;
            }
            else
            {
                Properties.Settings.Default.SerialPort = serialPortComboBox.Text;
                Properties.Settings.Default.BaudRate = serialPortBitsPerSecondComboBox.Text;
                Properties.Settings.Default.terminalAddress = terminalAddressMaskedTextBox.Text;
                Properties.Settings.Default.localAddress = localAddressMaskedTextBox.Text;
                Properties.Settings.Default.autoConnect = autoConnectCheckBox.Checked;
                // The spinners hold whole numbers within their ranges: the refresh value of 5 to
                // 100 fits UInt16, and the timeout of 100 to 5000 fits UInt32.
                Properties.Settings.Default.refreshInterval = Convert.ToUInt16(refreshIntervalNumericUpDown.Value);
                Properties.Settings.Default.timeoutInterval = Convert.ToUInt32(timeoutNumericUpDown.Value);
                Properties.Settings.Default.updTimeAtConn = timeUpdAtConnCheckBox.Checked;
                Properties.Settings.Default.logPath = logFilePathTextBox.Text;

                // Writes the user settings to disk. Until then the assignments above exist only in
                // memory.
                Properties.Settings.Default.Save();


                this.Close();
            }

        }

        private void serialPortComboBoxRefreshBtn_Click(object sender, EventArgs e)
        {
            PopulateInstalledSerialPortsCombo();
        }

        /// <summary>
        /// Displays the serial port settings. IF enable argument is true, the settings will be diaplyed. Otherwise they will be not.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable] serial port settings.</param>
        private void DisplaySerialPortSettings(bool enable)
        {
            serialPortComboBox.Enabled = enable;
            serialPortBitsPerSecondComboBox.Enabled = enable;
        }

        private void serialPortBitsPerSecondComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void terminalAddressMaskedTextBox_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Upper-casing and then restoring a lower-case x gives one spelling of the address;
            // for example, 0xab becomes 0XAB and then 0xAB.
            terminalAddressMaskedTextBox.Text = terminalAddressMaskedTextBox.Text.ToUpper();
            terminalAddressMaskedTextBox.Text = terminalAddressMaskedTextBox.Text.Replace('X', 'x');

            if (e.IsValidInput)
            {
                HideInvalidHEXToolTip(terminalAddressMaskedTextBox);

            }
            else
            {
                settingsValid = false;
                // Only the text after the first colon of the validator message is shown. If there
                // is no colon, IndexOf returns -1, so Remove(0, 0) keeps the whole message.
                ShowInvalidHEXToolTip(e.Message.Remove(0, e.Message.IndexOf(':') + 1), terminalAddressMaskedTextBox);
            }
        }



        private void ShowInvalidHEXToolTip(string message, Control control)
        {
            toolTip.ToolTipTitle = "Not valid input";
            toolTip.ToolTipIcon = ToolTipIcon.Warning;
            // The title and icon belong to the whole ToolTip, so they are set here for the
            // warning. The hover text stays the format hint, while Show keeps the balloon up for
            // 5000 ms.
            toolTip.SetToolTip(control, "Valid address format is 0x00-0xFF.");
            toolTip.Show(message, control, 5000);
        }

        private void HideInvalidHEXToolTip(Control control)
        {
            // While Save still finds the other box invalid, its warning keeps the shared title and
            // icon.
            if (settingsValid)
            {
                toolTip.ToolTipTitle = "";
                toolTip.ToolTipIcon = ToolTipIcon.None;
            }
            toolTip.Hide(control);
        }

        private void localAddressMaskedTextBox_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Uses the same normalising and flag handling as the terminal box, so both boxes
            // report failures the same way.
            localAddressMaskedTextBox.Text = localAddressMaskedTextBox.Text.ToUpper();
            localAddressMaskedTextBox.Text = localAddressMaskedTextBox.Text.Replace('X', 'x');

            if (e.IsValidInput)
            {
                HideInvalidHEXToolTip(localAddressMaskedTextBox);

            }
            else
            {
                settingsValid = false;
                ShowInvalidHEXToolTip(e.Message.Remove(0, e.Message.IndexOf(':') + 1), localAddressMaskedTextBox);
            }
        }

        private void logFileBrowse_Click(object sender, EventArgs e)
        {
            // The FileOk handler below applies the chosen path only when the user confirms a file.
            // CheckFileExists is off, so a new log file name is accepted.
            logOpenFileDialog.ShowDialog();
        }

        private void logOpenFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // The path enters the in-memory settings at once and reaches disk only when Save calls
            // Settings.Save.
            Properties.Settings.Default.logPath = logOpenFileDialog.FileName;
            logFilePathTextBox.Text = Properties.Settings.Default.logPath;
        }
        #endregion
    }
}
