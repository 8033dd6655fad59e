using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "PV cal alarm limits": the lowest and highest PV slope and the largest PV offset
    /// (either sign) a calibration may give, written with the sequence WritePvCalAlarmLim.
    /// </summary>
    public sealed partial class PrimValCalAlarmLimits : UserControl, IView
    {
        #region Private Variables
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private IAppletItemManager objAppManager;
        private bool bWriteActive;
        private string strComponentName = "Calibration - PV Cal Alarm Limits";
        #endregion

        #region Constructor
        public PrimValCalAlarmLimits()
        {
            InitializeComponent();
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Reference of the always-view.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The fields and the send button are usable only while the frame does not lock the DTM.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblTxtPvSlopeAlarmLo.Enabled = bVal;
            dtgLblTxtPvSlopeAlarmHi.Enabled = bVal;
            dtgLblTxtPvOffsetAlarm.Enabled = bVal;
            btnSendToDevice.Enabled = bVal;
        }

        /// <summary>
        /// Translates the designer keys and binds the fields to their items. The item manager
        /// reference comes from SetAppletItemManagRef, so that call must come first.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpPvCalAlarmLimits.Text = objAlwaysView.LoadResString(grpPvCalAlarmLimits.Text);
                lblAlarmLimitsMsg.Text = objAlwaysView.LoadResString(lblAlarmLimitsMsg.Text);
                btnSendToDevice.Text = objAlwaysView.LoadResString(btnSendToDevice.Text);
                foreach (DTGLabelTextUnit dtgField in new DTGLabelTextUnit[] { dtgLblTxtPvSlopeAlarmLo, dtgLblTxtPvSlopeAlarmHi, dtgLblTxtPvOffsetAlarm })
                {
                    dtgField.CaptionLabel = objAlwaysView.LoadResString(dtgField.CaptionLabel);
                    ((IRegUnregister)dtgField).Register(objAppManager, null);
                }
                SetLimits();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Puts the ranges AlwaysView.VerifyDataset accepts into the limit items the fields check
        /// typed values against. The slope limits meet at 100 %, so the low limit can never lie
        /// above the high one.
        /// </summary>
        private void SetLimits()
        {
            objDtgItems.PutItemValue("&&CurrentLimitMin&&pvSlopeAlarmLimitLo", 40.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&pvSlopeAlarmLimitLo", 100.0);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&pvSlopeAlarmLimitHi", 100.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&pvSlopeAlarmLimitHi", 150.0);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&pvOffsetAlarmLimit", 0.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&pvOffsetAlarmLimit", 1000.0);
        }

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
        /// Send to device: pending edits are committed, then WritePvCalAlarmLim carries them to the
        /// device.
        /// </summary>
        private void btnSendToDevice_Click(object sender, EventArgs e)
        {
            foreach (IRegUnregister objRegUnReg in new IRegUnregister[] { dtgLblTxtPvSlopeAlarmLo, dtgLblTxtPvSlopeAlarmHi, dtgLblTxtPvOffsetAlarm })
            {
                objRegUnReg.CommitParameterChange();
            }
            ExecuteSequence(Constants.SEQ_PV_CAL_ALARMLIM);
        }

        /// <summary>
        /// The write is unregistered at the idle state that follows its active state.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            if (e.SeqState != Sequence.IDLE)
            {
                bWriteActive = true;
                seqCurrSequence.DOAction(DTGSeqAction.END);
            }
            else if (bWriteActive)
            {
                bWriteActive = false;
                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
            }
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
