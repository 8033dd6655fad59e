/*
 * Drives the manual PV calibration pages of the Calibration view through a Dtm harness and checks
 * three things: the visible page sequence, the commands logged by the simulated device, and the
 * resulting DTM and device values. Each test creates its own Dtm in a using block, opens the
 * Calibration view, shows DTM_PV_MANUAL_CAL and starts a run from the startPVCal1 page.
 * StartOnePoint and RunTwoPointWithoutHold bundle those opening steps. Device values preset before
 * the start, such as sensorOffset, sensorSlope or calibrationStatus, steer a run into its refusal
 * or busy branch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>Manual one-point and manual two-point PV calibration in the Calibration view.</summary>
    public class CalibrationManualTests
    {
        /// <summary>
        /// Finds a page by its field name on the view, then a field of type T on that page, so both
        /// strings must match the controls' field names exactly.
        /// </summary>
        private static T Page<T>(Control view, string page, string field)
        {
            return Dtm.Field<T>(Dtm.Field<Control>(view, page), field);
        }

        /// <summary>Opens the manual calibration and starts the one-point calibration.</summary>
        private static Control StartOnePoint(Dtm dtm)
        {
            Control view = dtm.Open("Calibration");
            // The first page after btnStartCal1 depends on the device's calibrationStatus:
            // normally onePtManualCal_Seq21, but Seq11 when another calibration is reported as
            // running.
            dtm.Show(view, "DTM_PV_MANUAL_CAL");
            dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal1"));
            return view;
        }

        /// <summary>Starts the two-point calibration without holding the output and enters buffer 1 = 7 and buffer 2 = 4.</summary>
        private static Control RunTwoPointWithoutHold(Dtm dtm)
        {
            Control view = dtm.Open("Calibration");
            dtm.Show(view, "DTM_PV_MANUAL_CAL");
            dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal2"));
            // Answering No on twoPtManualCal_HAC1 leaves the output unheld, so no
            // fixed_Output_value_Write opens the run.
            dtm.Choose(Page<DTGLblCmbUnit>(view, "twoPtManualCal_HAC1", "dtgLblCmbUnit_pHSensTyp"), "No");
            dtm.Click(Dtm.Button(view, "twoPtManualCal_HAC1", "button1"));
            // Seq31 is continued without typing a value here; the two-point test enters the
            // temperature on this page, and button2 on it aborts the run.
            dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq31", "button1"));
            // Both buffer values go into a field of the same name on different pages, Seq41 and
            // Seq61, and each must be confirmed with button1 before the next page appears.
            dtm.Type(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq41", "dtgLabelTextUnit3"), "7");
            dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq41", "button1"));
            dtm.Type(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq61", "dtgLabelTextUnit3"), "4");
            dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq61", "button1"));
            return view;
        }

        /// <summary>
        /// Walks Seq21, Seq31 and Seq41 and checks that the new value is written between two
        /// calibration-mode writes, and that the device is out of calibration status once the
        /// success page shows.
        /// </summary>
        [Fact]
        public void OnePointCalibrationRunsFromTheTreeToTheSuccessPage()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartOnePoint(dtm);
                Assert.Equal(new[] { "onePtManualCal_Seq21" }, Dtm.Shown(view));
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq21", "btnContinue"));

                Assert.Equal(new[] { "onePtManualCal_Seq31" }, Dtm.Shown(view));
                DTGLabelTextUnit value = Page<DTGLabelTextUnit>(view, "onePtManualCal_Seq31", "dtgLblTxtNewVal");
                // The prefilled value is read from the inner TextBox of the composite control; the
                // test expects 7.05 there before overwriting it with 7.00.
                Assert.Equal("7.05", Dtm.Inner<TextBox>(value).Text);
                dtm.Type(value, "7.00");
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq31", "btnContinue"));

                Assert.Equal(new[] { "onePtManualCal_Seq41" }, Dtm.Shown(view));
                // Each Log entry pairs a command name with the parameters it wrote, so the next
                // two assertions index entries by position: the first status write carries 2 and
                // the value write carries 7.0 as a double.
                Assert.Equal(new[] { "WriteCalModeStatus", "WriteNewCalValue", "WriteCalModeStatus" }, dtm.Device.Log.Select(l => l.Key).ToArray());
                Assert.Equal(2, dtm.Device.Log[0].Value["calibrationStatus"]);
                Assert.Equal(7.0, dtm.Device.Log[1].Value["calibrationNewValue"]);
                // dtm[...] reads the DTM's own parameter, while dtm.Device[...] reads the
                // simulated device, so offset and status are checked on different sides.
                Assert.Equal(-3.0, dtm["pvOffset"]);
                Assert.Equal(0, dtm.Device["calibrationStatus"]);

                // OK on the success page returns to startPVCal1, where a new calibration can be
                // started.
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq41", "btnOk"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
            }
        }

        /// <summary>
        /// Holds the output, enters temperature 25 and buffers 7 and 4, then checks slope and
        /// offset on Seq81. It releases the hold on RAC1 and checks the whole ordered write log.
        /// </summary>
        [Fact]
        public void TwoPointCalibrationHoldsTheOutputRunsBothBuffersAndReleasesIt()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                dtm.Show(view, "DTM_PV_MANUAL_CAL");
                dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal2"));
                Assert.Equal(new[] { "twoPtManualCal_HAC1" }, Dtm.Shown(view));
                // The current output is captured before holding so that the held fixedOutputValue
                // can be compared with it, both right after the hold and again at the result page.
                double output = (double)dtm["actualOutputValue"];
                dtm.Choose(Page<DTGLblCmbUnit>(view, "twoPtManualCal_HAC1", "dtgLblCmbUnit_pHSensTyp"), "Yes");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_HAC1", "button1"));
                Assert.Equal(output, dtm.Device["fixedOutputValue"]);

                Assert.Equal(new[] { "twoPtManualCal_Seq31" }, Dtm.Shown(view));
                dtm.Type(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq31", "dtgLabelTextUnit3"), "25");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq31", "button1"));
                Assert.Equal(new[] { "twoPtManualCal_Seq41" }, Dtm.Shown(view));
                dtm.Type(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq41", "dtgLabelTextUnit3"), "7");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq41", "button1"));
                Assert.Equal(new[] { "twoPtManualCal_Seq61" }, Dtm.Shown(view));
                dtm.Type(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq61", "dtgLabelTextUnit3"), "4");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq61", "button1"));

                Assert.Equal(new[] { "twoPtManualCal_Seq81" }, Dtm.Shown(view));
                // Slope and offset are compared as two-decimal strings, so any change in display
                // format fails these checks.
                Assert.Equal("98.00", Dtm.Inner<TextBox>(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq81", "dtgLblTxtPrimValSlp")).Text);
                Assert.Equal("-3.00", Dtm.Inner<TextBox>(Page<DTGLabelTextUnit>(view, "twoPtManualCal_Seq81", "dtgLblTxtPrimValOffSet")).Text);
                // At the result page the device has already left calibration status, while the
                // output stays held until the release page is answered.
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal(output, dtm.Device["fixedOutputValue"]);

                dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq81", "btnOk"));
                Assert.Equal(new[] { "twoPtManualCal_RAC1" }, Dtm.Shown(view));
                dtm.Choose(Page<DTGLblCmbUnit>(view, "twoPtManualCal_RAC1", "dtgCboRelease"), "Yes");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_RAC1", "btnContinue"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
                // Converting to double lets the check pass whatever numeric type the release write
                // stored.
                Assert.Equal(0.0, Convert.ToDouble(dtm.Device["fixedOutputValue"]));
                // One status write and one WriteBufCal2Pt follow for each of the three entered
                // values, then two further status writes, with the hold write first and the
                // release write last.
                Assert.Equal(new[] { "fixed_Output_value_Write", "WriteCalModeStatus", "WriteBufCal2Pt", "WriteCalModeStatus", "WriteBufCal2Pt",
                    "WriteCalModeStatus", "WriteBufCal2Pt", "WriteCalModeStatus", "WriteCalModeStatus", "fixed_Output_value_Write" },
                    dtm.Device.Log.Select(l => l.Key).ToArray());
                // Log[5] is the status write before the third buffer write and Log[7] the one
                // right after it; only these two status values are pinned.
                Assert.Equal(0x10, dtm.Device.Log[5].Value["calibrationStatus"]);
                Assert.Equal(19, dtm.Device.Log[7].Value["calibrationStatus"]);
            }
        }

        [Fact]
        public void OnePointCalibrationTheDeviceRefusesShowsTheReasonAndEndsTheCalibration()
        {
            using (Dtm dtm = new Dtm())
            {
                // The offset is preset before the run starts, so the device refuses the new value
                // and the run ends on Seq51 instead of Seq41.
                dtm.Device["sensorOffset"] = 80.0;
                Control view = StartOnePoint(dtm);
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq21", "btnContinue"));
                dtm.Type(Page<DTGLabelTextUnit>(view, "onePtManualCal_Seq31", "dtgLblTxtNewVal"), "7");
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq31", "btnContinue"));

                Assert.Equal(new[] { "onePtManualCal_Seq51" }, Dtm.Shown(view));
                // The reason text is compared exactly, with two lines joined by a blank line made
                // of \n characters only.
                Assert.Equal("The calibration failed.\n\nThe offset is too high.", Page<Label>(view, "onePtManualCal_Seq51", "lblCalErrorMsg").Text);
                Assert.Equal(0.0, dtm["pvOffset"]);
                Assert.Equal(0, dtm.Device["calibrationStatus"]);

                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq51", "btnOk"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
            }
        }

        /// <summary>
        /// Aborting on Seq31 logs only the mode-on and mode-off writes with no WriteNewCalValue
        /// between them, and slope and offset stay at 100 and 0.
        /// </summary>
        [Fact]
        public void AbortingTheOnePointCalibrationEndsItWithoutANewValue()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartOnePoint(dtm);
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq21", "btnContinue"));
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq31", "btnAbort"));

                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
                Assert.Equal(new[] { "WriteCalModeStatus", "WriteCalModeStatus" }, dtm.Device.Log.Select(l => l.Key).ToArray());
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal(0, dtm.Device["calibrationMode"]);
                Assert.Equal(100.0, dtm["pvSlope"]);
                Assert.Equal(0.0, dtm["pvOffset"]);
            }
        }

        [Fact]
        public void AbortingTheTwoPointCalibrationAtTheBufferTemperatureEndsIt()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                dtm.Show(view, "DTM_PV_MANUAL_CAL");
                dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal2"));
                dtm.Choose(Page<DTGLblCmbUnit>(view, "twoPtManualCal_HAC1", "dtgLblCmbUnit_pHSensTyp"), "No");
                dtm.Click(Dtm.Button(view, "twoPtManualCal_HAC1", "button1"));
                // button2 on Seq31 aborts; clicking btnStartCal2 again must reach HAC1, so the
                // aborted run leaves nothing that blocks a new one.
                dtm.Click(Dtm.Button(view, "twoPtManualCal_Seq31", "button2"));

                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal(0, dtm.Device["calibrationMode"]);
                dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal2"));
                Assert.Equal(new[] { "twoPtManualCal_HAC1" }, Dtm.Shown(view));
            }
        }

        [Fact]
        public void ManualCalibrationsDoNotStartWhileAnotherCalibrationRuns()
        {
            using (Dtm dtm = new Dtm())
            {
                dtm.Device["calibrationStatus"] = 4;
                Control view = StartOnePoint(dtm);
                Assert.Equal(new[] { "onePtManualCal_Seq11" }, Dtm.Shown(view));
                dtm.Click(Dtm.Button(view, "onePtManualCal_Seq11", "btnOk"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));

                dtm.Click(Dtm.Button(view, "startPVCal1", "btnStartCal2"));
                Assert.Equal(new[] { "twoPtManualCal_NoSecSeq1" }, Dtm.Shown(view));
                dtm.Click(Dtm.Button(view, "twoPtManualCal_NoSecSeq1", "btnOk"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
                Assert.Empty(dtm.Device.Log);
            }
        }

        [Fact]
        public void TwoPointCalibrationTheDeviceRefusesShowsTheReasonAndEndsTheCalibration()
        {
            using (Dtm dtm = new Dtm())
            {
                // A sensorSlope of 70 makes the two-point run end on the autoBuffCal_Seq71 page
                // with the slope reason while pvSlope stays 100. After OK both status and output
                // are back at 0.
                dtm.Device["sensorSlope"] = 70.0;
                Control view = RunTwoPointWithoutHold(dtm);

                Assert.Equal(new[] { "autoBuffCal_Seq71" }, Dtm.Shown(view));
                Assert.Equal("The calibration failed.\n\nThe slope is too low.", Page<Label>(view, "autoBuffCal_Seq71", "lblErrorMsg1").Text);
                Assert.Equal(100.0, dtm["pvSlope"]);

                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq71", "btnOk"));
                Assert.Equal(new[] { "startPVCal1" }, Dtm.Shown(view));
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal(0.0, Convert.ToDouble(dtm.Device["fixedOutputValue"]));
            }
        }
    }
}
