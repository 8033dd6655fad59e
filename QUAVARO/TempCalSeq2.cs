using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Second step of the temperature calibration: the temperature the device measured is shown
    /// in "calibrationNewValue" and the user enters the actual temperature of the medium there.
    /// Continue writes it, reads the calibration status the device then reports, sets calibration
    /// mode and status back to 0 and shows the success (7 or 11) or the failure page.
    /// </summary>
    public sealed partial class TempCalSeq2 : UserControl, IView
    {
        #region Private Variables
        private IAlwaysView objAlwaysView;
        private IRegUnregister objRegUnReg;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private bool bCurrStateActive;
        private bool bReadSequence;
        private bool bWriteSequence;
        private string strComponentName = "Calibration - Temp Cal - 2";

        /// <summary>
        /// Page shown once calibration mode and status are written back to 0.
        /// </summary>
        private string strNextGUI = "DTM_TEMP_CAL";
        #endregion

        /// <summary>
        /// Raised with the name of the step to show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TempCalSeq2()
        {
            InitializeComponent();
        }

        #region Properties
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion

        #region Resourcing
        /// <summary>
        /// Translates the captions, which are resource keys. The entry field is bound by the
        /// Calibration view's item handler and shows the value ReadNewCalValue brought.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                lblEnterTempMsg.Text = objAlwaysView.LoadResString(lblEnterTempMsg.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                dtgLblTxtNewTemp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtNewTemp.CaptionLabel);
            }
        }
        #endregion

        #region IView Members
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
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
                if (objDtgSvItem == null)
                {
                    return ViewResult.VIEW_OK;
                }

                DTGSequence sequenceObj = sequenceManager.GetSequenceByIdentifier(objDtgSvItem.ItemName);
                if (sequenceObj != null)
                {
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
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;

                bool blReturnStatus = true;
                if (objDtgItems.Register(DataTypeId.INTEGER, "&&private&&Connect", false, DTGSVItemType.SVITEM_HANDLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blReturnStatus = false;
                }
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
        /// Abort sets calibration mode and status back to 0 and returns to the start page once
        /// they are written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            strNextGUI = "DTM_TEMP_CAL";
            WriteCalModeStatusIdle();
        }

        /// <summary>
        /// Continue commits the entered temperature and writes it with WriteNewCalValue; the
        /// device calibrates the temperature measurement on it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtNewTemp;
            objRegUnReg.CommitParameterChange();
            ExecuteSequence("WriteNewCalValue");
        }
        #endregion

        #region Sequence handling
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes lRet = GeneralCodes.TASK_INPROGRESS;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return lRet;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                lRet = seqCurrSequence.Force();
                if (lRet != GeneralCodes.CIP_SEQ_EXECUTION)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ERROR_LVL_OPERATION_ERROR, "Error in Starting Sequence");
                }
            }
            return lRet;
        }

        /// <summary>
        /// WriteNewCalValue is followed by ReadCalModeStatus, the read by the reset of mode and
        /// status, and that write by the next page.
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
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            string strSequenceName = seqCurrSequence.Identifier;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(strSequenceName);
                                if (strSequenceName == "WriteNewCalValue")
                                    Continue(ReadCalResult);
                                else
                                    Continue(DisplayNextGUI);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(strSequenceName);
                                Continue(EndCalibration);
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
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
        /// Runs the next step on the UI thread.
        /// </summary>
        private void Continue(MethodInvoker step)
        {
            if (InvokeRequired)
                BeginInvoke(step);
            else
                step();
        }

        private void ReadCalResult()
        {
            ExecuteSequence("ReadCalModeStatus");
        }

        /// <summary>
        /// Statuses 7 and 11 mean the device took the new temperature calibration, as they do
        /// for AutoBuffCalSeq5; any other status shows the failure page.
        /// </summary>
        private void EndCalibration()
        {
            int iCalStatus = Convert.ToInt32(DTGItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            strNextGUI = (iCalStatus == 7 || iCalStatus == 11) ? "TempSeq3" : "TempSeq4";
            WriteCalModeStatusIdle();
        }

        private void WriteCalModeStatusIdle()
        {
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            ExecuteSequence("WriteCalModeStatus");
        }

        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs(strNextGUI, false));
            }
        }
        #endregion
    }
}
