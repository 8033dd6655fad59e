// Stand-in for the missing DTM500 framework library (DRAVEVIO.DTM500.Library; the files that used
// the other spelling of the namespace meant it too). It was written only from the project's own
// calls (QUAVARO/); no published source of the library was used.
//
// This file holds every library enum the project uses, plus the const holders DTGConstants and
// DTGSVItemNames. The project spells enum members very differently from file to file, so each enum
// declares every spelling found in the code. Spellings that play the same ROLE (decided from how the
// code uses them) share one value, e.g. every "success" spelling of ViewResult is 0.
//
// Values the rest of the stand-in relies on:
//   ViewResult     success 0, failure 1
//   GeneralCodes   success 0, failure 1, "no change / nothing to do" 2, "busy / already running" 3
//   Sequence       idle/end 0, write-active 32, read-active 64, aborted 128,
//                  acknowledge/continue actions 256, stop actions 512
//   DTGSVItemType  sequence/forwarded items 1 (Process), FDT items 2, private items 3,
//                  records 4, Custom 5, "null" 0
//   ConnectState   disconnected 0, connected 1
//   DataSource     database 1, device 2
// Masks tested against lStateInfo in NotifyChanged use bits from 0x100 upward, so an ordinary
// value change (lStateInfo = 1) is processed by every view.

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Result of the IView methods.</summary>
    public enum ViewResult
    {
        // success role
        VIEW_SUCCESS = 0,
        VIEW_NO_ERROR = 0,
        VIEW_OK = 0,
        Success = 0,
        Ok = 0,
        OK = 0,
        ok = 0,
        DTM_VW_SUCCESS = 0,
        OV_RESULT_SUCCEED = 0,
        vr_Ok = 0,
        viewOk = 0,
        ViewSuccess = 0,
        DTGOK = 0,
        OperationOK = 0,
        Succeed = 0,

        // failure role
        VIEW_ERROR = 1,
        Error = 1,
        Fail = 1,
        Failure = 1,
        Failed = 1,
        DTGGeneralError = 1,
        VIEW_FAILURE = 1,
        VIEW_FAILED = 1,
        VIEWERROR = 1,
        DTM_VW_FAILURE = 1,
        OV_RESULT_FAIL = 1,
        vr_Error = 1,
        ko = 1,
        OperationFailed = 1,
        ViewFailure = 1,
        E_FAIL = 1,
        viewError = 1,
    }

    /// <summary>Result code of most library calls (Force, PutItemValue, StartAdjust, ...).</summary>
    public enum GeneralCodes
    {
        // success role
        S_OK = 0,
        SUCCESS = 0,
        OK = 0,
        Ok = 0,
        Success = 0,
        okay = 0,
        GEN_SUCCESS = 0,
        gcOk = 0,
        DTG_SUCCESS = 0,
        DRM_SUCCESS = 0,
        ERR_OKAY = 0,
        dtgrc_GeneralOk = 0,
        CIP_SEQ_EXECUTION = 0,          // OnePtManCalSeq2: "only CIP_SEQ_EXECUTION means the sequence started"

        // generic failure role (also the "not started" initial values)
        E_FAIL = 1,
        S_FALSE = 1,                    // AlwaysView.StartSequence returns it when disconnected
        FALSE = 1,
        FAIL = 1,
        FAILURE = 1,
        Failure = 1,
        Error = 1,
        OperationFailed = 1,
        DTG_FAIL = 1,
        gcError = 1,
        generalError = 1,
        KFF_E_FAIL = 1,
        ERR_GENERAL_ERROR = 1,
        DRM_GENERAL_ERROR = 1,
        ResultError = 1,
        Invalid = 1,
        unknownError = 1,
        ExceptionCode = 1,              // InputOutput shows "upload/download failed" on it
        ServiceNotFound = 1,
        SequenceNotExecuted = 1,
        TASK_INPROGRESS = 1,            // initial value, returned when the sequence can't be registered

        // "sequence not needed, values unchanged" role
        SEQUENCE_NOT_CHANGED = 2,
        S_FALSE_NO_CHANGE = 2,
        sequenceNoChange = 2,
        gcValueNotChanged = 2,
        CIP_SEQ_NO_CHANGE = 2,
        NO_PARAMS_CHANGED = 2,
        DTM_GC_SHADOW_EQ_PRIM = 2,
        DTG_ALLREADY_SENT = 2,
        ValueChangedFromExternal = 2,
        cpltCommon_NothingToDo = 2,
        KFF_E_NOTPOSSIBLE = 2,
        NOSEQUENCEWRITERQIUREDNOTPERFORMED = 2,

        // "sequence running in background / busy" role
        SEQUENCE_ALREADY_RUNNING = 3,
        DTS_E_SEQUENCE_BUSY = 3,
        sequenceBusy = 3,
        gcForceAlreadyAvailable = 3,
        CIP_SEQ_ALREADY_RUNNING = 3,
        FUNCTION_BACKGROUND_ACTIVE = 3,
        DTM_GC_ALREADY_EXEC = 3,
        DTG_REQUEST_PENDING = 3,
        ScanAlreadyRunning = 3,
        cpltCommon_SequenceAlreadyRunning = 3,
        KFF_E_BUSY = 3,
        SEQUENCEINERROR = 3,
        ResultBusy = 3,

        // Parameterize: "write lock condition" - start the other sequence first
        ResultSimulation = 4,
    }

    /// <summary>
    /// Sequence state (SequenceStateEventArgs.SeqState) and the action passed to
    /// DTGSequence.DOAction.
    /// </summary>
    public enum Sequence
    {
        // ---- states: a sequence goes from idle to one active phase and back; ABORTED when exited
        IDLE = 0,
        WRITE_ACTIVE = 32,
        READ_ACTIVE = 64,
        ABORTED = 128,

        // ---- other states seen only in case labels -----------------------------------------
        SEQ_STATE_CLR_COPRO_STATE_1 = 1,
        EndRead = 2,                    // TempCalSeq3 (no action taken)
        ReleaseForce = 4,               // AutoBuffCalSeq5 (no action taken)

        // ---- actions passed to DOAction (the stand-in acts only on Exit) ------------------
        ABORT = 128,
        Abort = 128,
        eSeqAbort = 128,
        ActionDo = 256,
        Action = 256,
        Execute = 256,
        NEXT_STATE = 256,
        DTG_SEQSTATUS_ACTIVE = 256,
        Recover = 256,
        Reset = 256,
        reset = 256,
        Restart = 256,
        Release = 256,
        ReadPassive = 256,
        WAIT_NOT_BUSY = 256,
        CIP_COMPLETE_SEQUENCE = 256,
        FORCE = 256,
        TASK_DELAY_3 = 3,
        STOP = 512,
        Exit = 512,
        Terminate = 512,
        DESTROY = 512,
    }

    /// <summary>Action for DOAction in CurrentOutput.</summary>
    public enum DTGSeqAction
    {
        END = 256,
    }

    /// <summary>Only used as (Sequence)DTGSequenceResult.USER_ACTION_CONTINUE for DOAction.</summary>
    public enum DTGSequenceResult
    {
        USER_ACTION_CONTINUE = 256,
    }

    /// <summary>Cycle time for RegisterSequence.</summary>
    public enum DTGSequenceCycleTime
    {
        NoCycle = 0,
    }

    /// <summary>Kind of an applet item (DTGSVItems.Register, DTGSVItem.ItemType).</summary>
    public enum DTGSVItemType
    {
        // "null" / unspecified
        NULL = 0,
        dsi_NULL = 0,

        // Items that carry a sequence's state; each view forwards notifications of these
        // to the sequence with the same name.
        Process = 1,
        SV_DTGSEQUENCE = 1,
        DTG_DD_ITEM = 1,
        eNormalItem = 1,
        DTGSV_READ_WRITE = 1,
        DTG_ITEM_TYPE_APP = 1,
        DTGSVT_PARAMETER = 1,
        DTGSVItemType_Parameter = 1,
        dsi_USER = 1,
        SequenceControl = 1,
        IT_Normal = 1,
        APPLET_ITEM_NORMAL = 1,
        SVITEM_DATA = 1,
        Real = 1,
        CALVAR = 1,
        TRIGGER = 1,
        Regular = 1,
        VARIABLE = 1,
        ParameterItem = 1,
        Items_To_Communicate_with_Device = 1,
        eIDENT = 1,
        DTGProcessSequence = 1,
        SVItem = 1,

        // FDT items
        DTG_FDT_ITEM = 2,
        eFDTItem = 2,

        // private / applet-private items (registration only)
        Private = 3,
        PrivateItem = 3,
        DTGSVT_PRIVATE = 3,
        APPLET_ITEM_PRIVATE = 3,
        SV_DTGSVITEM = 3,
        Local = 3,
        Internal = 3,
        LifeOnlyofApplet = 3,
        StaticViewData = 3,
        DTGApplicationData = 3,
        DTGSV_READ_ONLY = 3,
        DTG_ITEM_TYPE_BASE = 3,
        SVITEM_HANDLE = 3,
        C_OUTPUT = 3,
        DATA_ITEM = 3,
        DD = 3,
        eGLOB = 3,
        READWRITE = 3,
        DTG_SV = 3,
        SVItemEvents = 3,

        // records
        SV_DTGRECORD = 4,

        // OnePtManCalSeq4 forwards every item that is NOT Custom
        Custom = 5,
    }

    /// <summary>Data type of an applet item.</summary>
    public enum DataTypeId
    {
        // unsigned 8 bit
        INTEGER8 = 1,
        U8 = 1,
        Byte = 1,
        DTG_DATA_TYPE_USIGN8 = 1,
        DTG_UNSIGNED8 = 1,

        // 16 bit
        INTEGER16 = 2,
        INT16 = 2,
        DT_Int16 = 2,
        dtINT16 = 2,

        // 32 bit integer
        Int32 = 3,
        DT_Int32 = 3,
        dtINT32 = 3,
        Integer = 3,
        INTEGER = 3,
        INTERGER = 3,
        dtInteger = 3,
        VT_INTEGER = 3,
        eInt = 3,
        BASE_INT = 3,
        DATA_TYPE_INT = 3,
        Long = 3,
        svdtLong = 3,
        ISA_Long = 3,
        ulong32 = 3,
        DTGSVDatatype_unsigned32_t = 3,
        DD_ITEM_FIXED_VAR = 3,

        INDEX = 4,

        // enumerations / bit enumerations
        DataEnum = 5,
        EnumBit = 5,
        BIT_ENUM = 5,
        DD_ITEM_BITENUM = 5,

        // single precision
        FLOATING = 6,
        Float = 6,
        REAL = 6,
        eFloat = 6,
        svdtFloat = 6,
        DataFloat = 6,
        DD_ITEM_REAL = 6,
        DTG_DATA_TYPE_FLOAT = 6,
        VT_FLOAT = 6,
        BASE_FLOAT = 6,
        DTGSVDatatype_real32_t = 6,

        // double precision
        Double = 7,
        DT_Double = 7,
        ISA_Double = 7,
        BASE_DOUBLE = 7,

        // boolean
        Boolean = 8,
        BOOLEAN = 8,
        Bool = 8,
        DT_Bool = 8,
        dtBoolean = 8,
        dtBOOL = 8,
        eBoolean = 8,
        DTG_DATA_TYPE_BOOL = 8,
        DATA_TYPE_BOOL = 8,
        VT_BOOLEAN = 8,
        DTGSVDatatype_boolean_t = 8,
        svdtBin = 8,

        // strings
        ASCII = 9,
        DATA_TYPE_ASCII = 9,
        PACKED_ASCII = 10,
        OCTET_STRING = 11,

        DATE = 12,

        // arrays / objects
        ARRAY16 = 13,
        blob = 14,
        svdtObjectLimit = 15,
        GENERAL_ERROR = 16,
        SVD = 17,                       // generic SV data (any type)
    }

    /// <summary>Data type ids used by OnePtManCalSeq4 instead of DataTypeId (same numbering).</summary>
    public enum DTGDataTypeIDs
    {
        co_dataID_C08_Boolean = 8,
        co_dataID_Objekt = 14,
    }

    /// <summary>Severity for IDlg.DTGErrorMsg.</summary>
    public enum SeverityLevel
    {
        Success = 0,

        // information
        Information = 1,
        Info = 1,
        info = 1,
        INFO = 1,
        UIINFO = 1,
        slINFO = 1,
        AsInformation = 1,
        DTM_SEVERITY_INFORMATION = 1,
        Message = 1,
        ERROR_LVL_MSGSINGLEBOX = 1,

        // warning
        Warning = 2,
        WARNING = 2,
        eWarning = 2,
        UIWARNING = 2,
        slWARNING = 2,
        DTG_SEV_WARNING = 2,
        DTM_SEVERITY_WARNING = 2,
        AsPromptWarning = 2,
        DTG_SEVERITY_MEDIUM = 2,
        ErrorClassMinor = 2,

        // error
        Error = 3,
        ERROR = 3,
        eError = 3,
        UIERROR = 3,
        slERROR = 3,
        enumSeverityError = 3,
        ErrorClassMajor = 3,
        DTG_SEVERITY_HIGH = 3,
        ERROR_LVL_OPERATION_ERROR = 3,
        DTGPortFailed = 3,
        Exception = 3,

        // critical / fatal
        Critical = 4,
        Fatal = 4,
        FatalError = 4,
        ErrFatal = 4,
        eFatalError = 4,
        eFatalErrorStopExecution = 4,
        ErrorClassCritical = 4,
        VeryHigh = 4,
        DTM_SEVERITY_CRITICAL = 4,
        ERROR_LVL_CRITICAL = 4,
        AsCriticalSeriousErrorWarning = 4,

        // trace output
        STACK_TRACE = 5,
    }

    /// <summary>Connection state; the item "&amp;&amp;private&amp;&amp;Connect" holds it as a number.</summary>
    public enum ConnectState
    {
        COMM_NOT_ESTABLISHED = 0,
        Disconnected = 0,
        disconnected = 0,
        DTM_CONNECT_DISCONNECTED = 0,
        DTG_CONNECTSTATE_OFFLINE = 0,
        cstDisconnected = 0,
        Offline = 0,
        NotConnected = 0,
        CS_Disconnect = 0,

        COMM_ESTABLISHED = 1,
        Connected = 1,
        connected = 1,
        Online = 1,
        CS_Connect = 1,

        ConnectInProgress = 2,
        Disconnecting = 3,
    }

    /// <summary>Icon of DTGLabelTextUnit.SetIcon (designer also writes (ParameterIcon)(4)).</summary>
    public enum ParameterIcon
    {
        None = 0,
        ReadWrite = 1,
        ReadOnly = 2,
        Dynamic = 3,
        Condition = 4,
        Measured = 5,
        INTERFEHRENCE = 6,
        LoadFrmDevice = 7,
        WriteToDevice = 8,
    }

    /// <summary>Icon of DTGLblCmbUnit.SetIcon (designer also writes (ComboParameterIcon)(4)).</summary>
    public enum ComboParameterIcon
    {
        None = 0,
        ReadWrite = 1,
        Editable = 2,
        Red = 3,
    }

    /// <summary>Icon of DTGCheckBox.SetIcon.</summary>
    public enum ChkParameterIcon
    {
        Blank = 0,
    }

    /// <summary>Modification state of the data shown by a view.</summary>
    public enum DataState
    {
        eNormal = 0,
        Unmodified = 0,

        eModified = 1,
        Changed = 1,
        Modified_DeviceWins = 1,

        eInvalid = 2,
        InvalidData = 2,
    }

    /// <summary>
    /// User role. Ordered from least to most privileged: none/unknown 0, observer (view only) 1,
    /// operator (may read the device, not write) 2, maintenance 3, planning engineer/specialist 4,
    /// OEM/service 5.
    /// </summary>
    public enum SV4USER
    {
        NONE = 0,
        UNKNOWN_USER = 0,

        // observer / viewer
        VIEW_OBSERVER = 1,
        V4Watch = 1,
        SV4USER_USER_VIEWER = 1,
        SV4USER_NORMALUSER = 1,         // Parameterize: loses print and device access
        STANDARD = 1,                   // Extras: loses print and device access
        GUEST = 1,
        LOCAL_USER = 1,

        // operator
        V4Operator = 2,
        OPERATOR = 2,
        SV4USER_USER_DDT_OPERATE = 2,
        SV4USER_OBSERVER = 2,           // Parameterize: may switch to device data, no writes
        BASIC = 2,                      // Extras: device button stays, no writes

        // maintenance
        MAINTENANCE = 3,
        SV4USER_USER_MAINTEN = 3,
        CALIBRATION_USER = 3,

        // planning engineer / specialist (the stand-in's default user)
        SPECIALIST = 4,
        EXPERT = 4,
        ENGINEER = 4,
        SV4USER_USER_AUTOCFG = 4,
        SERVICE_USER = 4,               // SensorType pairs it with CALIBRATION_USER as the privileged roles

        // OEM / service
        OEM = 5,
        SERVICE = 5,
    }

    /// <summary>State of a DTGRecord (RecordMgr).</summary>
    public enum RecordState
    {
        Completed = 0,
        Wait = 1,
        Response = 2,
        Retry = 3,
        Error = 4,
    }

    /// <summary>Menu kind for DTGMenuManager.AddMenu.</summary>
    public enum MenuType
    {
        ENUM_LIST_0 = 0,
        ENUM_LIST_1 = 1,
        ENUM_LIST_2 = 2,
    }

    /// <summary>Value of "&amp;&amp;private&amp;&amp;CurrentSource": 1 = database, 2 = device.</summary>
    public enum DataSource
    {
        eDataSourceDataBase = 1,
        eDataSourceDevice = 2,
        Device = 2,
        DEVICE = 2,
    }

    /// <summary>Device diagnosis status shown in DTGStatusBar (NE 107 style).</summary>
    public enum DeviceDiagnosisStatus
    {
        OK = 0,
        Ok = 0,
        Failure = 1,
        FunctionCheck = 2,
        OutOfScpecification = 3,
        MaintianceRequest = 4,
        Unknown = 5,
        NONE = 6,
    }

    /// <summary>Connection state shown in DTGStatusBar.</summary>
    public enum ConnectionState
    {
        Disconnected = 0,
        eDisconnected = 0,
        Connect = 1,
        Disabled = 2,
    }

    /// <summary>Instance data set state shown in DTGStatusBar.</summary>
    public enum InstanceDataSet
    {
        Unknown = 0,
        eInstanceDataSetValid = 1,
        Instance = 1,
        BOTH_ARE_INSYNC = 2,
    }

    /// <summary>Single data access kinds (IDTMStartAlwaysCallback).</summary>
    public enum SingleDataAccessType
    {
        Read_IdentifyOnly = 0,
        Read_IdentifyNParameterize = 1,
        Write_IdentifyOnly = 2,
        Write_IdentifyNParameterize = 3,
    }

    /// <summary>Item list kind for IFDTManagerCallback.OnItemListChanged.</summary>
    public enum ItemListtype
    {
        SOFTWARE = 0,
        SECURITY = 1,
    }

    /// <summary>Result of IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset.</summary>
    public enum DatasetComparisonStatusFlag
    {
        DATASET_MATCH = 0,
        NO_MATCH = 1,
    }

    /// <summary>Result of IDTMStartAlwaysCallback.GetOnlineDeviceStatus.</summary>
    public enum DeviceStatusFlag
    {
        NORMAL = 0,
        NOT_NORMAL = 1,
    }

    /// <summary>DTGUserCurveNew.CurveMode (only default(...) is used).</summary>
    public enum EnumCurveMode
    {
    }

    /// <summary>DTGUserCurveNew.FreeCurveStartupMode (only default(...) is used).</summary>
    public enum EnumFreeCurveStartupMode
    {
    }

    /// <summary>DTGUserCurveNew.Y_CurveBehaviour (only default(...) is used).</summary>
    public enum EnumCurveBehaviour
    {
    }

    /// <summary>Cycle times for DTGLabelTextUnit.CycleTimeText / CycleTimeUnit.</summary>
    public enum ObjCycleTime
    {
        OnceAtInitializion = 0,
        Cycle3 = 3,
    }

    /// <summary>Cycle time for real-time display (cast to Int16).</summary>
    public enum RegisterType
    {
        REAL_TIME = 1,
    }

    /// <summary>Cycle argument of RegisterSequence (cast to Int16).</summary>
    public enum ScanList
    {
        CYCLIC_USED = 1,
    }

    /// <summary>Calibration mode; manual = the value written for a manual (1-point) calibration.</summary>
    public enum ModeLength_Distance
    {
        manual = 2,
    }

    // ---- lStateInfo masks --------------------------------------------------------------------
    // Every view drops a notification whose lStateInfo has the flag set (or, for ViewChanged,
    // equals it). None of them uses bit 0x1, which the stand-in sends for ordinary value changes;
    // a value the device reports itself (SimulatedDevice.Publish) also carries dei_ByDevice.

    public enum StateInfo
    {
        NOTIFY_STATE_READING = 0x100,
        NOTIFY_STATE_DATA_INVALID = 0x200,
        Defaulting = 0x400,
        StateInfoItemdeleted = 0x800,
        SMARTDTMDIMMED = 0x1000,
    }

    public enum DTGSVItemState
    {
        RegistrationChanged = 0x2000,
    }

    public enum ViewChanged
    {
        VIEWITEMREMOVE = 0x4000,
    }

    public enum ViewInfoCodes
    {
        DTM_VW_VIEW_INACTIVE = 0x8000,
    }

    public enum Change
    {
        Fromdevice = 0x10000,
    }

    public enum EventInitiator
    {
        dei_ByDevice = 0x20000,
    }

    public enum SVDStateMasks
    {
        DEVIATION_DESTROYED = 0x40000,
    }

    public enum SVSStateMask
    {
        STATE_DIRTY = 0x80000,
    }

    public enum ChangeStateMask
    {
        ParamApplicationCacheReload = 0x100000,
    }

    /// <summary>Constants used by AutoBuffCalSeq3.</summary>
    public static class DTGConstants
    {
        /// <summary>Name of the connection-state item.</summary>
        public const string DTG_PRIVATECNCT = "&&private&&Connect";

        /// <summary>lStateInfo flag: watch entry in error state (dropped by the view).</summary>
        public const int DTG_WATCHERROE = 0x200000;
    }

    /// <summary>Item names used by OnePtManCalSeq4.</summary>
    public static class DTGSVItemNames
    {
        public const string PrivateConnect = "&&private&&Connect";
    }
}
