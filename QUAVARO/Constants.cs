/*
 * Gathers the string keys, sequence names, menu names, limits and numeric codes that the rest of
 * the program looks up by value, all as constants on one static class with no methods and no
 * state. Public members are compile-time constants, so C# copies their values into every assembly
 * that references them; a changed public value takes effect elsewhere only after those assemblies
 * are rebuilt. Internal members are seen only inside this assembly. Many string keys share a
 * pattern of a category framed by "&&" markers followed by an item name, and several constants
 * hold the same string, so they reach the same entry. Numeric groups overlap in value, so a number
 * alone does not say which group it belongs to.
 */
using System;

namespace QUAVARO
{
    /// <summary>
    /// Class contains all string and numeric parameters which can be used
    /// in the complete project.
    /// </summary>
    public static class Constants
    {
        #region Constants for RessourceFile

        /// <summary>
        /// The resource lookup root. Resource ids passed to LoadResIcon, LoadResImage and
        /// LoadResString are resolved under this name, so it must match the name of the resource
        /// file exactly, spaces included.
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM APA592PH HARTResources";

        #endregion

        #region Constants for menuStateManager        

        /// <summary>
        /// Framed like the other "&amp;&amp;" keys here: a category between two markers, then the
        /// item. The item "Connect" is the same text as MENU_CONNECT below, so the framed key and
        /// the plain menu name differ only in the prefix.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// The sequence-state keys share the "&amp;&amp;Sequence_State&amp;&amp;" prefix and differ
        /// only in the trailing item. USERLEVEL uses a "&amp;&amp;private&amp;&amp;" category
        /// instead, so it sits in a different category from the other two.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOADUSERCURVE = "&&Sequence_State&&UploadUserCurve";
        public const string USERLEVEL = "&&private&&UserLevel";

        /// <summary>
        /// These two differ only in the item after the prefix, UPLOAD versus DOWNLOAD, so swapping
        /// the constants swaps which state is named. Both are in upper case, unlike UploadUserCurve
        /// above, and the values are kept exactly as written.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        /// <summary>
        /// A bare sequence name without the "&amp;&amp;" framing, unlike the state keys above. The
        /// trailing number is part of the name.
        /// </summary>
        public const string SEQUENCE_RECOGNIZE_TC = "RecognizeTC_141";

        /// <summary>
        /// Plain menu identifiers with no prefix. IAlwaysView.GetMenu takes its menu identifier as
        /// a plain string, so the compiler checks no spelling; these constants keep each spelling
        /// in one place.
        /// </summary>
        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_OPERATE = "Operate";

        public const string MENU_SIMULATION = "Simulation";
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_CONFIGURATION = "Configuration";

        public const string MENU_DIAGNOSIS = "Diagnosis";

        /// <summary>
        /// The constant is named for extras but its value is "Resets". The string, not the constant
        /// name, is the value any comparison sees.
        /// </summary>
        public const string MENU_EXTRAS = "Resets";
        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";

        public const string MENU_PRINT = "Print";
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        /// <summary>
        /// The load and save items come in pairs for device and database. Within each pair the
        /// strings differ only in the verb, Load or Save.
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        #endregion

        #region Constants for SVD(dataaccess)

        /// <summary>
        /// Unlike the string keys around it, this is an int, and it is internal, so only code in
        /// this assembly can reach it. Nothing here relates the number to any other constant.
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 5;

        /// <summary>
        /// SVD_DEVICE_ID and SVD_DEVICE_ID_DISPLAY are in upper case, while most keys below are
        /// camelCase, such as "mfrId" and "tag". Each string is a separate key, so the display
        /// variant is its own entry and is not built from the base one.
        /// </summary>
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";
        public const string SVD_MFR_ID = "mfrId";
        public const string SVD_MFR_DEVICE_TYPE = "mfrDeviceType";
        public const string SVD_TAG = "tag";
        public const string SVD_DESCRIPTOR = "descriptor";
        public const string SVD_PHSENSOR = "pHSensor";
        /// <summary>
        /// The plain analyzer type key and SVD_IDENTANALYSETYPE ("IdenAnalyzerType") are different
        /// strings, so they address different entries. The same split appears for the poll address
        /// with SVD_POLL_ADDR and SVD_IDENT_POLL_ADDR.
        /// </summary>
        public const string SVD_ANALYSETYPE = "analyzerType";
        /// <summary>
        /// Constant for anylyzer type
        /// </summary>
        public const string SVD_IDENTANALYSETYPE = "IdenAnalyzerType";
        public const string SVD_SENSORDLG = "sensorDiag";
        public const string SVD_TEMPSENSORARSTATUS = "TempSensorARStatus";
        public const string SVD_TEMPSENSORTYPE = "tempSensorType";
        public const string SVD_TEMPCOMPENSATIONTYPE = "tempCompType";
        /// <summary>
        /// The range limits and the unit form a set of three keys sharing the "pvRange_" prefix.
        /// The low and high limits are separate keys, so nothing here keeps the low limit below the
        /// high one.
        /// </summary>
        public const string SVD_PVRANGELOWLIMIT = "pvRange_loLim";
        public const string SVD_PVRANGEHILIMIT = "pvRange_hiLim";
        public const string SVD_PVRANGEUNIT = "pvRange_unit";

