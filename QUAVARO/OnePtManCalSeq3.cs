using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "OnePtCalSeq3" of the one-point manual calibration. OnePtManCalSeq2 has put the device
    /// into calibration (status 2) and read the value it measures now ("calibrationNewValue").
    /// The user corrects it to the value of the calibration solution; Continue sends it with
    /// WriteNewCalValue, reads the calibration status back with ReadCalModeStatus and shows the
    /// success page "OnePtCalSeq4" or the failure page "OnePtCalSeq5". Abort ends the calibration
    /// (mode and status 0) and goes back to "DTM_PV_MANUAL_CAL".
    /// </summary>
    public sealed partial class OnePtManCalSeq3 : UserControl, IView
    {
        #region Declarations
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private string strComponentName = "Calibration - OnePt Man Cal - 3";
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private CultureInfo objCurrentCultureInfo;
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        private bool bWriteSequence;
        private bool bReadSequence;
        /// <summary>
        /// Set by Abort: the write that follows ends the calibration, so its idle state leads back
        /// to the start page instead of reading the result.
        /// </summary>
        private bool bAbort;
        #endregion

        #region Constructor
        public OnePtManCalSeq3()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        /// <summary>
        /// Must be set before the page is registered with the applet item manager.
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

        #region IView Members
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Success;
        }

        public ViewResult Hide()
        {
            return ViewResult.Success;
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Sequence items are handed to the sequence registered under the same name.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)StateInfo.StateInfoItemdeleted) != 0)
                {
                    return ViewResult.Success;
                }
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }
                DTGSVItem objDtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgItem != null && objDtgItem.ItemType == DTGSVItemType.Process)
                {
                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);
                    if (objSequence != null)
                    {
                        objSequence.RaiseEvent(objDtgItem.ItemName, objDtgItems.GetItemCurrentValue(objDtgItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException eNull)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, eNull.Message + eNull.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Needs SetAlwaysView first. Registers the calibration status, read after the result, and
        /// the mode, written by Abort.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                bool bSuccess = true;
                if (objDtgItems.Register(DataTypeId.Integer, "calibrationStatus", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status");
                    bSuccess = false;
                }
                if (objDtgItems.Register(DataTypeId.Integer, "calibrationMode", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration mode");
                    bSuccess = false;
                }
                return bSuccess ? ViewResult.Success : ViewResult.Failure;
            }
            catch (NullReferenceException eNull)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, eNull.Message + eNull.StackTrace);
                return ViewResult.Failure;
            }
        }
        #endregion

        #region Resourcing
        /// <summary>
        /// Texts come from their resource ids, so each visit shows them right. The value field is
        /// bound to "calibrationNewValue" and may be edited; SetAppletItemManagRef and SetParent
        /// must have run.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpOnePtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
                lblNewValueMsg.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_NEW_VAL_MSG");
                dtgLblTxtNewVal.CaptionLabel = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_NEW_VAL");
                btnContinue.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT");
                btnAbort.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT");

                objRegUnReg = dtgLblTxtNewVal;
                dtgLblTxtNewVal.ObjectNameText = "calibrationNewValue";
                dtgLblTxtNewVal.ObjectNameUnit = "primaryValueUnit";
                dtgLblTxtNewVal.CycleTimeText = 0;
                dtgLblTxtNewVal.CycleTimeUnit = 1;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        #endregion

        #region Application Events
        /// <summary>
        /// Continue: the value in the field is committed, then WriteNewCalValue sends it.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtNewVal;
            objRegUnReg.CommitParameterChange();
            objRegUnReg.UnRegister();
            bAbort = false;
            ExecuteSequence("WriteNewCalValue");
        }

        /// <summary>
        /// Abort: mode and status 0 end the calibration in the device.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtNewVal;
            objRegUnReg.UnRegister();
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            bAbort = true;
            ExecuteSequence("WriteCalModeStatus");
        }
        #endregion

        #region Sequence Handling
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
            if (seqCurrSequence == null)
            {
                return GeneralCodes.FAIL;
            }
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            GeneralCodes eRetVal = seqCurrSequence.Force();
            if (eRetVal != GeneralCodes.SUCCESS)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
            }
            return eRetVal;
        }

        /// <summary>
        /// The idle state after a write reads the status back (or, after Abort, shows the start
        /// page); the idle state after that read takes the values over and picks the result page.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bWriteSequence = true;
                        break;
                    case Sequence.READ_ACTIVE:
                        bReadSequence = true;
                        break;
                    case Sequence.IDLE:
                        if (bWriteSequence)
                        {
                            bWriteSequence = false;
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            if (bAbort)
                            {
                                bAbort = false;
                                ShowNextGUI("DTM_PV_MANUAL_CAL");
                            }
                            else
                            {
                                BeginInvoke((MethodInvoker)delegate { ExecuteSequence("ReadCalModeStatus"); });
                            }
                        }
                        else if (bReadSequence)
                        {
                            bReadSequence = false;
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            DisplayNextGUI();
                        }
                        break;
                }
            }
            finally
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.NEXT_STATE);
                }
            }
        }

        /// <summary>
        /// Status 7 (calibration done) or 11 (done, taken over later) is success; anything else
        /// means the device did not take the new value.
        /// </summary>
        private void DisplayNextGUI()
        {
            uint calStatus = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            ShowNextGUI(calStatus == 7 || calStatus == 11 ? "OnePtCalSeq4" : "OnePtCalSeq5");
        }

        private void ShowNextGUI(string strControlName)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate { OnShowGUI(this, new CalEventArgs(strControlName, false)); });
                    return;
                }
                OnShowGUI(this, new CalEventArgs(strControlName, false));
            }
        }
        #endregion
    }
}
