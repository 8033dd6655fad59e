/*
 * Keeps application-wide state in static fields: the shared AlwaysView reference, the current
 * easy-setup GUI level, and the current sequence, record and object names. Assigning AlwaysView
 * reloads a set of localized response and error texts from that view. GetDiagnosisBit turns a
 * diagnosis array into a SimulationType. It reads AlwaysView's CurrentFrameCulture, so the view
 * must be assigned before that method gets a non-null array.
 */
using System;
using System.Windows.Forms;
using System.Linq;


namespace QUAVARO
{
    /// <summary>
    /// Static helper class, holds common functions and
    /// a Reference to the AlwaysView.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// OUTPUT_SIMULATION_ACTIVE is used by GetDiagnosisBit as an index into the diagnosis
        /// array, not as a bit value.
        /// </summary>
        internal enum DiagnosisBitName
        {
            NONE = 0,
            OUTPUT_SIMULATION_ACTIVE = 0x04
        }

        /// <summary>
        /// This value is ANDed with the array element chosen by DiagnosisBitName to test a single
        /// bit.
        /// </summary>
        internal enum DiagnosisBitMask
        {
            NONE = 0,
            MASK_OUTPUT_SIMULATION_ACTIVE = 0x40
        }

        #region private variables

        /// <summary>
        /// Static holder for the AlwaysView, this is also used in the
        /// other non-form classes of this assembly.
        /// </summary>
        private static IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Stays -1 until a caller assigns EasySetupCurrentLevelGui; the setter accepts any value
        /// without checking it.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;
        private static string strCurrentSequenceName;
        private static string strCurrentRecordName;
        private static string strCurrentObjectName;
        /// <summary>
        /// These texts are written only by LoadResourceStrings, so they stay null until AlwaysView
        /// gets a non-null reference.
        /// </summary>
        private static string strResponseCode;
        private static string strResponseMessage;
        private static string strCommand;
        private static string strErrorNotIdentified;
        private static string strUndefined;
        private static string strBufferOverflow;
        private static string strReserved;
        private static string strCheckSumErr;
        private static string strOverrunErr;
        private static string strParityErr;
        private static string strFramingErr;
        private static string strCommunicationErr;

        #endregion

        #region Properties

        public static int EasySetupCurrentLevelGui
        {
            get { return intCurrentEasySetupLevelGui; }
            set { intCurrentEasySetupLevelGui = value; }
        }


        /// <summary>
        /// Used to get a reference to the AV
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            get
            {
                return objAlwaysView;
            }
            // Each assignment reloads every resource text from the new view. Assigning null skips
            // the reload and keeps the texts from the previous view.
            set
            {
                objAlwaysView = value;
                LoadResourceStrings();

            }
        }
        public static string CurrentSequenceName
        {
            get { return strCurrentSequenceName; }
            set { strCurrentSequenceName = value; }
        }
        public static string CurrentRecordName
        {
            get { return strCurrentRecordName; }
            set { strCurrentRecordName = value; }
        }
        public static string CurrentObjectName
        {
            get { return strCurrentObjectName; }
            set { strCurrentObjectName = value; }
        }

        #endregion
        /// <summary>
        /// Loads the string resources for the Service Record Manager from the AlwaysView.
        /// </summary>
        private static void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");

                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = objAlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = objAlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = objAlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = objAlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = objAlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");

            }

        }

        #region helper functions
        /// <summary>
        /// Takes element 4 of diagnosisBytes and ANDs it with 0x40; any nonzero result counts as
        /// set. For example, 0x41 &amp; 0x40 = 0x40 returns INPUT_SIMULATION_ACTIVE, while 0x3F
        /// &amp; 0x40 = 0 returns NONE. A non-null array needs at least five elements, or the
        /// indexer throws.
        /// </summary>
        public static SimulationType GetDiagnosisBit(int[] diagnosisBytes)
        {
            // A null array returns before AlwaysView is read, so this case works even when no view
            // has been assigned.
            if (diagnosisBytes == null)
            {
                return SimulationType.NONE;
            }
            // This stays the result when the tested bit is clear.
            SimulationType simActive = SimulationType.NONE;
            if (
                Convert.ToBoolean(diagnosisBytes[Convert.ToInt32(DiagnosisBitName.OUTPUT_SIMULATION_ACTIVE,
                                                                 AlwaysView.CurrentFrameCulture)] &
                                  Convert.ToInt32(DiagnosisBitMask.MASK_OUTPUT_SIMULATION_ACTIVE,
                                                  AlwaysView.CurrentFrameCulture)))
            {
                simActive = SimulationType.INPUT_SIMULATION_ACTIVE;
            }
            return simActive;
        }

        #endregion
    }
}
