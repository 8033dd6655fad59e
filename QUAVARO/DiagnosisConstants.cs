#region IMPORTS

using System;
using Telerik.WinControls.UI;

#endregion



namespace QUAVARO
{
    /// <summary>
    /// Defines the DTMConstants
    /// </summary>
   
    public static class DTMConstants
    {
        /// <summary>
        /// Defines the WRITE_DIAG_MASKING
        /// </summary>
        internal const string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";

        /// <summary>
        /// Defines the WRITE_DIAG_SIMLN
        /// </summary>
        internal const string WRITE_DIAG_SIMLN = "WriteDiagnosisSimulation";

        /// <summary>
        /// Defines the SVD_ALARM_BELL_ENABLE
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";

        /// <summary>
        /// Defines the DIAGNOSIS_CONFIG_BIT_DEF
        /// </summary>
        internal const string DIAGNOSIS_CONFIG_BIT_DEF = "Diagnosis_Config_Bit_Def";

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_DEF
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";

        /// <summary>
        /// Defines the CONFIG_CHANGED
        /// </summary>
        internal const string CONFIG_CHANGED = "CONFIGURATION_CHANGED";

        /// <summary>
        /// Defines the CMD_212_RESPONSE
        /// </summary>
        internal const string CMD_212_RESPONSE = "CMD_212_Response";

        /// <summary>
        /// Defines the READ_CMD_212_16
        /// </summary>
        internal const string READ_CMD_212_16 = "HART_CMD_212_R_16";

        /// <summary>
        /// Defines the READ_CMD_212_31
        /// </summary>
        internal const string READ_CMD_212_31 = "HART_CMD_212_R_31";

        /// <summary>
        /// Defines the READ_CMD_212_32
        /// </summary>
        internal const string READ_CMD_212_32 = "HART_CMD_212_R_32";

        /// <summary>
        /// Defines the READ_CMD_212_33
        /// </summary>
        internal const string READ_CMD_212_33 = "HART_CMD_212_R_33";

        /// <summary>
        /// Defines the READ_CMD_212_37
        /// </summary>
        internal const string READ_CMD_212_37 = "HART_CMD_212_R_37";

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_16
        /// </summary>
        internal const int DIAGNOSIS_BIT_16 = 16;

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_31
        /// </summary>
        internal const int DIAGNOSIS_BIT_31 = 31;

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_32
        /// </summary>
        internal const int DIAGNOSIS_BIT_32 = 32;

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_33
        /// </summary>
        internal const int DIAGNOSIS_BIT_33 = 33;

