/*
 * Checks the program's pure rules (value encoding, device-address parsing and log tags), then, in
 * FormRuleTests, how the main window treats incoming values. The form tests belong to the App
 * collection, so they share one App instance, and each starts with Prepare.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HouseHeatingTerminal.Classes;
using Xunit;

namespace HouseHeatingTerminal.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Both bytes read as signed: {254, 206} is -2 and -50 hundredths, giving -2.5; {255, 181}
        /// is -1 and -0.75; {0, 206} gives -0.5, where the sign rides on the second byte because
        /// the whole part is zero.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 22, 50 }, 22.5f)]
        [InlineData(new byte[] { 254, 206 }, -2.5f)]
        [InlineData(new byte[] { 255, 181 }, -1.75f)]
        [InlineData(new byte[] { 0, 206 }, -0.5f)]
        public void ValuesTravelAsWholePartAndSignedHundredths(byte[] message, float value)
        {
            Assert.Equal(value, serialComm.ConvertDataToValue(message), 3);
            Assert.Equal(message, serialComm.ConvertValueToMessage(value));
            // A second byte of 46 adds 0.46, so hundredths hold whether or not the value is a
            // multiple of ten.
            Assert.Equal(22.46f, serialComm.ConvertDataToValue(new byte[] { 22, 46 }), 3);
        }

        [Fact]
        public void HexValidatorTakesOneHexByteAfterThePrefix()
        {
            // The prefix is accepted in either case, with a space before the digits; 0x100 is
            // refused as more than one byte, and 1F00 for lacking the prefix.
            Assert.NotNull(HexValidator.Parse("0x1F"));
            Assert.NotNull(HexValidator.Parse("0X 0a"));
            Assert.Contains("0xZ1 is not a valid device address", Assert.Throws<ArgumentException>(() => HexValidator.Parse("0xz1")).Message);
            Assert.Contains("1F00 is not a valid device address", Assert.Throws<ArgumentException>(() => HexValidator.Parse("1F00")).Message);
            foreach (string bad in new[] { "0x100", "zz", "0x", "" })
                Assert.Throws<ArgumentException>(() => HexValidator.Parse(bad));
        }

        [Fact]
        public void LogWritesATagPerType()
        {
            // Each log type has a three-letter tag; an entry starts on a new line and ends with ':
            // ' and the text, and what lies between the tag and the text is not checked.
            var tags = new[] { Tuple.Create(LogType.Log, "LOG"), Tuple.Create(LogType.Error, "ERR"), Tuple.Create(LogType.IO_Error, "IOE"), Tuple.Create(LogType.Data, "DAT"), Tuple.Create(LogType.TimeOut, "TOU") };
            foreach (var tag in tags)
            {
                var writer = new StringWriter();
                MainForm.Log("message", writer, tag.Item1);
                Assert.StartsWith("\r\n" + tag.Item2 + ": ", writer.ToString());
                Assert.EndsWith(": message", writer.ToString());
            }
        }
    }

    /// <summary>
    /// What measurementComplete, statusGetComplete and refreshConnState let through to the window.
    /// </summary>
    [Collection("App")]
    public class FormRuleTests
    {
        private readonly App app;

        public FormRuleTests(App app)
        {
            this.app = app;
            // Prepare runs before every test, because all tests in the collection share this
            // fixture.
            app.Prepare();
        }

        [Fact]
        public void RegulatorValuesAreClampedToTheirBox()
        {
            var day = app.Find<NumericUpDown>("regRoomDayTemp");
            // {31, 50} decodes to 31.5, above the box's maximum, and lands at 30; {3, 0} is 3.0
            // and lands at the minimum 5.
            app.Do(() => app.Form.measurementComplete(new byte[] { 31, 50 }, SCIRegAddress.REGULATE_DAY_TEMP));
            Assert.Equal(30m, app.Get(() => day.Value));
            app.Do(() => app.Form.measurementComplete(new byte[] { 3, 0 }, SCIRegAddress.REGULATE_DAY_TEMP));
            Assert.Equal(5m, app.Get(() => day.Value));
        }

        [Fact]
        public async System.Threading.Tasks.Task RefreshConnStateFromAnotherThreadRunsOnceOnTheUiThread()
        {
            // Begin shows the modal StatusForm without waiting for it to close; Task.Run then
            // calls refreshConnState off the UI thread, and after the await the dialog must be
            // closed and the status must read Disconnected.
            app.Begin(() => new StatusForm(ConnectionStatus.Connecting).ShowDialog());
            app.WaitForForm(form => form is StatusForm, "the status dialog");
            await System.Threading.Tasks.Task.Run(() => MainForm.refreshConnState());
            Assert.True(app.StatusDialogClosed);
            Assert.Equal("Disconnected", app.Status);
        }

        [Fact]
        public void ATickedSetBoxKeepsItsValue()
        {
            string[] boxes = { "setRoomTempCheckBox", "setRegRoomNightTempCheckBox", "setPumpDelayTimeCheckBox", "setSystTypeCheckBox", "setPumpStateCheckBox" };
            app.Do(() =>
            {
                app.Find<TextBox>("roomTempTextBox").Text = "19";
                app.Find<NumericUpDown>("regRoomNightTemp").Value = 18;
                app.Find<NumericUpDown>("pumpDelayTime").Value = 5;
                app.Find<RadioButton>("gasSystTypeRadioButton").Checked = true;
                app.Find<CheckBox>("pumpStatusCheckBox").Checked = false;
                foreach (string box in boxes)
                    app.Find<CheckBox>(box).Checked = true;

                // Each incoming value differs from what its box shows: 25 against 19 and 18, 9
                // against 5, system type 0 against gas, and pump 1 against unticked. Any overwrite
                // would therefore fail an assertion below.
                app.Form.measurementComplete(new byte[] { 25, 0 }, SCIRegAddress.ROOM_TEMP);
                app.Form.measurementComplete(new byte[] { 25, 0 }, SCIRegAddress.REGULATE_NIGHT_TEMP);
                app.Form.measurementComplete(new byte[] { 9 }, SCIRegAddress.PUMP_DELAY_TIME);
                app.Form.statusGetComplete(new byte[] { 0 }, SCIRegAddress.SYST_TYPE);
                app.Form.statusGetComplete(new byte[] { 1 }, SCIRegAddress.PUMP);
                app.RefreshTimer.Stop();

                Assert.Equal("19", app.Find<TextBox>("roomTempTextBox").Text);
                Assert.Equal(18m, app.Find<NumericUpDown>("regRoomNightTemp").Value);
                Assert.Equal(5m, app.Find<NumericUpDown>("pumpDelayTime").Value);
                Assert.True(app.Find<RadioButton>("gasSystTypeRadioButton").Checked);
                Assert.False(app.Find<CheckBox>("pumpStatusCheckBox").Checked);
                // Unticks the set boxes so that later tests in the collection start with them
                // clear.
                foreach (string box in boxes)
                    app.Find<CheckBox>(box).Checked = false;
            });
        }
    }
}
