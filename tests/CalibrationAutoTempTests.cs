using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace QUAVARO.Tests
{
    /// <summary>J5 automatic buffer calibration and J6 temperature calibration of the Calibration view.</summary>
    public class CalibrationAutoTempTests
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

        [Fact]
        public void ExploreAuto()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                Show(dtm, view, "DTM_PERFORM_AUTO_BUFF_CAL");
                Console.WriteLine("1 " + Shown(view));
                Control setup = Dtm.Field<Control>(view, "auto_buffer_setup1");
                dtm.Click(Dtm.Field<Button>(setup, "btnStartCal"));
                Console.WriteLine("2 " + Shown(view));
                Control hac = Dtm.Field<Control>(view, "autoBuffCal_HAC1");
                ComboBox box = Dtm.Inner<ComboBox>(Dtm.Field<DTGLblCmbUnit>(hac, "dtgLblCmbUnit_HoldAnalogOp"));
                Console.WriteLine("entries " + string.Join(",", box.Items.Cast<object>()));
                dtm["HoldAnalogOp"] = 1;
                dtm.Click(Dtm.Field<Button>(hac, "button1"));
                Console.WriteLine("3 " + Shown(view));
                Control seq1 = Dtm.Field<Control>(view, "autoBuffCal_Seq11");
                Console.WriteLine("buf " + Dtm.Field<Control>(seq1, "dtgLblBuffTyp").Text + " " + Dtm.Field<Control>(seq1, "dtgLblBuffVal1").Text + " " + Dtm.Field<Control>(seq1, "dtgLblBuffVal2").Text);
                dtm.Click(Dtm.Field<Button>(seq1, "btnContinue"));
                Console.WriteLine("4 " + Shown(view));
                dtm.Click(Dtm.Field<Button>(Dtm.Field<Control>(view, "autoBuffCal_Seq21"), "btnContinue"));
                Console.WriteLine("5 " + Shown(view));
                for (int i = 0; i < 10; i++) dtm.Pump();
                Console.WriteLine("6 " + Shown(view));
                Control seq4 = Dtm.Field<Control>(view, "autoBuffCal_Seq41");
                dtm.Click(Dtm.Field<Button>(seq4, "btnContinue"));
                for (int i = 0; i < 10; i++) dtm.Pump();
                Console.WriteLine("7 " + Shown(view));
                Control seq6 = Dtm.Field<Control>(view, "autoBuffCal_Seq61");
                dtm.Click(Dtm.Field<Button>(seq6, "btnOk"));
                Console.WriteLine("8 " + Shown(view));
                foreach (var l in dtm.Device.Log)
                    Console.WriteLine(l.Key + ": " + string.Join(" ", l.Value.Select(p => p.Key + "=" + p.Value)));
                Console.WriteLine(string.Join(" | ", Dlg.Shown));
            }
        }

        [Fact]
        public void Explore()
        {
            using (Dtm dtm = new Dtm())
            {
                Control view = dtm.Open("Calibration");
                Show(dtm, view, "DTM_TEMP_CAL");
                Console.WriteLine("1 " + Shown(view));
                dtm.Click(Dtm.Field<Button>(Dtm.Field<Control>(view, "startTempCal1"), "btnStartTempCal"));
                Console.WriteLine("2 " + Shown(view));
                Control seq1 = Dtm.Field<Control>(view, "tempCal_Seq11");
                Console.WriteLine("temp " + Dtm.Inner<TextBox>(Dtm.Field<DTGLabelTextUnit>(seq1, "dtgLblTxtTemp")).Text);
                dtm.Click(Dtm.Field<Button>(seq1, "btnContinue"));
                Console.WriteLine("3 " + Shown(view));
                Control seq2 = Dtm.Field<Control>(view, "tempCal_Seq21");
                DTGLabelTextUnit f = Dtm.Field<DTGLabelTextUnit>(seq2, "dtgLblTxtNewTemp");
                Console.WriteLine("new " + Dtm.Inner<TextBox>(f).Text + " / " + f.Text);
                dtm.Type(f, "26.5");
                dtm.Click(Dtm.Field<Button>(seq2, "btnContinue"));
                Console.WriteLine("4 " + Shown(view));
                foreach (var l in dtm.Device.Log)
                    Console.WriteLine(l.Key + ": " + string.Join(" ", l.Value.Select(p => p.Key + "=" + p.Value)));
                Console.WriteLine(string.Join(" | ", Dlg.Shown));
            }
        }
    }
}
