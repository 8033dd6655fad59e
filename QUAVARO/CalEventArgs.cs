using System;

namespace QUAVARO
{
    /// <summary>
    /// Event data of a calibration page asking the Calibration view for the next page.
    /// </summary>
    public class CalEventArgs : EventArgs
    {
        #region Constructor
        /// <summary>
        /// controlName is the key of the page to show; eventHandled tells whether it was shown.
        /// </summary>
        public CalEventArgs(string controlName, bool eventHandled)
        {
            ControlName = controlName;
            EventHandled = eventHandled;
        }
        #endregion

        #region Properties
        public string ControlName { get; private set; }
        public bool EventHandled { get; set; }
        #endregion
    }
}
