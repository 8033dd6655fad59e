using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace QUAVARO
{
    /// <summary>
    /// Help id of all DTM pages
    /// </summary>
    public enum HelpIdDefine
    {
        /// <summary>
        /// Help topic numbers, mostly 1001 upward. 0 means no topic.
        /// </summary>
        HID_None = 0,
        HID_Introduction = 1001,
        HID_BasicTerms = 1002,
        HID_FDTDTMApplicationsAndComponents = 1003,
        HID_ConnectionModes = 1004,
        HID_DataSources = 1005,
        HID_UploadsAndDownloads = 1006,
        HID_BasicHandlings = 1007,
        HID_OperateGtObserve = 1008,
        HID_OperateGtTrend = 1009,
        HID_Diagnostics = 1010,
        HID_DiagnosticsOverview = 1011,
        HID_DiagnosticsOverviewSimulation = 1012,
        HID_DiagnosticsConfiguration = 1013,
        HID_ConfigurationPROFIBUSOnly = 1014,
        HID_ModuleSelection = 1015,
        HID_PROFIBUSStatusEncoding = 1016,
        HID_StandardDatasets = 1017,
        HID_FunctionsOfABBDeviceDTMs = 1018,
        HID_StandardFunctions = 1019,
        HID_AdditionalFunctions = 1020,
        HID_SingDTMPageFuncBeha = 1021,
        HID_IdentificationArea = 1022,
        HID_Toolbar = 1023,
        HID_NavigationArea = 1024,
        HID_ApplicationArea = 1025,
        HID_DeviceAndDTMParameters = 1026,
        HID_ActionArea = 1027,
        HID_StatusBar = 1028,
        HID_ConnectionStates = 1029,
        HID_DataSource = 1030,
        HID_UserRole = 1031,
        HID_DTMMainOperMoViewFuncBeha = 1032,
        HID_MainOperationMoToolbar = 1033,
        HID_MainOperationMoMenuBar = 1034,
        HID_DeviceData = 1035,
        HID_Edit = 1036,
        HID_View = 1037,
        HID_Device = 1038,
        HID_Extras = 1039,
        HID_Help = 1040,
        HID_MainOperationMoNavigationArea = 1041,
        /// <summary>
        /// HID_MainOperationMoApplicationArea and HID_Identify below share the value 1042. Either
        /// name maps to the same topic, and converting 1042 back to a name can yield either. 1044
        /// is not assigned.
        /// </summary>
        HID_MainOperationMoApplicationArea = 1042,
        
        HID_Identify = 1042,
        HID_EasySetUp = 1043,
        HID_Parameterize = 1045,
        HID_ParameterizeGtOverview = 1046,
        HID_ParaGtDeviSetUpGtSensType = 1047,
        HID_ParaGtDeviSetUpGtTempSens = 1048,
        HID_ParameterizeGtInputOutput = 1049,
        HID_ParameterizeGtCommunication = 1050,
        HID_ParameterizeGtGeneral = 1051,
        HID_Calibration = 1052,
        HID_CalibrationGtPVManualCal = 1053,
        HID_CaliGtAutoBuffCali = 1054,
        HID_CaliGtTempCali = 1055,
        HID_CalibrationGtEditPVTempCal = 1056,
        HID_CalibrationGtResetPVTempCal = 1057,
        HID_CalibrationGtPVCalAlarmLimits = 1058,
        HID_CalibrationGtPVCalTrend = 1059,
        HID_CalibrationGtAnalogOutputTrim = 1060,

        // The names the views ask for, on the topics above.
        SIMULATION_HELP = HID_DiagnosticsOverviewSimulation,
        HELP_EXTRAS = HID_Extras,
        EASYSETUP_SENSOR = HID_EasySetUp,
        MSG_DISABLED = HID_ParameterizeGtOverview,
        M_CONFIGURATION = HID_ParaGtDeviSetUpGtSensType,
        INPUTOUTPUT = HID_ParameterizeGtInputOutput,
        COMMUNICATION = HID_ParameterizeGtCommunication,
        MSG_SOFTWAREWRITELOCK = HID_ParameterizeGtGeneral,
        DTM_PV_MANUAL_CAL = HID_CalibrationGtPVManualCal,
        AUTO_BUFF_CAL = HID_CaliGtAutoBuffCali,
        DTM_TEMP_CAL = HID_CaliGtTempCali,
        EDIT_PV_TEMP_CAL = HID_CalibrationGtEditPVTempCal,
        RST_PV_TEMP_CAL = HID_CalibrationGtResetPVTempCal,
        PV_CAL_ALARM_LIMIT = HID_CalibrationGtPVCalAlarmLimits,
        PV_CAL_TREND = HID_CalibrationGtPVCalTrend,
        ANALOG_OP_TRIM = HID_CalibrationGtAnalogOutputTrim,
    }

    /// <summary>
    /// Notifies that the culture has changed
    /// </summary>
    public delegate void CultureChanged();
    /// <summary>
    /// VIew interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IAlwaysView
    {
        #region methods
        /// <summary>
        /// Notifies when an upload has completed
        /// </summary>
        event EventHandler<CustomEventArgs> OnUploadCompleted;

        /// <summary>
        /// GetMenu
        /// </summary>
        /// <param name="menuIdentifier"></param>
        /// <returns></returns>
        DTGMenu GetMenu(string menuIdentifier);

        /// <summary>
        /// LoadResIcon
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        /// <remarks>
        /// eg. Dim i As Object = DTGAlwaysView.LoadResIcon("DTMDemoV11Resources.101")
        /// Return type = System.Drawing.Icon
        /// </remarks>
        object LoadResIcon(string resourceId);
        /// <summary>
        /// LoadResImage
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        /// <remarks>
        /// eg. Dim i As Object = DTGAlwaysView.LoadResImage("DTMDemoV11Resources.101")
        /// Return type = System.Drawing.Bitmap
        /// </remarks>
        object LoadResImage(string resourceId);
        /// <summary>
        /// LoadResString
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        string LoadResString(string resourceName);

        /// <summary>
        /// Gets the specific culture information
        /// </summary>
        int GetCountryCode {
            // Only a getter is declared; views cannot change the culture through this property.
            get;
        }
        
        /// <summary>
        /// It is used to check wether device is connected or disconnected
        /// from the FDT frame
        /// </summary>
        bool IsConnected {
            // Reflects the frame connection state. IsCommunicationSet reports separately whether
            // communication is configured, and the two can differ.
            get;
        }

        /// <summary>
        /// It is used to check wether communication is configured
        /// for the respective DTM or not
        /// </summary>
        /// <returns></returns>
        bool IsCommunicationSet();
        /// <summary>
        /// StartSequence
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        GeneralCodes StartSequence(string sequenceName);
        /// <summary>
        /// DTGDlg
        /// </summary>
        IDlg GetDTGDlg {
            get;
        }
        /// <summary>
        /// CultureChanged
        /// </summary>
        event EventHandler<CultureArgs> OnCultureChanged;

        /// <summary>
        /// Settable by views, unlike IsConnected. Whoever sets it takes part in deciding when
        /// communication counts as active.
        /// </summary>
        bool CommunicationActive {
            get;set;
        }

        /// <summary>
        /// Raised with AbortSeqEventArgs when a sequence is aborted. SeqComplete is a separate
        /// event for completion.
        /// </summary>
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        SV4USER UserLevel {
            get;
        }

        /// <summary>
        /// The current lock state. The FDTLockStatus event reports changes to it.
        /// </summary>
        bool GetFDTLockStatus {
            get;
        }

        event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Gets current culture based on specific culture info
        /// </summary>
        CultureInfo CurrentFrameCulture
        {
            get;
        }

        /// <summary>
        /// Gets response codes reader
        /// </summary>
        ResponseCodesReader ResCodeReader
        {
            get;
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the parameters have been downloaded to device 
        /// </summary>
        bool ParameterizeDownloadFinish
        {
            get;
            set;
        }
        /// <summary>
        /// Notifies when sequence completes execution
        /// </summary>
        event EventHandler<CustomEventArgs> SeqComplete;

        /// <summary>
        /// Gets or sets a value indicating to simulation
        /// </summary>
        bool SimNotAllowed
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the analyzer type.
        /// </summary>
        int AnalyserType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not to update limits.
        /// </summary>
        bool UpdateLimits
        {
            get;
            set;
        }
        bool blnStarted4mCal
        {
            get;
            set;
        }
        bool AlteredManTempSetPt
        {
            get;
            set;
        }
        /// <summary>
        /// Takes the device analyzer type code, the same kind of value as AnalyserType.
        /// </summary>
        void ApplyBusinessLogic_IonCon(int nDevAnalyserType);
        /// <summary>
        /// Property for manual temperature offset value
        /// </summary>
        double ManualTempCurrentVal
        {
            get;
            set;
        }
        bool DiscardChanges
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// Bit flags with values 1, 2 and 4, so a menu status can combine them. Visible and active is 1
    /// | 2 = 3. Test each flag with a mask.
    /// </summary>
    internal enum MenuStatusMasks
    {
        IsVisible = 1, 
        IsActive = 2,
        IsChecked = 4, 
    }

    /// <summary>
    /// Explicit values 0 to 3. BOTH is its own value, not INPUT_SIMULATION_ACTIVE | LOOP_TEST, so
    /// it cannot be tested bitwise.
    /// </summary>
    public enum SimulationType
    {
        INPUT_SIMULATION_ACTIVE = 0,
        LOOP_TEST = 1,
        BOTH = 2,
        NONE = 3,
        /// <summary>No simulation: a download goes ahead without the simulation warning.</summary>
        WriteProtected = NONE
    }
}
