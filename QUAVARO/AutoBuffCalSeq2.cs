/*
 * A calibration wizard page with two exits. Continue only raises OnShowGUI with the next page
 * name. Abort sets calibrationMode and calibrationStatus to 0 and starts the WriteCalModeStatus
 * sequence; the page leaves only after that sequence goes from WRITE_ACTIVE back to IDLE.
 * SetAppletItemManagRef must run first, since it creates the item collection, the sequence manager
 * and the two items that Abort writes. NotifyChanged forwards item changes to the registered
 * sequence, whose state events reach seqCurrWriteSequence_SequenceStateChanged.
 */
#region Using

using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

#endregion

namespace QUAVARO
{
    /// <summary>
    /// Second page of the automatic buffer calibration: the user puts the sensor into buffer 1.
    /// Continue goes to "AutoBuffSeq3", where the device recognises the buffer. Abort writes
    /// calibration mode and status 0 and returns to the start page, as AutoBuffCalSeq4 does for
    /// buffer 2.
    /// </summary>
    public sealed partial class AutoBuffCalSeq2 : UserControl, IView
    {
        /// <summary>
        /// Source name passed with the log entries and error dialogs of this page.
        /// </summary>
        private string strComponentName = "Calibration - AutoBuff Cal - 2";

        #region Private Variables

        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// The write sequence last started by ExecuteWriteSequence; the state handler unregisters
        /// and resets it through this field.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// True from WRITE_ACTIVE until the next IDLE, so an IDLE reported before the write began
        /// neither unregisters the sequence nor leaves the page.
        /// </summary>
        private bool bCurrWriteStateActive;

        #endregion

        /// <summary>
        /// Raised with the name of the page to show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq2()
        {
            InitializeComponent();
        }

        #region IView Members

        /// <summary>
        /// Disposes the item collection if SetAppletItemManagRef created one; Success is returned
        /// either way.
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
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // Handles that are not among this view's items are acknowledged and ignored.
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Success;
                }
                // The item's name is used as the sequence identifier, so only an item belonging to
                // a registered sequence reaches RaiseEvent.
                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSequence != null)
                {
                    objSequence.RaiseEvent(objItem.ItemName, objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // objDlg is only assigned in SetAppletItemManagRef, so it is fetched here if still
                // null.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception is swallowed, and the notification is reported as handled.
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The sequence manager depends on this item collection; both are needed before either
            // button is used.
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = Dlg.GetInstance;
            // Setup fails only when the private Connect item cannot be registered.
            if (objDtgItems.Register(DataTypeId.VT_INTEGER, "&&private&&Connect", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                return ViewResult.Error;
            }
            // Abort writes these two items by name, so they must exist before it runs. Their
            // registration results do not change the returned value.
            DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationMode", false, DTGSVItemType.DTGSVT_PRIVATE);
            DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationStatus", false, DTGSVItemType.DTGSVT_PRIVATE);
            return ViewResult.Success;
        }

        #endregion

        /// <summary>
        /// The item collection from SetAppletItemManagRef; it stays null until that call.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Translates the captions, which are resource keys.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Without a resource source the captions keep their resource keys. Unlike the first
            // page, nothing is read from the device here.
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblImmerseMsg.Text = objAlwaysView.LoadResString(lblImmerseMsg.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);
            }
        }

        #region Button Functions

        /// <summary>
        /// Abort: mode and status are put to 0 and written; the write's end leaves the step.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Both values are set before the write sequence starts. The result of
            // ExecuteWriteSequence is not checked, and only the write's closing IDLE navigates
            // away, so the page stays open if the sequence cannot be registered or started.
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            ExecuteWriteSequence("WriteCalModeStatus");
        }

        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            // Returns OperationFailed for a null or empty name or a failed registration; otherwise
            // it returns the result of Force.
            GeneralCodes enumRetVal = GeneralCodes.OperationFailed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers a new sequence and overwrites the field, so a second Abort
                // click replaces the sequence the handler works on.
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return GeneralCodes.OperationFailed;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                enumRetVal = seqCurrWriteSequence.Force();
                if (enumRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return enumRetVal;
        }

        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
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
                            // The sequence is unregistered before navigating, so later item
                            // changes are no longer forwarded to it.
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            // State events may arrive off the UI thread. BeginInvoke queues the
                            // navigation on the control's thread without blocking this handler.
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)delegate { DisplayNextGUI("DTM_PERFORM_AUTO_BUFF_CAL"); });
                            else
                                DisplayNextGUI("DTM_PERFORM_AUTO_BUFF_CAL");
                        }
                        break;
                }
                // Every state other than IDLE, WRITE_ACTIVE included, is answered with a Reset
                // action on the current write sequence.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.Reset);
                }
            }
            catch (Exception)
            {
                // If handling throws, the Reset for a non-IDLE state is tried again, and the
                // exception is otherwise swallowed.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.Reset);
                }
            }
        }

        /// <summary>
        /// Without a subscriber to OnShowGUI nothing happens, including after a finished abort
        /// write.
        /// </summary>
        private void DisplayNextGUI(string strNextGUI)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs(strNextGUI, false));
            }
        }

        /// <summary>
        /// Continue writes nothing; AutoBuffCalSeq3 starts the recognition of buffer 1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DisplayNextGUI("AutoBuffSeq3");
        }

        #endregion
    }
}
