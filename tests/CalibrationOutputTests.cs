/*
 * Exercises the current-output page of the Calibration view by setting its radio buttons directly
 * and pumping messages before reading the simulated device. Fixing at 4 mA and 20 mA drives
 * fixedOutputValue and the DTM's actualOutputValue, and each trim logs the typed measured current.
 * The test then checks that standard mode, switching to another page and pressing the view's
 * button control each release the fixed output, while the trims remain on the device.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The analog output page of the Calibration view.</summary>
    public class CalibrationOutputTests
    {
        [Fact]
        public void FixAndTrimTheOutputThenLeavingOrClosingReleasesItAndKeepsTheTrims()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                dtm.Show(view, "DTM_ANALOG_OP_RTIM");
                Control page = Dtm.Field<Control>(view, "currentOutput1");
                Assert.True(page.Visible);

                // Checked is set directly instead of by a click, and dtm.Pump runs before any
                // value is read.
                Dtm.Field<RadioButton>(page, "rbtAdjustment4mA").Checked = true;
                dtm.Pump();
                Assert.Equal(4.0, dtm.Device["fixedOutputValue"]);
                Assert.Equal(4.0, dtm["actualOutputValue"]);
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(page, "txtMeasCurrent"), "4.03");
                dtm.Click(Dtm.Field<Button>(page, "btnTrim"));
                // Last with a key filter picks the most recent write of that trim command, so
                // writes of other commands logged after it do not matter.
                Assert.Equal(4.03, dtm.Device.Log.Last(l => l.Key == "TrimLoopCurrentZero").Value["trimDacLowerEndpoint"]);

                Dtm.Field<RadioButton>(page, "rbtAdjustment20mA").Checked = true;
                dtm.Pump();
                Assert.Equal(20.0, dtm["actualOutputValue"]);
                // The 20 mA step reads a different field, dtgLblTxtMeasuredCurr, than the 4 mA
                // step's txtMeasCurrent.
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(page, "dtgLblTxtMeasuredCurr"), "19.96");
                dtm.Click(Dtm.Field<Button>(page, "btnTrim"));
                Assert.Equal(19.96, dtm.Device.Log.Last(l => l.Key == "TrimLoopCurrentGain").Value["trimDacUpperEndpoint"]);

                Dtm.Field<RadioButton>(page, "rbtStandardMode").Checked = true;
                dtm.Pump();
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);

                Dtm.Field<RadioButton>(page, "rbtAdjustment4mA").Checked = true;
                dtm.Pump();
                // The 4 mA fix is set again just before the view switches to DTM_TEMP_CAL, so the
                // release seen next comes from leaving the page.
                dtm.Show(view, "DTM_TEMP_CAL");
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);

                dtm.Show(view, "DTM_ANALOG_OP_RTIM");
                Dtm.Field<RadioButton>(page, "rbtAdjustment4mA").Checked = true;
                dtm.Pump();
                Assert.Equal(4.0, dtm.Device["fixedOutputValue"]);
                // Index 3 of the view's button control also releases the output, and the earlier
                // trim values must still be on the device afterwards.
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);
                Assert.Equal(4.03, dtm.Device["trimDacLowerEndpoint"]);
                Assert.Equal(19.96, dtm.Device["trimDacUpperEndpoint"]);
            }
        }
    }
}
