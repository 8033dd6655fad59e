using System;

namespace QUAVARO
{
    /// <summary>
    /// The device's codes for the analyzer type, the pH sensor and the sensor diagnosis, as the
    /// device description enumerates them (see also Constants.ANALYZER_*).
    /// </summary>
    public static class BrainBoard
    {
        #region Analyzer type

        /// <summary>
        /// Values of "analyzerType". The views treat 118 (Constants.ANALYZER_PION) like ORP: in mV,
        /// range -1500..1500.
        /// </summary>
        public enum AnalyzerType
        {
            pH = 111,
            ORP = 114,
            Conductivity = 115,
            Conductivity_Towroidal = 116,
            Ion = 117,
            ORP_ISFET = 118
        }

        #endregion

        #region pH sensor

        /// <summary>
        /// Values of "pHSensor": the combination sensor has an isopotential and an asymmetry point.
        /// </summary>
        public enum PHSENSOR
        {
            Combination = 2
        }

        #endregion

        #region Sensor diagnosis

        /// <summary>
        /// Values of "sensorDiag": the reference impedance check has a limit of its own.
        /// </summary>
        public enum SENSORDIAG
        {
            RefImp = 1
        }

        #endregion
    }
}
