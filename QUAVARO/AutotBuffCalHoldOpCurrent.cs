using System;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// First step of the automatic buffer calibration: asks whether the analog output is held at
    /// its present current while the sensor is in the buffers. A hold writes that current as the
    /// fixed output; either way the calibration goes on with "AutoBuffSeq1". The held output is
    /// released by AutoBuffCalRelOpCurr when the user comes back to the calibration start page.
    /// </summary>
    public sealed partial class AutotBuffCalHoldOpCurrent : UserControl, IView
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private string strComponentName = "Calibration - AutoBuffCal HoldOpCurr";
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private bool bHoldAnalogOP = false;
        private CultureInfo objCurrentCultureInfo = null;
        private bool bCurrStateActive;

        /// <summary>
        /// Entry of the "HoldAnalogOp" enumeration that holds the output.
        /// </summary>
        private const int HOLD_ANALOG_OP_YES = 1;

        public AutotBuffCalHoldOpCurrent()
        {
            InitializeComponent();
        }

        public void SetHoldAnalogOP(bool value)
        {
            bHoldAnalogOP = value;
        }

        /// <summary>
        /// Sets the Alwaysview object reference
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// The designer texts are resource keys, replaced here with their texts.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLblCmbUnit_HoldAnalogOp.ComboWidth = 50;
                dtgLblCmbUnit_HoldAnalogOp.WidthLabel = 300;
                dtgLblCmbUnit_HoldAnalogOp.DropDownWidth = 30;
                dtgLblCmbUnit_HoldAnalogOp.CaptionLabel = objAlwaysView.LoadResString(dtgLblCmbUnit_HoldAnalogOp.CaptionLabel);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
            }
        }

        /// <summary>
        /// Disposes the created DTGsvitems objects
        /// </summary>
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
        /// Changes of a sequence's item go to that sequence; everything else is acknowledged.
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
                DTGSVItem dtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (dtgItem == null)
                    return ViewResult.Success;

                DTGSequence objDTGSequence = sequenceManager.GetSequenceByIdentifier(dtgItem.ItemName);
                if (objDTGSequence != null)
                {
                    objDTGSequence.RaiseEvent(dtgItem.ItemName, objDtgItems.GetItemCurrentValue(dtgItem), lStateInfo, bShadowValue);
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException nullReferenceException)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Creates the items the hold needs. SetAlwaysView must have been called first.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;

                bool blnNoneFailed = true;
                if (objDtgItems.Register(DataTypeId.Boolean, "&&private&&Connect", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnNoneFailed = false;
                }
                DTGItems.Register(DataTypeId.Integer, "HoldAnalogOp", false, DTGSVItemType.Private);
                DTGItems.Register(DataTypeId.Double, "fixedOutputValue", false, DTGSVItemType.Private);
                DTGItems.Register(DataTypeId.Double, "actualOutputValue", false, DTGSVItemType.Private);
                DTGItems.Register(DataTypeId.Double, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.Private);
                return blnNoneFailed ? ViewResult.Success : ViewResult.Failure;
            }
            catch (NullReferenceException nullReferenceException)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Gets the DTGSVItems object of this view
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        /// <summary>
        /// Registers the named sequence, subscribes to its state changes and forces it to run.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes errorcode = GeneralCodes.Failure;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrSequence == null)
                {
                    return errorcode;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                errorcode = seqCurrSequence.Force();
                if (errorcode != GeneralCodes.Success)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return errorcode;
        }

        /// <summary>
        /// The end of the fixed output write moves the calibration on.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrStateActive = true;
                        break;
                    case Sequence.IDLE:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)DisplayNextGUI);
                            else
                                DisplayNextGUI();
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.ABORT);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.ABORT);
                }
            }
        }

        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
            }
        }

        /// <summary>
        /// Continue: with the hold chosen, "dummy_HoldAnalogOp" is set and the present output
        /// current is written as the fixed output; otherwise the calibration goes on at once.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            DTGItems.Register(DataTypeId.Integer, "dummy_HoldAnalogOp", false, DTGSVItemType.Private);
            bHoldAnalogOP = Convert.ToInt32(DTGItems.GetItemCurrentValue("HoldAnalogOp"), objCurrentCultureInfo.NumberFormat) == HOLD_ANALOG_OP_YES;
            DTGItems.PutItemValue("dummy_HoldAnalogOp", bHoldAnalogOP);
            DTGItems.UnRegister(DTGItems.GetItemByName("dummy_HoldAnalogOp"));
            if (bHoldAnalogOP)
            {
                double dblactualOutputValue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue", true), objCurrentCultureInfo.NumberFormat);
                objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", (int)0);
                objDtgItems.PutItemValue("fixedOutputValue", dblactualOutputValue);
                objAlwaysView.blnStarted4mCal = true;
                ExecuteSequence("fixed_Output_value_Write");
            }
            else
            {
                DisplayNextGUI();
            }
        }
    }
}