        public const string SVD_LINERITY = "linearity";

        public const string SVD_TEMPSENSORARTRIGGER = "TempSensorARTrigger";
        public const string SVD_CALIBRATIONSTATUS = "calibrationStatus";
        /// <summary>
        /// Holds the same string as SVD_CAL_MODE further down. In the same way
        /// SVD_CALIBRATIONSTATUS matches SVD_CAL_STATUS, and SVD_CALIBRATIONNEWVALUE matches
        /// SVD_CAL_NEW_VALUE. Either name of each pair reaches one entry, and changing only one of
        /// them splits the pair apart.
        /// </summary>
        public const string SVD_CALIBRATIONMODE = "calibrationMode";
        public const string SVD_TEMPUNIT = "temperatureUnit";
        /// <summary>
        /// The "dummy" prefix makes this a different string from "temperatureUnit" above it. The
        /// display unit keys below are different again from both.
        /// </summary>
        public const string SVD_DUMMYTEMPUNIT = "dummytemperatureUnit";
        public const string SVD_DISPTEMPUNIT = "dispTemperatureUnit";
        public const string SVD_DISPPVUNIT = "dispPrimaryValueUnit";
        public const string SVD_PVUNIT = "primaryValueUnit";
        public const string SVD_MANUALTEMPVALUES = "manualTemp_value";
        public const string SVD_CALIBRATIONNEWVALUE = "calibrationNewValue";
        /// <summary>
        /// "HoldAnalogOp" differs from SVD_HOLD_ANALOG_OP, whose value is "dummy_HoldAnalogOp". The
        /// two constants have near-identical names but address two different entries.
        /// </summary>
        public const string SVD_HOLDANALOGOP = "HoldAnalogOp";
        /// <summary>
        /// Buffer type and the two buffer values belong together. The strings bufferValue1 and
        /// bufferValue2 reappear after the "&amp;&amp;ObjectLimit&amp;&amp;" prefix in
        /// OBJECTLIMIT_BUFFERVALUE1 and OBJECTLIMIT_BUFFERVALUE2.
        /// </summary>
        public const string SVD_BUFFER_TYPE = "bufferType";
        public const string SVD_BUFFER_VALUE_1 = "bufferValue1";
        public const string SVD_BUFFER_VALUE_2 = "bufferValue2";

        public const string SVD_HWREVISIONTEXT = "hwRevisionText";

        public const string SVD_SWREVISIONTEXT = "swRevisionText";

        public const string SVD_DEVICESERIALNUMBERTEXT = "deviceSerialNumberText";

        public const string SVD_TREND_INDEX = "trendIndex";

        public const string SVD_FIXEDOUTPUTVALUE = "fixedOutputValue";

        public const string SVD_DUMMYFIXEDOUTPUTVALUE = "dummyFixedOutputValue";

        /// <summary>
        /// Equals the string of SVD_FIXEDOUTPUTVALUE with ".Min" appended: "fixedOutputValue" +
        /// ".Min" gives "fixedOutputValue.Min". The value is written out in full rather than
        /// composed, so if the base value changes, this one does not follow.
        /// </summary>
        public const string SVD_FIXEDOUTPUTVALUEMIN = "fixedOutputValue.Min";

        public const string SVD_ACTUAL_OP_VAL = "actualOutputValue";

        public const string SVD_CAL_MODE = "calibrationMode";

        public const string SVD_CAL_STATUS = "calibrationStatus";

        public const string SVD_CAL_NEW_VALUE = "calibrationNewValue";

        public const string SVD_CAL_ERR_VAL = "calibrationErrorValue";

        public const string SVD_CAL_PROGRESS_TIMER = "calibrationProgressTimer";

        public const string SVD_SERVICE_PWD = "servicePassword";

        public const string SVD_POLL_ADDR = "pollAddr";

        public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";

        public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";

        public const string SVD_BURSTMODESELECTCODE = "burstModeSelectCode";

        public const string SVD_BURSTCMDNUMBER = "burstCmdNumber";

        public const string SVD_PARAM_TAG = "Paramtag";

        /// <summary>
        /// Five trend sets, numbered 0 to 4, each with slope, offset, day, hours and minutes keys.
        /// The index is the last character of each string, as in "trendPvSlope0" through
        /// "trendPvSlope4". Set 0 declares slope before offset while sets 1 to 4 declare offset
        /// first; this changes only the order of declaration, not any value.
        /// </summary>
        public const string SVD_TREND_PVSLP0 = "trendPvSlope0";

        public const string SVD_TREND_PVOFST0 = "trendPvOffset0";

        public const string SVD_TREND_TIMEDY0 = "trendTimeDay0";

        public const string SVD_TREND_TIMEHRS0 = "trendTimeHrs0";

        public const string SVD_TREND_TIMEMIN0 = "trendTimeMin0";

        public const string SVD_TREND_PVOFST1 = "trendPvOffset1";

        public const string SVD_TREND_PVSLP1 = "trendPvSlope1";

