// Stand-in for the device description of the simulated transmitter: the enumerations of its
// configuration parameters, value and text, as the views' combo boxes and unit labels show them.
// Codes follow the DTM's own (QUAVARO.Constants, BrainBoard); units are HART unit codes.
namespace DRAVEVIO.DTM500.Library
{
    public partial class SimulatedDevice
    {
        static partial void AddParameterEnumerations()
        {
            // Sensor. primaryValueUnit is listed in the order of its object limit
            // (mV for ORP, pH for pH, the concentrations for ion).
            Enumeration("analyzerType", 111, "pH", 114, "ORP", 115, "Conductivity", 116, "Conductivity (toroidal)",
                117, "Ion concentration", 118, "pIon");
            Enumeration("pHSensor", 0, "Glass", 1, "Antimony", 2, "Combination");
            object[] pvUnits = { 36, "mV", 139, "ppm", 59, "pH", 169, "ppb", 57, "%", 240, "mg/l", 241, "g/l" };
            foreach (string name in new[] { "primaryValueUnit", "dispPrimaryValueUnit", "pvRange_unit" })
                Enumeration(name, pvUnits);
            Enumeration("valence", 1, "+1", 2, "+2", 3, "-1", 4, "-2");
            Enumeration("magnitudes", 1, "1", 2, "2", 3, "3");
            Enumeration("endMag", 1, "10", 2, "100", 3, "1000");
            Enumeration("sensorDiag", 0, "Off", 1, "Reference impedance");

            // Temperature.
            foreach (string name in new[] { "temperatureUnit", "dispTemperatureUnit", "dummytemperatureUnit" })
                Enumeration(name, 32, "\u00b0C", 33, "\u00b0F");
            Enumeration("tempCompType", 0, "Manual", 1, "Automatic", 2, "Automatic with solution coefficient");
            Enumeration("tempSensorType", 0, "None", 1, "Pt100", 2, "Pt1000", 3, "NTC");
            Enumeration("TempSensorARStatus", 0, "Not recognized", 1, "Recognized");

            // Input/output.
            Enumeration("alarmSelection", 0, "Low", 1, "High");
            Enumeration("linearity", 0, "Linear", 4, "Special curve");

            // HART communication.
            Enumeration("burstModeSelectCode", 0, "Off", 1, "On");
            Enumeration("burstCmdNumber", 1, "Command 1", 2, "Command 2", 3, "Command 3");

            // Calibration: whether the output is held while a calibration runs.
            Enumeration("HoldAnalogOp", 0, "No", 1, "Yes");

            // Write protection.
            Enumeration("swWriteProtection", 0, "Off", 1, "On");
            Enumeration("hwWriteProtection", 0, "Off", 1, "On");
        }
    }
}
