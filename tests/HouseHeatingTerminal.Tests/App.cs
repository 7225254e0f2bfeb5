/*
 * Gives the xUnit tests one shared running copy of the program's main window. The App fixture,
 * bound to the "App" collection, sets the user settings to test values, starts MainForm with its
 * own message loop on an STA thread, and waits until the window is shown. Tests then reach
 * controls by name and private fields by reflection, and run work on the UI thread with Invoke
 * (Do, Get) or BeginInvoke (Begin, Click). Prepare resets the window between tests. Connect and
 * Disconnect play the terminal's part of the handshake on Line.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HouseHeatingTerminal.Classes;
using HouseHeatingTerminal.Properties;
using Xunit;

namespace HouseHeatingTerminal.Tests
{
    /// <summary>
    /// The name matches [Collection("App")] on the test classes, so xUnit builds one App for all of
    /// them and runs their tests one at a time rather than in parallel.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<App>
    {
    }

    /// <summary>
    /// The program's main window on a UI thread of its own, as Program.Main runs it, with its port
    /// on a Line the tests play the terminal on.
    /// </summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so UseTestSettings can already point
        /// SerialPort at Line.ProgramSide and logPath at LogPath.
        /// </summary>
        public readonly Line Line = new Line();
        /// <summary>
        /// GetTempFileName creates an empty file here; Dispose deletes it.
        /// </summary>
        public readonly string LogPath = Path.GetTempFileName();
        public MainForm Form { get; private set; }

        /// <summary>
        /// The constructor returns only after Shown has fired, so the window's handle exists before
        /// any test calls Invoke on it.
        /// </summary>
        public App()
        {
            UseTestSettings();
            var shown = new ManualResetEventSlim();
            var ui = new Thread(() =>
            {
                Form = new MainForm();
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            });
            // Windows Forms expects an STA thread, and a background thread lets the test process
            // end while the window is still open.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.Wait(30000), "The main window did not show.");
        }

        public string Status
        {
            // Controls are read on the UI thread through Get, never directly from the test thread.
            get { return Get(() => Find<StatusStrip>("statusStrip").Items["connectionStatusLabel"].Text); }
        }

        public bool StatusDialogClosed
        {
            // OpenForms gives null for a Name with no open form, so this is true once no form
            // named "StatusForm" is open.
            get { return Get(() => Application.OpenForms["StatusForm"]) == null; }
        }

        public string Log
        {
            // Follows whatever logPath the settings hold at the moment, which a test may change.
            get { return ReadShared(Settings.Default.logPath); }
        }

        /// <summary>
        /// Read with write sharing, so the program's own append never finds the file locked.
        /// </summary>
        public static string ReadShared(string path)
        {
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(stream).ReadToEnd();
        }

        public System.Windows.Forms.Timer RefreshTimer
        {
            // MainForm keeps this timer in a private field, so it is read by reflection.
            get { return Private<System.Windows.Forms.Timer>(Form, "refreshTimer"); }
        }

        /// <summary>
        /// Polls every 20 ms and throws after about 10 s. The condition runs on the test thread, so
        /// anything it reads from the window must go through Get.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 10000)
                    throw new TimeoutException("Waited in vain for " + what + ".");
                Thread.Sleep(20);
            }
        }

        public static T Private<T>(object owner, string field)
        {
            // A misspelt field name makes GetField return null, which surfaces here as a
            // NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too. Single throws when no control, or more than one, has
            // that name.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public T Find<T>(string name) where T : Control
        {
            return Find<T>(Form, name);
        }

        public void Do(Action action)
        {
            // Blocks until the action has run on the UI thread, and rethrows its exception in the
            // test. An action that opens a modal dialog would block here, which is what Begin is
            // for.
            Form.Invoke(action);
        }

        public T Get<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        /// <summary>
        /// Runs on the UI thread without waiting, for what opens a modal dialog.
        /// </summary>
        public void Begin(Action action)
        {
            Form.BeginInvoke(action);
        }

        public void Click(string button)
        {
            // Begin, because a button may open a modal dialog while the test has to go on and
            // answer on the line.
            Begin(() => Find<Button>(button).PerformClick());
        }

        public Form WaitForForm(Func<Form, bool> which, string what)
        {
            Form found = null;
            // OpenForms is enumerated on the UI thread; the lambda keeps the match in found for
            // the caller.
            WaitFor(() => (found = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(which))) != null, what);
            return found;
        }

        public void WaitForState(string status)
        {
            // Requires both the label text and a closed status dialog, so the next step never
            // meets the modal dialog still open.
            WaitFor(() => Status == status && StatusDialogClosed, "the state " + status);
        }

        /// <summary>
        /// Each test starts from here: no polling, the test settings, the port closed.
        /// </summary>
        public void Prepare()
        {
            // The timer is stopped first so that no poll from the previous test goes out while the
            // state is being reset.
            Do(() => RefreshTimer.Stop());
            UseTestSettings();
            if (serialComm.IsSerialConnected())
                Disconnect();
            // Drain comes after any disconnection, so it follows the LOCK that Disconnect may have
            // sent.
            Line.Drain();
        }

        public void Connect()
        {
            Click("connectBtn");
            // The program's first frame is RING with no register; an ACK reply completes the
            // connection.
            Line.Expect(SCITask.RING, SCIRegAddress.NA);
            Line.Reply(SCITask.ACK, SCIRegAddress.NA);
            WaitForState("Connected");
        }

        public void Disconnect()
        {
            // Read before the click, because the click changes it; LOCK is expected only when the
            // terminal was connected.
            bool terminalConnected = serialComm.IsTerminalConnected();
            Click("connectBtn");
            if (terminalConnected)
                Line.Expect(SCITask.LOCK, SCIRegAddress.NA);
            WaitFor(() => !serialComm.IsSerialConnected() && StatusDialogClosed, "the disconnection");
        }

        public void Dispose()
        {
            Line.Dispose();
            File.Delete(LogPath);
        }

        /// <summary>
        /// Settings.Save is not called here, so these values live only in memory for the test run.
        /// </summary>
        private void UseTestSettings()
        {
            var settings = Settings.Default;
            settings.firstRun = false;
            settings.autoConnect = false;
            settings.updTimeAtConn = false;
            settings.logPath = LogPath;
            settings.SerialPort = Line.ProgramSide;
            settings.BaudRate = "9600";
            settings.terminalAddress = "0x01";
            settings.localAddress = "0x02";
            settings.refreshInterval = 100;
            settings.timeoutInterval = 1000;
        }
    }
}