        public const string SVD_TREND_TIMEDY1 = "trendTimeDay1";

        public const string SVD_TREND_TIMEHRS1 = "trendTimeHrs1";

        public const string SVD_TREND_TIMEMIN1 = "trendTimeMin1";

        public const string SVD_TREND_PVOFST2 = "trendPvOffset2";

        public const string SVD_TREND_PVSLP2 = "trendPvSlope2";

        public const string SVD_TREND_TIMEDY2 = "trendTimeDay2";

        public const string SVD_TREND_TIMEHRS2 = "trendTimeHrs2";

        public const string SVD_TREND_TIMEMIN2 = "trendTimeMin2";

        public const string SVD_TREND_PVOFST3 = "trendPvOffset3";

        public const string SVD_TREND_PVSLP3 = "trendPvSlope3";

        public const string SVD_TREND_TIMEDY3 = "trendTimeDay3";

        public const string SVD_TREND_TIMEHRS3 = "trendTimeHrs3";

        public const string SVD_TREND_TIMEMIN3 = "trendTimeMin3";

        public const string SVD_TREND_PVOFST4 = "trendPvOffset4";

        public const string SVD_TREND_PVSLP4 = "trendPvSlope4";

        public const string SVD_TREND_TIMEDY4 = "trendTimeDay4";

        public const string SVD_TREND_TIMEHRS4 = "trendTimeHrs4";

        public const string SVD_TREND_TIMEMIN4 = "trendTimeMin4";

        /// <summary>
        /// Total working time is split into separate day, hours and minutes keys rather than held
        /// in one value. Reading only one of the three gives just that part of the time.
        /// </summary>
        public const string SVD_TREND_TOTALDAY = "totalWorkingTimeDay";

        public const string SVD_TREND_TOTALHRS = "totalWorkingTimeHrs";

        public const string SVD_TREND_TOTALMIN = "totalWorkingTimeMin";

        /// <summary>
        /// Written in upper case with underscores, and Current_Output_Enabled in mixed case, unlike
        /// their camelCase neighbours. These spellings are part of the keys.
        /// </summary>
        public const string SVD_SIMLN_ON_OFF = "SIMLN_ON_OFF";

        public const string SVD_CURRENT_OUTPUT_ENABLED = "Current_Output_Enabled";

        /// <summary>
        /// Holds the same string as SVD_TEMP_OFFSET_VALUE further down, so both names reach
        /// "tempOffset_value".
        /// </summary>
        public const string SVD_TEMPOFFST_VALUE = "tempOffset_value";

        /// <summary>
        /// The "dummy_" prefix here has an underscore, while "dummytemperatureUnit" and
        /// "dummyFixedOutputValue" have none. The prefix spelling is part of each key.
        /// </summary>
        public const string SVD_CAL_IN_PROGRESS = "dummy_CalInProgress";

        public const string SVD_PRIMARY_VALUE = "primaryValue";

        public const string SVD_TEMP_SLOPE = "tempSlope";

        public const string SVD_TEMP_OFFSET_VALUE = "tempOffset_value";

        /// <summary>
        /// Slope and offset of the primary value, without the trailing trend index that the
        /// trendPvSlope and trendPvOffset keys carry.
        /// </summary>
        public const string SVD_PV_SLP_VALUE = "pvSlope";

        public const string SVD_PV_OFFST_VALUE = "pvOffset";

        public const string SVD_HOLD_ANALOG_OP = "dummy_HoldAnalogOp";

        #endregion

        #region Constants for SVD for properties
        
        /// <summary>
        /// double Constant value  maxlimit for Deg Celcius Trip 
        /// </summary>
        public const double MAXLIMIT_DEGC_TRIP = 150.0;

        /// <summary>
        /// double Constant value  minlimit for Deg Celcius Trip 
        /// </summary>
        public const double MINLIMIT_DEGC_TRIP = -20.0;

        /// <summary>
        /// double Constant value  maxlimit for Deg Farnheit Trip 
        /// </summary>
        public const double MAXLIMIT_DEGF_TRIP = 302.0;  //150*1.8 + 32

        /// <summary>
        /// double Constant value  minlimit for Deg Farnheit Trip 
        /// </summary>
        public const double MINLIMIT_DEGF_TRIP = -4.0;// -20*1.8+32

        /// <summary>
        /// double Constant value  conversion factor for Deg Farnheit 
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT = 0.555555; // 5/9

        /// <summary>
        /// double Constant value  conversion factor for Deg Celsius 
        /// </summary>
        public const double CONVERSIONFACTOR_CETIGRATES = 1.8;

        /// <summary>
        /// double Constant value  conversion factor value for Deg Celsius and Farenheit 
        /// </summary>
        public const int CONVERSIONFACTOR_CONSTANT = 32;  

        /// <summary>
        /// double Constant value  maxlimit for Deg Fahrenheit Temperature Offset 
        /// </summary>
        public const double MAXLIMIT_DEGF_TEMPOFFST = 72.0;

        /// <summary>
        /// double Constant value  minlimit for DegFahrenheit Temperature Offset 
        /// </summary>
        public const double MINLIMIT_DEGF_TEMPOFFST = -72.0;

