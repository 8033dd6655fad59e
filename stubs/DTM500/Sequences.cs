// Stand-in for the missing DTM500 framework library: sequences (device transactions), records
// (HART commands) and menus, written from the project's calls. Not the real library.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>The sequences one view works with; each is known by an item of the same name.</summary>
    public class DTGSequenceManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGSequence> sequences = new Dictionary<string, DTGSequence>();

        public DTGSequenceManager(DTGSVItems svItems)
        {
            items = svItems;
        }

        public DTGSequence RegisterSequence(string name)
        {
            return RegisterSequence(name, 0);
        }

        public DTGSequence RegisterSequence(string name, int cycleTime)
        {
            DTGSVItem item = items.Register(DataTypeId.INTEGER8, name, false, DTGSVItemType.Process, true);
            if (item == null)
                return null;
            item.ItemType = DTGSVItemType.Process;
            // A name registered again gets the same sequence, so every handler attached to it hears its states.
            DTGSequence sequence;
            if (!sequences.TryGetValue(name, out sequence))
                sequences[name] = sequence = new DTGSequence(name, items);
            return sequence;
        }

        public DTGSequence RegisterSequence(string name, short cycleTime)
        {
            return RegisterSequence(name, (int)cycleTime);
        }

        public DTGSequence GetSequenceByIdentifier(string name)
        {
            DTGSequence sequence;
            return name != null && sequences.TryGetValue(name, out sequence) ? sequence : null;
        }

        public void UnRegisterSequence(string name)
        {
            if (name != null && sequences.Remove(name))
                items.UnRegister(items.GetItemByName(name));
        }
    }

    /// <summary>
    /// A device transaction. Force runs it: its state item goes to the write or read phase, the
    /// device is written or read, and the state goes back to idle. Views see each state through
    /// their NotifyChanged and hand it to RaiseEvent.
    /// </summary>
    public class DTGSequence
    {
        private readonly DTGSVItems items;

        internal DTGSequence(string name, DTGSVItems svItems)
        {
            Identifier = name;
            items = svItems;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>Read sequences bring values from the device; all others write to it.</summary>
        public static bool IsRead(string name)
        {
            return name.IndexOf("read", StringComparison.OrdinalIgnoreCase) >= 0
                || name.IndexOf("upload", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public GeneralCodes Force()
        {
            AppletItemManager store = items.Store;
            string name = Identifier;
            if (!store.Device.Connected)
                return GeneralCodes.E_FAIL;
            if (!store.Running.Add(name))
                return GeneralCodes.SEQUENCE_ALREADY_RUNNING;
            store.Set(name, (int)(IsRead(name) ? Sequence.READ_ACTIVE : Sequence.WRITE_ACTIVE), true);
            store.Post(Step);
            return GeneralCodes.S_OK;
        }

        /// <summary>
        /// The device's part. A command the device answers with an error holds the sequence: its
        /// record reports the error and the sequence waits for the record's action.
        /// </summary>
        internal void Step()
        {
            AppletItemManager store = items.Store;
            KeyValuePair<string, int> fault;
            if (store.Device.Faults.TryGetValue(Identifier, out fault))
            {
                store.Waiting[fault.Key] = this;
                store.Report(fault.Key, (int)RecordState.Error);
                return;
            }
            Finish();
        }

        internal void Finish()
        {
            AppletItemManager store = items.Store;
            string name = Identifier;
            try
            {
                if (IsRead(name))
                    // An upload replaces the DTM's changes too; the curve upload leaves them.
                    store.ReadDevice(name.IndexOf("upload", StringComparison.OrdinalIgnoreCase) >= 0 && name != "UploadUserCurve");
                else
                    store.WriteDevice(name);
            }
            finally
            {
                store.Running.Remove(name);
                store.Set(name, (int)Sequence.IDLE, true);
            }
        }

        public GeneralCodes Start()
        {
            return Force();
        }

        /// <summary>Takes over what the read brought from the device.</summary>
        public GeneralCodes Adjust()
        {
            return items.StartAdjust(Identifier);
        }

        /// <summary>Exit ends a sequence held by a failed command, whichever view's object of the sequence it comes through: it reports ABORTED, and what it would have written goes back to the device's value.</summary>
        public void DOAction(Sequence action)
        {
            AppletItemManager store = items.Store;
            string record = store.Waiting.Where(p => p.Value.Identifier == Identifier).Select(p => p.Key).FirstOrDefault();
            if (action != Sequence.Exit || record == null)
                return;
            store.Waiting.Remove(record);
            store.Running.Remove(Identifier);
            store.Revert();
            store.Set(Identifier, (int)Sequence.ABORTED, true);
            store.Post(() => store.Set(Identifier, (int)Sequence.IDLE, true));
        }

        public void DOAction(DTGSeqAction action)
        {
        }

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (value == null)
                return;
            SequenceStateChanged?.Invoke(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value)));
        }
    }

    public class RecordStateEventArgs : EventArgs
    {
    }

    /// <summary>The HART commands one view watches; each is known by an item of the same name.</summary>
    public class DTGRecordManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGRecord> records = new Dictionary<string, DTGRecord>();

        public DTGRecordManager(DTGSVItems svItems)
        {
            items = svItems;
        }

        public void RegisterRecord(string name)
        {
            DTGSVItem item = items.Register(DataTypeId.INTEGER8, name, false, DTGSVItemType.SV_DTGRECORD, true);
            if (item == null)
                return;
            item.ItemType = DTGSVItemType.SV_DTGRECORD;
            records[name] = new DTGRecord(name, items.Store);
        }

        public DTGRecord GetRecordByIdentifier(string name)
        {
            DTGRecord record;
            return name != null && records.TryGetValue(name, out record) ? record : null;
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return records.Values.ToList();
        }

        public void UnRegisterAllRecords()
        {
            foreach (string name in records.Keys)
                items.UnRegister(items.GetItemByName(name));
            records.Clear();
        }
    }

    /// <summary>A HART command: its state and the response code of the device's last reply to it.</summary>
    public class DTGRecord
    {
        private readonly AppletItemManager store;

        internal DTGRecord(string name, AppletItemManager itemManager)
        {
            Identifier = name;
            store = itemManager;
        }

        public string Identifier { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public RecordState FetchRecordState()
        {
            return (RecordState)Convert.ToInt32(store.Get(Identifier) ?? 0);
        }

        /// <summary>The command number, the device's response code and a status byte; a reply the DTM has answered is done (code 0).</summary>
        public int[] GetRecordResponseCode()
        {
            int command;
            int.TryParse(Identifier.Split('_').ElementAtOrDefault(2), out command);
            int code = store.Waiting.ContainsKey(Identifier) ? store.Device.Faults.Values.Where(f => f.Key == Identifier).Select(f => f.Value).FirstOrDefault() : 0;
            return new int[] { command, code, 0 };
        }

        /// <summary>What to do with the reply: Retry sends the command again, Response goes on as if it had passed.</summary>
        public void DoAction(RecordState action)
        {
            DTGSequence sequence;
            if (!store.Waiting.TryGetValue(Identifier, out sequence))
                return;
            if (action == RecordState.Retry)
            {
                store.Waiting.Remove(Identifier);
                store.Post(sequence.Step);
            }
            else if (action == RecordState.Response)
            {
                store.Waiting.Remove(Identifier);
                store.Set(Identifier, (int)RecordState.Completed, true);
                store.Post(sequence.Finish);
            }
        }

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            RecordStateChanged?.Invoke(this, new RecordStateEventArgs());
        }
    }

    public class DTGMenu
    {
        internal DTGMenu(string name, MenuType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }
        public MenuType Type { get; private set; }
    }

    /// <summary>
    /// The DTM's menu entries for the frame. Each has an item "&amp;&amp;Menu_State&amp;&amp;name" holding
    /// visible (1) and active (2) bits: list 0 entries are active only when connected, list 1 only
    /// when not connected, list 2 always.
    /// </summary>
    public class DTGMenuManager
    {
        private readonly DTGSVItems items;
        private readonly Dictionary<string, DTGMenu> menus = new Dictionary<string, DTGMenu>();

        public DTGMenuManager(DTGSVItems svItems)
        {
            items = svItems;
        }

        public void AddMenu(string name, MenuType type)
        {
            menus[name] = new DTGMenu(name, type);
            items.Register(DataTypeId.INTEGER8, "&&Menu_State&&" + name, false, DTGSVItemType.SV_DTGSVITEM);
        }

        public void EnableDisableMenus(ConnectState state)
        {
            bool connected = state == ConnectState.COMM_ESTABLISHED;
            foreach (DTGMenu menu in menus.Values)
            {
                bool active = menu.Type == MenuType.ENUM_LIST_2
                    || (menu.Type == MenuType.ENUM_LIST_0) == connected;
                items.PutItemValue("&&Menu_State&&" + menu.Name, active ? 3 : 1);
            }
        }

        public DTGMenu GetMenu(string name)
        {
            DTGMenu menu;
            return menus.TryGetValue(name, out menu) ? menu : null;
        }

    }
}
