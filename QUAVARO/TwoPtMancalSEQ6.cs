/*
 * A WinForms step of a two-point manual calibration that shows one editable buffer value and
 * offers Continue and Abort. The host first sets SetAlwaysView and SetParent, then calls
 * SetAppletItemManagRef, which creates the item store and sequence manager and registers six
 * global items; ApplyResources then binds the field and relies on both of these. Continue commits
 * the value and runs "WriteBufCal2Pt". When that finishes, calibrationStatus becomes 19,
 * "WriteCalModeStatus" runs, and its completion raises OnShowGUI with "TwoPtCalSeq7". Abort writes
 * 0 to calibrationMode and calibrationStatus and runs the same sequence name through another
 * handler, which raises OnShowGUI with "DTM_PV_MANUAL_CAL".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Host-driven IView applet: Init-like setup happens in SetAppletItemManagRef, not in the
    /// constructor, so most members are unusable until that call has succeeded.
    /// </summary>
    public sealed class TwoPtManCalSeq6 : UserControl, IView
    {
        #region Member Variables not visible to the end user

        /// <summary>
        /// Raised with the name of the next view and false: "TwoPtCalSeq7" after a completed
        /// Continue flow, "DTM_PV_MANUAL_CAL" after a completed Abort write. Nothing is raised when
        /// no handler is attached.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Passed as the source name to every DebugTrace and DTGErrorMsg call in this class.
        /// </summary>
        private const string strComponentName = "Calibration - one point seq 4";
        /// <summary>
        /// Must be set through SetAlwaysView before SetAppletItemManagRef, which reads the country
        /// code from it and subscribes to its culture event.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Assigned in SetAppletItemManagRef; the button and sequence paths call it without a null
        /// check, so that call must have run first.
        /// </summary>
        private IDlg objDlg;
        #endregion Member Variables not visible to the end user

        #region CalibrationSequences Constructor
        /// <summary>
        /// Constructor of Class TwoPtManCalSeq6 used to Create instances of its class with the default values
        /// </summary>
        public TwoPtManCalSeq6()
        {
            // Builds only the designer controls; the item store, sequence manager and culture stay
            // null until SetAppletItemManagRef.
            InitializeComponent();
        }

        #endregion

          
        /// <summary>
        /// Destroy of Class TwoPtManCalSeq6 to be called at the end of all operational purposes , used to destroy the instances this is a compulsory method
        /// 
        /// </summary>
        public ViewResult Destroy()
        {
            // Only the item store is released; registered sequences and the culture subscription
            // are left as they are.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }

            return ViewResult.ok;
        }

        /// <summary>
        /// Hide of Class TwoPtManCalSeq6 is used to hide the current applet ,this is a compulsory method
        /// 
        /// </summary>
        public ViewResult Hide()
        {
            // Returns ok without changing anything in this control.
            return ViewResult.ok;
        }

        /// <summary>
        /// NotifyChanged of Class TwoPtManCalSeq6 . Used to pass changed item values to this applet
        /// </summary>
        ///<param name="lAppletItemHandle">
        /// lAppletItemHandle is the unique key to identify a parameter uniquely indentifies a paramter given from ProgCommInformation
        /// and can be used by both Frontend and Backend
        /// </param>		 
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                                          bool bShadowValue,
                                          int lStateInfo,
                                          int lUserlong)
        {

            // Stays ok unless a step below explicitly returns ko or the NullReferenceException
            // branch runs.
            ViewResult vrRetVal = ViewResult.ok;

            try
            {
                // Any notification with bit 16 set is acknowledged and not processed: lStateInfo
                // 17 (16 + 1) returns ok here, while 1 goes on.
                if ((lStateInfo & 16) != 0)
                {
                    vrRetVal = ViewResult.ok;
                    return vrRetVal;
                }

                // Null when SetAppletItemManagRef has not run or failed before creating the store;
                // that case is logged and answered with ko.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ko;
                }

                DTGSVItem dtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                // A handle this view never registered is not an error and is answered with ok.
                if (dtgItem == null)
                {
                    return ViewResult.ok;
                }

                object objValue = objDtgItems.GetItemCurrentValue(dtgItem);

                switch ( dtgItem.ItemName )
                {
                    case "&&private&&Connect":
                        ConnectState ConnectionState;
                        ConnectionState = ConnectState.disconnected;								 
                        // The value is parsed with the number format of objCurrentCultureInfo. A
                        // value above 32767 makes Convert.ToInt16 throw OverflowException, which
                        // the general catch turns into ok.
                        ConnectionState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        switch (dtgItem.ItemType)
                        {
                            // Only eIDENT items are routed on, to the sequence registered under
                            // the item's name; other item types, and names with no registered
                            // sequence, are ignored.
                            case DTGSVItemType.eIDENT:
                                {
                                    DTGSequence seq = sequenceManager.GetSequenceByIdentifier(dtgItem.ItemName);
                                    if (seq != null)
                                    {
                                        seq.RaiseEvent(dtgItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                        }
                        break;
                }
                vrRetVal = ViewResult.ok;
            }
            catch (NullReferenceException nue)
            {
                // objDlg is fetched here when a notification arrives before SetAppletItemManagRef
                // assigned it. This is the only branch that reports with VeryHigh severity and
                // returns ko.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.VeryHigh, nue.Message + nue.StackTrace);
                vrRetVal = ViewResult.ko;
            }
            // in case of any exception return ok as no need to disturb the flow of the system
            catch (Exception)
            {
                vrRetVal = ViewResult.ok;
            }
            return vrRetVal;
        }

        /// <summary>
        /// Init of Class TwoPtManCalSeq6 . Used to initiate this is compulsorily method
        /// </summary>
        ///<param name="lViewHandle">
        /// lViewHandle an unique handle number for this instance of the item
        ///</param>		 
        /// <param name="clsAppletItemManager">
        /// clsAppletItemManager used to pass the reference as this is used by DTGSV
        /// </param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            // Only the Connect and CommunicationActive registrations can turn this to false; the
            // other four failures are just logged.
            bool bRetVal = true;   //By default return value is set to true
            MethodInvoker oSetAppletItemManagRef = null;

            try
            {
                // Throws NullReferenceException when SetAlwaysView was not called, which the catch
                // below reports and answers with ko. Any other exception, such as CultureInfo
                // rejecting the country code, is not caught here and reaches the caller.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                // Each call builds a new item store for this view handle and a sequence manager
                // over it, replacing the references from any earlier call.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                sequenceManager = new DTGSequenceManager(objDtgItems);

                bRetVal = true;
                // Set after the culture and item store are created, so a failure above leaves
                // objDlg null for the catch block to fill.
                objDlg = Dlg.GetInstance;

                // Kept for ApplyResources, which registers the buffer field against this manager.
                objAppManager = clsAppletItemManager;

                // Register &&private&&Connect
                if (objDtgItems.Register(DataTypeId.ulong32, "&&private&&Connect", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to Register SVD Object" + "&&private&&Connect");
                    bRetVal = false;
                }

                // Register private SVD Object &&private&&Communication Active
                if (DTGItems.Register(DataTypeId.blob, "&&private&&CommunicationActive", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bRetVal = false;
                }

                // Register private SVD Object &&private&&UserLevel to know what is the current Userlevel
                if (DTGItems.Register(DataTypeId.ulong32, "&&private&&UserLevel", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.blob, "&&private_Fdt&&Locked", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to register the private Applet Item FDT Locked");
                }

                // calibrationStatus and calibrationMode are the items the Continue and Abort paths
                // write with PutItemValue.
                if (DTGItems.Register(DataTypeId.ulong32, "calibrationStatus", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.ulong32, "calibrationMode", false, DTGSVItemType.eGLOB) == null)
                {
                    DebugTrace.LogError(strComponentName, @"Failed to register the private Applet Item FDT Locked");
                }
                
                // The culture subscription is marshalled to the UI thread when needed; with
                // BeginInvoke it can happen after this method has already returned its result.
                if (this.InvokeRequired)
                {
                    if (oSetAppletItemManagRef == null)
                    {
                        oSetAppletItemManagRef = () => RegisterEvent();
                    }
                    this.BeginInvoke(oSetAppletItemManagRef);
                }
                else
                {
                    RegisterEvent();
                } 
                // The result reflects only the two critical registrations, not the subscription.
                if (bRetVal)
                {
                    return ViewResult.ok;
                }
                else
                {
                    return ViewResult.ko;
                }

            }
            catch (NullReferenceException nre)
            {
                // The catch is reached from the country code read or from any item call that meets
                // a null.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.VeryHigh, nre.Message + nre.StackTrace); 
                // Returning this ourselves to tell the calling environment 
                // that teh init method of the frontend applet is not proper as a reference of AppletItemManager has not been passed.
                return ViewResult.ko;
            }
        }


        /// <summary>
        /// Show of Class TwoPtManCalSeq6 is used to show the current applet, this is a compulsorily method
        /// 
        /// </summary>
        public ViewResult Show()
        {
            // Returns ok without changing anything in this control.
            return ViewResult.ok;
        }


        #region SVD Views

        /// <summary>
        /// Get reference to DTGSVItems.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            // Null until SetAppletItemManagRef has run; PerformNextOperation and the Abort button
            // write through it.
            get
            {
                return objDtgItems;
            }
        }

        /// <summary>
        /// Handed to the buffer field's Register call in ApplyResources, so SetParent must be
        /// called before that.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource objParentResource;
        /// <summary>
        /// Get reference to Parent Control
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }


        /// <summary>
        /// Set AlwaysView parameter to get reference for events etc from applet manager
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // The field read by SetAppletItemManagRef and RegisterEvent; ApplyResources uses
                // its own parameter of the same name instead.
                objAlwaysView = value;
            }
        }
        #endregion SVD Views

        #region General Private Functions

        /// <summary>
        /// This function is used internally by the SetAppletItemManager function to register for different events
        /// </summary>
        void RegisterEvent()
        {
            //Registering OnCultureChanged Event
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo, the number format used in NotifyChanged, follows later
        /// culture changes.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #endregion General Private Functions


        /// <summary>
        /// ApplyResources of Class TwoPtManCalSeq6 is used to load the various Resources , this is a compulsorily method
        /// 
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null argument nothing happens: captions keep their resource keys and the
            // buffer field stays unbound.
            if (objAlwaysView != null)
            {
                #region Call LoadResString to Appropriate Properties of Labels Captions/Hints etc

                // The designer texts are resource keys, and each one is replaced by the string
                // LoadResString returns for it.
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);

                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);

                #endregion
                #region Registration and Unregistration of UnitTextLabels

                // Binds the field's text to "bufferValue2Cal2Pt" and its unit to
                // "primaryValueUnit". The unit cycle time changes from the designer's 0 to 1, and
                // Register uses objAppManager, so SetAppletItemManagRef must already have run.
                objRegUnReg = dtgLabelTextUnit3;

                dtgLabelTextUnit3.ObjectNameText = "bufferValue2Cal2Pt";
                dtgLabelTextUnit3.ObjectNameUnit = "primaryValueUnit";

                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 1;

                objRegUnReg.Register(objAppManager, objParentResource);

                #endregion
            }
        }
       
       
        /*************************** Registration and Unregistration of Labels ****************************/
        IRegUnregister objRegUnReg;
        /*CultureInfo Should be Used across, to catch it below*/
        CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Set in SetAppletItemManagRef and only used to register the buffer field.
        /// </summary>
        IAppletItemManager objAppManager;

        /// <summary>
        /// Continue: pushes the typed buffer value and starts the write whose completion drives the
        /// rest of the flow.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var retVal = GeneralCodes.generalError;
            // Only set here, so PerformNextOperation acts only once Continue has been clicked.
            performActive = true;

            objRegUnReg = dtgLabelTextUnit3;
            // The commit runs before UnRegister so that the edited value is handed over while the
            // field is still registered.
            objRegUnReg.CommitParameterChange();
            objRegUnReg.UnRegister();

            // The state handler is attached before Force so that state changes raised during Force
            // reach it.
            seqWriteSequence = sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
            seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;
            retVal = seqWriteSequence.Force();

            // okay is silent; sequenceNoChange and sequenceBusy are shown as info, and every other
            // code as an error.
            if (retVal != GeneralCodes.okay)
                if (retVal == GeneralCodes.sequenceNoChange)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"There is no change in the values, Sequence is no needed!");
                }
                else if (retVal == GeneralCodes.sequenceBusy)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"Sequence is running in background, Please Wait!");
                }
                else
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, @"Error in Starting Sequence");
            }
        }
        /*Sequence management*/
        private DTGSequence seqWriteSequence,seqCurrWriteSequence;
        /// <summary>
        /// Gate for PerformNextOperation, so the status write and the next sequence only follow the
        /// Continue path.
        /// </summary>
        bool performActive;

        /// <summary>
        /// Handles the state changes of the buffer write sequence. Only an IDLE that follows an
        /// WRITE_ACTIVE counts as completion. That completion unregisters the sequence and starts the
        /// next step through PerformNextOperation.
        /// </summary>
        void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker oSetConfDirty = null;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bWriteStateActive = true;
                        break;
                    case Sequence.IDLE:
                       
                        // Clearing the flag first means a second IDLE without a new WRITE_ACTIVE
                        // does nothing.
                        if (bWriteStateActive)
                        {
                            bWriteStateActive = false;
                            // Unregistered before the next step, so "WriteBufCal2Pt" can be
                            // registered anew on the next Continue.
                            sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                            if (this.InvokeRequired)
                            {
                                if (oSetConfDirty == null)
                                {
                                    oSetConfDirty = () => PerformNextOperation();
                                }
                                this.BeginInvoke(oSetConfDirty);
                            }
                            else
                            {
                                PerformNextOperation(); 
                            }
                        }
                        break;
                }
                // Each non-IDLE state, WRITE_ACTIVE included, is followed by a reset request after
                // the switch has recorded it; IDLE is never reset.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqWriteSequence != null)
                        seqWriteSequence.DOAction(Sequence.reset);
                }
            }
            catch (Exception)
            {
                // Any exception is swallowed, but the reset is still requested so the sequence
                // does not stay active.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqWriteSequence != null)
                        seqWriteSequence.DOAction(Sequence.reset);
                }
            }
        }

        private void PerformNextOperation()
        {
            // Status 19 marks the Continue path; Abort writes 0 instead. The value is written
            // before "WriteCalModeStatus" runs.
            if (performActive == true )  DTGItems.PutItemValue("calibrationStatus", 19);
			if (performActive == true)
			{
				// ExecuteSequence is marshalled to the UI thread because this can be reached from
				// the sequence callback thread.
				if (this.InvokeRequired)
				{
	            	MethodInvoker oWriteMHCallbackDonePoint = null;
		            if (oWriteMHCallbackDonePoint == null)
		            {
		                oWriteMHCallbackDonePoint = () => ExecuteSequence("WriteCalModeStatus");
		            }
		            this.BeginInvoke(oWriteMHCallbackDonePoint);
				}
				else
				{
                ExecuteSequence("WriteCalModeStatus");
				}
			}
        }

        /// <summary>
        /// Abort: the field is unregistered without CommitParameterChange, so the typed value is
        /// not handed over.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();

            // Mode and status both go to 0 before "WriteCalModeStatus" runs.
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);

            if (this.InvokeRequired)
            {
                MethodInvoker oWriteMHCallbackDonePoint = null;
                if (oWriteMHCallbackDonePoint == null)
                {
                    // Same sequence name as the Continue path, but ExecuteWriteSequence attaches
                    // the handler that returns to "DTM_PV_MANUAL_CAL" instead of moving on.
                    oWriteMHCallbackDonePoint = () => ExecuteWriteSequence("WriteCalModeStatus");
                }
                this.BeginInvoke(oWriteMHCallbackDonePoint);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus");
            } 
        }
        /// <summary>
        /// Returns generalError without registering anything for a null or empty name, or when
        /// registration returns null; otherwise it returns the Force result after reporting any
        /// non-okay code.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            var retVal = GeneralCodes.generalError;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Kept in its own field, so an Abort write and a Continue write tracked in
                // seqCurrSequence do not overwrite each other.
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null) return retVal;
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                retVal = seqCurrWriteSequence.Force();

                if (retVal != GeneralCodes.okay)
                    if (retVal == GeneralCodes.sequenceNoChange)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"There is no change in the values, Sequence is no needed!");
                    }
                    else if (retVal == GeneralCodes.sequenceBusy)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, @"Error in Starting Sequence");
                    }
            }
            return retVal;

        }
        /// <summary>
        /// Completion of the abort write. On an IDLE that follows a WRITE_ACTIVE, the sequence is
        /// unregistered and the view returns to "DTM_PV_MANUAL_CAL". This only happens when a
        /// listener is attached to OnShowGUI.
        /// </summary>
        void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Built inside the callback, so the null check below always creates the delegate.
            MethodInvoker oSetConfDirty = null;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.IDLE:
                       
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            // The sequence is unregistered and the flag cleared even when no
                            // OnShowGUI listener is attached.
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    if (oSetConfDirty == null)
                                    {
                                        oSetConfDirty = () => OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                    }
                                    this.BeginInvoke(oSetConfDirty);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); 
                                }
                            }
                        }
                        break;
                }
                // Every state other than IDLE resets the sequence, including after a failure
                // inside the switch.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.reset);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.reset);
                }
            }
        }

        /// <summary>
        /// Same steps as ExecuteWriteSequence, but it stores the sequence in seqCurrSequence and
        /// attaches the handler that also tracks read passes.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            var retVal = GeneralCodes.generalError;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers the name anew and attaches the handler to that new sequence
                // object.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null) return retVal;
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                retVal = seqCurrSequence.Force();

                if (retVal != GeneralCodes.okay)
                    if (retVal == GeneralCodes.sequenceNoChange)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"There is no change in the values, Sequence is no needed!");
                    }
                    else if (retVal == GeneralCodes.sequenceBusy)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.info, @"Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, @"Error in Starting Sequence");
                    }
            }
            return retVal;

        }
        /// <summary>
        /// Set by the active states and cleared on the IDLE that consumes them.
        /// </summary>
        bool bReadSequence,bWriteSequence;
        /// <summary>
        /// Handles the state changes of the sequence started by ExecuteSequence. WRITE_ACTIVE marks a
        /// write pass and READ_ACTIVE marks a read pass. On IDLE, a write pass takes precedence: the
        /// sequence is unregistered and the view moves on to "TwoPtCalSeq7". A read pass instead
        /// calls Adjust before unregistering. An IDLE that comes without a prior WRITE_ACTIVE or
        /// READ_ACTIVE is ignored.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker oSetConfDirty = null;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.IDLE:
                        
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // With WRITE_ACTIVE, then READ_ACTIVE, then IDLE, both flags are true:
                            // the write branch runs and bReadSequence stays true until a later
                            // IDLE.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        if (oSetConfDirty == null)
                                        {
                                            oSetConfDirty = () => OnShowGUI(this, new CalEventArgs("TwoPtCalSeq7", false));
                                        }
                                        this.BeginInvoke(oSetConfDirty);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq7", false)); 
                                    }
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs before the sequence is unregistered. A read pass
                                // raises no OnShowGUI.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }
                // Every state other than IDLE resets the sequence once the flags above have been
                // recorded. The catch block repeats this, so a failure inside the switch still
                // leaves the sequence reset.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.reset);
                }
                
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.reset);
                }
            }
        }

        /// <summary>
        /// Registered by ExecuteSequence, which PerformNextOperation calls on the Continue path.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy.
        /// </summary>
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Set on WRITE_ACTIVE of "WriteBufCal2Pt" and consumed by the next IDLE.
        /// </summary>
        private bool bWriteStateActive;
        /// <summary>
        /// The same pattern for the Abort write held in seqCurrWriteSequence.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Set by a write or read pass of seqCurrSequence and consumed by the next IDLE.
        /// </summary>
        private bool bCurrStateActive;

        /// <summary>
        /// Wired to the group box Enter event; with an empty body, entering the group does nothing.
        /// </summary>
        private void grpTwoPtManualCal_Enter(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose(true) only reaches base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order is field 0, Continue 1, Abort 2. The captions are resource keys that
        /// ApplyResources replaces. The field's item names match the ones ApplyResources sets again
        /// before registering.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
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
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(246, 131);
            this.grpTwoPtManualCal.TabIndex = 13;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            this.grpTwoPtManualCal.Enter += new System.EventHandler(this.grpTwoPtManualCal_Enter);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 20);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_BUFFER_2_VALUE";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 91);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(144, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER2";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit3.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER2";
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
            this.dtgLabelTextUnit3.ObjectNameText = "bufferValue2Cal2Pt";
            this.dtgLabelTextUnit3.ObjectNameUnit = "primaryValueUnit";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(237, 20);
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
            // TwoPtManCalSeq6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq6";
            this.Size = new System.Drawing.Size(285, 159);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
