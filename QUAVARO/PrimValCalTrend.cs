using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Page "PV cal trend": the PV slope and offset of the last calibrations the device keeps,
    /// each with the working time at which it was made, oldest first, and the device's total
    /// working time. Each time the page is shown it reads them with ReadPvSlopeOffsetTrend and
    /// ReadPowerOnCounterAndWonkingTimes; the Calibration view refreshes it after its own read.
    /// </summary>
    public sealed partial class PrimValCalTrend : UserControl, IView
    {
        #region Private Variables
        /// <summary>
        /// The device keeps this many calibrations: trendPvSlope0..4, trendPvOffset0..4 and
        /// trendTimeDay/Hrs/Min0..4.
        /// </summary>
        private const int TREND_ENTRIES = 5;

        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqCurrSequence;
        private CultureInfo objCurrentCultureInfo;
        private bool bReadActive;
        private string strComponentName = "Calibration - PV Cal Trend";
        #endregion

        #region Constructor
        public PrimValCalTrend()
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
        #endregion

        #region Public Methods
        /// <summary>
        /// The page only shows device data, so the lock of the frame changes nothing on it.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
        }

        /// <summary>
        /// Translates the designer keys and reads the trend from the device.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpPvCalTrend.Text = objAlwaysView.LoadResString(grpPvCalTrend.Text);
                foreach (DataGridViewColumn dgvColumn in dgvTrend.Columns)
                {
                    dgvColumn.HeaderText = objAlwaysView.LoadResString(dgvColumn.HeaderText);
                }
                UpdateControlValues();
                ExecuteSequence(Constants.SEQ_RD_PV_SLP_OFFST_TREND);
            }
        }

        /// <summary>
        /// Fills the table from the trend items. An entry the device has not used yet holds no
        /// slope (0) and is left out; the others are sorted by their working time.
        /// </summary>
        internal void UpdateControlValues()
        {
            if (objDtgItems == null)
            {
                return;
            }
            List<double[]> lstEntries = new List<double[]>();
            for (int i = 0; i < TREND_ENTRIES; i++)
            {
                double dblSlope = GetValue("trendPvSlope" + i);
                if (dblSlope != 0)
                {
                    lstEntries.Add(new double[] { GetMinutes("trendTimeDay" + i, "trendTimeHrs" + i, "trendTimeMin" + i), dblSlope, GetValue("trendPvOffset" + i) });
                }
            }
            lstEntries.Sort((a, b) => a[0].CompareTo(b[0]));
            dgvTrend.Rows.Clear();
            for (int i = 0; i < lstEntries.Count; i++)
            {
                dgvTrend.Rows.Add(i + 1, FormatWorkingTime(lstEntries[i][0]), lstEntries[i][1].ToString("F2", objCurrentCultureInfo), lstEntries[i][2].ToString("F2", objCurrentCultureInfo));
            }
            lblTotalWorkingTime.Text = objAlwaysView.LoadResString("DTM_CAL_TOTAL_WORKING_TIME") + " " + FormatWorkingTime(GetMinutes(Constants.SVD_TREND_TOTALDAY, Constants.SVD_TREND_TOTALHRS, Constants.SVD_TREND_TOTALMIN));
        }
        #endregion

        #region Private Methods
        private double GetValue(string strItemName)
        {
            return Convert.ToDouble(objDtgItems.GetItemCurrentValue(strItemName), objCurrentCultureInfo.NumberFormat);
        }

        /// <summary>
        /// A working time given in days, hours and minutes, in minutes.
        /// </summary>
        private double GetMinutes(string strDays, string strHours, string strMinutes)
        {
            return (GetValue(strDays) * 24 + GetValue(strHours)) * 60 + GetValue(strMinutes);
        }

        private string FormatWorkingTime(double dblMinutes)
        {
            long lngMinutes = (long)dblMinutes;
            return string.Format(objCurrentCultureInfo, objAlwaysView.LoadResString("DTM_CAL_WORKING_TIME_FMT"), lngMinutes / 1440, lngMinutes / 60 % 24, lngMinutes % 60);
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
        /// The idle state that ends a read takes the read values over and refreshes the table;
        /// the trend read is followed by the read of the working times.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            if (e.SeqState != Sequence.IDLE)
            {
                bReadActive = true;
                seqCurrSequence.DOAction(DTGSeqAction.END);
            }
            else if (bReadActive)
            {
                bReadActive = false;
                seqCurrSequence.Adjust();
                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                UpdateControlValues();
                if (seqCurrSequence.Identifier == Constants.SEQ_RD_PV_SLP_OFFST_TREND)
                {
                    ExecuteSequence(Constants.SEQ_RD_PWRCOUNTER_WORKNG_TIME);
                }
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
        /// Creates the page's items and sequence manager and registers the trend items.
        /// SetAlwaysView must come first.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(objDtgItems);
            objDlg = objDtgItems.Dialog;
            List<string> lstItems = new List<string> { Constants.SVD_TREND_TOTALDAY, Constants.SVD_TREND_TOTALHRS, Constants.SVD_TREND_TOTALMIN };
            for (int i = 0; i < TREND_ENTRIES; i++)
            {
                lstItems.AddRange(new string[] { "trendPvSlope" + i, "trendPvOffset" + i, "trendTimeDay" + i, "trendTimeHrs" + i, "trendTimeMin" + i });
            }
            foreach (string strItem in lstItems)
            {
                if (objDtgItems.Register(DataTypeId.REAL, strItem, false, DTGSVItemType.DATA_ITEM) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register " + strItem);
                }
            }
            return ViewResult.Ok;
        }
        #endregion
    }
}
