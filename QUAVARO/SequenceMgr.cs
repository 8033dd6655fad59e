/*
 * Registers a fixed set of device sequences with a DTGSequenceManager and reacts to their state
 * changes to chain follow-up sequences and update shared view flags. Register must run before
 * state events arrive; every download and write sequence shares
 * queuedownload_SequenceStateChanged, while Parameterize_Upload gets its own handler. The download
 * handler finds the finished sequence through Helper.CurrentSequenceName, not the sender, and the
 * bool fields carry state between successive events. Parameterize download and write protection
 * run as a pair: when the first ends the other is started, and when the second ends
 * Parameterize_Readback is started. An easy-setup download is followed by Parameterize_Upload,
 * whose completion raises OnFDTManagerCallback.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Common class to handle sequence
    /// </summary>
    internal sealed class SequenceMgr
    {

        /// <summary>
        /// Manager supplied by the caller; used to register sequences and to look them up or
        /// unregister them by identifier.
        /// </summary>
        private DTGSequenceManager objSeqMgr;

        /// <summary>
        /// Holds the later of the two parameterize download registrations; objRDEasySetup and
        /// objRDDiagSimulation are likewise overwritten by their second registration, while each
        /// registered sequence keeps its handler.
        /// </summary>
        private DTGSequence objRDParameterize;

        private DTGSequence objRDEasySetup;
        private DTGSequence objRDIdentify;
        private DTGSequence objRDWriteProtection;
        private DTGSequence objRDUploadUserCurve;
        private DTGSequence objRDDownloadUserCurve;
        private DTGSequence objRDParameterizeSimulation;
        /// <summary>
        /// Set by a WRITE_ACTIVE or READ_ACTIVE event of any download-handled sequence and cleared
        /// by the next IDLE, which is acted on only when it is set.
        /// </summary>
        private bool blnWriteActive = false;
        private DTGSequence objRDDiagSimulation;
        private DTGSequence objParameterizeUpload;
        private DTGSequence objConditionalUpload = null;
        /// <summary>
        /// Shared by both upload handlers: set on READ_ACTIVE and consumed by the next IDLE.
        /// </summary>
        private bool blnReadActive = false;
        /// <summary>
        /// True only while Adjust is running, so an IDLE raised during Adjust cannot start a second
        /// Adjust.
        /// </summary>
        private bool blnAdjustActive = false;
        /// <summary>
        /// Marks that Adjust has run, so the next IDLE is the one that finishes the upload.
        /// </summary>
        private bool blnAdjustComplete = false;
        private DTGSequence objParameterizeReadback;
        /// <summary>
        /// Raised when a Parameterize_Upload finishes its adjust step.
        /// </summary>
        public event EventHandler<CustomEventArgs> OnFDTManagerCallback;
        private readonly string strComponentName = "Start Always View - Sequence Manager";
        #region Constructor
        /// <summary>
        /// Calling sequence class contructor
        /// </summary>
        public SequenceMgr(DTGSequenceManager seqMgr)
        {
            objSeqMgr = seqMgr;
            objConditionalUpload = null;
        }
        #endregion Constructor
        #region Methods
        public void Register()
        {
            //BugID:53480
            objRDParameterize = objSeqMgr.RegisterSequence("Parameterize_DownLoad", 0);
            // Each sequence is registered with the argument 0 and subscribed right away, before
            // any of them can be started.
            objRDParameterize.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDParameterize = objSeqMgr.RegisterSequence("Parameterize_DownLoad_WithManualTemp", 0);
            objRDParameterize.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);


            objRDEasySetup = objSeqMgr.RegisterSequence("EasySetup_Download", 0);
            objRDEasySetup.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDEasySetup = objSeqMgr.RegisterSequence("EasySetup_Download_WithManualTemp", 0);
            objRDEasySetup.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDIdentify = objSeqMgr.RegisterSequence("Identify_Download", 0);
            objRDIdentify.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDUploadUserCurve = objSeqMgr.RegisterSequence("UploadUserCurve", 0);
            objRDUploadUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDDownloadUserCurve = objSeqMgr.RegisterSequence("DownloadUserCurve", 0);
            objRDDownloadUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDWriteProtection = objSeqMgr.RegisterSequence("WriteSoftwareWriteProtection_139", 0);
            objRDWriteProtection.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDParameterizeSimulation = objSeqMgr.RegisterSequence("fixed_Output_value_Write", 0);
            objRDParameterizeSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDDiagSimulation = objSeqMgr.RegisterSequence("WriteDiagnosisSimulation", 0);
            objRDDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objRDDiagSimulation = objSeqMgr.RegisterSequence("WriteDiagnosisMasking", 0);
            objRDDiagSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(queuedownload_SequenceStateChanged);

            objParameterizeUpload = objSeqMgr.RegisterSequence("Parameterize_Upload", 0);
            // Parameterize_Upload alone goes to a handler that runs a read-and-adjust cycle
            // instead of chaining further sequences.
            objParameterizeUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objParameterizeUpload_SequenceStateChanged);
        }
        /// <summary>
        /// stores the status information of a starting or an active sequence and raise event
        /// </summary>
        /// <param name="sender">object from where this function is called.</param>
        /// <param name="e">Sequence State Event Arguments values.</param>
        private void queuedownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence objSequence = null;
            try
            {
                switch (e.SeqState)
                {
                    // Either active state arms the handler; the IDLE that follows is taken as
                    // completion.
                    case Sequence.WRITE_ACTIVE:
                    case Sequence.READ_ACTIVE:
                        blnWriteActive = true;
                        break;
                    case Sequence.IDLE:
                        // An IDLE with no active state before it, such as a repeated IDLE, is
                        // ignored.
                        if (!blnWriteActive)
                        {
                            return;
                        }
                        blnWriteActive = false;
                        DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                        // The finished sequence is found by the stored name, which is cleared at
                        // once so the chaining below can set a new one.
                        objSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                        Helper.CurrentSequenceName = String.Empty;
                        if (objSequence == null)
                        {
                            return;
                        }
                        string strSequenceId = objSequence.Identifier;

                        switch (strSequenceId)
                        {
                            //BugID:53480
                            case "EasySetup_Download_WithManualTemp":
                            // After an easy-setup download the manual-temperature flag is cleared
                            // and Parameterize_Upload is started.
                            case "EasySetup_Download":
                                Helper.AlwaysView.AlteredManTempSetPt = false;
                                Helper.AlwaysView.StartSequence("Parameterize_Upload");
                                break;
                            case "Parameterize_DownLoad":
                            case "WriteSoftwareWriteProtection_139":
                            case "Parameterize_DownLoad_WithManualTemp":
                                // A false flag marks the first half of the pair; it is set before
                                // the partner starts, so the partner's completion takes the else
                                // branch.
                                if (Helper.AlwaysView.ParameterizeDownloadFinish == false)
                                {
                                    Helper.AlwaysView.ParameterizeDownloadFinish = true;

                                    String sequenceName;
                                    // Trace: when Parameterize_DownLoad ends first, write
                                    // protection starts, and when that ends the flag is true and
                                    // readback starts. When write protection ends first, the
                                    // manual-temperature download is chosen if AlteredManTempSetPt
                                    // is set.
                                    if (strSequenceId.Equals("WriteSoftwareWriteProtection_139", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        if (Helper.AlwaysView.AlteredManTempSetPt)
                                        {
                                            sequenceName = "Parameterize_DownLoad_WithManualTemp";
                                        }
                                        else
                                        {
                                            sequenceName = "Parameterize_DownLoad";
                                        }
                                    }
                                    else
                                    {
                                        sequenceName = "WriteSoftwareWriteProtection_139";
                                    }
                                    // The name is set before Start so the new sequence's IDLE can
                                    // find it; it is cleared only when Start returns a nonzero
                                    // code, and if the lookup fails result stays 0 and the name
                                    // remains.
                                    Helper.CurrentSequenceName = sequenceName;
                                    DTGSequence dtgSeq = objSeqMgr.GetSequenceByIdentifier(sequenceName);
                                    GeneralCodes result = 0;
                                    if (dtgSeq != null)
                                    {
                                        result = dtgSeq.Start();
                                    }
                                    // CommunicationActive is cleared whether or not the start
                                    // succeeded.
                                    Helper.AlwaysView.CommunicationActive = false;
                                    if (result != 0)
                                    {
                                        Helper.CurrentSequenceName = String.Empty;
                                        DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                                    }
                                }
                                else
                                {
                                    Helper.AlwaysView.StartSequence("Parameterize_Readback");
                                }
                                // UpdateLimits stays set only when the held name is one of the two
                                // parameterize downloads; e.g. after write protection is started,
                                // or after a failed start that emptied the name, it is cleared.
                                if (!Helper.CurrentSequenceName.Equals("Parameterize_DownLoad"))
                                {
                                    if (!Helper.CurrentSequenceName.Equals("Parameterize_DownLoad_WithManualTemp"))
                                    {
                                        Helper.AlwaysView.UpdateLimits = false;
                                    }
                                }
                                // The manual-temperature flag is reset on both branches once it
                                // has been used to pick the next sequence.
                                Helper.AlwaysView.AlteredManTempSetPt = false;
                                break;
                        }
                        // Runs for every IDLE that passed the checks above, including identifiers
                        // not listed in the switch.
                        if (Helper.AlwaysView.CommunicationActive == true)
                        {
                            Helper.AlwaysView.CommunicationActive = false;
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE && objSequence != null)
                {
                    objSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (objSequence != null)
                    {
                        objSequence.DOAction(Sequence.ActionDo);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && objSequence != null)
                {
                    objSequence = objSeqMgr.GetSequenceByIdentifier(Helper.CurrentSequenceName);
                    if (objSequence != null)
                    {
                        objSequence.DOAction(Sequence.ActionDo);
                    }
                }
            }
        }
        /// <summary>
        /// stores the status information of a starting or an active sequence and raise event
        /// </summary>
        /// <param name="sender">object from where this function is called.</param>
        /// <param name="e">Sequence State Event Arguments values.</param>
        private void OnUploadSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActive = true;
                        break;
                    case Sequence.IDLE:
                        // First IDLE after a read: the name is cleared, Adjust runs, and
                        // blnAdjustComplete stays set so a later IDLE finishes the cycle.
                        if (blnReadActive == true && blnAdjustActive == false)
                        {
                            blnReadActive = false;
                            blnAdjustComplete = true;
                            blnAdjustActive = true;
                            DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                            Helper.CurrentSequenceName = String.Empty;
                            objConditionalUpload.Adjust();
                            blnAdjustActive = false;
                        }
                        else if (blnAdjustComplete == true)
                        {
                            // The following IDLE raises the callback only for the
                            // Parameterize_Upload identifier, then unregisters the sequence.
                            blnAdjustComplete = false;
                            if (objConditionalUpload.Identifier == "Parameterize_Upload" && OnFDTManagerCallback != null)
                            {
                                OnFDTManagerCallback(this, new CustomEventArgs());
                            }
                            objSeqMgr.UnRegisterSequence(objConditionalUpload.Identifier);
                        }
                        break;
                }
                // Every non-IDLE state, including READ_ACTIVE, is answered with
                // DOAction(ActionDo); the catch block repeats this so an exception in the switch
                // still sends it.
                if (e.SeqState != Sequence.IDLE && objConditionalUpload != null)
                {
                    objConditionalUpload.DOAction(Sequence.ActionDo);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && objConditionalUpload != null)
                {
                    objConditionalUpload.DOAction(Sequence.ActionDo);
                }
            }
        }
        /// <summary>
        /// Method to update the limits after sequence state changed -BugID:53480
        /// </summary>
        /// <param name="sender">object from where this function is called.</param>
        /// <param name="e">Sequence State Event Arguments values.</param>
        private void objParameterizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActive = true;
                        break;
                    case Sequence.IDLE:
                        if (blnReadActive == true && blnAdjustActive == false)
                        {
                            blnReadActive = false;
                            blnAdjustComplete = true;
                            blnAdjustActive = true;
                            DebugTrace.LogError(strComponentName, "Sequence state ready for:" + Helper.CurrentSequenceName);
                            Helper.CurrentSequenceName = String.Empty;
                            objParameterizeUpload.Adjust();
                            blnAdjustActive = false;
                        }
                        else if (blnAdjustComplete == true)
                        {
                            blnAdjustComplete = false;
                            // The callback goes out only when subscribers exist; the identifier
                            // check always matches for this sequence.
                            if (objParameterizeUpload.Identifier == "Parameterize_Upload" && OnFDTManagerCallback != null)
                            {
                                OnFDTManagerCallback(this, new CustomEventArgs());
                            }
                            // Completion clears UpdateLimits, which the download handler leaves
                            // set only after starting a parameterize download.
                            Helper.AlwaysView.UpdateLimits = false;
                        }
                        break;
                }
                // Non-IDLE states are answered with DOAction(ActionDo), here and again in the
                // catch block, so an exception in the switch still sends it.
                if (e.SeqState != Sequence.IDLE && objParameterizeUpload != null)
                {
                    objParameterizeUpload.DOAction(Sequence.ActionDo);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && objParameterizeUpload != null)
                {
                    objParameterizeUpload.DOAction(Sequence.ActionDo);
                }
            }

        }
        #endregion Methods

    }
}
