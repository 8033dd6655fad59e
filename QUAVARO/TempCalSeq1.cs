/*
 * Runs the first step of the temperature calibration: it shows the live temperature until the user
 * continues or aborts. The host calls SetAlwaysView, then SetAppletItemManagRef, then SetParent,
 * and only then ApplyResources, because ApplyResources registers the display with the applet
 * manager and parent resource stored by those calls. Continue writes the running status and the
 * manual mode through the "WriteCalModeStatus" sequence. The sequence state handler then chains
 * "ReadNewCalValue" and raises OnShowGUI with "TempSeq2". Abort raises OnShowGUI with
 * "DTM_TEMP_CAL". The fields shared by the handlers hold the one current sequence and flags saying
 * whether a write or a read is under way.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// First step of the temperature calibration: the sensor is in a medium of known temperature
    /// and the user waits until the shown temperature is stable. Continue starts the calibration
    /// in the device and reads the temperature it measured for the next step.
    /// </summary>
    public sealed partial class TempCalSeq1 : UserControl, IView
    {
        #region Private Variables
        private IAlwaysView objAlwaysView;
        private IRegUnregister objRegUnReg;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        /// <summary>
        /// Built in SetAppletItemManagRef over objDtgItems; NotifyChanged uses it to find the
        /// sequence that owns a changed item.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Holds the one sequence started last; each ExecuteSequence call replaces it, and the
        /// state handler reads its Identifier and calls Adjust and DOAction on it.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        /// <summary>
        /// Set by WRITE_ACTIVE or READ_ACTIVE; an IDLE state acts only while it is set, so an IDLE
        /// that no active state came before does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// If both flags were set, the write flag is checked first at IDLE and this one stays set.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Passed as the source name in every log entry and error dialog.
        /// </summary>
        private string strComponentName = "Calibration - Temp Cal - 1";

        /// <summary>
        /// calibrationStatus that tells the device a temperature calibration runs.
        /// </summary>
        private const int TEMP_CAL_RUNNING = 3;
        #endregion

        /// <summary>
        /// Raised with the name of the step to show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TempCalSeq1()
        {
            // Leaves the captions as resource keys until ApplyResources translates them.
            InitializeComponent();
        }

        #region Properties
        internal DTGSVItems DTGItems
        {
            // Null until SetAppletItemManagRef has run.
            get { return objDtgItems; }
        }

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }
        #endregion

        #region Resourcing
        /// <summary>
        /// Translates the captions, which are resource keys, and starts the live temperature.
        /// SetAppletItemManagRef and SetParent must have run first.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null argument skips the translation and the display registration as well, so the
            // temperature does not update.
            if (objAlwaysView != null)
            {
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                dtgLblTxtTemp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtTemp.CaptionLabel);

                objRegUnReg = dtgLblTxtTemp;
                dtgLblTxtTemp.ObjectNameText = "temperature";
                dtgLblTxtTemp.ObjectNameUnit = "dispTemperatureUnit";
                // Replaces the designer values of -1 and 0 with REAL_TIME for both the value and
                // its unit.
                dtgLblTxtTemp.CycleTimeText = (Int16)RegisterType.REAL_TIME;
                dtgLblTxtTemp.CycleTimeUnit = (Int16)RegisterType.REAL_TIME;
                // Uses objAppManager and objParentResource, so SetAppletItemManagRef and SetParent
                // must have run first.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        #endregion

        #region IView Members
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                // Disposes only the items; it does not unregister the temperature display.
                objDtgItems.Dispose();
            }
            return ViewResult.VIEW_OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.VIEW_OK;
        }

        public ViewResult Show()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Changes of a sequence's item go to that sequence; everything else is acknowledged.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Removal notices are acknowledged without any lookup.
                if (lStateInfo == (int)ViewChanged.VIEWITEMREMOVE)
                {
                    return ViewResult.VIEW_OK;
                }
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEWERROR;
                }

                DTGSVItem objDtgSvItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                // A handle that does not belong to this view's items is acknowledged and ignored.
                if (objDtgSvItem == null)
                {
                    return ViewResult.VIEW_OK;
                }

                DTGSequence sequenceObj = sequenceManager.GetSequenceByIdentifier(objDtgSvItem.ItemName);
                if (sequenceObj != null)
                {
                    // Passes the item's current value, the state info and the shadow flag to the
                    // sequence that registered the item.
                    sequenceObj.RaiseEvent(objDtgSvItem.ItemName, objDtgItems.GetItemCurrentValue(objDtgSvItem), lStateInfo, bShadowValue);
                }
                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException objNullReferenceEx)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_CRITICAL, objNullReferenceEx.Message + objNullReferenceEx.StackTrace);
                return ViewResult.VIEWERROR;
            }
            catch (Exception)
            {
                // Any exception other than a null reference is swallowed and acknowledged.
                return ViewResult.VIEW_OK;
            }
        }

        /// <summary>
        /// Creates the items of this step. Only a failed Connect registration returns VIEWERROR.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // If SetAlwaysView was not set, this throws NullReferenceException and the method
                // returns VIEWERROR. A country code that CultureInfo does not know throws an
                // exception that this method does not catch.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                bool blReturnStatus = true;
                // Only this registration decides the return value.
                if (objDtgItems.Register(DataTypeId.INTEGER, "&&private&&Connect", false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blReturnStatus = false;
                }
                // The results of these two registrations are not checked, but button1_Click relies
                // on both items when it puts their values.
                DTGItems.Register(DataTypeId.INTEGER, "calibrationMode", false, DTGSVItemType.SVITEM_HANDLE);
                DTGItems.Register(DataTypeId.INTEGER, "calibrationStatus", false, DTGSVItemType.SVITEM_HANDLE);

                return blReturnStatus ? ViewResult.VIEW_OK : ViewResult.VIEWERROR;
            }
            catch (NullReferenceException objNullReferenceEx)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_CRITICAL, objNullReferenceEx.Message + objNullReferenceEx.StackTrace);
                return ViewResult.VIEWERROR;
            }
        }
        #endregion

        #region Button events
        /// <summary>
        /// Abort stops the live temperature and returns to the start page. Nothing has been
        /// written to the device yet.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtTemp;
            // Stops the live updates before the page is left.
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
            }
        }

        /// <summary>
        /// Continue stops the live temperature, puts the temperature calibration status and the
        /// manual mode and writes them. ReadNewCalValue follows when the write has ended.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtTemp;
            objRegUnReg.UnRegister();
            // The values are put before the sequence starts because WriteCalModeStatus writes the
            // values that were put: status 3, and the manual mode for calibrationMode.
            DTGItems.PutItemValue("calibrationStatus", TEMP_CAL_RUNNING);
            DTGItems.PutItemValue("calibrationMode", (int)ModeLength_Distance.manual);
            // The return value is ignored; if the start fails, an error dialog appears and no page
            // change follows.
            ExecuteSequence("WriteCalModeStatus");
        }
        #endregion

        #region Sequence handling
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // An empty name, or a registration that returns null, returns TASK_INPROGRESS without
            // an error dialog.
            GeneralCodes lRet = GeneralCodes.TASK_INPROGRESS;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return lRet;
                }
                // Each newly registered sequence gets this handler, so one handler follows the
                // write and then the read.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                lRet = seqCurrSequence.Force();
                // Force reports a started sequence as CIP_SEQ_EXECUTION; any other code is shown
                // as an operation error.
                if (lRet != GeneralCodes.CIP_SEQ_EXECUTION)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_OPERATION_ERROR, "Error in Starting Sequence");
                }
            }
            return lRet;
        }

        /// <summary>
        /// The end of the write starts ReadNewCalValue; the end of that read shows step 2.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Full trace: after Continue, WRITE_ACTIVE and then IDLE start
                    // ReadNewCalValue, and READ_ACTIVE and then IDLE show TempSeq2.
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
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // The sequence is unregistered before the next one starts, because
                                // ContinueSequence replaces seqCurrSequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // State events can come from another thread; BeginInvoke posts the
                                // next step to the UI thread instead of running it there.
                                if (InvokeRequired)
                                    BeginInvoke((MethodInvoker)ContinueSequence);
                                else
                                    ContinueSequence();
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called while the read sequence is still registered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                    BeginInvoke((MethodInvoker)DisplayNextGUI);
                                else
                                    DisplayNextGUI();
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    // Every state other than IDLE is answered with CIP_COMPLETE_SEQUENCE; the
                    // catch block repeats this so the answer is still sent if the switch throws.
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
        /// Reads the temperature the device measured when the calibration started.
        /// </summary>
        private void ContinueSequence()
        {
            // Its start goes through ExecuteSequence, so the read's states come back to the same
            // handler.
            ExecuteSequence("ReadNewCalValue");
        }

        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                // TempSeq2 shows the value this read brought in and lets the user enter the actual
                // temperature.
                OnShowGUI(this, new CalEventArgs("TempSeq2", false));
            }
        }
        #endregion
    }
}