        /// <summary>
        /// Defines the DIAGNOSIS_BIT_37
        /// </summary>
        internal const int DIAGNOSIS_BIT_37 = 37;

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0 = "diagnosisConditionDetailsCodes_0";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1 = "diagnosisConditionDetailsCodes_1";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2 = "diagnosisConditionDetailsCodes_2";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3 = "diagnosisConditionDetailsCodes_3";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4 = "diagnosisConditionDetailsCodes_4";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5 = "diagnosisConditionDetailsCodes_5";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6 = "diagnosisConditionDetailsCodes_6";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7 = "diagnosisConditionDetailsCodes_7";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8 = "diagnosisConditionDetailsCodes_8";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9 = "diagnosisConditionDetailsCodes_9";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10 = "diagnosisConditionDetailsCodes_10";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11 = "diagnosisConditionDetailsCodes_11";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12 = "diagnosisConditionDetailsCodes_12";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13 = "diagnosisConditionDetailsCodes_13";


        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_16 = "diagnosisConditionDetailsCodes_0_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_16 = "diagnosisConditionDetailsCodes_1_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_16 = "diagnosisConditionDetailsCodes_2_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_16 = "diagnosisConditionDetailsCodes_3_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_16 = "diagnosisConditionDetailsCodes_4_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_16 = "diagnosisConditionDetailsCodes_5_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_16 = "diagnosisConditionDetailsCodes_6_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_16 = "diagnosisConditionDetailsCodes_7_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_16 = "diagnosisConditionDetailsCodes_8_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_16 = "diagnosisConditionDetailsCodes_9_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_16 = "diagnosisConditionDetailsCodes_10_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_16 = "diagnosisConditionDetailsCodes_11_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_16 = "diagnosisConditionDetailsCodes_12_16";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13_16
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_16 = "diagnosisConditionDetailsCodes_13_16";



        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_31 = "diagnosisConditionDetailsCodes_0_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_31 = "diagnosisConditionDetailsCodes_1_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_31 = "diagnosisConditionDetailsCodes_2_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_31 = "diagnosisConditionDetailsCodes_3_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_31 = "diagnosisConditionDetailsCodes_4_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_31 = "diagnosisConditionDetailsCodes_5_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_31 = "diagnosisConditionDetailsCodes_6_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_31 = "diagnosisConditionDetailsCodes_7_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_31 = "diagnosisConditionDetailsCodes_8_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_31 = "diagnosisConditionDetailsCodes_9_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_31 = "diagnosisConditionDetailsCodes_10_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_31 = "diagnosisConditionDetailsCodes_11_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_31 = "diagnosisConditionDetailsCodes_12_31";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13_31
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_31 = "diagnosisConditionDetailsCodes_13_31";


        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_32 = "diagnosisConditionDetailsCodes_0_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_32 = "diagnosisConditionDetailsCodes_1_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_32 = "diagnosisConditionDetailsCodes_2_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_32 = "diagnosisConditionDetailsCodes_3_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_32 = "diagnosisConditionDetailsCodes_4_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_32 = "diagnosisConditionDetailsCodes_5_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_32 = "diagnosisConditionDetailsCodes_6_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_32 = "diagnosisConditionDetailsCodes_7_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_32 = "diagnosisConditionDetailsCodes_8_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_32 = "diagnosisConditionDetailsCodes_9_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_32 = "diagnosisConditionDetailsCodes_10_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_32 = "diagnosisConditionDetailsCodes_11_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_32 = "diagnosisConditionDetailsCodes_12_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13_32
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_32 = "diagnosisConditionDetailsCodes_13_32";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_33 = "diagnosisConditionDetailsCodes_0_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_33 = "diagnosisConditionDetailsCodes_1_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_33 = "diagnosisConditionDetailsCodes_2_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_33 = "diagnosisConditionDetailsCodes_3_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_33 = "diagnosisConditionDetailsCodes_4_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_33 = "diagnosisConditionDetailsCodes_5_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_33 = "diagnosisConditionDetailsCodes_6_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_33 = "diagnosisConditionDetailsCodes_7_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_33 = "diagnosisConditionDetailsCodes_8_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_33 = "diagnosisConditionDetailsCodes_9_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_33 = "diagnosisConditionDetailsCodes_10_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_33 = "diagnosisConditionDetailsCodes_11_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_33 = "diagnosisConditionDetailsCodes_12_33";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13_33
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_33 = "diagnosisConditionDetailsCodes_13_33";


        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_0_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_0_37 = "diagnosisConditionDetailsCodes_0_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_1_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_1_37 = "diagnosisConditionDetailsCodes_1_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_2_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_2_37 = "diagnosisConditionDetailsCodes_2_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_3_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_3_37 = "diagnosisConditionDetailsCodes_3_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_4_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_4_37 = "diagnosisConditionDetailsCodes_4_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_5_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_5_37 = "diagnosisConditionDetailsCodes_5_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_6_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_6_37 = "diagnosisConditionDetailsCodes_6_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_7_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_7_37 = "diagnosisConditionDetailsCodes_7_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_8_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_8_37 = "diagnosisConditionDetailsCodes_8_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_9_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_9_37 = "diagnosisConditionDetailsCodes_9_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_10_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_10_37 = "diagnosisConditionDetailsCodes_10_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_11_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_11_37 = "diagnosisConditionDetailsCodes_11_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_12_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_12_37 = "diagnosisConditionDetailsCodes_12_37";

        /// <summary>
        /// Defines the DIAGNOSISCONDITIONDETAILSCODES_13_37
        /// </summary>
        internal const string DIAGNOSISCONDITIONDETAILSCODES_13_37 = "diagnosisConditionDetailsCodes_13_37";

        /// <summary>
        /// Defines the CALIBRATION
        /// </summary>
        /*-----------------CALIBRATION-----------------*/
        internal const string CALIBRATION = "Calibration";
        
        /// <summary>
        /// Defines the PV_MANUAL_CAL
        /// </summary>
        internal const string PV_MANUAL_CAL = "DTM_PV_MANUAL_CAL";

        /// <summary>
        /// Defines the AUTO_BUFFER_CAL
        /// </summary>
        internal const string AUTO_BUFFER_CAL = "DTM_AUTO_BUFF_CAL";

        /// <summary>
        /// Defines the AUTO_BUFF_SETUP
        /// </summary>
        internal const string AUTO_BUFF_SETUP = "DTM_AUTO_BUFF_SETUP";

