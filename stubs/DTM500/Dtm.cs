// Stand-in for the DTM object of the DTM500 framework library, the part the FDT frame talks to:
// it owns the item store and the simulated device, brings the DTM's AlwaysView up and hands it to
// the views; and the library's about box. Not the real library.
using System;
using System.Globalization;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public class DtmObject : IDtm, IFDTManagerCallback
    {
        private readonly IDTMStartAlwaysCallback alwaysView;
        private readonly DTGSVItems frameItems;

        /// <summary>Brings the AlwaysView up as the library does: callback, item manager, country code, user level, connection state.</summary>
        public DtmObject(IDTMStartAlwaysCallback startAlwaysView, SimulatedDevice device, int countryCode = 1033, SV4USER userLevel = SV4USER.SPECIALIST)
        {
            Device = device;
            Items = new AppletItemManager(device);
            frameItems = new DTGSVItems(Items, 0);
            alwaysView = startAlwaysView;
            alwaysView.Initialize(this);
            Items.fncRegisterView((IView)alwaysView);
            Items.Set("&&private&&CountryCode", countryCode, true);
            Items.Set("&&private&&UserLevel", (int)userLevel, true);
            Items.Set("&&private&&Connect", (int)ConnectState.COMM_NOT_ESTABLISHED, true);
            Items.Set("&&private&&CurrentSource", (int)DataSource.Device, true);
            Items.Set("&&private_Fdt&&Locked", false, true);
            foreach (System.Collections.Generic.KeyValuePair<string, object> pair in device.Values)
                Items.Set(pair.Key, pair.Value, true);
            Items.Drain();
        }

        public AppletItemManager Items { get; private set; }
        public SimulatedDevice Device { get; private set; }

        /// <summary>The frame's Connect: the device answers and the DTM is online.</summary>
        public void Connect()
        {
            Device.Connect(Items);
        }

        public void Disconnect()
        {
            Device.Disconnect(Items);
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return alwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Items;
        }

        /// <summary>Runs a sequence on the frame's behalf.</summary>
        public bool NormalSequenceRequest(string invokeId, string sequenceName)
        {
            return frameItems.ForceSequence(sequenceName) == GeneralCodes.S_OK;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            DebugTrace.LogError("Audit trail", parameterName + ": " + changedFrom + " -> " + changedTo);
        }

        public void OnItemListChanged(ItemListtype type)
        {
        }

        public void ReleaseStartAlwaysViewRef()
        {
        }
    }

    /// <summary>The about box the frame opens for the DTM: the DTM's name and version, read from its assembly.</summary>
    public class DTGAbout : System.Windows.Forms.UserControl, IDtmActiveXControl
    {
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            System.Reflection.AssemblyName dtmName = ((DtmObject)dtm).FetchStartAlwaysView().GetType().Assembly.GetName();
            Controls.Add(new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Fill, Text = dtmName.Name + " " + dtmName.Version });
            return true;
        }

        public bool PrepareToRelease()
        {
            return true;
        }
    }
}
