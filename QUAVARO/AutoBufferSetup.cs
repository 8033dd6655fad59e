/*
 * A WinForms view for pH buffers: the user picks a buffer type, edits two five-row temperature/pH
 * tables, sends them to the device and starts an automatic buffer calibration. The host calls
 * SetAlwaysView and then SetAppletItemManagRef, which creates the DTGSVItems collection, registers
 * the device items and shapes the grids; ApplyResources then translates texts and shows the view.
 * Device values arrive through IView.NotifyChanged, which copies table items into grid cells,
 * converts temperatures when the unit changes and toggles controls when bufferType changes. Cell
 * edits flow back through CellEndEdit and OnCellChanged into the same items. The buttons start
 * named sequences whose state handlers chain the next step, such as writing the tables or raising
 * OnShowGUI with a calibration screen name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace QUAVARO
{
    /// <summary>
    /// View for the automatic buffer setup and the automatic buffer calibration.
    /// </summary>
    public sealed class AutoBufferSetup : UserControl, IView
    {
        #region Declaration

        /// <summary>
        /// Raised with a CalEventArgs naming a screen, such as "AutoBuffSeq1", "AutoBuffCal_HAC" or
        /// "AutoBuffCal_NoSecSeq". Each raise is skipped when there are no subscribers, and it is
        /// posted to the UI thread when called from another thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Tag passed to DebugTrace.LogError by the grid handlers, by the notify table copy and by
        /// the table item registration.
        /// </summary>
        private const string COMPONENT_NAME = "Starlight-pH Auto Buffer etup";
        private IAlwaysView objAlwaysView;

        //Temporary string to hold the value of comment status object.
        string strTempUnit;

        //To hold the value of the IDlg instance for showing User dialog
        IDlg objDlg;

        //To hold the value of the IDlg instance for showing User dialog
        internal IDlg objUserDlg;
        /// <summary>
        /// Tag for dialog messages and logs from the sequence starters, NotifyChanged and
        /// SetAppletItemManagRef.
        /// </summary>
        string strComponentName = "Calibration - StartPVCal";

        //TO hold value of DTG-SVItem
        DTGSVItems objDtgItems;

        /// <summary>
        /// Created in SetAppletItemManagRef over objDtgItems. Every sequence below is registered
        /// through it by name, and its state handler unregisters it once the run returns to IDLE.
        /// NotifyChanged also looks up sequences here by item name.
        /// </summary>
        DTGSequenceManager sequenceManager;
        /// <summary>
        /// Sequence started by ExecuteSequence and shared by "ReadCalModeStatus" (Start button) and
        /// "WriteBufferParameters" (Send button). Each new start overwrites this reference and
        /// attaches the state handler to the newly registered object.
        /// </summary>
        DTGSequence seqCurrSequence;
        DTGSequence seqRdBuffParamSequence;
        /// <summary>
        /// Sequence started by ExecuteWriteSequence for "WriteBufferTableParameters", after
        /// WriteCurveData has put the table values into their items.
        /// </summary>
        DTGSequence seqCurrWriteSequence;

        /// <summary>
        /// Grid that raised the latest KeyPress; it is read only inside that handler.
        /// </summary>
        DataGridView DgvTempGridView;
        /// <summary>
        /// Results of ValidateGrid: 0 for a valid table, 1 when the second column does not change
        /// strictly in one direction, and 2 when two neighbouring values in the first column are
        /// equal.
        /// </summary>
        const int VALIDATE_OK = 0;
        const int VALIDATE_NOT_MONOTONE = 1;
        const int VALIDATE_DOUBLE_DEFINITION = 2;
        /// <summary>
        /// Bit tested in lStateInfo by NotifyChanged; a notification with this bit set is
        /// acknowledged without any work.
        /// </summary>
        const int NOTIFY_PROPERTY_CHANGED = 16;

        /// <summary>
        /// Maps the digit at the end of a grid's Name to that grid. GetIndex turns
        /// "grdUserDefSoln1" into 0 and "grdUserDefSoln2" into 1, the two slots the constructor
        /// fills. The same index appears in the item names "bufferTable0…" and "bufferTable1…".
        /// </summary>
        DataGridView[] arrGrdView = new DataGridView[5];

        //CultureInfo to set the Current CultureSettings i.e Language, Appropriate decimals for numerical values etc.....
        CultureInfo objCurrentCultInfo;
        /// <summary>
        /// LCID 1033 (English, United States) culture. It formats notify values into grid text,
        /// parses grid text in ApplyTempLimitBussinessLogic and ValidateGrid, and formats the row
        /// header numbers.
        /// </summary>
        CultureInfo objDefaultCultureInfo = new CultureInfo(1033);

        /// <summary>
        /// Starts as LCID 1033 and is replaced by the dialog's OS culture in SetAppletItemManagRef.
        /// Only the "&amp;&amp;private&amp;&amp;CountryCode" notify parses with it.
        /// </summary>
        CultureInfo objOSCultureInfo = new CultureInfo(1033);

        /// <summary>
        /// Key-filter state for the cell being edited. blnFirstGridKey allows a minus sign until a
        /// digit or a minus has been typed, and blnFirstGridKeyPt allows one decimal separator.
        /// Both flags reset on CellEnter and whenever the editor text is empty.
        /// </summary>
        bool blnFirstGridKey = true;
        bool blnFirstGridKeyPt = true;
        /// <summary>
        /// Cell text captured in CellBeginEdit. CellEndEdit writes it back when the new text cannot
        /// be parsed or is out of range, so a rejected edit restores the previous value.
        /// </summary>
        string strCellValue = "0";

        /// <summary>
        /// Scratch state shared by CellBeginEdit and CellEndEdit: the grid that raised the event
        /// and its arrGrdView index. dblVal receives only the TryParse result in CellEndEdit.
        /// </summary>
        DataGridView DgvGridview;
        int intIndex;
        double dblVal;
        IRegUnregister objRegUnReg;
        internal IResource objParentResource;

        /// <summary>
        /// Record which user table button was pressed last. ApplyBusinessRule_BufferValueCmb reads
        /// them to reopen that table when the buffer type switches to CUSTOM. The two click
        /// handlers leave at most one of them true.
        /// </summary>
        bool bUserCrv1Enabled;
        bool bUserCrv2Enabled;
        /// <summary>
        /// Culture for parsing temperatureUnit and calibrationStatus. It is set from the frame's
        /// country code in SetAppletItemManagRef and replaced on each OnCultureChanged.
        /// objCurrentCultInfo is a separate culture, used by the grid handlers, GetIndex and the
        /// bufferType reads, and it is replaced by the "&amp;&amp;private&amp;&amp;CountryCode"
        /// notify.
        /// </summary>
        CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Last accepted temperature unit. NotifyChanged converts the tables only when a new valid
        /// unit differs from it. Because it starts at TEMPERATURE_DEGC, a first notify that reports
        /// Celsius converts nothing.
        /// </summary>
        int nOldTempVal = Constants.TEMPERATURE_DEGC;
        /// <summary>
        /// Temperature unit code stored by the "temperatureUnit" notify; CellEndEdit picks the
        /// allowed temperature range from it. It stays 0 until that notify arrives.
        /// </summary>
        int dblTmp;
        /// <summary>
        /// Each flag records that its sequence reached an active state. The later IDLE callback
        /// uses it to tell a finished run from a sequence that was idle from the start.
        /// bReadSequence and bWriteSequence tell the shared seqCurrSequence handler which button
        /// started the run.
        /// </summary>
        bool bRdCurrStateActive = false;
        bool bCurrStateActive = false;
        bool bReadSequence = false;
        bool bWriteSequence = false;
        bool bCurrWriteStateActive = false;

        /// <summary>
        /// Designer container and child controls. InitializeComponent creates them and puts
        /// resource keys into their Text, and ApplyResources replaces those keys with translated
        /// strings.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAutoBufferSetup;
        private System.Windows.Forms.Button btnUserDefSoln1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCboBuff1Val;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCboBuff2Val;
        private System.Windows.Forms.Button btnUserDefSoln2;
        private System.Windows.Forms.DataGridView grdUserDefSoln1;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnSend2Device;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblStartCal;
        private System.Windows.Forms.Button btnStartCal;
        private System.Windows.Forms.DataGridView grdUserDefSoln2;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblGridTitle;
        internal DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCboBuffTyp;
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the designer layout, fills arrGrdView and attaches the same four handlers to both
        /// grids. The handlers tell the grids apart only through GetIndex on the sender's Name, so
        /// renaming a grid changes which items it edits.
        /// </summary>
        public AutoBufferSetup()
        {
            InitializeComponent();

            // Each slot must equal the last digit of the grid's Name minus one, as computed by
            // GetIndex.
            arrGrdView[0] = grdUserDefSoln1;
            arrGrdView[1] = grdUserDefSoln2;

            grdUserDefSoln2.KeyPress += new KeyPressEventHandler(grdUserCurve_KeyPress);
            grdUserDefSoln2.CellEnter += new DataGridViewCellEventHandler(grdUserCurve_CellEnter);
            grdUserDefSoln2.CellEndEdit += new DataGridViewCellEventHandler(grdUserCurve_CellEndEdit);
            grdUserDefSoln2.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdUserCurve_CellBeginEdit);

            grdUserDefSoln1.KeyPress += new KeyPressEventHandler(grdUserCurve_KeyPress);
            grdUserDefSoln1.CellEnter += new DataGridViewCellEventHandler(grdUserCurve_CellEnter);
            grdUserDefSoln1.CellEndEdit += new DataGridViewCellEventHandler(grdUserCurve_CellEndEdit);
            grdUserDefSoln1.CellBeginEdit += new DataGridViewCellCancelEventHandler(grdUserCurve_CellBeginEdit);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Write-only property that stores the parent resource in objParentResource.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// To Get the index
        /// </summary>
        /// <returns>Returns the index</returns>
        private int GetIndex(string ctrlName)
        {
            int nIndex = 0;
            int nLen = ctrlName.Length;
            // Keeps only the last character of the control name and subtracts one, so
            // "grdUserDefSoln2" gives "2" and then 1. Parsing uses objCurrentCultInfo, so
            // SetAppletItemManagRef must have run first. A name ending in a non-digit makes
            // int.Parse throw FormatException.
            string strIndex = ctrlName.Remove(0, nLen - 1);
            nIndex = int.Parse(strIndex, objCurrentCultInfo.NumberFormat) - 1;
            return nIndex;
        }

        private void grdUserCurve_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a cell starts a fresh value, so a minus sign and one decimal separator are
            // allowed again.
            this.blnFirstGridKey = true;
            this.blnFirstGridKeyPt = true;
        }

        private void grdUserCurve_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The handler resolves the table index from the grid name. It then resets an empty
                // cell to 0, reverts text that does not parse, range-checks temperatures, or
                // stores the number and pushes it to the device item through OnCellChanged.
                DgvGridview = (DataGridView)sender;

                intIndex = GetIndex(DgvGridview.Name);

                // A null cell value makes ToString throw. The NullReferenceException handler below
                // only logs it, and the cell is left as it is.
                if (!string.IsNullOrEmpty(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString()))
                {
                    double dbl;
                    string q = arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString();

                    // TryParse with objCurrentCultInfo accepts a comma or a dot as the decimal
                    // separator, depending on the country code culture. Text that fails here is
                    // reverted to strCellValue.
                    if (double.TryParse(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString(), NumberStyles.Float, objCurrentCultInfo.NumberFormat, out dblVal))
                    {
                        if (e.ColumnIndex == 0)
                        {
                            // This conversion uses objCurrentCultInfo, so the range check below
                            // reads the same number as the one stored a few lines later.
                            dbl = Convert.ToDouble(arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString(), objCurrentCultInfo.NumberFormat);

                            // Column 0 holds temperatures. The Fahrenheit range of -4 to 302 is
                            // the Celsius range of -20 to 150 converted: -20 × 1.8 + 32 = -4 and
                            // 150 × 1.8 + 32 = 302. If dblTmp matches neither unit, the edit is
                            // neither stored as a number nor reverted, and nothing is sent.
                            if (this.dblTmp == Constants.TEMPERATURE_DEGC)
                            {
                                if (dbl >= -20.00 && dbl <= 150.00)
                                {
                                    // Stores a double rather than the typed text, so the grid's N2
                                    // format shows 25 as 25.00. The value then goes to the item
                                    // "bufferTable{index}Temp[{row}]".
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(q, objCurrentCultInfo.NumberFormat);
                                    OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);

                                }
                                else
                                {
                                    // Out-of-range temperature: restore the value saved in
                                    // CellBeginEdit.
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }
                            }
                            else if (this.dblTmp == Constants.TEMPERATURE_DEGF)
                            {
                                if (dbl >= -4.00 && dbl <= 302.00)
                                {
                                    arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(q, objCurrentCultInfo.NumberFormat);
                                    OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);
                                }
                                else
                                {
                                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                                }
                            }

                        }
                        else
                        {
                            // Column 1: any number that parses is accepted and sent, without a
                            // range check.
                            arrGrdView[intIndex].CurrentCell.Value = Convert.ToDouble(q, objCurrentCultInfo.NumberFormat);
                            OnCellChanged(intIndex, e.ColumnIndex, e.RowIndex);
                        }
                    }
                    else
                    {
                        arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = strCellValue;
                    }
                }
                else
                {
                    // An empty cell becomes 0 in the grid only. OnCellChanged is not called, so
                    // the device item keeps its old value until WriteCurveData pushes the whole
                    // table.
                    arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value = 0;
                }
            }

            catch (NullReferenceException err)
            {
                DebugTrace.LogError(COMPONENT_NAME, err.Message + err.StackTrace);
            }
        }

        /// <summary>
        /// Maps a grid cell to its device item and puts the cell value there; for example, Index 1,
        /// Column 1, Row 4 gives "bufferTable1pH[4]". Columns other than 0 and 1 are ignored. The
        /// value is passed as the cell holds it: a double after CellEndEdit, a string copied in by
        /// NotifyChanged or ApplyTempLimitBussinessLogic, or 0 for a cleared cell.
        /// </summary>
        private void OnCellChanged(int Index, int Column, int Row)
        {
            String strSVDObject;

            if (Column == 0)
            {
                strSVDObject = "bufferTable" + Index + "Temp[" + Row + "]";
                DTGItems.PutItemValue(strSVDObject, arrGrdView[Index][0, Row].Value);
            }
            if (Column == 1)
            {
                strSVDObject = "bufferTable" + Index + "pH[" + Row + "]";
                DTGItems.PutItemValue(strSVDObject, arrGrdView[Index][1, Row].Value);
            }
        }

        private void grdUserCurve_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs before editing starts, so strCellValue holds the committed text that
            // CellEndEdit can restore.
            DgvGridview = (DataGridView)sender;
            intIndex = GetIndex(DgvGridview.Name);
            strCellValue = arrGrdView[intIndex][e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// SA_DGU114: KeyPressEvent.
        /// </summary>
        /// <param name="sender"></param>
        // <param name="e"></param>
        private void grdUserCurve_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filters typed characters for the numeric cells. Digits and backspace always pass, a
            // comma or dot passes once per value, and a minus passes only before any digit. Every
            // other key is swallowed by setting e.Handled.
            try
            {
                DgvTempGridView = (DataGridView)sender;
                if (null == DgvTempGridView)
                {
                    return;
                }

                int index = GetIndex(DgvTempGridView.Name);

                // EditedFormattedValue is the editor text before this key is applied. When it is
                // empty, the value is being started over, so both allowances are restored.
                if (string.IsNullOrEmpty(arrGrdView[index].CurrentCell.EditedFormattedValue.ToString()))
                {
                    this.blnFirstGridKey = true;
                    this.blnFirstGridKeyPt = true;
                }

                // Codes 48 to 57 are '0' to '9'. Every other key is rejected here, and the switch
                // below re-allows the few exceptions.
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }

                switch (Convert.ToInt32(e.KeyChar))
                {
                    case 8: // BACKSPACE
                        e.Handled = false;
                        break;

                    case 44: // COMMA
                    case 46: // DOT
                        // If the text holds no separator, for example because the user deleted it,
                        // a separator is allowed again even though the flag was cleared.
                        if (!(arrGrdView[index].CurrentCell.EditedFormattedValue.ToString().Contains(",")
                            || arrGrdView[index].CurrentCell.EditedFormattedValue.ToString().Contains(".")))
                        {
                            blnFirstGridKeyPt = true;
                        }

                        if (blnFirstGridKeyPt)
                        {
                            e.Handled = false;
                            blnFirstGridKeyPt = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        break;

                    case 45: // HYPHEN
                        // Typing "-5" works but "5-" does not, because the digit branch below
                        // clears blnFirstGridKey.
                        if (blnFirstGridKey)
                        {
                            e.Handled = false;
                            blnFirstGridKey = false;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                        break;
                }
                if ((Convert.ToInt32(e.KeyChar) >= 48) && (Convert.ToInt32(e.KeyChar) <= 57))
                {
                    this.blnFirstGridKey = false;
                }
            }
            catch (NullReferenceException err)
            {
                DebugTrace.LogError(COMPONENT_NAME, err.Message + err.StackTrace);
            }
        }
        /// <summary>
        /// Shapes both grids as two fill-width columns with five rows numbered 1 to 5. It labels
        /// the temperature column with the unit resource for the current temperatureUnit. It needs
        /// objCurrentCultureInfo and objAlwaysView to be set. If the unit is neither Celsius nor
        /// Fahrenheit, strTempUnit keeps its previous value.
        /// </summary>
        public void FillGrid()
        {
            int ntemp = 0;

            ntemp = Convert.ToInt32(DTGItems.GetItemCurrentValue("temperatureUnit", true), objCurrentCultureInfo.NumberFormat);

            if (ntemp == Constants.TEMPERATURE_DEGC)
            {
                this.strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_C");
            }
            else if (ntemp == Constants.TEMPERATURE_DEGF)
            {
                this.strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_F");
            }

            for (int j = 0; j < 2; j++)
            {
                arrGrdView[j].ColumnCount = 2;
                arrGrdView[j].Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[j].Columns[0].SortMode = DataGridViewColumnSortMode.Programmatic;
                arrGrdView[j].Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                arrGrdView[j].Columns[1].SortMode = DataGridViewColumnSortMode.Programmatic;

                arrGrdView[j].Columns[0].HeaderText = "Temp" + " ( " + this.strTempUnit + " )";
                arrGrdView[j].Columns[1].HeaderText = "pH";
                arrGrdView[j].RowCount = 5;

                int hrow = 1;
                foreach (DataGridViewRow dgvr in arrGrdView[j].Rows)
                {
                    // Row headers show 1 to 5, while item names use 0-based rows, so header "1" is
                    // row index 0 (for example "bufferTable0Temp[0]").
                    dgvr.HeaderCell.Value = hrow.ToString(objDefaultCultureInfo.NumberFormat);
                    hrow++;
                }
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes its state handler and forces it to run. It
        /// returns KFF_E_FAIL for an empty name or when registration returns null. Any other
        /// non-success code from Force is shown through objDlg, with KFF_E_NOTPOSSIBLE and
        /// KFF_E_BUSY as warnings and everything else as an error.
        /// </summary>
        private GeneralCodes ExecuteRdBuffParam(string strSequenceName)
        {
            GeneralCodes nError = GeneralCodes.KFF_E_FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqRdBuffParamSequence = sequenceManager.RegisterSequence(strSequenceName);

                if (seqRdBuffParamSequence == null)
                {
                    return nError;
                }

                seqRdBuffParamSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqRdBuffParamSequence_SequenceStateChanged);

                nError = seqRdBuffParamSequence.Force();

                if (nError != GeneralCodes.GEN_SUCCESS)
                {
                    //There is no change in the values, Sequence is no needed!                    
                    if (GeneralCodes.KFF_E_NOTPOSSIBLE == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    else if (GeneralCodes.KFF_E_BUSY == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return nError;
        }

        private void seqRdBuffParamSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Drives seqRdBuffParamSequence. READ_ACTIVE marks the run as active, and the
            // following IDLE, if marked, applies the read values with Adjust and unregisters the
            // sequence. Every non-IDLE state is answered with USER_ACTION_CONTINUE, including when
            // an exception occurs, so the sequence keeps advancing without user input.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE: // Sequence end state.
                        {
                            if (bRdCurrStateActive)
                            {
                                bRdCurrStateActive = false;

                                seqRdBuffParamSequence.Adjust(); // Execute PostSequenceAdjust() function

                                sequenceManager.UnRegisterSequence(seqRdBuffParamSequence.Identifier);
                            }
                            break;
                        }

                    case Sequence.WRITE_ACTIVE: // Sequence initialize state.
                        {
                            break;
                        }

                    case Sequence.READ_ACTIVE: // Sequence write and read state.
                        {
                            bRdCurrStateActive = true;
                            break;
                        }
                }
                // IDLE is the end state and is not continued; each other state is answered here.
                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqRdBuffParamSequence != null)
                        seqRdBuffParamSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
            catch (Exception)
            {
                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqRdBuffParamSequence != null)
                        seqRdBuffParamSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
        }

        /// <summary>
        /// Starts when the IView is disposed.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Destroy()
        {
            //Placeholder For call back function called When we Dispose off.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// Starts when the IView is hided.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Hide()
        {
            //Placeholder For call back function called When we Hide.
            return ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// Starts when the NotifyChanged for the IView is called.
        /// </summary>
        ///<param name="lAppletItemHandle">The application item handle assosiated with the DTGSVItems object that called the notify</param>
        ///<param name="bShadowValue">Not used. Must be false.</param>
        ///<param name="lStateInfo">Specifies the notify mask which reason for the calling the notify.</param>
        ///<param name="lUserlong">Optional user defined value specified when subscribing for the notify which are passed back in the notify.</param>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strValue;

            // Called for each subscribed item change. Property-change notifications are
            // acknowledged at once; otherwise the item is looked up by handle and handled by name.
            // A NullReferenceException is shown as a critical dialog and reported as VIEW_FAILURE.
            // Any other exception is swallowed and reported as success.
            try
            {

                if ((lStateInfo & NOTIFY_PROPERTY_CHANGED) != 0)
                {
                    return ViewResult.VIEW_SUCCESS;
                }

                if (null == objDtgItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_FAILURE;
                }

                DTGSVItem objSVItemApplet;
                object objAppletValue;
                // An unknown handle is not treated as an error; the notify is simply acknowledged.
                objSVItemApplet = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (null == objSVItemApplet)
                {
                    return ViewResult.VIEW_SUCCESS;
                }
                objAppletValue = objDtgItems.GetItemCurrentValue(objSVItemApplet);
                switch (objSVItemApplet.ItemName)
                {
                    //when any modification occurs in units i.e Deg Celcius{ºC}, Degree Fernheit{ºF} then respectively does their business logic
                    case "temperatureUnit":
                        {
                            // Example: the unit changes from Celsius to Fahrenheit. The new code
                            // differs from nOldTempVal, so ApplyTempLimitBussinessLogic converts
                            // all ten temperature cells before nOldTempVal is updated. Codes other
                            // than the two units are still stored in dblTmp, but they trigger no
                            // conversion.
                            dblTmp = Convert.ToInt32(DTGItems.GetItemCurrentValue("temperatureUnit", true), objCurrentCultureInfo.NumberFormat);

                            if (dblTmp == Constants.TEMPERATURE_DEGC || dblTmp == Constants.TEMPERATURE_DEGF)
                            {
                                if (!dblTmp.Equals(nOldTempVal) && nOldTempVal != 0)
                                {
                                    ApplyTempLimitBussinessLogic();
                                }
                                nOldTempVal = dblTmp;
                            }
                            break;
                        }

                    case "&&private&&Connect":
                        {
                            break;
                        }

                    case "&&private&&CountryCode":
                        {
                            int nCountryID = 0;

                            // The country code is an LCID parsed with the OS culture. The new
                            // culture affects later grid parsing, GetIndex and bufferType reads,
                            // but not the cells already shown.
                            nCountryID = Convert.ToInt32((objDtgItems.GetItemCurrentValue("&&private&&CountryCode")), objOSCultureInfo.NumberFormat);
                            objCurrentCultInfo = new CultureInfo(nCountryID);
                            break;
                        }

                    case "bufferType":
                        {
                            // A new buffer type re-evaluates which controls and tables are
                            // available and rewrites the value limit masks.
                            ApplyBusinessRule_BufferValueCmb();
                            break;
                        }

                    default:
                        {
                            // A plain item whose name matches a registered sequence identifier has
                            // its value passed to that sequence through RaiseEvent.
                            DTGSVItemType SVItemType = objSVItemApplet.ItemType;

                            if (SVItemType == DTGSVItemType.IT_Normal)
                            {
                                //Added to get the sequence by identifier
                                DTGSequence objSequence = this.sequenceManager.GetSequenceByIdentifier(objSVItemApplet.ItemName);

                                //If the sequenc is not null then raise the event
                                if (objSequence != null)
                                {
                                    objSequence.RaiseEvent(objSVItemApplet.ItemName, objAppletValue, lStateInfo, bShadowValue);
                                }
                            }


                            try
                            {
                                // Buffer table items are copied into the matching grid cell as
                                // text in the 1033 culture. The nested search compares the name
                                // against all twenty table names, so an unrelated item matches
                                // none and changes nothing.
                                for (int j = 0; j < 2; j++)
                                {
                                    for (int i = 0; i < 5; i++)
                                    {
                                        if (objSVItemApplet.ItemName == "bufferTable" + j + "Temp[" + i + "]")
                                        {
                                            strValue = Convert.ToString(objDtgItems.GetItemCurrentValue("bufferTable" + j + "Temp[" + i + "]"), objDefaultCultureInfo);
                                            arrGrdView[j][0, i].Value = strValue;
                                        }
                                        else if (objSVItemApplet.ItemName == "bufferTable" + j + "pH[" + i + "]")
                                        {
                                            strValue = Convert.ToString(objDtgItems.GetItemCurrentValue("bufferTable" + j + "pH[" + i + "]"), objDefaultCultureInfo);
                                            arrGrdView[j][1, i].Value = strValue;
                                        }
                                    }
                                }
                            }
                            catch (NullReferenceException err)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "FAILED" + err.Message);
                            }
                            break;
                        }
                }
                return ViewResult.VIEW_SUCCESS;

            }
            catch (NullReferenceException err)
            {
                if (null == objDlg)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, err.Message + err.StackTrace);
                return ViewResult.VIEW_FAILURE;
            }
            catch (Exception)
            {
                return ViewResult.VIEW_SUCCESS;
            }
        }

        /// <summary>
        /// Converts each temperature shown in both tables into the newly selected unit, writes the
        /// result to the device item and back into the grid, and relabels the column. Grid text is
        /// read with the 1033 culture, so the conversion expects cells to hold numbers in that
        /// format. Example: on a switch to Fahrenheit, 25 becomes 25 × 1.8 + 32 = 77.
        /// </summary>
        private void ApplyTempLimitBussinessLogic()
        {
            int ntemp = 0;

            ntemp = Convert.ToInt32(DTGItems.GetItemCurrentValue("temperatureUnit", true), objCurrentCultureInfo.NumberFormat);

            if (ntemp == Constants.TEMPERATURE_DEGC)
            {
                this.strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_C");
            }
            else if (ntemp == Constants.TEMPERATURE_DEGF)
            {
                this.strTempUnit = objAlwaysView.LoadResString("ENUM_UNIT_DEG_F");
            }

            for (int j = 0; j < 2; j++)
            {
                arrGrdView[j].Columns[0].HeaderText = "Temp ( " + this.strTempUnit + " )";
                arrGrdView[j].Columns[0].DefaultCellStyle.Format = "N2";

                for (int i = 0; i < 5; i++)
                {
                    Convert.ToDouble(DTGItems.GetItemCurrentValue("bufferTable" + j + "Temp[" + i + "]"), objDefaultCultureInfo.NumberFormat);
                    // The grid value, not the device item, is the source of the conversion.
                    double tempVal = Convert.ToDouble(arrGrdView[j][0, i].Value, objDefaultCultureInfo.NumberFormat);

                    if (ntemp == Constants.TEMPERATURE_DEGC)
                    {
                        double dTemp = ReCalculateDegrees(ntemp, tempVal);
                        objDtgItems.PutItemValue("bufferTable" + j + "Temp[" + i + "]", dTemp);
                        arrGrdView[j][0, i].Value = Convert.ToString(dTemp, objDefaultCultureInfo.NumberFormat);
                    }
                    else if (ntemp == Constants.TEMPERATURE_DEGF)
                    {
                        double dTemp = ReCalculateDegrees(ntemp, tempVal);
                        objDtgItems.PutItemValue("bufferTable" + j + "Temp[" + i + "]", dTemp);
                        arrGrdView[j][0, i].Value = Convert.ToString(dTemp, objDefaultCultureInfo.NumberFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters the max and min limit items for all ten table temperatures, the names
        /// prefixed with "&amp;&amp;CurrentLimitMax&amp;&amp;" and
        /// "&amp;&amp;CurrentLimitMin&amp;&amp;".
        /// </summary>
        private void UnRegTempLimits()
        {
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("&&CurrentLimitMax&&bufferTable" + j + "Temp[" + i + "]"));
                    objDtgItems.UnRegister(objDtgItems.GetItemByName("&&CurrentLimitMin&&bufferTable" + j + "Temp[" + i + "]"));
                }
            }
        }

        /// <summary>
        /// Registers, as doubles, the same twenty limit items that UnRegTempLimits removes.
        /// </summary>
        private void RegisterTempLimits()
        {
            for (int j = 0; j < 2; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    objDtgItems.Register(DataTypeId.DT_Double, "&&CurrentLimitMax&&bufferTable" + j + "Temp[" + i + "]", false);
                    objDtgItems.Register(DataTypeId.DT_Double, "&&CurrentLimitMin&&bufferTable" + j + "Temp[" + i + "]", false);
                }
            }
        }

        /// <summary>
        /// unitCode names the target unit. For Celsius it converts from Fahrenheit, so (212 − 32) ×
        /// 5 / 9 = 100; for Fahrenheit it converts from Celsius, so 100 × 1.8 + 32 = 212. Any other
        /// code returns 0.
        /// </summary>
        private double ReCalculateDegrees(int unitCode, double dbValue)
        {
            double dReturn = 0;

            if (unitCode == ((int)StarlightCalibrationSendTempUnitOptions.DEG_CELSIUS))
            {
                dReturn = (dbValue - 32) * 5 / 9;
            }
            else if (unitCode == ((int)StarlightCalibrationSendTempUnitOptions.DEG_FAHRENHEIT))
            {
                dReturn = (dbValue * 1.8) + 32.0;
            }

            return dReturn;
        }

        /// <summary>
        /// Reads bufferType and enables either the fixed buffer value combos or the two user
        /// tables. It then writes one 17-entry mask to the object limits of both buffer value
        /// items. Each listed type sets its own group of entries to 255 and leaves the rest at 0,
        /// while CUSTOM and unlisted types leave every entry at 0. Convert.ToByte throws
        /// OverflowException for a value above 255.
        /// </summary>
        private void ApplyBusinessRule_BufferValueCmb()
        {
            uint typeCDU = Convert.ToByte(objDtgItems.GetItemCurrentValue("bufferType"), objCurrentCultInfo.NumberFormat);

            int[] buff = new int[17];

            switch (typeCDU)
            {
                case ((uint)StarlightCalcBufferTypeOptions.CUSTOM):
                    {
                        dtgLblCboBuff1Val.Enabled = false;
                        dtgLblCboBuff2Val.Enabled = false;
                        btnUserDefSoln1.Enabled = true;
                        btnUserDefSoln2.Enabled = true;
                        grdUserDefSoln1.Enabled = true;
                        grdUserDefSoln2.Enabled = true;

                        // Only the table chosen last with its button is shown again. If neither
                        // button was pressed, the tables become enabled but stay hidden and the
                        // groups keep their width.
                        if (bUserCrv1Enabled)
                        {
                            grpAutoBufferSetup.Width = 533;
                            grpAutoBuffCal.Width = 533;
                            grdUserDefSoln1.Visible = true;
                            dtgLblGridTitle.Visible = true;
                        }
                        else if (bUserCrv2Enabled)
                        {
                            grpAutoBufferSetup.Width = 533;
                            grpAutoBuffCal.Width = 533;
                            grdUserDefSoln2.Visible = true;
                            dtgLblGridTitle.Visible = true;
                        }

                        break;
                    }

                case ((uint)StarlightCalcBufferTypeOptions.WIZARD_NIST):
                    {
                        buff[0] = 255;
                        buff[1] = 255;
                        buff[2] = 255;
                        break;
                    }

                case ((uint)StarlightCalcBufferTypeOptions.YOKOGAWA):
                    {
                        buff[14] = 255;
                        buff[15] = 255;
                        buff[16] = 255;
                        break;
                    }

                case ((uint)StarlightCalcBufferTypeOptions.BEVERAGES_TECHNICAL):
                    {
                        buff[7] = 255;
                        buff[8] = 255;
                        buff[9] = 255;
                        buff[10] = 255;
                        break;
                    }

                case ((uint)StarlightCalcBufferTypeOptions.TECHNICAL):
                    {
                        buff[3] = 255;
                        buff[4] = 255;
                        buff[5] = 255;
                        buff[6] = 255;
                        break;
                    }

                case ((uint)StarlightCalcBufferTypeOptions.MEDICAL):
                    {
                        buff[11] = 255;
                        buff[12] = 255;
                        buff[13] = 255;
                        break;
                    }
            }
            // Runs for every non-CUSTOM type, including unlisted ones: it collapses both groups to
            // 276 pixels and hides the tables and their title.
            if (typeCDU != (uint)StarlightCalcBufferTypeOptions.CUSTOM)
            {
                dtgLblCboBuff1Val.Enabled = true;
                dtgLblCboBuff2Val.Enabled = true;
                btnUserDefSoln1.Enabled = false;
                btnUserDefSoln2.Enabled = false;
                grdUserDefSoln1.Enabled = false;
                grdUserDefSoln2.Enabled = false;
                grdUserDefSoln1.Visible = false;
                grdUserDefSoln2.Visible = false;
                dtgLblGridTitle.Visible = false;
                grpAutoBufferSetup.Width = 276;
                grpAutoBuffCal.Width = 276;

            }

            // Both buffer value items receive the same array. A failed write is only logged and
            // does not stop the second write.
            GeneralCodes nRetval = objDtgItems.PutItemValue("&&ObjectLimit&&bufferValue1", buff);
            if (nRetval != GeneralCodes.GEN_SUCCESS)
            {

                DebugTrace.LogError("&&ObjectLimit&&bufferValue1", "--Failed");

            }

            nRetval = objDtgItems.PutItemValue("&&ObjectLimit&&bufferValue2", buff);
            if (nRetval != GeneralCodes.GEN_SUCCESS)
            {

                DebugTrace.LogError("&&ObjectLimit&&bufferValue2", "--Failed");

            }
        }

        /// <summary>
        /// Starts SetAppletItemManagRef.
        /// </summary>
        ///          
        /// <param name="lViewHandle">Window Handle to the view.</param>
        ///<param name="clsAppletItemManager">The Item Manager Interface of Library</param>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bResult;

            // Host entry point that connects the view to the item manager. SetAlwaysView must be
            // called first, because its country code seeds both cultures. The items and the dialog
            // come before the sequence manager. FillGrid creates the rows before the table items
            // are registered, since NotifyChanged writes table values into those cells. Only
            // failures of Connect, CommunicationActive and the twenty table items turn the result
            // into VIEW_FAILURE; the other failures are just logged.
            try
            {
                objCurrentCultureInfo = new CultureInfo(((IAlwaysView)objAlwaysView).GetCountryCode);//1033    

                //1. Register DTGSVItems
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The item collection's dialog supplies the OS culture; objDlg, assigned below, is
                // the singleton instance used for messages.
                objUserDlg = objDtgItems.Dialog;

                objOSCultureInfo = objUserDlg.GetOSCultureInfo;

                objCurrentCultInfo = new CultureInfo(((IAlwaysView)objAlwaysView).GetCountryCode);//1033    

                sequenceManager = new DTGSequenceManager(objDtgItems);
                bResult = true;
                objDlg = Dlg.GetInstance;

                //The server and applet contain an object called &&private&&Connect
                if (objDtgItems.Register(DataTypeId.DT_Int16, "&&private&&Connect", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bResult = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_Bool, "&&private&&CommunicationActive", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bResult = false;
                }

                if (objDtgItems.Register(DataTypeId.DT_Int16, "&&private&&UserLevel", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }

                if (objDtgItems.Register(DataTypeId.DT_Bool, "&&private_Fdt&&Locked", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (objDtgItems.Register(DataTypeId.DT_Int16, "calibrationStatus", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }

                if (objDtgItems.Register(DataTypeId.DT_Int16, "bufferType", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (objDtgItems.Register(DataTypeId.DT_Int16, "bufferValue1", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }

                if (objDtgItems.Register(DataTypeId.DT_Int16, "bufferValue2", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }

                if (objDtgItems.Register(DataTypeId.DT_Int32, "&&ObjectLimit&&bufferValue1", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }
                if (DTGItems.Register(DataTypeId.DT_Int32, "&&ObjectLimit&&bufferValue2", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_BUFFERTYPE");
                }

                if (objDtgItems.Register(DataTypeId.DT_Bool, "dummy_CalInProgress", false) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }

                // temperatureUnit is registered with the shadow flag set, matching the
                // GetItemCurrentValue(…, true) reads in FillGrid and ApplyTempLimitBussinessLogic.
                // The result of this call is not checked.
                objDtgItems.Register(DataTypeId.DT_Int16, "temperatureUnit", true);

                // When this call arrives on another thread, the culture event handler is attached
                // on the UI thread through BeginInvoke.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        RegisterEvent();
                    });
                }
                else
                {
                    RegisterEvent();
                }

                //Fill the Grid first
                FillGrid();
                for (int j = 0; j < 2; j++)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        if (objDtgItems.Register(DataTypeId.DT_Double, "bufferTable" + j + "Temp[" + i + "]", false) == null)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object Buffer Table" + j + "Temp" + i);
                            bResult = false;
                        }
                        if (objDtgItems.Register(DataTypeId.DT_Double, "bufferTable" + j + "pH[" + i + "]", false) == null)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object bufferTable" + j + "pH" + i);
                            bResult = false;
                        }
                    }
                }

                if (bResult)
                {
                    return ViewResult.VIEW_SUCCESS;
                }
                return ViewResult.VIEW_FAILURE;
            }
            catch (NullReferenceException err)
            {
                if (null == objDlg)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, err.Message + err.StackTrace);
                return ViewResult.VIEW_FAILURE;
            }
        }

        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);

        }

        /// <summary>
        /// Replaces objCurrentCultureInfo with the frame's new LCID; grid texts and headers are not
        /// refreshed here.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Writes a mask with entries 0 to 2 set to 255, the same set the WIZARD_NIST case uses, to
        /// the given limit item. It logs a failed write and refreshes the first buffer value combo.
        /// </summary>
        private void PutCustomBufferValue(string svdObject)
        {
            int[] buff = new int[17];
            buff[0] = 255;
            buff[1] = 255;
            buff[2] = 255;

            objDtgItems.PutItemValue(svdObject, buff);

            GeneralCodes nRetval = objDtgItems.PutItemValue(svdObject, buff);
            if (nRetval != GeneralCodes.GEN_SUCCESS)
            {

                DebugTrace.LogError(svdObject, "--Failed");

            }
            dtgLblCboBuff1Val.Update();
        }

        /// <summary>
        /// Checks a table. Neighbouring values in column 0 must differ, and column 1 must rise or
        /// fall strictly in the direction set by the first two rows. Example: 4, 7, 9 in column 1
        /// is valid, 4, 7, 7 gives VALIDATE_NOT_MONOTONE, and equal column-0 values in rows 0 and 1
        /// give VALIDATE_DOUBLE_DEFINITION. Text that TryParse rejects counts as 0.
        /// </summary>
        private int ValidateGrid(DataGridView GridView)
        {
            int nRval = 0;
            int counter = 0;
            bool IsAscending = false;
            double pHControlOld = 0.0;
            double pHControlNew = 0.0;
            double pHFactoryOld = 0.0;
            double pHFactoryNew = 0.0;
            double.TryParse(GridView[0, 0].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHControlOld);
            double.TryParse(GridView[0, 1].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHControlNew);
            if (pHControlOld == pHControlNew)
            {
                nRval = VALIDATE_DOUBLE_DEFINITION;
                return nRval;
            }
            double.TryParse(GridView[1, 0].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHFactoryOld);
            double.TryParse(GridView[1, 1].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHFactoryNew);
            if (pHFactoryOld > pHFactoryNew)
            {
                IsAscending = false; //Descending
            }
            else if (pHFactoryNew > pHFactoryOld)
            {
                IsAscending = true;
            }
            else
            {
                nRval = VALIDATE_NOT_MONOTONE;
                return nRval;
            }

            // Each step moves the previous row's values into the Old variables before reading the
            // next row, so each adjacent pair is compared once.
            for (counter = 2; counter < 32; counter++)
            {
                pHControlOld = pHControlNew;
                double.TryParse(GridView[0, counter].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHControlNew);
                pHFactoryOld = pHFactoryNew;
                double.TryParse(GridView[1, counter].Value.ToString(), System.Globalization.NumberStyles.Any, objDefaultCultureInfo.NumberFormat, out pHFactoryNew);

                if (pHControlOld == pHControlNew)
                {
                    nRval = VALIDATE_DOUBLE_DEFINITION;
                    return nRval;
                }

                if (IsAscending)
                {
                    if (!(pHFactoryOld < pHFactoryNew))
                    {
                        nRval = VALIDATE_NOT_MONOTONE;
                        return nRval;
                    }
                }
                else
                {
                    if (!(pHFactoryOld > pHFactoryNew))
                    {
                        nRval = VALIDATE_NOT_MONOTONE;
                        return nRval;
                    }
                }
            }

            nRval = VALIDATE_OK;
            return nRval;
        }
        #endregion Event Methods

        #region Public Methods
        /// <summary>
        /// Starts when the Show for the IView is called.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.VIEW_SUCCESS;
        }

        /// <summary>
        /// Objects of DTGSVItems
        /// </summary>        
        internal DTGSVItems DTGItems
        {
            get
            {
                return objDtgItems;
            }
        }

        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        #endregion Public Methods
        /// <summary>
        /// Enables or disables every input of the view together. It does not look at bufferType, so
        /// enabling also turns on the buffer value combos and the user tables until
        /// ApplyBusinessRule_BufferValueCmb runs again.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblCboBuffTyp.Enabled = bVal;
            dtgLblCboBuff1Val.Enabled = bVal;
            dtgLblCboBuff2Val.Enabled = bVal;
            btnUserDefSoln1.Enabled = bVal;
            btnUserDefSoln2.Enabled = bVal;
            btnSend2Device.Enabled = bVal;
            grdUserDefSoln2.Enabled = bVal;
            grdUserDefSoln1.Enabled = bVal;
            dtgLblStartCal.Enabled = bVal;
            dtgLblGridTitle.Enabled = bVal;
            btnStartCal.Enabled = bVal;
            grpAutoBuffCal.Enabled = bVal;
            grpAutoBufferSetup.Enabled = bVal;
        }
        /// <summary>
        /// Called with the frame after SetAppletItemManagRef, because it writes to DTGItems. It
        /// swaps each resource key held in a Text for its translation, sets the combo layout,
        /// applies the buffer type rules, reshapes the grids and shows the view. The parameter
        /// hides the field of the same name.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Resets the flag that PerformAutoBufferCalOP sets to true.
                DTGItems.PutItemValue("dummy_CalInProgress", false);
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                btnSend2Device.Text = objAlwaysView.LoadResString(btnSend2Device.Text);
                dtgLblCboBuffTyp.ComboWidth = 130;
                dtgLblCboBuff1Val.ComboWidth = 130;
                dtgLblCboBuff2Val.ComboWidth = 130;
                dtgLblCboBuffTyp.WidthLabel = 100;
                dtgLblCboBuff1Val.WidthLabel = 100;
                dtgLblCboBuff2Val.WidthLabel = 100;
                btnUserDefSoln1.Text = objAlwaysView.LoadResString(btnUserDefSoln1.Text);
                btnUserDefSoln2.Text = objAlwaysView.LoadResString(btnUserDefSoln2.Text);
                grpAutoBufferSetup.Text = objAlwaysView.LoadResString(grpAutoBufferSetup.Text);
                dtgLblStartCal.Text = objAlwaysView.LoadResString(dtgLblStartCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                ApplyBusinessRule_BufferValueCmb();
                FillGrid();
                this.Visible = true;
                Focus();
            }
        }

        private void lblRangeDeadband_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Handler for btnUserDefSoln1, wired in InitializeComponent. It widens both groups to 533
        /// pixels so the table placed at x 297 fits beside them, shows table 1 with its title and
        /// hides table 2. The flags let ApplyBusinessRule_BufferValueCmb restore this table later.
        /// </summary>
        private void btnDTMSavetoArchive_Click(object sender, EventArgs e)
        {
            grpAutoBufferSetup.Width = 533;
            grpAutoBuffCal.Width = 533;
            dtgLblGridTitle.Visible = true;
            dtgLblGridTitle.Text = objAlwaysView.LoadResString("DTM_CAL_ACC_USR_DEF_SOL1_TAB");
            dtgLblGridTitle.BringToFront();

            grdUserDefSoln1.Visible = true;
            grdUserDefSoln1.Enabled = true;
            grdUserDefSoln2.Enabled = false;
            grdUserDefSoln2.Visible = false;
            grdUserDefSoln2.SendToBack();
            grdUserDefSoln1.BringToFront();
            dtgLblGridTitle.BringToFront();
            bUserCrv1Enabled = true;
            bUserCrv2Enabled = false;
        }

        /// <summary>
        /// Handler for btnUserDefSoln2; it mirrors the table 1 handler, showing table 2 and hiding
        /// table 1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            grpAutoBufferSetup.Width = 533;
            grpAutoBuffCal.Width = 533;
            dtgLblGridTitle.Visible = true;
            dtgLblGridTitle.Text = objAlwaysView.LoadResString("DTM_CAL_ACC_USR_DEF_SOL2_TAB");
            dtgLblGridTitle.BringToFront();

            grdUserDefSoln2.Visible = true;
            grdUserDefSoln2.Enabled = true;
            grdUserDefSoln1.Visible = false;
            grdUserDefSoln1.Enabled = false;
            grdUserDefSoln2.BringToFront();
            dtgLblGridTitle.BringToFront();
            grdUserDefSoln1.SendToBack();
            bUserCrv2Enabled = true;
            bUserCrv1Enabled = false;
        }

        /// <summary>
        /// Asks the host to show the "AutoBuffSeq1" screen, posting to the UI thread when needed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (null != OnShowGUI)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
                    });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
                }
            }
        }

        private void grdUserCurve1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Uses the same start pattern as ExecuteRdBuffParam, but for seqCurrSequence; its handler
        /// decides the next step from the active state it saw.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes nError = GeneralCodes.KFF_E_FAIL;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName);

                if (seqCurrSequence == null)
                {
                    return nError;
                }

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                nError = seqCurrSequence.Force();

                if (nError != GeneralCodes.GEN_SUCCESS)
                {
                    //There is no change in the values, Sequence is no needed!                    
                    if (GeneralCodes.KFF_E_NOTPOSSIBLE == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    else if (GeneralCodes.KFF_E_BUSY == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return nError;
        }

        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // READ_ACTIVE and WRITE_ACTIVE record what kind of run is under way. On IDLE after a
            // write, the sequence is unregistered and, when bufferType reads 0, WriteCurveData
            // pushes the tables. On IDLE after a read, Adjust applies the read values, the
            // sequence is unregistered and PerformAutoBufferCalOP chooses the calibration screen.
            // The write case is checked first.
            try
            {
                uint typeCDU;
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE: // Execution State
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            break;
                        }

                    case Sequence.READ_ACTIVE: // Execution State
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            break;
                        }

                    case Sequence.IDLE: // End State.
                        {
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;

                                if (bWriteSequence)
                                {
                                    bWriteSequence = false;
                                    typeCDU = Convert.ToByte(objDtgItems.GetItemCurrentValue("bufferType"), objCurrentCultInfo.NumberFormat);

                                    //eliminate the sequence instance NB7077
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                    // The follow-up work touches grid cells and controls, so it is
                                    // posted to the UI thread when needed.
                                    if (typeCDU == 0)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.BeginInvoke((MethodInvoker)delegate()
                                            {
                                                WriteCurveData();
                                            });
                                        }
                                        else
                                        {
                                            WriteCurveData();
                                        }
                                    }
                                }
                                else if (bReadSequence)
                                {
                                    bReadSequence = false;
                                    seqCurrSequence.Adjust();

                                    //eliminate the sequence instance NB7033
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)delegate()
                                        {
                                            PerformAutoBufferCalOP();
                                        });
                                    }
                                    else
                                    {
                                        PerformAutoBufferCalOP();
                                    }
                                }
                            }
                            break;
                        }
                }
                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
            catch (Exception)
            {
                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
        }

        /// <summary>
        /// Uses the same start pattern again, for "WriteBufferTableParameters". Its handler
        /// unregisters the sequence once it returns to IDLE after WRITE_ACTIVE.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes nError = GeneralCodes.KFF_E_FAIL;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName);

                if (seqCurrWriteSequence == null)
                {
                    return nError;
                }

                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                nError = seqCurrWriteSequence.Force();

                if (nError != GeneralCodes.GEN_SUCCESS)
                {
                    //There is no change in the values, Sequence is no needed!                    
                    if (GeneralCodes.KFF_E_NOTPOSSIBLE == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    else if (GeneralCodes.KFF_E_BUSY == nError)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return nError;
        }

        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // SEQ_STATE_CLR_COPRO_STATE_1 and READ_ACTIVE need no local action here, but like
                // every non-IDLE state they are still continued below.
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            this.bCurrWriteStateActive = true;
                            break;
                        }

                    case Sequence.IDLE:
                        {
                            if (this.bCurrWriteStateActive)
                            {
                                this.bCurrWriteStateActive = false;
                                this.sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            }

                            break;
                        }

                    case Sequence.SEQ_STATE_CLR_COPRO_STATE_1: // Execution State
                        {
                            break;
                        }

                    case Sequence.READ_ACTIVE: // Execution State
                        {
                            break;
                        }
                }

                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
            catch (Exception)
            {
                if (Sequence.IDLE != e.SeqState)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction((Sequence)DTGSequenceResult.USER_ACTION_CONTINUE);
                }
            }
        }

        /// <summary>
        /// Puts all twenty cell values (two tables × two columns × five rows) into their items
        /// through OnCellChanged, then starts the table write sequence. The outer variable i is the
        /// table index, and nCurve is the column.
        /// </summary>
        private void WriteCurveData()
        {
            int nCurve = 0;
            int nRow = 0;

            for (int i = 0; i <= 1; i++)
            {
                for (nCurve = 0; nCurve <= 1; nCurve++)
                {
                    for (nRow = 0; nRow < 5; nRow++)
                    {
                        OnCellChanged(i, nCurve, nRow);
                    }
                }
            }
            WriteDataToDevice();
        }

        /// <summary>
        /// Starts "WriteBufferTableParameters", posting to the UI thread when called from another
        /// thread.
        /// </summary>
        private void WriteDataToDevice()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteWriteSequence("WriteBufferTableParameters");
                });
            }
            else
            {
                ExecuteWriteSequence("WriteBufferTableParameters");
            }
        }

        /// <summary>
        /// Marks the calibration as in progress and reads calibrationStatus. It raises OnShowGUI
        /// with "AutoBuffCal_HAC" for the four listed statuses and with "AutoBuffCal_NoSecSeq" for
        /// any other status.
        /// </summary>
        private void PerformAutoBufferCalOP()
        {
            DTGItems.PutItemValue("dummy_CalInProgress", true);

            uint nCalibrationStatus = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);

            switch (nCalibrationStatus)
            {
                case (uint)StarlightCalStatus.STC_HAC_INSUFFICIENT_CAL:
                case (uint)StarlightCalStatus.STC_HAC_OK:
                case (uint)StarlightCalStatus.STC_HAC_SUFFICIENT_CAL:
                case (uint)StarlightCalStatus.STC_HAC_CALIBRATION_FUTURE:
                    {
                        if (null != OnShowGUI)
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    OnShowGUI(this, new CalEventArgs("AutoBuffCal_HAC", false));
                                });
                            }
                            else
                            {
                                OnShowGUI(this, new CalEventArgs("AutoBuffCal_HAC", false));
                            }
                        }
                        break;
                    }
                default:
                    {
                        if (null != OnShowGUI)
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate()
                                {
                                    OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq", false));
                                });
                            }
                            else
                            {
                                OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq", false));
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reports the device as write-protected when either the software or the hardware
        /// protection item reads 1. Both items are read through GetObjectValue and parsed with the
        /// frame's culture.
        /// </summary>
        internal bool GetLockState()
        {
            bool bReturn = false;
            double dHw_wr_protect_val = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.DT_Int16, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double dSw_wr_protect_val = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.DT_Int16, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            if (1.0 == dSw_wr_protect_val || 1.0 == dHw_wr_protect_val)
            {
                bReturn = true;
            }
            return bReturn;
        }

        /// <summary>
        /// Reads an item once: it registers the item if it is not yet known, takes its current
        /// value and unregisters it again, even when the item was registered before the call. It
        /// returns a plain new object when the name is empty, when the items are missing, or after
        /// a logged NullReferenceException.
        /// </summary>
        private Object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            Object returnValue = new Object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objDtgItems != null)
                {
                    if (objDtgItems.GetItemByName(objectName) == null)
                        objDtgItems.Register(dataType, objectName, blnShadow);

                    returnValue = objDtgItems.GetItemCurrentValue(objectName);
                    objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException err)
            {
                DebugTrace.LogError("Parameterize - General", err.Message);
            }
            return returnValue;
        }

        /// <summary>
        /// Shows the write-protection message from resources in an OK dialog through objDlg; the
        /// caller stops afterwards.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string strMessage;

            strMessage = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");

            MessageBoxButtons messageBoxButtons = MessageBoxButtons.OK;
            MessageBoxIcon mssgBoxIcon = MessageBoxIcon.Information;
            MessageBoxDefaultButton mssgBoxDefaultButton = MessageBoxDefaultButton.Button1;
            MessageBoxOptions mssgBoxOptions = 0;

            objDlg.DTGMessageBox(strMessage, messageBoxButtons, mssgBoxIcon, mssgBoxDefaultButton, mssgBoxOptions, "Contoso DTM APA592PH HART", "", 0);

            return;
        }

        /// <summary>
        /// Start button: if the device is locked, it shows the message and stops. Otherwise it runs
        /// "ReadCalModeStatus", whose IDLE callback leads to PerformAutoBufferCalOP.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            bool bLockState = false;

            bLockState = GetLockState();

            if (bLockState == true)
            {
                DisplayMessagenAbort();
                return;
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteSequence("ReadCalModeStatus");
                });
            }
            else
            {
                //Temporary sequence to check the status of calibration
                ExecuteSequence("ReadCalModeStatus");
            }
        }

        private void dtgLblCmbUnit1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Send button: commits the pending values of the three combos, then runs
        /// "WriteBufferParameters". That sequence's IDLE callback writes the user tables when
        /// bufferType reads 0.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblCboBuffTyp;
            objRegUnReg.CommitParameterChange();

            objRegUnReg = dtgLblCboBuff1Val;
            objRegUnReg.CommitParameterChange();

            objRegUnReg = dtgLblCboBuff2Val;
            objRegUnReg.CommitParameterChange();

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    ExecuteSequence("WriteBufferParameters");
                });
            }
            else
            {
                ExecuteSequence("WriteBufferParameters");
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both tables sit at x 297, on top of each other, and start hidden. The
        /// groups start 276 pixels wide, and the buffer value combos start disabled. Control Texts
        /// hold resource keys for ApplyResources. The Click wiring links btnUserDefSoln1,
        /// btnUserDefSoln2, btnStartCal and btnSend2Device to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpAutoBufferSetup = new System.Windows.Forms.GroupBox();
            this.btnSend2Device = new System.Windows.Forms.Button();
            this.btnUserDefSoln2 = new System.Windows.Forms.Button();
            this.dtgLblCboBuffTyp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnUserDefSoln1 = new System.Windows.Forms.Button();
            this.dtgLblCboBuff1Val = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLblCboBuff2Val = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grdUserDefSoln1 = new System.Windows.Forms.DataGridView();
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.grdUserDefSoln2 = new System.Windows.Forms.DataGridView();
            this.dtgLblGridTitle = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpAutoBufferSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserDefSoln1)).BeginInit();
            this.grpAutoBuffCal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserDefSoln2)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAutoBufferSetup
            // 
            this.grpAutoBufferSetup.Controls.Add(this.btnSend2Device);
            this.grpAutoBufferSetup.Controls.Add(this.btnUserDefSoln2);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuffTyp);
            this.grpAutoBufferSetup.Controls.Add(this.btnUserDefSoln1);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuff1Val);
            this.grpAutoBufferSetup.Controls.Add(this.dtgLblCboBuff2Val);
            this.grpAutoBufferSetup.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBufferSetup.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBufferSetup.Name = "grpAutoBufferSetup";
            this.grpAutoBufferSetup.Size = new System.Drawing.Size(276, 193);
            this.grpAutoBufferSetup.TabIndex = 8;
            this.grpAutoBufferSetup.TabStop = false;
            this.grpAutoBufferSetup.Text = "DTM_CAL_AUTO_BUFFER_SETUP";
            // 
            // btnSend2Device
            // 
            this.btnSend2Device.Location = new System.Drawing.Point(133, 156);
            this.btnSend2Device.Name = "btnSend2Device";
            this.btnSend2Device.Size = new System.Drawing.Size(130, 23);
            this.btnSend2Device.TabIndex = 5;
            this.btnSend2Device.Text = "DTM_CAL_SEND_2_DEVICE";
            this.btnSend2Device.UseVisualStyleBackColor = true;
            this.btnSend2Device.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnUserDefSoln2
            // 
            this.btnUserDefSoln2.Location = new System.Drawing.Point(133, 127);
            this.btnUserDefSoln2.Name = "btnUserDefSoln2";
            this.btnUserDefSoln2.Size = new System.Drawing.Size(130, 23);
            this.btnUserDefSoln2.TabIndex = 4;
            this.btnUserDefSoln2.Text = "DTM_CAL_ACC_USR_DEF_SOL2_TAB";
            this.btnUserDefSoln2.UseVisualStyleBackColor = true;
            this.btnUserDefSoln2.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblCboBuffTyp
            // 
            this.dtgLblCboBuffTyp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCboBuffTyp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCboBuffTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuffTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCboBuffTyp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCboBuffTyp.CaptionLabel = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCboBuffTyp.CaptionUnit = null;
            this.dtgLblCboBuffTyp.ComboWidth = 150;
            this.dtgLblCboBuffTyp.CycleTimeCombo = 0;
            this.dtgLblCboBuffTyp.DataSource = null;
            this.dtgLblCboBuffTyp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCboBuffTyp.DropDownHeight = 106;
            this.dtgLblCboBuffTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCboBuffTyp.DropDownWidth = 127;
            this.dtgLblCboBuffTyp.Editable = true;
            this.dtgLblCboBuffTyp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCboBuffTyp.FormatInfo = null;
            this.dtgLblCboBuffTyp.FormattingEnabled = true;
            this.dtgLblCboBuffTyp.IntegralHeight = true;
            this.dtgLblCboBuffTyp.ItemHeight = 13;
            this.dtgLblCboBuffTyp.LabelTextId = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCboBuffTyp.LeftCombo = 130;
            this.dtgLblCboBuffTyp.LeftLabel = 0;
            this.dtgLblCboBuffTyp.LeftUnit = 286;
            this.dtgLblCboBuffTyp.Location = new System.Drawing.Point(5, 17);
            this.dtgLblCboBuffTyp.MaxDropDownItems = 8;
            this.dtgLblCboBuffTyp.MaxLength = 0;
            this.dtgLblCboBuffTyp.Name = "dtgLblCboBuffTyp";
            this.dtgLblCboBuffTyp.ObjectNameCombo = "bufferType";
            this.dtgLblCboBuffTyp.ObjectNameUnit = "";
            this.dtgLblCboBuffTyp.RegisterStatusCombo = false;
            this.dtgLblCboBuffTyp.RegisterStatusUnit = false;
            this.dtgLblCboBuffTyp.SelectedIndex = -1;
            this.dtgLblCboBuffTyp.SelectedItem = null;
            this.dtgLblCboBuffTyp.SelectedValue = null;
            this.dtgLblCboBuffTyp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Editable;
            this.dtgLblCboBuffTyp.ShowIcon = true;
            this.dtgLblCboBuffTyp.Size = new System.Drawing.Size(286, 21);
            this.dtgLblCboBuffTyp.Sorted = false;
            this.dtgLblCboBuffTyp.SuppressResize = true;
            this.dtgLblCboBuffTyp.TabIndex = 0;
            this.dtgLblCboBuffTyp.ToolTipIcon = null;
            this.dtgLblCboBuffTyp.ToolTipText = "TOOLTIP_CAL_BUFF_TYP";
            this.dtgLblCboBuffTyp.UnitTextId = "";
            this.dtgLblCboBuffTyp.VisibleLabel = true;
            this.dtgLblCboBuffTyp.VisibleUnit = true;
            this.dtgLblCboBuffTyp.WidthLabel = 100;
            this.dtgLblCboBuffTyp.WidthUnit = 0;
            this.dtgLblCboBuffTyp.Load += new System.EventHandler(this.dtgLblCmbUnit1_Load);
            // 
            // btnUserDefSoln1
            // 
            this.btnUserDefSoln1.Location = new System.Drawing.Point(133, 98);
            this.btnUserDefSoln1.Name = "btnUserDefSoln1";
            this.btnUserDefSoln1.Size = new System.Drawing.Size(130, 23);
            this.btnUserDefSoln1.TabIndex = 3;
            this.btnUserDefSoln1.Text = "DTM_CAL_ACC_USR_DEF_SOL1_TAB";
            this.btnUserDefSoln1.UseVisualStyleBackColor = true;
            this.btnUserDefSoln1.Click += new System.EventHandler(this.btnDTMSavetoArchive_Click);
            // 
            // dtgLblCboBuff1Val
            // 
            this.dtgLblCboBuff1Val.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCboBuff1Val.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCboBuff1Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuff1Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCboBuff1Val.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCboBuff1Val.CaptionLabel = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCboBuff1Val.CaptionUnit = null;
            this.dtgLblCboBuff1Val.ComboWidth = 150;
            this.dtgLblCboBuff1Val.CycleTimeCombo = 0;
            this.dtgLblCboBuff1Val.DataSource = null;
            this.dtgLblCboBuff1Val.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCboBuff1Val.DropDownHeight = 106;
            this.dtgLblCboBuff1Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCboBuff1Val.DropDownWidth = 127;
            this.dtgLblCboBuff1Val.Editable = true;
            this.dtgLblCboBuff1Val.Enabled = false;
            this.dtgLblCboBuff1Val.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCboBuff1Val.FormatInfo = null;
            this.dtgLblCboBuff1Val.FormattingEnabled = true;
            this.dtgLblCboBuff1Val.IntegralHeight = true;
            this.dtgLblCboBuff1Val.ItemHeight = 13;
            this.dtgLblCboBuff1Val.LabelTextId = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCboBuff1Val.LeftCombo = 130;
            this.dtgLblCboBuff1Val.LeftLabel = 0;
            this.dtgLblCboBuff1Val.LeftUnit = 286;
            this.dtgLblCboBuff1Val.Location = new System.Drawing.Point(5, 44);
            this.dtgLblCboBuff1Val.MaxDropDownItems = 8;
            this.dtgLblCboBuff1Val.MaxLength = 0;
            this.dtgLblCboBuff1Val.Name = "dtgLblCboBuff1Val";
            this.dtgLblCboBuff1Val.ObjectNameCombo = "bufferValue1";
            this.dtgLblCboBuff1Val.ObjectNameUnit = "";
            this.dtgLblCboBuff1Val.RegisterStatusCombo = false;
            this.dtgLblCboBuff1Val.RegisterStatusUnit = false;
            this.dtgLblCboBuff1Val.SelectedIndex = -1;
            this.dtgLblCboBuff1Val.SelectedItem = null;
            this.dtgLblCboBuff1Val.SelectedValue = null;
            this.dtgLblCboBuff1Val.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Editable;
            this.dtgLblCboBuff1Val.ShowIcon = true;
            this.dtgLblCboBuff1Val.Size = new System.Drawing.Size(286, 21);
            this.dtgLblCboBuff1Val.Sorted = false;
            this.dtgLblCboBuff1Val.SuppressResize = true;
            this.dtgLblCboBuff1Val.TabIndex = 1;
            this.dtgLblCboBuff1Val.ToolTipIcon = null;
            this.dtgLblCboBuff1Val.ToolTipText = "";
            this.dtgLblCboBuff1Val.UnitTextId = "";
            this.dtgLblCboBuff1Val.VisibleLabel = true;
            this.dtgLblCboBuff1Val.VisibleUnit = true;
            this.dtgLblCboBuff1Val.WidthLabel = 100;
            this.dtgLblCboBuff1Val.WidthUnit = 0;
            // 
            // dtgLblCboBuff2Val
            // 
            this.dtgLblCboBuff2Val.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCboBuff2Val.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCboBuff2Val.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCboBuff2Val.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCboBuff2Val.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCboBuff2Val.CaptionLabel = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCboBuff2Val.CaptionUnit = null;
            this.dtgLblCboBuff2Val.ComboWidth = 150;
            this.dtgLblCboBuff2Val.CycleTimeCombo = 0;
            this.dtgLblCboBuff2Val.DataSource = null;
            this.dtgLblCboBuff2Val.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCboBuff2Val.DropDownHeight = 106;
            this.dtgLblCboBuff2Val.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCboBuff2Val.DropDownWidth = 127;
            this.dtgLblCboBuff2Val.Editable = true;
            this.dtgLblCboBuff2Val.Enabled = false;
            this.dtgLblCboBuff2Val.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCboBuff2Val.FormatInfo = null;
            this.dtgLblCboBuff2Val.FormattingEnabled = true;
            this.dtgLblCboBuff2Val.IntegralHeight = true;
            this.dtgLblCboBuff2Val.ItemHeight = 13;
            this.dtgLblCboBuff2Val.LabelTextId = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCboBuff2Val.LeftCombo = 130;
            this.dtgLblCboBuff2Val.LeftLabel = 0;
            this.dtgLblCboBuff2Val.LeftUnit = 286;
            this.dtgLblCboBuff2Val.Location = new System.Drawing.Point(5, 71);
            this.dtgLblCboBuff2Val.MaxDropDownItems = 8;
            this.dtgLblCboBuff2Val.MaxLength = 0;
            this.dtgLblCboBuff2Val.Name = "dtgLblCboBuff2Val";
            this.dtgLblCboBuff2Val.ObjectNameCombo = "bufferValue2";
            this.dtgLblCboBuff2Val.ObjectNameUnit = "";
            this.dtgLblCboBuff2Val.RegisterStatusCombo = false;
            this.dtgLblCboBuff2Val.RegisterStatusUnit = false;
            this.dtgLblCboBuff2Val.SelectedIndex = -1;
            this.dtgLblCboBuff2Val.SelectedItem = null;
            this.dtgLblCboBuff2Val.SelectedValue = null;
            this.dtgLblCboBuff2Val.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Editable;
            this.dtgLblCboBuff2Val.ShowIcon = true;
            this.dtgLblCboBuff2Val.Size = new System.Drawing.Size(286, 21);
            this.dtgLblCboBuff2Val.Sorted = false;
            this.dtgLblCboBuff2Val.SuppressResize = true;
            this.dtgLblCboBuff2Val.TabIndex = 2;
            this.dtgLblCboBuff2Val.ToolTipIcon = null;
            this.dtgLblCboBuff2Val.ToolTipText = "";
            this.dtgLblCboBuff2Val.UnitTextId = "";
            this.dtgLblCboBuff2Val.VisibleLabel = true;
            this.dtgLblCboBuff2Val.VisibleUnit = true;
            this.dtgLblCboBuff2Val.WidthLabel = 100;
            this.dtgLblCboBuff2Val.WidthUnit = 0;
            // 
            // grdUserDefSoln1
            // 
            this.grdUserDefSoln1.AllowUserToAddRows = false;
            this.grdUserDefSoln1.AllowUserToDeleteRows = false;
            this.grdUserDefSoln1.AllowUserToResizeColumns = false;
            this.grdUserDefSoln1.AllowUserToResizeRows = false;
            this.grdUserDefSoln1.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.grdUserDefSoln1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdUserDefSoln1.ColumnHeadersHeight = 25;
            this.grdUserDefSoln1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUserDefSoln1.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdUserDefSoln1.EnableHeadersVisualStyles = false;
            this.grdUserDefSoln1.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln1.Location = new System.Drawing.Point(297, 28);
            this.grdUserDefSoln1.Name = "grdUserDefSoln1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdUserDefSoln1.RowHeadersWidth = 50;
            this.grdUserDefSoln1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln1.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdUserDefSoln1.RowTemplate.DefaultCellStyle.Format = "N2";
            this.grdUserDefSoln1.RowTemplate.DefaultCellStyle.NullValue = null;
            this.grdUserDefSoln1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUserDefSoln1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdUserDefSoln1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdUserDefSoln1.ShowEditingIcon = false;
            this.grdUserDefSoln1.Size = new System.Drawing.Size(232, 163);
            this.grdUserDefSoln1.TabIndex = 9;
            this.grdUserDefSoln1.Visible = false;
            this.grdUserDefSoln1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUserCurve1_CellContentClick);
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblStartCal);
            this.grpAutoBuffCal.Controls.Add(this.btnStartCal);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 208);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(276, 52);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PERFORM_AUTO_BUFF_CAL";
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.Location = new System.Drawing.Point(5, 21);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new System.Drawing.Size(122, 19);
            this.dtgLblStartCal.TabIndex = 57;
            this.dtgLblStartCal.Text = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(133, 17);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(130, 23);
            this.btnStartCal.TabIndex = 7;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // grdUserDefSoln2
            // 
            this.grdUserDefSoln2.AllowUserToAddRows = false;
            this.grdUserDefSoln2.AllowUserToDeleteRows = false;
            this.grdUserDefSoln2.AllowUserToResizeColumns = false;
            this.grdUserDefSoln2.AllowUserToResizeRows = false;
            this.grdUserDefSoln2.BackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln2.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.grdUserDefSoln2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdUserDefSoln2.ColumnHeadersHeight = 25;
            this.grdUserDefSoln2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUserDefSoln2.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdUserDefSoln2.EnableHeadersVisualStyles = false;
            this.grdUserDefSoln2.GridColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grdUserDefSoln2.Location = new System.Drawing.Point(297, 28);
            this.grdUserDefSoln2.Name = "grdUserDefSoln2";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln2.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdUserDefSoln2.RowHeadersWidth = 50;
            this.grdUserDefSoln2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdUserDefSoln2.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.grdUserDefSoln2.RowTemplate.DefaultCellStyle.Format = "N2";
            this.grdUserDefSoln2.RowTemplate.DefaultCellStyle.NullValue = null;
            this.grdUserDefSoln2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdUserDefSoln2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdUserDefSoln2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdUserDefSoln2.ShowEditingIcon = false;
            this.grdUserDefSoln2.Size = new System.Drawing.Size(232, 163);
            this.grdUserDefSoln2.TabIndex = 6;
            this.grdUserDefSoln2.Visible = false;
            this.grdUserDefSoln2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUserCurve1_CellContentClick);
            // 
            // dtgLblGridTitle
            // 
            this.dtgLblGridTitle.AutoSize = true;
            this.dtgLblGridTitle.Caption = "dtgLabel4";
            this.dtgLblGridTitle.LabelTextID = "";
            this.dtgLblGridTitle.Location = new System.Drawing.Point(382, 170);
            this.dtgLblGridTitle.Name = "dtgLblGridTitle";
            this.dtgLblGridTitle.ObjectNameLabel = "";
            this.dtgLblGridTitle.SetPrecision = 2;
            this.dtgLblGridTitle.Size = new System.Drawing.Size(54, 13);
            this.dtgLblGridTitle.TabIndex = 48;
            this.dtgLblGridTitle.Text = "dtgLabel4";
            this.dtgLblGridTitle.ToolTipTextID = "";
            this.dtgLblGridTitle.Visible = false;
            // 
            // AutoBufferSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.dtgLblGridTitle);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Controls.Add(this.grpAutoBufferSetup);
            this.Controls.Add(this.grdUserDefSoln2);
            this.Controls.Add(this.grdUserDefSoln1);
            this.Name = "AutoBufferSetup";
            this.Size = new System.Drawing.Size(593, 301);
            this.grpAutoBufferSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUserDefSoln1)).EndInit();
            this.grpAutoBuffCal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUserDefSoln2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
