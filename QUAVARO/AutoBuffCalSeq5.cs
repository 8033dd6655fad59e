/*
 * Drives one step of an automatic buffer calibration as a Windows Forms view over device items and
 * sequences. ApplyResources hides the view, writes 6 to calibrationStatus and starts a chain:
 * WriteCalModeStatus, then ReadCalModeStatus, then WriteCalModeStatus again, then
 * ReadCalProgressAndError. After that chain it watches calibrationProgressTimer and
 * calibrationStatus and shows itself. NotifyChanged fills the progress bar while calibrationStatus
 * reads 6. When the status reads anything else, the watches end, and a final ReadCalModeStatus
 * picks which next view OnShowGUI requests. Each sequence is registered, given a state handler and
 * forced; the handler acts on the IDLE that follows its active state, unregisters the sequence,
 * and asks for Recover on every other state. SetAlwaysView must run before SetAppletItemManagRef,
 * which must run before ApplyResources.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    public sealed class AutoBuffCalSeq5 : UserControl, IView
    {
        #region "Declarations and Constructor"
        /// <summary>
        /// Source tag passed with every DebugTrace entry and error dialog raised by this view.
        /// </summary>
        private string strComponentName = "Calibration - OnePt Man Cal - 2";

        /// <summary>
        /// Raised with the key of the next view to show: "AutoBuffSeq6", "AutoBuffSeq75" or
        /// "DTM_PERFORM_AUTO_BUFF_CAL". Every raise is skipped when nothing is subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Supplies the country code and the culture-change event. SetAppletItemManagRef
        /// dereferences it, so SetAlwaysView has to be called first.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog used by ExecuteSequence and the NullReferenceException handlers; those handlers
        /// fetch it themselves if it is still null.
        /// </summary>
        private IDlg objDlg = null;
        /// <summary>
        /// Item store created in SetAppletItemManagRef. Every read, write and registration of a
        /// device item goes through it, and NotifyChanged returns vr_Error while it is null.
        /// </summary>
        private DTGSVItems objDtgItems;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Built on the item store; registers and unregisters sequences by identifier and routes
        /// user items to them in NotifyChanged.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Sequence run by ExecuteSequence: first the initial WriteCalModeStatus, then the
        /// ReadCalModeStatus that replaces it.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Final ReadCalModeStatus run, started from NotifyChanged when the status leaves 6, or by
        /// the Continue button.
        /// </summary>
        private DTGSequence seqReadCalMdStatus;
        /// <summary>
        /// Second WriteCalModeStatus of the load chain, or the write started by Abort.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Open from the IDLE of ReadCalProgressAndError until calibrationStatus leaves 6 or Abort
        /// is pressed; NotifyChanged ignores calibrationStatus while it is false.
        /// </summary>
        private bool blnReadCalProgress = false;
        /// <summary>
        /// Set once calibrationStatus has been seen at 6. Until then NotifyChanged does not copy
        /// calibrationProgressTimer into the progress bar.
        /// </summary>
        private bool blnCalStatusWrite = false;
        /// <summary>
        /// Set by the read branch of seqCurrSequence_SequenceStateChanged. When the next write
        /// reaches IDLE with this set, the chain continues to ReadCalProgress; otherwise it raises
        /// DTM_PERFORM_AUTO_BUFF_CAL.
        /// </summary>
        private bool blnValue = false;
        /// <summary>
        /// ReadCalProgressAndError run that leads to the progress and status watches.
        /// </summary>
        private DTGSequence seqCurrReadCalProgSequence;
        /// <summary>
        /// Number format for every Convert call on item values; replaced when the culture changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Holder through which the two live labels are registered and unregistered via
        /// IRegUnregister; reassigned before each use.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Passed to the labels' Register calls in ApplyResources.
        /// </summary>
        internal IResource objParentResource = null;
        /// <summary>
        /// Applet item manager kept from SetAppletItemManagRef for the label registrations in
        /// ApplyResources.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Makes the cyclic items register only once per ReadCalProgressAndError run, even if the
        /// handler sees IDLE again.
        /// </summary>
        private bool blnTestVar;
        /// <summary>
        /// The bCurr...Active flags pair a start state with the following IDLE, so an IDLE
        /// that arrives without its start state is ignored.
        /// </summary>
        private bool bCurrWriteStateActive;
        private bool bCurrReadCalProgStateActive;
        /// <summary>
        /// Same start/IDLE pairing as the flags above, for the seqReadCalMdStatus handler.
        /// </summary>
        private bool bReadActive = false;
        private bool bCurrStateActive;
        /// <summary>
        /// Marks that seqCurrSequence is in its ReadCalModeStatus run. IDLE then starts the second
        /// write instead of the read.
        /// </summary>
        private bool bReadSequence = false;
        /// <summary>
        /// Marks that seqCurrSequence is in its first WriteCalModeStatus run. IDLE then starts
        /// ReadCalModeStatus.
        /// </summary>
        private bool bWriteSequence = false;

        /// <summary>
        /// Only builds the controls. Items and sequences exist after SetAppletItemManagRef.
        /// </summary>
        public AutoBuffCalSeq5()
        {
            InitializeComponent();
        }

        private void RegisterEvent()
        {
            // Each call adds another subscription; it is reached once per SetAppletItemManagRef.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Later conversions in NotifyChanged, ApplyResources and PerformOP use the new
            // country's number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #endregion
        /// <summary>
        /// Fucntion provides an interface to set the parent resource
        /// </summary>
        internal IResource SetParent
        {
            // Write-only; the value is read by ApplyResources when it registers the live labels.
            set { objParentResource = value; }
        }

        /// <summary>
        /// Function to Tigger the destroy events
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // Skipped when SetAppletItemManagRef never ran, since the store is created there.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose(); //dispose of the DTGItems object - it holds references to itself you see...
            }
            return ViewResult.vr_Ok;
        }

        /// <summary>
        /// Function to Tigger the Hide events
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            // Nothing to do on hide; the sequences keep running.
            return ViewResult.vr_Ok;
        }

        /// <summary>
        /// Function to notify Views that a Database item has changed
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Receives every watched item change. It drops entries flagged with an error, looks
            // the handle up in this view's store, and dispatches on the item name. The progress
            // timer drives the bar, the status decides when calibration monitoring ends, and
            // user-type items are passed to the sequence with the same identifier.
            DTGSVItem objDTGSVItem = null;
            object objValue;
            try
            {
                // ignore any watch entries that are in error state
                if ((lStateInfo & DTGConstants.DTG_WATCHERROE) != 0)
                    return ViewResult.vr_Ok;

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.vr_Error;
                }

                // A handle that is not in this view's store is not an error; it is acknowledged
                // and ignored.
                objDTGSVItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null)
                    return ViewResult.vr_Ok;

                // Read once for all cases; only the default branch passes it on.
                objValue = objDtgItems.GetItemCurrentValue(objDTGSVItem);
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState eStat = new ConnectState();
                        eStat = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    case "calibrationProgressTimer":
                        // Bar updates wait until the status has been seen at 6, so timer values
                        // that arrive first are dropped.
                        if (blnCalStatusWrite == false) 
                            break;
                        // A value outside the bar's range (0 to 100, never changed here) makes the
                        // setter throw, which the general catch turns into vr_Ok without updating.
                        prbSettlingSampling.Value = Convert.ToInt16(objDtgItems.GetItemCurrentValue("calibrationProgressTimer", true), objCurrentCultureInfo.NumberFormat);
                        break;

                    case "calibrationStatus":
                        if (blnReadCalProgress == false) 
                            break;
                        var calibrationStatus = Convert.ToInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
                        // For example, a reported 6 only opens the timer gate, while 7, 11 or 0
                        // end monitoring. Any value other than 6, the value PerformLoadOperation
                        // writes before starting, ends it.
                        if (calibrationStatus != 6 )  
                        {
                            // Off the UI thread the reset is posted with BeginInvoke and runs
                            // later; on it, it runs inline.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker v = delegate { UpdateProgressBar(); };
                                BeginInvoke(v); 
                            }
                            else
                                UpdateProgressBar();

                            // Both watches are removed and both gates closed before the read
                            // starts. Notifications already in flight then fall through the gate
                            // checks instead of starting a second read.
                            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationStatus"));
                            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationProgressTimer"));
                            blnReadCalProgress = false;
                            blnCalStatusWrite = false;
                            // The live primary value and temperature labels stop updating once
                            // calibration monitoring ends.
                            objRegUnReg = dtgLblPrimaryVal;
                            objRegUnReg.UnRegister();
                            objRegUnReg = dtgLblBuffTemp;
                            objRegUnReg.UnRegister();

                            // The final mode read decides the next view in PerformOP.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker m = delegate { ReadCalModeStatus(); };
                                BeginInvoke(m);
                            }
                            else
                                ReadCalModeStatus();
                        }
                        else
                            blnCalStatusWrite = true;
                        break;

                    default:
                        // Only user-type items are forwarded. Other items, and user items with no
                        // matching sequence, are acknowledged without action.
                        if (objDTGSVItem.ItemType == DTGSVItemType.dsi_USER) 
                        {
                            DTGSequence objSeq = sequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                            if (objSeq != null)
                                objSeq.RaiseEvent(objDTGSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return ViewResult.vr_Ok;
            }
            catch (NullReferenceException ex)
            {
                // Null dereferences are shown to the user with the stack trace and reported as
                // vr_Error.
                if (ReferenceEquals(objDlg, null)) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.AsCriticalSeriousErrorWarning, ex.Message + ex.StackTrace);
                return ViewResult.vr_Error;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and reported as vr_Ok.
                return ViewResult.vr_Ok;
            }
        }

        /// <summary>
        /// Empties and disables the bar; Update repaints it at once rather than on the next paint
        /// cycle.
        /// </summary>
        private void UpdateProgressBar()
        {

            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            this.Update();
        }
        /// <summary>
        /// Same steps as the Continue button. The handler's IDLE branch calls PerformOP, which
        /// requests the next view.
        /// </summary>
        private void ReadCalModeStatus()
        {
            //Register - ReadCalModeStatus sequence
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus", 0);
            //Attach the event handler
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            //Start the Sequence -- call the sequence
            if (seqReadCalMdStatus.Force() != GeneralCodes.gcOk)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Function to Set references to IAppletItems and Handle
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds the per-view state every other method depends on: culture, item store,
            // sequence manager and dialog. It registers the private items and subscribes to
            // culture changes.
            try
            {
                // Dereferences objAlwaysView. If SetAlwaysView was not called, the
                // NullReferenceException is caught below and the view reports vr_Error.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                // Only the Connect and CommunicationActive registrations affect the result.
                // Failures of the other three are logged and still return vr_Ok.
                bool blnRet = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                if (objDtgItems.Register(DataTypeId.dtINT16, "&&private&&Connect", false, DTGSVItemType.dsi_NULL) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    blnRet = false;
                }

                // DTGItems returns the same store created above, so these registrations land in
                // objDtgItems.
                if (DTGItems.Register(DataTypeId.dtBOOL, "&&private&&CommunicationActive", false, DTGSVItemType.dsi_NULL) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    blnRet = false;
                }
                if (DTGItems.Register(DataTypeId.dtINT16, "&&private&&UserLevel", false, DTGSVItemType.dsi_NULL) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.dtBOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.dsi_NULL) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DataTypeId.dtINT16, "bufferType", false, DTGSVItemType.dsi_NULL) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // The subscription is posted to the UI thread when called from another thread, so
                // it may take effect after this method returns.
                if (this.InvokeRequired)
                {
                    MethodInvoker e = delegate { RegisterEvent(); };
                    BeginInvoke(e);
                }
                else
                    RegisterEvent();
                if (blnRet == true) return ViewResult.vr_Ok;
                return ViewResult.vr_Error;
            }
            catch (NullReferenceException e)
            {
                if (ReferenceEquals(objDlg, null)) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.AsCriticalSeriousErrorWarning, e.Message + e.StackTrace);
                return ViewResult.vr_Error;
            }

        }

        /// <summary>
        /// Function to Tigger the Show events
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            // Nothing to do on show; the flow is started from ApplyResources.
            return ViewResult.vr_Ok;
        }

        /// <summary>
        /// Function to provide an interface to Set the IAlwaysView
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef, which reads the country code through
                // it.
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// Function to Get the DTGSVItems
        /// </summary>
        /// <returns></returns>
        internal DTGSVItems DTGItems
        {
            get
            {
                // Exposes the store created in SetAppletItemManagRef; null before that.
                return objDtgItems;
            }
        }

        /// <summary>
        /// Function that applies the resource to controls on a form
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Translates the captions and starts the calibration chain. With a null argument
            // nothing happens, including the start of the chain. The parameter hides the field of
            // the same name.
            if (!ReferenceEquals(objAlwaysView, null))
            {
                // Each control's current text is a resource key set in InitializeComponent and is
                // replaced by its translation.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                this.lblProgressMsg.Text = objAlwaysView.LoadResString(this.lblProgressMsg.Text);
                this.dtgLblPrimaryVal.Text = objAlwaysView.LoadResString(this.dtgLblPrimaryVal.Text);
                this.dtgLblBuffTemp.Text = objAlwaysView.LoadResString(this.dtgLblBuffTemp.Text);
                this.dtgLblBuffVal2.Text = objAlwaysView.LoadResString(this.dtgLblBuffVal2.Text);
                this.dtgLblCalBuff2.Text = objAlwaysView.LoadResString(this.dtgLblCalBuff2.Text);

                // Closes both NotifyChanged gates and disables Continue, so a reused view does not
                // react to stale progress.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                btnContinue.Enabled = false;

                // When posted, PerformLoadOperation runs after the rest of this method, so the
                // labels are already registered by then.
                if (this.InvokeRequired)
                {
                    MethodInvoker v = delegate { PerformLoadOperation(); };
                    BeginInvoke(v);
                }
                else
                    PerformLoadOperation();

                // A bufferType of 0 hides the second buffer value label; any other value in byte
                // range shows it.
                byte btBufferType = Convert.ToByte(objDtgItems.GetItemCurrentValue("bufferType"), objCurrentCultureInfo.NumberFormat);
                if (btBufferType == 0) dtgLblBuffVal2.Visible = false;
                else dtgLblBuffVal2.Visible = true;

                // Register to Display the Pressure Values.
                objRegUnReg = dtgLblPrimaryVal;
                // The property values set here override the designer's cycle times (0 for this
                // label) with 1 before registering.
                dtgLblPrimaryVal.ObjectNameText = "primaryValue";
                dtgLblPrimaryVal.ObjectNameUnit = "primaryValueUnit";
                dtgLblPrimaryVal.CycleTimeText = 1;
                dtgLblPrimaryVal.CycleTimeUnit = 1;
                // Uses the applet manager and parent resource from SetAppletItemManagRef and
                // SetParent.
                objRegUnReg.Register(objAppManager, this.objParentResource);

                //Nominal value instead of nominal Pressure
                objRegUnReg = dtgLblBuffTemp;
                // The designer binds the unit to dispTemperatureUnit; here it is rebound to
                // temperatureUnit with cycle times of 1.
                dtgLblBuffTemp.ObjectNameText = "temperature";
                dtgLblBuffTemp.ObjectNameUnit = "temperatureUnit";
                dtgLblBuffTemp.CycleTimeText = 1;
                dtgLblBuffTemp.CycleTimeUnit = 1;
                objRegUnReg.Register(objAppManager, this.objParentResource);
            }
        }

        /// <summary>
        /// Abort: stops the live labels and any progress watches, writes 0 to calibrationMode and
        /// calibrationStatus, and runs WriteCalModeStatus.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblPrimaryVal;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblBuffTemp;
            objRegUnReg.UnRegister();
            // The watches exist only after ReadCalProgressAndError has finished, so they are
            // removed only when that gate is open.
            if (blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationStatus"));
                objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationProgressTimer"));
            }
            // Each item is registered only for the write and unregistered again, the same one-shot
            // pattern used in PerformOP and PerformLoadOperation.
            objDtgItems.Register(DataTypeId.dtINT16, "calibrationMode", false, DTGSVItemType.dsi_NULL);
            objDtgItems.Register(DataTypeId.dtINT16, "calibrationStatus", false, DTGSVItemType.dsi_NULL);
            objDtgItems.PutItemValue("calibrationMode", 0);
            objDtgItems.PutItemValue("calibrationStatus", 0);
            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationStatus"));
            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationMode"));

            // When blnValue is false, the IDLE of this write raises DTM_PERFORM_AUTO_BUFF_CAL
            // instead of moving on to ReadCalProgress.
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate { ExecuteWriteSequence("WriteCalModeStatus"); };
                BeginInvoke(m);
            }
            else
                ExecuteWriteSequence("WriteCalModeStatus");
        }

        /// <summary>
        /// Returns gcError for an empty name or a failed registration, and otherwise Force's code.
        /// A failed start is only logged, unlike ExecuteSequence, which shows a dialog.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes objGenCode = GeneralCodes.gcError;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Register the DD Sequence
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null) // If it is null return errror
                    return objGenCode;

                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                //Start the Sequence
                objGenCode = seqCurrWriteSequence.Force();
                if (objGenCode != GeneralCodes.gcOk)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return objGenCode;
        }

        /// <summary>
        /// Handles WriteCalModeStatus runs from the load chain and from Abort. blnValue decides
        /// whether IDLE continues the chain or hands control to another view.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                Sequence eState = e.SeqState; // In case of any faults it will raise to catch using of this variable

                switch (eState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrWriteStateActive = true;
                        break;

                    case Sequence.IDLE: // 0             
                        // An IDLE seen before WRITE_ACTIVE, such as the state at registration, is
                        // ignored.
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            // Unregistered before the next step, so the identifier is free when
                            // WriteCalModeStatus is registered again by a later run.
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            // blnValue is cleared before use, so only the write started from the
                            // read branch continues to ReadCalProgress.
                            if (blnValue == true)
                            {
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker s = delegate { ReadCalProgress(); };
                                    BeginInvoke(s);
                                }
                                else
                                    ReadCalProgress();
                            }
                            else
                            {
                                // Reached after an Abort write; the view for
                                // DTM_PERFORM_AUTO_BUFF_CAL is requested.
                                if (!ReferenceEquals(OnShowGUI, null))
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker o = delegate { OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false)); };
                                        BeginInvoke(o);
                                    }
                                    else
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                }
                            }
                        }
                        break;

                    case Sequence.Recover:
                        break;
                    case Sequence.ReleaseForce:
                        break;
                    case Sequence.READ_ACTIVE:
                        break;

                }

                //Adjust the Sequence
                if (eState != Sequence.IDLE && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Recover);
            }
            catch (Exception)
            {
                // Even after an exception, a non-IDLE state still gets Recover; an exception
                // during IDLE leaves the sequence as is.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Recover);
            }
        }

        /// <summary>
        /// Fourth step of the load chain, reached from the write handler's IDLE.
        /// </summary>
        private void ReadCalProgress()
        {
            ExecuteReadCalProgSequence("ReadCalProgressAndError");
        }

        /// <summary>
        /// Same pattern as ExecuteWriteSequence, but it also arms blnTestVar so that the IDLE of
        /// this run registers the progress watches.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes objGenCode = GeneralCodes.gcError;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Register the DD Sequence
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadCalProgSequence == null) // If it is null return errror
                    return objGenCode;

                blnTestVar = true;

                seqCurrReadCalProgSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrReadCalProgSequence_SequenceStateChanged);

                //Start the Sequence
                objGenCode = seqCurrReadCalProgSequence.Force();
                if (objGenCode != GeneralCodes.gcOk)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return objGenCode;
        }

        /// <summary>
        /// On the IDLE after READ_ACTIVE it adjusts and unregisters the sequence, registers the
        /// progress and status watches, opens the status gate and shows the view.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                Sequence eState = e.SeqState; // In case of any faults it will raise to catch using of this variable

                switch (eState)
                {
                    // For this read sequence the cycle starts at READ_ACTIVE rather than WRITE_ACTIVE,
                    // and IDLE only acts after it.
                    case Sequence.READ_ACTIVE:
                        bCurrReadCalProgStateActive = true;
                        break;
                    case Sequence.IDLE: // 0             
                        if (bCurrReadCalProgStateActive)
                        {
                            bCurrReadCalProgStateActive = false;
                            // Like the other read handlers, it calls Adjust before unregistering;
                            // the write handler does not.
                            seqCurrReadCalProgSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);
                            if (blnTestVar == true)
                            {
                                // Unlike the register-read-unregister uses elsewhere, these two
                                // items stay registered until NotifyChanged or Abort removes them,
                                // and NotifyChanged handles their changes.
                                blnTestVar = false;
                                //Register - calibration progress timer
                                if (objDtgItems.Register(DataTypeId.dtINT32, "calibrationProgressTimer", true, 1000, (short)2, DTGSVItemType.dsi_NULL) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering " + "calibrationProgressTimer");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering " + "calibrationProgressTimer");
                                }

                                //Register - calibration status
                                if (objDtgItems.Register(DataTypeId.dtINT16, "calibrationStatus", true, 2000, (short)5, DTGSVItemType.dsi_NULL) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering " + "calibrationStatus");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Success in registering " + "calibrationStatus");
                                }
                            }
                            // Opens the calibrationStatus gate in NotifyChanged and shows the
                            // view, which has been hidden since PerformLoadOperation.
                            blnReadCalProgress = true;
                            if (this.InvokeRequired)
                            {
                                MethodInvoker s = delegate { this.Visible = true; };
                                BeginInvoke(s);
                            }
                            else
                                this.Visible = true;
                        }
                        break;

                    case Sequence.Recover:
                        break;
                    case Sequence.WRITE_ACTIVE:
                        break;

                }

                //Adjust the Sequence
                if (eState != Sequence.IDLE && seqCurrReadCalProgSequence != null)
                    seqCurrReadCalProgSequence.DOAction(Sequence.Recover);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrReadCalProgSequence != null)
                    seqCurrReadCalProgSequence.DOAction(Sequence.Recover);
            }
        }

        private void grpAutoBuffCal_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Continue starts the same ReadCalModeStatus as NotifyChanged. The button is disabled in
        /// ApplyResources.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            //Register - ReadCalModeStatus sequence
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus", 0);

            //Attach the event handler
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);

            //Start the Sequence -- call the sequence
            if (seqReadCalMdStatus.Force() != GeneralCodes.gcOk)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// On the IDLE after READ_ACTIVE it adjusts and unregisters the mode read, then lets
        /// PerformOP choose the next view.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                Sequence eState = e.SeqState; // In case of any faults it will raise to catch using of this variable

                switch (eState)
                {
                    case Sequence.READ_ACTIVE:
                        bReadActive = true;
                        break;

                    case Sequence.IDLE:        // 0                         
                        if (bReadActive)
                        {
                            bReadActive = false;
                            // Adjust runs while the sequence is still registered, then the
                            // identifier is released for the next ReadCalModeStatus.
                            seqReadCalMdStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker m = delegate { PerformOP(); };
                                BeginInvoke(m);
                            }
                            else
                                PerformOP();
                        }
                        break;

                    case Sequence.Recover:
                        break;
                    case Sequence.WRITE_ACTIVE:
                        break;

                }

                //Adjust the Sequence
                if (eState != Sequence.IDLE && seqReadCalMdStatus != null)
                    seqReadCalMdStatus.DOAction(Sequence.Recover);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqReadCalMdStatus != null)
                    seqReadCalMdStatus.DOAction(Sequence.Recover);
            }
        }

        /// <summary>
        /// Reads calibrationStatus once and maps it to the next view. For example, 7 or 11 request
        /// AutoBuffSeq6, while 0, 6 or any other value requests AutoBuffSeq75.
        /// </summary>
        private void PerformOP()
        {
            // Registered only for this single read, then removed again.
            objDtgItems.Register(DataTypeId.dtINT16, "calibrationStatus", false, DTGSVItemType.dsi_NULL);
            UInt16 u16ErrorCode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationStatus"));
            if (u16ErrorCode == 7 || u16ErrorCode == 11)
            {
                if (!ReferenceEquals(OnShowGUI, null))
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker s = delegate { OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false)); };
                        BeginInvoke(s);
                    }
                    else
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false));
                }
            }
            else
            {
                if (!ReferenceEquals(OnShowGUI, null))
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker m = delegate { OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false)); };
                        BeginInvoke(m);
                    }
                    else
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false));
                }
            }
        }

        /// <summary>
        /// First step of the load chain: hide the view, write 6 to calibrationStatus, and start the
        /// first WriteCalModeStatus through ExecuteSequence.
        /// </summary>
        public void PerformLoadOperation()
        {
            // The view stays hidden until ReadCalProgressAndError reaches IDLE.
            this.Visible = false;
            objDtgItems.Register(DataTypeId.dtINT16, "calibrationStatus", false, DTGSVItemType.dsi_NULL);
            // 6 is also the value NotifyChanged waits on while it fills the progress bar.
            objDtgItems.PutItemValue("calibrationStatus", 6);
            objDtgItems.UnRegister(objDtgItems.GetItemByName("calibrationStatus"));

            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate { ExecuteSequence("WriteCalModeStatus"); };
                BeginInvoke(m);
            }
            else
                ExecuteSequence("WriteCalModeStatus");
        }

        /// <summary>
        /// Starts a sequence on the shared seqCurrSequence handler. A failed Force is shown as a
        /// dialog that tells apart an unchanged value, a force already running and any other error.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes objGenCode = GeneralCodes.gcError;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Register the DD Sequence
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null) // If it is null return errror
                    return objGenCode;

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                //Start the Sequence
                objGenCode = seqCurrSequence.Force();
                if (objGenCode != GeneralCodes.gcOk)
                {
                    if (objGenCode == GeneralCodes.gcValueNotChanged)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.AsInformation, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (objGenCode == GeneralCodes.gcForceAlreadyAvailable)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.AsInformation, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.AsPromptWarning, "Error in Starting Sequence");
                    }
                }
            }

            return objGenCode;
        }

        /// <summary>
        /// This handler is shared by the first WriteCalModeStatus and the ReadCalModeStatus that
        /// follows it. WRITE_ACTIVE marks the write and READ_ACTIVE marks the read, which decides what
        /// IDLE does.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                Sequence eState = e.SeqState; // In case of any faults it will raise to catch using of this variable

                switch (eState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;

                    case Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.IDLE: // 0             
                        // An IDLE without a preceding active state is ignored.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // The write flag is checked first. Each branch clears its own flag, so
                            // a run acts only once on its IDLE.
                            if (bWriteSequence == true)
                            {
                                bWriteSequence = false;
                                // The write is unregistered before ReadCalModeStatus replaces
                                // seqCurrSequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    // continueSequence registers ReadCalModeStatus and attaches
                                    // this same handler to it.
                                    MethodInvoker m = delegate { continueSequence(); };
                                    BeginInvoke(m);
                                }
                                else
                                    continueSequence();                                
                            }
                            else if (bReadSequence == true)
                            {
                                bReadSequence = false;
                                // Adjust runs before the read is unregistered, as in the other
                                // read handlers.
                                seqCurrSequence.Adjust();
                                // When writeSeq is idle - unregister. Note: Applicable for all write sequences without Callback
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // Set before the write starts, so the write handler sees it on its
                                // IDLE and continues to ReadCalProgress.
                                blnValue = true;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker m = delegate { ExecuteWriteSequence("WriteCalModeStatus"); };
                                    BeginInvoke(m);
                                }
                                else
                                    ExecuteWriteSequence("WriteCalModeStatus");
                            }
                        }
                        break;

                }

                //Adjust the Sequence
                if (eState != Sequence.IDLE && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Recover);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Recover);
            }
        }

        /// <summary>
        /// Second step of the load chain; it reuses ExecuteSequence and this view's shared handler.
        /// </summary>
        private void continueSequence()
        {
            ExecuteSequence("ReadCalModeStatus"); // To know cal status
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer container; disposed in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpAutoBuffCal;
        private Label lblProgressMsg;
        private Button btnAbort;
        private DTGLabelTextUnit dtgLblBuffTemp;
        private DTGLabelTextUnit dtgLblPrimaryVal;
        private Button btnContinue;
        private DTGLabel dtgLblBuffVal2;
        private DTGLabel dtgLblCalBuff2;
        /// <summary>
        /// Shows calibrationProgressTimer while the status is 6; reset and disabled in
        /// UpdateProgressBar.
        /// </summary>
        private ProgressBar prbSettlingSampling;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the item store is disposed in Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Control texts are resource keys that ApplyResources translates.
        /// Continue is wired to button1_Click_1 and Abort to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.prbSettlingSampling = new ProgressBar();
            this.dtgLblBuffVal2 = new DTGLabel();
            this.dtgLblCalBuff2 = new DTGLabel();
            this.btnContinue = new Button();
            this.lblProgressMsg = new Label();
            this.btnAbort = new Button();
            this.dtgLblBuffTemp = new DTGLabelTextUnit();
            this.dtgLblPrimaryVal = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal2);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuff2);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.lblProgressMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffTemp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryVal);
            this.grpAutoBuffCal.Location = new Point(17, 12);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(388, 229);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            this.grpAutoBuffCal.Enter += new EventHandler(this.grpAutoBuffCal_Enter);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = Color.Green;
            this.prbSettlingSampling.Location = new Point(39, 142);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new Size(275, 24);
            this.prbSettlingSampling.TabIndex = 70;
            // 
            // dtgLblBuffVal2
            // 
            this.dtgLblBuffVal2.AutoSize = true;
            this.dtgLblBuffVal2.Caption = "bufferValue2";
            this.dtgLblBuffVal2.LabelTextID = "";
            this.dtgLblBuffVal2.Location = new Point(113, 22);
            this.dtgLblBuffVal2.Name = "dtgLblBuffVal2";
            this.dtgLblBuffVal2.ObjectNameLabel = "bufferValue2";
            this.dtgLblBuffVal2.SetPrecision = 2;
            this.dtgLblBuffVal2.Size = new Size(67, 13);
            this.dtgLblBuffVal2.TabIndex = 61;
            this.dtgLblBuffVal2.Text = "bufferValue2";
            this.dtgLblBuffVal2.ToolTipTextID = "";
            // 
            // dtgLblCalBuff2
            // 
            this.dtgLblCalBuff2.AutoSize = true;
            this.dtgLblCalBuff2.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.Location = new Point(8, 22);
            this.dtgLblCalBuff2.Name = "dtgLblCalBuff2";
            this.dtgLblCalBuff2.ObjectNameLabel = "";
            this.dtgLblCalBuff2.SetPrecision = 2;
            this.dtgLblCalBuff2.Size = new Size(206, 13);
            this.dtgLblCalBuff2.TabIndex = 62;
            this.dtgLblCalBuff2.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(285, 185);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click_1);
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.Location = new Point(52, 114);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new Size(305, 23);
            this.lblProgressMsg.TabIndex = 45;
            this.lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(8, 185);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // dtgLblBuffTemp
            // 
            this.dtgLblBuffTemp.AcceptsReturn = false;
            this.dtgLblBuffTemp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblBuffTemp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblBuffTemp.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblBuffTemp.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblBuffTemp.AutoSize = true;
            this.dtgLblBuffTemp.BackColorControl = SystemColors.Window;
            this.dtgLblBuffTemp.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblBuffTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.CaptionUnit = "";
            this.dtgLblBuffTemp.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblBuffTemp.CycleTimeText = -1;
            this.dtgLblBuffTemp.CycleTimeUnit = 0;
            this.dtgLblBuffTemp.HideSelection = true;
            this.dtgLblBuffTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.LeftLabel = 0;
            this.dtgLblBuffTemp.LeftText = 230;
            this.dtgLblBuffTemp.LeftUnit = 311;
            this.dtgLblBuffTemp.Lines = new string[0];
            this.dtgLblBuffTemp.Location = new Point(8, 73);
            this.dtgLblBuffTemp.MaxLength = 32767;
            this.dtgLblBuffTemp.MaxLimt = "";
            this.dtgLblBuffTemp.MinLimt = "";
            this.dtgLblBuffTemp.Multiline = false;
            this.dtgLblBuffTemp.Name = "dtgLblBuffTemp";
            this.dtgLblBuffTemp.ObjectNameDispVal = "";
            this.dtgLblBuffTemp.ObjectNameText = "temperature";
            this.dtgLblBuffTemp.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblBuffTemp.PasswordChar = '\0';
            this.dtgLblBuffTemp.ReadOnly = false;
            this.dtgLblBuffTemp.RegisterStatusText = false;
            this.dtgLblBuffTemp.RegisterStatusUnit = false;
            this.dtgLblBuffTemp.ScrollBars = ScrollBars.None;
            this.dtgLblBuffTemp.SetIcon = ParameterIcon.Dynamic;
            this.dtgLblBuffTemp.SetPrecision = 1;
            this.dtgLblBuffTemp.ShowIcon = true;
            this.dtgLblBuffTemp.Size = new Size(342, 20);
            this.dtgLblBuffTemp.SuppressResize = true;
            this.dtgLblBuffTemp.TabIndex = 1;
            this.dtgLblBuffTemp.TextAlign = HorizontalAlignment.Right;
            this.dtgLblBuffTemp.TextWidth = 75;
            this.dtgLblBuffTemp.ToolTipIcon = null;
            this.dtgLblBuffTemp.ToolTipText = "";
            this.dtgLblBuffTemp.UnitTextId = "";
            this.dtgLblBuffTemp.UseSystemPasswordChar = false;
            this.dtgLblBuffTemp.VisibleLabel = true;
            this.dtgLblBuffTemp.VisibleUnit = true;
            this.dtgLblBuffTemp.WidthLabel = 200;
            this.dtgLblBuffTemp.WidthUnit = 30;
            this.dtgLblBuffTemp.WordWrap = true;
            // 
            // dtgLblPrimaryVal
            // 
            this.dtgLblPrimaryVal.AcceptsReturn = false;
            this.dtgLblPrimaryVal.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimaryVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryVal.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimaryVal.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimaryVal.AutoSize = true;
            this.dtgLblPrimaryVal.BackColorControl = SystemColors.Window;
            this.dtgLblPrimaryVal.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.CaptionUnit = "";
            this.dtgLblPrimaryVal.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimaryVal.CycleTimeText = 0;
            this.dtgLblPrimaryVal.CycleTimeUnit = 0;
            this.dtgLblPrimaryVal.HideSelection = true;
            this.dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LeftLabel = 0;
            this.dtgLblPrimaryVal.LeftText = 230;
            this.dtgLblPrimaryVal.LeftUnit = 311;
            this.dtgLblPrimaryVal.Lines = new string[0];
            this.dtgLblPrimaryVal.Location = new Point(8, 45);
            this.dtgLblPrimaryVal.MaxLength = 32767;
            this.dtgLblPrimaryVal.MaxLimt = "";
            this.dtgLblPrimaryVal.MinLimt = "";
            this.dtgLblPrimaryVal.Multiline = false;
            this.dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            this.dtgLblPrimaryVal.ObjectNameDispVal = "";
            this.dtgLblPrimaryVal.ObjectNameText = "primaryValue";
            this.dtgLblPrimaryVal.ObjectNameUnit = "primaryValueUnit";
            this.dtgLblPrimaryVal.PasswordChar = '\0';
            this.dtgLblPrimaryVal.ReadOnly = false;
            this.dtgLblPrimaryVal.RegisterStatusText = false;
            this.dtgLblPrimaryVal.RegisterStatusUnit = false;
            this.dtgLblPrimaryVal.ScrollBars = ScrollBars.None;
            this.dtgLblPrimaryVal.SetIcon = ParameterIcon.Dynamic;
            this.dtgLblPrimaryVal.SetPrecision = 2;
            this.dtgLblPrimaryVal.ShowIcon = true;
            this.dtgLblPrimaryVal.Size = new Size(342, 20);
            this.dtgLblPrimaryVal.SuppressResize = true;
            this.dtgLblPrimaryVal.TabIndex = 0;
            this.dtgLblPrimaryVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimaryVal.TextWidth = 75;
            this.dtgLblPrimaryVal.ToolTipIcon = null;
            this.dtgLblPrimaryVal.ToolTipText = "";
            this.dtgLblPrimaryVal.UnitTextId = "";
            this.dtgLblPrimaryVal.UseSystemPasswordChar = false;
            this.dtgLblPrimaryVal.VisibleLabel = true;
            this.dtgLblPrimaryVal.VisibleUnit = true;
            this.dtgLblPrimaryVal.WidthLabel = 200;
            this.dtgLblPrimaryVal.WidthUnit = 30;
            this.dtgLblPrimaryVal.WordWrap = true;
            // 
            // AutoBuffCalSeq5
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq5";
            this.Size = new Size(418, 264);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
