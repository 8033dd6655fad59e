using System;

namespace QUAVARO
{
    #region Calibration status
    /// <summary>
    /// Values of "calibrationStatus" the pages write to tell the device which calibration step
    /// runs. The two-point manual steps follow on: TwoPtManCalSeq3 writes 14, Seq4 0x10, Seq6 19.
    /// </summary>
    public enum eCalibrationStatus
    {
        /// <summary>
        /// Two-point manual calibration begun: the analog output is held (or not) and the buffer
        /// temperature comes next
        /// </summary>
        eAnalogOutputLimits = 13
    }
    #endregion

    #region Calibration mode
    /// <summary>
    /// Values of "calibrationMode". ModeLength_Distance.manual (2) is the one-point manual mode;
    /// TwoPtManCalSeq3 writes 3 for the two-point manual mode.
    /// </summary>
    public enum eCalibrationMode
    {
        /// <summary>
        /// Two-point manual calibration, with the analog output fixed while it runs
        /// </summary>
        fixedOutputEnabled = 3
    }
    #endregion
}
