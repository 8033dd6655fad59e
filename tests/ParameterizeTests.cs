/*
 * Drives the Parameterize view's pages and the sensor easy-setup page through Dtm, then checks DTM
 * parameters, device values and the ordered write log. The helpers wrap the input paths the pages
 * react to: leaving a text box, header-bar tool buttons, and the curve table's cells and context
 * menu. Each helper pumps messages last, so assertions see the finished work. Data source and
 * write lock are read and set through private parameters on the dtm indexer. Dialog texts are
 * matched against resource strings loaded through IAlwaysView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>The Parameterize view and the easy-setup page for sensor and temperature.</summary>
    public class ParameterizeTests
    {
        /// <summary>Types into a data-bound text box and moves the focus out of the control.</summary>
        private static void Enter(Dtm dtm, DTGLabelTextUnit box, string text)
        {
            dtm.Type(box, text);
            // OnLeave is protected, so it is looked up on Control with Instance and NonPublic
            // binding and invoked on the box with EventArgs.Empty; GetMethod returns null if the
            // lookup stops matching, and the Invoke call then throws.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            dtm.Pump();
        }

        private static void Tool(Dtm dtm, Control view, string button)
        {
            // The tool button is a field of the header bar, found by names such as btnToDevice,
            // btnFromDevice, btnDataBase or btnDevice.
            Dtm.Field<ToolStripButton>(Dtm.Field<DTGHeaderBar>(view, "dtgHeaderBar1"), button).PerformClick();
            dtm.Pump();
        }

        /// <summary>Types a value into a cell of the curve table.</summary>
        private static void Edit(Dtm dtm, DTGUserCurveNew curve, int column, int row, string text)
        {
            DataGridView grid = Dtm.Inner<DataGridView>(curve);
            // The edit goes through CurrentCell, BeginEdit, the editing control and EndEdit so the
            // grid commits the text as a user edit would; column 1 holds the Y values, as the
            // write to funcGenTableY_03 shows.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            dtm.Pump();
        }

        /// <summary>Read (0) or Write (1) in the curve table's menu.</summary>
        private static void Command(Dtm dtm, DTGUserCurveNew curve, int index)
        {
            // Menu items are addressed by position, so reordering the table's context menu changes
            // what 0 and 1 do.
            Dtm.Inner<DataGridView>(curve).ContextMenuStrip.Items[index].PerformClick();
            dtm.Pump();
        }

        private static string[] Written(Dtm dtm)
        {
            return dtm.Device.Log.Select(l => l.Key).ToArray();
        }

        private static DTGLblCmbUnit Combo(Control page, string name) { return Dtm.Field<DTGLblCmbUnit>(page, name); }

        private static DTGLabelTextUnit Box(Control page, string name) { return Dtm.Field<DTGLabelTextUnit>(page, name); }

        [Fact]
        public void SensorAndTemperatureSettingsFollowTheAnalyzerAndRecognitionReadsTheSensor()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_DEVICE_SETUP");
                SensorType page = Dtm.Field<SensorType>(view, "sensorType1");
                // ORP sets the DTM range to -1500 to 1500 and disables the pH sensor-type combo;
                // pH with Combination then sets the high limit to 14 and enables the
                // isopotential-point box.
                dtm.Choose(Combo(page, "dtgLblCmbUnit_AnalyzeTyp"), "ORP");
                Assert.Equal(-1500.0, dtm["pvRange_loLim"]);
                Assert.Equal(1500.0, dtm["pvRange_hiLim"]);
                Assert.Equal(36, dtm["dispPrimaryValueUnit"]);
                Assert.False(Combo(page, "dtgLblCmbUnit_pHSensTyp").Enabled);

                dtm.Choose(Combo(page, "dtgLblCmbUnit_AnalyzeTyp"), "pH");
                dtm.Choose(Combo(page, "dtgLblCmbUnit_pHSensTyp"), "Combination");
                Assert.Equal(14.0, dtm["pvRange_hiLim"]);
                Assert.True(Box(page, "dtgLabelTextUnit_IsoPotPt").Enabled);

                dtm.Choose(Combo(page, "dtgLblCmbUnit_TempUnit"), "\u00b0F");
                // 77 equals 25 °C in °F (25 × 9 / 5 + 32); Enter then stores 95 through the leave
                // path.
                Assert.Equal(77.0, dtm["manualTemp_value"]);
                Enter(dtm, Box(page, "dtgLabelTextUnit_ManualTempSetPt"), "95");
                Assert.Equal(95.0, dtm["manualTemp_value"]);

                // Recognition logs RecognizeTC_141 with trigger 1 and then shows the type and
                // status produced from these preset device values.
                dtm.Device["tempSensorType"] = 2;
                dtm.Device["TempSensorARStatus"] = 1;
                dtm.Click(Dtm.Field<Button>(page, "btnTCRecognition"));
                Assert.Equal("RecognizeTC_141", Written(dtm).Last());
                Assert.Equal(1, dtm.Device.Log.Last().Value["TempSensorARTrigger"]);
                Assert.Equal("Pt1000", Box(page, "dtgLabelTextUnit_TempSensorType").Text);
                Assert.Equal("Recognized", Box(page, "dtgLabelTextUnit_tempRecogStatus").Text);
            }
        }

        [Fact]
        public void RangeDampingAlarmAndTheSpecialCurveReachTheDevice()
        {
            using (Dtm dtm = new Dtm())
            {
                // Publish is called before the view opens, so the view starts with a high limit of
                // 11, which must still be on the device at the end.
                dtm.Device.Publish("pvRange_hiLim", 11.0);
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_IP_OP");
                InputOutput page = Dtm.Field<InputOutput>(view, "inputOutput1");
                dtm.Type(Box(page, "dtgLabelTextUnitPV_LRV"), "2");
                dtm.Type(Box(page, "dtgLabelTextUnit_PV_Damping"), "5");
                dtm.Choose(Combo(page, "dtgLblCmbUnit_Alarm_Current"), "High");
                dtm.Choose(Combo(page, "dtgLblCmbUnit_Linearity"), "Special curve");
                dtm.Click(Dtm.Field<Button>(page, "btnDTM_AccessFnGeneratorCurve"));
                DTGUserCurveNew curve = page.dtgUserCurve_FnGenerator;
                Assert.True(curve.Visible);

                // A device value set before Read (item 0) appears at curve point 2, and the row 3
                // edit reaches funcGenTableY_03 after Write (item 1).
                dtm.Device["funcGenTableY_02"] = 40.0;
                Command(dtm, curve, 0);
                Assert.Equal(40.0, curve.GetYPoint(2));
                Edit(dtm, curve, 1, 3, "60");
                Command(dtm, curve, 1);
                // Only DownloadUserCurve is logged, yet the typed low limit, damping, alarm and
                // linearity choices are all asserted on the device as well.
                Assert.Equal(new[] { "DownloadUserCurve" }, Written(dtm));
                Assert.Equal(60.0, dtm.Device["funcGenTableY_03"]);
                Assert.Equal(2.0, Convert.ToDouble(dtm.Device["pvRange_loLim"]));
                Assert.Equal(11.0, dtm.Device["pvRange_hiLim"]);
                Assert.Equal(5.0, dtm.Device["damping"]);
                Assert.Equal(1, dtm.Device["alarmSelection"]);
                Assert.Equal(4, dtm.Device["linearity"]);
            }
        }

        [Fact]
        public void ANonMonotonicCurveIsNotWritten()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_IP_OP");
                InputOutput page = Dtm.Field<InputOutput>(view, "inputOutput1");
                dtm.Choose(Combo(page, "dtgLblCmbUnit_Linearity"), "Special curve");
                dtm.Click(Dtm.Field<Button>(page, "btnDTM_AccessFnGeneratorCurve"));
                // Setting row 3 to 20 makes the curve non-monotonic, so Write logs nothing,
                // funcGenTableY_03 keeps 75 and the download error resource text is shown.
                Edit(dtm, page.dtgUserCurve_FnGenerator, 1, 3, "20");
                Command(dtm, page.dtgUserCurve_FnGenerator, 1);
                Assert.Empty(Written(dtm));
                Assert.Equal(75.0, dtm.Device["funcGenTableY_03"]);
                Assert.Contains(((IAlwaysView)dtm.AlwaysView).LoadResString("DTM_USERCURVE_DWNLOAD_ERROR"), Dlg.Shown);
            }
        }

        [Fact]
        public void HartSettingsAndWriteProtectionAreWrittenParametersFirst()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_COMM");
                Communication comm = Dtm.Field<Communication>(view, "communication1");
                dtm.Type(Box(comm, "dtgLabelTextUnit_HARTtag"), "TIC-7");
                dtm.Type(Box(comm, "dtgLabelTextUnit_PollAdd"), "3");
                dtm.Type(Box(comm, "dtgLabelTextUnit_ResponsePreamble"), "7");
                dtm.Choose(Combo(comm, "dtgLblCmbUnit_BurstModeStatus"), "On");
                dtm.Choose(Combo(comm, "dtgLblCmbUnit_BurstModeCmd"), "Command 3");
                dtm.Show(view, "DTM_GENERAL");
                General general = Dtm.Field<General>(view, "general1");
                Assert.True(general.Visible);
                dtm.Choose(Combo(general, "dtgLblCmbUnit_SwWriteProtection"), "On");
                // Values from two pages are sent together by index 3 of the view's button control;
                // the parameter download is logged before protection is switched on.
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);

                Assert.Equal(new[] { "Parameterize_DownLoad", "WriteSoftwareWriteProtection_139" }, Written(dtm));
                Assert.Equal("TIC-7", dtm.Device["Paramtag"]);
                // The tag is also copied into the DTM's private TagName parameter.
                Assert.Equal("TIC-7", dtm["&&private_PM&&TagName"]);
                Assert.Equal(3, dtm.Device["pollAddr"]);
                Assert.Equal(7, dtm.Device["numberRespPream"]);
                Assert.Equal(1, dtm.Device["burstModeSelectCode"]);
                Assert.Equal(3, dtm.Device["burstCmdNumber"]);
                Assert.Equal(1, dtm.Device["swWriteProtection"]);
            }
        }

        [Fact]
        public void AFrameLockKeepsWriteProtectionFromBeingSwitched()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_GENERAL");
                DTGLblCmbUnit protection = Combo(Dtm.Field<General>(view, "general1"), "dtgLblCmbUnit_SwWriteProtection");
                // The frame lock acts on Editable, not Enabled, for this combo.
                Assert.True(protection.Editable);
                dtm["&&private_Fdt&&Locked"] = true;
                Assert.False(protection.Editable);
            }
        }

        [Fact]
        public void DownloadReadsBackAndUploadAndDataSourceFollowTheButtons()
        {
            using (Dtm dtm = new Dtm())
            {
                // With protection preset to 1 and switched Off, the download writes protection
                // first and the parameters after it, the reverse of switching it on, and then
                // reads refImpedanceLimit back.
                dtm.Device.Publish("swWriteProtection", 1);
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_GENERAL");
                dtm.Choose(Combo(Dtm.Field<General>(view, "general1"), "dtgLblCmbUnit_SwWriteProtection"), "Off");
                dtm.Show(view, "DTM_IP_OP");
                dtm.Type(Box(Dtm.Field<InputOutput>(view, "inputOutput1"), "dtgLabelTextUnit_PV_Damping"), "5");
                dtm.Device["refImpedanceLimit"] = 150.0;
                Tool(dtm, view, "btnToDevice");
                Assert.Equal(new[] { "WriteSoftwareWriteProtection_139", "Parameterize_DownLoad" }, Written(dtm));
                Assert.True(dtm.Device.Log[0].Value.ContainsKey("swWriteProtection"));
                Assert.Equal(5.0, dtm.Device["damping"]);
                Assert.Equal(150.0, dtm["refImpedanceLimit"]);

                dtm.Device["damping"] = 9.0;
                // The upload brings the device's damping of 9 into the DTM.
                Tool(dtm, view, "btnFromDevice");
                Assert.Equal(9.0, dtm["damping"]);

                Tool(dtm, view, "btnDataBase");
                Assert.Equal(1.0, dtm["&&private&&CurrentSource"]);
                // Assert.Single with an expected value checks that the DTM_EBOX_S text was shown
                // exactly once after the switch to the database source.
                Assert.Single(Dlg.Shown, ((IAlwaysView)dtm.AlwaysView).LoadResString("DTM_EBOX_S"));
                Tool(dtm, view, "btnDevice");
                Assert.Equal(2.0, dtm["&&private&&CurrentSource"]);
            }
        }

        [Fact]
        public void AChangedManualTemperatureIsDownloadedWithItsOwnSequence()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_DEVICE_SETUP");
                // Only the manual temperature changes, and it goes through Enter so the leave
                // handler runs; the download then uses the Parameterize_DownLoad_WithManualTemp
                // sequence.
                Enter(dtm, Box(Dtm.Field<SensorType>(view, "sensorType1"), "dtgLabelTextUnit_ManualTempSetPt"), "30");
                Tool(dtm, view, "btnToDevice");
                Assert.Contains("Parameterize_DownLoad_WithManualTemp", Written(dtm));
                Assert.Equal(30.0, dtm.Device["manualTemp_value"]);
            }
        }

        [Fact]
        public void ASimulatingDeviceIsNotWrittenWhenTheUserSwitchesProtectionOff()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Show(view, "DTM_GENERAL");
                dtm.Choose(Combo(Dtm.Field<General>(view, "general1"), "dtgLblCmbUnit_SwWriteProtection"), "On");
                // The fixed-output write puts the simulated device into simulation, and the log is
                // cleared so only writes from the download are counted.
                dtm.Device.Write("fixed_Output_value_Write", new Dictionary<string, object> { { "fixedOutputValue", 12.0 } });
                dtm.Pump();
                dtm.Device.Log.Clear();
                // Every dialog is answered No, so nothing is written, swWriteProtection in the DTM
                // reads 0, and the last dialog contains the PARA_WRITELOCK_MESSAGE1 text.
                Dlg.Answer = (text, buttons) => DialogResult.No;
                Tool(dtm, view, "btnToDevice");
                Assert.Empty(Written(dtm));
                Assert.Equal(0, dtm["swWriteProtection"]);
                Assert.Contains(((IAlwaysView)dtm.AlwaysView).LoadResString("PARA_WRITELOCK_MESSAGE1"), Dlg.Shown.Last());
            }
        }

        [Fact]
        public void AfterAnUploadTheDefaultRangeStillFollowsTheAnalyzer()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                // An upload before the analyzer change must not stop ORP from setting the default
                // low limit of -1500.
                Tool(dtm, view, "btnFromDevice");
                dtm.Show(view, "DTM_DEVICE_SETUP");
                dtm.Choose(Combo(Dtm.Field<SensorType>(view, "sensorType1"), "dtgLblCmbUnit_AnalyzeTyp"), "ORP");
                Assert.Equal(-1500.0, dtm["pvRange_loLim"]);
            }
        }

        [Fact]
        public void EasySetupSetsSensorAndTemperatureAndGoesToTheNextPage()
        {
            using (Dtm dtm = new Dtm())
            {
                // The easy-setup page opens as its own view, so its combos and boxes are found on
                // the view itself.
                Control view = dtm.Open("SensorType_easySetup");
                dtm.Choose(Combo(view, "dtgLblCmbUnit_AnalyzeTyp"), "ORP");
                Assert.Equal(-1500.0, dtm["pvRange_loLim"]);
                Assert.False(Combo(view, "dtgLblCmbUnit_pHSensTyp").Enabled);
                dtm.Choose(Combo(view, "dtgLblCmbUnit_AnalyzeTyp"), "pH");
                Assert.Equal(14.0, dtm["pvRange_hiLim"]);
                dtm.Choose(Combo(view, "dtgLblCmbUnit_SensorDiag"), "Reference impedance");
                Assert.True(Box(view, "dtgLabelTextUnit_Reef_Impd").Enabled);

                dtm.Choose(Combo(view, "dtgLblCmbUnit_TempUnit"), "\u00b0F");
                Assert.Equal(77.0, dtm["manualTemp_value"]);
                // Automatic compensation with solution coefficient disables the manual set point
                // and enables the coefficient box.
                dtm.Choose(Combo(view, "dtgLblCmbUnit_TempCompensation"), "Automatic with solution coefficient");
                Assert.False(Box(view, "dtgLabelTextUnit_ManualTempSetPt").Enabled);
                Assert.True(Box(view, "dtgLabelTextUnit_PhSolnCoeff").Enabled);

                // NextClickedinEasySetup answers through ref parameters; the starting values are
                // overwritten, and the page must report next 3 and last false.
                int next = 0;
                bool last = true, error = false;
                ((IResource)view).NextClickedinEasySetup(ref next, ref last, ref error);
                Assert.Equal(3, next);
                Assert.False(last);
            }
        }

        [Fact]
        public void AnIonAnalyzerTakesItsRangeFromEndValueAndDecades()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("SensorType_easySetup");
                // An ion analyzer derives its range from end value and decades: 1000 with 3
                // decades gives a low limit of 1000 / 10^3 = 1 and a high limit of 1000.
                dtm.Choose(Combo(view, "dtgLblCmbUnit_AnalyzeTyp"), "Ion concentration");
                dtm.Choose(Combo(view, "dtgLblCmbUnit_EndMagnitude"), "1000");
                dtm.Choose(Combo(view, "dtgLblCmbUnit_Magnitude"), "3");
                dtm.Choose(Combo(view, "dtgLblCmbUnit_PV_Units"), "ppm");
                Assert.Equal(1.0, dtm["pvRange_loLim"]);
                Assert.Equal(1000.0, dtm["pvRange_hiLim"]);
                Assert.Equal(139, dtm["pvRange_unit"]);
            }
        }
    }
}
