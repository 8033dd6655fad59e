/*
 * Checks the calibration data pages of the Calibration view: editing slope and offsets, the
 * temperature offset range that depends on the temperature unit, and resetting to the factory
 * calibration with and without confirmation. It also covers the alarm limits and the trend table
 * of past calibrations. Show selects a page by its tree key and asserts the page became visible.
 * Field and Shows reach a label-text-unit control and its displayed text. Each write is checked
 * through the device log, whose last entry names the write and holds the values sent.
 */
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The calibration data pages of the Calibration view.</summary>
    public class CalibrationDataTests
    {
        private static Control Show(Dtm dtm, Control view, string key, string page)
        {
            dtm.Show(view, key);
            Control shown = Dtm.Field<Control>(view, page);
            Assert.True(shown.Visible);
            return shown;
        }

        private static DTGLabelTextUnit Field(Control page, string name)
        {
            return Dtm.Field<DTGLabelTextUnit>(page, name);
        }

        private static string Shows(Control page, string name)
        {
            return Dtm.Inner<TextBox>(Field(page, name)).Text;
        }

        [Fact]
        public void EditedCalibrationDataReachTheDevice()
        {
            using (Dtm dtm = new Dtm())
            {
                Control edit = Show(dtm, dtm.Open("Calibration"), "DTM_EDIT_PV_TEMP_CAL", "edit_PV_Temp_cal1");
                // A slope of 100.00 is the value the page shows before any calibration.
                Assert.Equal("100.00", Shows(edit, "dtgLblTxtPvSlope"));
                dtm.Type(Field(edit, "dtgLblTxtPvSlope"), "97.5");
                dtm.Type(Field(edit, "dtgLblTxtPvOffset"), "-12");
                dtm.Type(Field(edit, "dtgLblTxtTempOffset"), "1.5");
                dtm.Click(Dtm.Field<Button>(edit, "btnSendToDevice"));

                var write = dtm.Device.Log.Last();
                Assert.Equal("EditPVTempCal", write.Key);
                Assert.Equal(97.5, write.Value["pvSlope"]);
                // The text "-12" arrives at the device as the double -12.0.
                Assert.Equal(-12.0, write.Value["pvOffset"]);
                Assert.Equal(1.5, write.Value["tempOffset_value"]);
            }
        }

        [Fact]
        public void TheTemperatureOffsetRangeFollowsTheTemperatureUnit()
        {
            using (Dtm dtm = new Dtm())
            {
                Control edit = Show(dtm, dtm.Open("Calibration"), "DTM_EDIT_PV_TEMP_CAL", "edit_PV_Temp_cal1");
                dtm.Type(Field(edit, "dtgLblTxtTempOffset"), "60");
                // In the default unit 60 is out of range, so the entry is refused and the box
                // still shows the earlier 0.00.
                Assert.Equal("0.00", Shows(edit, "dtgLblTxtTempOffset"));

                // Publish reports 33 (°F) as if it came from the device. Pump lets the view
                // process it, so the offset range changes before the next entry.
                dtm.Device.Publish("temperatureUnit", 33);
                dtm.Pump();
                dtm.Type(Field(edit, "dtgLblTxtTempOffset"), "60");
                dtm.Click(Dtm.Field<Button>(edit, "btnSendToDevice"));
                // In °F the same 60 is within range and reaches the device.
                Assert.Equal(60.0, dtm.Device["tempOffset_value"]);
            }
        }

        [Fact]
        public void ResetBringsBackTheFactoryCalibration()
        {
            using (Dtm dtm = new Dtm())
            {
                // The published values make the reset page show a calibrated state that differs
                // from the factory values.
                dtm.Device.Publish("pvSlope", 92.0);
                dtm.Device.Publish("pvOffset", 15.0);
                Control view = dtm.Open("Calibration");
                Control reset = Show(dtm, view, "DTM_RST_PV_TEMP_CAL", "reset_PV_Temp_cal1");
                Assert.True(Dtm.Field<Control>(view, "calWarning1").Visible);
                Assert.Equal("92.00", Shows(reset, "dtgLblTxtPvSlope"));

                dtm.Click(Dtm.Field<Button>(reset, "btnReset"));
                Assert.Equal("ResetPVTempCal", dtm.Device.Log.Last().Key);
                // After the reset the page shows the factory values again: slope 100.00 and offset
                // 0.00.
                Assert.Equal("100.00", Shows(reset, "dtgLblTxtPvSlope"));
                Assert.Equal("0.00", Shows(reset, "dtgLblTxtPvOffset"));
            }
        }

        [Fact]
        public void ACancelledResetLeavesTheDeviceAlone()
        {
            using (Dtm dtm = new Dtm())
            {
                dtm.Device.Publish("pvSlope", 92.0);
                Control reset = Show(dtm, dtm.Open("Calibration"), "DTM_RST_PV_TEMP_CAL", "reset_PV_Temp_cal1");
                // The confirmation box is answered with Cancel instead of a user, so the reset
                // must stop before it writes anything.
                Dlg.Answer = (text, buttons) => DialogResult.Cancel;
                dtm.Click(Dtm.Field<Button>(reset, "btnReset"));
                Assert.DoesNotContain(dtm.Device.Log, l => l.Key == "ResetPVTempCal");
                Assert.Equal(92.0, dtm.Device["pvSlope"]);
            }
        }

        [Fact]
        public void AlarmLimitsReachTheDevice()
        {
            using (Dtm dtm = new Dtm())
            {
                Control limits = Show(dtm, dtm.Open("Calibration"), "DTM_PV_CAL_ALARM_LIM", "pV_Cal_Alarm_limits1");
                dtm.Type(Field(limits, "dtgLblTxtPvSlopeAlarmLo"), "85");
                dtm.Type(Field(limits, "dtgLblTxtPvSlopeAlarmHi"), "105");
                dtm.Type(Field(limits, "dtgLblTxtPvOffsetAlarm"), "40");
                dtm.Click(Dtm.Field<Button>(limits, "btnSendToDevice"));

                var write = dtm.Device.Log.Last();
                Assert.Equal("WritePvCalAlarmLim", write.Key);
                Assert.Equal(85.0, write.Value["pvSlopeAlarmLimitLo"]);
                Assert.Equal(105.0, write.Value["pvSlopeAlarmLimitHi"]);
                Assert.Equal(40.0, write.Value["pvOffsetAlarmLimit"]);
            }
        }

        [Fact]
        public void TheTrendListsTheCalibrationsOldestFirst()
        {
            using (Dtm dtm = new Dtm())
            {
                // What the device keeps of its last two calibrations, the newer one in entry 0.
                dtm.Device["trendPvSlope0"] = 97.0;
                dtm.Device["trendPvOffset0"] = -4.0;
                dtm.Device["trendTimeDay0"] = 20;
                dtm.Device["trendPvSlope1"] = 99.0;
                dtm.Device["trendPvOffset1"] = 2.5;
                dtm.Device["trendTimeDay1"] = 3;
                dtm.Device["trendTimeHrs1"] = 4;
                dtm.Device["trendTimeMin1"] = 5;
                dtm.Device["totalWorkingTimeDay"] = 25;
                dtm.Device["totalWorkingTimeHrs"] = 1;
                Control trend = Show(dtm, dtm.Open("Calibration"), "DTM_PV_CAL_TREND", "pvCalTrend1");

                string[] rows = Dtm.Field<DataGridView>(trend, "dgvTrend").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                // Entry 1, the older calibration, comes first. Each row holds the number, the age
                // in days, hours and minutes, the slope and the offset. Time fields that were not
                // set show 0, and numbers have two decimals.
                Assert.Equal(new[] { "1 | 3 d 4 h 5 min | 99.00 | 2.50", "2 | 20 d 0 h 0 min | 97.00 | -4.00" }, rows);
                Assert.Equal("Total working time: 25 d 1 h 0 min", Dtm.Field<Label>(trend, "lblTotalWorkingTime").Text);
            }
        }

        [Fact]
        public void TheTrendFollowsTheViewsRereadAfterALockChange()
        {
            using (Dtm dtm = new Dtm())
            {
                Control trend = Show(dtm, dtm.Open("Calibration"), "DTM_PV_CAL_TREND", "pvCalTrend1");
                DataGridView grid = Dtm.Field<DataGridView>(trend, "dgvTrend");
                // An entry without data gives no row, so the grid starts out empty.
                Assert.Equal(0, grid.Rows.Count);

                dtm.Device["trendPvSlope0"] = 97.0;
                // A change of the frame's lock state makes the view reread the device, and the
                // open trend page picks up the new entry without being shown again.
                dtm["&&private_Fdt&&Locked"] = true;
                Assert.Equal(1, grid.Rows.Count);
            }
        }
    }
}
