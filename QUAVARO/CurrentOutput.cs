/*
 * Writes 0, 4 or 20 to the fixedOutputValue item according to the selected radio button, and can
 * then start a zero or gain trim sequence for the chosen endpoint. The host has to supply the
 * always-view through SetAlwaysView before SetAppletItemManagRef runs, because that method reads
 * the country code from it. SetAppletItemManagRef builds the item store and sequence manager that
 * the radio handlers, the trim button and NotifyChanged all use. ApplyResources translates the
 * captions, registers the live output display and resets the page to standard mode. Each sequence
 * this class starts has a state handler that sends END on non-idle states and unregisters the
 * sequence on the IDLE that follows a WRITE_ACTIVE. NotifyChanged forwards device value changes to
 * the matching item or sequence.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    #region Current Output Class

    /// <summary>
    /// Class to initialize control and filling/removing data.
    /// </summary>
    public sealed partial class CurrentOutput : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Private Variables

        /// <summary>
        /// Item store built in SetAppletItemManagRef; a radio handler that runs before then throws
        /// a NullReferenceException here, which the handler catches and logs.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems svItems = null;
        /// <summary>
        /// Taken from the item store in SetAppletItemManagRef; NotifyChanged creates its own dialog
        /// when this is still null while it reports an exception.
        /// </summary>
        private IDlg objDlg = null;
        private DRAVEVIO.DTM500.Library.DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Holds only the most recent download sequence; each DownloadToDevice call replaces it,
        /// and the download state handler ends and unregisters whatever sequence it refers to at
        /// that moment.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence seqDownload = null;
        private DRAVEVIO.DTM500.Library.DTGSVItem addressItem = null;
        private DRAVEVIO.DTM500.Library.DTGSequence seqTrimLoopCurrentGain = null;
        private DRAVEVIO.DTM500.Library.DTGSequence seqTrimLoopCurrentZero = null;
        private IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and rebuilt on every
        /// culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;
        private string strComponentName = "Calibration - Current Output";
        /// <summary>
        /// These flags are set on WRITE_ACTIVE and cleared on the next IDLE, so each sequence is
        /// unregistered once per run rather than on every idle report.
        /// </summary>
        private bool trimLoopCurrZerowriteActive = false;
        private bool trimLoopCurrGainWriteActive = false;
        private bool writeActive = false;
        private DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg = null;
        /// <summary>
        /// Assigned only in SetAppletItemManagRef and passed to Register in ApplyResources, so it
        /// is still null there if ApplyResources runs first.
        /// </summary>
        DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        internal DRAVEVIO.DTM500.Library.IResource objParentResource;

        #endregion Private Variables

        #region Public Constructors

        /// <summary>
        /// Constructor of calibration control
        /// </summary>
        public CurrentOutput()
        {
            InitializeComponent();
            // Set after InitializeComponent, because before that call the display field has not
            // been created.
            this.dtgLblTxtCurrOutput.OutputCurrent = true;
        }

        #endregion Public Constructors

        #region Public Member Functions

        /// <summary>
        /// Set user access for text boxes, Add/Delete/Edit and RTU tables
        /// depending on user access
        /// </summary>
        /// <param name="bVal">to enable/disable text boxes</param>
        public void ApplyUserAccess(bool bVal)
        {
            // A disabled group box also disables its children in WinForms, so txtMeasCurrent
            // follows grpBalancePoints. Passing true enables the trim button and the upper
            // measured-current field whatever mode is selected.
            this.dtgLblTxtCurrOutput.Enabled = bVal;
            this.rbtStandardMode.Enabled = bVal;
            this.rbtAdjustment4mA.Enabled = bVal;
            this.rbtAdjustment20mA.Enabled = bVal;
            this.dtgLblTxtMeasuredCurr.Enabled = bVal;
            this.btnTrim.Enabled = bVal;
            this.grpMeasuredCurrent.Enabled = bVal;
            this.grpBalancePoints.Enabled = bVal;
        }

        /// <summary>
        /// Set Resources for the labels on the controls. And initializes
        /// few values based on system settings.
        /// </summary>
        /// <param name="objAlwaysView">reference to alwaysview</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Nothing is translated or registered when no always-view is passed. This parameter
            // hides the field of the same name, so the argument is used here and not the reference
            // given through SetAlwaysView.
            if (objAlwaysView != null)
            {
                // Each caption still holds the resource key set by the designer, for example
                // "DTM_BALANCEPOINTS", and is replaced with the text looked up for that key.
                this.grpBalancePoints.Text = objAlwaysView.LoadResString(grpBalancePoints.Text);
                this.rbtStandardMode.Text = objAlwaysView.LoadResString(rbtStandardMode.Text);
                this.rbtAdjustment4mA.Text = objAlwaysView.LoadResString(rbtAdjustment4mA.Text);
                this.rbtAdjustment20mA.Text = objAlwaysView.LoadResString(rbtAdjustment20mA.Text);
                this.btnTrim.Text = objAlwaysView.LoadResString(btnTrim.Text);
                this.grpMeasuredCurrent.Text = objAlwaysView.LoadResString(grpMeasuredCurrent.Text);
                this.dtgLblTxtMeasuredCurr.Text = objAlwaysView.LoadResString(dtgLblTxtMeasuredCurr.Text);

                // The output display registers itself with the applet item manager and parent
                // resource. Its item name, unit and cycle-time values are set just before Register
                // so that registration uses them.
                objRegUnReg = (IRegUnregister)dtgLblTxtCurrOutput;
                dtgLblTxtCurrOutput.ObjectNameText = "actualOutputValue";
                dtgLblTxtCurrOutput.ObjectNameUnit = "mA";
                dtgLblTxtCurrOutput.CycleTimeText = 3;
                dtgLblTxtCurrOutput.CycleTimeUnit = 0;
                objRegUnReg.Register(objAppManager, objParentResource);

                // Runs last, after registration, so that the page starts in standard mode.
                ArrangeControls();

            }
        }

        /// <summary>
        /// sets all the controls on pageload
        /// </summary>
        private void ArrangeControls()
        {
            // If another mode was selected, checking standard mode raises its CheckedChanged
            // handler, which writes 0 and starts a download. If it is already checked, WinForms
            // raises no event and nothing is written.
            this.rbtStandardMode.Checked = true;
            this.txtMeasCurrent.Enabled = false;
            this.dtgLblTxtMeasuredCurr.Enabled = false;
            this.btnTrim.Enabled = false;
        }

        /// <summary>
        /// Register for the culture changed event
        /// </summary>
        private void RegisterEvent()
        {
            // Called once from SetAppletItemManagRef; each further call would attach another
            // handler to the same event.
            this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Downloads to device
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes DownloadToDevice(string sequence)
        {
            // Starts as FAILURE, so a null or empty sequence name returns FAILURE without touching
            // the sequence manager.
            GeneralCodes DTGReturn = GeneralCodes.FAILURE;

            if (!string.IsNullOrEmpty(sequence))
            {
                // Each call registers a new sequence and subscribes
                // objDownload_OnSequenceStateChanged to it. That handler unregisters the sequence
                // on the IDLE that follows its WRITE_ACTIVE.
                seqDownload = sequenceManager.RegisterSequence(sequence, 0);
                if (seqDownload == null)
                {
                    // A failed registration returns FAILURE without showing any dialog.
                    return (DTGReturn);
                }
                else
                {
                    seqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownload_OnSequenceStateChanged);
                }

                DTGReturn = seqDownload.Force();
                if (DTGReturn != GeneralCodes.SUCCESS)
                {
                    // Two specific failure codes are shown as warnings, each with its own message;
                    // any other failure is shown as an error. The radio handlers ignore the
                    // returned code.
                    if ((Int32)DTGReturn == -2142633982)
                    {

                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WARNING, "There is no change in the values, Sequence is no needed!");
                    }
                    else if ((Int32)DTGReturn == -2142633983)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.WARNING, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR, "Error in Starting Sequence");
                    }
                }
            }
            return (DTGReturn);
        }

        #endregion Public Member Functions

        #region IView Interface

        /// <summary>
        /// Destroy, Hide and Show do no work and report success every time.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            return (ViewResult.VIEW_SUCCESS);
        }

        ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return (ViewResult.VIEW_SUCCESS);
        }

        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {
                // Notifications with state value 0 or 16 are acknowledged without the item being
                // read.
                if ((lStateInfo == 0) || (lStateInfo == 16))
                {
                    return ViewResult.VIEW_SUCCESS;
                }

                // Notifications that arrive before SetAppletItemManagRef has built the item store,
                // or that carry an unknown handle, are acknowledged as successes and dropped.
                if (null == svItems)
                {
                    return ViewResult.VIEW_SUCCESS;
                }

                DTGSVItem notifyItem = svItems.GetItemByHandle(lAppletItemHandle);
                if (notifyItem == null)
                {
                    return ViewResult.VIEW_SUCCESS;
                }

                // The current value is read once and then passed on together with the state and
                // the shadow flag.
                Object objValue = svItems.GetItemCurrentValue(notifyItem);

                int ItemHandle = notifyItem.ItemHandle;

                string strItemName = notifyItem.ItemName;
                switch (notifyItem.ItemType)
                {
                    case DTGSVItemType.DTG_FDT_ITEM:
                        {
                            if (notifyItem != null)
                            {
                                notifyItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;

                    case DTGSVItemType.DTG_DD_ITEM:
                        {
                            // DD items go to the registered sequence whose identifier equals the
                            // item name; if no sequence matches, the notification is dropped.
                            DRAVEVIO.DTM500.Library.DTGSequence DTGSequenceItem = sequenceManager.GetSequenceByIdentifier(notifyItem.ItemName);
                            if (DTGSequenceItem != null)
                            {
                                DTGSequenceItem.RaiseEvent(notifyItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }//switch ends
                return ViewResult.VIEW_SUCCESS;
            }
            catch (NullReferenceException ex)
            {
                // The dialog can be null when this runs before SetAppletItemManagRef, so a new one
                // is created just to show the stack trace. This is the only path that returns
                // VIEW_FAILURE.
                if (objDlg == null)
                {
                    objDlg = new DRAVEVIO.DTM500.Library.Dlg();
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.STACK_TRACE,
                                               ex.Message + ex.StackTrace);

                return ViewResult.VIEW_FAILURE;
            }
            catch (Exception)
            {
                // Any other exception is discarded and reported to the host as success.
                return ViewResult.VIEW_SUCCESS;
            }
        }

        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Only a failed RegisterFDTItems call returns this FAILURE. The later registrations
            // only log their failures, and the method still returns success.
            ViewResult eViewResult = ViewResult.VIEW_FAILURE;
            // Reads the field set through SetAlwaysView, so that setter has to run first or this
            // line throws.
            objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
            svItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            // The sequence manager shares this item store, so every sequence registered later
            // resolves its items through it.
            sequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(this.svItems);
            objDlg = svItems.Dialog;
            this.objAppManager = clsAppletItemManager;
            if (!svItems.RegisterFDTItems())
            {
                return (eViewResult);
            }

            // These items are registered here so that the radio handlers can later write
            // fixedOutputValue and its CurrentLimitMin companion by name.
            DTGSVItem tempItem = svItems.Register(DataTypeId.BASE_DOUBLE, "&&private&&CurrentSource", false, DTGSVItemType.DTG_FDT_ITEM);
            if (tempItem == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item current source");
            }

            tempItem = svItems.Register(DataTypeId.BASE_INT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTG_FDT_ITEM);
            if (tempItem == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }

            tempItem = svItems.Register(DataTypeId.BASE_FLOAT, "fixedOutputValue", false, DTGSVItemType.DTG_FDT_ITEM);

            if (tempItem == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
            }

            tempItem = svItems.Register(DataTypeId.BASE_FLOAT, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.DTG_FDT_ITEM);

            if (tempItem == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
            }

            addressItem = svItems.Register(DataTypeId.BASE_INT, "&&private_PM&&Address", false, DTGSVItemType.DTG_FDT_ITEM);
            if (addressItem == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item address");
            }

            // The culture handler is attached on the UI thread. When this method is called from
            // another thread, BeginInvoke only queues the call, so the subscription can happen
            // after the method has returned.
            if (this.InvokeRequired)
            {
                MethodInvoker invoker = new MethodInvoker(() =>
                {
                    RegisterEvent();
                });
                this.BeginInvoke(invoker);
            }
            else
            {
                RegisterEvent();
            }
            return (ViewResult.VIEW_SUCCESS);
        }

        ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
	        return (ViewResult.VIEW_SUCCESS);
        }

        #endregion IView Interface

        #region Getter Functions

        /// <summary>
        /// Set reference of alwaysview
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef, which reads the country code from it,
                // and before RegisterEvent subscribes to its culture event.
                objAlwaysView = value;
            }
        }
        
        /// <summary>
        /// Set reference of parent resource
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource SetParent
        {
            set
            {
                // Passed to the output display's Register call in ApplyResources.
                objParentResource = value;
            }
        }

        #endregion Getter Functions

        #region Event Handlers

        /// <summary>
        /// Handles onculturechanged event. Changes the CultureInfo
        /// </summary>
        /// <param name="sender">Object raising the event</param>
        /// <param name="ca">Event arguments</param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only the stored culture is replaced; no caption is reloaded here.
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// To get control EventHandler  rbtStandardMode_CheckedChanged
        /// </summary>
        /// <param name="sender">reference to the class</param>
        /// <param name="e">Event details</param>
        private void rbtStandardMode_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires for the button being cleared as well as for the one being
                // checked; this test stops the cleared button from writing anything.
                if (this.rbtStandardMode.Checked == true)
                {
                    // Standard mode disables both measured-current fields and the trim button. It
                    // then writes 0 to both items and starts the same download sequence that the
                    // other modes use.
                    this.txtMeasCurrent.Enabled = false;
                    this.dtgLblTxtMeasuredCurr.Enabled = false;
                    this.btnTrim.Enabled = false;
                    this.objAlwaysView.blnStarted4mCal = true;
                    svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                    svItems.PutItemValue("fixedOutputValue", 0);
                    DownloadToDevice("fixed_Output_value_Write");
                }
            }
            catch(NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtStandardMode_CheckedChanged :" + ex.Message);
            }
        }        

        /// <summary>
        /// To get control EventHandler  rbtAdjustment4mA_CheckedChanged
        /// </summary>
        /// <param name="sender">reference to the class</param>
        /// <param name="e">Event details</param>
        private void rbtAdjustment4mA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rbtAdjustment4mA.Checked == true)
                {
                    // The lower-endpoint field (txtMeasCurrent, bound to trimDacLowerEndpoint) is
                    // shown and enabled while the upper one is hidden. Both fields sit at the same
                    // location, so only one is visible at a time.
                    this.btnTrim.Enabled = true;
                    this.dtgLblTxtMeasuredCurr.Visible = false;                    
                    this.txtMeasCurrent.Visible = true;
                    this.txtMeasCurrent.Enabled = true;
                    this.dtgLblTxtMeasuredCurr.Enabled = false;
                    this.objAlwaysView.blnStarted4mCal = true;
                    svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                    // Example: selecting 4 mA writes 0 to CurrentLimitMin and 4 to
                    // fixedOutputValue, then starts fixed_Output_value_Write. The 20 mA handler
                    // differs only in writing 20 and in which field it shows.
                    svItems.PutItemValue("fixedOutputValue", 4);
                    DownloadToDevice("fixed_Output_value_Write");
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtAdjustment4mA_CheckedChanged :" + ex.Message);
                
            }
        }

        /// <summary>
        /// To get control EventHandler  rbtAdjustment20mA_CheckedChanged
        /// </summary>
        /// <param name="sender">reference to the class</param>
        /// <param name="e">Event details</param>
        private void rbtAdjustment20mA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rbtAdjustment20mA.Checked == true)
                {
                    // Mirrors the 4 mA handler, but shows the upper-endpoint field bound to
                    // trimDacUpperEndpoint instead.
                    this.btnTrim.Enabled = true;
                    this.dtgLblTxtMeasuredCurr.Visible =true;                    
                    this.txtMeasCurrent.Visible = false;
                    this.txtMeasCurrent.Enabled = false;
                    this.dtgLblTxtMeasuredCurr.Enabled = true;
                    this.objAlwaysView.blnStarted4mCal = true;
                    svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                    svItems.PutItemValue("fixedOutputValue", 20);
                    DownloadToDevice("fixed_Output_value_Write");
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in rbtAdjustment20mA_CheckedChanged :" + ex.Message);
            }
        }

        /// <summary>
        /// Trims the device at 4mA when 4mA radio button is selected
        /// </summary>
        /// <param name="sender">Sequence raising the event</param>
        /// <param name="e">Sequence state details</param>
        private void seqTrimLoopCurrentZero_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Handles every state change of the zero-trim sequence that the trim button starts in
            // 4 mA mode.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE:
                        // The flag is set only on WRITE_ACTIVE, so the sequence is unregistered on an
                        // IDLE that follows a run. An IDLE without a prior WRITE_ACTIVE leaves it
                        // registered.
                        if (trimLoopCurrZerowriteActive == true)
                        {
                            trimLoopCurrZerowriteActive = false;
                            sequenceManager.UnRegisterSequence(seqTrimLoopCurrentZero.Identifier);
                        }
                        break;
                    case Sequence.WRITE_ACTIVE:
                        this.trimLoopCurrZerowriteActive = true;
                        break;
                }

                // Every non-IDLE state, including WRITE_ACTIVE, asks the sequence to end. The catch
                // block repeats this so the request is still sent when the switch throws.
                if ((e.SeqState != Sequence.IDLE) && (seqTrimLoopCurrentZero != null))
                {
                    seqTrimLoopCurrentZero.DOAction(DTGSeqAction.END);
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.IDLE) && (seqTrimLoopCurrentZero != null))
                {
                    seqTrimLoopCurrentZero.DOAction(DTGSeqAction.END);
                }
            }
        }

        /// <summary>
        /// Trims the device at 20mA when 20mA radio button is selected
        /// </summary>
        /// <param name="sender">Sequence raising the event</param>
        /// <param name="e">Sequence state details</param>
        private void trimLoopCurrGain_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Same state handling as the zero-trim handler, applied to the gain sequence and its
            // own write flag.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE:
                        // Same WRITE_ACTIVE-then-IDLE rule as the 4 mA trim: the gain sequence is
                        // unregistered only after it has run.
                        if (trimLoopCurrGainWriteActive == true)
                        {
                            trimLoopCurrGainWriteActive = false;
                            sequenceManager.UnRegisterSequence(seqTrimLoopCurrentGain.Identifier);
                        }
                        break;
                    case Sequence.WRITE_ACTIVE:
                        this.trimLoopCurrGainWriteActive = true;
                        break;
                }

                if ((e.SeqState != Sequence.IDLE) && (seqTrimLoopCurrentGain != null))
                {
                    seqTrimLoopCurrentGain.DOAction(DTGSeqAction.END);
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.IDLE) && (seqTrimLoopCurrentGain != null))
                {
                    seqTrimLoopCurrentGain.DOAction(DTGSeqAction.END);
                }
            }
        }

        /// <summary>
        /// Used to Download data to device
        /// </summary>
        /// <param name="sender">Sequence raising the event</param>
        /// <param name="e">Sequence state details</param>
        private void objDownload_OnSequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        this.writeActive = true;
                        // WRITE_ACTIVE returns immediately, so unlike the trim handlers no END action is
                        // sent for that state.
                        return;
                    
                    case Sequence.IDLE:
                        // The download is unregistered only when a WRITE_ACTIVE state was seen before
                        // this IDLE.
                        if (writeActive == true)
                        {
                            writeActive = false; 
                            sequenceManager.UnRegisterSequence(seqDownload.Identifier);
                        }
                        break;

                }
                // Non-IDLE states other than WRITE_ACTIVE ask the download to end, also when the switch
                // throws.
                if ((e.SeqState != Sequence.IDLE) && (seqDownload != null))
                {
                    seqDownload.DOAction(DTGSeqAction.END);
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.IDLE) && (seqDownload != null))
                {
                    seqDownload.DOAction(DTGSeqAction.END);
                }
            }
        
        }



        /// <summary>
        /// To get control EventHandler btnAdjust_Click based on the
        /// radion button selection 4mA or 20mA the respective sequence is called
        /// </summary>
        /// <param name="sender">reference to the class</param>
        /// <param name="e">Event details</param>
        private void btnAdjust2_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click starts one trim at most: 4 mA starts TrimLoopCurrentZero, 20 mA
                // starts TrimLoopCurrentGain, and standard mode starts nothing.
                if (this.rbtAdjustment4mA.Checked == true)
                {
                    // A new sequence is registered on every click and stored in the field that the
                    // state handler later uses to end and unregister it. If registration returns
                    // null, the next line throws and the catch logs the exception.
                    seqTrimLoopCurrentZero = sequenceManager.RegisterSequence("TrimLoopCurrentZero", 0);
                    seqTrimLoopCurrentZero.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(
                   seqTrimLoopCurrentZero_SequenceStateChanged);

                    // A failure to start is only written to the debug log and shows no dialog,
                    // unlike a failure in DownloadToDevice.
                    if (GeneralCodes.SUCCESS != seqTrimLoopCurrentZero.Force())
                    {
                        DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqTrimLoopCurrentZero.Identifier);
                    }
                }
                else if (this.rbtAdjustment20mA.Checked == true)
                {
                    seqTrimLoopCurrentGain = sequenceManager.RegisterSequence("TrimLoopCurrentGain", 0);
                    seqTrimLoopCurrentGain.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(
                        trimLoopCurrGain_OnSequenceStateChanged);

                    if (GeneralCodes.SUCCESS != seqTrimLoopCurrentGain.Force())
                    {
                        DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqTrimLoopCurrentGain.Identifier);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjust_Click :" + ex.Message);
            }
        }

        #endregion Event Handlers
    }

    #endregion Current Output Class
}
