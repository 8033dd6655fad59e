using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "Edit PV/temperature cal": the PV slope and offset and the temperature slope and
    /// offset of the device, edited here and written with the sequence EditPVTempCal.
    /// </summary>
    public sealed partial class EditPVTempCal : UserControl, IView
    {
        #region Private Variables
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        private CultureInfo objCurrentCultureInfo;
        private bool bWriteActive;
        private string strComponentName = "Calibration - Edit PV/Temp Cal";
        #endregion

        #region Constructor
        public EditPVTempCal()
        {
            InitializeComponent();
        }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Must be set before SetAppletItemManagRef, which takes the culture from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Resource handed to the field registrations in ApplyResources.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The fields and the send button are usable only while the frame does not lock the DTM.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblTxtPvSlope.Enabled = bVal;
            dtgLblTxtPvOffset.Enabled = bVal;
            dtgLblTxtTempSlope.Enabled = bVal;
            dtgLblTxtTempOffset.Enabled = bVal;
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
                grpEditPVTempCal.Text = objAlwaysView.LoadResString(grpEditPVTempCal.Text);
                btnSendToDevice.Text = objAlwaysView.LoadResString(btnSendToDevice.Text);
                foreach (DTGLabelTextUnit dtgField in new DTGLabelTextUnit[] { dtgLblTxtPvSlope, dtgLblTxtPvOffset, dtgLblTxtTempSlope, dtgLblTxtTempOffset })
                {
                    dtgField.CaptionLabel = objAlwaysView.LoadResString(dtgField.CaptionLabel);
                    ((IRegUnregister)dtgField).Register(objAppManager, objParentResource);
                }
                SetLimits();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Puts the ranges AlwaysView.VerifyDataset accepts into the limit items the fields check
        /// typed values against. The temperature offset range follows the temperature unit.
        /// </summary>
        private void SetLimits()
        {
            bool bFahrenheit = Convert.ToInt32(objDtgItems.GetItemCurrentValue("temperatureUnit"), objCurrentCultureInfo.NumberFormat) == Constants.TEMPERATURE_DEGF;
            objDtgItems.PutItemValue("&&CurrentLimitMin&&pvSlope", 40.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&pvSlope", 150.0);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&pvOffset", -1000.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&pvOffset", 1000.0);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&tempSlope", 20.0);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&tempSlope", 150.0);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&tempOffset_value", bFahrenheit ? Constants.MINLIMIT_DEGF_TEMPOFFST : Constants.MINLIMIT_DEGC_TEMPOFFST);
            objDtgItems.PutItemValue("&&CurrentLimitMax&&tempOffset_value", bFahrenheit ? Constants.MAXLIMIT_DEGF_TEMPOFFST : Constants.MAXLIMIT_DEGC_TEMPOFFST);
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
        /// Send to device: pending edits are committed, then EditPVTempCal carries them to the
        /// device.
        /// </summary>
        private void btnSendToDevice_Click(object sender, EventArgs e)
        {
            foreach (IRegUnregister objRegUnReg in new IRegUnregister[] { dtgLblTxtPvSlope, dtgLblTxtPvOffset, dtgLblTxtTempSlope, dtgLblTxtTempOffset })
            {
                objRegUnReg.CommitParameterChange();
            }
            ExecuteSequence(Constants.SEQ_EDIT_PVTEMPCAL);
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
        /// A change of the temperature unit moves the temperature offset limits. The state items
        /// of the sequences go to the sequence of the same name.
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
                if (objAppletItem.ItemName == "temperatureUnit")
                {
                    SetLimits();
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
        /// Creates the page's items and sequence manager. SetAlwaysView must come first.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = objDtgItems.Dialog;
            objAppManager = clsAppletItemManager;
            if (objDtgItems.Register(DataTypeId.INT16, "temperatureUnit", false, DTGSVItemType.DATA_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register temperatureUnit");
            }
            return ViewResult.Ok;
        }
        #endregion
    }
}
