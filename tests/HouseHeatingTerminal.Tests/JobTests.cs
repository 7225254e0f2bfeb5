/*
 * Drives each job of the program end to end through the shared App window. xUnit builds a new
 * test-class instance with the collection's App for every test, and the constructor's Prepare
 * gives each test stopped polling, the test settings and a closed port. A test presses buttons or
 * menu items on the UI thread, then plays the terminal on Line: ReadFrame or Expect checks what
 * the program sent, and Reply or Send answers it. Afterwards the test checks the window, the
 * settings and the log file. Some tests open a second MainForm to see start and close behaviour
 * over the same settings and line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HouseHeatingTerminal.Classes;
using HouseHeatingTerminal.Properties;
using Xunit;

namespace HouseHeatingTerminal.Tests
{
    /// <summary>
    /// One test a job (shared/NOTES.md), driven through the window's controls.
    /// </summary>
    [Collection("App")]
    public class JobTests
    {
        private readonly App app;
        private readonly Line line;

        public JobTests(App app)
        {
            this.app = app;
            line = app.Line;
            // Runs before every test, because each test gets a new instance.
            app.Prepare();
        }

        [Fact]
        public void Start_FirstRunOpensSettingsFirstAndLogsBesideTheProgram()
        {
            // Only the second window sees firstRun as true; the next Prepare sets it back to
            // false.
            Settings.Default.firstRun = true;
            MainForm second = null;
            // Begin, because the Settings dialog that the new window opens is modal and would
            // block Invoke.
            app.Begin(() => { second = new MainForm(); second.Show(); });
            Form settings = app.WaitForForm(form => form is SettingsForm, "the Settings dialog");
            // Even after Cancel, the test expects logPath beside the program and firstRun cleared.
            app.Begin(() => App.Find<Button>(settings, "cancelBtn").PerformClick());

            // Built with a backslash, so this expectation holds for Windows paths.
            string besideProgram = Application.StartupPath + "\\HeatingLog.log";
            App.WaitFor(() => File.Exists(besideProgram) && App.ReadShared(besideProgram).EndsWith("Application started."), "the start entry");
            Assert.Equal(besideProgram, Settings.Default.logPath);
            Assert.False(Settings.Default.firstRun);
            app.Do(() => second.Close());
        }

        [Fact]
        public void Start_WithAutoConnectConnectsAtStart()
        {
            // serialComm is reached through its type, so the connection the second window makes at
            // start is the one app.Disconnect later sees and ends.
            Settings.Default.autoConnect = true;
            MainForm second = null;
            app.Begin(() => { second = new MainForm(); second.Show(); });
            line.Expect(SCITask.RING, SCIRegAddress.NA);
            line.Reply(SCITask.ACK, SCIRegAddress.NA);

            App.WaitFor(() => app.Log.EndsWith("Application started."), "the start entry");
            Assert.Contains("Connected to terminal.", app.Log);
            app.Disconnect();
            app.Do(() => second.Close());
        }

        [Fact]
        public void Settings_SaveStoresTheDialogAndConnects()
        {
            // Cleared so that the saved value can only come from the dialog's choice.
            Settings.Default.SerialPort = "";
            var menu = app.Find<MenuStrip>("mainMenuStrip");
            app.Begin(() => ((ToolStripMenuItem)menu.Items["systemToolStripMenuItem"]).DropDownItems["settingsToolStripMenuItem"].PerformClick());
            Form dialog = app.WaitForForm(form => form is SettingsForm, "the Settings dialog");
            app.Do(() =>
            {
                // SelectedItem only takes an item already in the list, so the port list is
                // refreshed before Line.ProgramSide is chosen.
                App.Find<Button>(dialog, "serialPortComboBoxRefreshBtn").PerformClick();
                App.Find<ComboBox>(dialog, "serialPortComboBox").SelectedItem = line.ProgramSide;
                App.Find<ComboBox>(dialog, "serialPortBitsPerSecondComboBox").SelectedItem = "19200";
                App.Find<NumericUpDown>(dialog, "refreshIntervalNumericUpDown").Value = 10;
            });
            // Saving starts a connection with its modal status dialog, hence Begin.
            app.Begin(() => App.Find<Button>(dialog, "saveBtn").PerformClick());

            line.Expect(SCITask.RING, SCIRegAddress.NA);
            line.Reply(SCITask.ACK, SCIRegAddress.NA);
            app.WaitForState("Connected");
            Assert.Equal(line.ProgramSide, Settings.Default.SerialPort);
            Assert.Equal("19200", Settings.Default.BaudRate);
            // The dialog's 10 becomes a timer interval of 10000 ms.
            Assert.Equal(10000, app.Get(() => app.RefreshTimer.Interval));
        }

        [Fact]
        public void Settings_ABadAddressWarnsAndIsNotSaved()
        {
            // Shown without being modal, on the UI thread, so the test can inspect the dialog
            // after the refused save.
            SettingsForm dialog = null;
            app.Do(() =>
            {
                dialog = new SettingsForm();
                dialog.Show();
                // After this value is refused, the test expects a "Not valid input" tooltip, no
                // DialogResult, and terminalAddress still at its test value 0x01.
                App.Find<Control>(dialog, "terminalAddressMaskedTextBox").Text = "1F00";
                App.Find<Button>(dialog, "saveBtn").PerformClick();
            });
            Assert.Equal("Not valid input", App.Private<ToolTip>(dialog, "toolTip").ToolTipTitle);
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.Equal("0x01", Settings.Default.terminalAddress);
            app.Do(() => dialog.Close());
        }

        [Fact]
        public void Connect_WithoutAnAnswerGivesTheErrorState()
        {
            // The RING is read but never answered; the port must end up closed with an IOE entry
            // logged and MeasureBtn disabled.
            Settings.Default.timeoutInterval = 5000;
            app.Click("connectBtn");
            line.Expect(SCITask.RING, SCIRegAddress.NA);
            App.WaitFor(() => !serialComm.IsSerialConnected() && app.StatusDialogClosed, "the closed port");
            Assert.Matches(@"IOE: [^\r]*: COM Port not found on this computer\.$", app.Log);
            Assert.False(app.Get(() => app.Find<Button>("MeasureBtn").Enabled));
        }

        [Fact]
        public void Connect_RingsShowsConnectedAndSendsTheClock()
        {
            Settings.Default.updTimeAtConn = true;
            app.Click("connectBtn");
            // A RING frame is dst 0x01, src 0x02, task 0, register 0, count 0, then the XOR of
            // those five: 0x01^0x02 = 0x03.
            Assert.Equal(new byte[] { 0x01, 0x02, 0x00, 0x00, 0x00, 0x03 }, line.ReadFrame());
            line.Reply(SCITask.ACK, SCIRegAddress.NA);

            byte[] clock = line.ReadFrame();
            // With updTimeAtConn set, a SET CLOCK frame carrying 7 data bytes follows the RING.
            Assert.Equal(new byte[] { 0x01, 0x02, (byte)SCITask.SET, (byte)SCIRegAddress.CLOCK, 7 }, clock.Take(5));
            line.Reply(SCITask.ACK, SCIRegAddress.CLOCK);
            app.WaitForState("Connected");
            Assert.True(app.Get(() => app.Find<Button>("MeasureBtn").Enabled && app.Find<Button>("setTerminalBtn").Enabled));
            Assert.Equal("Disconnect", app.Get(() => app.Find<Button>("connectBtn").Text));
            // LOG: is the tag the log writes for plain entries.
            Assert.Contains("LOG: ", app.Log);
            Assert.Contains("Connecting to terminal...", app.Log);
            Assert.Contains("Connected to terminal.", app.Log);
        }

        [Fact]
        public void Disconnect_SendsLockAndDisablesTheButtons()
        {
            app.Connect();
            app.Click("connectBtn");
            // A LOCK frame is task 8, and its XOR is 0x01^0x02^0x08 = 0x0B.
            Assert.Equal(new byte[] { 0x01, 0x02, 0x08, 0x00, 0x00, 0x0B }, line.ReadFrame());
            app.WaitForState("Disconnected");
            Assert.False(serialComm.IsSerialConnected());
            Assert.False(app.Get(() => app.Find<Button>("MeasureBtn").Enabled || app.Find<Button>("resetTerminalBtn").Enabled));
            Assert.EndsWith("Disconnected from terminal.", app.Log);
        }

        [Fact]
        public void Measure_PollsBySergetAndShowsTheReadings()
        {
            app.Connect();
            app.Click("MeasureBtn");
            // Pins the program's request order: 4 and 5, then 7 to 21 (6 is not asked for), then
            // 30, then 22 to 29.
            line.Expect(SCITask.SERGET, SCIRegAddress.SERIALIZED, 4, 5, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 30, 22, 23, 24, 25, 26, 27, 28, 29);
            Assert.Equal("Stop", app.Get(() => app.Find<Button>("MeasureBtn").Text));
            app.Click("MeasureBtn");
            // Polling is stopped before the SERANS reply arrives.
            App.WaitFor(() => app.Log.EndsWith("Measuring stopped."), "the stop entry");

            // The reply to the poll pending at the stop still shows, and polling stays stopped.
            line.Reply(SCITask.SERANS, SCIRegAddress.SERIALIZED,
                (byte)SCIRegAddress.HTU21D_TEMP, 22, 46,
                (byte)SCIRegAddress.OUTDOOR_HUM, 45, 0,
                (byte)SCIRegAddress.REGULATE_DAY_TEMP, 21, 50,
                (byte)SCIRegAddress.SYST_TYPE, 0,
                (byte)SCIRegAddress.HEATER, 1);
            // The program acknowledges a SERANS with ACK on SERIALIZED.
            line.Expect(SCITask.ACK, SCIRegAddress.SERIALIZED);

            // The display updates after the reply is handled, so the test waits for the heater box
            // before checking the rest.
            App.WaitFor(() => app.Get(() => app.Find<CheckBox>("heaterStatusCheckBox").Checked), "the heater state");
            // Two-byte values are whole part and hundredths: 22, 46 shows as 22.46°C, 45, 0 as
            // 45.00%, and 21, 50 as 21.5.
            Assert.Equal("22.46°C", app.Get(() => app.Find<TextBox>("HTU21D_TEMPTextBox").Text));
            Assert.Equal("45.00%", app.Get(() => app.Find<TextBox>("outHumTextBox").Text));
            Assert.Equal(21.5m, app.Get(() => app.Find<NumericUpDown>("regRoomDayTemp").Value));
            // A SYST_TYPE of 0 selects the wood system type.
            Assert.True(app.Get(() => app.Find<RadioButton>("woodSystTypeRadioButton").Checked));
            // The pending reply does not restart polling.
            Assert.False(app.Get(() => app.RefreshTimer.Enabled));
        }

        [Fact]
        public void Set_SendsTheTickedValueInOneSerset()
        {
            app.Connect();
            app.Do(() =>
            {
                // Only ticked values go into the SERSET; 22.5 travels as 22, 50.
                app.Find<CheckBox>("setRegRoomDayTempCheckBox").Checked = true;
                app.Find<NumericUpDown>("regRoomDayTemp").Value = 22.5m;
            });
            app.Click("setTerminalBtn");
            // The frame holds just register 17 (REGULATE_DAY_TEMP) and its two bytes.
            line.Expect(SCITask.SERSET, SCIRegAddress.SERIALIZED, (byte)SCIRegAddress.REGULATE_DAY_TEMP, 22, 50);
            line.Reply(SCITask.ACK, SCIRegAddress.SERIALIZED);
            // Unticked again, because the next test uses the same window.
            app.Do(() => app.Find<CheckBox>("setRegRoomDayTempCheckBox").Checked = false);
        }

        [Fact]
        public void UpdateTime_SendsThePcClock()
        {
            app.Connect();
            // Only year minus 2000, month, day, weekday and hour are compared later, so minutes
            // and seconds may move between here and the send.
            DateTime now = DateTime.Now;
            app.Click("timeUPDBtn");
            byte[] frame = line.ReadFrame();
            line.Reply(SCITask.ACK, SCIRegAddress.CLOCK);

            // DayOfWeek counts Sunday as 0, but the frame carries Sunday as 7; Monday to Saturday
            // stay 1 to 6.
            byte weekday = now.DayOfWeek == DayOfWeek.Sunday ? (byte)7 : (byte)now.DayOfWeek;
            byte[] date = { (byte)(now.Year - 2000), (byte)now.Month, (byte)now.Day, weekday, (byte)now.Hour };
            // The frame is rebuilt from its own seven data bytes, which checks the header and both
            // XOR bytes.
            Assert.Equal(Line.Frame(Line.Terminal, Line.Pc, SCITask.SET, SCIRegAddress.CLOCK, frame.Skip(6).Take(7).ToArray()), frame);
            Assert.Equal(date, frame.Skip(6).Take(5));
        }

        [Fact]
        public void Reset_AsksThenSendsRstAndDisconnects()
        {
            app.Connect();
            app.Click("resetTerminalBtn");
            Form question = app.WaitForForm(form => form.Text == "Reset warning", "the reset question");
            // The button text may carry an accelerator "&", so it is stripped before comparing
            // with "Yes".
            app.Begin(() => question.Controls.OfType<Button>().Single(button => button.Text.Replace("&", "") == "Yes").PerformClick());

            // An RST frame is task 7, and its XOR is 0x01^0x02^0x07 = 0x04.
            Assert.Equal(new byte[] { 0x01, 0x02, 0x07, 0x00, 0x00, 0x04 }, line.ReadFrame());
            line.Reply(SCITask.ACK, SCIRegAddress.NA);
            // After the terminal acknowledges the reset, the program sends LOCK and ends
            // disconnected.
            line.Expect(SCITask.LOCK, SCIRegAddress.NA);
            app.WaitForState("Disconnected");
        }

        [Fact]
        public void LogData_AppendsTheShownReadings()
        {
            app.Do(() =>
            {
                app.Find<TextBox>("LM75_1TextBox").Text = "22.50°C";
                app.Find<CheckBox>("heaterStatusCheckBox").Checked = true;
                // logData is called directly on the UI thread, not through a control.
                app.Form.logData();
            });
            // The log does not end with a line break, so the piece after the last '\n' is the
            // whole new entry.
            string entry = app.Log.Split('\n').Last();
            Assert.StartsWith("DAT: ", entry);
            Assert.Contains(": LM75_1: 22.50°C; LM75_2: ", entry);
            // The entry lists each name and its shown text, separated by "; ", ending with the two
            // check box states.
            Assert.EndsWith("Heater: True; Pump: False", entry);
        }

        [Fact]
        public void Timeout_ResendsOnceThenGivesUpAndDisconnects()
        {
            app.Connect();
            app.Click("timeUPDBtn");
            byte[] clock = line.ReadFrame();
            // With no answer to the first clock frame, the program sends the identical frame once
            // more; the reply comes only after that resend.
            Assert.Equal(clock, line.ReadFrame());
            line.Reply(SCITask.ACK, SCIRegAddress.CLOCK);

            // The next request gets its own resend.
            app.Click("MeasureBtn");
            byte[] poll = line.ReadFrame();
            // This poll is resent once as well. With no reply after the resend, the program gives
            // up, sends LOCK and disconnects.
            Assert.Equal(poll, line.ReadFrame());
            line.Expect(SCITask.LOCK, SCIRegAddress.NA);
            app.WaitForState("Disconnected");

            // Log entries are separated by \r\n: the timeout entry for the unanswered terminal
            // comes first, then the one for the measurement.
            Assert.Matches(@"TOU: [^\r]*: Terminal not answering\.\.\.\r\nTOU: [^\r]*: Measurement Timeout\.", app.Log);
            Assert.EndsWith("Disconnected from terminal.", app.Log);
            Assert.False(app.Get(() => app.RefreshTimer.Enabled));
            // Connecting again checks that giving up left the port usable.
            app.Connect();
        }

        [Fact]
        public void Close_DisconnectsSavesThePositionAndLogs()
        {
            MainForm second = null;
            // The Left of 123 set here is what the test later expects to find in windowPosX after
            // closing.
            app.Do(() => { second = new MainForm(); second.Show(); second.Left = 123; });
            app.Connect();
            // Closing a connected window disconnects with a modal status dialog, hence Begin.
            app.Begin(() => second.Close());
            line.Expect(SCITask.LOCK, SCIRegAddress.NA);
            App.WaitFor(() => app.Log.EndsWith("Application closed."), "the closing entry");
            Assert.Equal(123, Settings.Default.windowPosX);
            Assert.False(serialComm.IsSerialConnected());
        }

        [Fact]
        public void TerminalMessages_RingConnectsAndLockOrRstDisconnect()
        {
            app.Connect();
            // A LOCK from another source, 0x05, while the terminal is connected gets FORBIDDEN
            // back and leaves the connection up.
            line.Send(Line.Frame(Line.Pc, 0x05, SCITask.LOCK, SCIRegAddress.NA));
            Assert.Equal(Line.Frame(0x05, Line.Pc, SCITask.FORBIDDEN, SCIRegAddress.NA), line.ReadFrame());
            Assert.True(serialComm.IsTerminalConnected());

            // From the terminal itself, LOCK and RST are each answered with DISCONN and end the
            // terminal's connection, while RING is answered with ACK and connects it again.
            line.Reply(SCITask.LOCK, SCIRegAddress.NA);
            line.Expect(SCITask.DISCONN, SCIRegAddress.NA);
            App.WaitFor(() => !serialComm.IsTerminalConnected(), "the terminal's disconnection");

            line.Reply(SCITask.RING, SCIRegAddress.NA);
            line.Expect(SCITask.ACK, SCIRegAddress.NA);
            App.WaitFor(serialComm.IsTerminalConnected, "the terminal's connection");

            line.Reply(SCITask.RST, SCIRegAddress.NA);
            line.Expect(SCITask.DISCONN, SCIRegAddress.NA);
            App.WaitFor(() => !serialComm.IsTerminalConnected(), "the terminal's disconnection");
        }
    }
}
