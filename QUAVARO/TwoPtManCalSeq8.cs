/*
 * The page shown once a two-point manual calibration has succeeded. SetAlwaysView and SetParent
 * are set first, then SetAppletItemManagRef builds the item collection and sequence manager and
 * registers calibrationStatus and calibrationMode. ApplyResources loads the texts, registers the
 * slope and offset labels, puts 0 into both items and forces the WriteCalModeStatus sequence. Each
 * state change of that sequence steps it on until it reports idle, and then it is unregistered.
 * NotifyChanged passes process item changes to the sequence of the same name, and OK unregisters
 * the labels and raises OnShowGUI.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "TwoPtCalSeq8": the two-point manual calibration succeeded. Like OnePtManCalSeq4 it
    /// shows the new slope and offset the device computed, ends the calibration in the device
    /// (mode and status 0, WriteCalModeStatus) and OK goes back to "DTM_PV_MANUAL_CAL".
    /// </summary>
    public sealed partial class TwoPtManCalSeq8 : UserControl, IView
    {
        #region Declarations
        /// <summary>
        /// Raised only by OK, with "DTM_PV_MANUAL_CAL" and false; the subscriber decides which page
        /// follows.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private string strComponentName = "Calibration - TwoPt Man Cal - 8";
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Holds the last sequence that ExecuteWriteCalModeStatus registered. Nothing clears it
        /// after UnRegisterSequence, so the null check in the state handler only matters before the
        /// first registration.
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// ApplyResources passes this to the label registration, so SetParent must come before it.
        /// </summary>
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Set on WRITE_ACTIVE so that only an IDLE reported after a write unregisters the
        /// sequence; an IDLE that comes before any write is ignored.
        /// </summary>
        private bool bCurrWriteCalStateActive;
        #endregion

        #region Constructor
        public TwoPtManCalSeq8()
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
            // Only the item collection is disposed here; the labels are unregistered by OK.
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
                // A notification carrying the deleted bit returns success before any lookup, so a
                // deleted handle never reaches GetItemByHandle.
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
                // Only Process items are forwarded. calibrationMode and calibrationStatus are
                // registered here as Private, so their changes stop at this point.
                if (objDtgItem != null && objDtgItem.ItemType == DTGSVItemType.Process)
                {
                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);
                    // If no sequence is registered under the item's name, the change is dropped
                    // without an error.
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
                // Any exception other than a null reference is swallowed and reported as success,
                // so the caller sees no failure.
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Needs SetAlwaysView first. Registers the calibration mode and status ApplyResources
        /// resets.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                bool bSuccess = true;
                // Both registrations are tried even if the first one fails. Either failure gives
                // Failure, but the item collection and sequence manager stay created.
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
        /// Texts come from their resource ids, so each visit shows them right. The slope and
        /// offset labels are registered, then mode and status 0 are written.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null objAlwaysView skips everything, including the write of mode and status 0. The
            // parameter hides the field of the same name.
            if (objAlwaysView != null)
            {
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL");
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_PV_SLP");
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_PV_OFFST");
                btnOk.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_OK_BUTT");

                // objAppManager comes from SetAppletItemManagRef, so the labels can only register
                // after that call.
                objRegUnReg = dtgLblTxtPrimValSlp;
                objRegUnReg.Register(objAppManager, objParentResource);
                objRegUnReg = dtgLblTxtPrimValOffSet;
                objRegUnReg.Register(objAppManager, objParentResource);

                // Both values are put before the sequence is forced, so it starts with mode 0 and
                // status 0.
                DTGItems.PutItemValue("calibrationMode", 0);
                DTGItems.PutItemValue("calibrationStatus", 0);
                // The return code is discarded; a failed start shows only in the log written by
                // ExecuteWriteCalModeStatus.
                ExecuteWriteCalModeStatus("WriteCalModeStatus");
            }
        }
        #endregion

        #region Sequence Handling
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, (short)0);
            // A null registration returns FAIL without subscribing and without logging.
            if (seqCurrWriteCalModeStatus == null)
            {
                return GeneralCodes.FAIL;
            }
            // The handler is attached before Force, so states raised while Force runs reach it.
            seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
            GeneralCodes eRetVal = seqCurrWriteCalModeStatus.Force();
            if (eRetVal != GeneralCodes.SUCCESS)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
            }
            return eRetVal;
        }

        /// <summary>
        /// The idle state after the write unregisters the sequence; the page waits for OK.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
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
            }
            finally
            {
                // Every state except IDLE advances the sequence with NEXT_STATE, even if the
                // switch threw. For example, WRITE_ACTIVE sets the flag and steps on, and the IDLE
                // that follows unregisters the sequence and stops the stepping.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteCalModeStatus != null)
                {
                    seqCurrWriteCalModeStatus.DOAction(Sequence.NEXT_STATE);
                }
            }
        }
        #endregion

        #region Application Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The labels are unregistered in the reverse order of their registration in
            // ApplyResources; if nothing is subscribed to OnShowGUI, the page stays as it is.
            objRegUnReg = dtgLblTxtPrimValOffSet;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblTxtPrimValSlp;
            objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }
        #endregion
    }
}
