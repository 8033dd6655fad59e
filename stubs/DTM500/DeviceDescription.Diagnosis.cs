// Stand-in for the device description of the simulated transmitter: the enumerations of its
// diagnosis conditions, bit number and text. Bit n is bit n % 8 of byte n / 8 of
// "diagnosisDeviceStatus" (the condition is active) and of "diagnosisMasking" (it is reported).
// The texts are the DTM's condition keys (QUAVARO.Constants, "SVD_..."). Bits 0..31 are the
// alarms; bit 38 (byte 4, 0x40) is the fixed loop current the DTM reads as output simulation.
namespace DRAVEVIO.DTM500.Library
{
    public partial class SimulatedDevice
    {
        static partial void AddDiagnosisEnumerations()
        {
            object[] conditions =
            {
                0, "MEM_FAILURE", 1, "OUT_READBACK_FAILURE", 2, "SENSOR_ELECTRONICS_FAILURE", 3, "ELEC_INTERF_ERROR",
                4, "WRONG_SENSOR_ELEC_BOARD", 5, "PV_INPUT_ERROR", 6, "SENSOR_TEMP_INPUT_ERROR",
                7, "SENSOR_DIAG_SIGNAL_INPUT_ERROR", 8, "SENSOR_CABLE_DIAG_ERROR", 9, "GLASS_DIAG_ERROR",
                10, "SENSOR_FAC_CAL_DATA_CRPT", 11, "REF_IMPEDANCE_INPUT_ERROR", 12, "NON_VOL_MEMBURN_ERROR",
                13, "UNRELIABLE_OUTPUT_CURRENT", 14, "DTOA_CONVERTER_PROB", 15, "WRONG_DEVICE_CONFIG",
                16, "SENSOR_ELECTRONICS_VOL_WARNING", 17, "LOW_PH_ELECTRODE_IMPD", 18, "HIGH_SENSOR_EFF",
                19, "LOW_SENSOR_EFF", 20, "LARGE_POSITIVE_SENSOR_OFFSET", 21, "LARGE_NEGATIVE_SENSOR_OFFSET",
                22, "HIGH_REF_ELECTR_IMPD", 23, "POWER_SUPPLY_WARNING", 24, "POWER_SUPPLY_LOW", 25, "POWER_SUPPLY_HIGH",
                26, "GROUND_LOOPS", 27, "OPEN_SENSOR_CABLE", 28, "PV_OUTOF_PHY_LIMIT", 29, "PV_OUTOF_RANGE_LIMIT",
                30, "SENSOR_TEMP_OVER_RANGE", 31, "SENSOR_TEMP_UNDER_RANGE", 32, "ANALOG_OP_SATURATED",
                33, "ANALOG_OP_LOW_SATURATED", 34, "ANALOG_OP_HIGH_SATURATED", 35, "TEMP_COMP_MANUAL_MODE",
                36, "CONFIGURATION_CHANGED", 38, "LOOP_TEST",
            };
            Enumeration("Diagnosis_Bit_Def", conditions);
            Enumeration("Diagnosis_Config_Bit_Def", conditions);
        }
    }
}
