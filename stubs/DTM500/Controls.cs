// Stand-in for the DTM500 library's controls, written from the project's calls. Not the real library.
// Data-bound controls follow one rule: a user edit is written to its applet item at once (Enter, leaving
// the box, picking an entry, ticking) and stays "uncommitted" until CommitParameterChange (or
// DTGCtrlItemHandler.CommitDataChanges); discarding writes the value from before the first edit back,
// unless the edit has reached the device since.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IRegUnregister
    {
        void Register(IAppletItemManager mgr, IResource res);
        void UnRegister();
        void CommitParameterChange();
    }

    /// <summary>What DTGCtrlItemHandler needs from a bound control besides IRegUnregister.</summary>
    internal interface IEditState
    {
        bool IsModified { get; }
        void DiscardChange();
    }

    /// <summary>
    /// Connects one control to the applet item manager: it is a view of its own, registers the item
    /// names the control asks for and hands each change notification to the control on its UI thread.
    /// </summary>
    internal sealed class ItemBinding : IView
    {
        private readonly Control owner;
        private readonly Action<string> changed;
        private readonly List<DTGSVItem> registered = new List<DTGSVItem>();
        private IAppletItemManager manager;

        public ItemBinding(Control owner, Action<string> changed)
        {
            this.owner = owner;
            this.changed = changed;
        }

        public DTGSVItems Items { get; private set; }
        public IResource Resource { get; private set; }
        public bool IsRegistered { get { return Items != null; } }

        public void Register(IAppletItemManager mgr, IResource res, IEnumerable<string> names)
        {
            UnRegister();
            Resource = res;
            if (mgr == null)
                return;
            manager = mgr;
            mgr.fncRegisterView(this); // calls SetAppletItemManagRef, which creates Items
            if (Items == null)
            {
                mgr.fncUnRegisterView(this);
                manager = null;
                return;
            }
            foreach (string name in names.Where(n => !string.IsNullOrEmpty(n)).Distinct())
            {
                DTGSVItem item = Items.Register(DataTypeId.Double, name, false, DTGSVItemType.Process);
                if (item != null)
                    registered.Add(item);
            }
        }

        public void UnRegister()
        {
            if (Items != null)
            {
                foreach (DTGSVItem item in registered)
                    Items.UnRegister(item);
                Items.Dispose();
            }
            registered.Clear();
            Items = null;
            if (manager != null)
                manager.fncUnRegisterView(this);
            manager = null;
        }

        public object Get(string name)
        {
            return Items == null || string.IsNullOrEmpty(name) ? null : Items.GetItemCurrentValue(name);
        }

        public void Put(string name, object value)
        {
            if (Items != null && !string.IsNullOrEmpty(name))
                Items.PutItemValue(name, value);
        }

        /// <summary>True while a change of the item has not reached the device.</summary>
        public bool Pending(string name)
        {
            return Items != null && Items.Store.Pending(name);
        }

        public KeyValuePair<int, string>[] Entries(string name)
        {
            KeyValuePair<int, string>[] entries = null;
            if (Items != null && !string.IsNullOrEmpty(name))
                entries = Items.GetEnumEntries(name);
            return entries ?? new KeyValuePair<int, string>[0];
        }

        /// <summary>The text of a resource id; the id itself when there is no text.</summary>
        public string Text(string id)
        {
            if (string.IsNullOrEmpty(id))
                return "";
            string text = null;
            if (Resource != null)
                text = Resource.GetTextFromResource(id);
            return string.IsNullOrEmpty(text) ? id : text;
        }

        /// <summary>The item's value as text: enumerated values by their entry text, numbers with the given decimals.</summary>
        public string Display(string name, int precision)
        {
            object value = Get(name);
            if (value == null)
                return "";
            if (IsIntegral(value))
            {
                long key = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                foreach (KeyValuePair<int, string> e in Entries(name))
                    if (e.Key == key)
                        return e.Value;
            }
            return Format(value, precision);
        }

        public void Changed(string name, DataState state)
        {
            if (Resource != null && !string.IsNullOrEmpty(name))
                Resource.UpdateParameterDataState(name, state);
        }

        public static string Format(object value, int precision)
        {
            if (value == null)
                return "";
            if (value is double || value is float || value is decimal)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F" + Math.Max(0, Math.Min(precision, 15)), CultureInfo.CurrentCulture);
            Array array = value as Array;
            if (array != null && !(value is string))
                return string.Join("; ", array.Cast<object>().Select(v => Format(v, precision)));
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static bool IsIntegral(object v)
        {
            return v is int || v is short || v is long || v is byte || v is sbyte || v is ushort || v is uint || v is ulong;
        }

        public static bool IsNumber(object v)
        {
            return IsIntegral(v) || v is double || v is float || v is decimal;
        }

        public static double? ToDouble(object v)
        {
            if (IsNumber(v))
                return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            double d;
            if (v is string && double.TryParse((string)v, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d;
            return null;
        }

        /// <summary>An integer converted to the numeric type of the item's current value (int when it has none).</summary>
        public static object AsTypeOf(long number, object current)
        {
            if (current is bool)
                return number != 0;
            if (IsNumber(current))
                return Convert.ChangeType(number, current.GetType(), CultureInfo.InvariantCulture);
            return checked((int)number);
        }

        /// <summary>Parses text typed for an item into the type of the item's current value.</summary>
        public bool TryParse(string name, string text, out object value)
        {
            object current = Get(name);
            value = null;
            text = (text ?? "").Trim();
            foreach (KeyValuePair<int, string> e in Entries(name))
                if (string.Equals(e.Value, text, StringComparison.CurrentCultureIgnoreCase))
                {
                    value = AsTypeOf(e.Key, current);
                    return true;
                }
            if (current is string)
            {
                value = text;
                return true;
            }
            if (current is bool)
            {
                bool b;
                if (bool.TryParse(text, out b))
                    value = b;
                else if (text == "1" || text == "0")
                    value = text == "1";
                return value != null;
            }
            try
            {
                if (IsIntegral(current))
                {
                    long l;
                    if (!long.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out l))
                        return false;
                    value = AsTypeOf(l, current);
                    return true;
                }
                double d;
                if (!double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                {
                    if (current != null || text.Length == 0)
                        return false;
                    value = text; // an item without a value yet takes the text as it is
                    return true;
                }
                if (current is float)
                    value = (float)d;
                else if (current is decimal)
                    value = (decimal)d;
                else
                    value = d;
                return true;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        ViewResult IView.Destroy() { return ViewResult.VIEW_SUCCESS; }
        ViewResult IView.Hide() { return ViewResult.VIEW_SUCCESS; }
        ViewResult IView.Show() { return ViewResult.VIEW_SUCCESS; }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItems items = Items;
            DTGSVItem item = items == null ? null : items.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.VIEW_SUCCESS;
            string name = item.ItemName;
            Action deliver = () =>
            {
                if (ReferenceEquals(Items, items) && !owner.IsDisposed)
                    changed(name);
            };
            if (owner.IsHandleCreated && owner.InvokeRequired)
                owner.BeginInvoke(deliver);
            else
                deliver();
            return ViewResult.VIEW_SUCCESS;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            Items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.VIEW_SUCCESS;
        }
    }

    // ------------------------------------------------------------------------------------------------
    // Header bar: menu strip, tool strip and a one-line identification strip.
    // ------------------------------------------------------------------------------------------------
    public class DTGHeaderBar : UserControl, IRegUnregister
    {
        /// <summary>The frame's tag and descriptor and the device id that the identification strip shows.</summary>
        private static readonly string[] identItems = { "&&private_PM&&TagName", "&&private_PM&&Descriptor", "DEVICE_ID_DISPLAY" };
        private readonly ItemBinding bind;
        private readonly MenuStrip menu = new MenuStrip();
        private readonly ToolStrip tools = new ToolStrip();
        private readonly Panel ident = new Panel();
        private readonly Label lblTag = new Label(), lblTagValue = new Label(), lblDesc = new Label(),
            lblDescValue = new Label(), lblDevice = new Label(), lblDeviceValue = new Label();
        private readonly ToolTip tip = new ToolTip();

        private readonly ToolStripMenuItem fileMenu = new ToolStripMenuItem("File"), viewMenu = new ToolStripMenuItem("View"),
            helpMenu = new ToolStripMenuItem("Help");
        private readonly ToolStripMenuItem newItem = new ToolStripMenuItem("New"), loadDbItem = new ToolStripMenuItem("Load from database"),
            saveDbItem = new ToolStripMenuItem("Save to database"), impItem = new ToolStripMenuItem("Import from file..."),
            expItem = new ToolStripMenuItem("Export to file..."), printItem = new ToolStripMenuItem("Print"),
            closeItem = new ToolStripMenuItem("Close"), identItem = new ToolStripMenuItem("Identification"),
            navItem = new ToolStripMenuItem("Navigation"), toolBarItem = new ToolStripMenuItem("Toolbar"),
            viewSettingItem = new ToolStripMenuItem("View settings"), usItem = new ToolStripMenuItem("User settings"),
            usDefaultItem = new ToolStripMenuItem("Default settings"), usCurrentAllItem = new ToolStripMenuItem("Current settings for all"),
            helpDtmItem = new ToolStripMenuItem("Help"), aboutItem = new ToolStripMenuItem("About");

        private readonly ToolStripButton btnNew = Button("New"), btnLoadDb = Button("Load from database"),
            btnSaveDb = Button("Save to database"), btnDataBase = Button("Database"), btnDevice = Button("Device"),
            btnFromDevice = Button("From device"), btnToDevice = Button("To device"), btnIdent = Button("Identification"),
            btnNav = Button("Navigation"), btnOptions = Button("Options"), btnObserve = Button("Observe"),
            btnDiagnosis = Button("Diagnosis"), btnTrend = Button("Trend"), btnSimulation = Button("Simulation"),
            btnCalibration = Button("Calibration"), btnAdjust = Button("Adjust set value"), btnDevReset = Button("Device reset"),
            btnPrint = Button("Print"), btnHelp = Button("Help");
        private readonly ToolStripSeparator sepFirst = new ToolStripSeparator(), sepSecond = new ToolStripSeparator(),
            sepThird = new ToolStripSeparator(), sepFourth = new ToolStripSeparator();

        public event EventHandler DataBaseButtonClick, DeviceButtonClick, FromDeviceClick, ToDeviceButtonClick,
            PrintButtonClick, HelpButtonClick, HideIdentificationClick, HideNavClick;

        public DTGHeaderBar()
        {
            fileMenu.DropDownItems.AddRange(new ToolStripItem[] { newItem, loadDbItem, saveDbItem, new ToolStripSeparator(),
                impItem, expItem, new ToolStripSeparator(), printItem, new ToolStripSeparator(), closeItem });
            usItem.DropDownItems.AddRange(new ToolStripItem[] { usDefaultItem, usCurrentAllItem });
            viewMenu.DropDownItems.AddRange(new ToolStripItem[] { identItem, navItem, toolBarItem, new ToolStripSeparator(), viewSettingItem, usItem });
            helpMenu.DropDownItems.AddRange(new ToolStripItem[] { helpDtmItem, aboutItem });
            foreach (ToolStripMenuItem item in new[] { identItem, navItem, toolBarItem })
            {
                item.CheckOnClick = true;
                item.Checked = true;
            }
            menu.Items.AddRange(new ToolStripItem[] { fileMenu, viewMenu, helpMenu });

            btnIdent.CheckOnClick = btnNav.CheckOnClick = true;
            btnIdent.Checked = btnNav.Checked = true;
            tools.GripStyle = ToolStripGripStyle.Hidden;
            tools.Items.AddRange(new ToolStripItem[] { btnNew, btnLoadDb, btnSaveDb, sepFirst, btnDataBase, btnDevice, sepSecond,
                btnFromDevice, btnToDevice, sepThird, btnIdent, btnNav, btnOptions, btnObserve, btnDiagnosis, btnTrend,
                btnSimulation, btnCalibration, btnAdjust, btnDevReset, sepFourth, btnPrint, btnHelp });

            btnNew.Click += (s, e) => newItem.PerformClick();
            btnLoadDb.Click += (s, e) => loadDbItem.PerformClick();
            btnSaveDb.Click += (s, e) => saveDbItem.PerformClick();
            btnDataBase.Click += (s, e) => Raise(DataBaseButtonClick);
            btnDevice.Click += (s, e) => Raise(DeviceButtonClick);
            btnFromDevice.Click += (s, e) => Raise(FromDeviceClick);
            btnToDevice.Click += (s, e) => Raise(ToDeviceButtonClick);
            btnPrint.Click += (s, e) => Raise(PrintButtonClick);
            btnHelp.Click += (s, e) => Raise(HelpButtonClick);
            btnIdent.Click += (s, e) => Raise(HideIdentificationClick);
            btnNav.Click += (s, e) => Raise(HideNavClick);

            int x = 4;
            foreach (Label l in new[] { lblTag, lblTagValue, lblDesc, lblDescValue, lblDevice, lblDeviceValue })
            {
                l.AutoSize = false;
                l.TextAlign = ContentAlignment.MiddleLeft;
                l.SetBounds(x, 2, l == lblTag || l == lblDesc || l == lblDevice ? 70 : 150, 18);
                x += l.Width + 4;
                ident.Controls.Add(l);
            }
            lblTag.Text = "Tag:";
            lblDesc.Text = "Description:";
            lblDevice.Text = "Device:";
            ident.Height = 22;

            ident.Dock = DockStyle.Top;
            tools.Dock = DockStyle.Top;
            menu.Dock = DockStyle.Top;
            Controls.Add(ident);   // added first = docked last (lowest)
            Controls.Add(tools);
            Controls.Add(menu);
            Fit();
            bind = new ItemBinding(this, name => ShowIdent());
        }

        public void Register(IAppletItemManager mgr, IResource res)
        {
            bind.Register(mgr, res, identItems);
            ShowIdent();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
        }

        private void ShowIdent()
        {
            lblTagValue.Text = Convert.ToString(bind.Get(identItems[0]));
            lblDescValue.Text = Convert.ToString(bind.Get(identItems[1]));
            lblDeviceValue.Text = Convert.ToString(bind.Get(identItems[2]));
        }

        private static ToolStripButton Button(string text)
        {
            return new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
        }

        private void Raise(EventHandler handler)
        {
            handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the given parts and makes the bar as high as they are.</summary>
        private void ShowParts(bool showMenu, bool showTools, bool showIdent)
        {
            menu.Visible = showMenu;
            tools.Visible = showTools;
            ident.Visible = showIdent;
            Fit();
        }

        private void Fit()
        {
            int h = (menu.Visible ? menu.PreferredSize.Height : 0) + (tools.Visible ? tools.PreferredSize.Height : 0) + (ident.Visible ? ident.Height : 0);
            if (h > 0)
                Height = h;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bind.UnRegister();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }

        public MenuStrip HeaderBarMenuStrip { get { return menu; } }
        public ToolStripMenuItem NewToolStripMenuItem { get { return newItem; } }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get { return loadDbItem; } }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get { return saveDbItem; } }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get { return impItem; } }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get { return expItem; } }
        public ToolStripMenuItem PrintToolStripMenuItem { get { return printItem; } }
        public ToolStripMenuItem CloseToolStripMenuItem { get { return closeItem; } }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get { return identItem; } }
        public ToolStripMenuItem NavigationToolStripMenuItem { get { return navItem; } }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get { return toolBarItem; } }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get { return viewSettingItem; } }
        public ToolStripMenuItem UsToolStripMenuItem { get { return usItem; } }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get { return usDefaultItem; } }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get { return usCurrentAllItem; } }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get { return helpDtmItem; } }
        public ToolStripMenuItem AboutToolStripMenuItem { get { return aboutItem; } }
        public ToolStripButton HeaderBarToolStripPrintButton { get { return btnPrint; } }
        public ToolStripButton HeaderBarToolStripHelpButton { get { return btnHelp; } }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return sepFourth; } }

        // Layout modes: true shows the named parts only; false shows menu, toolbar and identification.
        public bool ShowMenuAndIdent { set { ShowParts(true, !value, true); } }
        public bool ShowMenuAndTool { set { ShowParts(true, true, !value); } }
        public bool ShowOnlyMenuBar { set { ShowParts(true, !value, !value); } }
        public bool ShowOnlyToolBar { set { ShowParts(!value, true, !value); } }

        public bool CheckIdentificationButton { get { return btnIdent.Checked; } set { btnIdent.Checked = value; } }
        public bool CheckNavigationButton { get { return btnNav.Checked; } set { btnNav.Checked = value; } }
        public bool CheckDataBase { set { btnDataBase.Checked = value; } }
        public bool CheckDevice { set { btnDevice.Checked = value; } }
        public bool CheckFromDevice { set { btnFromDevice.Checked = value; } }
        public bool CheckToDevice { set { btnToDevice.Checked = value; } }

        public bool EnableButtonNew { set { btnNew.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { set { btnLoadDb.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { set { btnSaveDb.Enabled = value; } }
        public bool EnableButtonDataBase { set { btnDataBase.Enabled = value; } }
        public bool EnableButtonDevice { set { btnDevice.Enabled = value; } }
        public bool EnableFromDeviceButton { set { btnFromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { set { btnToDevice.Enabled = value; } }
        public bool EnableIdentificationButton { set { btnIdent.Enabled = value; } }
        public bool EnableNavigationButton { set { btnNav.Enabled = value; } }
        public bool EnableButtonOptions { set { btnOptions.Enabled = value; } }
        public bool EnableButtonObserve { set { btnObserve.Enabled = value; } }
        public bool EnableButtonDiagnosis { set { btnDiagnosis.Enabled = value; } }
        public bool EnableButtonTrend { set { btnTrend.Enabled = value; } }
        public bool EnableButtonSimulation { set { btnSimulation.Enabled = value; } }
        public bool EnableButtonCalibration { set { btnCalibration.Enabled = value; } }
        public bool EnableButtonAdjustSetValue { set { btnAdjust.Enabled = value; } }
        public bool EnableButtonDevReset { set { btnDevReset.Enabled = value; } }
        public bool EnableSepratorFirst { set { sepFirst.Enabled = value; } }
        public bool EnableSepratorSecond { set { sepSecond.Enabled = value; } }
        public bool EnableEditMenus { set { newItem.Enabled = loadDbItem.Enabled = saveDbItem.Enabled = impItem.Enabled = expItem.Enabled = value; } }

        public bool VisibleButtonNew { set { btnNew.Visible = value; } }
        public bool VisibleButtonLoadFromDatabase { set { btnLoadDb.Visible = value; } }
        public bool VisibleButtonSaveToDatabase { set { btnSaveDb.Visible = value; } }
        public bool VisibleButtonDataBase { set { btnDataBase.Visible = value; } }
        public bool VisibleButtonDevice { set { btnDevice.Visible = value; } }
        public bool VisibleButtonFromDevice { set { btnFromDevice.Visible = value; } }
        public bool VisibleButtonToDevice { set { btnToDevice.Visible = value; } }
        public bool VisibleButtonOptions { set { btnOptions.Visible = value; } }
        public bool VisibleButtonObserve { set { btnObserve.Visible = value; } }
        public bool VisibleButtonDiagnosis { set { btnDiagnosis.Visible = value; } }
        public bool VisibleButtonTrend { set { btnTrend.Visible = value; } }
        public bool VisibleButtonSimulation { set { btnSimulation.Visible = value; } }
        public bool VisibleButtonCalibration { set { btnCalibration.Visible = value; } }
        public bool VisibleButtonAdjustSetValue { set { btnAdjust.Visible = value; } }
        public bool VisibleButtonDevReset { set { btnDevReset.Visible = value; } }
        public bool VisibleSepratorFirst { set { sepFirst.Visible = value; } }
        public bool VisibleSepratorSecond { set { sepSecond.Visible = value; } }

        // Tool tips: resource ids, shown as given.
        public string ToolTipNew { set { btnNew.ToolTipText = value; } }
        public string ToolTipLoadFromDatabase { set { btnLoadDb.ToolTipText = value; } }
        public string ToolTipSaveToDatabase { set { btnSaveDb.ToolTipText = value; } }
        public string ToolTipTextDataBase { set { btnDataBase.ToolTipText = value; } }
        public string ToolTipTextDevice { set { btnDevice.ToolTipText = value; } }
        public string ToolTipFromDevice { set { btnFromDevice.ToolTipText = value; } }
        public string ToolTipToDevice { set { btnToDevice.ToolTipText = value; } }
        public string ToolTipHideIdentification { set { btnIdent.ToolTipText = value; } }
        public string ToolTipHideNavigation { set { btnNav.ToolTipText = value; } }
        public string ToolTipTextOptionButton { set { btnOptions.ToolTipText = value; } }
        public string ToolTipTextObserve { set { btnObserve.ToolTipText = value; } }
        public string ToolTipTextDiagnosis { set { btnDiagnosis.ToolTipText = value; } }
        public string ToolTipTextTrend { set { btnTrend.ToolTipText = value; } }
        public string ToolTipTextSimulation { set { btnSimulation.ToolTipText = value; } }
        public string ToolTipTextCalibration { set { btnCalibration.ToolTipText = value; } }
        public string ToolTipTextAdjustSetVal { set { btnAdjust.ToolTipText = value; } }
        public string ToolTipTextDeviceReset { set { btnDevReset.ToolTipText = value; } }
        public string ToolTipPrintButton { set { btnPrint.ToolTipText = value; } }
        public string ToolTipHelpButton { set { btnHelp.ToolTipText = value; } }
        public string ToolTipTextTag { set { tip.SetToolTip(lblTag, value); } }
        public string ToolTipTextTagValue { set { tip.SetToolTip(lblTagValue, value); } }
        public string ToolTipTextDesc { set { tip.SetToolTip(lblDesc, value); } }
        public string ToolTipTextDescValue { set { tip.SetToolTip(lblDescValue, value); } }
        public string ToolTipTextDeviceDataSet { set { tip.SetToolTip(lblDevice, value); } }
        public string ToolTipTextDeviceValue { set { tip.SetToolTip(lblDeviceValue, value); } }
    }

    // ------------------------------------------------------------------------------------------------
    // Status bar
    // ------------------------------------------------------------------------------------------------
    public class DTGStatusBar : UserControl, IRegUnregister
    {
        private readonly ItemBinding bind;
        private readonly StatusStrip strip = new StatusStrip { SizingGrip = false, Dock = DockStyle.Fill };
        private readonly ToolStripStatusLabel lblConnection = new ToolStripStatusLabel(), lblSource = new ToolStripStatusLabel(),
            lblDataSet = new ToolStripStatusLabel(), lblDiagnosis = new ToolStripStatusLabel(), lblRole = new ToolStripStatusLabel(),
            lblCommunication = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleRight };
        private readonly ToolStripProgressBar progress = new ToolStripProgressBar();
        private bool active, inProgress;

        public DTGStatusBar()
        {
            foreach (ToolStripStatusLabel l in new[] { lblConnection, lblSource, lblDataSet, lblDiagnosis, lblRole })
                l.BorderSides = ToolStripStatusLabelBorderSides.Right;
            strip.Items.AddRange(new ToolStripItem[] { lblConnection, lblSource, lblDataSet, lblDiagnosis, lblRole, lblCommunication, progress });
            Controls.Add(strip);
            bind = new ItemBinding(this, name => ShowState());
        }

        /// <summary>Shows the DTM's connection state and data source from here on.</summary>
        public void Register(IAppletItemManager mgr, IResource res)
        {
            bind.Register(mgr, res, new[] { "&&private&&Connect", "&&private&&CurrentSource" });
            ShowState();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
        }

        private void ShowState()
        {
            ConnectionState = (ConnectionState)Convert.ToInt32(bind.Get("&&private&&Connect") ?? 0);
            DataSetSource = (DataSource)Convert.ToInt32(bind.Get("&&private&&CurrentSource") ?? 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                bind.UnRegister();
            base.Dispose(disposing);
        }

        public ConnectionState ConnectionState { set { lblConnection.Text = "Connection: " + (value == ConnectionState.Connect ? "connected" : "disconnected"); } }
        public DataSource DataSetSource { set { lblSource.Text = "Data source: " + (value == DataSource.eDataSourceDataBase ? "database" : value == DataSource.Device ? "device" : ""); } }
        public InstanceDataSet InstanceDataSet { set { lblDataSet.Text = "Data set: " + value; } }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { set { lblDiagnosis.Text = "Diagnosis: " + value; } }
        public string UserRole { set { lblRole.Text = string.IsNullOrEmpty(value) ? "" : "User: " + value; lblRole.Visible = !string.IsNullOrEmpty(value); } }
        public bool CommunicationActive { set { active = value; ShowCommunication(); } }
        public bool CommunicationInProgress { set { inProgress = value; ShowCommunication(); } }
        public bool ChangeDirectOnDevice { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public bool DirectMode { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; }

        public int ProgressBarMinimum
        {
            set
            {
                progress.Minimum = value;
                if (progress.Maximum < value)
                    progress.Maximum = value;
            }
        }

        public int ProgressBarMaximum
        {
            set
            {
                if (progress.Minimum > value)
                    progress.Minimum = value;
                progress.Maximum = value;
            }
        }

        public int ProgressBarValue { set { progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, value)); } }

        private void ShowCommunication()
        {
            lblCommunication.Text = inProgress ? "Communication in progress" : active ? "Communication active" : "";
        }
    }

    // ------------------------------------------------------------------------------------------------
    // Four command buttons, right-aligned.
    // ------------------------------------------------------------------------------------------------
    public class DTGButtonControl : UserControl
    {
        private readonly Button[] buttons = new Button[4];

        public event EventHandler Button1Click, Button2Click, Button3Click, Button4Click;

        public DTGButtonControl()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            for (int i = 0; i < 4; i++)
            {
                int n = i + 1;
                buttons[i] = new Button { Text = "Button" + n, Width = 90, Margin = new Padding(3, 4, 3, 3) };
                buttons[i].Click += (s, e) => OnButtonClick(n);
            }
            for (int i = 3; i >= 0; i--)
                flow.Controls.Add(buttons[i]); // right to left: button 4 is rightmost
            Controls.Add(flow);
        }

        private void OnButtonClick(int n)
        {
            EventHandler handler = n == 1 ? Button1Click : n == 2 ? Button2Click : n == 3 ? Button3Click : Button4Click;
            handler?.Invoke(this, EventArgs.Empty);
        }

        public string Button1Text { get { return buttons[0].Text; } set { buttons[0].Text = value; } }
        public string Button2Text { get { return buttons[1].Text; } set { buttons[1].Text = value; } }
        public string Button3Text { get { return buttons[2].Text; } set { buttons[2].Text = value; } }
        public string Button4Text { get { return buttons[3].Text; } set { buttons[3].Text = value; } }
        public bool Button1Enabled { get { return buttons[0].Enabled; } set { buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return buttons[1].Enabled; } set { buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return buttons[2].Enabled; } set { buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return buttons[3].Enabled; } set { buttons[3].Enabled = value; } }
        public bool ShowButton1 { set { buttons[0].Visible = value; } }
        public bool ShowButton2 { set { buttons[1].Visible = value; } }
        public bool ShowButton3 { set { buttons[2].Visible = value; } }
        public bool ShowButton4 { set { buttons[3].Visible = value; } }

        /// <summary>Button texts that are resource ids show the view's text for them.</summary>
        internal void Translate(IResource res)
        {
            foreach (Button button in buttons)
            {
                string text = res == null ? null : res.GetTextFromResource(button.Text);
                if (!string.IsNullOrEmpty(text))
                    button.Text = text;
            }
        }
    }

    // ------------------------------------------------------------------------------------------------
    // Registers all data-bound controls of the view it sits on.
    // ------------------------------------------------------------------------------------------------
    public class DTGCtrlItemHandler : UserControl
    {
        private readonly List<IRegUnregister> controls = new List<IRegUnregister>();
        private IResource resource;

        public bool RegisterStatus { get; set; }

        /// <summary>Registers every data-bound control found under this handler's parent (or under the view).</summary>
        public void Register(IAppletItemManager mgr, IResource res)
        {
            UnRegister();
            resource = res;
            Control root = Parent ?? res as Control;
            if (root != null)
                Collect(root);
            foreach (IRegUnregister control in controls)
                control.Register(mgr, res);
            RegisterStatus = true;
        }

        private void Collect(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                IRegUnregister bound = c as IRegUnregister;
                if (bound != null)
                    controls.Add(bound);
                else if (c is DTGButtonControl)
                    ((DTGButtonControl)c).Translate(resource);
                else
                    Collect(c);
            }
        }

        public void UnRegister()
        {
            foreach (IRegUnregister control in controls)
                control.UnRegister();
            controls.Clear();
            RegisterStatus = false;
        }

        public void CommitDataChanges()
        {
            foreach (IRegUnregister control in controls)
                control.CommitParameterChange();
        }

        public void DiscardDataChanges()
        {
            foreach (IEditState control in controls.OfType<IEditState>())
                control.DiscardChange();
        }

        public DataState ControlDataModifiedStatus()
        {
            return controls.OfType<IEditState>().Any(c => c.IsModified) ? DataState.Changed : DataState.Unmodified;
        }
    }

    // ------------------------------------------------------------------------------------------------
    // Caption + text box + unit, bound to ObjectNameText.
    // ------------------------------------------------------------------------------------------------
    public class DTGLabelTextUnit : UserControl, IRegUnregister, IEditState
    {
        private readonly Label lblCaption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly TextBox txt = new TextBox();
        private readonly Label lblUnit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip tip = new ToolTip();
        private readonly ItemBinding bind;
        private string captionLabel = "", captionUnit = "", toolTipText = "", objectNameText = "", objectNameUnit = "",
            objectNameDispVal = "", minLimit = "", maxLimit = "";
        private int leftLabel, widthLabel = 100, leftText = 105, textWidth = 80, leftUnit = 190, widthUnit = 40, precision = 2;
        private bool typing, settingText, modified;
        private object original;

        public DTGLabelTextUnit()
        {
            bind = new ItemBinding(this, OnItemChanged);
            txt.TextChanged += (s, e) => { if (!settingText) typing = true; };
            txt.KeyDown += OnKeyDown;
            txt.Leave += (s, e) => Accept();
            Controls.AddRange(new Control[] { lblCaption, txt, lblUnit });
            Size = new Size(240, 21);
            Arrange();
        }

        // --- binding ---
        public void Register(IAppletItemManager mgr, IResource res)
        {
            typing = modified = false;
            bind.Register(mgr, res, new[] { objectNameText, DisplayName, objectNameUnit, minLimit, maxLimit });
            lblCaption.Text = bind.Text(string.IsNullOrEmpty(captionLabel) ? LabelTextId : captionLabel);
            tip.SetToolTip(txt, bind.Text(toolTipText));
            tip.SetToolTip(lblCaption, bind.Text(toolTipText));
            ShowValue();
            ShowUnit();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        /// <summary>Writes a pending edit now and marks the value as committed.</summary>
        public void CommitParameterChange()
        {
            Accept();
            if (modified)
                bind.Changed(objectNameText, DataState.Unmodified);
            modified = false;
            original = null;
        }

        bool IEditState.IsModified { get { return (modified && bind.Pending(objectNameText)) || (typing && bind.IsRegistered && txt.Text != bind.Display(DisplayName, precision)); } }

        void IEditState.DiscardChange()
        {
            typing = false;
            if (modified && bind.Pending(objectNameText))
            {
                bind.Put(objectNameText, original);
                bind.Changed(objectNameText, DataState.Unmodified);
            }
            modified = false;
            original = null;
            ShowValue();
        }

        private string DisplayName { get { return string.IsNullOrEmpty(objectNameDispVal) ? objectNameText : objectNameDispVal; } }

        private void Rebind()
        {
            if (bind.IsRegistered)
            {
                IAppletItemManager mgr = bind.Items.AppletItemManager;
                Register(mgr, bind.Resource);
            }
        }

        private void OnItemChanged(string name)
        {
            if (name == DisplayName || name == objectNameText)
                ShowValue();
            if (name == objectNameUnit)
                ShowUnit();
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !txt.Multiline)
            {
                Accept();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                typing = false;
                ShowValue();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>Writes the typed text to the item; refused text (unparsable, outside the limits) is reverted.</summary>
        private void Accept()
        {
            if (!typing || txt.ReadOnly)
                return;
            typing = false;
            if (!bind.IsRegistered || string.IsNullOrEmpty(objectNameText))
                return;
            object value;
            if (!bind.TryParse(objectNameText, txt.Text, out value) || !WithinLimits(value))
            {
                ShowValue();
                return;
            }
            object current = bind.Get(objectNameText);
            if (!modified)
            {
                original = current;
                modified = true;
            }
            bind.Put(objectNameText, value);
            bind.Changed(objectNameText, DataState.Changed);
            ShowValue();
        }

        private bool WithinLimits(object value)
        {
            double? v = ItemBinding.ToDouble(value);
            if (v == null || !ItemBinding.IsNumber(value))
                return true;
            double? min = ItemBinding.ToDouble(bind.Get(minLimit));
            double? max = ItemBinding.ToDouble(bind.Get(maxLimit));
            return (min == null || v >= min) && (max == null || v <= max);
        }

        private void ShowValue()
        {
            if (!bind.IsRegistered || (typing && txt.Focused))
                return;
            settingText = true;
            txt.Text = bind.Display(DisplayName, precision);
            settingText = false;
            typing = false;
        }

        private void ShowUnit()
        {
            object unit = bind.Get(objectNameUnit);
            if (unit != null && !(unit is string && (string)unit == ""))
                lblUnit.Text = bind.Display(objectNameUnit, 0);
            else
                lblUnit.Text = bind.Text(string.IsNullOrEmpty(captionUnit) ? UnitTextId : captionUnit);
        }

        private void Arrange()
        {
            int h = ClientSize.Height;
            lblCaption.SetBounds(leftLabel, 0, widthLabel, h);
            txt.SetBounds(leftText, 0, textWidth, txt.Multiline ? h : txt.Height);
            lblUnit.SetBounds(leftUnit, 0, widthUnit, h);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bind.UnRegister();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }

        // --- captions ---
        /// <summary>The text in the box, as the user typed it or as shown (SensorType parses the manual set point from it).</summary>
        public override string Text
        {
            get { return txt != null ? txt.Text : base.Text; }
            set { if (txt != null) { settingText = true; txt.Text = value; settingText = false; } else base.Text = value; }
        }

        public string CaptionLabel { get { return captionLabel; } set { captionLabel = value ?? ""; lblCaption.Text = bind.Text(captionLabel); } }
        public string CaptionUnit { get { return captionUnit; } set { captionUnit = value ?? ""; ShowUnit(); } }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? ""; tip.SetToolTip(txt, bind.Text(toolTipText)); } }
        public Icon ToolTipIcon { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }

        // --- item names ---
        public string ObjectNameText { get { return objectNameText; } set { objectNameText = value ?? ""; Rebind(); } }
        public string ObjectNameUnit { get { return objectNameUnit; } set { objectNameUnit = value ?? ""; Rebind(); } }
        public string ObjectNameDispVal { get { return objectNameDispVal; } set { objectNameDispVal = value ?? ""; Rebind(); } }
        public string MinLimt { get { return minLimit; } set { minLimit = value ?? ""; Rebind(); } }
        public string MaxLimt { get { return maxLimit; } set { maxLimit = value ?? ""; Rebind(); } }
        public int CycleTimeText { get; set; }
        public int CycleTimeUnit { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public bool OutputCurrent { get; set; }
        public int SetPrecision { get { return precision; } set { precision = value; ShowValue(); } }

        // --- layout ---
        public int LeftLabel { get { return leftLabel; } set { leftLabel = value; Arrange(); } }
        public int WidthLabel { get { return widthLabel; } set { widthLabel = value; Arrange(); } }
        public int LeftText { get { return leftText; } set { leftText = value; Arrange(); } }
        public int TextWidth { get { return textWidth; } set { textWidth = value; Arrange(); } }
        public int LeftUnit { get { return leftUnit; } set { leftUnit = value; Arrange(); } }
        public int WidthUnit { get { return widthUnit; } set { widthUnit = value; Arrange(); } }
        public bool SuppressResize { get; set; }
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }

        // --- text box ---
        public bool ReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public Color BackColorControl { get { return txt.BackColor; } set { txt.BackColor = value; } }
        public bool AcceptsReturn { get { return txt.AcceptsReturn; } set { txt.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return txt.AutoCompleteMode; } set { txt.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return txt.AutoCompleteSource; } set { txt.AutoCompleteSource = value; } }
        public CharacterCasing CharacterCasing { get { return txt.CharacterCasing; } set { txt.CharacterCasing = value; } }
        public bool HideSelection { get { return txt.HideSelection; } set { txt.HideSelection = value; } }
        public string[] Lines { get { return txt.Lines; } set { settingText = true; txt.Lines = value ?? new string[0]; settingText = false; } }
        public int MaxLength { get { return txt.MaxLength; } set { txt.MaxLength = value; } }
        public bool Multiline { get { return txt.Multiline; } set { txt.Multiline = value; Arrange(); } }
        public char PasswordChar { get { return txt.PasswordChar; } set { txt.PasswordChar = value; } }
        public ScrollBars ScrollBars { get { return txt.ScrollBars; } set { txt.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return txt.TextAlign; } set { txt.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return txt.UseSystemPasswordChar; } set { txt.UseSystemPasswordChar = value; } }
        public bool WordWrap { get { return txt.WordWrap; } set { txt.WordWrap = value; } }
    }

    // ------------------------------------------------------------------------------------------------
    // Caption + combo box + unit, bound to the enumerated item ObjectNameCombo.
    // ------------------------------------------------------------------------------------------------
    public class DTGLblCmbUnit : UserControl, IRegUnregister, IEditState
    {
        private sealed class Entry
        {
            public int? Key;
            public string Name;
            public override string ToString() { return Name; }
        }

        private readonly Label lblCaption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ComboBox cbo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label lblUnit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip tip = new ToolTip();
        private readonly ItemBinding bind;
        private string captionLabel = "", captionUnit = "", toolTipText = "", objectNameCombo = "", objectNameUnit = "";
        private int leftLabel, widthLabel = 100, leftCombo = 105, comboWidth = 120, leftUnit = 230, widthUnit = 40;
        private bool filling, modified, editable = true;
        private object original;

        public DTGLblCmbUnit()
        {
            bind = new ItemBinding(this, OnItemChanged);
            cbo.SelectionChangeCommitted += (s, e) => Pick();
            Controls.AddRange(new Control[] { lblCaption, cbo, lblUnit });
            Size = new Size(280, 21);
            Arrange();
        }

        public void Register(IAppletItemManager mgr, IResource res)
        {
            modified = false;
            bind.Register(mgr, res, new[] { objectNameCombo, objectNameUnit, Limit });
            lblCaption.Text = bind.Text(string.IsNullOrEmpty(captionLabel) ? LabelTextId : captionLabel);
            tip.SetToolTip(cbo, bind.Text(toolTipText));
            tip.SetToolTip(lblCaption, bind.Text(toolTipText));
            Fill();
            ShowUnit();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
            if (modified)
                bind.Changed(objectNameCombo, DataState.Unmodified);
            modified = false;
            original = null;
        }

        bool IEditState.IsModified { get { return modified && bind.Pending(objectNameCombo); } }

        void IEditState.DiscardChange()
        {
            if (modified && bind.Pending(objectNameCombo))
            {
                bind.Put(objectNameCombo, original);
                bind.Changed(objectNameCombo, DataState.Unmodified);
            }
            modified = false;
            original = null;
            Fill();
        }

        private void Rebind()
        {
            if (bind.IsRegistered)
                Register(bind.Items.AppletItemManager, bind.Resource);
        }

        private void OnItemChanged(string name)
        {
            if ((name == objectNameCombo || name == Limit) && !cbo.DroppedDown)
                Fill();
            if (name == objectNameUnit)
                ShowUnit();
        }

        /// <summary>The item "&&ObjectLimit&&name": per entry of the enumeration, 0 where that entry is not offered.</summary>
        private string Limit { get { return string.IsNullOrEmpty(objectNameCombo) ? null : "&&ObjectLimit&&" + objectNameCombo; } }

        /// <summary>Lists the item's enumeration (or its raw value when it has none) and selects the current value; entries the limit item blocks are left out.</summary>
        private void Fill()
        {
            if (!bind.IsRegistered)
                return;
            object value = bind.Get(objectNameCombo);
            long? key = ItemBinding.IsNumber(value) ? (long?)Convert.ToInt64(value, CultureInfo.InvariantCulture) : null;
            filling = true;
            cbo.BeginUpdate();
            cbo.Items.Clear();
            Entry selected = null;
            int[] allowed = bind.Get(Limit) as int[];
            int position = 0;
            foreach (KeyValuePair<int, string> e in bind.Entries(objectNameCombo))
            {
                if (allowed != null && position < allowed.Length && allowed[position++] == 0)
                    continue;
                Entry entry = new Entry { Key = e.Key, Name = e.Value };
                cbo.Items.Add(entry);
                if (key == e.Key)
                    selected = entry;
            }
            if (cbo.Items.Count == 0 && value != null)
                cbo.Items.Add(selected = new Entry { Name = ItemBinding.Format(value, 0) });
            cbo.SelectedItem = selected;
            cbo.EndUpdate();
            filling = false;
        }

        private void Pick()
        {
            Entry entry = cbo.SelectedItem as Entry;
            if (filling || entry == null || entry.Key == null || !bind.IsRegistered)
                return;
            object current = bind.Get(objectNameCombo);
            object value = ItemBinding.AsTypeOf(entry.Key.Value, current);
            if (Equals(current, value))
                return;
            if (!modified)
            {
                original = current;
                modified = true;
            }
            bind.Put(objectNameCombo, value);
            bind.Changed(objectNameCombo, DataState.Changed);
        }

        private void ShowUnit()
        {
            object unit = bind.Get(objectNameUnit);
            if (unit != null && !(unit is string && (string)unit == ""))
                lblUnit.Text = bind.Display(objectNameUnit, 0);
            else
                lblUnit.Text = bind.Text(string.IsNullOrEmpty(captionUnit) ? UnitTextId : captionUnit);
        }

        private void Arrange()
        {
            int h = ClientSize.Height;
            lblCaption.SetBounds(leftLabel, 0, widthLabel, h);
            cbo.SetBounds(leftCombo, 0, comboWidth, cbo.Height);
            lblUnit.SetBounds(leftUnit, 0, widthUnit, h);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bind.UnRegister();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Reading gives the combo's text (the shown entry); setting changes the caption.</summary>
        public override string Text
        {
            get { return cbo != null ? cbo.Text : base.Text; }
            set { if (lblCaption != null) lblCaption.Text = value; else base.Text = value; }
        }

        public string CaptionLabel { get { return captionLabel; } set { captionLabel = value ?? ""; lblCaption.Text = bind.Text(captionLabel); } }
        public string CaptionUnit { get { return captionUnit; } set { captionUnit = value ?? ""; ShowUnit(); } }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? ""; tip.SetToolTip(cbo, bind.Text(toolTipText)); } }
        public Icon ToolTipIcon { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }

        public string ObjectNameCombo { get { return objectNameCombo; } set { objectNameCombo = value ?? ""; Rebind(); } }
        public string ObjectNameUnit { get { return objectNameUnit; } set { objectNameUnit = value ?? ""; Rebind(); } }
        public int CycleTimeCombo { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public bool Editable { get { return editable; } set { editable = value; cbo.Enabled = value; } }

        public int LeftLabel { get { return leftLabel; } set { leftLabel = value; Arrange(); } }
        public int WidthLabel { get { return widthLabel; } set { widthLabel = value; Arrange(); } }
        public int LeftCombo { get { return leftCombo; } set { leftCombo = value; Arrange(); } }
        public int ComboWidth { get { return comboWidth; } set { comboWidth = value; Arrange(); } }
        public int LeftUnit { get { return leftUnit; } set { leftUnit = value; Arrange(); } }
        public int WidthUnit { get { return widthUnit; } set { widthUnit = value; Arrange(); } }
        public bool SuppressResize { get; set; }
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }

        // --- combo box ---
        public Color BackColorControl { get { return cbo.BackColor; } set { cbo.BackColor = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return cbo.AutoCompleteMode; } set { cbo.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return cbo.AutoCompleteSource; } set { cbo.AutoCompleteSource = value; } }
        public DrawMode DrawMode { get { return cbo.DrawMode; } set { cbo.DrawMode = value; } }
        public int DropDownHeight { get { return cbo.DropDownHeight; } set { cbo.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return cbo.DropDownStyle; } set { cbo.DropDownStyle = value; } }
        public int DropDownWidth { get { return cbo.DropDownWidth; } set { cbo.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return cbo.FlatStyle; } set { cbo.FlatStyle = value; } }
        public bool FormattingEnabled { get { return cbo.FormattingEnabled; } set { cbo.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return cbo.IntegralHeight; } set { cbo.IntegralHeight = value; } }
        public int ItemHeight { get { return cbo.ItemHeight; } set { cbo.ItemHeight = value; } }
        public int MaxDropDownItems { get { return cbo.MaxDropDownItems; } set { cbo.MaxDropDownItems = value; } }
        public int MaxLength { get { return cbo.MaxLength; } set { cbo.MaxLength = value; } }
        public bool Sorted { get { return cbo.Sorted; } set { cbo.Sorted = value; } }
        public int SelectedIndex { get { return cbo.SelectedIndex; } set { cbo.SelectedIndex = value; } }
        public object SelectedItem { get { return cbo.SelectedItem; } set { cbo.SelectedItem = value; } }
        public object SelectedValue { get; set; }
        public object DataSource { get; set; }
        public IFormatProvider FormatInfo { get; set; }
    }

    // ------------------------------------------------------------------------------------------------
    // A label; shows the value of ObjectNameLabel when that is set and the label is registered.
    // ------------------------------------------------------------------------------------------------
    public class DTGLabel : UserControl, IRegUnregister
    {
        private readonly Label lbl = new Label { AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolTip tip = new ToolTip();
        private readonly ItemBinding bind;
        private string objectNameLabel = "", toolTipTextId = "";
        private int precision = 2;

        public DTGLabel()
        {
            bind = new ItemBinding(this, name => { if (name == objectNameLabel) ShowValue(); });
            Controls.Add(lbl);
        }

        public void Register(IAppletItemManager mgr, IResource res)
        {
            bind.Register(string.IsNullOrEmpty(objectNameLabel) ? null : mgr, res, new[] { objectNameLabel });
            tip.SetToolTip(lbl, bind.Text(toolTipTextId));
            ShowValue();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
        }

        private void ShowValue()
        {
            if (bind.IsRegistered && bind.Get(objectNameLabel) != null)
                Text = bind.Display(objectNameLabel, precision);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bind.UnRegister();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }

        public override string Text
        {
            get { return lbl != null ? lbl.Text : base.Text; }
            set
            {
                if (lbl == null)
                {
                    base.Text = value;
                    return;
                }
                lbl.Text = value;
                if (AutoSize)
                    Size = lbl.PreferredSize;
            }
        }

        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
                if (value && lbl != null)
                    Size = lbl.PreferredSize;
            }
        }

        public string Caption { get; set; }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get { return objectNameLabel; } set { objectNameLabel = value ?? ""; if (bind.IsRegistered) Register(bind.Items.AppletItemManager, bind.Resource); } }
        public int SetPrecision { get { return precision; } set { precision = value; ShowValue(); } }
        public string ToolTipTextID { get { return toolTipTextId; } set { toolTipTextId = value ?? ""; tip.SetToolTip(lbl, toolTipTextId); } }
    }

    // ------------------------------------------------------------------------------------------------
    // A check box bound to ObjectNameCheck.
    // ------------------------------------------------------------------------------------------------
    public class DTGCheckBox : UserControl, IRegUnregister, IEditState
    {
        private readonly CheckBox chk = new CheckBox { Dock = DockStyle.Fill };
        private readonly ToolTip tip = new ToolTip();
        private readonly ItemBinding bind;
        private string objectNameCheck = "", toolTipText = "";
        private bool modified;
        private object original;

        public event EventHandler CheckedChanged;

        public DTGCheckBox()
        {
            bind = new ItemBinding(this, name => { if (name == objectNameCheck) ShowValue(); });
            chk.CheckedChanged += (s, e) => CheckedChanged?.Invoke(this, e);
            chk.Click += (s, e) => Tick();
            Controls.Add(chk);
        }

        public void Register(IAppletItemManager mgr, IResource res)
        {
            modified = false;
            bind.Register(string.IsNullOrEmpty(objectNameCheck) ? null : mgr, res, new[] { objectNameCheck });
            string id = string.IsNullOrEmpty(CaptionTextID) ? CheckBoxText : CaptionTextID;
            if (!string.IsNullOrEmpty(id))
                chk.Text = bind.Text(id);
            tip.SetToolTip(chk, bind.Text(toolTipText));
            ShowValue();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
            if (modified)
                bind.Changed(objectNameCheck, DataState.Unmodified);
            modified = false;
            original = null;
        }

        bool IEditState.IsModified { get { return modified && bind.Pending(objectNameCheck); } }

        void IEditState.DiscardChange()
        {
            if (modified && bind.Pending(objectNameCheck))
            {
                bind.Put(objectNameCheck, original);
                bind.Changed(objectNameCheck, DataState.Unmodified);
            }
            modified = false;
            original = null;
            ShowValue();
        }

        private void ShowValue()
        {
            object value = bind.Get(objectNameCheck);
            if (value == null)
                return;
            bool b;
            if (value is bool)
                b = (bool)value;
            else if (ItemBinding.IsNumber(value))
                b = Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0;
            else
                b = string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), "true", StringComparison.OrdinalIgnoreCase) || Convert.ToString(value, CultureInfo.InvariantCulture) == "1";
            chk.Checked = b;
        }

        private void Tick()
        {
            if (!bind.IsRegistered)
                return;
            object current = bind.Get(objectNameCheck);
            if (!modified)
            {
                original = current;
                modified = true;
            }
            bind.Put(objectNameCheck, ItemBinding.AsTypeOf(chk.Checked ? 1 : 0, current is string ? null : current ?? (object)false));
            bind.Changed(objectNameCheck, DataState.Changed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bind.UnRegister();
                tip.Dispose();
            }
            base.Dispose(disposing);
        }

        public bool Checked { get { return chk.Checked; } set { chk.Checked = value; } }
        public CheckState CheckState { get { return chk.CheckState; } set { chk.CheckState = value; } }
        public string CheckBoxText { get { return chk.Text; } set { chk.Text = value; } }
        public string CaptionTextID { get; set; }
        public string ObjectNameCheck { get { return objectNameCheck; } set { objectNameCheck = value ?? ""; if (bind.IsRegistered) Register(bind.Items.AppletItemManager, bind.Resource); } }
        public int CycleTimeCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public Icon ToolTipIcon { get; set; }
        public string ToolTipText { get { return toolTipText; } set { toolTipText = value ?? ""; tip.SetToolTip(chk, toolTipText); } }
        public Appearance Appearance { get { return chk.Appearance; } set { chk.Appearance = value; } }
        public ContentAlignment CheckAlign { get { return chk.CheckAlign; } set { chk.CheckAlign = value; } }
        public ContentAlignment TextAlign { get { return chk.TextAlign; } set { chk.TextAlign = value; } }
        public Image Image { get { return chk.Image; } set { chk.Image = value; } }
        public ContentAlignment ImageAlign { get { return chk.ImageAlign; } set { chk.ImageAlign = value; } }
        public ImageList ImageList { get { return chk.ImageList; } set { chk.ImageList = value; } }
    }

    // ------------------------------------------------------------------------------------------------
    // A table of curve points (X, Y). Bound to one item per point named ObjectNameX + "_00", "_01", ...;
    // ObjectNamePointCount gives the number of points used.
    // ------------------------------------------------------------------------------------------------
    public class DTGUserCurveNew : UserControl, IRegUnregister, IEditState
    {
        private readonly Label lblCaption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            RowHeadersWidth = 50, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.CellSelect
        };
        private readonly FlowLayoutPanel commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button btnWrite = new Button { Text = "Write", Width = 90 }, btnRead = new Button { Text = "Read", Width = 90 };
        private readonly ContextMenuStrip menu = new ContextMenuStrip();   // the table's own Read/Write commands, there also when the command buttons are hidden or disabled
        private readonly ItemBinding bind;
        private readonly List<double> xs = new List<double>(), ys = new List<double>();
        private List<double> originalX, originalY;
        private string objectNameX = "", objectNameY = "", objectNamePointCount = "";
        private int maxRows = 10;
        private bool filling;

        public event EventHandler ReadUserCurve, WriteUserCurve;

        public DTGUserCurveNew()
        {
            bind = new ItemBinding(this, OnItemChanged);
            grid.Columns.Add("X", "X");
            grid.Columns.Add("Y", "Y");
            foreach (DataGridViewColumn c in grid.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.CellValidating += OnCellValidating;
            grid.CellEndEdit += (s, e) => ShowPoints();   // re-formats the edited (or refused) cell
            EventHandler read = (s, e) => ReadUserCurve?.Invoke(this, EventArgs.Empty);
            EventHandler write = (s, e) =>
            {
                grid.EndEdit();
                WritePoints();
                WriteUserCurve?.Invoke(this, EventArgs.Empty);
            };
            btnRead.Click += read;
            btnWrite.Click += write;
            menu.Items.Add("Read from device", null, read);
            menu.Items.Add("Write to device", null, write);
            grid.ContextMenuStrip = menu;
            commands.Controls.Add(btnWrite);
            commands.Controls.Add(btnRead);
            Controls.Add(grid);
            Controls.Add(commands);
            Controls.Add(lblCaption);
            Size = new Size(300, 200);
        }

        // --- binding ---
        public void Register(IAppletItemManager mgr, IResource res)
        {
            originalX = originalY = null;
            List<string> names = new List<string> { objectNamePointCount };
            for (int i = 0; i < maxRows; i++)
                names.AddRange(new[] { PointName(objectNameX, i), PointName(objectNameY, i) });
            bind.Register(mgr, res, names);
            lblCaption.Text = bind.Text(UserCurveCaptionID);
            ReadPoints();
        }

        public void UnRegister()
        {
            bind.UnRegister();
        }

        public void CommitParameterChange()
        {
            grid.EndEdit();
            originalX = originalY = null;
        }

        bool IEditState.IsModified { get { return originalX != null && PointsPending; } }

        void IEditState.DiscardChange()
        {
            if (originalX != null && PointsPending)
            {
                SetPoints(originalX, originalY);
                WritePoints();
            }
            originalX = originalY = null;
        }

        /// <summary>True while an edited point has not reached the device.</summary>
        private bool PointsPending
        {
            get { return Enumerable.Range(0, maxRows).Any(i => bind.Pending(PointName(objectNameX, i)) || bind.Pending(PointName(objectNameY, i))); }
        }

        private static string PointName(string name, int index)
        {
            return string.IsNullOrEmpty(name) ? "" : name + "_" + index.ToString("00", CultureInfo.InvariantCulture);
        }

        private void OnItemChanged(string name)
        {
            if (!grid.IsCurrentCellInEditMode && (name == objectNamePointCount
                || name.StartsWith(objectNameX + "_", StringComparison.Ordinal) || name.StartsWith(objectNameY + "_", StringComparison.Ordinal)))
                ReadPoints();
        }

        /// <summary>Loads the points from the items.</summary>
        private void ReadPoints()
        {
            if (!bind.IsRegistered)
                return;
            List<double> x = ItemPoints(objectNameX), y = ItemPoints(objectNameY);
            if (x == null && y == null)
                return;
            int count = Math.Min(maxRows, Math.Max(x == null ? 0 : x.Count, y == null ? 0 : y.Count));
            double? n = ItemBinding.ToDouble(bind.Get(objectNamePointCount));
            if (n != null && n.Value > 0)
                count = Math.Min(count, (int)n.Value);
            SetPoints(Pad(x, count), Pad(y, count));
        }

        private List<double> ItemPoints(string name)
        {
            List<double> points = new List<double>();
            bool any = false;
            for (int i = 0; i < maxRows; i++)
            {
                double? v = ItemBinding.ToDouble(bind.Get(PointName(name, i)));
                any |= v != null;
                points.Add(v == null || double.IsNaN(v.Value) ? 0 : v.Value);
            }
            return any ? points : null;
        }

        private static List<double> Pad(List<double> points, int count)
        {
            List<double> list = (points ?? new List<double>()).Take(count).ToList();
            while (list.Count < count)
                list.Add(0);
            return list;
        }

        /// <summary>Stores the points in the items, one item per point.</summary>
        private void WritePoints()
        {
            if (!bind.IsRegistered)
                return;
            WriteAxis(objectNameX, xs);
            WriteAxis(objectNameY, ys);
        }

        private void WriteAxis(string name, List<double> points)
        {
            if (string.IsNullOrEmpty(name))
                return;
            for (int i = 0; i < points.Count; i++)
                bind.Put(PointName(name, i), points[i]);
        }

        private void SetPoints(IList<double> x, IList<double> y)
        {
            int count = Math.Min(maxRows, Math.Max(x.Count, y.Count));
            xs.Clear();
            ys.Clear();
            for (int i = 0; i < count; i++)
            {
                xs.Add(i < x.Count ? x[i] : 0);
                ys.Add(i < y.Count ? y[i] : 0);
            }
            ShowPoints();
        }

        /// <summary>Puts the points into the table; rows are only rebuilt when their number changes.</summary>
        private void ShowPoints()
        {
            filling = true;
            if (grid.Rows.Count != xs.Count)
            {
                grid.Rows.Clear();
                for (int i = 0; i < xs.Count; i++)
                    grid.Rows[grid.Rows.Add()].HeaderCell.Value = (i + 1).ToString(CultureInfo.CurrentCulture);
            }
            for (int i = 0; i < xs.Count; i++)
            {
                grid[0, i].Value = ItemBinding.Format(xs[i], 3);
                grid[1, i].Value = ItemBinding.Format(ys[i], 3);
            }
            filling = false;
        }

        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.RowIndex >= xs.Count || !grid.IsCurrentCellInEditMode)
                return;
            double v;
            bool isX = e.ColumnIndex == 0;
            List<double> axis = isX ? xs : ys;
            if (!double.TryParse(Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out v)
                || v < (isX ? X_MinValue : Y_MinValue) || v > (isX ? X_MaxValue : Y_MaxValue)
                || (isX && !X_DuplicatesAllowed && xs.Where((p, i) => i != e.RowIndex).Contains(v)))
            {
                grid.CancelEdit(); // refused: the cell goes back to the stored point
                return;
            }
            if (axis[e.RowIndex] == v)
                return;
            if (originalX == null)
            {
                originalX = new List<double>(xs);
                originalY = new List<double>(ys);
            }
            axis[e.RowIndex] = v;
            if (bind.IsRegistered)
                WritePoints();
        }

        /// <summary>Shows the given points: points[0] are the X values, points[1] the Y values.</summary>
        public void DisplayUserCurve(double[][] points)
        {
            if (points == null || points.Length < 2)
                return;
            SetPoints(points[0] ?? new double[0], points[1] ?? new double[0]);
        }

        public double GetXPoint(int index)
        {
            return xs[index];
        }

        public double GetYPoint(int index)
        {
            return ys[index];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                bind.UnRegister();
            base.Dispose(disposing);
        }

        public string ObjectNameX { get { return objectNameX; } set { objectNameX = value ?? ""; } }
        public string ObjectNameY { get { return objectNameY; } set { objectNameY = value ?? ""; } }
        public string ObjectNamePointCount { get { return objectNamePointCount; } set { objectNamePointCount = value ?? ""; } }
        public string ObjectNameFixedCurves { get; set; }
        public string UserCurveCaptionID { get { return lblCaption.Text; } set { lblCaption.Text = bind.Text(value); } }
        public int MaxNoOfRows { get { return maxRows; } set { maxRows = Math.Max(0, value); } }
        public bool MaxNoOfRowsNeeded { get; set; }
        public int HelpContextID { get; set; }
        public EnumCurveMode CurveMode { get; set; }
        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }
        public bool VisibleReadWriteCmdItems { get { return commands.Visible; } set { commands.Visible = value; } }
        public bool EnableReadCmdItem { get { return btnRead.Enabled; } set { btnRead.Enabled = value; } }
        public bool EnableWriteCmdItem { get { return btnWrite.Enabled; } set { btnWrite.Enabled = value; } }
        public string X_AxisTitle { get { return grid.Columns[0].HeaderText; } set { grid.Columns[0].HeaderText = value; } }
        public string Y_AxisTitle { get { return grid.Columns[1].HeaderText; } set { grid.Columns[1].HeaderText = value; } }
        public bool X_DuplicatesAllowed { get; set; }
        public double X_MinValue { get; set; } = double.MinValue;
        public double X_MaxValue { get; set; } = double.MaxValue;
        public double Y_MinValue { get; set; } = double.MinValue;
        public double Y_MaxValue { get; set; } = double.MaxValue;
    }
}
