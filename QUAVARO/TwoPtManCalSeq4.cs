/*
 * Drives a two-point manual calibration step in a WinForms view where the operator edits one
 * buffer value and then continues or aborts. Continue commits the value and forces WriteBufCal2Pt.
 * Once that sequence passes WRITE_ACTIVE and then IDLE, the status item is written and
 * WriteCalModeStatus is forced, and that sequence's own WRITE_ACTIVE-to-IDLE pass raises OnShowGUI
 * with the next view's key. Abort zeroes the mode and status items, forces WriteCalModeStatus and
 * raises OnShowGUI at once with another key. SetAlwaysView must come before SetAppletItemManagRef,
 * which creates the item set, sequence manager and dialog that later calls use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Only the IView methods, ApplyResources, the constructor and the internal members are
    /// reachable from outside; everything else runs from button clicks and sequence state events.
    /// </summary>
    public sealed class TwoPtManCalSeq4 : UserControl, IView
    {
        /// <summary>
        /// Backing delegate for OnShowGUI; the accessors below update it atomically.
        /// </summary>
        private EventHandler<CalEventArgs> hw;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Sequence forced by ExecuteSequence; its state handler unregisters it and may call
        /// Adjust, going through this field rather than the event sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Sequence forced by either button; both hook seqWriteSequence_SequenceStateChanged, so
        /// this field holds whichever was forced last.
        /// </summary>
        private DTGSequence seqWriteSequence;
        private DTGSVItems objDtgItems;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Created in SetAppletItemManagRef from the item set; every sequence in this class is
        /// registered and unregistered through it.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Set only by the Continue handler and read by PerformNextOperation to decide whether a
        /// finished write is followed by the status write.
        /// </summary>
        private bool performActive;
        /// <summary>
        /// Always assigned dtgLabelTextUnit3 before use; it gives access to that control's
        /// Register, CommitParameterChange and UnRegister calls.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Culture used to parse the Connect item in NotifyChanged; it is replaced on each culture
        /// change event.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Resource handed to the edit control's Register call in ApplyResources; it is set through
        /// SetParent.
        /// </summary>
        internal IResource objParentResource;
        private string strComponentName = "Calibration - one point seq 4";
        /// <summary>
        /// Set on WRITE_ACTIVE of seqWriteSequence and cleared on the following IDLE, so only an
        /// IDLE that ends a write moves the flow on.
        /// </summary>
        bool bWriteStateActive;
        /// <summary>
        /// bCurrStateActive gates the IDLE branch for seqCurrSequence, while bReadSequence and
        /// bWriteSequence record which kind of pass ran and are cleared when acted on.
        /// </summary>
        bool bCurrStateActive;
        bool bReadSequence;
        bool bWriteSequence;

        private System.ComponentModel.IContainer components;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;

        /// <summary>
        /// Raised with a CalEventArgs naming TwoPtCalSeq5 when the Continue path completes, or
        /// DTM_PV_MANUAL_CAL on Abort, queued to the UI thread when needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                // Lock-free add: read hw, build the combined delegate, and swap it in only if hw
                // still holds the value read. CompareExchange returns the value it actually found,
                // so a concurrent change makes that value differ from objOld and the loop retries
                // with the newer list.
                EventHandler<CalEventArgs> objOld;
                EventHandler<CalEventArgs> objCur = hw;
                do
                {
                    objOld = objCur;
                    EventHandler<CalEventArgs> objNew = (EventHandler<CalEventArgs>)Delegate.Combine(objOld, value);
                    objCur = System.Threading.Interlocked.CompareExchange(ref hw, objNew, objOld);
                }
                while ((object)objCur != (object)objOld);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove. Removing a handler that is not
                // subscribed leaves the list unchanged, and removing the last one sets hw to null.
                EventHandler<CalEventArgs> objOld;
                EventHandler<CalEventArgs> objCur = hw;
                do
                {
                    objOld = objCur;
                    EventHandler<CalEventArgs> objNew = (EventHandler<CalEventArgs>)Delegate.Remove(objOld, value);
                    objCur = System.Threading.Interlocked.CompareExchange(ref hw, objNew, objOld);
                }
                while ((object)objCur != (object)objOld);
            }
        }

        /// <summary>
        /// Only builds the controls; no items or sequences exist until SetAppletItemManagRef runs.
        /// </summary>
        public TwoPtManCalSeq4()
        {
            InitializeComponent();
        }

        #region IView Members

        /// <summary>
        /// Releases the item set created in SetAppletItemManagRef, if that call got far enough to
        /// create it.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Host callback for a changed applet item. Cache-reload notices are ignored and unknown
        /// handles are acknowledged with Ok. Parameter items are forwarded to a registered sequence
        /// whose identifier equals the item name.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any bit of lStateInfo that matches the reload mask is enough to skip the item;
                // otherwise the full state value is later passed to the sequence unchanged.
                if ((lStateInfo & (int)ChangeStateMask.ParamApplicationCacheReload) != 0)
                {
                    return ViewResult.Ok;
                }

                // Returning Error here means NotifyChanged arrived before SetAppletItemManagRef
                // built the item set.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem clsItemInfo = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (clsItemInfo == null)
                {
                    return ViewResult.Ok;
                }

                  // Read before the switch so that the default case hands this same value to the
                  // sequence.
                  object objValue = objDtgItems.GetItemCurrentValue(clsItemInfo);

                  switch (clsItemInfo.ItemName)
                  {
                      case "&&private&&Connect":
                          ConnectState objConnectState = ConnectState.NotConnected;

                          // The Connect value is parsed with objCurrentCultureInfo's number format
                          // and must fit an Int16.
                          objConnectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                          break;

                      default:
                          // Only parameter items reach a sequence; private items such as
                          // CommunicationActive or calibrationStatus fall through and return Ok.
                          if (clsItemInfo.ItemType == DTGSVItemType.ParameterItem)
                          {
                              // Lookup is by item name. A sequence registered under that
                              // identifier receives the value, state bits and shadow flag, and an
                              // item with no matching sequence is dropped.
                              DTGSequence seqItemSequence = sequenceManager.GetSequenceByIdentifier(clsItemInfo.ItemName);
                              if (seqItemSequence != null)
                              {
                                  seqItemSequence.RaiseEvent(clsItemInfo.ItemName, objValue, lStateInfo, bShadowValue);
                              }
                          }
                          break;

                  }
                  return ViewResult.Ok;
            }
            catch (NullReferenceException obj)
            {
                // A null-reference fault is shown as a critical dialog; fetching Dlg here covers a
                // call made before SetAppletItemManagRef assigned objDlg.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassCritical, obj.Message + obj.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception is reported to the host as Ok, with no message shown.
                ViewResult objRetOk = ViewResult.Ok;
                return objRetOk;
            }
        }

        /// <summary>
        /// Write-only; it must be set before ApplyResources so the edit control registers with this
        /// resource.
        /// </summary>
        internal IResource SetParent { set { objParentResource = value; } }

        /// <summary>
        /// Sets up everything the view uses: culture from objAlwaysView, the item set for
        /// lViewHandle, the sequence manager and the dialog. If SetAlwaysView was never set, the
        /// first line throws NullReferenceException, which is shown as a critical error and
        /// returned as Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                // Only failed registrations of Connect and CommunicationActive turn the result
                // into Error; the other four are logged and setup goes on.
                bool bSuccess = true;
                objDlg = Dlg.GetInstance;

                // Stored for ApplyResources, which registers the edit control with this manager.
                objAppManager = clsAppletItemManager;

                if (objDtgItems.Register(DataTypeId.Int32, "&&private&&Connect", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }

                // DTGItems returns objDtgItems, so all six items go into the same set.
                if (DTGItems.Register(DataTypeId.Byte, "&&private&&CommunicationActive", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }

                if (DTGItems.Register(DataTypeId.Int32, "&&private&&UserLevel", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.Byte, "&&private_Fdt&&Locked", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // calibrationStatus and calibrationMode are written by the button paths before
                // WriteCalModeStatus is forced.
                if (DTGItems.Register(DataTypeId.Int32, "calibrationStatus", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.Int32, "calibrationMode", false, DTGSVItemType.PrivateItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // The culture subscription is made on the control's thread. BeginInvoke only
                // queues it, so it may run after this method has returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { RegisterEvent(); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                return bSuccess ? ViewResult.Ok : ViewResult.Error;
            }
            catch (NullReferenceException obj)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassCritical, obj.Message + obj.StackTrace);
                return ViewResult.Error;
            }
        }
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }
        #endregion
        #region Internal Public Property

        /// <summary>
        /// Same object as objDtgItems; it is null until SetAppletItemManagRef runs.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it, and
        /// before RegisterEvent subscribes to its culture event.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Replaces each control's text with the string LoadResString returns for it; the designer
        /// sets the label, button and group texts to resource keys. It then binds the edit control
        /// to its items and registers it. A null argument skips all of this, including
        /// registration. objAppManager is assigned only in SetAppletItemManagRef, so that call must
        /// come first. The parameter shadows the field of the same name.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);


                objRegUnReg = dtgLabelTextUnit3;

                // Re-applies the item names the designer set and changes the unit cycle time to 1
                // where the designer used 0.
                dtgLabelTextUnit3.ObjectNameText = "bufferValue1Cal2Pt";
                dtgLabelTextUnit3.ObjectNameUnit = "primaryValueUnit";
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 1;


                // From here the control stays registered until one of the buttons unregisters it
                // before starting a sequence.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Called from SetAppletItemManagRef, through BeginInvoke when that call is made off the
        /// control's thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo follows culture changes; NotifyChanged uses it to parse the
        /// Connect value.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Continue. The edited buffer value is committed before the control unregisters, so
        /// WriteBufCal2Pt sees the operator's value. performActive is set first so that the IDLE
        /// report of this write goes on to write the calibration status.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GeneralCodes lRetCode = GeneralCodes.FALSE;
            performActive = true;

            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.CommitParameterChange();
            objRegUnReg.UnRegister();

            seqWriteSequence = sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
            seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqWriteSequence_SequenceStateChanged);
            lRetCode = seqWriteSequence.Force();

            // Any code other than OK clears performActive, so a later IDLE on the shared handler
            // writes nothing. Not-changed and already-running show minor messages and return;
            // every other code shows a major one.
            if (lRetCode != GeneralCodes.OK)
            {
                performActive = false;
                if (lRetCode == GeneralCodes.SEQUENCE_NOT_CHANGED)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "There is no change in the values, Sequence is no needed!");
                    return;
                }
                if (lRetCode == GeneralCodes.SEQUENCE_ALREADY_RUNNING)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "Sequence is running in background, Please Wait!");
                    return;
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMajor, "Error in Starting Sequence");
            }
        }

        /// <summary>
        /// Handles the sequence forced by either button. The IDLE branch acts only after a
        /// WRITE_ACTIVE state has been seen, so an IDLE report before the sequence ran does not
        /// unregister it or start the next step.
        /// </summary>
        void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // WRITE_ACTIVE only arms the flag; the work happens on the IDLE that follows.
                    case Sequence.WRITE_ACTIVE:
                        {
                            bWriteStateActive = true;
                            break;
                        }
                    case Sequence.IDLE:
                        {
                            if (bWriteStateActive == true)
                            {
                                bWriteStateActive = false;
                                // The finished sequence is unregistered before any next step is
                                // started.
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);

                                // PerformNextOperation may force another sequence, so it is queued
                                // onto the control's thread when this event arrives on another
                                // thread.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = () => { PerformNextOperation(); };
                                    this.BeginInvoke(mi);
                                }
                                else
                                {
                                    PerformNextOperation();
                                }
                            }
                            break;
                        }
                    // READ_ACTIVE needs no action here beyond the release below.
                    case Sequence.READ_ACTIVE: { break; }
                }
                // Every state except IDLE is released so the sequence can advance. The same
                // release runs in the catch block, so a fault in the switch cannot leave the
                // sequence held.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqWriteSequence != null)
                    {
                        seqWriteSequence.DOAction(Sequence.Release);
                    }
                }
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqWriteSequence != null)
                    {
                        seqWriteSequence.DOAction(Sequence.Release);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs only when performActive is set, and only button1 sets it. After the abort path's
        /// sequence finishes, nothing more is written. Clearing the flag afterwards keeps a second
        /// IDLE report from writing the status again.
        /// </summary>
        private void PerformNextOperation()
        {
            if (performActive == true)
            {
                // The value 0x10 is put before WriteCalModeStatus is forced, so the item already
                // holds it when that sequence starts.
                DTGItems.PutItemValue("calibrationStatus", 0x10);
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { ExecuteSequence("WriteCalModeStatus"); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus");
                }
                // Cleared right after queuing; the queued ExecuteSequence call does not read the
                // flag.
                performActive = false;
            }
        }

        #region ExecuteSequence

        /// <summary>
        /// Registers the named sequence, hooks it to seqCurrSequence_SequenceStateChanged and
        /// forces it. Returns FALSE for a null or empty name or when registration yields null;
        /// otherwise it returns the code from Force, after showing a message for any code other
        /// than OK. Example: WriteCalModeStatus returning SEQUENCE_ALREADY_RUNNING shows the minor
        /// wait message and returns that code.
        /// </summary>
        private GeneralCodes ExecuteSequence(String strSequenceName)
        {
            GeneralCodes lRetCode = GeneralCodes.FALSE;

            if (strSequenceName != null && strSequenceName != "")
            {
                //register target sequence to current sequence
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return lRetCode;
                }

                // The handler is added to the newly registered sequence, so its state events
                // arrive in seqCurrSequence_SequenceStateChanged.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                lRetCode = seqCurrSequence.Force();

                if (lRetCode != GeneralCodes.OK)
                {
                    if (lRetCode == GeneralCodes.SEQUENCE_NOT_CHANGED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (lRetCode == GeneralCodes.SEQUENCE_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMajor, "Error in Starting Sequence");
                    }
                }
            }

            return lRetCode;
        }

        #endregion
        
        #region seqCurrSequence_SequenceStateChanged

        /// <summary>
        /// WRITE_ACTIVE marks a write sequence and READ_ACTIVE marks a read sequence. On IDLE, the flag
        /// that was set decides the follow-up. An IDLE with neither state seen first is ignored.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            
                            break;
                        }
                    case Sequence.READ_ACTIVE:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            
                        }
                        break;
                    case Sequence.IDLE:
                        {
                            if (bCurrStateActive == false)
                                break;

                            bCurrStateActive = false;

                            // A write pass takes priority: if both flags were set, the write
                            // branch runs and bReadSequence stays set for a later IDLE.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                // Raising OnShowGUI with TwoPtCalSeq5 ends the Continue path; with
                                // no subscriber, nothing further happens.
                                if (hw != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = () => { hw(this, new CalEventArgs("TwoPtCalSeq5", false)); };
                                        this.BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        hw(this, new CalEventArgs("TwoPtCalSeq5", false));
                                    }
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // A read pass calls Adjust on the sequence before unregistering it
                                // and raises no event.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                               
                            }
                            break;
                        }
                }

                // As in the write handler, every state except IDLE is released, both here and in
                // the catch block.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                    {
                        seqCurrSequence.DOAction(Sequence.Release);
                    }
                }
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                    {
                        seqCurrSequence.DOAction(Sequence.Release);
                    }
                }
            }
        }

        #endregion


        /// <summary>
        /// Blocks the calling thread for 4000 ms, then forces ReadBufCal2Pt through
        /// ExecuteSequence, whose READ_ACTIVE-then-IDLE pass ends in Adjust.
        /// </summary>
        private void ContinueSequence()
        {
            System.Threading.Thread.Sleep(4000);
            if (this.InvokeRequired)
            {
                MethodInvoker mi = () => { ExecuteSequence("ReadBufCal2Pt"); };
                this.BeginInvoke(mi);
            }
            else
            {
                ExecuteSequence("ReadBufCal2Pt");
            }
        }

        /// <summary>
        /// Abort: unregisters the edit control without committing its edit, zeroes calibrationMode
        /// and calibrationStatus, and forces WriteCalModeStatus on the shared write handler.
        /// OnShowGUI is raised with DTM_PV_MANUAL_CAL whatever Force returned, without waiting for
        /// the sequence to reach IDLE.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();
            GeneralCodes lRetCode = GeneralCodes.FALSE;

            // Set calibration mode and status variables to 0
            DTGItems.PutItemValue("calibrationMode", 0x00);
            DTGItems.PutItemValue("calibrationStatus", 0x00);

            seqWriteSequence = sequenceManager.RegisterSequence("WriteCalModeStatus", 0);
            seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqWriteSequence_SequenceStateChanged);
            lRetCode = seqWriteSequence.Force();

            // Unlike Continue, no return follows an error message here, so the event below is
            // raised even when the sequence did not start.
            if (lRetCode != GeneralCodes.OK)
            {
                if (lRetCode == GeneralCodes.SEQUENCE_NOT_CHANGED)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "There is no change in the values, Sequence is no needed!");
                }
                else if (lRetCode == GeneralCodes.SEQUENCE_ALREADY_RUNNING)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMinor, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrorClassMajor, "Error in Starting Sequence");
                }
            }

            if (hw != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { hw(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    hw(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }

        }

        /// <summary>
        /// Disposes the designer components only; the item set is released in Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the edit control is bound to bufferValue1Cal2Pt and primaryValueUnit,
        /// the texts hold resource keys that ApplyResources replaces, and the two buttons are wired
        /// to the Continue and Abort handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit3.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 130;
            this.dtgLabelTextUnit3.LeftUnit = 196;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(7, 51);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "bufferValue1Cal2Pt";
            this.dtgLabelTextUnit3.ObjectNameUnit = "primaryValueUnit";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(235, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 60;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 100;
            this.dtgLabelTextUnit3.WidthUnit = 39;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(145, 90);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(7, 90);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 21);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_BUFFER_VALUE_1";
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.label1);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(252, 129);
            this.grpTwoPtManualCal.TabIndex = 12;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq4";
            this.Size = new System.Drawing.Size(284, 162);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
