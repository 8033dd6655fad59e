// Stand-in for the missing DTM500 framework library: the interfaces the project implements and
// calls, written from the project's calls. Not the real library.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IView
    {
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult Show();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    public interface IResource
    {
        string GetTextFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        Icon GetIconFromResource(string ResourceId);
        bool IsLaunchedfromMDI { set; }
        void IsLaunchedFromEasySetUp();
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDTMStartAlwaysCallback
    {
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool VerifyDataset();
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }

    public interface IAppletItemManager
    {
        GeneralCodes fncRegisterView(IView view);
        void fncUnRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int cycleTime, int userLong);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow);
        GeneralCodes fncStartFormbyRef(ref IView view, string progId);
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes fncPutStringValue(int itemHandle, string value);
        GeneralCodes fncPutUIntValue(int itemHandle, int value);
        GeneralCodes fncPutFloatValue(int itemHandle, float value);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
        void fncGetAsString(int itemHandle, ref string value, bool shadow);
        void fncGetHartDate(int itemHandle, ref int[] value, bool shadow);
        GeneralCodes fncGetUInt(int itemHandle, ref double value, bool shadow);
    }

    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        IAppletItemManager FetchAppletItemmanager();
        bool NormalSequenceRequest(string invokeId, string sequenceName);
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void OnItemListChanged(ItemListtype type);
        void ReleaseStartAlwaysViewRef();
    }

    public interface IDlg
    {
        void DTGErrorMsg(string component, SeverityLevel severity, string message);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId);
        string GetInstallationRoot { get; }
        IAppletItemManager AppletItemMngRef { set; }
        CultureInfo GetOSCultureInfo { get; }
        void CleanUp();
    }

    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int contextId, string helpFile);
    }

    public interface IResourceServer
    {
        void SetCulture(string culture);
        void SetCulture(int countryCode);
        string GetString(string id);
        string GetStringFromFile(string id, string baseName);
        object GetIconFromFile(string id, string baseName);
        object GetImageFromFile(string id, string baseName);
    }
}
