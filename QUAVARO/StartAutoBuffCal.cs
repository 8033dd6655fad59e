using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// Introduction page of the automatic buffer calibration. The Calibration view places it in
    /// its page panel but shows no page key for it: the calibration starts from the Start button
    /// of AutoBufferSetup ("DTM_PERFORM_AUTO_BUFF_CAL"), so the page has no content of its own.
    /// </summary>
    public sealed class StartAutoBuffCal : UserControl
    {
    }
}
