/*
 * Runs the second step of a one-point manual calibration as a hosted view. It shows the live
 * primary value with its unit; Continue writes the calibration mode and status, then reads back
 * the new calibration value, and Abort only releases the display and asks for the manual
 * calibration view. The host must set the always-view and the parent resource, then call
 * SetAppletItemManagRef, which builds the item set, sequence manager and culture, before
 * ApplyResources binds the value display. Item notifications go through NotifyChanged to the
 * sequence registered under the item's name, and sequence states come back to
 * seqCurrSequence_SequenceStateChanged, which chains the write sequence into the read sequence and
 * finally raises OnShowGUI.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    public sealed partial class OnePtManCalSeq2 : UserControl, IView
    {
        /// <summary>
        /// Source of localized strings, the country code and culture changes; set through
        /// SetAlwaysView and read by SetAppletItemManagRef, so it must be assigned first.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// The value display seen through its register interface; reassigned before each Register
        /// or UnRegister call.
        /// </summary>
        private IRegUnregister objRegUnReg;
        private IDlg objDlg;
        /// <summary>
        /// Item set built in SetAppletItemManagRef; while it is null, NotifyChanged reports
        /// VIEWERROR and Destroy has nothing to dispose.
        /// </summary>
        private DTGSVItems objDtgItems;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Looks up sequences by identifier and registers them by name; created over objDtgItems in
        /// SetAppletItemManagRef.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Sequence last started by ExecuteSequence; the state handler adjusts, unregisters and
        /// completes it through this field.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Number format used for every item value conversion; set from the always-view country
        /// code and replaced on each culture change.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Item manager handed to the value display when it registers in ApplyResources.
        /// </summary>
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        /// <summary>
        /// Shared by the state handler: true from an active state until the idle that follows it.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Set when the read sequence goes active; on the following idle it leads to Adjust and the
        /// request for the next view.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Set when the write sequence goes active; checked ahead of bReadSequence on idle, and
        /// leads to the read sequence being started.
        /// </summary>
        private bool bWriteSequence;

        /// <summary>
        /// Source tag for every log entry and error dialog raised by this control.
        /// </summary>
        string strComponentName;
        public OnePtManCalSeq2()
        {
            // Controls come up with resource identifiers as their texts; ApplyResources replaces
            // each with its localized string.
            InitializeComponent();

            strComponentName = "Calibration - OnePt Man Cal - 2";
        }

        #region Private methods

        /// <summary> 
        /// Register the notify and Key events 
        /// </summary> 
        private void RegisterEvent()
        {
            // Only the culture change is hooked; its handler replaces objCurrentCultureInfo for
            // later conversions.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {

            // Builds a new culture from the new country code, so later Convert calls in
            // NotifyChanged and ApplyResources use its number format.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }
        #endregion

        #region Resourcing

        /// <summary> 
        /// This method changes the language of the applet to specified language 
        /// </summary> 
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Check for the null parameter   
            if (objAlwaysView != null)
            {
                // Apply resources to controls in this UserControl  
                this.dtgLblTxtPrimVal.CaptionLabel =
                       objAlwaysView.LoadResString(this.dtgLblTxtPrimVal.CaptionLabel);

                // The lookup key is the control's current text, which holds the designer's
                // resource identifier only until the first call.
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // Reading the display unit needs the item set and culture from
                // SetAppletItemManagRef; there is no exception handling here, so a call made
                // earlier throws to the caller.
                Int32 iDispPV = Convert.ToInt32(
                    DTGItems.GetItemCurrentValue("dispPrimaryValueUnit", true),
                    objCurrentCultureInfo.NumberFormat);

                // From here the display is bound to the live primaryValue and its unit and
                // registered; both buttons release this registration with UnRegister.
                objRegUnReg = this.dtgLblTxtPrimVal;
                this.dtgLblTxtPrimVal.ObjectNameText = "primaryValue";
                this.dtgLblTxtPrimVal.ObjectNameUnit = "primaryValueUnit";
                // Both the value and its unit refresh at the real-time cycle.
                this.dtgLblTxtPrimVal.CycleTimeText = (Int16)RegisterType.REAL_TIME;
                this.dtgLblTxtPrimVal.CycleTimeUnit = (Int16)RegisterType.REAL_TIME;
                // Needs objAppManager from SetAppletItemManagRef and objParentResource from
                // SetParent.
                this.objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        /// <summary> 
        /// Gets the SVD applet Items 
        /// </summary> 
        internal DTGSVItems DTGItems
        {
            // Null until SetAppletItemManagRef runs.
            get { return objDtgItems; }
        }

        /// <summary> 
        /// This method registers the Always view to an applet 
        /// </summary> 
        internal IAlwaysView SetAlwaysView
        {
            // Must be set before SetAppletItemManagRef, which reads the country code from it and
            // hooks its culture event.
            set { objAlwaysView = value; }
        }
        #endregion




        #region Public methods

        /// <summary> 
        /// This method perform the SVD applet cleanup operation 
        /// </summary> 
        public ViewResult Destroy()
        {
            // The item set exists only after SetAppletItemManagRef, so a view destroyed before
            // then skips disposal.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }

            return ViewResult.VIEW_OK;
        }

        /// <summary> 
        /// This method is used to hide the active view (applet) 
        /// </summary> 
        public ViewResult Hide()
        {
            // Nothing is released on hiding; the value display stays registered until a button is
            // pressed.
            return ViewResult.VIEW_OK;
        }

        internal IResource SetParent
        {
            set
            {
                // Handed to the value display when it registers in ApplyResources.
                objParentResource = value;
            }
        }

        #endregion Public methods

        #region IView Members

        /// <summary> 
        /// Raised to request showing another view 
        /// </summary> 
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion

        #region IView Members

        /// <summary> 
        /// This method is used to notify the changes made in the applet items 
        /// </summary> 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            try
            {
                // Removed items are acknowledged before the item set is consulted, so they succeed
                // even when no item set exists.
                if (lStateInfo == (int)ViewChanged.VIEWITEMREMOVE)
                {
                    return ViewResult.VIEW_OK;
                }
                else if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName,
                     "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEWERROR;
                }

                // Handles that do not belong to this view's item set are acknowledged and ignored.
                DTGSVItem objDtgSvItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgSvItem == null)
                {
                    return ViewResult.VIEW_OK;
                }

                object objItemValue = objDtgItems.GetItemCurrentValue(objDtgSvItem);

                switch (objDtgSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState lConnectState = ConnectState.disconnected;
                            // The value is read again by name and cast to ConnectState through a
                            // 16-bit integer; a value outside the Int16 range throws
                            // OverflowException, which the general catch turns into VIEW_OK.
                            lConnectState = (ConnectState)(Convert.ToInt16(
                                objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                                        objCurrentCultureInfo.NumberFormat));

                            switch (lConnectState)
                            {
                                case ConnectState.connected:
                                    {
                                        break;
                                    }
                                case ConnectState.disconnected:
                                    {
                                        break;
                                    }
                            }
                            break;
                        }
                    default:
                        {
                            switch (objDtgSvItem.ItemType)
                            {
                                // A data item is routed to the sequence registered under the
                                // item's own name; handle items and items with no such sequence
                                // fall through to VIEW_OK.
                                case DTGSVItemType.SVITEM_DATA:
                                    {
                                        // Get the sequence registerd with the item name
                                        DTGSequence sequenceObj =
                                            sequenceManager.GetSequenceByIdentifier(objDtgSvItem.ItemName);

                                        if (sequenceObj != null)
                                        {
                                            // Forwards the value read above together with the
                                            // state info and shadow flag unchanged.
                                            sequenceObj.RaiseEvent(objDtgSvItem.ItemName,
                                             objItemValue, lStateInfo, bShadowValue);
                                        }
                                        break;
                                    }
                            }

                            break;
                        }
                }
                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException objNullReferenceEx)
            {
                // Falls back to the shared dialog instance when the failure happened before
                // SetAppletItemManagRef stored it.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                // A null reference is the only failure shown to the user, as a critical error with
                // message and stack trace; any other exception is swallowed and reported as
                // VIEW_OK.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_CRITICAL, objNullReferenceEx.Message +
                    objNullReferenceEx.StackTrace);
                return ViewResult.VIEWERROR;
            }
            catch (Exception)
            {
                //Do not show message box to the user 
                return ViewResult.VIEW_OK;
            }
        }

        #endregion

        #region IView Members
        /// <summary>
        /// This method sets the Item Manager pointer in the 
        /// view object and other initialisations.
        /// </summary>
        /// <param name="lViewHandle">lViewHandle</param>
        /// <param name="clsAppletItemManager">Apllet Object Manager Object reference</param>
        /// <returns>returns ViewResult.VIEW_OK on success otherwise ViewResult.VIEWERROR</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both cultures come from the always-view's country code, so SetAlwaysView must
                // have run; without it this line throws and the method returns VIEWERROR.
                objCurrentCultureInfo =
                   new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // NotifyChanged, ApplyResources and ExecuteSequence all depend on this item set
                // and on the sequence manager built over it.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);

                // Only failures of the first two registrations make the result VIEWERROR; the user
                // level and lock items are only logged, and the calibration and unit items are not
                // checked.
                bool blReturnStatus = true;

                objDlg = Dlg.GetInstance;
                               
                objAppManager = clsAppletItemManager;
                if (objDtgItems.Register(DataTypeId.REAL, "&&private&&Connect",
                    false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blReturnStatus = false;
                }
                if (DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive",
                    false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&CommunicationActive");
                    blReturnStatus = false;
                }

                if (DTGItems.Register(DataTypeId.REAL, "&&private&&UserLevel",
                    false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked",
                    false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item FDT Locked");
                }

                // Register the calibration mode
                DTGItems.Register(DataTypeId.REAL, "calibrationMode",
                    false, DTGSVItemType.SVITEM_HANDLE);

                // Register the calibration status
                DTGItems.Register(DataTypeId.REAL, "calibrationStatus",
                    false, DTGSVItemType.SVITEM_HANDLE);

                // Registered here so ApplyResources can later read the display unit by name.
                DTGItems.Register(DataTypeId.INTEGER, "dispPrimaryValueUnit",
                    false, DTGSVItemType.SVITEM_HANDLE);

                // The culture handler is hooked on the control's UI thread; from another thread
                // the hookup is queued and may run after this method returns.
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker)
                    delegate
                    {
                        RegisterEvent();
                    });
                else
                    RegisterEvent();

                if (blReturnStatus)
                {
                    return ViewResult.VIEW_OK;
                }
                else
                {
                    return ViewResult.VIEWERROR;
                }
            }
            catch (NullReferenceException objNullReferenceEx)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_CRITICAL, objNullReferenceEx.Message +
                    objNullReferenceEx.StackTrace);
                return ViewResult.VIEWERROR;
            }
        }

        /// <summary>
        /// This method is used to show the active view (applet)
        /// </summary>
        public ViewResult Show()
        {
            // Reserved
            return ViewResult.VIEW_OK;
        }

        #endregion

        /// <summary>
        /// Abort: releases the live value display and, on the UI thread, asks the host for the
        /// DTM_PV_MANUAL_CAL view without writing any item values.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {            
            objRegUnReg = this.dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if(InvokeRequired)
                    BeginInvoke((MethodInvoker)
                delegate
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                });
                else
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }
        /// <summary>
        /// Continue: releases the live value display, stores calibration status 2 and manual mode
        /// in the item set, then starts the WriteCalModeStatus sequence on the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = this.dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();
            this.DTGItems.PutItemValue("calibrationStatus", 2);           
            this.DTGItems.PutItemValue("calibrationMode", (int)ModeLength_Distance.manual);
            // Execute the sequence
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)
           delegate
           {
               // Progress is reported through seqCurrSequence_SequenceStateChanged; the returned
               // code is not used here.
               ExecuteSequence("WriteCalModeStatus");
           });
            else
                ExecuteSequence("WriteCalModeStatus");
        }

        #region Item values

        /// <summary>
        /// Registers the named sequence on the cyclic scan list, subscribes the state handler and
        /// forces a run. Returns TASK_INPROGRESS for an empty name or a failed registration,
        /// otherwise the Force result; any result other than CIP_SEQ_EXECUTION opens a dialog, a
        /// notice for no change or already running and an operation error for anything else.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes lRet = GeneralCodes.TASK_INPROGRESS;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // If the sequence is registerd to the DTG then execute the sequence
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName,
                            (Int16)ScanList.CYCLIC_USED);
                if (seqCurrSequence == null)
                {
                    return lRet;
                }
                // Set the event handler for checking the sequence state 
                seqCurrSequence.SequenceStateChanged +=
                    new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                //Execute the Force()
                lRet = seqCurrSequence.Force();
                if (lRet != GeneralCodes.CIP_SEQ_EXECUTION)
                {
                    if (lRet == GeneralCodes.CIP_SEQ_NO_CHANGE)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_MSGSINGLEBOX,
                            "There is no change in the values, Sequence is no needed!");
                    }
                    else if (lRet == GeneralCodes.CIP_SEQ_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_MSGSINGLEBOX,
                            "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_OPERATION_ERROR,
                            "Error in Starting Sequence");
                    }
                }
            }

            return lRet;
        }

        /// <summary>
        /// Drives the step through sequence states. After Continue, WRITE_ACTIVE sets the active
        /// and write flags; the next IDLE clears them, unregisters the write sequence and starts
        /// ReadNewCalValue. READ_ACTIVE then sets the read flag, and the IDLE after it adjusts,
        /// unregisters and requests OnePtCalSeq3.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Act accordingly on the current state
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            // Set the flag indicating that the state has changed
                            bCurrStateActive = true;

                            // Set the write to instrument flag on
                            bWriteSequence = true;
                            break;
                        }
                    case Sequence.READ_ACTIVE:
                        {
                            // Set the flag indicating that the state has changed
                            bCurrStateActive = true;

                            // Set the flag, perform the completion action 
                            bReadSequence = true;
                            break;
                        }
                    // IDLE is reported both before a sequence has started and after it has
                    // finished; bCurrStateActive separates the two so an idle seen before any
                    // in-progress state triggers nothing.
                    case Sequence.IDLE:
                        {
                            // Check if the state is changed from the one that is current
                            if (bCurrStateActive == true)
                            {
                                // Reset the flag
                                bCurrStateActive = false;

                                if (bWriteSequence)
                                {
                                    // Reset the flag
                                    bWriteSequence = false;
                                    // Unregistering must come before ContinueSequence, because
                                    // ExecuteSequence then replaces seqCurrSequence with the read
                                    // sequence and the write identifier would be lost.
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    // Continue to execute the sequence
                                    if (InvokeRequired)
                                        BeginInvoke((MethodInvoker)
                                   delegate
                                   {
                                       ContinueSequence();
                                   });
                                    else
                                        ContinueSequence();
                                }
                                else if (bReadSequence)
                                {
                                    // Reset the flag
                                    bReadSequence = false;
                                    // Execute the activate cal values
                                    seqCurrSequence.Adjust();
                                    // Adjust runs before the sequence is unregistered and before
                                    // the next view is requested.
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    if (OnShowGUI != null)
                                    {
                                        if (InvokeRequired)
                                            BeginInvoke((MethodInvoker)
                                       delegate
                                       {
                                           // Requests the OnePtCalSeq3 view from the host on the
                                           // UI thread.
                                           OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                       });
                                        else
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                    }
                                }
                            }

                            break;
                        }
                }
                // Complete the sequence(partial or full depending upon the state we reached)
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    // Any non-idle state is completed at once, whether or not the switch handled
                    // it; the catch below does the same, so a failure in the handler still
                    // completes the sequence.
                    seqCurrSequence.DOAction(Sequence.CIP_COMPLETE_SEQUENCE);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.CIP_COMPLETE_SEQUENCE);
                }
            }
        }

        /// <summary>
        /// Continues the sequence.
        /// </summary>
        private void ContinueSequence()
        {
            // Reached only once the write sequence has gone idle; the read sequence reports
            // through the same state handler.
            ExecuteSequence("ReadNewCalValue");
        }


        #endregion Item values

        /// <summary>
        /// Subscribed by the designer; visibility changes need no action.
        /// </summary>
        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {
        }
    }
}
