using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>Automatic two-buffer calibration and temperature calibration in the Calibration view.</summary>
    public class CalibrationAutoTempTests
    {
        /// <summary>
        /// Returns the text of the text box inside a label-text-unit control, as the view formatted
        /// it (for example "25.00"), rather than the numeric value behind it.
        /// </summary>
        private static string Value(Control box)
        {
            return Dtm.Inner<TextBox>(box).Text;
        }

        /// <summary>Opens the temperature calibration and starts it: the first step page shows.</summary>
        private static Control StartTemperatureCalibration(Dtm dtm)
        {
            Control view = dtm.Open("Calibration");
            dtm.Show(view, "DTM_TEMP_CAL");
            dtm.Click(Dtm.Button(view, "startTempCal1", "btnStartTempCal"));
            return view;
        }

        [Fact]
        public void TemperatureCalibrationRunsFromTheTreeToTheSuccessPage()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartTemperatureCalibration(dtm);
                Control seq1 = Dtm.Field<Control>(view, "tempCal_Seq11");
                Assert.Equal(new[] { "tempCal_Seq11" }, Dtm.Shown(view));
                // The first step shows the device's current temperature to two decimals. 25.00 is
                // the device's value at the start of the test.
                Assert.Equal("25.00", Value(Dtm.Field<DTGLabelTextUnit>(seq1, "dtgLblTxtTemp")));

                dtm.Click(Dtm.Button(view, "tempCal_Seq11", "btnContinue"));
                Assert.Equal(new[] { "tempCal_Seq21" }, Dtm.Shown(view));
                DTGLabelTextUnit actual = Dtm.Field<DTGLabelTextUnit>(Dtm.Field<Control>(view, "tempCal_Seq21"), "dtgLblTxtNewTemp");
                Assert.Equal("25.00", Value(actual));

                // Enters a reference temperature 1.5 above the reading, which the second step then
                // sends to the device.
                dtm.Type(actual, "26.5");
                dtm.Click(Dtm.Button(view, "tempCal_Seq21", "btnContinue"));
                Assert.Equal(new[] { "tempCal_Seq31" }, Dtm.Shown(view));
                // Continuing from the second step writes three times, in this order: a write to
                // enter calibration mode, a write of the new value, and a final status write that
                // ends the calibration.
                Assert.Equal(new[] { "WriteCalModeStatus", "WriteNewCalValue", "WriteCalModeStatus" }, dtm.Device.Log.Select(l => l.Key).ToArray());
                // The status written to start is 3. In the harness device the value 0 means that
                // no calibration is running.
                Assert.Equal(3, dtm.Device.Log[0].Value["calibrationStatus"]);
                Assert.Equal(26.5, dtm.Device.Log[1].Value["calibrationNewValue"]);
                // The offset is the entered value minus the reading: 26.5 - 25.00 = 1.5.
                Assert.Equal(1.5, dtm["tempOffset_value"]);
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal(0, dtm.Device["calibrationMode"]);

                dtm.Click(Dtm.Button(view, "tempCal_Seq31", "btnOk"));
                Assert.Equal(new[] { "startTempCal1" }, Dtm.Shown(view));
            }
        }

        [Fact]
        public void TemperatureCalibrationDoesNotStartWhileAnotherCalibrationRuns()
        {
            using (Dtm dtm = new Dtm())
            {
                // A status of 4 stands for a calibration that is already running, so the start
                // page must refuse to begin a second one.
                dtm.Device["calibrationStatus"] = 4;
                Control view = StartTemperatureCalibration(dtm);
                Assert.Equal(new[] { "tempCal_Seq_NoSecSeq1" }, Dtm.Shown(view));
                Assert.Empty(dtm.Device.Log);

                dtm.Click(Dtm.Button(view, "tempCal_Seq_NoSecSeq1", "btnNoSecSeqOk"));
                Assert.Equal(new[] { "startTempCal1" }, Dtm.Shown(view));
            }
        }

        [Fact]
        public void RefusedTemperatureCalibrationShowsTheFailurePageAndEndsTheCalibration()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartTemperatureCalibration(dtm);
                dtm.Click(Dtm.Button(view, "tempCal_Seq11", "btnContinue"));
                // 80 is an entry the calibration refuses, so the sequence goes to the failure page
                // instead of the success page.
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(Dtm.Field<Control>(view, "tempCal_Seq21"), "dtgLblTxtNewTemp"), "80");
                dtm.Click(Dtm.Button(view, "tempCal_Seq21", "btnContinue"));

                Assert.Equal(new[] { "tempCal_Seq41" }, Dtm.Shown(view));
                // Even when the calibration fails, the last write resets calibration mode, which
                // leaves calibrationStatus at 0.
                Assert.Equal("WriteCalModeStatus", dtm.Device.Log.Last().Key);
                Assert.Equal(0, dtm.Device["calibrationStatus"]);
                Assert.Equal("The temperature calibration failed.", Dtm.Field<Label>(Dtm.Field<Control>(view, "tempCal_Seq41"), "lblCalFailedMsg").Text);

                dtm.Click(Dtm.Button(view, "tempCal_Seq41", "btnOk"));
                Assert.Equal(new[] { "startTempCal1" }, Dtm.Shown(view));
            }
        }

        /// <summary>The text of the device's enumerated value.</summary>
        private static string Entry(Dtm dtm, string item)
        {
            // Finds the text that belongs to the device's current integer value in the item's
            // enumeration. Single fails the test if that value is not listed exactly once.
            return dtm.Device.EnumEntries(item).Single(e => e.Key == (int)dtm.Device[item]).Value;
        }

        /// <summary>Opens the auto buffer calibration, starts it and answers the hold question.</summary>
        private static Control StartAutomaticCalibration(Dtm dtm, string hold)
        {
            Control view = dtm.Open("Calibration");
            dtm.Show(view, "DTM_PERFORM_AUTO_BUFF_CAL");
            dtm.Click(Dtm.Button(view, "auto_buffer_setup1", "btnStartCal"));
            Assert.Equal(new[] { "autoBuffCal_HAC1" }, Dtm.Shown(view));
            // The answer decides whether the analog output is held at a fixed value while the
            // buffers are measured.
            dtm.Choose(Dtm.Field<DTGLblCmbUnit>(Dtm.Field<Control>(view, "autoBuffCal_HAC1"), "dtgLblCmbUnit_HoldAnalogOp"), hold);
            dtm.Click(Dtm.Button(view, "autoBuffCal_HAC1", "button1"));
            return view;
        }

        [Fact]
        public void AutomaticCalibrationWithHeldOutputRunsThroughBothBuffersToTheSuccessPage()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartAutomaticCalibration(dtm, "Yes");
                // The held output maps a primary value on 0..14 linearly onto 4..20. For example,
                // a primary value of 7 gives 4 + 16 * 7 / 14 = 12. The comparison allows six
                // decimal places.
                Assert.Equal(4 + 16 * (double)dtm.Device["primaryValue"] / 14, (double)dtm.Device["fixedOutputValue"], 6);
                // The view records the Yes answer in this private item, which the later pages
                // read.
                Assert.Equal(true, dtm["dummy_HoldAnalogOp"]);
                Control seq1 = Dtm.Field<Control>(view, "autoBuffCal_Seq11");
                Assert.Equal(new[] { "autoBuffCal_Seq11" }, Dtm.Shown(view));
                Assert.Equal(Entry(dtm, "bufferType"), Dtm.Field<Control>(seq1, "dtgLblBuffTyp").Text);
                Assert.Equal(Entry(dtm, "bufferValue1"), Dtm.Field<Control>(seq1, "dtgLblBuffVal1").Text);
                Assert.Equal(Entry(dtm, "bufferValue2"), Dtm.Field<Control>(seq1, "dtgLblBuffVal2").Text);

                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq11", "btnContinue"));
                Assert.Equal(new[] { "autoBuffCal_Seq21" }, Dtm.Shown(view));
                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq21", "btnContinue"));
                // Continue on Seq21 goes straight to Seq41, so this successful run never shows a
                // Seq31 page.
                Assert.Equal(new[] { "autoBuffCal_Seq41" }, Dtm.Shown(view));
                Assert.Equal(Entry(dtm, "bufferValue2"), Dtm.Field<Control>(Dtm.Field<Control>(view, "autoBuffCal_Seq41"), "dtgLblCalNewVal").Text);
                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq41", "btnContinue"));
                Assert.Equal(new[] { "autoBuffCal_Seq61" }, Dtm.Shown(view));
                Control seq6 = Dtm.Field<Control>(view, "autoBuffCal_Seq61");
                // Slope and offset are shown with two decimals, the same format F2 gives for the
                // device values.
                Assert.Equal(Convert.ToDouble(dtm.Device["pvSlope"]).ToString("F2"), Value(Dtm.Field<DTGLabelTextUnit>(seq6, "dtgLblTxtPrimValSlp")));
                Assert.Equal(Convert.ToDouble(dtm.Device["pvOffset"]).ToString("F2"), Value(Dtm.Field<DTGLabelTextUnit>(seq6, "dtgLblTxtPrimValOffSet")));
                Assert.Equal(98.0, dtm.Device["pvSlope"]);
                Assert.Equal(0, dtm.Device["calibrationStatus"]);

                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq61", "btnOk"));
                // Ok on the success page goes to the RAC1 page first, and only its Continue
                // returns to the setup page.
                Assert.Equal(new[] { "autoBuffCal_RAC1" }, Dtm.Shown(view));
                dtm.Click(Dtm.Button(view, "autoBuffCal_RAC1", "btnContinue"));
                Assert.Equal(new[] { "auto_buffer_setup1" }, Dtm.Shown(view));
                Assert.Equal(0.0, Convert.ToDouble(dtm.Device["fixedOutputValue"]));
                // Two writes of the fixed output bracket the run: the first holds the output and
                // the last releases it to 0. Between them come five status writes.
                Assert.Equal(new[] { "fixed_Output_value_Write", "WriteCalModeStatus", "WriteCalModeStatus", "WriteCalModeStatus", "WriteCalModeStatus", "WriteCalModeStatus", "fixed_Output_value_Write" },
                    dtm.Device.Log.Select(l => l.Key).ToArray());
            }
        }

        [Fact]
        public void AutomaticCalibrationWithoutHoldLeavesTheOutputAndReturnsToTheSetupPage()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = StartAutomaticCalibration(dtm, "No");
                Assert.Equal(new[] { "autoBuffCal_Seq11" }, Dtm.Shown(view));
                // With No, the output is not held, so the start writes nothing to the device.
                Assert.Empty(dtm.Device.Log);

                dtm.Click(Dtm.Button(view, "autoBuffCal_Seq11", "btnAbort"));
                Assert.Equal(new[] { "auto_buffer_setup1" }, Dtm.Shown(view));
                // Aborting at the first step leaves the fixed output at its initial 0.
                Assert.Equal(0.0, dtm.Device["fixedOutputValue"]);
            }
        }

        [Fact]
        public void AutomaticCalibrationDoesNotStartWhileAnotherCalibrationRuns()
        {
            using (Dtm dtm = new Dtm())
            {
                // Another non-zero status, 5, also blocks the automatic calibration.
                dtm.Device["calibrationStatus"] = 5;
                Control view = dtm.Open("Calibration");
                dtm.Show(view, "DTM_PERFORM_AUTO_BUFF_CAL");
                dtm.Click(Dtm.Button(view, "auto_buffer_setup1", "btnStartCal"));
                Assert.Equal(new[] { "autoBuffCal_NoSecSeq1" }, Dtm.Shown(view));
            }
        }
    }
}
