/*
 * Drives the program's serial receive handler through the fake terminal in Line, and checks the
 * frames it answers with and the window values it sets. Each test starts with Prepare and Connect
 * on the shared App, so the program is connected before the first frame arrives.
 */
using System.Linq;
using System.Windows.Forms;
using HouseHeatingTerminal.Classes;
using Xunit;

namespace HouseHeatingTerminal.Tests
{
    /// <summary>
    /// The receive handler's branches and the messages the serial jobs rest on.
    /// </summary>
    [Collection("App")]
    public class SerialRuleTests
    {
        private readonly App app;
        private readonly Line line;

        public SerialRuleTests(App app)
        {
            this.app = app;
            line = app.Line;
            app.Prepare();
            app.Connect();
        }

        [Fact]
        public void FramesWithABadXorAreDropped()
        {
            byte[] badHeader = Line.Frame(Line.Pc, Line.Terminal, SCITask.LOCK, SCIRegAddress.NA);
            // Byte 5 is the header XOR, so this LOCK fails its header check.
            badHeader[5] = 0xFF;
            byte[] badData = Line.Frame(Line.Pc, Line.Terminal, SCITask.ANS, SCIRegAddress.LM75_1, 30, 0);
            // Byte 8 is the XOR after the two data bytes, so this answer fails its data check.
            badData[8] = 0xFF;
            line.Send(badHeader.Concat(badData).ToArray());
            // A valid LOCK from address 0x05 follows. Its FORBIDDEN reply being the first frame
            // read shows that the two bad frames drew no answer.
            line.Send(Line.Frame(Line.Pc, 0x05, SCITask.LOCK, SCIRegAddress.NA));

            Assert.Equal(Line.Frame(0x05, Line.Pc, SCITask.FORBIDDEN, SCIRegAddress.NA), line.ReadFrame());
            Assert.True(serialComm.IsTerminalConnected());
            // The dropped answer carried 30.00°C, so the box must not show that value.
            Assert.NotEqual("30.00°C", app.Get(() => app.Find<TextBox>("LM75_1TextBox").Text));
        }

        [Fact]
        public void NackAndRtxResendTheLastFrame()
        {
            foreach (SCITask request in new[] { SCITask.NACK, SCITask.RTX })
            {
                // The program's last frame after Connect is expected to be RING, so either request
                // must bring it back; the ACK closes the exchange before the next pass.
                line.Reply(request, SCIRegAddress.NA);
                line.Expect(SCITask.RING, SCIRegAddress.NA);
                line.Reply(SCITask.ACK, SCIRegAddress.NA);
            }
        }

        [Fact]
        public void RequestsFromTheTerminalAndUnknownRegistersAreAnsweredWithErr()
        {
            // Requests coming from the terminal's side (GET, SERGET, SERSET and SET) are each
            // refused with ERR for their register.
            line.Reply(SCITask.GET, SCIRegAddress.LM75_1);
            line.Expect(SCITask.ERR, SCIRegAddress.LM75_1);
            line.Reply(SCITask.ACK, SCIRegAddress.LM75_1);

            line.Reply(SCITask.SERGET, SCIRegAddress.SERIALIZED, 4, 5);
            line.Expect(SCITask.ERR, SCIRegAddress.SERIALIZED);
            line.Reply(SCITask.ACK, SCIRegAddress.SERIALIZED);

            line.Reply(SCITask.SERSET, SCIRegAddress.SERIALIZED, 17, 20, 0);
            line.Expect(SCITask.ERR, SCIRegAddress.SERIALIZED);
            line.Reply(SCITask.ACK, SCIRegAddress.SERIALIZED);

            line.Reply(SCITask.SET, SCIRegAddress.REGULATE_DAY_TEMP, 20, 0);
            line.Expect(SCITask.ERR, SCIRegAddress.REGULATE_DAY_TEMP);

            // An unknown task code and an answer for unknown register 3 are refused the same way.
            line.Reply((SCITask)0x40, SCIRegAddress.NA);
            line.Expect(SCITask.ERR, SCIRegAddress.NA);
            line.Reply(SCITask.ACK, SCIRegAddress.NA);

            line.Reply(SCITask.ANS, (SCIRegAddress)3, 1, 2);
            line.Expect(SCITask.ERR, (SCIRegAddress)3);
            line.Reply(SCITask.ACK, (SCIRegAddress)3);
        }

