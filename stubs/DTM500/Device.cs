// Stand-in for the device behind the DTM500 framework library: a plain in-memory HART analyser
// transmitter. It keeps its parameter values, stores what is written, hands it back on read, and
// does just enough device behaviour for the DTM's jobs to run. Not a real device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public partial class SimulatedDevice
    {
        private readonly Dictionary<string, object> factory;

        /// <summary>The device description's enumerations: by parameter or enumeration name, the values and their texts.</summary>
        private static readonly Dictionary<string, KeyValuePair<int, string>[]> enums = new Dictionary<string, KeyValuePair<int, string>[]>();

        static SimulatedDevice()
        {
            AddParameterEnumerations();
            AddDiagnosisEnumerations();
            AddCalibrationEnumerations();
        }

        static partial void AddParameterEnumerations();

        static partial void AddDiagnosisEnumerations();

        static partial void AddCalibrationEnumerations();

        private static void Enumeration(string name, params object[] valuesAndTexts)
        {
            KeyValuePair<int, string>[] entries = new KeyValuePair<int, string>[valuesAndTexts.Length / 2];
            for (int i = 0; i < entries.Length; i++)
                entries[i] = new KeyValuePair<int, string>((int)valuesAndTexts[2 * i], (string)valuesAndTexts[2 * i + 1]);
            enums[name] = entries;
        }
        private AppletItemManager link;

        public SimulatedDevice()
        {
            Values = new Dictionary<string, object>
            {
                { "tag", "PH-1" }, { "descriptor", "ANALYSER" }, { "deviceInstallDate", new[] { 17, 12, 126 } }, { "mfrId", 26 }, { "mfrDeviceType", 5 },
                { "pollAddr", 0 }, { "numberRespPream", 5 }, { "burstModeSelectCode", 0 }, { "burstCmdNumber", 1 },
                { "analyzerType", 111 }, { "pHSensor", 0 }, { "primaryValueUnit", 59 }, { "dispPrimaryValueUnit", 59 },
                { "pvRange_loLim", 0.0 }, { "pvRange_hiLim", 14.0 }, { "pvRange_unit", 59 }, { "damping", 1.0 },
                { "alarmSelection", 0 }, { "linearity", 0 }, { "temperatureUnit", 32 }, { "dispTemperatureUnit", 32 },
                { "tempCompType", 0 }, { "manualTemp_value", 25.0 }, { "tempSensorType", 0 }, { "TempSensorARStatus", 0 },
                { "TempSensorARTrigger", 0 }, { "pHSolnCoeff", 0.0 }, { "mVSolnCoeff", 0.0 }, { "isopotentialPt", 7.0 },
                { "asymmetricPot", 0.0 }, { "valence", 1 }, { "magnitudes", 0 }, { "endMag", 0 }, { "endMv", 0.0 },
                { "sensorDiag", 0 }, { "refImpedanceLimit", 100.0 },
                { "Paramtag", "PH-1" }, { "swWriteProtection", 0 }, { "hwWriteProtection", 0 }, { "funcGenTable_Count", 5 },
                { "funcGenTableX_00", 0.0 }, { "funcGenTableX_01", 25.0 }, { "funcGenTableX_02", 50.0 }, { "funcGenTableX_03", 75.0 }, { "funcGenTableX_04", 100.0 },
                { "funcGenTableY_00", 0.0 }, { "funcGenTableY_01", 25.0 }, { "funcGenTableY_02", 50.0 }, { "funcGenTableY_03", 75.0 }, { "funcGenTableY_04", 100.0 },
                { "primaryValue", 7.0 }, { "temperature", 25.0 }, { "fixedOutputValue", 0.0 },
                { "trimDacLowerEndpoint", 4.0 }, { "trimDacUpperEndpoint", 20.0 },
                { "calibrationStatus", 0 }, { "calibrationMode", 0 }, { "calibrationErrorValue", 0 }, { "calibrationProgressTimer", 0 },
                { "calibrationNewValue", 0.0 }, { "pvSlope", 100.0 }, { "pvOffset", 0.0 }, { "tempSlope", 100.0 }, { "tempOffset_value", 0.0 },
                { "pvSlopeAlarmLimitLo", 80.0 }, { "pvSlopeAlarmLimitHi", 110.0 }, { "pvOffsetAlarmLimit", 60.0 },
                { "bufferType", 1 }, { "bufferValue1", 1 }, { "bufferValue2", 0 },
                { "bufferTempCal2Pt", 25.0 }, { "bufferValue1Cal2Pt", 7.0 }, { "bufferValue2Cal2Pt", 4.0 },
                { "servicePassword", " " }, { "ALARM_BELL_ENABLE", false },
                { "sensorSlope", 98.0 }, { "sensorOffset", -3.0 }, { "processValue", 7.0 }, { "sensorTemperature", 25.0 },
                { "diagnosisDeviceStatus", new int[6] }, { "diagnosisMasking", new int[6] }, { "diagnosisMaskingWrite", new int[6] }, { "configChanged", 0 },
            };
            AddBufferTables();
            Measure();
            factory = new Dictionary<string, object>(Values);
        }

        /// <summary>The device's parameter values.</summary>
        public Dictionary<string, object> Values { get; private set; }

        public bool Connected { get; private set; }

        /// <summary>The sequences written so far, with what each carried, in order.</summary>
        public List<KeyValuePair<string, Dictionary<string, object>>> Log = new List<KeyValuePair<string, Dictionary<string, object>>>();

        public bool Holds(string name)
        {
            return Values.ContainsKey(name);
        }

        public object this[string name]
        {
            get { object v; return Values.TryGetValue(name, out v) ? v : null; }
            set { Values[name] = value; }
        }

        public void Connect(AppletItemManager store)
        {
            link = store;
            Connected = true;
            store.Set("&&private&&Connect", (int)ConnectState.COMM_ESTABLISHED, true);
        }

        public void Disconnect(AppletItemManager store)
        {
            Connected = false;
            store.Set("&&private&&Connect", (int)ConnectState.COMM_NOT_ESTABLISHED, true);
        }

        /// <summary>Changes a value the device measures or computes, and lets the DTM see it as a cyclic read would: a change reported by the device.</summary>
        public void Publish(string name, object value)
        {
            Values[name] = value;
            if (link != null && Connected)
                link.Set(name, value, true, 1 | (int)EventInitiator.dei_ByDevice);
        }

        /// <summary>Takes what a write sequence carried and acts on it.</summary>
        public void Write(string sequence, Dictionary<string, object> written)
        {
            Log.Add(new KeyValuePair<string, Dictionary<string, object>>(sequence, written));
            foreach (KeyValuePair<string, object> pair in written)
                Values[pair.Key] = pair.Value;
            foreach (string tag in new[] { "tag", "Paramtag" }) // the device holds one HART tag
                if (written.ContainsKey(tag))
                    Values["tag"] = Values["Paramtag"] = written[tag];
            if (written.Count > 0)
                Publish("configChanged", 1);
            switch (sequence)
            {
                case "fixed_Output_value_Write":
                    FixOutput(Number("fixedOutputValue"));
                    break;
                case "MasterReset":
                    FixOutput(0);
                    Publish("calibrationStatus", 0);
                    Publish("calibrationMode", 0);
                    if (link != null)
                        Disconnect(link);
                    break;
                case "ResetToFactoryDefault":
                    if (Convert.ToString(this["servicePassword"], CultureInfo.InvariantCulture) == "6000")
                    {
                        foreach (KeyValuePair<string, object> pair in factory)
                            Values[pair.Key] = pair.Value;
                        Values["servicePassword"] = "6000";
                    }
                    break;
                case "WriteDiagnosisMasking":
                    Publish("diagnosisMasking", this["diagnosisMaskingWrite"]);
                    break;
                case "ResetConfigurationChangedFlag":
                    Publish("configChanged", 0);
                    break;
                default:
                    Calibrate(sequence, written);
                    break;
            }
        }

        private double Number(string name)
        {
            return Convert.ToDouble(this[name] ?? 0, CultureInfo.InvariantCulture);
        }

        /// <summary>A fixed loop current (0 = none) drives the output and shows as output simulation in the status.</summary>
        private void FixOutput(double milliAmps)
        {
            Values["fixedOutputValue"] = milliAmps;
            double lo = Number("pvRange_loLim"), hi = Number("pvRange_hiLim");
            double normal = hi > lo ? 4 + 16 * (Number("primaryValue") - lo) / (hi - lo) : 4;
            Publish("actualOutputValue", milliAmps != 0 ? milliAmps : Math.Max(3.8, Math.Min(20.5, normal)));
            int[] status = (int[])((int[])this["diagnosisDeviceStatus"]).Clone();
            status[4] = milliAmps != 0 ? status[4] | 0x40 : status[4] & ~0x40;
            Publish("diagnosisDeviceStatus", status);
        }

        /// <summary>
        /// Commands the device answers with an error: by sequence, the record of the failing
        /// command and the HART response code it answers with.
        /// </summary>
        public readonly Dictionary<string, KeyValuePair<string, int>> Faults = new Dictionary<string, KeyValuePair<string, int>>();

        /// <summary>The value/text entries of an enumerated parameter.</summary>
        public KeyValuePair<int, string>[] EnumEntries(string name)
        {
            KeyValuePair<int, string>[] entries;
            return enums.TryGetValue(name, out entries) ? entries : new KeyValuePair<int, string>[0];
        }
    }
}
