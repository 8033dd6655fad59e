#region import directives


#endregion

namespace QUAVARO
{
    #region TYPES DEFINITION
   

    /// <summary>
    /// Defines the Availability
    /// </summary>
    internal enum Availability
    {
        /// <summary>
        /// Defines the None
        /// </summary>
        None = 0,

        /// <summary>
        /// Defines the All
        /// </summary>
        All = 1,

        /// <summary>
        /// Defines the Overview_Configure
        /// </summary>
        Overview_Configure = 2,

        /// <summary>
        /// Defines the Overview
        /// </summary>
        Overview = 3,

        /// <summary>
        /// Defines the Overview_Simulation
        /// </summary>
        Overview_Simulation = 4,

        /// <summary>
        /// Defines the Configure
        /// </summary>
        Configure = 5
    }
    #endregion
}
