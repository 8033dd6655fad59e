/*
 * Registers a fixed set of HART command records with the record manager, listens for their state
 * changes and turns each finished or failed reply into the next record action. Register must run
 * first: it loads the label strings, registers the records and only then attaches the state
 * handler to every registered record. When connected, record_OnRecordStateChanged hands the record
 * to HandleResponseHART, which calls ResponseHART to decode the response code array into an error
 * text, a target state and flags, then either advances the record directly or asks the user
 * through a message box. A single retry counter field is shared by all records. When an error ends
 * a run, AbortSequenceForRecord notifies listeners, clears the communication-active flag and exits
 * the current sequence; HandleResponseHART may then start an upload sequence matching the download
 * that was running.
 */
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// Handles the HART Commads.
    /// </summary>
    public class RecordMgr
    {
        #region ResourceStrings Declaration
        /// <summary>
        /// Label texts loaded by LoadResourceStrings and placed in front of the numbers in each
        /// error message; they stay null until Register runs, and a null label concatenates as an
        /// empty string.
        /// </summary>
        string strResponseCode;
        string strResponseMessage;
        string strCommand;

        /// <summary>
        /// Record identifiers passed to the record manager in RegisterRecords; RECORD_NAME_35 is
        /// also compared in ResponseHART, where it bypasses the error checks for one analyser type.
        /// </summary>
        private const string RECORD_NAME_0 = "HART_CMD_0_R";
        private const string RECORD_NAME_1 = "HART_CMD_1_R";
        private const string RECORD_NAME_2 = "HART_CMD_2_R";
        private const string RECORD_NAME_3 = "HART_CMD_3_R";
        private const string RECORD_NAME_6 = "HART_CMD_6_W";
        private const string RECORD_NAME_11 = "HART_CMD_11_R";
        private const string RECORD_NAME_12 = "HART_CMD_12_R";
        private const string RECORD_NAME_13 = "HART_CMD_13_R";
        private const string RECORD_NAME_14 = "HART_CMD_14_R";
        private const string RECORD_NAME_15 = "HART_CMD_15_R";
        private const string RECORD_NAME_16 = "HART_CMD_16_R";
        private const string RECORD_NAME_17 = "HART_CMD_17_W";
        private const string RECORD_NAME_18 = "HART_CMD_18_W";
        private const string RECORD_NAME_19 = "HART_CMD_19_W";
        private const string RECORD_NAME_34 = "HART_CMD_34_W";
        private const string RECORD_NAME_35 = "HART_CMD_35_W";
        private const string RECORD_NAME_38 = "HART_CMD_38_R";
        private const string RECORD_NAME_40 = "HART_CMD_40_W";
        private const string RECORD_NAME_41 = "HART_CMD_41_W";
        private const string RECORD_NAME_42 = "HART_CMD_42_R";
        private const string RECORD_NAME_44 = "HART_CMD_44_W";
        private const string RECORD_NAME_45 = "HART_CMD_45_W";
        private const string RECORD_NAME_46 = "HART_CMD_46_W";
        private const string RECORD_NAME_47 = "HART_CMD_47_W";
        private const string RECORD_NAME_48 = "HART_CMD_48_R";
        private const string RECORD_NAME_49 = "HART_CMD_49_W"; 
        private const string RECORD_NAME_59 = "HART_CMD_59_W";
        private const string RECORD_NAME_108 = "HART_CMD_108_W";
        private const string RECORD_NAME_109 = "HART_CMD_109_W";
        private const string RECORD_NAME_128 = "HART_CMD_128_R";
        private const string RECORD_NAME_129 = "HART_CMD_129_W";
        private const string RECORD_NAME_130 = "HART_CMD_130_R";
        private const string RECORD_NAME_131 = "HART_CMD_131_W";
        private const string RECORD_NAME_132 = "HART_CMD_132_W";
        private const string RECORD_NAME_133 = "HART_CMD_133_W";
        private const string RECORD_NAME_134 = "HART_CMD_134_W";
        private const string RECORD_NAME_135 = "HART_CMD_135_W";
        private const string RECORD_NAME_136 = "HART_CMD_136_R";
        private const string RECORD_NAME_137 = "HART_CMD_137_W";
        private const string RECORD_NAME_138 = "HART_CMD_138_R";
        private const string RECORD_NAME_139 = "HART_CMD_139_W";
        private const string RECORD_NAME_140 = "HART_CMD_140_R";
        private const string RECORD_NAME_141 = "HART_CMD_141_W";
        private const string RECORD_NAME_143 = "HART_CMD_143_W";
        private const string RECORD_NAME_144 = "HART_CMD_144_W";
        private const string RECORD_NAME_145 = "HART_CMD_145_W";
        private const string RECORD_NAME_146 = "HART_CMD_146_W";
        private const string RECORD_NAME_150 = "HART_CMD_150_R";
        private const string RECORD_NAME_151 = "HART_CMD_151_R";
        private const string RECORD_NAME_152 = "HART_CMD_152_W";
        private const string RECORD_NAME_153 = "HART_CMD_153_W";
        private const string RECORD_NAME_154 = "HART_CMD_154_R";

        private const string RECORD_NAME_168 = "HART_CMD_168_R";
        private const string RECORD_NAME_169 = "HART_CMD_169_W";
        private const string RECORD_NAME_170 = "HART_CMD_170_R";
        private const string RECORD_NAME_171 = "HART_CMD_171_W";
        private const string RECORD_NAME_172 = "HART_CMD_172_W";
        private const string RECORD_NAME_173 = "HART_CMD_173_W";
        private const string RECORD_NAME_174 = "HART_CMD_174_R";
        private const string RECORD_NAME_175 = "HART_CMD_175_R";
        private const string RECORD_NAME_176 = "HART_CMD_176_W";
        private const string RECORD_NAME_185 = "HART_CMD_185_W";
        private const string RECORD_NAME_190 = "HART_CMD_190_R";
        private const string RECORD_NAME_191 = "HART_CMD_191_W";
        private const string RECORD_NAME_192 = "HART_CMD_192_W";
        private const string RECORD_NAME_194 = "HART_CMD_194_R";
        private const string RECORD_NAME_195 = "HART_CMD_195_W";

        private const string RECORD_NAME_196 = "HART_CMD_196_R";
        private const string RECORD_NAME_197 = "HART_CMD_197_W";
        private const string RECORD_NAME_198 = "HART_CMD_198_R";
        private const string RECORD_NAME_199 = "HART_CMD_199_R";
        private const string RECORD_NAME_200 = "HART_CMD_200_W";
        private const string RECORD_NAME_201 = "HART_CMD_201_R";
        private const string RECORD_NAME_202 = "HART_CMD_202_W";
        private const string RECORD_NAME_203 = "HART_CMD_203_R";
        private const string RECORD_NAME_204 = "HART_CMD_204_W";
        private const string RECORD_NAME_205 = "HART_CMD_205_R";
        private const string RECORD_NAME_206 = "HART_CMD_206_W";
        /// <summary>
        /// Commands 207 and 212 each have several records, told apart by the number after the last
        /// underscore, and each is registered as its own record.
        /// </summary>
        private const string RECORD_NAME_207_0 = "HART_CMD_207_R_0";
        private const string RECORD_NAME_207_1 = "HART_CMD_207_R_1";
        private const string RECORD_NAME_207_2 = "HART_CMD_207_R_2";
        private const string RECORD_NAME_207_3 = "HART_CMD_207_R_3";
        private const string RECORD_NAME_207_4 = "HART_CMD_207_R_4";
        private const string RECORD_NAME_212_16 = "HART_CMD_212_R_16";
        private const string RECORD_NAME_212_31 = "HART_CMD_212_R_31";
        private const string RECORD_NAME_212_32 = "HART_CMD_212_R_32";
        private const string RECORD_NAME_212_33 = "HART_CMD_212_R_33";
        private const string RECORD_NAME_212_37 = "HART_CMD_212_R_37";

        private const string RECORD_NAME_213 = "HART_CMD_213_R";
        private const string RECORD_NAME_214 = "HART_CMD_214_W";
        private const string RECORD_NAME_215 = "HART_CMD_215_R";
        private const string RECORD_NAME_216 = "HART_CMD_216_W";
        private const string RECORD_NAME_217 = "HART_CMD_217_R";

        private const string RECORD_NAME_223 = "HART_CMD_223_R";

        private const string RECORD_NAME_226 = "HART_CMD_226_W";
        private const string RECORD_NAME_227 = "HART_CMD_227_R";
        private const string RECORD_NAME_228 = "HART_CMD_228_W";
        #endregion

        /// <summary>
        /// Owns the registered records; RegisterRecords adds to it, RegisterRecordEvents reads all
        /// of its records back, and UnRegister removes every record from it.
        /// </summary>
        DTGRecordManager recMgr = null;         ///< Record manager reference
        /// <summary>
        /// Used only to look up sequences by identifier: the running one in order to exit it, and
        /// an upload sequence to start after a download is aborted.
        /// </summary>
        DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Shared dialog object from Dlg.GetInstance, used for every message box this class shows.
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// Texts for the single-bit communication error values handled in the second switch of
        /// ResponseHART, each appended after the response message label.
        /// </summary>
        string strErrorNotIdentified;
        string strUndefined;
        string strBufferOverflow;
        string strReserved;
        string strCheckSumErr;
        string strOverrunErr;
        string strParityErr;
        string strFramingErr;
        string strCommunicationErr;

        /// <summary>
        /// Consecutive-retry counter shared by every record. ResponseHART increments it for command
        /// errors 16, 32 and any unlisted value, and resets it only once it passes 3, not after a
        /// good reply, so retries of different records add to the same count.
        /// </summary>
        int intRetryCount;
        /// <summary>
        /// Supplies the connection state checked before any response handling, the response code
        /// reader passed to ResponseHART and the calibration flag tested after an abort.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Raised twice by AbortSequenceForRecord: first with the sequence name, record identifier
        /// and code, then with empty arguments.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        IAppletItemManager objAppManager;
        
        /// <summary>
        /// Constructor of RecordMgr class
        /// </summary>
        /// <param name="recordManager"> DTG record manager</param>
        /// <param name="sequenceManager">DTG Sequence manager</param>
        /// <param name="objectAlwaysView">Reference of AlwaysView Interface</param>
        /// <param name="appletManager">Reference of AppletManager Interface</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, 
            IAppletItemManager appletManager)
        {
            // The applet item manager is handed to the shared dialog before any message box can be
            // shown from this class.
            objDlg = Dlg.GetInstance;
            recMgr = recordManager;
            this.sequenceManager = sequenceManager;
            objAlwaysView = objectAlwaysView;
            objAppManager = appletManager;
            objDlg.AppletItemMngRef = objAppManager;

        }


        /// <summary>
        /// Registers the Records and Record events
        /// </summary>
        public void Register()
        {
            //Reads the Resources string from .resx files
            LoadResourceStrings();

            //Registers the records
            RegisterRecords();

            //Handles Record state changed event
            RegisterRecordEvents();
        }

        /// <summary>
        /// Unregsiters the Records
        /// </summary>
        public void UnRegister()
        {
            //Unregister the Records
            recMgr.UnRegisterAllRecords();
        }

        /// <summary>
        /// Registers Records
        /// </summary>
        private void RegisterRecords()
        {
            // Registers Command.
            recMgr.RegisterRecord(RECORD_NAME_0);
            // Every identifier registered here later gets the state handler, because
            // RegisterRecordEvents runs after this method and fetches all registered records.
            recMgr.RegisterRecord(RECORD_NAME_1);
            recMgr.RegisterRecord(RECORD_NAME_2);
            recMgr.RegisterRecord(RECORD_NAME_3);
            recMgr.RegisterRecord(RECORD_NAME_6);
            recMgr.RegisterRecord(RECORD_NAME_11);
            recMgr.RegisterRecord(RECORD_NAME_12);
            recMgr.RegisterRecord(RECORD_NAME_13);
            recMgr.RegisterRecord(RECORD_NAME_14);
            recMgr.RegisterRecord(RECORD_NAME_15);
            recMgr.RegisterRecord(RECORD_NAME_16);
            recMgr.RegisterRecord(RECORD_NAME_17);
            recMgr.RegisterRecord(RECORD_NAME_18);
            recMgr.RegisterRecord(RECORD_NAME_19);
            recMgr.RegisterRecord(RECORD_NAME_34);
            recMgr.RegisterRecord(RECORD_NAME_35);
            recMgr.RegisterRecord(RECORD_NAME_38);
            recMgr.RegisterRecord(RECORD_NAME_40);
            recMgr.RegisterRecord(RECORD_NAME_41);
            recMgr.RegisterRecord(RECORD_NAME_42);
            recMgr.RegisterRecord(RECORD_NAME_44);
            recMgr.RegisterRecord(RECORD_NAME_45);
            recMgr.RegisterRecord(RECORD_NAME_46);
            recMgr.RegisterRecord(RECORD_NAME_47);
            recMgr.RegisterRecord(RECORD_NAME_48);
            recMgr.RegisterRecord(RECORD_NAME_49);
            recMgr.RegisterRecord(RECORD_NAME_59);
            recMgr.RegisterRecord(RECORD_NAME_108);
            recMgr.RegisterRecord(RECORD_NAME_109);
            recMgr.RegisterRecord(RECORD_NAME_128);
            recMgr.RegisterRecord(RECORD_NAME_129);
            recMgr.RegisterRecord(RECORD_NAME_130);
            recMgr.RegisterRecord(RECORD_NAME_131);
            recMgr.RegisterRecord(RECORD_NAME_132);
            recMgr.RegisterRecord(RECORD_NAME_133);
            recMgr.RegisterRecord(RECORD_NAME_134);
            recMgr.RegisterRecord(RECORD_NAME_135);
            recMgr.RegisterRecord(RECORD_NAME_136);
            recMgr.RegisterRecord(RECORD_NAME_137);
            recMgr.RegisterRecord(RECORD_NAME_138);
            recMgr.RegisterRecord(RECORD_NAME_139);
            recMgr.RegisterRecord(RECORD_NAME_140);
            recMgr.RegisterRecord(RECORD_NAME_141);
            recMgr.RegisterRecord(RECORD_NAME_143);
            recMgr.RegisterRecord(RECORD_NAME_144);
            recMgr.RegisterRecord(RECORD_NAME_145);
            recMgr.RegisterRecord(RECORD_NAME_146);
            recMgr.RegisterRecord(RECORD_NAME_150);
            recMgr.RegisterRecord(RECORD_NAME_151);
            recMgr.RegisterRecord(RECORD_NAME_152);
            recMgr.RegisterRecord(RECORD_NAME_153);
            recMgr.RegisterRecord(RECORD_NAME_154);
            recMgr.RegisterRecord(RECORD_NAME_168);
            recMgr.RegisterRecord(RECORD_NAME_169);
            recMgr.RegisterRecord(RECORD_NAME_170);
            recMgr.RegisterRecord(RECORD_NAME_171);
            recMgr.RegisterRecord(RECORD_NAME_172);
            recMgr.RegisterRecord(RECORD_NAME_173);
            recMgr.RegisterRecord(RECORD_NAME_174);
            recMgr.RegisterRecord(RECORD_NAME_175);
            recMgr.RegisterRecord(RECORD_NAME_176);
            recMgr.RegisterRecord(RECORD_NAME_185);
            recMgr.RegisterRecord(RECORD_NAME_190);
            recMgr.RegisterRecord(RECORD_NAME_191);
            recMgr.RegisterRecord(RECORD_NAME_192);
            recMgr.RegisterRecord(RECORD_NAME_194);
            recMgr.RegisterRecord(RECORD_NAME_195);
            recMgr.RegisterRecord(RECORD_NAME_196);
            recMgr.RegisterRecord(RECORD_NAME_197);

            recMgr.RegisterRecord(RECORD_NAME_198);
            recMgr.RegisterRecord(RECORD_NAME_199);
            recMgr.RegisterRecord(RECORD_NAME_200);
            recMgr.RegisterRecord(RECORD_NAME_201);
            recMgr.RegisterRecord(RECORD_NAME_202);
            recMgr.RegisterRecord(RECORD_NAME_203);
            recMgr.RegisterRecord(RECORD_NAME_204);
            recMgr.RegisterRecord(RECORD_NAME_205);
            recMgr.RegisterRecord(RECORD_NAME_206);

            recMgr.RegisterRecord(RECORD_NAME_213);
            recMgr.RegisterRecord(RECORD_NAME_214);
            recMgr.RegisterRecord(RECORD_NAME_215);
            recMgr.RegisterRecord(RECORD_NAME_216);
            recMgr.RegisterRecord(RECORD_NAME_217);

            recMgr.RegisterRecord(RECORD_NAME_223);

            recMgr.RegisterRecord(RECORD_NAME_226);
            recMgr.RegisterRecord(RECORD_NAME_227);
            recMgr.RegisterRecord(RECORD_NAME_228);
            

            // The sub-records of 207 and 212 are registered after all the single records; the
            // order has no effect on handler attachment, which covers every registered record.
            recMgr.RegisterRecord(RECORD_NAME_207_0);
            recMgr.RegisterRecord(RECORD_NAME_207_1);
            recMgr.RegisterRecord(RECORD_NAME_207_2);
            recMgr.RegisterRecord(RECORD_NAME_207_3);
            recMgr.RegisterRecord(RECORD_NAME_207_4);
            recMgr.RegisterRecord(RECORD_NAME_212_16);
            recMgr.RegisterRecord(RECORD_NAME_212_31);
            recMgr.RegisterRecord(RECORD_NAME_212_32);
            recMgr.RegisterRecord(RECORD_NAME_212_33);
            recMgr.RegisterRecord(RECORD_NAME_212_37);
        }

        /// <summary>
        /// Handles Record state changed event.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // If the manager returns null, no handler is attached, so no record of this class is
            // ever advanced by the code below; only an error is logged.
            List<DTGRecord> recordList = recMgr.FetchAllRegisteredRecords();
            if (recordList == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }

            //Assigns event handlers for each record
            foreach (DTGRecord record in recordList)
            {
                //If the state of a record is changed for a record, record_OnRecordStateChanged method gets called.
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }

        /// <summary>
        /// Handles Record state changed event.
        /// OnRecordStateChanged event happens when Docommand of a record is called.
        /// </summary>
        /// <param name="sender">Object of DTGRecord</param>
        /// <param name="e">RecordStateEventArgs</param>
        void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // The handler is shared by all records, so the sender tells which record changed
            // state; a sender that is not a DTGRecord is ignored.
            DTGRecord currentRecord = sender as DTGRecord;
            try
            {
                if (currentRecord == null) 
                    return;

                // Response checks run only while connected; otherwise the record is moved straight
                // to Response so its processing does not stop here.
                if (objAlwaysView.IsConnected)
                {
                    HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                }
                else
                {
                    currentRecord.DoAction(RecordState.Response);
                }
            }
            catch (Exception)
            {
                // Any exception from decoding or from the dialogs, for example a response code
                // array with fewer than three elements, still moves the record to Response.
                // currentRecord is never null here because the null case returns before anything
                // can throw.
                currentRecord.DoAction(RecordState.Response);
            }
        }


        /// <summary>
        /// This function check the communiaction err in main window and raised the exit event of sequences
        /// </summary>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Listeners first get the failing sequence name, record identifier and code, then a
            // second event with empty arguments.
            if (OnAbortSequence != null)
                OnAbortSequence(this, new AbortSeqEventArgs(Helper.CurrentSequenceName, recordName, responseCode));
            if (OnAbortSequence != null)
                OnAbortSequence(this, new AbortSeqEventArgs());

            // Clears the communication-active flag so the UI no longer shows a transfer in
            // progress.
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
            }

            // The current sequence is exited only if a name is set and the sequence manager knows
            // it; otherwise only the events and the flag change take effect.
            string strSeqName = Helper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(strSeqName))
            {
                DTGSequence objSeq = sequenceManager.GetSequenceByIdentifier(strSeqName);
                if (objSeq != null)
                {
                    objSeq.DOAction(Sequence.Exit);
                }
            }
        }

        /// <summary>
        /// This function check response codes of communication err and commad err
        /// </summary>
        /// <param name="currentRecord">Record is on which event was fired</param>
        /// <param name="state">Record state of above record</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            // Defaults mean "no error": no retry, no write protection and state Response.
            // responseCode keeps the value 0 and is what is passed to AbortSequenceForRecord
            // below.
            bool bRetryRequired = false;
            bool bWriteProtect = false;
            int responseCode = 0;
            RecordState objRecordState = RecordState.Response;

            // ResponseHART fills the text, the retry flag, the target state and the write-protect
            // flag; in some cases it has already called DoAction on the record and aborted the
            // sequence before returning.
            string strHARTMessage = ResponseHART(currentRecord, state, out bRetryRequired, objAlwaysView.ResCodeReader, out objRecordState,
                ref bWriteProtect);
            // A false flag means the state was neither Error nor Completed, the reply carried no
            // error, or the analyser-117 shortcut was taken; the record simply proceeds.
            if (bRetryRequired == false)
            {
                currentRecord.DoAction(RecordState.Response);
                return;
            }

            // Only a non-empty text with state Wait reaches the user. A text with state Response,
            // as for command error 8 or communication error 0, is only logged and the record
            // proceeds.
            if (string.IsNullOrEmpty(strHARTMessage) == false && objRecordState == RecordState.Wait)
            {
                MessageBoxButtons objMessageBoxButton = MessageBoxButtons.AbortRetryIgnore;
                // For these two sequences and for write-protect errors (command errors 2 to 7) the
                // user gets only an OK button, so retry and ignore are not offered.
                if (Helper.CurrentSequenceName.Equals("fixed_Output_value_Write", StringComparison.InvariantCultureIgnoreCase) ||
                    Helper.CurrentSequenceName.Equals("WriteDiagnosisSimulation", StringComparison.InvariantCultureIgnoreCase)
                    || bWriteProtect)
                {
                    objMessageBoxButton = MessageBoxButtons.OK;
                }

                // The user's choice decides the record state: Abort or OK aborts, Ignore continues
                // with Response, Retry repeats the command. Any other result leaves the record
                // without a further DoAction from this method.
                DialogResult result = objDlg.DTGMessageBox(strHARTMessage, objMessageBoxButton, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    0, "Contoso DTM APA592PH HART", "", 0);

                if (result == DialogResult.Abort || result == DialogResult.OK)
                {
                    // Read before AbortSequenceForRecord exits the sequence, so the name tests
                    // below use the sequence that was running when the error arrived.
                    string strSeqName = Helper.CurrentSequenceName;

                    // Aborts the sequence before the record is moved to Wait. For command errors
                    // 16 and unlisted values past the retry limit, ResponseHART has already
                    // aborted once before this box was shown.
                    AbortSequenceForRecord(responseCode, currentRecord.Identifier);
                    currentRecord.DoAction(objRecordState);

                    // After an aborted fixed output write, an extra notice is shown unless the
                    // calibration flag on the always-view object is set.
                    if (strSeqName.Equals("fixed_Output_value_Write", StringComparison.InvariantCultureIgnoreCase) && objAlwaysView.blnStarted4mCal == false)
                    {
                        objDlg.DTGMessageBox(Helper.AlwaysView.LoadResString("DTM_SIMCAL_MESSAGE"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1,
                        0, Helper.AlwaysView.LoadResString("DTM_SIMULATION"), "", 0);
                    }
                    // An aborted download starts the matching upload sequence so the device values
                    // are read back; each download name maps to one upload identifier, and nothing
                    // starts if that sequence is not found.
                    if (strSeqName.Equals("Download", StringComparison.InvariantCultureIgnoreCase) || strSeqName.Equals("Download_ManualTempSetPt", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqUpload = sequenceManager.GetSequenceByIdentifier("UPLOAD");
                        if (seqUpload != null)
                        {
                            seqUpload.Start();
                        }
                    }
                    else if (strSeqName.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase) || strSeqName.Equals("EasySetup_Download_WithManualTemp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqUpload = sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                        if (seqUpload != null)
                        {
                            seqUpload.Start();
                        }
                    }
                    else if (strSeqName.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqUpload = sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                        if (seqUpload != null)
                        {
                            seqUpload.Start();
                        }
                    }
                    else if (strSeqName.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase) ||
                        strSeqName.Equals("Parameterize_DownLoad_WithManualTemp", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqUpload = sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                        if (seqUpload != null)
                        {
                            seqUpload.Start();
                        }
                    }
                }
                else if (result == DialogResult.Ignore)
                {
                    // Ignore discards the error and lets the record continue as if the reply were
                    // good.
                    currentRecord.DoAction(RecordState.Response);
                }
                else if (result == DialogResult.Retry)
                {
                    // Retry sends the same command again without changing the shared retry
                    // counter.
                    currentRecord.DoAction(RecordState.Retry);
                }
            }
            else
            {
                // No dialog is shown in this branch: Response and Retry are applied as decoded,
                // and any other state, such as Wait with an empty text (command error 1, or error
                // 32 past the retry limit), ends as Response.
                if (objRecordState == RecordState.Response)
                {
                    currentRecord.DoAction(RecordState.Response);
                    return;
                }
                else if (objRecordState == RecordState.Retry)
                {
                    currentRecord.DoAction(RecordState.Retry);
                    return;
                }
                else
                {
                    currentRecord.DoAction(RecordState.Response);
                    return;
                }
            }
        }
        /// <summary>
        /// Checks the HART response for the command if any command or communication error is thrown.
        /// </summary>
        /// <param name="currentRecord">Record is for which the event was fired</param>
        /// <param name="state">Record state of the above record</param>
        /// <param name="bCheck">TRUE if error exists</param>
        /// <param name="resCodeReader">Response code reader</param>
        /// <returns>returns a string of error messages</returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bCheck
            , ResponseCodesReader resCodeReader, out RecordState rState, ref bool bWriteProtect)
        {
            // responseCode holds element 0 of the record's response array and is printed after the
            // command label; communicationStatus holds element 1 and is printed after the
            // response-code label. Element 2 is only tested for zero.
            int responseCode;
            int communicationStatus;
            string strReturn = string.Empty;
            rState = RecordState.Response;
            bCheck = false;
            // For analyser type 117, record RECORD_NAME_35 is moved to Response without looking at
            // its reply; bCheck stays false, so HandleResponseHART calls DoAction(Response) once
            // more.
            if (Helper.AlwaysView.AnalyserType == 117 && currentRecord.Identifier == RECORD_NAME_35)
            {
                currentRecord.DoAction(RecordState.Response);
                return string.Empty;
            }
            // Only Error and Completed states carry a reply worth decoding; any other state
            // returns an empty text with bCheck false.
            if (state == RecordState.Error || state == RecordState.Completed)
            {
                bCheck = true;
                // The array must have at least three elements, or the indexing below throws and
                // the caller's catch moves the record to Response.
                int[] responsecode = currentRecord.GetRecordResponseCode();
                responseCode = responsecode[0];
                communicationStatus = responsecode[1];
                // Elements 1 and 2 both zero, or element 1 equal to 255, count as no error, and
                // the record proceeds. With element 1 zero and element 2 non-zero, the
                // command-error switch below is entered with case 0.
                if ((responsecode[1] == 0 && responsecode[2] == 0) || communicationStatus == 255)
                {
                    bCheck = false;
                    rState = RecordState.Response;
                    return string.Empty;
                }

                // Values 0 to 127 are command errors decoded by exact value; 128 and above are
                // communication errors decoded from the lower seven bits.
                if (communicationStatus < 128)
                {
                    // Command Error.
                    int intCommError = communicationStatus;
                    // Outcome per value: 0 proceeds at once; 1, 17 and 64 give no text (Wait for
                    // 1, Response for the others); 2 to 7 and 9 to 13 and 65 give text with Wait;
                    // 8 gives text with Response; 16, 32 and unlisted values retry up to three
                    // times.
                    switch (intCommError)
                    {
                        // Element 2 was non-zero here. The record is advanced now and bCheck stays
                        // true, so with the empty text HandleResponseHART moves it to Response
                        // again.
                        case 0:
                            rState = RecordState.Response;
                            currentRecord.DoAction(rState);
                            return string.Empty;
                        // Wait with no text: HandleResponseHART shows no dialog and turns this
                        // into Response.
                        case 1:
                            strReturn = string.Empty;
                            rState = RecordState.Wait;
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Marks the error as write protection, so HandleResponseHART offers
                            // only an OK button and any answer aborts the sequence.
                            bWriteProtect = true;
                            strReturn = strResponseCode + communicationStatus + "\n"
                                + strCommand + responseCode + "\n"
                                + strResponseMessage + resCodeReader.GetDescription(responseCode, communicationStatus);
                            DebugTrace.LogError("Record Manager", "Command:" + responseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) //Added to trace the error in DTM trace
                                                         + " Response code:" + communicationStatus.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.Wait;
                            break;
                        // Same text and Wait state as 2 to 7, but without the write-protect flag,
                        // so the user can choose abort, retry or ignore.
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 65:
                            strReturn = strResponseCode + communicationStatus + "\n"
                                + strCommand + responseCode + "\n"
                                + strResponseMessage + resCodeReader.GetDescription(responseCode, communicationStatus);
                            DebugTrace.LogError("Record Manager", "Command:" + responseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) //Added to trace the error in DTM trace
                                                 + " Response code:" + communicationStatus.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.Wait;
                            break;
                        // Text is built and logged, but the state is Response, so the caller shows
                        // no dialog and the record proceeds.
                        case 8:
                            strReturn = strResponseCode + communicationStatus + "\n"
                                + strCommand + responseCode + "\n"
                                + strResponseMessage + resCodeReader.GetDescription(responseCode, communicationStatus);
                            DebugTrace.LogError("Record Manager", "Command:" + responseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) //Added to trace the error in DTM trace
                                                 + " Response code:" + communicationStatus.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                            rState = RecordState.Response;
                            break;
                        // With the counter at 0, the first three occurrences return Retry (counts
                        // 1, 2, 3); the fourth makes it 4, which exceeds 3, so the counter resets
                        // to 0, the sequence is aborted, the record is set to Wait and the text is
                        // still returned for display.
                        case 16:
                            {
                                strReturn = strResponseCode + communicationStatus + "\n"
                                    + strCommand + responseCode + "\n"
                                    + strResponseMessage + resCodeReader.GetDescription(responseCode, communicationStatus);

                                DebugTrace.LogError("Record Manager", "Command:" + responseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) //Added to trace the error in DTM trace
                                                     + " Response code:" + communicationStatus.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);

                                intRetryCount++;
                                if (intRetryCount <= 3)
                                {
                                    rState = RecordState.Retry;
                                }
                                else
                                {
                                    intRetryCount = 0;
                                    rState = RecordState.Wait;
                                    AbortSequenceForRecord(communicationStatus, currentRecord.Identifier);
                                    currentRecord.DoAction(rState);
                                }
                            }
                            break;
                        // Treated like a good reply: no text and state Response.
                        case 17:
                            strReturn = string.Empty;
                            rState = RecordState.Response;
                            break;
                        // Like 16 but with no text, so past the limit the caller sees Wait with an
                        // empty text, shows no dialog and sets the record to Response after it was
                        // already set to Wait and the sequence aborted.
                        case 32:
                            strReturn = string.Empty;

                            intRetryCount++;
                            if (intRetryCount <= 3)
                            {
                                rState = RecordState.Retry;
                            }
                            else
                            {
                                intRetryCount = 0;
                                rState = RecordState.Wait;
                                AbortSequenceForRecord(communicationStatus, currentRecord.Identifier);
                                currentRecord.DoAction(rState);
                            }
                            break;
                        // Treated like a good reply: no text and state Response.
                        case 64:
                            strReturn = string.Empty;
                            rState = RecordState.Response;
                            break;
                        // Any command error value not listed above is shown, logged and retried
                        // like 16, sharing the same counter and limit of three.
                        default:
                            {
                                strReturn = strResponseCode + communicationStatus + "\n"
                                     + strCommand + responseCode + "\n"
                                     + strResponseMessage + resCodeReader.GetDescription(responseCode, communicationStatus);
                                DebugTrace.LogError("Record Manager", "Command:" + responseCode.ToString(Helper.AlwaysView.CurrentFrameCulture) //Added to trace the error in DTM trace
                                                     + " Response code:" + communicationStatus.ToString(Helper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
                                intRetryCount++;
                                if (intRetryCount <= 3)
                                {
                                    rState = RecordState.Retry;
                                }
                                else
                                {
                                    intRetryCount = 0;
                                    rState = RecordState.Wait;
                                    AbortSequenceForRecord(communicationStatus, currentRecord.Identifier);
                                    currentRecord.DoAction(rState);
                                }
                            }
                            break;

                    }

                }
                else
                {
                    // Communication Error.
                    strReturn = strResponseCode + communicationStatus + "\n"
                        + strCommand + responseCode + "\n"
                        + strCommunicationErr + ","// Communincation Error:
                        + strResponseMessage; //Response Message:

                    // Only the exact single-bit values match. For example 136 & 127 = 8 gives the
                    // checksum text with Wait, while 152 & 127 = 24 sets two bits, falls to
                    // default and clears the text.
                    switch (communicationStatus & 127)
                    {
                        // The prefix text is kept but the state is Response, so the caller shows
                        // no dialog for this value.
                        case 0:
                            strReturn += strErrorNotIdentified;
                            rState = RecordState.Response;
                            break;
                        // Each single-bit value appends its label and sets Wait, which makes
                        // HandleResponseHART show the error box.
                        case 1:
                            strReturn += strUndefined;
                            rState = RecordState.Wait;
                            break;
                        case 2:
                            strReturn += strBufferOverflow;
                            rState = RecordState.Wait;
                            break;
                        case 4:
                            strReturn += strReserved;
                            rState = RecordState.Wait;
                            break;
                        case 8:
                            strReturn += strCheckSumErr;
                            rState = RecordState.Wait;
                            break;
                        case 16:
                            strReturn += strFramingErr;
                            rState = RecordState.Wait;
                            break;
                        case 32:
                            strReturn += strOverrunErr;
                            rState = RecordState.Wait;
                            break;
                        case 64:
                            strReturn += strParityErr;
                            rState = RecordState.Wait;
                            break;
                        // Combined bits discard the prefix already built and return no text with
                        // state Response, so the record proceeds silently.
                        default:
                            strReturn = string.Empty;
                            rState = RecordState.Response;
                            break;
                    }
                }
            }
            // Empty unless an error text was built; whether the caller shows it depends on rState
            // as well.
            return strReturn;
        }

        /// <summary>
        /// Gets the resources string for reader class from .resx file.
        /// </summary>
        private void LoadResourceStrings()
        {
            // Without the always-view object all labels stay null, and error texts then contain
            // only the numbers and descriptions.
            if (Helper.AlwaysView != null)
            {
                strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");


                // Labels for the communication error bits; they must be loaded before ResponseHART
                // can append them.
                strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
    }
}
