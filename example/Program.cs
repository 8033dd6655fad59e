// The frame's part: create the DTM object with the DTM's AlwaysView, connect the simulated device
// and open the view named on the command line, with the DTM's menu entries above it.
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

public static class Program
{
    /// <summary>Creates the DTM view known by this ProgId ("QUAVARO.Calibration", ...).</summary>
    public static Control CreateView(string progId)
    {
        Type type = typeof(QUAVARO.AlwaysView).Assembly.GetTypes()
            .First(t => typeof(IDtmActiveXControl).IsAssignableFrom(t) && AppletItemManager.ProgId(t) == progId);
        return (Control)Activator.CreateInstance(type);
    }

    /// <summary>Opens a view of the DTM in a window of its own, as the frame does.</summary>
    public static Form Open(DtmObject dtm, string progId)
    {
        Form form = new Form { Text = progId, Width = 780, Height = 720 };
        Control view = CreateView(progId);
        view.Dock = DockStyle.Fill;
        form.Controls.Add(view);
        form.Show();
        string invokeId = Guid.NewGuid().ToString();
        dtm.Items.CloseRequested += id => { if (id == invokeId) form.Close(); };
        ((IDtmActiveXControl)view).Init(invokeId, "", dtm);
        return form;
    }

    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        string name = args.Length > 0 ? args[0] : "Simulation";
        DtmObject dtm = new DtmObject(new QUAVARO.AlwaysView(), new SimulatedDevice());
        dtm.Connect();
        Form form = Open(dtm, "QUAVARO." + name);
        MenuStrip menus = new MenuStrip();
        Timer refresh = new Timer { Interval = 500 };
        refresh.Tick += (s, e) =>
        {
            foreach (string item in dtm.Items.ItemNames.Where(n => n.StartsWith("&&Menu_State&&")).ToList())
            {
                string entry = item.Substring(14);
                ToolStripItem menu = menus.Items[entry] ?? menus.Items.Add(entry, null, (o, a) =>
                {
                    if (entry == "Connect") dtm.Connect();
                    else if (entry == "Disconnect") dtm.Disconnect();
                });
                menu.Name = entry;
                menu.Enabled = (Convert.ToInt32(dtm.Items.Get(item) ?? 0) & 2) != 0;
            }
        };
        refresh.Start();
        form.Controls.Add(menus);
        Application.Run(form);
    }
}
