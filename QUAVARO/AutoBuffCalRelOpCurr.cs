/*
 * Asks whether the analog output current hold should be released, then moves the host on to the
 * auto buffer calibration screen. SetAppletItemManagRef must run first: it builds the item
 * collection and sequence manager, registers the items this view uses and subscribes to culture
 * changes. NotifyChanged later forwards value changes of read-write items to the matching
 * registered sequence. On Continue, "Yes" writes zero to two output items and forces the
 * "fixed_Output_value_Write" sequence, and OnShowGUI is raised once that write sequence returns to
 * idle. Any other answer raises OnShowGUI at once.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
namespace QUAVARO
{
    public sealed partial class AutoBuffCalRelOpCurr : UserControl, IView
    {
        #region Applet Level Variables
        /// <summary>
        /// Raised with "DTM_PERFORM_AUTO_BUFF_CAL" when this step is finished.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private string strComponentName = "Calibration - StartPVCal";
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// The sequence last registered by ExecuteSequence or looked up in NotifyChanged, shared
        /// with the state-change handler, which unregisters it by this reference.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Used for number parsing in NotifyChanged. It stays null until SetAppletItemManagRef
        /// runs.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Together with the next two flags, this records that the current sequence went active and
        /// in which direction, so an IDLE state is acted on only after an active one.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        #endregion Applet Level Variables
        #region Default Constructors
        public AutoBuffCalRelOpCurr()
        {
            InitializeComponent();
        }
        #endregion Default Constructors
        #region Public Properties
        /// <summary>
        /// Null until SetAppletItemManagRef has run.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {
                return objDtgItems;
            }
        }
        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it and
        /// subscribes to its culture event. Otherwise the NullReferenceException there is reported
        /// and the call fails.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }
        #endregion Public Properties
        #region Form LooseFocus Events
        /// <summary>
        /// Each call adds another handler.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            this.objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }
        #endregion Form LooseFocus Events
        #region Public Methods
        /// <summary>
        /// Overrides the designer widths (combo 442, label 290, drop-down 35) with 50, 300 and 30.
        /// The combo caption itself is not passed through LoadResString.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgCboRelease.ComboWidth = 50;
                dtgCboRelease.WidthLabel = 300;
                dtgCboRelease.DropDownWidth = 30;
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                grpAutoBufferCal.Text = objAlwaysView.LoadResString(grpAutoBufferCal.Text);
            }
        }
        /// <summary>
        /// Disposes the item collection if SetAppletItemManagRef created it, and reports success in
        /// every case.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.DTM_VW_SUCCESS;
        }
        /// <summary>
        /// Nothing to hide beyond reporting success.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.DTM_VW_SUCCESS;
        }
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Changes that arrive while the view is flagged inactive are accepted and ignored.
                if ((lStateInfo & (int)ViewInfoCodes.DTM_VW_VIEW_INACTIVE) != 0)
                {
                    return ViewResult.DTM_VW_SUCCESS;
                }

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.DTM_VW_FAILURE;
                }

                // A handle not owned by this collection is not treated as an error.
                DTGSVItem objDtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgItem == null)
                {
                    return ViewResult.DTM_VW_SUCCESS;
                }

                object objValue = objDtgItems.GetItemCurrentValue(objDtgItem);


                switch (objDtgItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState eCurrConnectState = ConnectState.DTM_CONNECT_DISCONNECTED;
                        eCurrConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        // Read-only items, which covers all six registered in
                        // SetAppletItemManagRef, are not forwarded. A read-write item goes to the
                        // sequence whose identifier equals its item name, if one is registered.
                        if (objDtgItem.ItemType == DTGSVItemType.DTGSV_READ_WRITE)
                        {
                            // This overwrites the shared seqCurrSequence that the state-change
                            // handler later unregisters.
                            seqCurrSequence = sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);
                            if (seqCurrSequence != null)
                            {
                                seqCurrSequence.RaiseEvent(objDtgItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.DTM_VW_SUCCESS;
            }
            catch (NullReferenceException eNull)
            { 
                // The exception may occur before objDlg was assigned, so the dialog singleton is
                // fetched here if needed.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                // Any exception other than a NullReferenceException falls through to the next
                // catch, which still returns success.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_CRITICAL, eNull.Message + eNull.StackTrace); 
                return ViewResult.DTM_VW_FAILURE;
            } 
            catch (Exception) { return ViewResult.DTM_VW_SUCCESS; }
        }
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Throws a NullReferenceException, caught below, if SetAlwaysView was not called.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                // Only the Connect and CommunicationActive registrations clear this flag. The
                // other four registrations only log when they fail.
                bool blnItemsCreated = true;
                objDlg = Dlg.GetInstance;
                if (objDtgItems.Register(DataTypeId.DD_ITEM_FIXED_VAR, "&&private&&Connect", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    blnItemsCreated = false;
                }

                if (DTGItems.Register(DataTypeId.DD_ITEM_BITENUM, "&&private&&CommunicationActive", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    blnItemsCreated = false;
                }

                if (DTGItems.Register(DataTypeId.DD_ITEM_FIXED_VAR, "&&private&&UserLevel", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.DD_ITEM_BITENUM, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
				      if (DTGItems.Register(DataTypeId.DD_ITEM_REAL, "fixedOutputValue", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
		     // This item and fixedOutputValue are the two values set to zero when the user answers
		     // "Yes".
		     if (DTGItems.Register(DataTypeId.DD_ITEM_REAL, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.DTGSV_READ_ONLY) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                }
                // From a non-UI thread the subscription is posted with BeginInvoke, so it may
                // happen after this method has returned.
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate()
                    {
                        RegisterEvent();
                    });
                }
                else
                {
                    RegisterEvent();
                }

                if (blnItemsCreated == true) { return ViewResult.DTM_VW_SUCCESS; }
                else { return ViewResult.DTM_VW_FAILURE; }
            }
            catch (NullReferenceException eNull)
            { 
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_CRITICAL, eNull.Message + eNull.StackTrace); 
                return ViewResult.DTM_VW_FAILURE;
            }
        }
        public ViewResult Show()
        {
            return ViewResult.DTM_VW_SUCCESS;
        }
        #endregion
        #region Sequence Handling
        /// <summary>
        /// Returns FAIL without doing anything for a null or empty name, or when the manager cannot
        /// register the sequence.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes eRetVal = GeneralCodes.FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrSequence == null)
                {
                    return eRetVal;
                }

                // The handler is attached before Force so that the first state change is not
                // missed.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                eRetVal = seqCurrSequence.Force();
                // Each failure code gets a user message. The caller does not inspect the returned
                // code.
                if (eRetVal != GeneralCodes.SUCCESS)
                {
                    if (eRetVal == GeneralCodes.DTM_GC_SHADOW_EQ_PRIM)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_INFORMATION, "There is no change in the values, Sequence is no needed!");
                    else if (eRetVal == GeneralCodes.DTM_GC_ALREADY_EXEC)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_INFORMATION, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTM_SEVERITY_WARNING, "Error in Starting Sequence");
                }
            }

            return eRetVal;
        }
        /// <summary>
        /// Example of a write run: WRITE_ACTIVE sets bCurrStateActive and bWriteSequence and
        /// advances the sequence. The later IDLE clears both flags, unregisters the sequence and
        /// shows the next screen.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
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
                        // An IDLE with no preceding active state, for example an initial one, is
                        // ignored.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // Unregisters by the identifier of whatever seqCurrSequence holds now.
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // State events may arrive off the UI thread.
                                if (InvokeRequired)
                                {
                                    BeginInvoke((MethodInvoker)delegate()
                                    {
                                        DisplayNextGUI();
                                    });
                                }
                                else
                                {
                                    DisplayNextGUI();
                                }
                            }                            
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                            }
                        }
                        break;
                }

                // Every non-idle state is advanced with NEXT_STATE so the sequence keeps running.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.NEXT_STATE);
                }
            }
            catch (Exception)
            {
                // The advance is repeated here so that an exception in the switch does not stop
                // the sequence.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.NEXT_STATE);
                }
            }
          
        }

        /// <summary>
        /// Marshals the event onto the UI thread when needed. It does nothing without subscribers.
        /// </summary>
        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                    });
                    return;
                }
                OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
            }
        }
        #endregion Sequence Handling
        #region Application Level Event
        private void button1_Click_1(object sender, EventArgs e)
        {
            // A temporary item is registered, written with false and unregistered again before the
            // answer is evaluated.
            objDtgItems.Register(DataTypeId.DD_ITEM_BITENUM, "dummy_HoldAnalogOp", false, DTGSVItemType.DTGSV_READ_ONLY);
            objDtgItems.PutItemValue("dummy_HoldAnalogOp", false);
            objDtgItems.UnRegister(DTGItems.GetItemByName("dummy_HoldAnalogOp"));
            // Compares the combo's displayed text with the literal "Yes". Any other text,
            // including an empty selection, skips the write and moves on directly.
            if (dtgCboRelease.Text == "Yes")
            {
                // Both outputs are zeroed before the write sequence is forced.
                objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                objDtgItems.PutItemValue("fixedOutputValue", 0);
				objAlwaysView.blnStarted4mCal = true;
                // The next screen is shown from the sequence's IDLE callback rather than here. If
                // the sequence does not start, only a message is shown and the view stays put.
                ExecuteSequence("fixed_Output_value_Write");
            }
            else
            {
                DisplayNextGUI();
            }
        }
        #endregion
    }
}