        /// <summary>
        /// Defines the TEMPERATURE_CAL
        /// </summary>
        internal const string TEMPERATURE_CAL = "DTM_TEMP_CAL";

        /// <summary>
        /// Defines the EDIT_PV_TEMP_CAL
        /// </summary>
        internal const string EDIT_PV_TEMP_CAL = "DTM_EDIT_PV_TEMP_CAL";

        /// <summary>
        /// Defines the RESET_PV_TEMP_CAL
        /// </summary>
        internal const string RESET_PV_TEMP_CAL = "DTM_RST_PV_TEMP_CAL";

        /// <summary>
        /// Defines the PV_CAL_ALARM_LIM
        /// </summary>
        internal const string PV_CAL_ALARM_LIM = "DTM_PV_CAL_ALARM_LIM";

        /// <summary>
        /// Defines the ANALOG_OP_TRIM
        /// </summary>
        internal const string ANALOG_OP_TRIM = "DTM_ANALOG_OP_RTIM";

        /// <summary>
        /// Defines the PERFORM_AUTOBUFF_CAL
        /// </summary>
        internal const string PERFORM_AUTOBUFF_CAL = "DTM_PERFORM_AUTO_BUFF_CAL";

        /// <summary>
        /// Defines the ONE_PT_MAN_CAL
        /// </summary>
        internal const string ONE_PT_MAN_CAL = "DTM_CAL_1_PT_MAN_CAL";

        /// <summary>
        /// Defines the TWO_PT_MAN_CAL
        /// </summary>
        internal const string TWO_PT_MAN_CAL = "DTM_CAL_2_PT_MANUAL_CAL";

        /// <summary>
        /// Defines the TRIM_4_MA
        /// </summary>
        internal const string TRIM_4_MA = "DTM_CAL_TRIM_4_MA";

        /// <summary>
        /// Defines the TRIM_20_MA
        /// </summary>
        internal const string TRIM_20_MA = "DTM_CAL_TRIM_20_MA";

        /// <summary>
        /// Defines the PV_CAL_TREND
        /// </summary>
        internal const string PV_CAL_TREND = "DTM_PV_CAL_TREND";

        /// <summary>
        /// Defines the PV_CAL_TREND1
        /// </summary>
        internal const string PV_CAL_TREND1 = "DTM_PV_CAL_TREND1";

        /// <summary>
        /// Defines the TEMP_CAL_SEQ1
        /// </summary>
        /* ---------------------Image index---------------------------*/
        internal const string TEMP_CAL_SEQ1 = "TempSeq1";

        /// <summary>
        /// Defines the TEMP_CAL_SEQ2
        /// </summary>
        internal const string TEMP_CAL_SEQ2 = "TempSeq2";

        /// <summary>
        /// Defines the TEMP_CAL_SEQ3
        /// </summary>
        internal const string TEMP_CAL_SEQ3 = "TempSeq3";

        /// <summary>
        /// Defines the TEMP_CAL_SEQ4
        /// </summary>
        internal const string TEMP_CAL_SEQ4 = "TempSeq4";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ1
        /// </summary>
        internal const string AUTOBUFF_SEQ1 = "AutoBuffSeq1";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ2
        /// </summary>
        internal const string AUTOBUFF_SEQ2 = "AutoBuffSeq2";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ3
        /// </summary>
        internal const string AUTOBUFF_SEQ3 = "AutoBuffSeq3";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ4
        /// </summary>
        internal const string AUTOBUFF_SEQ4 = "AutoBuffSeq4";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ5
        /// </summary>
        internal const string AUTOBUFF_SEQ5 = "AutoBuffSeq5";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ6
        /// </summary>
        internal const string AUTOBUFF_SEQ6 = "AutoBuffSeq6";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ7
        /// </summary>
        internal const string AUTOBUFF_SEQ7 = "AutoBuffSeq7";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ75
        /// </summary>
        internal const string AUTOBUFF_SEQ75 = "AutoBuffSeq75";

        /// <summary>
        /// Defines the AUTOBUFF_SEQ8
        /// </summary>
        internal const string AUTOBUFF_SEQ8 = "AutoBuffSeq8";

        /// <summary>
        /// Defines the ONE_PT_CAL_SEQ1
        /// </summary>
        internal const string ONE_PT_CAL_SEQ1 = "OnePtCalSeq1";