        /// <summary>
        /// double Constant value  maxlimit for Deg Celsius Temperature Offset 
        /// </summary>
        public const double MAXLIMIT_DEGC_TEMPOFFST = 40.0;

        /// <summary>
        /// double Constant value  minlimit for Deg Celsius Trip Temperature Offset 
        /// </summary>
        public const double MINLIMIT_DEGC_TEMPOFFST = -40.0;

        //For buffer table values
        /// <summary>
        /// double Constant value  maxlimit for Deg Fahrenheit Buffer Table 
        /// </summary>
        public const double MAXLIMIT_DEGF_BUFFTAB = 302.0;//150*1.8 + 32

        /// <summary>
        /// double Constant value  minlimit for Deg Fahrenheit Buffer Table
        /// </summary>
        public const double MINLIMIT_DEGF_BUFFTAB = -4.0;//-20*1.8+32

        /// <summary>
        /// double Constant value  maxlimit for Deg Celsius Buffer Table 
        /// </summary>
        public const double MAXLIMIT_DEGC_BUFFTAB = 150.0;

        /// <summary>
        /// double Constant value  minlimit for Deg Celsius Buffer Table 
        /// </summary>
        public const double MINLIMIT_DEGC_BUFFTAB = -20.0;
        
        /// <summary>
        /// int Constant value  for Deg Celsius temperature 
        /// </summary>
        public const int TEMPERATURE_DEGC = 32;         

        /// <summary>
        /// int Constant value  for Deg Farnehit temperature 
        /// </summary>
        public const int TEMPERATURE_DEGF = 33;

        /// <summary>
        /// int Constant value  for pH Analyzer 
        /// </summary>
        public const int ANALYZER_PH = 111;

        /// <summary>
        /// int Constant value  for ORP Analyzer 
        /// </summary>
        public const int ANALYZER_ORP = 114;

        /// <summary>
        /// int Constant value  for Ion Concentration Analyzer 
        /// </summary>
        public const int ANALYZER_ION_CONC = 117;

        /// <summary>
        /// int Constant value  for pIon Analyzer 
        /// </summary>
        public const int ANALYZER_PION = 118;

        /// <summary>
        /// int Constant value  for Temperature compensation type for Auto Solution 
        /// </summary>
        public const int TEMP_COMP_AUTO_SOL = 2;

        /// <summary>
        /// int Constant value  for Temperature compensation type for Auto
        /// </summary>
        public const int TEMP_COMP_AUTO = 1; 

        /// <summary>
        /// int Constant value  for Temperature compensation type for Manual 
        /// </summary>
        public const int TEMP_COMP_MANUAL = 0; 

        /// <summary>
        /// int Constant value  for Temperature sensor type is not recognized
        /// </summary>
        public const int TEMP_SENSOR_AR_STATUS_NOT_RECOGNIZED = 0; 

        /// <summary>
        /// int Constant value  for Temperature sensor type is recognized
        /// </summary>
        public const int TEMP_SENSOR_AR_STATUS_RECOGNIZED = 1; 

        /// <summary>
        /// int Constant value  for Sensor diagnosis is No 
        /// </summary>
        public const int SENSOR_DIAG_NO = 0;

        /// <summary>
        /// int Constant value  for Sensor diagnosis is yes 
        /// </summary>
        public const int SENSOR_DIAG_YES = 1; 

        /// <summary>
        /// int Constant value  for PH sensor glass 
        /// </summary>
        public const int PH_SENS_GLASS = 0; 

        /// <summary>
        /// int Constant value  for PH sensor Antimony 
        /// </summary>
        public const int PH_SENS_ANTIMONY = 1; 

        /// <summary>
        /// int Constant value  for PH sensor custom 
        /// </summary>
        public const int PH_SENS_CUSTOM = 2; 

        /// <summary>
        /// int Constant value  for Linearity linear 
        /// </summary>
        public const int LINEARILTY_LINEAR = 0;     

        /// <summary>
        /// int Constant value  for Linearity special curve 
        /// </summary>
        public const int LINEARILTY_SPCL_CURVE = 4; 

        #endregion

        #region Constants for SVD (Diagnosis)

        /// <summary>
        /// Diagnostic condition names, all in upper case with underscores, unlike the camelCase
        /// variable keys above. Each is its own string. The two that end in "_SIMULATION" are
        /// entries separate from their plain forms.
        /// </summary>
        public const string SVD_MEM_FAIL = "MEM_FAILURE";

        public const string SVD_OUT_READBACK_FAILURE = "OUT_READBACK_FAILURE";

        public const string SVD_SENSOR_ELECTRONICS_FAILURE = "SENSOR_ELECTRONICS_FAILURE";

        public const string SVD_ELEC_INTERF_ERROR = "ELEC_INTERF_ERROR";

        public const string SVD_WRONG_SENSOR_ELEC_BOARD = "WRONG_SENSOR_ELEC_BOARD";

        public const string SVD_PV_INPUT_ERROR = "PV_INPUT_ERROR";

        public const string SVD_SENSOR_TEMP_INPUT_ERROR = "SENSOR_TEMP_INPUT_ERROR";

