using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO.Tests
{
    /// <summary>The DTM started as the example starts it, and ways to drive its views as a user would.</summary>
    public sealed class Dtm : IDisposable
    {
        public readonly SimulatedDevice Device = new SimulatedDevice();
        public readonly DtmObject Object;
        public readonly AlwaysView AlwaysView = new AlwaysView();
        private readonly System.Collections.Generic.List<Form> forms = new System.Collections.Generic.List<Form>();

        public Dtm(bool connect = true)
        {
            Dlg.Shown.Clear();
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            Object = new DtmObject(AlwaysView, Device);
            if (connect)
                Object.Connect();
            Pump();
        }

        /// <summary>Opens the view as the frame does and returns it.</summary>
        public Control Open(string name)
        {
            Form form = Program.Open(Object, "QUAVARO." + name);
            forms.Add(form);
            Pump();
            return form.Controls[0];
        }

        /// <summary>Lets the DTM and the views handle everything pending; each round is a cyclic read too.</summary>
        public void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Object.Items.Poll();
                Object.Items.Drain();
            }
        }

        public object this[string item] { get { return Object.Items.Get(item); } set { Object.Items.Set(item, value); Pump(); } }

        public void Dispose()
        {
            Dlg.Answer = null;
            foreach (Form form in forms)
                form.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Inner<T>(Control owner, int index = 0) where T : Control
        {
            return All(owner).OfType<T>().ElementAt(index);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control owner)
        {
            foreach (Control c in owner.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>Types text into a data-bound text box and leaves it.</summary>
        public void Type(DTGLabelTextUnit box, string text)
        {
            TextBox t = Inner<TextBox>(box);
            t.Focus();
            t.Text = text;
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { new System.ComponentModel.CancelEventArgs() });
            Pump();
        }

        public void Click(Control button)
        {
            if (button is Button)
                ((Button)button).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Picks the entry with this text in a data-bound combo box, as a user does.</summary>
        public void Choose(DTGLblCmbUnit box, string text)
        {
            ComboBox c = Inner<ComboBox>(box);
            c.SelectedIndex = c.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(text);
            Xunit.Assert.NotEqual(-1, c.SelectedIndex);
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>The entries a data-bound combo box offers.</summary>
        public static string[] Entries(DTGLblCmbUnit box)
        {
            return Inner<ComboBox>(box).Items.Cast<object>().Select(i => i.ToString()).ToArray();
        }

        /// <summary>Clicks the node of the view's navigation tree for the page with this resource key.</summary>
        public void Show(Control view, string key)
        {
            Telerik.WinControls.UI.RadTreeView tree = Field<Telerik.WinControls.UI.RadTreeView>(view, "radTreeView1");
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(tree.Nodes.Find(key, true)[0], MouseButtons.Left, 1, 0, 0) });
            Pump();
        }

        /// <summary>The pages of the Calibration view shown now.</summary>
        public static string[] Shown(Control view)
        {
            return Field<Panel>(view, "pnlMain").Controls.Cast<Control>().Where(c => c.Visible && c.Name != "calWarning1").Select(c => c.Name).ToArray();
        }

        /// <summary>A button of one of the view's pages.</summary>
        public static Button Button(Control view, string page, string button)
        {
            return Field<Button>(Field<Control>(view, page), button);
        }

        /// <summary>Clicks button n (1..4) of a view's button bar.</summary>
        public void Press(DTGButtonControl bar, int n)
        {
            Click(Field<Button[]>(bar, "buttons")[n - 1]);
        }
    }
}
