using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>J8: the calibration data pages of the Calibration view.</summary>
    public class CalibrationDataTests
    {
        private static void Show(Dtm dtm, Control view, string key)
        {
            RadTreeView tree = Dtm.Field<RadTreeView>(view, "radTreeView1");
            RadTreeNode node = tree.Nodes.Find(key, true)[0];
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            dtm.Pump();
        }

        private static string Shown(Control view)
        {
            return string.Join(",", Dtm.Field<Panel>(view, "pnlMain").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));
        }

        private static void Snap(Control view, string file)
        {
            Application.DoEvents(); view.FindForm().Refresh(); Application.DoEvents();
            System.Diagnostics.Process.Start("import", "-window root /tmp/wip/" + file + ".png").WaitForExit();
        }

        private static string Text(Control page, string field)
        {
            return Dtm.Inner<TextBox>(Dtm.Field<DTGLabelTextUnit>(page, field)).Text;
        }

        [Fact]
        public void Explore()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                Console.WriteLine("0 " + Shown(view));
                Show(dtm, view, "DTM_EDIT_PV_TEMP_CAL");
                Console.WriteLine("1 " + Shown(view)); Snap(view, "edit");
                Control edit = Dtm.Field<Control>(view, "edit_PV_Temp_cal1");
                Console.WriteLine("slope " + Text(edit, "dtgLblTxtPvSlope") + " cap " + Dtm.Field<Label>(Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtPvSlope"), "lblCaption").Text + " unit " + Dtm.Field<Label>(Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtTempOffset"), "lblUnit").Text+ " unit " + Dtm.Field<Label>(Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtPvSlope"), "lblUnit").Text + "|" + Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtPvSlope").Text);
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtPvSlope"), "97.5");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(edit, "dtgLblTxtTempOffset"), "60");
                dtm.Click(Dtm.Field<Button>(edit, "btnSendToDevice"));
                Show(dtm, view, "DTM_RST_PV_TEMP_CAL");
                Console.WriteLine("2 " + Shown(view)); Snap(view, "reset");
                Control reset = Dtm.Field<Control>(view, "reset_PV_Temp_cal1");
                Console.WriteLine("slope " + Text(reset, "dtgLblTxtPvSlope"));
                dtm.Click(Dtm.Field<Button>(reset, "btnReset"));
                Console.WriteLine("slope " + Text(reset, "dtgLblTxtPvSlope"));
                Show(dtm, view, "DTM_PV_CAL_ALARM_LIM");
                Console.WriteLine("3 " + Shown(view)); Snap(view, "alarm");
                Control lim = Dtm.Field<Control>(view, "pV_Cal_Alarm_limits1");
                dtm.Type(Dtm.Field<DTGLabelTextUnit>(lim, "dtgLblTxtPvOffsetAlarm"), "40");
                dtm.Click(Dtm.Field<Button>(lim, "btnSendToDevice"));
                dtm.Device["trendPvSlope0"] = 98.5; dtm.Device["trendPvOffset0"] = -3.0; dtm.Device["trendTimeDay0"] = 2; dtm.Device["trendTimeHrs0"] = 3; dtm.Device["trendTimeMin0"] = 4;
                dtm.Device["totalWorkingTimeDay"] = 10;
                Show(dtm, view, "DTM_PV_CAL_TREND");
                Console.WriteLine("4 " + Shown(view)); Snap(view, "trend");
                DataGridView grid = Dtm.Field<DataGridView>(Dtm.Field<Control>(view, "pvCalTrend1"), "dgvTrend");
                foreach (DataGridViewRow r in grid.Rows) Console.WriteLine(string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                Console.WriteLine(Dtm.Field<Label>(Dtm.Field<Control>(view, "pvCalTrend1"), "lblTotalWorkingTime").Text);
                foreach (var l in dtm.Device.Log)
                    Console.WriteLine(l.Key + ": " + string.Join(" ", l.Value.Select(p => p.Key + "=" + p.Value)));
                Console.WriteLine(string.Join(" | ", Dlg.Shown));
            }
        }
    }
}
