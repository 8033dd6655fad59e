/*
 * Tests of the Simulation view that drive it the way a user would: turn on simulation mode, type a
 * current, and press a button on the view's button bar. They then check the simulated device's
 * values, its write log and the view itself. Each test creates its own connected Dtm and disposes
 * it, which also disposes the forms it opened.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>Simulating the output current.</summary>
    public class SimulationTests
    {
        /// <summary>
        /// Clicks the check box before typing, then presses the third bar button (Press counts from
        /// 1), which writes the value and leaves the view open.
        /// </summary>
        private static void SimulateOn(Dtm dtm, Control view, string current)
        {
            dtm.Click(Dtm.Field<CheckBox>(view, "chkSimulationMode"));
            dtm.Type(Dtm.Field<DTGLabelTextUnit>(view, "txtCurrentOutput1"), current);
            dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);
        }

        [Fact]
        public void ApplyFixesTheOutputAndEndingSimulationReleasesIt()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Simulation");
                SimulateOn(dtm, view, "12.5");
                // After a write, the device and the DTM item both hold the typed value, and the
                // second box shows it with two decimals.
                Assert.Equal(12.5, dtm.Device["fixedOutputValue"]);
                Assert.Equal(12.5, dtm["actualOutputValue"]);
                Assert.Equal("12.50", Dtm.Inner<TextBox>(Dtm.Field<DTGLabelTextUnit>(view, "txtCurrentOutput2")).Text);

                CheckBox simulation = Dtm.Field<CheckBox>(view, "chkSimulationMode");
                // A second click turns simulation off: the device's fixed value goes back to 0.0,
                // and the cyclic read no longer gives 12.5.
                dtm.Click(simulation);
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);
                Assert.NotEqual(12.5, dtm["actualOutputValue"]);
            }
        }

        [Fact]
        public void OkWritesTheTypedCurrentAndThenClosesTheView()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Simulation");
                dtm.Click(Dtm.Field<CheckBox>(view, "chkSimulationMode"));
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(view, "txtCurrentOutput1"), "9.5");
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 1);
                // The device log is keyed by command name, so this finds the write that carried
                // 9.5.
                Assert.Contains(dtm.Device.Log, l => l.Key == "fixed_Output_value_Write" && 9.5.Equals(l.Value["fixedOutputValue"]));
                Assert.True(view.IsDisposed);
            }
        }

        [Fact]
        public void AnAbortedWriteRollsTheValueBack()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Simulation");
                SimulateOn(dtm, view, "8");
                // The next write fails with this command and code, so the value typed below must
                // not stick.
                dtm.Device.Faults["fixed_Output_value_Write"] = new KeyValuePair<string, int>("HART_CMD_40_W", 16);
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(view, "txtCurrentOutput1"), "15");
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);
                Assert.Equal(8.0, dtm.Device["fixedOutputValue"]);
                Assert.Equal(8.0, dtm["dummyFixedOutputValue"]);
            }
        }
    }
}