        public const string SVD_SENSOR_DIAG_SIGNAL_INPUT_ERROR = "SENSOR_DIAG_SIGNAL_INPUT_ERROR";

        public const string SVD_SENSOR_CABLE_DIAG_ERROR = "SENSOR_CABLE_DIAG_ERROR";

        public const string SVD_GLASS_DIAG_ERROR = "GLASS_DIAG_ERROR";

        public const string SVD_SENSOR_FAC_CAL_DATA_CRPT = "SENSOR_FAC_CAL_DATA_CRPT";

        public const string SVD_SENSOR_FAC_CAL_DATA_CRPT_SIMULATION = "SENSOR_FAC_CAL_DATA_CRPT_SIMULATION";

        public const string SVD_REF_IMPEDANCE_INPUT_ERROR = "REF_IMPEDANCE_INPUT_ERROR";

        public const string SVD_NON_VOL_MEMBURN_ERROR = "NON_VOL_MEMBURN_ERROR";

        public const string SVD_UNRELIABLE_OUTPUT_CURRENT = "UNRELIABLE_OUTPUT_CURRENT";

        public const string SVD_DTOA_CONVERTER_PROB = "DTOA_CONVERTER_PROB";

        public const string SVD_WRONG_DEVICE_CONFIG = "WRONG_DEVICE_CONFIG";

        public const string SVD_SENSOR_ELECTRONICS_VOL_WARNING = "SENSOR_ELECTRONICS_VOL_WARNING";

        public const string SVD_LOW_PH_ELECTRODE_IMPD = "LOW_PH_ELECTRODE_IMPD";

        public const string SVD_HIGH_SENSOR_EFF = "HIGH_SENSOR_EFF";

        public const string SVD_LOW_SENSOR_EFF = "LOW_SENSOR_EFF";

        public const string SVD_LARGE_POSITIVE_SENSOR_OFFSET = "LARGE_POSITIVE_SENSOR_OFFSET";

        public const string SVD_LARGE_NEGATIVE_SENSOR_OFFSET = "LARGE_NEGATIVE_SENSOR_OFFSET";

        public const string SVD_HIGH_REF_ELECTR_IMPD = "HIGH_REF_ELECTR_IMPD";

        public const string SVD_LOOP_TEST = "LOOP_TEST";

        public const string SVD_TEMP_COMP_MANUAL_MODE = "TEMP_COMP_MANUAL_MODE";

        public const string SVD_TEMP_COMP_MANUAL_MODE_SIMULATION = "TEMP_COMP_MANUAL_MODE_SIMULATION";

        public const string SVD_CONFIGURATION_CHANGED = "CONFIGURATION_CHANGED";

        /// <summary>
        /// The warning, low and high power supply keys are three separate strings, and none is
        /// built from another.
        /// </summary>
        public const string SVD_POWER_SUPPLY_WARNING = "POWER_SUPPLY_WARNING";

        public const string SVD_POWER_SUPPLY_LOW = "POWER_SUPPLY_LOW";

        public const string SVD_POWER_SUPPLY_HIGH = "POWER_SUPPLY_HIGH";

        public const string SVD_GROUND_LOOPS = "GROUND_LOOPS";

        public const string SVD_OPEN_SENSOR_CABLE = "OPEN_SENSOR_CABLE";

        public const string SVD_PV_OUTOF_PHY_LIMIT = "PV_OUTOF_PHY_LIMIT";

        public const string SVD_PV_OUTOF_RANGE_LIMIT = "PV_OUTOF_RANGE_LIMIT";

        public const string SVD_SENSOR_TEMP_OVER_RANGE = "SENSOR_TEMP_OVER_RANGE";

        public const string SVD_SENSOR_TEMP_UNDER_RANGE = "SENSOR_TEMP_UNDER_RANGE";

        /// <summary>
        /// A general saturation key plus separate low and high keys, three entries in all.
        /// </summary>
        public const string SVD_ANALOG_OP_SATURATED = "ANALOG_OP_SATURATED";

        public const string SVD_ANALOG_OP_LOW_SATURATED = "ANALOG_OP_LOW_SATURATED";

        public const string SVD_ANALOG_OP_HIGH_SATURATED = "ANALOG_OP_HIGH_SATURATED";

        /// <summary>
        /// From here the keys return to camelCase variable names for status, simulation and
        /// masking. Each value that is written has its own key ending in "Write", so a read and a
        /// write of the same data go through two different strings. For example,
        /// "diagnosisSimulation" reads and "diagnosisSimulationWrite" writes.
        /// </summary>
        public const string SVD_DIAGNOSIS = "diagnosisDeviceStatus";

        public const string SVD_DIAGNOSIS_SIMLN = "diagnosisSimulation";

        public const string SVD_DIAG_SIMUL_STATUS = "diagnosisSimulationStatus";

        public const string SVD_DIAGNOSIS_SIMLN_W = "diagnosisSimulationWrite";

        /// <summary>
        /// For masking, the write key diagnosisMaskingWrite is declared before the read key
        /// diagnosisMasking. The _W and _R suffixes on the constant names mark which is which.
        /// </summary>
        public const string SVD_DIAGNOSIS_CONFIG_W = "diagnosisMaskingWrite";

