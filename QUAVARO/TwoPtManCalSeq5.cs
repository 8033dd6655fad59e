using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "TwoPtCalSeq5" of the two-point manual calibration. TwoPtManCalSeq4 has given the
    /// device the value of buffer 1 (status 0x10), and the device now measures the sensor in that
    /// buffer. The page shows the live primary value and temperature, reads the calibration
    /// progress and error, and then watches "calibrationStatus": once the device reports buffer 1
    /// measured (17) it goes on to buffer 2, "TwoPtCalSeq6"; a failure (8) shows "TwoPtCalSeq10",
    /// any other end "TwoPtCalSeq9". Abort ends the calibration (mode and status 0) and goes back
    /// to "DTM_PV_MANUAL_CAL". TwoPtManCalSeq7 is the same page for buffer 2.
    /// </summary>
    public partial class TwoPtManCalSeq5 : UserControl, IView
    {
        #region Declarations
        /// <summary>
        /// The status the device keeps while it measures the buffer.
        /// </summary>
        private readonly int intStatusMeasuring;
        /// <summary>
        /// The statuses the device reports once the buffer is measured.
        /// </summary>
        private readonly int[] intStatusMeasured;
        private readonly string strNextGUI;
        private readonly string strBufferCaption;

        internal event EventHandler<CalEventArgs> OnShowGUI;
        private string strComponentName = "Calibration - TwoPt Man Cal - 5";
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
        /// True while the page waits for the device to leave the measuring status; only then do
        /// "calibrationStatus" notifications move the page on.
        /// </summary>
        private bool bWaitForDevice;
        #endregion

        #region Constructor
        public TwoPtManCalSeq5() : this(0x10, "TwoPtCalSeq6", "DTM_CAL_BUFFER1", "bufferValue1Cal2Pt", 17)
        {
        }

        /// <summary>
        /// The page for one buffer: the status the device measures it in, the page after it, the
        /// buffer's caption and value item, and the statuses that mean measured.
        /// </summary>
        protected TwoPtManCalSeq5(int measuring, string nextGUI, string bufferCaption, string bufferItem, params int[] measured)
        {
            InitializeComponent();
            intStatusMeasuring = measuring;
            strNextGUI = nextGUI;
            strBufferCaption = bufferCaption;
            intStatusMeasured = measured;
            dtgLblBuffVal.CaptionLabel = bufferCaption;
            dtgLblBuffVal.LabelTextId = bufferCaption;
            dtgLblBuffVal.ObjectNameText = bufferItem;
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
        /// "calibrationStatus" is checked while the page waits for the device; sequence items are
        /// handed to the sequence registered under the same name.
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
                if (objDtgItem == null)
                {
                    return ViewResult.Success;
                }
                if (objDtgItem.ItemName == "calibrationStatus")
                {
                    if (bWaitForDevice)
                    {
                        BeginInvoke((MethodInvoker)delegate { CheckCalStatus(); });
                    }
                }
                else if (objDtgItem.ItemType == DTGSVItemType.Process)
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
        /// Needs SetAlwaysView first. The calibration mode is registered for Abort; the status is
        /// registered while the page waits for the device.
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
                if (objDtgItems.Register(DataTypeId.Integer, "calibrationMode", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration mode");
                    return ViewResult.Failure;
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
        }
        #endregion

        #region Resourcing
        /// <summary>
        /// Texts come from their resource ids, so each visit shows them right. The live values are
        /// registered, then the progress and error are read from the device. SetAppletItemManagRef
        /// and SetParent must have run.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                lblProgressMsg.Text = objAlwaysView.LoadResString("DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG");
                dtgLblBuffVal.CaptionLabel = objAlwaysView.LoadResString(strBufferCaption);
                dtgLblPrimaryVal.CaptionLabel = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_PV_VAL1");
                dtgLblBuffTemp.CaptionLabel = objAlwaysView.LoadResString("DTM_CAL_BUFF_TEMP");
                btnAbort.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT");

                objRegUnReg = dtgLblBuffVal;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblPrimaryVal;
                dtgLblPrimaryVal.CycleTimeText = (Int16)RegisterType.REAL_TIME;
                dtgLblPrimaryVal.CycleTimeUnit = (Int16)RegisterType.REAL_TIME;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblBuffTemp;
                dtgLblBuffTemp.CycleTimeText = (Int16)RegisterType.REAL_TIME;
                dtgLblBuffTemp.CycleTimeUnit = (Int16)RegisterType.REAL_TIME;
                objRegUnReg.Register(objAppManager, objParentResource);

                ExecuteSequence("ReadCalProgressAndError");
            }
        }
        #endregion

        #region Application Events
        /// <summary>
        /// Abort: mode and status 0 end the calibration in the device.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            StopWaiting();
            DTGItems.Register(DataTypeId.Integer, "calibrationStatus", false, DTGSVItemType.Private);
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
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
        /// After the read the values are taken over and the status is watched (polled every 4000
        /// like AutoBuffCalSeq3 does); the only write is Abort's, which leads back to the start page.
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
                            ShowNextGUI("DTM_PV_MANUAL_CAL");
                        }
                        else if (bReadSequence)
                        {
                            bReadSequence = false;
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            DTGItems.Register(DataTypeId.Integer, "calibrationStatus", true, 4000, 5, DTGSVItemType.Private);
                            bWaitForDevice = true;
                            BeginInvoke((MethodInvoker)delegate { CheckCalStatus(); });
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
        /// Stays on the page while the device measures; any other status picks the next page.
        /// </summary>
        private void CheckCalStatus()
        {
            if (!bWaitForDevice)
            {
                return;
            }
            int iCalStatus = Convert.ToInt32(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            if (iCalStatus == intStatusMeasuring)
            {
                return;
            }
            StopWaiting();
            if (Array.IndexOf(intStatusMeasured, iCalStatus) >= 0)
            {
                ShowNextGUI(strNextGUI);
            }
            else if (iCalStatus == 8)
            {
                ShowNextGUI("TwoPtCalSeq10");
            }
            else
            {
                ShowNextGUI("TwoPtCalSeq9");
            }
        }

        /// <summary>
        /// Ends the watching of the status and the live values.
        /// </summary>
        private void StopWaiting()
        {
            bWaitForDevice = false;
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
            objRegUnReg = dtgLblBuffVal;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblPrimaryVal;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblBuffTemp;
            objRegUnReg.UnRegister();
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