        /// <summary>
        /// Defines the ONE_PT_CAL_SEQ2
        /// </summary>
        internal const string ONE_PT_CAL_SEQ2 = "OnePtCalSeq2";

        /// <summary>
        /// Defines the ONE_PT_CAL_SEQ3
        /// </summary>
        internal const string ONE_PT_CAL_SEQ3 = "OnePtCalSeq3";

        /// <summary>
        /// Defines the ONE_PT_CAL_SEQ4
        /// </summary>
        internal const string ONE_PT_CAL_SEQ4 = "OnePtCalSeq4";

        /// <summary>
        /// Defines the ONE_PT_CAL_SEQ5
        /// </summary>
        internal const string ONE_PT_CAL_SEQ5 = "OnePtCalSeq5";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ2
        /// </summary>
        /* ------------------Image Index 2PT Cal User Guide-------------*/
        internal const string TWO_PT_CAL_SEQ2 = "TwoPtCalSeq2";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ3
        /// </summary>
        internal const string TWO_PT_CAL_SEQ3 = "TwoPtCalSeq3";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ4
        /// </summary>
        internal const string TWO_PT_CAL_SEQ4 = "TwoPtCalSeq4";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ5
        /// </summary>
        internal const string TWO_PT_CAL_SEQ5 = "TwoPtCalSeq5";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ6
        /// </summary>
        internal const string TWO_PT_CAL_SEQ6 = "TwoPtCalSeq6";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ7
        /// </summary>
        internal const string TWO_PT_CAL_SEQ7 = "TwoPtCalSeq7";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ8
        /// </summary>
        internal const string TWO_PT_CAL_SEQ8 = "TwoPtCalSeq8";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ9
        /// </summary>
        internal const string TWO_PT_CAL_SEQ9 = "TwoPtCalSeq9";

        /// <summary>
        /// Defines the TWO_PT_CAL_SEQ10
        /// </summary>
        internal const string TWO_PT_CAL_SEQ10 = "TwoPtCalSeq10";
        /*----------END---------*/

        /// <summary>
        /// Defines the AUTOBUFF_CAL_RAC
        /// </summary>
        internal const string AUTOBUFF_CAL_RAC  = "AutoBuffCal_RAC";

        /// <summary>
        /// Defines the TWO_PT_CAL_HAC
        /// </summary>
        internal const string TWO_PT_CAL_HAC =    "TwoPtManualCal_HAC";

        /// <summary>
        /// Defines the TWO_PT_CAL_RAC
        /// </summary>
        internal const string TWO_PT_CAL_RAC =    "TwoPtManualCal_RAC";

        /// <summary>
        /// Defines the TEMP_NO_SEC_SEQ
        /// </summary>
        internal const string TEMP_NO_SEC_SEQ =   "TempCal_Seq_NoSecSeq";

        /// <summary>
        /// Defines the AUTOBUFF_CAL_HAC
        /// </summary>
        internal const string AUTOBUFF_CAL_HAC =      "AutoBuffCal_HAC";

        /// <summary>
        /// Defines the AUTOBUFF_NO_SEC_SEQ
        /// </summary>
        internal const string AUTOBUFF_NO_SEC_SEQ =   "AutoBuffCal_NoSecSeq";

        /// <summary>
        /// Defines the TWO_PT_NO_SEC_SEQ
        /// </summary>
        internal const string TWO_PT_NO_SEC_SEQ =     "TwoPtManualCal_NoSecSeq";

        /// <summary>
        /// Defines the MENU_CALIBRATION
        /// </summary>
        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";
    }

    /// <summary>
    /// Defines the DiagConstants
    /// </summary>
    public static class DiagConstants
    {
        //Constants
        /// <summary>
        /// Defines the NODE_HEALTH
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";

        /// <summary>
        /// Defines the NODE_ELECTRONICS
        /// </summary>
        internal const string NODE_ELECTRONICS = "nodeElectronics";

        /// <summary>
        /// Defines the NODE_SENSORACTUARORS
        /// </summary>
        internal const string NODE_SENSORACTUARORS = "nodeSensor";

        /// <summary>
        /// Defines the NODE_INSTALLATIONSTARTUP
        /// </summary>
        internal const string NODE_INSTALLATIONSTARTUP = "nodeInstallation";

        /// <summary>
        /// Defines the NODE_PROCESS
        /// </summary>
        internal const string NODE_PROCESS = "nodeProcess";

        /// <summary>
        /// Defines the NODE_OPERATINGCONDITIONS
        /// </summary>
        internal const string NODE_OPERATINGCONDITIONS = "nodeOperatingConditions";