        public const string SVD_DIAGNOSIS_CONFIG_R = "diagnosisMasking";

        public const string SVD_DIAG_SIMUL_STATUS_W = "diagnosisSimulationStatusWrite";

        /// <summary>
        /// Record response keys framed by "&amp;&amp;Record_Response&amp;&amp;", each naming a HART
        /// command number. The first three strings end in "_R" and the one for command 216 ends in
        /// "_W", although all four constant names end in RESP.
        /// </summary>
        public const string SVD_DIAG_REC_48_RESP = "&&Record_Response&&HART_CMD_48_R";

        public const string SVD_DIAG_REC_212_RESP = "&&Record_Response&&HART_CMD_212_R";

        public const string SVD_DIAG_REC_215_RESP = "&&Record_Response&&HART_CMD_215_R";

        public const string SVD_DIAG_REC_216_RESP = "&&Record_Response&&HART_CMD_216_W";


        /// <summary>
        /// Internal, so only this assembly sees it, like STATUSINFOLENGTH below.
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";

        internal const int STATUSINFOLENGTH = 22;

        #endregion Constants for SVD (Diagnosis)

        #region Constants for Write protection

        /// <summary>
        /// Software and hardware write protection have separate keys, so reading one key gives no
        /// value for the other.
        /// </summary>
        public const string SVD_SW_WRITE_PROTECTION = "swWriteProtection";
        public const string SVD_HW_WRITE_PROTECTION = "hwWriteProtection";

        #endregion

        #region Constants for MagnificationCurve

        public const string SVD_MAGNITUDES = "magnitudes";

        public const string SVD_ENDMAG = "endMag";

        #endregion

        #region Constants for ObjectLimits

        /// <summary>
        /// Each limit key is the "&amp;&amp;ObjectLimit&amp;&amp;" prefix followed by a variable
        /// key from above. For example, "&amp;&amp;ObjectLimit&amp;&amp;" + "tempCompType" uses the
        /// value of SVD_TEMPCOMPENSATIONTYPE. Renaming a variable key without its limit key leaves
        /// the two strings out of step.
        /// </summary>
        public const string OBJECTLIMIT_TEMPCOMPENSATION = "&&ObjectLimit&&tempCompType";

        public const string OBJECTLIMIT_BUFFERVALUE1 = "&&ObjectLimit&&bufferValue1";

        public const string OBJECTLIMIT_BUFFERVALUE2 = "&&ObjectLimit&&bufferValue2";

        /// <summary>
        /// The item is "primaryValueUnit", the value of SVD_PVUNIT, not the value of
        /// SVD_DISPPVUNIT.
        /// </summary>
        public const string OBJECTLIMIT_PRIMARYVALUNIT = "&&ObjectLimit&&primaryValueUnit";

        /// <summary>
        /// These two end with the "&amp;&amp;" marker and carry no item name. In the ObjectLimit
        /// keys above, by contrast, an item follows the second marker.
        /// </summary>
        public const string CURRENTMINLIMIT = "&&CurrentLimitMin&&";

        public const string CURRENTMAXLIMIT = "&&CurrentLimitMax&&";
        #endregion

        #region Constants for Diagnosis

        /// <summary>
        /// The bracketed "[C]" is part of the key, so the whole text is the key. The max and min
        /// keys differ only in MAX versus MIN.
        /// </summary>
        public const string SVD_MAXDEGC = "MAX_VALUE[C]";

        public const string SVD_MINDEGC = "MIN_VALUE[C]";

        /// <summary>
        /// Starts like SVD_DIAG_REC_48_RESP with "&amp;&amp;Record_Response&amp;&amp;HART_CMD_48"
        /// but ends in "_DIAGNOSIS" instead of "_R", so the two are different keys.
        /// </summary>
        public const string RECORD_DIAGNOSIS = "&&Record_Response&&HART_CMD_48_DIAGNOSIS";

        #endregion

        #region Constants for Sequences
        /// <summary>
        /// Sequence names are plain strings with no "&amp;&amp;" framing. IAlwaysView.StartSequence
        /// takes its sequence name as a string, so the compiler checks no name against anything; a
        /// wrong value shows up only at run time.
        /// </summary>
        public const string SEQUENCE_PARAM_UPLOAD = "Parameterize_Upload";

        public const string SEQUENCE_PARAM_DOWNLOAD = "Parameterize_DownLoad";

        public const string SEQUENCE_CALIBRATION_STATUS_READ = "calibration_Status_Read";

        public const string SEQUENCE_CALIBRATION_STATUS_WRITE = "calibration_Status_Write";

        public const string SEQUENCE_READ_TEMP_SENSOR_TC = "ReadTempSnsrTC";

        public const string SEQUENCE_CALIBRATION_NEW_VALUE = "calibration_New_Value";

        /// <summary>
        /// The value is the key exactly as written, and its spelling differs from the constant
        /// name. The same holds for SEQ_RD_PWRCOUNTER_WORKNG_TIME.
        /// </summary>
        public const string SEQUENCE_LOOP_CURRENT_READ = "loop_Currect_Read";

