// The frame's part: create the DTM object with the DTM's AlwaysView, connect the simulated device
// and open the view named on the command line, with the DTM's menu entries in a Device menu above
// it. A menu entry for a view, and a view's request to open a control (About), open it in a window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

public static class Program
{
    /// <summary>The control a DTM menu entry opens, where the entry is not named after the view.</summary>
    private static readonly Dictionary<string, string> menuViews = new Dictionary<string, string>
    {
        { "EasySetUp", "QUAVARO.SensorType_easySetup" }, { "EasySetUpSensorType_easySetup", "QUAVARO.SensorType_easySetup" },
        { "Resets", "QUAVARO.Extras" }, { "About", typeof(DTGAbout).FullName },
    };

    /// <summary>Creates the DTM control known by this ProgId ("QUAVARO.Calibration", ...), or null when there is none.</summary>
    private static Control CreateView(string progId)
    {
        Type type = new[] { typeof(QUAVARO.AlwaysView).Assembly, typeof(DtmObject).Assembly }.SelectMany(a => a.GetTypes())
            .FirstOrDefault(t => typeof(IDtmActiveXControl).IsAssignableFrom(t) && AppletItemManager.ProgId(t) == progId);
        return type == null ? null : (Control)Activator.CreateInstance(type);
    }

    /// <summary>Opens a view of the DTM in a window of its own, as the frame does; it is released before the window closes.</summary>
    public static Form Open(DtmObject dtm, string progId)
    {
        Control view = CreateView(progId);
        if (view == null)
            return null;
        Form form = new Form { Text = progId, Width = 780, Height = 720 };
        view.Dock = DockStyle.Fill;
        form.Controls.Add(view);
        form.FormClosing += (s, e) => ((IDtmActiveXControl)view).PrepareToRelease();
        form.Show();
        string invokeId = Guid.NewGuid().ToString();
        dtm.Items.CloseRequested += id => { if (id == invokeId) form.Close(); };
        ((IDtmActiveXControl)view).Init(invokeId, "", dtm);
        return form;
    }

    /// <summary>What the frame does for a DTM menu entry: connect, disconnect, or open the entry's view.</summary>
    private static void Choose(DtmObject dtm, string entry)
    {
        string progId;
        if (entry == "Connect")
            dtm.Connect();
        else if (entry == "Disconnect")
            dtm.Disconnect();
        else
            Open(dtm, menuViews.TryGetValue(entry, out progId) ? progId : "QUAVARO." + entry);
    }

    [STAThread]
    static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        string name = args.Length > 0 ? args[0] : "Simulation";
        DtmObject dtm = new DtmObject(new QUAVARO.AlwaysView(), new SimulatedDevice());
        dtm.Connect();
        dtm.Items.OpenRequested += control => Open(dtm, control);
        Form form = Open(dtm, "QUAVARO." + name);
        MenuStrip menus = new MenuStrip();
        ToolStripMenuItem device = new ToolStripMenuItem("Device");
        menus.Items.Add(device);
        Timer refresh = new Timer { Interval = 500 };
        refresh.Tick += (s, e) =>
        {
            foreach (string item in dtm.Items.ItemNames.Where(n => n.StartsWith("&&Menu_State&&")).ToList())
            {
                string entry = item.Substring(14);
                ToolStripItem menu = device.DropDownItems[entry] ?? device.DropDownItems.Add(entry, null, (o, a) => Choose(dtm, entry));
                menu.Name = entry;
                menu.Enabled = (Convert.ToInt32(dtm.Items.Get(item) ?? 0) & 2) != 0;
            }
        };
        refresh.Start();
        form.Controls.Add(menus);
        Application.Run(form);
    }
}
