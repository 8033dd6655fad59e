// Stand-in for the missing DTM500 framework library: the applet item store that the views share,
// the per-view item wrappers and the items, written from the project's calls. Not the real library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The applet item manager: one value per item name, shared by every view of the DTM. Each change
    /// is reported to the views that registered the item, on the thread that created the manager.
    /// </summary>
    public sealed class AppletItemManager : IAppletItemManager
    {
        private readonly Dictionary<string, int> handles = new Dictionary<string, int>();
        private readonly List<string> names = new List<string> { null };
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, object> oldValues = new Dictionary<string, object>();
        private readonly Dictionary<int, IView> views = new Dictionary<int, IView>();
        private readonly Dictionary<int, HashSet<int>> watchers = new Dictionary<int, HashSet<int>>();
        private readonly Dictionary<int, HashSet<int>> shadowWatchers = new Dictionary<int, HashSet<int>>();
        private readonly Dictionary<int, HashSet<int>> polled = new Dictionary<int, HashSet<int>>();
        private readonly Control marshal = new Control();
        private int nextView = 1;

        public AppletItemManager(SimulatedDevice device)
        {
            Device = device;
            marshal.CreateControl();
            IntPtr forceHandle = marshal.Handle;
            Timer cycle = new Timer { Interval = 1000 };
            cycle.Tick += (s, e) => Poll();
            cycle.Start();
        }

        /// <summary>The device behind the DTM.</summary>
        public SimulatedDevice Device { get; private set; }

        /// <summary>Names of items changed in the DTM and not yet written to the device.</summary>
        internal readonly HashSet<string> Dirty = new HashSet<string>();

        /// <summary>True while a change of the item has not reached the device; items the device does not hold stay the DTM's own.</summary>
        internal bool Pending(string name)
        {
            return Dirty.Contains(name) || !Device.Holds(name);
        }

        /// <summary>The DTM's changes stop being pending: each item goes back to the device's value.</summary>
        internal void Revert()
        {
            foreach (string name in Dirty.ToList())
                Set(name, Device[name], true);
            Dirty.Clear();
        }

        /// <summary>Names of the sequences running now.</summary>
        internal readonly HashSet<string> Running = new HashSet<string>();

        /// <summary>Sequences held by a failed command, by the command's record.</summary>
        internal readonly Dictionary<string, DTGSequence> Waiting = new Dictionary<string, DTGSequence>();

        /// <summary>Every item name known so far.</summary>
        public IEnumerable<string> ItemNames { get { return names.Skip(1); } }

        /// <summary>Raised when a view asks the frame to close the window with this invoke id.</summary>
        public event Action<string> CloseRequested;

        internal void RequestClose(string invokeId)
        {
            CloseRequested?.Invoke(invokeId);
        }

        /// <summary>Raised when a view asks the frame to open the control with this name (&amp;&amp;private_FDT&amp;&amp; items).</summary>
        public event Action<string> OpenRequested;

        private readonly Queue<Action> queue = new Queue<Action>();

        /// <summary>Runs the action later, on the manager's thread, after those posted before it.</summary>
        internal void Post(Action action)
        {
            lock (queue)
                queue.Enqueue(action);
            marshal.BeginInvoke((Action)Drain);
        }

        /// <summary>Runs every posted action now, and those they post in turn.</summary>
        public void Drain()
        {
            while (true)
            {
                Action action;
                lock (queue)
                {
                    if (queue.Count == 0)
                        return;
                    action = queue.Dequeue();
                }
                action();
            }
        }

        public int Handle(string name)
        {
            int h;
            if (!handles.TryGetValue(name, out h))
            {
                h = names.Count;
                names.Add(name);
                handles[name] = h;
            }
            return h;
        }

        public string Name(int handle)
        {
            return handle > 0 && handle < names.Count ? names[handle] : null;
        }

        public object Get(string name)
        {
            object v;
            return values.TryGetValue(name, out v) ? v : null;
        }

        private readonly Dictionary<string, object> shadows = new Dictionary<string, object>();

        /// <summary>The value as the device last had it: read from it, written to it, or reported by it.</summary>
        public object GetShadow(string name)
        {
            object v;
            return shadows.TryGetValue(name, out v) ? v : Get(name);
        }

        public object GetOld(string name)
        {
            object v;
            return oldValues.TryGetValue(name, out v) ? v : Get(name);
        }

        /// <summary>Stores a value; a change is reported to the views watching the item, with this lStateInfo.</summary>
        public void Set(string name, object value, bool byDevice = false, int stateInfo = 1)
        {
            object old = Get(name), kept = Device[name];
            if (!byDevice && ItemBinding.IsNumber(value) && ItemBinding.IsNumber(kept))
                value = Convert.ChangeType(value, kept.GetType(), CultureInfo.InvariantCulture);
            if (byDevice && Device.Holds(name))
                shadows[name] = value;
            if (byDevice)
                oldValues[name] = value; // a value loaded from the device is its own old value
            if (name == "&&private_FDT&&FDT_Operation" && Equals(value, "IFdtActiveX::OpenActiveXControlRequest"))
                OpenRequested?.Invoke(Get("&&private_FDT&&ActiveX_Viewname") as string);
            if (Equal(old, value))
                return;
            if (!byDevice)
                oldValues[name] = old;
            values[name] = value;
            if (!byDevice && Device.Holds(name))
                Dirty.Add(name);
            Notify(name, false, stateInfo);
        }

        /// <summary>Stores a state and reports it even when it is the same as before.</summary>
        internal void Report(string name, object value)
        {
            if (Equal(Get(name), value))
                Notify(name);
            else
                Set(name, value, true);
        }

        private static bool Equal(object a, object b)
        {
            if (a is Array && b is Array)
                return ((Array)a).Cast<object>().SequenceEqual(((Array)b).Cast<object>());
            return Equals(a, b);
        }

        /// <summary>Reports the item's current value to every view watching it.</summary>
        public void Notify(string name)
        {
            Notify(name, false);
        }

        /// <summary>With shadow true, tells the views that watch the device's value of the item.</summary>
        private void Notify(string name, bool shadow, int stateInfo = 1)
        {
            HashSet<int> set;
            if (!(shadow ? shadowWatchers : watchers).TryGetValue(Handle(name), out set))
                return;
            int handle = Handle(name);
            foreach (int viewHandle in set.ToArray())
            {
                Post(() =>
                {
                    IView view;
                    if (set.Contains(viewHandle) && views.TryGetValue(viewHandle, out view))
                        view.NotifyChanged(handle, shadow, stateInfo, 0);
                });
            }
        }

        internal IView View(int viewHandle)
        {
            IView view;
            return views.TryGetValue(viewHandle, out view) ? view : null;
        }

        /// <summary>The view hears of the item's changes; with shadow, also of the device's; with cycle, the item is read from the device cyclically.</summary>
        internal void Watch(int viewHandle, int itemHandle, bool shadow = false, bool cycle = false)
        {
            Add(watchers, viewHandle, itemHandle);
            if (shadow)
                Add(shadowWatchers, viewHandle, itemHandle);
            if (cycle)
                Add(polled, viewHandle, itemHandle);
        }

        private static void Add(Dictionary<int, HashSet<int>> lists, int viewHandle, int itemHandle)
        {
            HashSet<int> set;
            if (!lists.TryGetValue(itemHandle, out set))
                lists[itemHandle] = set = new HashSet<int>();
            set.Add(viewHandle);
        }

        internal void Unwatch(int viewHandle, int itemHandle)
        {
            HashSet<int> set;
            foreach (Dictionary<int, HashSet<int>> lists in new[] { watchers, shadowWatchers, polled })
                if (lists.TryGetValue(itemHandle, out set))
                    set.Remove(viewHandle);
        }

        internal void Forget(int viewHandle)
        {
            views.Remove(viewHandle);
            foreach (HashSet<int> set in watchers.Values.Concat(shadowWatchers.Values).Concat(polled.Values))
                set.Remove(viewHandle);
        }

        /// <summary>One cyclic read of every item a view polls: the device answers with its present value.</summary>
        public void Poll()
        {
            if (!Device.Connected)
                return;
            foreach (int itemHandle in polled.Where(p => p.Value.Count > 0).Select(p => p.Key).ToList())
                Device.Poll(Name(itemHandle));
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
                return GeneralCodes.E_FAIL;
            int handle = nextView++;
            views[handle] = view;
            view.SetAppletItemManagRef(handle, this);
            return GeneralCodes.S_OK;
        }

        public void fncUnRegisterView(IView view)
        {
            foreach (KeyValuePair<int, IView> pair in views.Where(p => ReferenceEquals(p.Value, view)).ToList())
                Forget(pair.Key);
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int cycleTime, int userLong)
        {
            itemHandle = Handle(itemName);
            Watch(viewHandle, itemHandle, shadow);
            return GeneralCodes.S_OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            Unwatch(viewHandle, itemHandle);
            return GeneralCodes.S_OK;
        }

        /// <summary>Starts a view the frame knows by its ProgId: it gets its handle and this manager at once.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string progId)
        {
            if (view == null || ProgId(view.GetType()) != progId)
                return GeneralCodes.E_FAIL;
            return fncRegisterView(view);
        }

        /// <summary>The ProgId a view class is known by: its ProgId attribute, else its full name.</summary>
        public static string ProgId(Type type)
        {
            object[] attributes = type.GetCustomAttributes(typeof(System.Runtime.InteropServices.ProgIdAttribute), false);
            return attributes.Length > 0 ? ((System.Runtime.InteropServices.ProgIdAttribute)attributes[0]).Value : type.FullName;
        }

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            itemHandle = Handle(itemName);
            return GeneralCodes.S_OK;
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            return Put(itemHandle, value);
        }

        public GeneralCodes fncPutUIntValue(int itemHandle, int value)
        {
            return Put(itemHandle, value);
        }

        public GeneralCodes fncPutFloatValue(int itemHandle, float value)
        {
            return Put(itemHandle, (double)value);
        }

        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            double d;
            return Put(itemHandle, double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : value);
        }

        private GeneralCodes Put(int itemHandle, object value)
        {
            string name = Name(itemHandle);
            if (name == null)
                return GeneralCodes.E_FAIL;
            Set(name, value);
            return GeneralCodes.S_OK;
        }

        public void fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            value = Convert.ToString(Get(Name(itemHandle)), CultureInfo.InvariantCulture) ?? "";
        }

        public void fncGetHartDate(int itemHandle, ref int[] value, bool shadow)
        {
            value = (shadow ? GetShadow(Name(itemHandle)) : Get(Name(itemHandle))) as int[] ?? new int[3];
        }

        public GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow)
        {
            string name = Name(itemHandle);
            if (name == null)
                return GeneralCodes.E_FAIL;
            value = Convert.ToDouble(Get(name) ?? 0, CultureInfo.InvariantCulture);
            return GeneralCodes.S_OK;
        }

        /// <summary>Reads the device into the DTM: every device value the DTM has not changed since.</summary>
        internal void ReadDevice(bool all)
        {
            foreach (KeyValuePair<string, object> pair in Device.Values.ToList())
            {
                shadows[pair.Key] = pair.Value;
                if (all || !Dirty.Contains(pair.Key))
                    Set(pair.Key, pair.Value, true);
            }
            if (all)
                Dirty.Clear();
        }

        /// <summary>Writes the values changed in the DTM to the device.</summary>
        internal void WriteDevice(string sequence)
        {
            Dictionary<string, object> written = Dirty.ToDictionary(n => n, n => Get(n));
            Dirty.Clear();
            foreach (KeyValuePair<string, object> pair in written)
            {
                shadows[pair.Key] = pair.Value;
                Notify(pair.Key, true);
            }
            Device.Write(sequence, written);
        }
    }

    /// <summary>The items one view has registered with the item manager.</summary>
    public class DTGSVItems : IDisposable
    {
        private readonly AppletItemManager store;
        private readonly Dictionary<int, DTGSVItem> items = new Dictionary<int, DTGSVItem>();

        public DTGSVItems(IAppletItemManager clsAppletItemManager, int lViewHandle)
        {
            AppletItemManager = clsAppletItemManager;
            store = (AppletItemManager)clsAppletItemManager;
            ViewHandle = lViewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }
        public int ViewHandle { get; private set; }
        public IDlg Dialog { get { return Dlg.GetInstance; } }
        internal AppletItemManager Store { get { return store; } }

        /// <summary>Registers the item for this view; the view is told its current value at once.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType, int cycleTime = 0)
        {
            DTGSVItem item = Register(type, name, shadow, itemType, false, cycleTime > 0);
            if (item != null && store.Get(name) != null)
            {
                IView view = store.View(ViewHandle);
                int handle = item.ItemHandle;
                store.Post(() => { if (view != null && items.ContainsKey(handle)) view.NotifyChanged(handle, false, 1, 0); });
            }
            return item;
        }

        internal DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType, bool quiet, bool cycle = false)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            int handle = store.Handle(name);
            DTGSVItem item;
            if (!items.TryGetValue(handle, out item))
            {
                item = new DTGSVItem(name, type, handle, shadow) { ItemType = itemType };
                items[handle] = item;
            }
            store.Watch(ViewHandle, handle, shadow, cycle);
            return item;
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow)
        {
            return Register(type, name, shadow, DTGSVItemType.Process);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int cycleTime, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, itemType, cycleTime);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int cycleTime, int userLong, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, itemType, cycleTime);
        }

        public DTGSVItem Register(DTGDataTypeIDs type, string name, bool shadow, DTGSVItemType itemType)
        {
            return Register((DataTypeId)(int)type, name, shadow, itemType);
        }

        public bool Register(DTGSVItem item)
        {
            return item != null && Register(item.DataType, item.ItemName, item.Shadow, item.ItemType) != null;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null)
                return;
            items.Remove(item.ItemHandle);
            store.Unwatch(ViewHandle, item.ItemHandle);
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            DTGSVItem item;
            return items.TryGetValue(handle, out item) ? item : null;
        }

        public DTGSVItem GetItemByName(string name)
        {
            return GetItemByHandle(store.Handle(name));
        }

        public object GetItemCurrentValue(string name)
        {
            return store.Get(name);
        }

        /// <summary>With shadow true, the value as the device last had it; else the DTM's own value.</summary>
        public object GetItemCurrentValue(string name, bool shadow)
        {
            return shadow ? store.GetShadow(name) : store.Get(name);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : store.Get(item.ItemName);
        }

        public object GetItemOldValue(string name)
        {
            return store.GetOld(name);
        }

        public GeneralCodes PutItemValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
                return GeneralCodes.E_FAIL;
            store.Set(name, value);
            return GeneralCodes.S_OK;
        }

        /// <summary>The entries of an enumerated item: value and text, from the device description.</summary>
        public KeyValuePair<int, string>[] GetEnumEntries(string name)
        {
            return store.Device.EnumEntries(name);
        }

        /// <summary>The text of a device enumeration, "value;text" pairs separated by '|'.</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            return string.Join("|", store.Device.EnumEntries(enumName).Select(e => e.Key + ";" + e.Value));
        }

        public bool RegisterFDTItems()
        {
            foreach (string name in new[] { "&&private_FDT&&FDT_InvokeId", "&&private_FDT&&ActiveX_Viewname", "&&private_FDT&&FDT_Operation" })
                Register(DataTypeId.ASCII, name, false, DTGSVItemType.DTG_FDT_ITEM);
            return true;
        }

        public GeneralCodes ForceSequence(string name)
        {
            return new DTGSequenceManager(this).RegisterSequence(name, 0).Force();
        }

        public GeneralCodes StartSequence(string name)
        {
            return ForceSequence(name);
        }

        /// <summary>Takes over the values the named read sequence brought from the device.</summary>
        public GeneralCodes StartAdjust(string name)
        {
            store.ReadDevice(false);
            return GeneralCodes.S_OK;
        }

        public GeneralCodes LoadFromDevice(string name)
        {
            store.Set("&&private&&CurrentSource", (int)DataSource.Device);
            return ForceSequence("UPLOAD");
        }

        public GeneralCodes LoadFromDatabase(string name)
        {
            store.Set("&&private&&CurrentSource", (int)DataSource.eDataSourceDataBase);
            return GeneralCodes.S_OK;
        }

        public GeneralCodes SaveToDatabase(string name)
        {
            return GeneralCodes.S_OK;
        }

        public void CompareDeviceAndInstanceDataset()
        {
        }

        /// <summary>Connects the device (what the frame does for the Connect menu).</summary>
        public void Connect(string name)
        {
            store.Device.Connect(store);
        }

        public void CloseActivex(string invokeId)
        {
            store.RequestClose(invokeId);
        }

        public string FetchHelpFileName()
        {
            return "DRAVEVIO DTM APA592PH HART.chm";
        }

        public void Dispose()
        {
            foreach (int handle in items.Keys.ToList())
                store.Unwatch(ViewHandle, handle);
            items.Clear();
        }
    }

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    /// <summary>One registered applet item.</summary>
    public class DTGSVItem
    {
        public DTGSVItem(string name, DataTypeId type, int handle, bool shadow)
        {
            ItemName = name;
            DataType = type;
            ItemHandle = handle;
            Shadow = shadow;
        }

        public string ItemName { get; private set; }
        public int ItemHandle { get; private set; }
        public bool Shadow { get; private set; }
        public DTGSVItemType ItemType { get; set; }
        internal DataTypeId DataType { get; private set; }

        public event EventHandler<ValueChangedEventArgs> ValueChanged;

        public void RaiseEvent(object value, int stateInfo, bool shadow)
        {
            ValueChanged?.Invoke(this, new ValueChangedEventArgs(value));
        }
    }
}