        /// <summary>
        /// SEQ_FIXED_PV_MODE below holds the same string, so both names refer to the same sequence.
        /// </summary>
        public const string SEQUENCE_FIXED_OUTPUT_VALUE_WRITE = "fixed_Output_value_Write";

        public const string SEQ_READ_BUFF_CONFIG = "ReadBufConfig";

        public const string SEQUENCE_HARDWARE_SOFTWARE = "HardwareSoftware";

        public const string SEQ_FIXED_PV_MODE = "fixed_Output_value_Write";

        public const string SEQ_TRIM_LOOP_CURR_ZERO = "TrimLoopCurrentZero";

        public const string SEQ_TRIM_LOOP_CURR_GAIN = "TrimLoopCurrentGain";

        public const string SEQ_PV_CAL_ALARMLIM = "WritePvCalAlarmLim";

        public const string SEQ_RD_PV_SLP_OFFST_TREND = "ReadPvSlopeOffsetTrend";

        public const string SEQ_RD_PWRCOUNTER_WORKNG_TIME = "ReadPowerOnCounterAndWonkingTimes";

        public const string SEQ_EDIT_PVTEMPCAL = "EditPVTempCal";

        public const string SEQ_RST_PV_CAL = "ResetPVTempCal";

        /// <summary>
        /// Calibration mode status, new calibration values and the two-point buffer calibration
        /// each come as a read sequence and a write sequence with separate names, such as
        /// ReadCalModeStatus and WriteCalModeStatus.
        /// </summary>
        public const string SEQ_READ_CAL_MD_STATUS = "ReadCalModeStatus";

        public const string SEQ_WRITE_CAL_MD_STATUS = "WriteCalModeStatus";

        public const string SEQ_READ_AB_NEW_CAL_VALUE = "ReadNewABCalValue";

        public const string SEQ_READ_NEW_CAL_VALUE = "ReadNewCalValue";

        public const string SEQ_WRITE_NEW_CAL_VALUE = "WriteNewCalValue";

        public const string SEQ_READ_TEMP_SEQUENCE = "ReadTempSequence";

        public const string SEQ_READ_CAL_PROG_ERR = "ReadCalProgressAndError";

        public const string SEQ_WRITE_BUF_CAL_2PT = "WriteBufCal2Pt";

        public const string SEQ_READ_BUF_CAL_2PT = "ReadBufCal2Pt";

        /// <summary>
        /// Three reset sequences with distinct names: master reset, clearing the configuration
        /// changed flag, and reset to factory default.
        /// </summary>
        public const string SEQ_WRITE_MASTER_RST = "MasterReset";

        public const string SEQ_WRITE_RST_CONF_CHANGED_FLG = "ResetConfigurationChangedFlag";

        public const string SEQ_WRITE_RST_TO_FACTORY_DEF = "ResetToFactoryDefault";

        public const string SEQ_WRITE_SERVICE_PWD = "WriteServicePassword";

        public const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";

        public const string SEQ_WRITE_BUFF_PARAMS = "WriteBufferParameters";

        /// <summary>
        /// The trailing number is part of the name, as with SEQUENCE_RECOGNIZE_TC.
        /// </summary>
        public const string SEQ_SW_WRITE_PROTECTION = "WriteSoftwareWriteProtection_139";

        public const string SEQ_CAL_WRITE_BUFF_TAB_PARAM = "WriteBufferTableParameters";

        public const string SEQ_CAL_READ_SEQ = "Calibration_Read_Sequence";

        /// <summary>
        /// Three downloads with manual temperature: a full download, a parameterize download and an
        /// easy setup download. Each has its own sequence name, distinct from
        /// SEQUENCE_PARAM_DOWNLOAD.
        /// </summary>
        public const string SEQ_FULL_DWNLD_WITH_MANUAL_TEMP = "Download_ManualTempSetPt";

        public const string SEQ_PARAM_DWNLD_WITH_MANUAL_TEMP = "Parameterize_DownLoad_WithManualTemp";
        
        public const string SEQ_EASYSETUP_DWNLD_WITH_MANUAL_TEMP = "EasySetup_Download_WithManualTemp";
        #endregion

