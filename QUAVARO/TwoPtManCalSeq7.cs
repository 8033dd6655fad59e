namespace QUAVARO
{
    /// <summary>
    /// Page "TwoPtCalSeq7" of the two-point manual calibration: TwoPtManCalSeq5 for buffer 2.
    /// TwoPtManCalSeq6 has given the device the value of buffer 2 (status 19), and the device now
    /// measures the sensor in that buffer and works out the new slope and offset. Calibration done
    /// (7, or 11 when taken over later) shows the success page "TwoPtCalSeq8"; a failure (8) shows
    /// "TwoPtCalSeq10" with the error just read, any other end "TwoPtCalSeq9".
    /// </summary>
    public sealed class TwoPtManCalSeq7 : TwoPtManCalSeq5
    {
        #region Constructor
        public TwoPtManCalSeq7() : base(19, "TwoPtCalSeq8", "DTM_CAL_BUFFER2", "bufferValue2Cal2Pt", 7, 11)
        {
            Name = "TwoPtManCalSeq7";
        }
        #endregion
    }
}
