/*
 * Shows the result of a successful automatic buffer calibration and then leaves the page.
 * SetAppletItemManagRef must run first: it creates the item collection and the sequence manager
 * that every later call uses. ApplyResources binds two read-once result labels, puts 0 into the
 * calibration mode and status items and forces the "WriteCalModeStatus" sequence. NotifyChanged
 * forwards item changes to that sequence, and its state handler drives it on until it returns to
 * idle. OK unbinds the labels and raises OnShowGUI.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Success page of the automatic buffer calibration: shows the new PV slope and offset and
    /// sets calibration mode and status back to 0. OK returns to the start page, where a held
    /// output is released.
    /// </summary>
    public sealed partial class AutoBuffCalSeq6 : UserControl, IView
    {
        #region Private Variables
        /// <summary>
        /// Cycle time of the result values: read once, not refreshed.
        /// </summary>
        private const short DONTUPDATE = 3;
        /// <summary>
        /// Cycle time given to the unit part of both result labels, while their text part gets
        /// DONTUPDATE.
        /// </summary>
        private const short NOUPDATE = 0;

        /// <summary>
        /// Source name passed to every DebugTrace log and error dialog of this page.
        /// </summary>
        private string strComponentName = "Calibration - AutoBuff Cal - 6";
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// The sequence most recently started by ExecuteWriteCalModeStatus; the state handler reads
        /// its Identifier to unregister it.
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus;
        private IRegUnregister objRegUnReg;
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        /// <summary>
        /// Set on WRITE_ACTIVE, so that only an IDLE that follows a write unregisters the sequence;
        /// an IDLE reported before any write is ignored.
        /// </summary>
        private bool bCurrWriteCalStateActive;
        #endregion

        /// <summary>
        /// Raised only by OK; with no subscriber the click just unbinds the labels.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq6()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Null until SetAppletItemManagRef runs, so ApplyResources depends on that call having
        /// happened.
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
        /// Resource passed to the label registrations in ApplyResources.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Can be called before SetAppletItemManagRef; the null check then skips the dispose.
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
                // Without items nothing can be resolved, so the notification is answered with
                // Error.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                // A handle that belongs to no item of this view is acknowledged without further
                // work.
                if (objItem == null)
                {
                    return ViewResult.Success;
                }
                // Sequences are looked up by the item name. sequenceManager is created together
                // with objDtgItems, so it exists whenever this line is reached.
                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSequence != null)
                {
                    objSequence.RaiseEvent(objItem.ItemName, objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is shown as an error dialog with its message and stack
                // trace; the dialog instance is fetched if it is still missing.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and the notification is reported as Success.
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The sequence manager wraps this item collection, so the items must exist before it
            // is built.
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = Dlg.GetInstance;
            objAppManager = clsAppletItemManager;
            // A failed registration returns Error, but the items, the manager and objAppManager
            // are already set at this point.
            if (objDtgItems.Register(DataTypeId.VT_INTEGER, "&&private&&Connect", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                return ViewResult.Error;
            }
            return ViewResult.Success;
        }
        #endregion

        /// <summary>
        /// Translates the captions, binds the result labels and writes mode and status 0. The
        /// page needs SetAppletItemManagRef and SetParent to have run.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing happens: no label is bound and no sequence runs.
            if (objAlwaysView != null)
            {
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);

                // objRegUnReg holds each label in turn as IRegUnregister. Its Register call uses
                // objAppManager and objParentResource, so both must be set beforehand.
                objRegUnReg = dtgLblTxtPrimValSlp;
                dtgLblTxtPrimValSlp.ObjectNameText = "pvSlope";
                dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
                dtgLblTxtPrimValSlp.CycleTimeText = DONTUPDATE;
                dtgLblTxtPrimValSlp.CycleTimeUnit = NOUPDATE;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblTxtPrimValOffSet;
                dtgLblTxtPrimValOffSet.ObjectNameText = "pvOffset";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
                dtgLblTxtPrimValOffSet.CycleTimeText = DONTUPDATE;
                dtgLblTxtPrimValOffSet.CycleTimeUnit = NOUPDATE;
                objRegUnReg.Register(objAppManager, objParentResource);

                // The mode and status items exist only long enough to put 0 into them; they are
                // unregistered before the sequence is forced.
                DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationMode", false, DTGSVItemType.DTGSVT_PRIVATE);
                DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationStatus", false, DTGSVItemType.DTGSVT_PRIVATE);
                DTGItems.PutItemValue("calibrationMode", 0);
                DTGItems.PutItemValue("calibrationStatus", 0);
                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationMode"));
                // The returned code is ignored here; a failure only shows up in the log written
                // inside ExecuteWriteCalModeStatus.
                ExecuteWriteCalModeStatus("WriteCalModeStatus");
            }
        }

        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // Returned unchanged when the name is empty or the sequence cannot be registered.
            GeneralCodes bRetval = GeneralCodes.SequenceNotExecuted;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteCalModeStatus == null)
                {
                    return bRetval;
                }
                // The handler is attached before Force, so it sees the state changes from the very
                // first one.
                seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
                bRetval = seqCurrWriteCalModeStatus.Force();
                // Any code other than OK is logged with the sequence identifier and passed back to
                // the caller.
                if (bRetval != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }
            return bRetval;
        }

        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Trace of one run: WRITE_ACTIVE sets the flag and gets DOAction(Action). A later
                // IDLE clears the flag and unregisters the sequence, and gets no action.
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.IDLE:
                        if (bCurrWriteCalStateActive)
                        {
                            bCurrWriteCalStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                }
                // Every state other than IDLE receives Sequence.Action, including states the
                // switch does not name.
                if ((e.SeqState != Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Action);
                }
            }
            catch (Exception)
            {
                // If the handler throws, the sequence is still driven on in the same way.
                if ((e.SeqState != Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Action);
                }
            }
        }

        /// <summary>
        /// OK unbinds the result labels and returns to the start page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The labels are unbound in the reverse order of their binding in ApplyResources.
            objRegUnReg = dtgLblTxtPrimValOffSet;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblTxtPrimValSlp;
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                // The page key passed in CalEventArgs, together with false, tells the receiver
                // which page to show next.
                OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
            }
        }
    }
}
