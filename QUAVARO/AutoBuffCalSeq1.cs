/*
 * A calibration wizard page that translates its captions and then starts the ReadBufConfig
 * sequence, so that the labels bound to bufferType, bufferValue1 and bufferValue2 fill with the
 * device's values. SetAppletItemManagRef must run before ApplyResources, because ExecuteSequence
 * relies on the sequence manager built there. Item changes reach NotifyChanged, which forwards
 * them to the matching registered sequence. That sequence's state events then drive
 * seqCurrSequence_SequenceStateChanged. Both buttons only raise OnShowGUI with a page name.
 */
#region Using

using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

#endregion

namespace QUAVARO
{
    /// <summary>
    /// First page of the automatic buffer calibration: shows the buffer type and the two buffer
    /// values the device will recognise, read fresh with ReadBufConfig. Continue goes to
    /// "AutoBuffSeq2", Abort back to the start page; nothing is written here.
    /// </summary>
    public sealed partial class AutoBuffCalSeq1 : UserControl, IView
    {
        /// <summary>
        /// Source name passed with every log entry and error dialog raised by this page.
        /// </summary>
        private string strComponentName = "Calibration - AutoBuff Cal - 1";

        #region Private Variables

        /// <summary>
        /// Set through SetAlwaysView; ApplyResources works with its own parameter, which hides this
        /// field.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// The sequence most recently started by ExecuteSequence. The state handler adjusts,
        /// unregisters and resets through this field, not through the event's sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// True from READ_ACTIVE until the next IDLE, so an IDLE reported before any read started
        /// is ignored.
        /// </summary>
        private bool bCurrStateActive;

        #endregion

        /// <summary>
        /// Raised with the name of the page to show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq1()
        {
            InitializeComponent();
        }

        #region IView Members

        /// <summary>
        /// Disposes the item collection built in SetAppletItemManagRef; if that never ran, nothing
        /// is disposed and Success is still returned.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Hiding and showing need no work here; the page's data is read from ApplyResources.
        /// </summary>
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
                // A handle that is not one of this view's items is not an error; the notification
                // is acknowledged and dropped.
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Success;
                }
                // The changed item's name serves as the sequence identifier; if no registered
                // sequence matches, the change is acknowledged without further action.
                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSequence != null)
                {
                    objSequence.RaiseEvent(objItem.ItemName, objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // objDlg is only assigned in SetAppletItemManagRef, so it is fetched here if it is
                // still null.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception is swallowed, and the notification still reports Success.
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The sequence manager is built on this item collection, and both must exist before
            // ApplyResources starts a sequence.
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = Dlg.GetInstance;
            // Only a failed registration of the private Connect item makes the setup fail.
            if (objDtgItems.Register(DataTypeId.VT_INTEGER, "&&private&&Connect", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                return ViewResult.Error;
            }
            return ViewResult.Success;
        }

        #endregion

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Translates the captions, which are resource keys, and reads the buffer settings.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Without a resource source the captions keep their resource keys, and no read is
            // started.
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblStartMsg.Text = objAlwaysView.LoadResString(lblStartMsg.Text);
                dtgLblCalBuffType.Text = objAlwaysView.LoadResString(dtgLblCalBuffType.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);
                dtgLblCalBuffer2.Text = objAlwaysView.LoadResString(dtgLblCalBuffer2.Text);
                // Started after the captions are set; the bound labels get their values once the
                // read ends.
                ExecuteSequence("ReadBufConfig");
            }
        }

        #region Sequence handling

        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Returns OperationFailed for a null or empty name or a failed registration; otherwise
            // it returns the result of Force.
            GeneralCodes enumRetVal = GeneralCodes.OperationFailed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers a new sequence and overwrites seqCurrSequence, so the state
                // handler acts on the latest one.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return GeneralCodes.OperationFailed;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                enumRetVal = seqCurrSequence.Force();
                if (enumRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return enumRetVal;
        }

        /// <summary>
        /// The end of the read takes the buffer settings over; the bound labels then show them.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        break;
                    case Sequence.IDLE:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // Adjust runs only for an IDLE that follows READ_ACTIVE. The sequence
                            // is then unregistered, so NotifyChanged no longer forwards its item
                            // changes.
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                        }
                        break;
                }
                // Every state other than IDLE, READ_ACTIVE included, is answered with a Reset
                // action on the current sequence.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.Reset);
                }
            }
            catch (Exception)
            {
                // If handling throws, the Reset for a non-IDLE state is tried once more, and the
                // exception is otherwise swallowed.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.Reset);
                }
            }
        }

        #endregion

        #region Button Functions

        /// <summary>
        /// Without a subscriber to OnShowGUI the call has no effect.
        /// </summary>
        private void DisplayNextGUI(string strNextGUI)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs(strNextGUI, false));
            }
        }

        /// <summary>
        /// Abort returns to the start page; a held output is released there.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DisplayNextGUI("DTM_PERFORM_AUTO_BUFF_CAL");
        }

        /// <summary>
        /// Continue reads and writes nothing; it only names the next page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DisplayNextGUI("AutoBuffSeq2");
        }

        #endregion
    }
}