        #region Response Code constants
        /// <summary>
        /// Response codes are plain ints counting up from 0. The listed values skip 15 and 24 to
        /// 31, so no name here matches those numbers. Several values coincide with the device
        /// status flags below: 0 is both RESPONSE_OK and RESPONSE_NULL, 1 is both
        /// RESPONSE_ERR_RESERVED and RESPONSE_UNDEFINED, and 2 is both RESPONSE_INVALIDSELECTION
        /// and RESPONSE_RXBUFFEROVERFLOW. A number alone therefore does not tell which table it
        /// came from.
        /// </summary>
        internal const int RESPONSE_OK = 0;
        internal const int RESPONSE_ERR_RESERVED = 1;
        internal const int RESPONSE_INVALIDSELECTION = 2;
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;
        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;
        internal const int RESPONSE_TOOFEWDATA = 5;
        internal const int RESPONSE_SENSORCOMMERR = 6;
        internal const int RESPONSE_WRITEPROTECT = 7;
        internal const int RESPONSE_TRANSMITTEDVALUEROUNDED = 8;
        internal const int RESPONSE_LRVHIGH = 9;
        internal const int RESPONSE_LRVLOW = 10;
        internal const int RESPONSE_URHIGH = 11;
        internal const int RESPONSE_URVLOW = 12;
        internal const int RESPONSE_SPANSMALL = 13;
        /// <summary>
        /// RESPONSE_WARN_SPANTOOSMALL is 14 and RESPONSE_SPANTOOSMALL further down is 65, so the
        /// two are different codes. RESPONSE_SPANSMALL, with the value 13, is a third.
        /// </summary>
        internal const int RESPONSE_WARN_SPANTOOSMALL = 14;
        internal const int RESPONSE_ACCESSRESTRICTED = 16;
        internal const int RESPONSE_ERR_RESERVED_17 = 17;
        internal const int RESPONSE_INVALIDUNITS = 18;
        internal const int RESPONSE_ERR_RESERVED_19 = 19;
        internal const int RESPONSE_INVALIDEXTCMDNUMBER = 20;
        internal const int RESPONSE_ERR_RESERVED_21 = 21;
        internal const int RESPONSE_ERR_RESERVED_22 = 22;
        internal const int RESPONSE_ERR_RESERVED_23 = 23;
        /// <summary>
        /// The values jump from 23 to 32, then continue with 64, 65 and 66.
        /// </summary>
        internal const int RESPONSE_DEVICEBUSY = 32;
        internal const int RESPONSE_CMDNOTIMPLEMENTED = 64;
        internal const int RESPONSE_SPANTOOSMALL = 65;
        internal const int RESPONSE_SETTONEARESTVAL = 66;
        #endregion

        #region Device Status Constants
        /// <summary>
        /// Apart from 0, the device status values are powers of two, so each is one bit and several
        /// can be set at once. A status of 24 is 8 plus 16, checksum error and framing error
        /// together, and (status &amp; RESPONSE_FRAMINGERROR) != 0 tests one of them. RESPONSE_NULL
        /// is 0 and sets no bit, so it can only be tested by equality.
        /// </summary>
        internal const int RESPONSE_NULL = 0;
        internal const int RESPONSE_UNDEFINED = 1;
        internal const int RESPONSE_RXBUFFEROVERFLOW = 2;
        internal const int RESPONSE_RESERVED = 4;
        internal const int RESPONSE_CHECKSUMERROR = 8;
        internal const int RESPONSE_FRAMINGERROR = 16;
        internal const int RESPONSE_OVERRUNERROR = 32;
        internal const int RESPONSE_PARITYERROR = 64;
        #endregion

        #region Life sign Mode Constants
        /// <summary>
        /// An internal mode name whose value differs from OPERATE_TREND only in the word after
        /// "DTM_".
        /// </summary>
        internal const string OPERATE_OBSERVE = "DTM_OBSERVE";
        #endregion

        #region Operate Mode constants
        internal const string OPERATE_TREND = "DTM_TREND";
        #endregion

        /// <summary>
        /// Calibration results are numbered by position: only the first member has an explicit
        /// value, 0, and each later member takes the previous value plus one, so
        /// CAL_RESULT_FAIL_NO_RESPONSE is 4 and CAL_RESULT_FAIL_SLOPE_LOW is 9. Inserting or moving
        /// a member renumbers every member after it. Casting an int outside 0 to 9, such as 10,
        /// still gives an ENM_CAL_ERR_VAL value, but one with no name, and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        public enum ENM_CAL_ERR_VAL : int
        {
            /// <summary>
            /// Calibration successful
            /// </summary>
            CAL_RESULT_NO_FAILURE = 0,

            /// <summary>
            /// Input not stable during calibration
            /// </summary>
            CAL_RESULT_FAIL_UNSTABLE_INPUT,

            /// <summary>
            /// Slope calculation result out of bounds
            /// </summary>
            CAL_RESULT_FAIL_RESULT_OUT_OF_BOUNDS,

            /// <summary>
            /// No insufficient buffer input
            /// </summary>
            CAL_RESULT_FAIL_TEST_GAS_NOT_PRESENT,

            /// <summary>
            /// Transmitter does not respond to calibration command
            /// </summary>
            CAL_RESULT_FAIL_NO_RESPONSE,

            /// <summary>
            /// Calibration data could not be saved 
            /// </summary>
            CAL_RESULT_FAIL_NV_ERROR,

            /// <summary>
            /// Failed calibration, offset too high
            /// </summary>
            CAL_RESULT_FAIL_OFFSET_HIGH,

            /// <summary>
            /// Failed calibration, offset too low
            /// </summary>
            CAL_RESULT_FAIL_OFFSET_LOW,

            /// <summary>
            /// Slope too high
            /// </summary>
            CAL_RESULT_FAIL_SLOPE_HIGH,

            /// <summary>
            /// Slope too low 
            /// </summary>
            CAL_RESULT_FAIL_SLOPE_LOW
        }
    }
}
