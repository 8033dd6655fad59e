using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace QUAVARO.Tests
{
    public class ParameterizeTests
    {
        private static void Show(Dtm dtm, Control view, string key)
        {
            RadTreeView tree = Dtm.Field<RadTreeView>(view, "radTreeView1");
            RadTreeNode node = tree.Nodes.Find(key, true)[0];
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            dtm.Pump();
        }

        private static void Choose(Dtm dtm, DTGLblCmbUnit combo, string text)
        {
            ComboBox box = Dtm.Inner<ComboBox>(combo);
            box.SelectedIndex = box.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);
            Assert.NotEqual(-1, box.SelectedIndex);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            dtm.Pump();
        }

        private static void EditCell(Dtm dtm, DTGUserCurveNew curve, int column, int row, string text)
        {
            DataGridView grid = Dtm.Inner<DataGridView>(curve);
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            dtm.Pump();
        }

        private static void Command(Dtm dtm, DTGUserCurveNew curve, int index)
        {
            Dtm.Inner<DataGridView>(curve).ContextMenuStrip.Items[index].PerformClick();
            dtm.Pump();
        }

        private static void Tool(Dtm dtm, Control view, string button)
        {
            Dtm.Field<ToolStripButton>(Dtm.Field<DTGHeaderBar>(view, "dtgHeaderBar1"), button).PerformClick();
            dtm.Pump();
        }

        [Fact]
        public void Explore5()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("SensorType_easySetup");
                Console.WriteLine("E5 visible " + view.Visible + " title " + Dtm.Field<Label>(view, "lblWindowName").Text + " grp " + Dtm.Field<GroupBox>(view, "grpSensorType").Text);
                DTGLblCmbUnit an = Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_AnalyzeTyp");
                Console.WriteLine("E5 items " + string.Join(",", Dtm.Inner<ComboBox>(an).Items.Cast<object>()) + " sel " + an.Text);
                Choose(dtm, an, "ORP");
                Console.WriteLine("E5 ORP: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " disp " + dtm["dispPrimaryValueUnit"] + " phs " + Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_pHSensTyp").Enabled + " pvu " + Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_PV_Units").Enabled);
                Choose(dtm, an, "Ion concentration");
                Console.WriteLine("E5 Ion: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " pvu " + Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_PV_Units").Enabled + " units " + string.Join(",", Dtm.Inner<ComboBox>(Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_PV_Units")).Items.Cast<object>()));
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_EndMagnitude"), "1000");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_Magnitude"), "3");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_PV_Units"), "ppm");
                Console.WriteLine("E5 Ion2: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " disp " + dtm["dispPrimaryValueUnit"] + " rng " + dtm["pvRange_unit"] + " lin " + dtm["linearity"]);
                Choose(dtm, an, "pH");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_SensorDiag"), "Reference impedance");
                Console.WriteLine("E5 pH: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " ref " + Dtm.Field<DTGLabelTextUnit>(view, "dtgLabelTextUnit_Reef_Impd").Enabled);
                DTGLabelTextUnit man = Dtm.Field<DTGLabelTextUnit>(view, "dtgLabelTextUnit_ManualTempSetPt");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_TempUnit"), "\u00b0F");
                Console.WriteLine("E5 F: man " + dtm["manualTemp_value"] + " text " + Dtm.Inner<TextBox>(man).Text + " enabled " + man.Enabled);
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(view, "dtgLblCmbUnit_TempCompensation"), "Automatic with solution coefficient");
                Console.WriteLine("E5 comp: man enabled " + man.Enabled + " phsol " + Dtm.Field<DTGLabelTextUnit>(view, "dtgLabelTextUnit_PhSolnCoeff").Enabled);
                int next = 0; bool last = true, err = false;
                ((IResource)view).NextClickedinEasySetup(ref next, ref last, ref err);
                Console.WriteLine("E5 next " + next + " last " + last + " err " + err + " dlg " + string.Join("|", Dlg.Shown));
            }
        }

        [Fact]
        public void Explore4()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                dtm.Object.Items.Set("damping", 3.0);
                dtm.Pump();
                dtm.Device["temperature"] = 31.0;
                Console.WriteLine("before: rb " + dtm["Parameterize_Readback"] + " dl " + dtm["Parameterize_DownLoad"] + " cur " + Helper.CurrentSequenceName + " fin " + ((IAlwaysView)dtm.AlwaysView).ParameterizeDownloadFinish);
                Tool(dtm, view, "btnToDevice");
                Console.WriteLine("E4 log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)) + " temp " + dtm["temperature"] + " rb " + dtm["Parameterize_Readback"] + " dl " + dtm["Parameterize_DownLoad"] + " 139 " + dtm["WriteSoftwareWriteProtection_139"] + " cur " + Helper.CurrentSequenceName + " fin " + ((IAlwaysView)dtm.AlwaysView).ParameterizeDownloadFinish);
            }
        }

        [Fact]
        public void Explore3()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                Show(dtm, view, "DTM_DEVICE_SETUP");
                SensorType st = Dtm.Field<SensorType>(view, "sensorType1");
                DTGLblCmbUnit an = Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_AnalyzeTyp");
                Choose(dtm, an, "ORP");
                dtm.Device["temperature"] = 31.0;
                Tool(dtm, view, "btnToDevice");
                Console.WriteLine("todevice log " + string.Join(",", dtm.Device.Log.Select(l => l.Key + "[" + string.Join(";", l.Value.Keys) + "]")) + " temp " + dtm["temperature"] + " rb " + dtm["Parameterize_Readback"] + " upd " + ((IAlwaysView)dtm.AlwaysView).UpdateLimits);
                Choose(dtm, an, "pH");
                Console.WriteLine("after pH: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"]);
                dtm.Device["damping"] = 9.0;
                Tool(dtm, view, "btnFromDevice");
                Console.WriteLine("upload: damping " + dtm["damping"] + " upd " + ((IAlwaysView)dtm.AlwaysView).UpdateLimits);
                Tool(dtm, view, "btnDataBase");
                Console.WriteLine("db: src " + dtm["&&private&&CurrentSource"] + " caption " + Dtm.Field<Label>(view, "lblCaption").Text + " dlg " + string.Join("|", Dlg.Shown));
                Tool(dtm, view, "btnDevice");
                Console.WriteLine("dev: src " + dtm["&&private&&CurrentSource"] + " caption " + Dtm.Field<Label>(view, "lblCaption").Text + " dlg " + string.Join("|", Dlg.Shown));
                Show(dtm, view, "DTM_GENERAL");
                General gen = Dtm.Field<General>(view, "general1");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(gen, "dtgLblCmbUnit_SwWriteProtection"), "On");
                dtm.Device.Write("fixed_Output_value_Write", new System.Collections.Generic.Dictionary<string, object> { { "fixedOutputValue", 12.0 } });
                dtm.Pump();
                dtm.Device.Log.Clear(); Dlg.Shown.Clear();
                Dlg.Answer = (text, buttons) => DialogResult.No;
                Tool(dtm, view, "btnToDevice");
                Console.WriteLine("sim No: log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)) + " sw " + dtm["swWriteProtection"] + " dlg " + string.Join("|", Dlg.Shown));
                Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(gen, "dtgLblCmbUnit_SwWriteProtection"), "On");
                Dlg.Shown.Clear();
                Tool(dtm, view, "btnToDevice");
                Console.WriteLine("sim Yes: log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)) + " sw " + dtm.Device["swWriteProtection"] + " dlg " + string.Join("|", Dlg.Shown));
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(gen, "dtgLblCmbUnit_SwWriteProtection"), "Off");
                dtm.Device.Log.Clear(); Dlg.Shown.Clear();
                Tool(dtm, view, "btnToDevice");
                Console.WriteLine("off: log " + string.Join(",", dtm.Device.Log.Select(l => l.Key + "[" + string.Join(";", l.Value.Keys) + "]")) + " sw " + dtm.Device["swWriteProtection"] + " dlg " + string.Join("|", Dlg.Shown));
            }
        }

        [Fact]
        public void Explore2()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                Show(dtm, view, "DTM_IP_OP");
                InputOutput io = Dtm.Field<InputOutput>(view, "inputOutput1");
                Console.WriteLine("io visible " + io.Visible);
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(io, "dtgLabelTextUnitPV_LRV"), "2");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(io, "dtgLabelTextUnit_PV_Damping"), "5");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(io, "dtgLblCmbUnit_Alarm_Current"), "High");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(io, "dtgLblCmbUnit_Linearity"), "Special curve");
                Console.WriteLine("lo " + dtm["pvRange_loLim"] + " damp " + dtm["damping"] + " alarm " + dtm["alarmSelection"] + " lin " + dtm["linearity"] + " print " + dtm["&&private&&PRINT_FILE"]);
                Button acc = Dtm.Field<Button>(io, "btnDTM_AccessFnGeneratorCurve");
                Console.WriteLine("acc enabled " + acc.Enabled);
                dtm.Click(acc);
                DTGUserCurveNew curve = io.dtgUserCurve_FnGenerator;
                Console.WriteLine("curve visible " + curve.Visible + " rows " + Dtm.Inner<DataGridView>(curve).Rows.Count);
                dtm.Device["funcGenTableY_02"] = 40.0;
                Command(dtm, curve, 0);
                Console.WriteLine("after read: y2 " + dtm["funcGenTableY_02"] + " cell " + Dtm.Inner<DataGridView>(curve)[1, 2].Value + " log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)));
                EditCell(dtm, curve, 1, 3, "60");
                Console.WriteLine("after edit: y3 " + dtm["funcGenTableY_03"]);
                Command(dtm, curve, 1);
                Console.WriteLine("after write: dev y3 " + dtm.Device["funcGenTableY_03"] + " log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)));
                EditCell(dtm, curve, 1, 3, "30");
                Command(dtm, curve, 1);
                Console.WriteLine("after bad write: dev y3 " + dtm.Device["funcGenTableY_03"] + " log " + string.Join(",", dtm.Device.Log.Select(l => l.Key)) + " dlg " + string.Join("|", Dlg.Shown));
                Show(dtm, view, "DTM_COMM");
                Communication comm = Dtm.Field<Communication>(view, "communication1");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(comm, "dtgLabelTextUnit_HARTtag"), "TIC-7");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(comm, "dtgLabelTextUnit_PollAdd"), "3");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(comm, "dtgLabelTextUnit_ResponsePreamble"), "7");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(comm, "dtgLblCmbUnit_BurstModeStatus"), "On");
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(comm, "dtgLblCmbUnit_BurstModeCmd"), "Command 3");
                Show(dtm, view, "DTM_GENERAL");
                General gen = Dtm.Field<General>(view, "general1");
                Console.WriteLine("gen visible " + gen.Visible + " caption " + Dtm.Field<GroupBox>(gen, "grpGeneral").Text);
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(gen, "dtgLblCmbUnit_SwWriteProtection"), "On");
                dtm.Device.Log.Clear();
                dtm.Press(Dtm.Field<DTGButtonControl>(view, "dtgButtonControl1"), 3);
                Console.WriteLine("apply log " + string.Join(",", dtm.Device.Log.Select(l => l.Key + "[" + string.Join(";", l.Value.Keys) + "]")));
                Console.WriteLine("dev tag " + dtm.Device["Paramtag"] + " poll " + dtm.Device["pollAddr"] + " pre " + dtm.Device["numberRespPream"] + " burst " + dtm.Device["burstModeSelectCode"] + "/" + dtm.Device["burstCmdNumber"] + " sw " + dtm.Device["swWriteProtection"]);
                Console.WriteLine("dlg " + string.Join("|", Dlg.Shown));
            }
        }

        [Fact]
        public void Explore()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Parameterize");
                Show(dtm, view, "DTM_DEVICE_SETUP");
                SensorType st = Dtm.Field<SensorType>(view, "sensorType1");
                Console.WriteLine("st visible " + st.Visible);
                DTGLblCmbUnit an = Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_AnalyzeTyp");
                Console.WriteLine("analyzer items: " + string.Join(",", Dtm.Inner<ComboBox>(an).Items.Cast<object>()) + " sel " + an.Text);
                Choose(dtm, an, "ORP");
                Console.WriteLine("after ORP: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " disp " + dtm["dispPrimaryValueUnit"] + " phsens enabled " + Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_pHSensTyp").Enabled);
                Choose(dtm, an, "pH");
                Console.WriteLine("after pH: lo " + dtm["pvRange_loLim"] + " hi " + dtm["pvRange_hiLim"] + " disp " + dtm["dispPrimaryValueUnit"] + " phsens enabled " + Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_pHSensTyp").Enabled);
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_pHSensTyp"), "Combination");
                Console.WriteLine("iso enabled " + Dtm.Field<DTGLabelTextUnit>(st, "dtgLabelTextUnit_IsoPotPt").Enabled);
                DTGLabelTextUnit man = Dtm.Field<DTGLabelTextUnit>(st, "dtgLabelTextUnit_ManualTempSetPt");
                Console.WriteLine("man " + Dtm.Inner<TextBox>(man).Text + " enabled " + man.Enabled);
                Choose(dtm, Dtm.Field<DTGLblCmbUnit>(st, "dtgLblCmbUnit_TempUnit"), "\u00b0F");
                Console.WriteLine("after F: man " + dtm["manualTemp_value"] + " text " + Dtm.Inner<TextBox>(man).Text + " max " + dtm["&&CurrentLimitMax&&manualTemp_value"]);
                dtm.Type(man, "95");
                Console.WriteLine("typed: man " + dtm["manualTemp_value"] + " altered " + ((IAlwaysView)dtm.AlwaysView).AlteredManTempSetPt);
                dtm.Device["tempSensorType"] = 2; dtm.Device["TempSensorARStatus"] = 1;
                DateTime t0 = DateTime.Now;
                dtm.Click(Dtm.Field<Button>(st, "btnTCRecognition"));
                dtm.Pump();
                Console.WriteLine("recog took " + (DateTime.Now - t0).TotalSeconds + " log " + string.Join(",", dtm.Device.Log.Select(l => l.Key + "[" + string.Join(";", l.Value.Keys) + "]")));
                Console.WriteLine("tst " + dtm["tempSensorType"] + " text " + Dtm.Inner<TextBox>(Dtm.Field<DTGLabelTextUnit>(st, "dtgLabelTextUnit_TempSensorType")).Text + " comm " + dtm["&&private&&CommunicationActive"]);
                Console.WriteLine("dlg: " + string.Join(" | ", Dlg.Shown));
            }
        }
    }
}