        /// <summary>
        /// Defines the RES_DIAGNOSIS
        /// </summary>
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSIS";

        /// <summary>
        /// Defines the RES_OVERVIEW
        /// </summary>
        internal const string RES_OVERVIEW = "DTM_DIAG_OVERVIEW";

        /// <summary>
        /// Defines the RES_OTHERS
        /// </summary>
        internal const string RES_OTHERS = "DTM_OTHERS";

        /// <summary>
        /// Defines the RES_CONFIGURATION
        /// </summary>
        internal const string RES_CONFIGURATION = "DTM_CONFIGURATION";

        /// <summary>
        /// Defines the RES_DIAGNOSISMONITORING
        /// </summary>
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";

        /// <summary>
        /// Defines the RES_DIAGNOSISRECORDING
        /// </summary>
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAGNOSISRECORDING";

        /// <summary>
        /// Defines the RES_SEVERITY
        /// </summary>
        internal const string RES_SEVERITY = "DTM_SEVERITY";

        /// <summary>
        /// Defines the RES_SIMULATION
        /// </summary>
        internal const string RES_SIMULATION = "DTM_SIMULATION";

        /// <summary>
        /// Defines the RES_CONDITION
        /// </summary>
        internal const string RES_CONDITION = "DTM_CONDITION";

        /// <summary>
        /// Defines the RES_POSSIBLECAUSE
        /// </summary>
        internal const string RES_POSSIBLECAUSE = "DTM_POSSIBLECAUSE";

        /// <summary>
        /// Defines the RES_SUGGESTEDACTION
        /// </summary>
        internal const string RES_SUGGESTEDACTION = "DTM_SUGGESTEDACTION";

        /// <summary>
        /// Defines the RES_TIMESTAMP
        /// </summary>
        internal const string RES_TIMESTAMP = "DTM_TIMESTAMP";

        /// <summary>
        /// Defines the RES_ALARMCOUNT
        /// </summary>
        internal const string RES_ALARMCOUNT = "DTM_ALARM_COUNT";

        /// <summary>
        /// Defines the RES_GENERALSETTINGS
        /// </summary>
        internal const string RES_GENERALSETTINGS = "DTM_GENERALSETTINGS";

        /// <summary>
        /// Defines the XMLFILENAME
        /// </summary>
        internal const string XMLFILENAME = "DRAVEVIO DTM APA592PH HART DiagnosisConfig.xml";

        /// <summary>
        /// Defines the RES_DIAGNOSISSETTINGS
        /// </summary>
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";

        /// <summary>
        /// Defines the RES_HEALTH
        /// </summary>
        internal const string RES_HEALTH = "DTM_HEALTH";

        /// <summary>
        /// Defines the RES_DEV_NAME
        /// </summary>
        internal const string RES_DEV_NAME = "DTM_HEALTH";

        /// <summary>
        /// Defines the RES_ELECTRONICS
        /// </summary>
        internal const string RES_ELECTRONICS = "DTM_ELECTRONICS";

        /// <summary>
        /// Defines the RES_SENSORACTUATORS
        /// </summary>
        internal const string RES_SENSORACTUATORS = "DTM_SENSORACTUATORS";

        /// <summary>
        /// Defines the RES_INSTALLATIONSTARTUP
        /// </summary>
        internal const string RES_INSTALLATIONSTARTUP = "DTM_INSTALLATIONSTARTUP";

        /// <summary>
        /// Defines the RES_PROCESS
        /// </summary>
        internal const string RES_PROCESS = "DTM_PROCESS";

        /// <summary>
        /// Defines the RES_OPERATINGCONDITIONS
        /// </summary>
        internal const string RES_OPERATINGCONDITIONS = "DTM_OPERATINGCONDITIONS";



        //XML Attributes
        /// <summary>
        /// Defines the NAME
        /// </summary>
        internal const string NAME = "Name";

        /// <summary>
        /// Defines the PARENT
        /// </summary>
        internal const string PARENT = "Parent";

        /// <summary>
        /// Defines the DISPLAYTEXT
        /// </summary>
        internal const string DISPLAYTEXT = "DisplayText";

        /// <summary>
        /// Defines the SVDOBJECTVALUE
        /// </summary>
        internal const string SVDOBJECTVALUE = "SVDObjectValue";

        /// <summary>
        /// Defines the SVDOBJECTCONFIGENABLE
        /// </summary>
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";

