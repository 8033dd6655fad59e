using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "Reset PV/temperature cal": after the user confirms, ResetPVTempCal makes the device
    /// go back to its factory calibration, and Calibration_Read_Sequence reads the calibration
    /// data back, so the values shown on the page are the device's new ones.
    /// </summary>
    public sealed partial class ResetPrimValTempCal : UserControl, IView
    {
        #region Private Variables
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private IAppletItemManager objAppManager;
        private bool bWriteActive;
        private bool bReadActive;
        private string strComponentName = "Calibration - Reset PV/Temp Cal";
        #endregion

        #region Constructor
        public ResetPrimValTempCal()
        {
            InitializeComponent();
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Reference of the always-view; the reset prompt takes its texts from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The reset is possible only while the frame does not lock the DTM.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            btnReset.Enabled = bVal;
        }

        /// <summary>
        /// Translates the designer keys and binds the read-only fields to their items. The item
        /// manager reference comes from SetAppletItemManagRef, so that call must come first.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpResetPVTempCal.Text = objAlwaysView.LoadResString(grpResetPVTempCal.Text);
                lblResetMsg.Text = objAlwaysView.LoadResString(lblResetMsg.Text);
                btnReset.Text = objAlwaysView.LoadResString(btnReset.Text);
                foreach (DTGLabelTextUnit dtgField in new DTGLabelTextUnit[] { dtgLblTxtPvSlope, dtgLblTxtPvOffset, dtgLblTxtTempSlope, dtgLblTxtTempOffset })
                {
                    dtgField.CaptionLabel = objAlwaysView.LoadResString(dtgField.CaptionLabel);
                    ((IRegUnregister)dtgField).Register(objAppManager, null);
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Registers the sequence, attaches the state handler and starts it. A start that fails is
        /// reported to the user and the sequence is unregistered again.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
            if (seqCurrSequence == null)
            {
                return GeneralCodes.Error;
            }
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            GeneralCodes genCode = seqCurrSequence.Force();
            if (genCode != GeneralCodes.OK)
            {
                sequenceManager.UnRegisterSequence(strSequenceName);
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slWARNING, "Error in Starting Sequence");
            }
            return genCode;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Reset: asks the user, then starts the reset on the device.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_CAL_RST_PV_TEMP_CAL_PROMPT"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL"), "", 0) == DialogResult.OK)
            {
                ExecuteSequence(Constants.SEQ_RST_PV_CAL);
            }
        }

        /// <summary>
        /// The idle state that ends the reset starts the read-back; the idle state that ends the
        /// read-back takes the read values over.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            switch (e.SeqState)
            {
                case Sequence.WRITE_ACTIVE:
                    bWriteActive = true;
                    break;
                case Sequence.READ_ACTIVE:
                    bReadActive = true;
                    break;
                case Sequence.IDLE:
                    if (bWriteActive)
                    {
                        bWriteActive = false;
                        sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                        ExecuteSequence(Constants.SEQ_CAL_READ_SEQ);
                    }
                    else if (bReadActive)
                    {
                        bReadActive = false;
                        seqCurrSequence.Adjust();
                        sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                    }
                    return;
            }
            seqCurrSequence.DOAction(DTGSeqAction.END);
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Releases the item registrations made in SetAppletItemManagRef.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Ok;
        }

        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// The state items of the sequences go to the sequence of the same name.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (((lStateInfo & (int)SVSStateMask.STATE_DIRTY) != 0) || (objDtgItems == null))
                {
                    return ViewResult.Ok;
                }
                DTGSVItem objAppletItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                {
                    return ViewResult.Ok;
                }
                DTGSequence seqNotified = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                if (seqNotified != null)
                {
                    seqNotified.RaiseEvent(objAppletItem.ItemName, objDtgItems.GetItemCurrentValue(objAppletItem), lStateInfo, bShadowValue);
                }
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in NotifyChanged: " + ex.Message);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// Creates the page's items and sequence manager.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = objDtgItems.Dialog;
            objAppManager = clsAppletItemManager;
            return ViewResult.Ok;
        }
        #endregion
    }
}
