namespace QUAVARO
{
    #region Calibration status
    /// <summary>
    /// Values of "calibrationStatus" that allow a calibration to start: no calibration yet, or the
    /// last one ended. They are the statuses StartPrimValCal and StartTempCal accept, and the end
    /// statuses AutoBuffCalSeq3/5 act on (7 and 11 success, 8 failure).
    /// </summary>
    public enum StarlightCalStatus : uint
    {
        /// <summary>
        /// No calibration running
        /// </summary>
        STC_HAC_OK = 0,

        /// <summary>
        /// Last calibration succeeded
        /// </summary>
        STC_HAC_SUFFICIENT_CAL = 7,

        /// <summary>
        /// Last calibration failed
        /// </summary>
        STC_HAC_INSUFFICIENT_CAL = 8,

        /// <summary>
        /// Last calibration ended; AutoBuffCalSeq5 takes it as success too
        /// </summary>
        STC_HAC_CALIBRATION_FUTURE = 11
    }
    #endregion

    #region Buffer type
    /// <summary>
    /// Values of "bufferType". CUSTOM uses the user-defined buffer tables; every other type has its
    /// own group of allowed buffer values (see AutoBufferSetup.ApplyBusinessRule_BufferValueCmb).
    /// </summary>
    public enum StarlightCalcBufferTypeOptions : uint
    {
        CUSTOM = 0,
        WIZARD_NIST = 1,
        YOKOGAWA = 2,
        TECHNICAL = 3,
        MEDICAL = 4,
        BEVERAGES_TECHNICAL = 5
    }
    #endregion

    #region Temperature unit
    /// <summary>
    /// Values of "temperatureUnit", the unit codes of Constants.
    /// </summary>
    public enum StarlightCalibrationSendTempUnitOptions
    {
        DEG_CELSIUS = Constants.TEMPERATURE_DEGC,
        DEG_FAHRENHEIT = Constants.TEMPERATURE_DEGF
    }
    #endregion
}