        /// <summary>
        /// Defines the SVDOBJECTSIMLNENABLE
        /// </summary>
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";

        /// <summary>
        /// Defines the TOOLTIP
        /// </summary>
        internal const string TOOLTIP = "ToolTip";

        /// <summary>
        /// Defines the AVAILABLE
        /// </summary>
        internal const string AVAILABLE = "Available";

        /// <summary>
        /// Defines the MESSAGECONDITION
        /// </summary>
        internal const string MESSAGECONDITION = "MessageCondition";

        /// <summary>
        /// Defines the READVALUE
        /// </summary>
        internal const string READVALUE = "ReadValue";

        /// <summary>
        /// Defines the VALUE
        /// </summary>
        internal const string VALUE = "Value";

        /// <summary>
        /// Defines the DIAGCAUSE
        /// </summary>
        internal const string DIAGCAUSE = "DiagCause";

        /// <summary>
        /// Defines the DIAGACTION
        /// </summary>
        internal const string DIAGACTION = "DiagAction";

        /// <summary>
        /// Defines the SEVERITY
        /// </summary>
        internal const string SEVERITY = "Severity";

        /// <summary>
        /// Defines the ICONINDEX
        /// </summary>
        internal const string ICONINDEX = "IconIndex";
    }

    /// <summary>
    /// Defines the DiagNodeState
    /// </summary>
    internal enum DiagNodeState
    {
        /// <summary>
        /// Defines the None
        /// </summary>
        None = 0,

        /// <summary>
        /// Defines the Modified
        /// </summary>
        Modified = 1,

        /// <summary>
        /// Defines the NotModified
        /// </summary>
        NotModified = 2
    }

    /// <summary>
    /// Defines the DiagNodeType
    /// </summary>
    internal enum DiagNodeType
    {
        /// <summary>
        /// Defines the None
        /// </summary>
        None = 0,

        /// <summary>
        /// Defines the MessageNode
        /// </summary>
        MessageNode = 1,

        /// <summary>
        /// Defines the ObjectNode
        /// </summary>
        ObjectNode = 2
    }

    /// <summary>
    /// Defines the DiagnosisControlType
    /// </summary>
    internal enum DiagnosisControlType
    {
        /// <summary>
        /// Defines the None
        /// </summary>
        None = 0,

        /// <summary>
        /// Defines the Overview
        /// </summary>
        Overview = 1,

        /// <summary>
        /// Defines the OverviewSimulation
        /// </summary>
        OverviewSimulation = 2,

        /// <summary>
        /// Defines the Configure
        /// </summary>
        Configure = 3
    }
    /// <summary>
    /// Defines the RadTreeNodeData
    /// </summary>
    /// <param name="node">The node<see cref="RadTreeNode"/></param>
    /// <param name="value">The value<see cref="int"/></param>
    public delegate void RadTreeNodeData(RadTreeNode node, int value);
    /// <summary>
    /// Defines the RemoveRadTreeNode
    /// </summary>
    /// <param name="node">The node<see cref="RadTreeNode"/></param>
    public delegate void RemoveRadTreeNode(RadTreeNode node);

    /// <summary>
    /// Defines the ImageListIconIndex
    /// </summary>
    internal enum ImageListIconIndex
    {
        /// <summary>
        /// Defines the NotModified
        /// </summary>
        NotModified = 0,

        /// <summary>
        /// Defines the Modified
        /// </summary>
        Modified = 1,

        /// <summary>
        /// Defines the Ok
        /// </summary>
        Ok = 2,

        /// <summary>
        /// Defines the OutOfSpecs
        /// </summary>
        OutOfSpecs = 3,

        /// <summary>
        /// Defines the Test
        /// </summary>
        Test = 4,

        /// <summary>
        /// Defines the Maintenance
        /// </summary>
        Maintenance = 5,

        /// <summary>
        /// Defines the Fail
        /// </summary>
        Fail = 6
    }

    /// <summary>
    /// Defines the MessageConditionStruct
    /// </summary>
    internal struct MessageConditionStruct
    {

        /// <summary>
        /// Defines the value
        /// </summary>
        internal string value;

        /// <summary>
        /// Defines the diagCause
        /// </summary>
        internal string diagCause;

        /// <summary>
        /// Defines the diagAction
        /// </summary>
        internal string diagAction;

        /// <summary>
        /// Defines the iconIndex
        /// </summary>
        internal string iconIndex;

        /// <summary>
        /// Defines the severity
        /// </summary>
        internal string severity;
    }

}
