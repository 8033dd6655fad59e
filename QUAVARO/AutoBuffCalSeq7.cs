/*
 * Shows a calibration failure panel and, once the user confirms, tells its host which calibration
 * screen comes next. The host calls SetAlwaysView and then SetAppletItemManagRef, which create the
 * item store and sequence manager that every later step uses. One of the ApplyResources variants
 * then localizes the texts and turns the device's calibrationErrorValue code into a message;
 * PerformLoadOperation can instead start a read sequence that shows the message when it finishes.
 * The OK button writes zeros to calibrationMode and calibrationStatus and runs a write sequence.
 * When that sequence goes idle after writing, OnShowGUI is raised with a screen key chosen by
 * bTwoPtManCal, while NotifyChanged feeds the host's item changes into whichever sequences are
 * registered.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Implements IView, so the host drives it through Show, Hide, Destroy, NotifyChanged and
    /// SetAppletItemManagRef as well as the internal members below.
    /// </summary>
    public sealed class AutoBuffCalSeq7 : UserControl, IView
    {
        #region Declarations

        /// <summary>
        /// Delegate list behind OnShowGUI, changed only through its add and remove accessors and
        /// invoked directly when the write sequence completes.
        /// </summary>
        private EventHandler<CalEventArgs> cs;
        /// <summary>
        /// Supplies the country code, resource strings and culture-change event; it must be set
        /// through SetAlwaysView before SetAppletItemManagRef or any continueSequence method runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Error dialog, fetched from Dlg.GetInstance in SetAppletItemManagRef and again in the
        /// catch blocks if it is still null.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Item store created in SetAppletItemManagRef; it stays null until then, so NotifyChanged
        /// returns Fail and Destroy skips disposal.
        /// </summary>
        private DTGSVItems objDtgItems;
        /// <summary>
        /// Built from the same country code as objCurrentCultureInfo, but the culture-change
        /// handler replaces only objCurrentCultureInfo.
        /// </summary>
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Built on objDtgItems, so it resolves sequences by identifier for NotifyChanged and
        /// registers the read and write sequences of this control.
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Chooses the key passed to OnShowGUI after the write sequence: true gives
        /// DTM_PV_MANUAL_CAL and false gives DTM_PERFORM_AUTO_BUFF_CAL; only ApplyResources_2Pt and
        /// ApplyResources5 change it.
        /// </summary>
        bool bTwoPtManCal = false;

        /// <summary>
        /// Tag passed to DebugTrace and the error dialog to identify this control.
        /// </summary>
        private const String strComponentName = "Calibration - OnePt Man Cal - 2";

        /// <summary>
        /// Replaced on each ExecuteWriteSequence call; its state handler unregisters it by
        /// Identifier when it finishes.
        /// </summary>
        DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Registered by PerformLoadOperation and unregistered by its own handler after a
        /// READ_ACTIVE to IDLE transition.
        /// </summary>
        DTGSequence seqReadCalErr;

        #endregion Declarations

        /// <summary>
        /// Raised with a CalEventArgs carrying a resource key that names the next calibration
        /// screen.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            // Reads the current list, combines the new handler into it, and stores the result only
            // if the field still holds the list that was read; otherwise it retries, so a
            // concurrent subscription is never lost.
            add 
            {
                EventHandler<CalEventArgs> handler2;
                EventHandler<CalEventArgs> onShowGUI = this.cs;
                do
                {
                    handler2 = onShowGUI;
                    EventHandler<CalEventArgs> handler3 = (EventHandler<CalEventArgs>)Delegate.Combine(handler2, value);
                    // CompareExchange returns the value the field held before the call, so the
                    // loop ends only when that equals handler2, which means the swap took place.
                    onShowGUI = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref this.cs, handler3, handler2);
                }
                while (onShowGUI != handler2);
            }
            // Mirrors add with Delegate.Remove; removing a handler that is not subscribed leaves
            // the list as it was.
            remove 
            {
                EventHandler<CalEventArgs> handler2;
                EventHandler<CalEventArgs> onShowGUI = this.cs;
                do
                {
                    handler2 = onShowGUI;
                    EventHandler<CalEventArgs> handler3 = (EventHandler<CalEventArgs>)Delegate.Remove(handler2, value);
                    onShowGUI = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref this.cs, handler3, handler2);
                }
                while (onShowGUI != handler2);
            }
        }

        /// <summary>
        /// Disposes the item store if it was created and always returns Ok.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// Hiding needs no work here; Show below behaves the same.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Receives item change notifications from the host, maps the handle to an item and
        /// forwards sequence-control values to the matching sequence, which in turn raises the
        /// SequenceStateChanged events handled below.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any notification with bit 16 set in lStateInfo is ignored with Ok; for example
                // 17 & 16 is 16, so 17 returns at once, while 15 & 16 is 0 and goes on.
                if ((lStateInfo & 16) != 0) 
                {
                    return ViewResult.Ok;
                }
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }

                // A handle that resolves to no item is treated as success, not failure.
                DTGSVItem item = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                   return ViewResult.Ok;
                }

                Object value = objDtgItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            // The conversion uses objCurrentCultureInfo's number format, which
                            // SetAppletItemManagRef creates, so that method must have run first.
                            ConnectState connectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                            break;
                        }
                    default:
                        // Only SequenceControl items are forwarded; items of every other type fall
                        // through to Ok.
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.SequenceControl:
                                // The item name is used as the sequence identifier; if the manager
                                // returns null, for example after the sequence has been
                                // unregistered, the value is dropped.
                                DTGSequence localsequence =
                                    sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (localsequence != null)
                                    localsequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }

                return ViewResult.Ok;

            }
            catch (NullReferenceException on)
            {
                // A NullReferenceException is shown in the error dialog with its message and stack
                // trace, and the method returns Fail.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, on.Message + on.StackTrace);
                return ViewResult.Fail;
            }
            catch
            {
                // Any other exception is swallowed and reported as Ok.
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Sets up everything the rest of the control depends on, so it must run before
        /// PerformLoadOperation, the ApplyResources variants and the OK button; objAlwaysView must
        /// already be set.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool blnresult;

            try
            {
                // A null objAlwaysView throws a NullReferenceException here, which the catch below
                // turns into Fail; an unknown culture name throws an ArgumentException that this
                // method does not catch.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);         

                // The store is bound to this view handle, and the sequence manager is built on the
                // same store, so both share one set of registrations.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                blnresult = true;

                // Fetched here so later error paths find it already set.
                objDlg = Dlg.GetInstance;

                /* Register protected Items */
                if (objDtgItems.Register(DataTypeId.Boolean, "&&private&&Connect", false, DTGSVItemType.StaticViewData) == null)
                {
                    // A failed Connect registration makes the method return Fail, but setup still
                    // carries on.
                    DebugTrace.LogError(strComponentName,"Failed to Register SVD Object&&private&&Connect" );
                    blnresult = false;
                }

                // DTGItems returns the same objDtgItems instance; only this registration and
                // Connect clear blnresult, while the later ones are logged only.
                if (DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.StaticViewData) == null)
                {
                    DebugTrace.LogError(strComponentName,"Failed to Register SVD Object&&private&&CommunicationActive" );
                    blnresult = false;
                }

                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&UserLevel", false, DTGSVItemType.StaticViewData) == null)
                {
                    DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item User Level" );
                }

                if (DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.StaticViewData) == null)
                {
                    DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item FDT Locked" );
                }

                // calibrationMode and calibrationStatus are registered here because the OK button
                // writes both; this call's result is not checked.
                DTGItems.Register(DataTypeId.Boolean, "calibrationMode", false, DTGSVItemType.StaticViewData);

                if (DTGItems.Register(DataTypeId.Boolean, "calibrationStatus", false, DTGSVItemType.StaticViewData) == null)
                {
                    DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item FDT Locked" );
                }

                // The culture-change subscription runs on the control's UI thread; with
                // BeginInvoke it is queued and may only happen after this method has returned.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        RegisterEvent();
                    }
                        );
                }
                else
                {
                    RegisterEvent();
                }

                // Returns Fail if either required registration failed, yet keeps the store,
                // sequence manager and subscription that were created.
                if (blnresult)
                {
                    return ViewResult.Ok;
                }

                return ViewResult.Fail;
            }
            catch (NullReferenceException nullException)
            {
                // objDlg may still be null if the exception came before it was assigned.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, nullException.Message + nullException.StackTrace);
                return ViewResult.Fail;
            }

        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Same object as objDtgItems, so it is null until SetAppletItemManagRef has run.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {
                return objDtgItems;
            }
        }

        /// <summary>
        /// Set when the read sequence reports READ_ACTIVE and cleared on the IDLE that follows;
        /// bCurrWriteStateActive does the same for WRITE_ACTIVE on the write sequence.
        /// </summary>
        bool bReadErrActive = false;
        bool bCurrWriteStateActive = false;

        /// <summary>
        /// Supplies the number format for every Convert call here, and is replaced whenever the
        /// host reports a culture change.
        /// </summary>
        CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// Write-only; it must be assigned before SetAppletItemManagRef, which reads the country
        /// code from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        /// <summary>
        /// Builds only the controls; items, sequences and culture come from SetAppletItemManagRef.
        /// </summary>
        public AutoBuffCalSeq7()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the auto-buffer failure: each control's current Text, as set in
        /// InitializeComponent, serves as its resource key, and then continueSequence_AutoBuffer
        /// fills in the reason.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);

                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);

                // The reason is read and shown on the UI thread, queued through BeginInvoke when
                // called from another thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        continueSequence_AutoBuffer();
                    }
                        );
                }
                else
                {
                    continueSequence_AutoBuffer();
                }
            }
        }

        /// <summary>
        /// Shows the one-point failure with both labels and clears bTwoPtManCal, so the OK button
        /// later leads to DTM_PERFORM_AUTO_BUFF_CAL.
        /// </summary>
        public void ApplyResources5(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString(lblErrMsg.Text);
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                bTwoPtManCal = false;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        continueSequence();                        
                        
                    }
                        );
                }
                else
                {
                    continueSequence();
                }
            }
        }

        /// <summary>
        /// Shows the two-point manual failure using fixed keys for the title and lblErrMsg, and
        /// sets bTwoPtManCal so that the OK button leads to DTM_PV_MANUAL_CAL.
        /// </summary>
        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                bTwoPtManCal = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PV_2_PT_FAILED_MSG");
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        continueSequence_2pt();
                    }
                        );
                }
                else
                {
                    continueSequence_2pt();
                }
            }
        }

        /// <summary>
        /// Shows a fixed English two-point message with the reason label hidden; it reads no error
        /// code and leaves bTwoPtManCal unchanged.
        /// </summary>
        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = "Two-point Auto Buffer calibration failure";
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = false;
            }
        }

        /// <summary>
        /// Needs sequenceManager from SetAppletItemManagRef. The read sequence's handler is
        /// attached before Force so that no state change is missed, and a failed start is only
        /// logged.
        /// </summary>
        public void PerformLoadOperation()
        {

            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError", 0);
            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);

            if (seqReadCalErr.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }

        /// <summary>
        /// A READ_ACTIVE followed by IDLE is the only path that leads to continueSequence.
        /// </summary>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            break;
                        }
                    case Sequence.IDLE:
                        {
                            // IDLE is acted on only after a READ_ACTIVE state has set
                            // bReadErrActive; an IDLE with no earlier fault leaves the label
                            // unchanged.
                            if (bReadErrActive)
                            {
                                bReadErrActive = false;
                                // The sequence is adjusted and unregistered before the message is
                                // built, so a later notification for its identifier finds no
                                // sequence.
                                seqReadCalErr.Adjust();
                                sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        continueSequence();
                                    }
                                        );
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }

                            break;
                        }
                    case Sequence.READ_ACTIVE:
                        {
                            bReadErrActive = true;
                            break;
                        }
                }

                // Every state except IDLE, including WRITE_ACTIVE, aborts the read sequence; the
                // catch block does the same so an exception here never leaves it running.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqReadCalErr != null)
                    { 
                        seqReadCalErr.DOAction(Sequence.Abort); 
                    }
                }
            }
            catch
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqReadCalErr != null)
                    { 
                        seqReadCalErr.DOAction(Sequence.Abort); 
                    }
                }
            }
        }

        /// <summary>
        /// Hides the control while it reads the result code and rebuilds the reason text, then
        /// shows it again.
        /// </summary>
        private void continueSequence()
        {
            this.Visible = false;

            DTGItems.Register(DataTypeId.Boolean, "calibrationErrorValue", true, DTGSVItemType.StaticViewData);
            // The temporary item is read with the number format of the current culture;
            // Convert.ToUInt16 throws for values outside 0 to 65535, and nothing in this method
            // catches that.
            UInt16 resultCode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            // The item is unregistered right away, so each call registers and reads it anew.
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationErrorValue"));

            String strMessageIndication = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            String strErrorIndication;

            // Codes 1, 6, 7, 8 and 9 add a specific reason under the common header; for example
            // code 7 gives the ENM_CAL_FAILURE_INDICATION text, a blank line, then the
            // ENM_CAL_RES_FAIL_OFFSET_LOW text, while any other code, such as 2, shows only
            // ENM_CAL_RESULT_FAILURE.
            switch (resultCode)
            {
                case 1:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication; 
                    break;
                case 6:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    break;
                case 7:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    
                    break;
                case 8:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                     lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    
                    break;
                case 9:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    break;
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }
                          
            this.Visible = true;
        }

        /// <summary>
        /// Uses the ENM_AB_ header and maps only code 1 to a specific reason; any other code shows
        /// the header alone. Unlike the other two variants, it does not hide the control first.
        /// </summary>
        private void continueSequence_AutoBuffer()
        {
            DTGItems.Register(DataTypeId.Boolean, "calibrationErrorValue", true, DTGSVItemType.StaticViewData);
            UInt16 resultCode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationErrorValue"));

            String strMessageIndication = objAlwaysView.LoadResString("ENM_AB_CAL_FAILURE_INDICATION");
            String strErrorIndication;

            switch (resultCode)
            {
                case 1:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication; 
                    break;
                default:
                    lblErrorMsg1.Text = strMessageIndication; 
                    break;
            }
            
            this.Visible = true;
        }

        /// <summary>
        /// Same code-to-message mapping as continueSequence, used by the two-point flow.
        /// </summary>
        private void continueSequence_2pt()
        {
            this.Visible = false;

            DTGItems.Register(DataTypeId.Boolean, "calibrationErrorValue", true, DTGSVItemType.StaticViewData);
            UInt16 resultCode = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationErrorValue"));

            String strMessageIndication = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            String strErrorIndication;

            switch (resultCode)
            {
                case 1:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication; 
                    break;
                case 6:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    break;
                case 7:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    
                    break;
                case 8:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                     lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    
                    break;
                case 9:
                    strErrorIndication = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strMessageIndication + "\n\n" + strErrorIndication;
                    break;
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }
                          
            this.Visible = true;
        }        

        /// <summary>
        /// Each call adds another subscription, and SetAppletItemManagRef makes one call per run.
        /// </summary>
        void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only later numeric conversions use the new culture; text already shown is not reloaded.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Both items are reset to 0 before the write sequence starts, so that the sequence sends
        /// those values.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteWriteSequence("WriteCalModeStatus");
                }
                    );
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus");
            }
        }

        /// <summary>
        /// Returns Invalid for a null or empty name or a failed registration, and otherwise
        /// whatever Force returns. The handler is attached before Force so the first state change
        /// is seen.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes localgeneralCodes = GeneralCodes.Invalid;
            if (!(String.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return localgeneralCodes;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                localgeneralCodes = seqCurrWriteSequence.Force();
                if (localgeneralCodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return localgeneralCodes;
        }

        /// <summary>
        /// Navigation happens only here, on the IDLE that follows WRITE_ACTIVE.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            bCurrWriteStateActive = true;
                            break;
                        }
                    case Sequence.IDLE:
                        {
                            // Navigation happens only after a WRITE_ACTIVE state has been seen. The
                            // flag is cleared before use, so a repeated IDLE event does not
                            // raise OnShowGUI twice.
                            if (bCurrWriteStateActive)
                            {
                                bCurrWriteStateActive = false;
                                // The sequence is unregistered before the next screen is
                                // requested.
                                sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                                if (!bTwoPtManCal)
                                {
                                    // With no subscriber nothing is raised, although the sequence
                                    // has already been unregistered.
                                    if (cs != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.BeginInvoke((MethodInvoker)delegate()
                                            {
                                                cs.Invoke(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                            }
                                                );
                                        }
                                        else
                                        {
                                            cs.Invoke(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        }
                                    }
                                }
                                else
                                {
                                    if (cs != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.BeginInvoke((MethodInvoker)delegate()
                                            {
                                                cs.Invoke(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                            }
                                                );
                                        }
                                        else
                                        {
                                            cs.Invoke(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    case Sequence.READ_ACTIVE:
                        {
                            break;
                        }
                }
                // Unlike the read handler, this one also aborts on WRITE_ACTIVE. The write sequence is
                // still reported as IDLE afterwards, because navigation depends on it.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrWriteSequence != null) 
                    { 
                        seqCurrWriteSequence.DOAction(Sequence.Abort); 
                    }
                }
            }
            catch
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrWriteSequence != null) 
                    { 
                        seqCurrWriteSequence.DOAction(Sequence.Abort); 
                    }
                }
            }
        }
        /// <summary>
        /// Releases the components container if it is set; the item store is released through
        /// Destroy instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds a group box that holds the OK button and two labels at almost the same position;
        /// their Text values are resource keys that the ApplyResources variants translate.
        /// </summary>
        private void InitializeComponent()
        {
            grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            btnOk = new System.Windows.Forms.Button();
            lblErrorMsg1 = new System.Windows.Forms.Label();
            lblErrMsg = new System.Windows.Forms.Label();
            grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            //
            //grpAutoBuffCal
            //
            grpAutoBuffCal.Controls.Add(btnOk);
            grpAutoBuffCal.Controls.Add(lblErrorMsg1);
            grpAutoBuffCal.Controls.Add(lblErrMsg);
            grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            grpAutoBuffCal.Name = "grpAutoBuffCal";
            grpAutoBuffCal.Size = new System.Drawing.Size(221, 118);
            grpAutoBuffCal.TabIndex = 13;
            grpAutoBuffCal.TabStop = false;
            grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            //
            //btnOk
            //
            btnOk.Location = new System.Drawing.Point(121, 77);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new System.EventHandler(button1_Click);
            //
            //lblErrorMsg1
            //
            lblErrorMsg1.AllowDrop = true;
            lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            lblErrorMsg1.Name = "lblErrorMsg1";
            lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            lblErrorMsg1.TabIndex = 45;
            lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            //
            //lblErrMsg
            //
            lblErrMsg.Location = new System.Drawing.Point(8, 24);
            lblErrMsg.Name = "lblErrMsg";
            lblErrMsg.Size = new System.Drawing.Size(194, 40);
            lblErrMsg.TabIndex = 45;
            lblErrMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_FAILURE_MSG";
            lblErrMsg.Visible = false;
            //
            //UserControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb((byte)(240), (byte)(240), (byte)(240));
            this.Controls.Add(grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq7";
            this.Size = new System.Drawing.Size(255, 143);
            grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Its Text is the panel title, translated or replaced by the ApplyResources variants.
        /// </summary>
        private System.Windows.Forms.GroupBox grpAutoBuffCal;

        /// <summary>
        /// Wired to button1_Click in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Receives the reason text built from the calibration result code.
        /// </summary>
        private System.Windows.Forms.Label lblErrorMsg1;

        /// <summary>
        /// Hidden at first; ApplyResources5, ApplyResources_2Pt and ApplyResources8 show it.
        /// </summary>
        private System.Windows.Forms.Label lblErrMsg;
        #endregion
    }
}
