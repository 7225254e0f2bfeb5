/*
 * Drives a heating terminal over a serial link: it connects and disconnects, polls registers on a
 * timer, shows the replies and writes values back. Connect and Disconnect both start
 * SerialConnBackgroundWorker, which opens the port if it is closed and closes it if it is open.
 * Each ConnectionStatus it reaches is reported as progress, then logged and forwarded to the modal
 * StatusForm; on completion refreshConnState sets the buttons. While measuring, each refreshTimer
 * tick starts refreshBackgroundWorker, which asks serialComm for a list of registers. Replies come
 * back through measurementComplete and statusGetComplete, which move to the UI thread and fill the
 * controls. SetBtn_Click packs each value whose Set box is ticked into one address/value byte
 * message for SerSet.
 */
using HouseHeatingTerminal.Properties;
using System;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace HouseHeatingTerminal
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the settings dialog modally and, only when it closes with OK, applies the refresh
        /// interval again and connects if the port is not open yet.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsForm setWin = new SettingsForm();
            setWin.ShowDialog();
            // ShowDialog has already returned here, so DialogResult holds the button that closed
            // the dialog; Cancel or the close box skips both steps below.
            if (setWin.DialogResult == DialogResult.OK)
            {
                // refreshInterval is kept in seconds and Timer.Interval takes milliseconds, so 5
                // becomes 5000; a result below 1 makes the Windows Forms timer throw
                // ArgumentOutOfRangeException.
                this.refreshTimer.Interval = HouseHeatingTerminal.Properties.Settings.Default.refreshInterval * 1000;
                // With the port already open nothing is reopened here.
                if(!HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
                {
                    this.Connect();
                }
            }
        }


        /// <summary>
        /// Writes one log entry to the given writer: a line break, a four-letter tag chosen by
        /// type, the current time and date in the current culture's long-time and short-date
        /// formats, then the message. Any LogType without its own case is tagged LOG. The writer is
        /// neither flushed nor closed here; each caller wraps it in a using block around
        /// File.AppendText.
        /// </summary>
        public static void Log(String logMessage, TextWriter w, LogType type)
        {
            switch (type)
            {
                case LogType.Log:
                    // The entry starts with "\r\n" rather than ending with it, so each entry
                    // begins on a new line and the file's last line ends without a line break.
                    w.Write("\r\nLOG: ");
                    break;

                case LogType.Error:
                    w.Write("\r\nERR: ");
                    break;

                case LogType.IO_Error:
                    w.Write("\r\nIOE: ");
                    break;

                case LogType.Data:
                    w.Write("\r\nDAT: ");
                    break;

                case LogType.TimeOut:
                    w.Write("\r\nTOU: ");
                    break;

                default:
                    w.Write("\r\nLOG: ");
                    break;
            }
            // Followed by the next Write this gives, for example, "LOG: <long time>, <short date>:
            // Application started.".
            w.Write("{0}, {1}", DateTime.Now.ToLongTimeString(), DateTime.Now.ToShortDateString());
            w.Write(": {0}", logMessage);
        }


        /// <summary>
        /// Starts the shared connection worker and then blocks in a modal status dialog until that
        /// dialog is closed. DoWork picks open or close by the port's current state, so this method
        /// and Disconnect differ only in the label text and the dialog's starting state. If the
        /// worker is still busy, no second run starts, but the dialog is shown anyway.
        /// </summary>
        public void Connect()
        {

            this.connectionStatusLabel.Text = "Connecting";

            if (!this.SerialConnBackgroundWorker.IsBusy)
            {
                // The worker is started from the UI thread, so its ProgressChanged and
                // RunWorkerCompleted handlers run on the UI thread, pumped by the dialog's message
                // loop below.
                this.SerialConnBackgroundWorker.RunWorkerAsync();
            }

            // ProgressChanged and refreshConnState look this dialog up through
            // Program.GetWindow<StatusForm>, so it has to exist while the worker runs; ShowDialog
            // returns only when the dialog closes.
            StatusForm statForm = new StatusForm(ConnectionStatus.Connecting);
            statForm.ShowDialog();
        }

        /// <summary>
        /// Mirrors Connect, but labels the form and the dialog as disconnecting; the worker closes
        /// the port because the port is open at this point.
        /// </summary>
        public void Disconnect()
        {
            connectionStatusLabel.Text = "Disconnecting";

            if (!this.SerialConnBackgroundWorker.IsBusy)
            {
                this.SerialConnBackgroundWorker.RunWorkerAsync();
            }

            StatusForm statForm = new StatusForm(ConnectionStatus.Disconnecting);
            statForm.ShowDialog();

        }

        /// <summary>
        /// Restores the saved window position and prepares both workers and the timer before the
        /// form is shown.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Left = HouseHeatingTerminal.Properties.Settings.Default.windowPosX;
            this.Top = HouseHeatingTerminal.Properties.Settings.Default.windowPosY;

            SerialConnBackgroundWorker.WorkerSupportsCancellation = true;
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and DoWork reports every status through it, so this has to be set before the
            // first Connect.
            SerialConnBackgroundWorker.WorkerReportsProgress = true;
            refreshBackgroundWorker.WorkerSupportsCancellation = true;
            refreshBackgroundWorker.WorkerReportsProgress = true;
            // Same seconds-to-milliseconds conversion as in the settings handler, for example 10
            // becomes 10000.
            this.refreshTimer.Interval = HouseHeatingTerminal.Properties.Settings.Default.refreshInterval * 1000;
        }

        /// <summary>
        /// On closing, an open port is disconnected first. This shows the modal status dialog, so
        /// the form stays until that dialog is dismissed. Then the window position is saved and a
        /// closing entry is appended to the log.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
            {
                this.Disconnect();
            }
            // Save also persists any other setting changed during this run, for example the
            // firstRun flag and logPath assigned in MainForm_Shown.
            var settingsFile = HouseHeatingTerminal.Properties.Settings.Default;
            settingsFile.windowPosX = this.Left;
            settingsFile.windowPosY = this.Top;
            settingsFile.Save();

            // File.AppendText creates the log file if it does not exist and appends otherwise; the
            // using block closes it, which flushes the entry.
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                Log("Application closed.", w, LogType.Log);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. Opening or closing is chosen by IsSerialConnected at the
        /// moment the worker starts. Every outcome, including the caught exceptions, is sent as a
        /// ConnectionStatus cast to int through ReportProgress. ProgressChanged casts the int back,
        /// so the enum values pass through as progress numbers and are not percentages.
        /// </summary>
        private void backgroundWorkerSerialConnection_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

            // CancellationPending is checked once, before any port access; after this point the
            // open or close runs to the end.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                if (!HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
                {
                    // Before the real result, a fixed status is reported so the status dialog
                    // shows the transition first: Connecting when opening, Disconnecting when
                    // closing.
                    worker.ReportProgress((Int32)ConnectionStatus.Connecting);
                    // OpenConn's result, for example Connected or ConErr, is reported after the
                    // fixed Connecting, so the dialog moves from the transition to the outcome.
                    worker.ReportProgress((Int32)HouseHeatingTerminal.Classes.serialComm.OpenConn());
                }
                else
                {
                    worker.ReportProgress((Int32)ConnectionStatus.Disconnecting);
                    // CloseConn's result is handled the same way, usually as Disconnected in
                    // ProgressChanged.
                    worker.ReportProgress((Int32)HouseHeatingTerminal.Classes.serialComm.CloseConn());
                }
            }
            catch (UnauthorizedAccessException)
            {
                // An access, state or I/O failure on the port is reported as Error rather than
                // thrown. The worker therefore still completes, and RunWorkerCompleted
                // refreshes the buttons.
                worker.ReportProgress((Int32)ConnectionStatus.Error);

            }
            catch (InvalidOperationException)
            {
                worker.ReportProgress((Int32)ConnectionStatus.Error);
            }
            catch (System.IO.IOException)
            {
                worker.ReportProgress((Int32)ConnectionStatus.Error);
            }
        }

        /// <summary>
        /// Runs on the UI thread for each status the worker reports. It opens the log once per
        /// report, switches the status dialog to the matching state and appends a log entry. Error
        /// is logged as an IO_Error about a missing COM port, and ConErr as an Error about an
        /// unreachable terminal. A number that matches none of the six cases changes nothing, but
        /// the log file is still opened and closed.
        /// </summary>
        private void SerialConnBackgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                // Assumes the status dialog opened by Connect or Disconnect is still open when the
                // report arrives.
                StatusForm statusForm = Program.GetWindow<StatusForm>();

                switch ((ConnectionStatus)e.ProgressPercentage)
                {
                    case ConnectionStatus.Connecting:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.Connecting);
                        Log("Connecting to terminal...", w, LogType.Log);
                        break;

                    case ConnectionStatus.Connected:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.Connected);
                        Log("Connected to terminal.", w, LogType.Log);
                        break;

                    case ConnectionStatus.Disconnecting:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.Disconnecting);
                        Log("Disconnecting from terminal...", w, LogType.Log);
                        break;

                    case ConnectionStatus.Disconnected:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.Disconnected);
                        Log("Disconnected from terminal.", w, LogType.Log);
                        break;

                    case ConnectionStatus.Error:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.Error);
                        Log("COM Port not found on this computer.", w, LogType.IO_Error);
                        break;

                    case ConnectionStatus.ConErr:
                        statusForm.StatusForm_ChangeState(ConnectionStatus.ConErr);
                        Log("The terminal is not connected to this computer or is not enabled to communicate.", w, LogType.Error);
                        break;
                }
            }

        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, also when it ended through one of the Error
        /// reports.
        /// </summary>
        private void backgroundWorkerSerialConnection_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The PC clock is pushed to the terminal only when the terminal answers and the
            // updTimeAtConn setting is on; after a disconnect IsTerminalConnected decides against
            // it.
            if (HouseHeatingTerminal.Classes.serialComm.IsTerminalConnected() && HouseHeatingTerminal.Properties.Settings.Default.updTimeAtConn)
            {
                HouseHeatingTerminal.Classes.serialComm.UpdateTime();
            }

            // Updates the button captions, enables the buttons and tells the status dialog to
            // finish.
            refreshConnState();
        }

        /// <summary>
        /// Fills the control for one register from the bytes the serial layer received, possibly on
        /// a thread other than the UI thread. The range tests rely on the numeric order of
        /// SCIRegAddress. A value whose Set box is ticked is left alone, so an edit the user is
        /// preparing is not overwritten by a reply.
        /// </summary>
        public void measurementComplete(byte[] data, SCIRegAddress reg)
        {
            // Register addresses are grouped by range. LM75_1..OUTDOOR_HUM are two-byte readings
            // shown as text. REGULATE_DAY_TEMP..OFF_AVG_TEMP are two-byte regulator settings shown
            // in NumericUpDowns. DAY_START_TIME..PUMP_DELAY_TIME are single-byte values taken from
            // data[0]. Any other address is ignored here.
            if (reg >= SCIRegAddress.LM75_1 && reg <= SCIRegAddress.OUTDOOR_HUM)
            {
                // Stays null for an address inside the range that has no case below, and then
                // nothing is written.
                Control targetBox = null;
                // The two bytes are turned into one float by serialComm; the same conversion
                // serves both temperatures and humidities.
                float convertedData = HouseHeatingTerminal.Classes.serialComm.ConvertDataToValue(data);

                switch (reg)
                {
                    case SCIRegAddress.LM75_1:
                        targetBox = LM75_1TextBox;
                        break;
                    case SCIRegAddress.LM75_2:
                        targetBox = LM75_2TextBox;
                        break;
                    case SCIRegAddress.MCP9808_1:
                        targetBox = MCP9808_1TextBox;
                        break;
                    case SCIRegAddress.MCP9808_2:
                        targetBox = MCP9808_2TextBox;
                        break;
                    case SCIRegAddress.MCP9808_3:
                        targetBox = MCP9808_3TextBox;
                        break;
                    case SCIRegAddress.HTU21D_TEMP:
                        targetBox = HTU21D_TEMPTextBox;
                        break;
                    case SCIRegAddress.HTU21D_HUM:
                        targetBox = HTU21D_HUMTextBox;
                        break;
                    case SCIRegAddress.ROOM_TEMP:
                        targetBox = roomTempTextBox;
                        break;
                    case SCIRegAddress.WATER_OUT_TEMP:
                        targetBox = waterOutTempTextBox;
                        break;
                    case SCIRegAddress.WATER_RETURN_TEMP:
                        targetBox = waterReturnTempTextBox;
                        break;
                    case SCIRegAddress.AVG_TEMP:
                        targetBox = avgTempTextBox;
                        break;
                    case SCIRegAddress.OUTDOOR_TEMP:
                        targetBox = outTempTextBox;
                        break;
                    case SCIRegAddress.OUTDOOR_HUM:
                        targetBox = outHumTextBox;
                        break;
                }

                if (targetBox != null)
                {
                    // Off the UI thread this method is handed back to Program.ControlInvoke with the
                    // same data and register, and that run assigns the control's properties; this
                    // one then ends.
                    Program.ControlInvoke<byte[], SCIRegAddress>(targetBox, new Action<byte[], SCIRegAddress>(this.measurementComplete), data, reg);
                    if (targetBox.InvokeRequired) return;
                    // Each nested test passes unless the box is the one that matches a ticked Set
                    // checkbox. The sensor boxes (LM75, MCP9808, HTU21D) have no Set checkbox and
                    // are always written.
                    if (targetBox != roomTempTextBox 
                        || !setRoomTempCheckBox.Checked)
                    {
                        if ((targetBox != waterOutTempTextBox)
                            || !setWaterOutTempCheckBox.Checked)
                        {
                            if ((targetBox != waterReturnTempTextBox)
                                || !setWaterReturnTempCheckBox.Checked)
                            {
                                if ((targetBox != avgTempTextBox)
                                    || !setAvgTempCheckBox.Checked)
                                {
                                    if ((targetBox != outTempTextBox)
                                        || !setOutTempCheckBox.Checked)
                                    {
                                        if ((targetBox != outHumTextBox)
                                            || !setOutHumCheckBox.Checked)
                                        {
                                            // Only the two humidity registers get a percent sign;
                                            // for example 45.2 shows as "45.20%". Any other value,
                                            // say 21.5, shows as "21.50°C". "0.00" formats in the
                                            // current culture, so the decimal separator may be a
                                            // comma, and ParseShownValue reads it back in that
                                            // same culture.
                                            if (reg == SCIRegAddress.HTU21D_HUM || reg == SCIRegAddress.OUTDOOR_HUM)
                                            {
                                                targetBox.Text = convertedData.ToString("0.00") + "%";
                                            }
                                            else
                                            {
                                                targetBox.Text = convertedData.ToString("0.00") + "°C";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }

            }
            else if (reg >= SCIRegAddress.REGULATE_DAY_TEMP && reg <= SCIRegAddress.OFF_AVG_TEMP)
            {
                NumericUpDown targetBox = null;
                // Regulator settings use the same two-byte conversion as the measured values.
                float convertedData = HouseHeatingTerminal.Classes.serialComm.ConvertDataToValue(data);

                switch (reg)
                {
                    case SCIRegAddress.REGULATE_DAY_TEMP:
                        targetBox = regRoomDayTemp;
                        break;
                    case SCIRegAddress.REGULATE_NIGHT_TEMP:
                        targetBox = regRoomNightTemp;
                        break;
                    case SCIRegAddress.REGULATE_TEMP_HYST:
                        targetBox = regRoomTempHyst;
                        break;
                    case SCIRegAddress.REGULATE_WATER_MAX_TEMP:
                        targetBox = waterMaxTemp;
                        break;
                    case SCIRegAddress.REGULATE_WATER_DIFF:
                        targetBox = waterDiff;
                        break;
                    case SCIRegAddress.ON_AVG_TEMP:
                        targetBox = autoSwOnTemp;
                        break;
                    case SCIRegAddress.OFF_AVG_TEMP:
                        targetBox = autoSwOffTemp;
                        break;
                }

                // Here the control is handed to Program.ControlInvoke without the null test the
                // other two branches make.
                Program.ControlInvoke<byte[], SCIRegAddress>(targetBox, new Action<byte[], SCIRegAddress>(this.measurementComplete), data, reg);
                if (targetBox.InvokeRequired) return;

                // A ticked Set checkbox keeps the user's pending setting in its NumericUpDown
                // instead of replacing it with the terminal's value.
                if (targetBox != regRoomDayTemp
                    || setRegRoomDayTempCheckBox.Checked == false)
                {
                    if (targetBox != regRoomNightTemp
                        || setRegRoomNightTempCheckBox.Checked == false)
                    {
                        if ((targetBox != regRoomTempHyst)
                            || setRegRoomTempHystCheckBox.Checked == false)
                        {
                            if ((targetBox != waterMaxTemp)
                                || setWaterMaxTempCheckBox.Checked == false)
                            {
                                if ((targetBox != waterDiff)
                                    || setWaterDiffCheckBox.Checked == false)
                                {
                                    if ((targetBox != autoSwOnTemp)
                                        || setAutoSwOnTempCheckBox.Checked == false)
                                    {
                                        if ((targetBox != autoSwOffTemp)
                                            || setAutoSwOffTempCheckBox.Checked == false)
                                        {
                                            // Setting NumericUpDown.Value outside Minimum..Maximum
                                            // throws ArgumentOutOfRangeException, so the reply is
                                            // clamped first. For regRoomDayTemp (5–30), 31.2
                                            // becomes 30 and 3.0 becomes 5. For waterMaxTemp
                                            // (40–95), 97 becomes 95.
                                            if(Convert.ToDecimal(convertedData) > targetBox.Maximum)
                                            {
                                                targetBox.Value = targetBox.Maximum;
                                            }
                                            else if(Convert.ToDecimal(convertedData) < targetBox.Minimum)
                                            {
                                                targetBox.Value = targetBox.Minimum;
                                            }
                                            else
                                            {
                                                targetBox.Value = Convert.ToDecimal(convertedData);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            else if (reg >= SCIRegAddress.DAY_START_TIME && reg <= SCIRegAddress.PUMP_DELAY_TIME)
            {
                NumericUpDown targetBox = null;
                // These registers carry one byte, so data[0] is used as is without the float
                // conversion, for example 6 for a day start at hour 6.
                Int32 convertedData = data[0];

                switch (reg)
                {
                    case SCIRegAddress.DAY_START_TIME:
                        targetBox = dayStart;
                        break;
                    case SCIRegAddress.DAY_END_TIME:
                        targetBox = dayEnd;
                        break;
                    case SCIRegAddress.PUMP_DELAY_TIME:
                        targetBox = pumpDelayTime;
                        break;
                }

                if (targetBox != null)
                {
                    Program.ControlInvoke<byte[], SCIRegAddress>(targetBox, new Action<byte[], SCIRegAddress>(this.measurementComplete), data, reg);
                    if (targetBox.InvokeRequired) return;
                    if (targetBox != dayStart
                        || setDayStartCheckBox.Checked == false)
                    {
                        if (targetBox != dayEnd
                            || setDayEndCheckBox.Checked == false)
                        {
                            if (targetBox != pumpDelayTime
                                || setPumpDelayTimeCheckBox.Checked == false)
                            {
                                // This value is not clamped, so the byte has to lie in the
                                // control's range, 0–23 for dayStart and dayEnd or 1–20 for
                                // pumpDelayTime; otherwise setting Value throws
                                // ArgumentOutOfRangeException.
                                targetBox.Value = Convert.ToDecimal(convertedData);
                            }
                        }
                    }

                }



            }

        }

        /// <summary>
        /// Shows a one-flag register: the system type as a radio-button choice, or the heater, pump
        /// or auto-switching state as a checkbox. It moves to the UI thread the same way
        /// measurementComplete does and leaves alone any control whose Set box is ticked. It also
        /// restarts the refresh timer while measuring is on.
        /// </summary>
        public void statusGetComplete(byte[] data, SCIRegAddress reg)
        {
            Boolean statusFlag = HouseHeatingTerminal.Classes.serialComm.ConvertDataToStatus(data);

            if (reg == SCIRegAddress.SYST_TYPE)
            {
                RadioButton targetBox;

                // true selects Gas and false selects Wood; SetBtn_Click sends the same mapping
                // back, with Gas as 1.
                if (statusFlag)
                {
                    targetBox = gasSystTypeRadioButton;
                }
                else
                {
                    targetBox = woodSystTypeRadioButton;
                }

                if (targetBox != null)
                {
                    Program.ControlInvoke<byte[], SCIRegAddress>(targetBox, new Action<byte[], SCIRegAddress>(this.statusGetComplete), data, reg);
                    if (targetBox.InvokeRequired) return;
                    // targetBox is always one of the two radio buttons, so the first part is false
                    // and the test comes down to the system-type Set box being unticked.
                    if ((targetBox != gasSystTypeRadioButton
                        && targetBox != woodSystTypeRadioButton)
                        || setSystTypeCheckBox.Checked == false)
                    {
                        // Both radio buttons share regSettingsGroupBox, so checking one unchecks
                        // the other; the flag never has to be written to both.
                        targetBox.Checked = true;
                    }
                }
            }
            else
            {
                CheckBox targetBox = null;

                switch (reg)
                {
                    // Any other address leaves targetBox null, and the reply is then ignored apart
                    // from the timer restart below.
                    case SCIRegAddress.HEATER:
                        targetBox = heaterStatusCheckBox;
                        break;
                    case SCIRegAddress.PUMP:
                        targetBox = pumpStatusCheckBox;
                        break;
                    case SCIRegAddress.AUTOSW:
                        targetBox = autoSwitchingEnableCheckBox;
                        break;
                }

                if (targetBox != null)
                {
                    Program.ControlInvoke<byte[], SCIRegAddress>(targetBox, new Action<byte[], SCIRegAddress>(this.statusGetComplete), data, reg);
                    if (targetBox.InvokeRequired) return;
                    if (targetBox != heaterStatusCheckBox
                        || setHeaterStatusCheckBox.Checked == false)
                    {
                        if (targetBox != pumpStatusCheckBox
                            || setPumpStateCheckBox.Checked == false)
                        {
                            if (targetBox != autoSwitchingEnableCheckBox
                                || setAutoSwitchingEnableCheckBox.Checked == false)
                            {
                                // The box mirrors the terminal's flag directly, and it is checked
                                // whenever the flag is true.
                                targetBox.Checked = statusFlag;
                            }
                        }
                    }
                }
            }

            // The refresh timer is started again after each status reply, but not once measuring
            // was stopped with the Measure button.
            if (MeasureBtn.Text == "Stop") refreshTimer.Start();
        }

        /// <summary>
        /// Toggles the connection by whether the port is open. Before disconnecting, it stops the
        /// refresh timer and then spins on the UI thread until serialComm reports no exchange in
        /// progress, so the port does not close in the middle of one. During the spin the form does
        /// not repaint or respond.
        /// </summary>
        private void connectBtn_Click(object sender, EventArgs e)
        {
            if (!HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
            {

                this.Connect();
            }
            else
            {
                this.refreshTimer.Stop();

                while (HouseHeatingTerminal.Classes.serialComm.IsCommActive())
                {

                }

                this.Disconnect();
            }
        }

        /// <summary>
        /// Runs once the form is visible. On the first run it clears the flag, shows the settings
        /// dialog, points the log at the application folder and connects if the dialog closed with
        /// OK. On later runs it connects only when autoConnect is set.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (HouseHeatingTerminal.Properties.Settings.Default.firstRun)
            {
                HouseHeatingTerminal.Properties.Settings.Default.firstRun = false;
                SettingsForm setWin = new SettingsForm();
                setWin.ShowDialog();

                string appPath = System.Windows.Forms.Application.StartupPath;
                // Assigned after the settings dialog closes, so on the first run the log always
                // lands at <startup folder>\HeatingLog.log, whatever that dialog held for logPath.
                HouseHeatingTerminal.Properties.Settings.Default.logPath = appPath + "\\HeatingLog.log";
                

                if (setWin.DialogResult == DialogResult.OK)
                {
                    this.refreshTimer.Interval = HouseHeatingTerminal.Properties.Settings.Default.refreshInterval * 1000;
                    if (!HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
                    {
                        this.Connect();
                    }
                }
            }
            else
            {
                if (HouseHeatingTerminal.Properties.Settings.Default.autoConnect)
                {
                    if (!HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
                    {


                        this.Connect();

                    }
                }
            }

            // Connect blocks in its modal dialog, so this start entry is written only after that
            // dialog closes, after the "Connecting to terminal..." entries that ProgressChanged
            // appended.
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                Log("Application started.", w, LogType.Log);
            }
        }

        /// <summary>
        /// A tick that finds the previous refresh still running is dropped rather than queued, so
        /// at most one refresh is in progress.
        /// </summary>
        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            if (!refreshBackgroundWorker.IsBusy)
            {
                refreshBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Toggles measuring with the refresh timer, and does nothing while the terminal is not
        /// connected. Starting sets the interval, enables the log button, logs the start and then
        /// triggers one refresh at once so the first values do not wait a full interval. Stopping
        /// logs it and stops the timer.
        /// </summary>
        private void measBtn_Click(object sender, EventArgs e)
        {
            if (HouseHeatingTerminal.Classes.serialComm.IsTerminalConnected())
            {
                if (!this.refreshTimer.Enabled)
                {
                    this.refreshTimer.Interval = HouseHeatingTerminal.Properties.Settings.Default.refreshInterval * 1000;
                    this.logBtn.Enabled = true;
                    using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
                    {
                        Log("Measuring started.", w, LogType.Log);
                    }
                    // The caption doubles as the measuring flag: statusGetComplete restarts the
                    // timer only while it reads "Stop", and refreshConnState puts "Measure" back
                    // on disconnect.
                    this.MeasureBtn.Text = "Stop";
                    this.refreshTimer.Start();
                    // Calls the tick handler directly with null arguments, which it never reads.
                    this.refreshTimer_Tick(null, null);
                }
                else if (this.refreshTimer.Enabled)
                {
                    using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
                    {
                        Log("Measuring stopped.", w, LogType.Log);
                    }
                    this.MeasureBtn.Text = "Measure";
                    this.refreshTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Requests a single register; the reply arrives through measurementComplete or
        /// statusGetComplete.
        /// </summary>
        private void getFromTerminal(SCIRegAddress register)
        {
            HouseHeatingTerminal.Classes.serialComm.GetData(register);
        }

        /// <summary>
        /// Requests several registers in one serialized exchange, in the order of the array.
        /// </summary>
        private void getSerializedFromTerminal(SCIRegAddress[] registers)
        {
            HouseHeatingTerminal.Classes.serialComm.GetSerData(registers);
        }

        /// <summary>
        /// Waits on the UI thread, without sleeping, until serialComm has no answer pending, so the
        /// time update does not interleave with a running exchange.
        /// </summary>
        private void timeUPDBtn_Click(object sender, EventArgs e)
        {
            while (HouseHeatingTerminal.Classes.serialComm.IsCommWaitingForAnswer())
            {

            }
            HouseHeatingTerminal.Classes.serialComm.UpdateTime();
        }

        /// <summary>
        /// Runs on a thread-pool thread and builds the list of registers for one refresh. A sensor
        /// is included when its Get box is ticked. A terminal value or setting is included when its
        /// Set box is unticked, so values being edited are not requested at all. With the designer
        /// defaults, every Get box except MCP9808_1 is ticked and no Set box is, giving 6 sensors,
        /// 6 data values, 8 regulator values, 4 flags and 2 day times: 26 registers.
        /// </summary>
        private void refreshBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;


            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            try
            {
                System.Collections.Generic.List<SCIRegAddress> regs = new System.Collections.Generic.List<SCIRegAddress>();

                if (getLM75_1CheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.LM75_1);
                }
                if (getLM75_2CheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.LM75_2);
                }
                if (getMCP9808_1CheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.MCP9808_1);
                }
                if (getMCP9808_2CheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.MCP9808_2);
                }
                if (getMCP9808_3CheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.MCP9808_3);
                }
                if (getHTU21D_TEMPCheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.HTU21D_TEMP);
                }
                if (getHTU21D_HUMCheckBox.Checked == true)
                {
                    regs.Add(SCIRegAddress.HTU21D_HUM);
                }

                if (setRoomTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.ROOM_TEMP);
                }
                if (setWaterOutTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.WATER_OUT_TEMP);
                }
                if (setWaterReturnTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.WATER_RETURN_TEMP);
                }
                if(setAvgTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.AVG_TEMP);
                }
                if(setOutTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.OUTDOOR_TEMP);
                }
                if(setOutHumCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.OUTDOOR_HUM);
                }

                if (setRegRoomDayTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.REGULATE_DAY_TEMP);
                }
                if (setRegRoomNightTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.REGULATE_NIGHT_TEMP);
                }
                if (setRegRoomTempHystCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.REGULATE_TEMP_HYST);
                }
                if (setWaterMaxTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.REGULATE_WATER_MAX_TEMP);
                }
                if (setWaterDiffCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.REGULATE_WATER_DIFF);
                }
                if (setPumpDelayTimeCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.PUMP_DELAY_TIME);
                }
                if (setAutoSwOnTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.ON_AVG_TEMP);
                }
                if (setAutoSwOffTempCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.OFF_AVG_TEMP);
                }
                if (setSystTypeCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.SYST_TYPE);
                }
                if (setHeaterStatusCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.HEATER);
                }
                if (setPumpStateCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.PUMP);
                }
                if(setAutoSwitchingEnableCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.AUTOSW);
                }

                if (setDayStartCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.DAY_START_TIME);
                }
                if (setDayEndCheckBox.Checked == false)
                {
                    regs.Add(SCIRegAddress.DAY_END_TIME);
                }
                
                // One register goes out as a plain request and two or more as one serialized
                // request; an empty list sends nothing.
                if (regs.Count == 1)
                {
                    getFromTerminal(regs[0]);
                }
                else if(regs.Count > 1)
                {
                    getSerializedFromTerminal(regs.ToArray());
                }

                // Called here off the UI thread, so refreshConnState passes itself to the UI
                // thread through Program.FormInvoke and returns.
                refreshConnState();
            }
            catch (UnauthorizedAccessException)
            {
                // MainForm_Load lets this worker report progress; nothing handles the report.
                worker.ReportProgress(1);
            }


        }

        /// <summary>
        /// Sends the reset only after the user confirms with Yes, then disconnects. The UI thread
        /// sleeps a fixed 500 ms between the two, and the form does not respond during that time.
        /// </summary>
        private void resetTerminalBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Warning!\nResetting the terminal clears all settings!\nDo you really want to continue?", "Reset warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                HouseHeatingTerminal.Classes.serialComm.ResetTerminal();
                System.Threading.Thread.Sleep(500);
                this.Disconnect();
            }
        }

        /// <summary>
        /// Writes the label directly, so callers have to be on the UI thread.
        /// </summary>
        public void ChangeStatusLabel(string text)
        {
            this.connectionStatusLabel.Text = text;
        }

        /// <summary>
        /// This is static and finds the form through Program.GetWindow, so the serial layer can
        /// call it without a reference. Off the UI thread it runs once more on the UI thread
        /// through Program.FormInvoke and ends there.
        /// </summary>
        public static void refreshConnState()
        {
            // Looked up each time rather than held in a field, which is what lets this method stay
            // static.
            MainForm mainForm = Program.GetWindow<MainForm>();
            Program.FormInvoke(mainForm, new Action(refreshConnState));
            if (mainForm.InvokeRequired) return;
            Program.ControlInvoke(mainForm.connectBtn, new Action(refreshConnState));
            Program.ControlInvoke(mainForm.MeasureBtn, new Action(refreshConnState));
            Program.ControlInvoke(mainForm.timeUPDBtn, new Action(refreshConnState));
            Program.ControlInvoke(mainForm.resetTerminalBtn, new Action(refreshConnState));
            Program.ControlInvoke(mainForm.setTerminalBtn, new Action(refreshConnState));
            // The port being open and the terminal answering are tested separately. If the port is
            // open but the terminal does not answer, the port is closed and the buttons keep their
            // previous state until the next call finds the port closed.
            if (HouseHeatingTerminal.Classes.serialComm.IsSerialConnected())
            {

                mainForm.connectionStatusLabel.Text = "Port opened";

                if (HouseHeatingTerminal.Classes.serialComm.IsTerminalConnected())
                {
                    mainForm.connectBtn.Text = "Disconnect";
                    mainForm.connectionStatusLabel.Text = "Connected";

                    mainForm.MeasureBtn.Enabled = true;
                    mainForm.timeUPDBtn.Enabled = true;
                    mainForm.resetTerminalBtn.Enabled = true;
                    mainForm.setTerminalBtn.Enabled = true;
                }
                else
                {
                    // Closes the port without going through the worker, so no status progress or
                    // log entry is produced for it.
                    HouseHeatingTerminal.Classes.serialComm.disconnectSerialPort();
                }

            }
            else
            {
                mainForm.connectBtn.Text = "Connect";
                // Resetting the caption also stops statusGetComplete from restarting the timer on
                // a late reply.
                mainForm.MeasureBtn.Text = "Measure";
                mainForm.connectionStatusLabel.Text = "Disconnected";

                mainForm.MeasureBtn.Enabled = false;
                mainForm.timeUPDBtn.Enabled = false;
                mainForm.resetTerminalBtn.Enabled = false;
                mainForm.logBtn.Enabled = false;
                mainForm.setTerminalBtn.Enabled = false;
            }
            // Every call ends here, whether it came from a finished connection worker or from a
            // refresh, and so tells the status dialog to finish.
            Program.GetWindow<StatusForm>().StatusForm_Finish();
        }

        /// <summary>
        /// Handles a measurement timeout reported by the serial layer by logging it, stopping the
        /// polling and disconnecting.
        /// </summary>
        public static void TimeoutOccured()
        {
            MainForm mainForm = Program.GetWindow<MainForm>();
            // Called on the timer's thread; the disconnect and its dialog must run on the UI thread.
            if (mainForm.InvokeRequired)
            {
                Program.FormInvoke(mainForm, new Action(TimeoutOccured));
                return;
            }
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                Log("Measurement Timeout.", w, LogType.TimeOut);
            }
            mainForm.ChangeStatusLabel("Measurement Timeout");
            // The timer is stopped before Disconnect, whose modal dialog blocks here, so no new
            // refresh starts while the port closes.
            mainForm.refreshTimer.Stop();
            mainForm.Disconnect();
            mainForm.Refresh();
        }

        /// <summary>
        /// Unlike TimeoutOccured, this one only logs and updates the label; measuring and the
        /// connection are left as they are.
        /// </summary>
        public static void NoAnswerTimeout()
        {
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                Log("Terminal not answering...", w, LogType.TimeOut);
            }
            MainForm mainForm = Program.GetWindow<MainForm>();
            mainForm.ChangeStatusLabel("Terminal not answering");
        }

        /// <summary>
        /// Lets code without a form reference put text in the status bar.
        /// </summary>
        public static void StatusMessage(string message)
        {
            MainForm mainForm = Program.GetWindow<MainForm>();
            mainForm.ChangeStatusLabel(message);
        }

        /// <summary>
        /// Each Set checkbox unlocks its value control for editing. The same tick removes that
        /// register from the refresh list, stops replies from overwriting the control and puts the
        /// value into the next SET message.
        /// </summary>
        private void setRoomTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            roomTempTextBox.Enabled = setRoomTempCheckBox.Checked;
        }

        private void setWaterOutTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            waterOutTempTextBox.Enabled = setWaterOutTempCheckBox.Checked;
        }

        private void setWaterReturnTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            waterReturnTempTextBox.Enabled = setWaterReturnTempCheckBox.Checked;
        }

        private void setHeaterValueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            heaterStatusCheckBox.Enabled = setHeaterStatusCheckBox.Checked;
        }

        private void setPumpStateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            pumpStatusCheckBox.Enabled = setPumpStateCheckBox.Checked;
        }

        /// <summary>
        /// Reads a value as measurementComplete shows it: in the current culture, with its unit
        /// suffix ("°C" or "%") trimmed off. Typed values without a unit read the same way.
        /// </summary>
        private static float ParseShownValue(string text)
        {
            // TrimEnd removes any trailing run of '°', 'C' and '%' in any order, so "21.50°C"
            // gives "21.50" and "45.20%" gives "45.20". The number is then parsed in the current
            // culture, so a comma separator shown by measurementComplete parses back. Text that is
            // not a number after trimming makes float.Parse throw FormatException.
            return float.Parse(text.TrimEnd('°', 'C', '%'), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds one message for every ticked Set box, in a fixed order, and sends it with a
        /// single SerSet call. Two-byte values take three bytes (address, then the two bytes from
        /// ConvertValueToMessage), and one-byte values and flags take two. At most 13 triples and 7
        /// pairs can be present, 53 bytes, which fits the 200-byte buffer and the byte-sized
        /// length.
        /// </summary>
        private void SetBtn_Click(object sender, EventArgs e)
        {
            byte[] message = new byte[200];
            int len = 0;

            if (setRoomTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.ROOM_TEMP;
                // ConvertValueToMessage is called once per byte with the same input, and only the
                // first two bytes of each result are sent.
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(roomTempTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(roomTempTextBox.Text))[1];
            }
            if (setWaterOutTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.WATER_OUT_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(waterOutTempTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(waterOutTempTextBox.Text))[1];
            }
            if (setWaterReturnTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.WATER_RETURN_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(waterReturnTempTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(waterReturnTempTextBox.Text))[1];
            }
            if (setAvgTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.AVG_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(avgTempTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(avgTempTextBox.Text))[1];
            }
            if (setOutTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.OUTDOOR_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(outTempTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(outTempTextBox.Text))[1];
            }
            if (setOutHumCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.OUTDOOR_HUM;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(outHumTextBox.Text))[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage(ParseShownValue(outHumTextBox.Text))[1];
            }

            if (setRegRoomDayTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.REGULATE_DAY_TEMP;
                // NumericUpDown.Value is a decimal and is cast to float for the same conversion
                // used by the text fields.
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomDayTemp.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomDayTemp.Value)[1];
            }
            if (setRegRoomNightTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.REGULATE_NIGHT_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomNightTemp.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomNightTemp.Value)[1];
            }
            if (setRegRoomTempHystCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.REGULATE_TEMP_HYST;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomTempHyst.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)regRoomTempHyst.Value)[1];
            }
            if (setWaterMaxTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.REGULATE_WATER_MAX_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)waterMaxTemp.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)waterMaxTemp.Value)[1];
            }
            if (setWaterDiffCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.REGULATE_WATER_DIFF;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)waterDiff.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)waterDiff.Value)[1];
            }
            if (setPumpDelayTimeCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.PUMP_DELAY_TIME;
                // Pump delay goes out as one byte; the control's 1–20 range keeps Convert.ToByte
                // inside a byte.
                message[len++] = Convert.ToByte(pumpDelayTime.Value);
            }

            if (setSystTypeCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.SYST_TYPE;
                if (gasSystTypeRadioButton.Checked == true)
                {
                    // Convert.ToByte(true) is 1 and false is 0. Gas as 1 matches
                    // statusGetComplete, where a true flag selects the Gas button.
                    message[len++] = Convert.ToByte(true);
                }
                else
                {
                    message[len++] = Convert.ToByte(false);
                }
            }
            if (setAutoSwOnTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.ON_AVG_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)autoSwOnTemp.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)autoSwOnTemp.Value)[1];
            }
            if (setAutoSwOffTempCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.OFF_AVG_TEMP;
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)autoSwOffTemp.Value)[0];
                message[len++] = HouseHeatingTerminal.Classes.serialComm.ConvertValueToMessage((float)autoSwOffTemp.Value)[1];
            }
            if (setHeaterStatusCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.HEATER;
                // The checkbox state itself is the value, so the heater is sent as 1 when ticked
                // and 0 when not.
                message[len++] = Convert.ToByte(heaterStatusCheckBox.Checked);
            }
            if (setPumpStateCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.PUMP;
                message[len++] = Convert.ToByte(pumpStatusCheckBox.Checked);
            }
            if (setAutoSwitchingEnableCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.AUTOSW;
                message[len++] = Convert.ToByte(autoSwitchingEnableCheckBox.Checked);
            }

            if (setDayStartCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.DAY_START_TIME;
                message[len++] = Convert.ToByte(dayStart.Value);
            }
            if (setDayEndCheckBox.Checked == true)
            {
                message[len++] = (byte)SCIRegAddress.DAY_END_TIME;
                message[len++] = Convert.ToByte(dayEnd.Value);
            }

            // With no Set box ticked, len stays 0 and nothing is sent.
            if (len > 0)
            {
                HouseHeatingTerminal.Classes.serialComm.SerSet((byte)len, message);
            }
        }

        private void logBtn_Click(object sender, EventArgs e)
        {
            logData();
        }

        /// <summary>
        /// Appends one DAT entry with the text of ten value boxes, units included, and the heater
        /// and pump flags as True or False. The outdoor values and the regulator settings are not
        /// included.
        /// </summary>
        public void logData()
        {
            using (StreamWriter w = File.AppendText(HouseHeatingTerminal.Properties.Settings.Default.logPath))
            {
                string message = "LM75_1: " + LM75_1TextBox.Text + "; " +
                    "LM75_2: " + LM75_2TextBox.Text + "; " +
                    "MCP9808_1: " + MCP9808_1TextBox.Text + "; " +
                    "MCP9808_2: " + MCP9808_2TextBox.Text + "; " +
                    "MCP9808_3: " + MCP9808_3TextBox.Text + "; " +
                    "HTU21D_TEMP: " + HTU21D_TEMPTextBox.Text + "; " +
                    "HTU21D_HUM: " + HTU21D_HUMTextBox.Text + "; " +
                    "RoomTemp: " + roomTempTextBox.Text + "; " +
                    "WaterOutTemp: " + waterOutTempTextBox.Text + "; " +
                    "WaterReturnTemp: " + waterReturnTempTextBox.Text + "; " +
                    "Heater: " + Convert.ToString(heaterStatusCheckBox.Checked) + "; " +
                    "Pump: " + Convert.ToString(pumpStatusCheckBox.Checked);
                Log(message, w, LogType.Data); 
            }
        }

        private void setRegRoomDayTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            regRoomDayTemp.Enabled = setRegRoomDayTempCheckBox.Checked;
        }

        private void setRegRoomNightTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            regRoomNightTemp.Enabled = setRegRoomNightTempCheckBox.Checked;
        }

        private void setRegRoomTempHystCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            regRoomTempHyst.Enabled = setRegRoomTempHystCheckBox.Checked;
        }

        private void setWaterMaxTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            waterMaxTemp.Enabled = setWaterMaxTempCheckBox.Checked;
        }

        /// <summary>
        /// System type has two radio buttons and no single control, so one tick enables both.
        /// </summary>
        private void setSystTypeCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            gasSystTypeRadioButton.Enabled = setSystTypeCheckBox.Checked;
            woodSystTypeRadioButton.Enabled = setSystTypeCheckBox.Checked;
        }

        private void setDayEndCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            dayEnd.Enabled = setDayEndCheckBox.Checked;
        }

        private void setDayStartCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            dayStart.Enabled = setDayStartCheckBox.Checked;
        }

        private void setAutoSwitchingEnableCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            autoSwitchingEnableCheckBox.Enabled = setAutoSwitchingEnableCheckBox.Checked;
        }

        private void setWaterDiffCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            waterDiff.Enabled = setWaterDiffCheckBox.Checked;
        }

        private void setAutoSwOnTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            autoSwOnTemp.Enabled = setAutoSwOnTempCheckBox.Checked;
        }

        private void setAutoSwOffTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            autoSwOffTemp.Enabled = setAutoSwOffTempCheckBox.Checked;
        }

        private void setAvgTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            avgTempTextBox.Enabled = setAvgTempCheckBox.Checked;
        }

        private void setOutTempCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            outTempTextBox.Enabled = setOutTempCheckBox.Checked;
        }

        private void setOutHumCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            outHumTextBox.Enabled = setOutHumCheckBox.Checked;
        }

        private void setPumpDelayTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            pumpDelayTime.Enabled = setPumpDelayTimeCheckBox.Checked;
        }
    }
}