        [Fact]
        public void SeransRecordsTakeTwoOrOneBytesAndAnUnknownIdStopsTheParse()
        {
            app.Do(() => app.Find<RadioButton>("gasSystTypeRadioButton").Checked = true);
            // LM75_2 takes two bytes (21, 5 gives 21.05°C) and DAY_END_TIME takes one (21). Id 3
            // is unknown, so the program sends ERR then ACK, and the trailing SYST_TYPE 0, which
            // would select wood, is never applied.
            line.Reply(SCITask.SERANS, SCIRegAddress.SERIALIZED,
                (byte)SCIRegAddress.LM75_2, 21, 5,
                (byte)SCIRegAddress.DAY_END_TIME, 21,
                3,
                (byte)SCIRegAddress.SYST_TYPE, 0);
            line.Expect(SCITask.ERR, SCIRegAddress.SERIALIZED);
            line.Expect(SCITask.ACK, SCIRegAddress.SERIALIZED);

            Assert.Equal("21.05°C", app.Get(() => app.Find<TextBox>("LM75_2TextBox").Text));
            Assert.Equal(21m, app.Get(() => app.Find<NumericUpDown>("dayEnd").Value));
            Assert.True(app.Get(() => app.Find<RadioButton>("gasSystTypeRadioButton").Checked));
        }

        [Fact]
        public void OnePolledRegisterGoesByGet()
        {
            // Captures every get and set box anywhere in the form so that the finally block can
            // restore them.
            var boxes = app.Get(() => AllControls(app.Form).OfType<CheckBox>().Where(box => box.Name.StartsWith("get") || box.Name.StartsWith("set")).ToList());
            var before = boxes.ToDictionary(box => box, box => box.Checked);
            // Clears every get box and leaves room temperature as the only register without a
            // ticked set box, so measuring polls just that register with a single GET.
            app.Do(() => boxes.ForEach(box => box.Checked = box.Name.StartsWith("set") && box.Name != "setRoomTempCheckBox"));
            try
            {
                app.Click("MeasureBtn");
                line.Expect(SCITask.GET, SCIRegAddress.ROOM_TEMP);
                // 21, 80 decodes to 21.80 and is shown with two decimals and °C.
                line.Reply(SCITask.ANS, SCIRegAddress.ROOM_TEMP, 21, 80);
                line.Expect(SCITask.ACK, SCIRegAddress.ROOM_TEMP);
                App.WaitFor(() => app.Get(() => app.Find<TextBox>("roomTempTextBox").Text) == "21.80°C", "the room temperature");
            }
            finally
            {
                app.Do(() => boxes.ForEach(box => box.Checked = before[box]));
            }
        }

        [Fact]
        public void SetSendsEveryTickedValueInTheButtonsOrder()
        {
            string[] ticked = { "setOutTempCheckBox", "setPumpDelayTimeCheckBox", "setSystTypeCheckBox", "setHeaterStatusCheckBox" };
            app.Do(() =>
            {
                foreach (string box in ticked)
                    app.Find<CheckBox>(box).Checked = true;
                app.Find<TextBox>("outTempTextBox").Text = "-2.50°C";
                app.Find<NumericUpDown>("pumpDelayTime").Value = 7;
                app.Find<RadioButton>("woodSystTypeRadioButton").Checked = true;
                app.Find<CheckBox>("heaterStatusCheckBox").Checked = false;
            });
            try
            {
                app.Click("setTerminalBtn");
                // -2.50°C travels as 254, 206; pump delay 7 takes one byte; wood is system type 0,
                // and the unticked heater is 0. Each record is the register id followed by its
                // value, in the button's order.
                line.Expect(SCITask.SERSET, SCIRegAddress.SERIALIZED,
                    (byte)SCIRegAddress.OUTDOOR_TEMP, 254, 206,
                    (byte)SCIRegAddress.PUMP_DELAY_TIME, 7,
                    (byte)SCIRegAddress.SYST_TYPE, 0,
                    (byte)SCIRegAddress.HEATER, 0);
                line.Reply(SCITask.ACK, SCIRegAddress.SERIALIZED);
            }
            finally
            {
                app.Do(() =>
                {
                    foreach (string box in ticked)
                        app.Find<CheckBox>(box).Checked = false;
                });
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            // Depth-first: each control comes first, then all of its descendants.
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));
        }
    }
}
