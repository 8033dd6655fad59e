/*
 * Lets the user release an analog output that was held earlier in the two-point manual
 * calibration. SetAppletItemManagRef builds the item collection and sequence manager that
 * NotifyChanged, Continue and the sequence handler all share, and it reads the country code from
 * the view set through SetAlwaysView. Continue clears the hold item. On "Yes" it puts 0 into the
 * fixed output items and forces the "fixed_Output_value_Write" sequence; on any other answer it
 * goes straight back to the start page. Process item notifications feed the running sequence, and
 * its state handler steps it on until the idle state after the write raises OnShowGUI.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "TwoPtManualCal_RAC": the Calibration view shows it instead of the start page of the
    /// manual calibration while TwoPtManCalHoldOpCurr holds the analog output. Continue clears the
    /// hold flag; with "Yes" it also drives the fixed output back to 0 before the start page
    /// "DTM_PV_MANUAL_CAL" comes back.
    /// </summary>
    public sealed partial class TwoPtManCalRelOpCurr : UserControl, IView
    {
        #region Applet Level Variables
        /// <summary>
        /// Raised with the name of the page to show next and a false flag.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private string strComponentName = "Calibration - TwoPt Man Cal - Release output";
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Filled in SetAppletItemManagRef; the catch blocks fetch it themselves in case the
        /// failure came before that.
        /// </summary>
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        /// <summary>
        /// The sequence most recently started by ExecuteSequence; the state handler advances and
        /// unregisters it through this field.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private CultureInfo objCurrentCultureInfo;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Set by the write phase of fixed_Output_value_Write, so that only the idle state after
        /// it moves the page on.
        /// </summary>
        private bool bWriteSequence = false;
        #endregion Applet Level Variables
        #region Default Constructors
        public TwoPtManCalRelOpCurr()
        {
            InitializeComponent();
        }
        #endregion Default Constructors
        #region Public Properties
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion Public Properties
        #region Public Methods
        /// <summary>
        /// The parameter hides the field of the same name. A null view leaves the designer texts
        /// and combo widths unchanged.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgCboRelease.ComboWidth = 50;
                dtgCboRelease.WidthLabel = 300;
                dtgCboRelease.DropDownWidth = 30;
                btnContinue.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT");
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
            }
        }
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
        /// Sequence items are handed to the sequence of the same name; other items are not used.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A deleted item is answered with success before any lookup, so no value is read
                // from it.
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
                // Private items registered on this page are never routed; only Process items can
                // reach a sequence.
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
                // A NullReferenceException before SetAppletItemManagRef ran would leave objDlg
                // null, so it is fetched here.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, eNull.Message + eNull.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception) { return ViewResult.Success; }
        }
        /// <summary>
        /// Needs SetAlwaysView first. Registers the fixed output items Continue writes.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Without SetAlwaysView, objAlwaysView is null here; the catch below then reports
                // the exception and returns Failure.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                bool blnItemsCreated = true;
                if (objDtgItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnItemsCreated = false;
                }
                // Only the Connect item decides the result; a failure of either fixed output item
                // is logged but still gives Success.
                if (objDtgItems.Register(DataTypeId.Double, "fixedOutputValue", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
                }
                if (objDtgItems.Register(DataTypeId.Double, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                }
                return blnItemsCreated ? ViewResult.Success : ViewResult.Failure;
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
        #region Sequence Handling
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // A null result means the sequence could not be registered; FAIL is then returned
            // without attaching a handler.
            seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
            if (seqCurrSequence == null)
            {
                return GeneralCodes.FAIL;
            }
            // The handler is attached before Force, so state changes raised while the sequence
            // starts reach it.
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            GeneralCodes eRetVal = seqCurrSequence.Force();
            // On a failed start only an error is shown; the sequence stays registered with its
            // handler attached.
            if (eRetVal != GeneralCodes.SUCCESS)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
            }
            return eRetVal;
        }
        /// <summary>
        /// The idle state after the write unregisters the sequence and shows the start page.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Example: Force leads to WRITE_ACTIVE, which sets the flag, and the next IDLE
                    // then moves the page on; an IDLE with no write before it leaves the page as
                    // it is.
                    case Sequence.WRITE_ACTIVE:
                        bWriteSequence = true;
                        break;
                    case Sequence.IDLE:
                        if (bWriteSequence)
                        {
                            bWriteSequence = false;
                            // The sequence is unregistered before the next page is raised, so a
                            // later Continue registers it anew.
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            DisplayNextGUI();
                        }
                        break;
                }
            }
            finally
            {
                // Every state except IDLE is stepped on with NEXT_STATE, even if the switch threw.
                // IDLE is the end, so nothing more is asked of it.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.NEXT_STATE);
                }
            }
        }
        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                // Sequence events may come from another thread; BeginInvoke posts the event to the
                // control's thread and returns at once.
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate() { OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); });
                    return;
                }
                OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }
        #endregion Sequence Handling
        #region Application Level Event
        /// <summary>
        /// The hold flag is cleared whatever the answer, so the start page comes back next time.
        /// Like TwoPtManCalHoldOpCurr, only the entry "Yes" counts as yes.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // The hold item is registered only long enough to put false into it, then
            // unregistered, so the page keeps no hold item between visits.
            objDtgItems.Register(DataTypeId.Boolean, "dummy_HoldAnalogOp", false, DTGSVItemType.Private);
            objDtgItems.PutItemValue("dummy_HoldAnalogOp", false);
            objDtgItems.UnRegister(objDtgItems.GetItemByName("dummy_HoldAnalogOp"));
            // An exact, case-sensitive compare with the entry text.
            if (dtgCboRelease.Text == "Yes")
            {
                // Both values are put before the sequence is forced, so the write carries 0 for
                // the limit and the output.
                objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                objDtgItems.PutItemValue("fixedOutputValue", 0);
                objAlwaysView.blnStarted4mCal = true;
                ExecuteSequence("fixed_Output_value_Write");
            }
            else
            {
                // Any other text skips the device write and shows the start page at once, with the
                // hold already cleared.
                DisplayNextGUI();
            }
        }
        #endregion
    }
}
