/*
 * Implements a calibration step view as a user control: it runs the ReadNewABCalValue sequence,
 * then lets the user continue or abort. The host must call SetAlwaysView, then
 * SetAppletItemManagRef to build the item collection and sequence manager and register the items,
 * and then ApplyResources, which localizes the texts and starts the read sequence. NotifyChanged
 * passes parameter value changes to the registered sequence of the same name, and that sequence's
 * state changes come back through seqCurrSequence_SequenceStateChanged. When the read goes idle,
 * the sequence is adjusted and the control becomes visible. Continue raises OnShowGUI at once,
 * while Abort writes zeroed mode and status through a second sequence and raises OnShowGUI only
 * when that one goes idle.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

#endregion

#region Namespace
namespace QUAVARO
{
    #region Class
    public sealed partial class AutoBuffCalSeq4 : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// Source tag passed to every DebugTrace log and error dialog call in this class.
        /// </summary>
        private string strComponentName = "Calibration - OnePt Man Cal - 2";

        #region Private Variables

        /// <summary>
        /// Host services set through SetAlwaysView. SetAppletItemManagRef reads the country code
        /// from it, so it must be set first; otherwise that method hits a NullReferenceException
        /// and returns Error.
        /// </summary>
        private IAlwaysView objAlwaysView;

        //Log DtgErrors
        private IDlg objDlg;

        //DTM Parameter
        private DTGSVItems objDtgItems;

        //Global Variables
        private System.Globalization.CultureInfo objCurrentCulture;

        //Sequence Object Declaration
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Read sequence started by ExecuteSequence. Its handler acts through this field, not
        /// through the sender argument, so a later ExecuteSequence call points the handler at the
        /// newest sequence.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Abort's write sequence, kept in its own field so finishing it leaves seqCurrSequence and
        /// the read flags untouched.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;

        /// <summary>
        /// Culture used for number parsing in NotifyChanged. It is set in SetAppletItemManagRef and
        /// replaced on every host culture change, while objCurrentCulture is set only once.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo = null;

        /// <summary>
        /// Flags for the read handler: bCurrStateActive records that an active state was seen, and
        /// the other two record which kind. The closing IDLE uses them to decide whether to only
        /// unregister (write) or also Adjust and show the control (read).
        /// </summary>
        private bool bCurrStateActive;
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Active marker for the write handler, kept apart so the two handlers never clear each
        /// other's state.
        /// </summary>
        private bool bCurrWriteStateActive;

        #endregion

        /// <summary>
        /// Raised with the name of the next view: "AutoBuffSeq5" on Continue, or
        /// "DTM_PERFORM_AUTO_BUFF_CAL" after the abort write finishes.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #region Initialize Connection

        /// <summary>
        /// Disposes the item collection if SetAppletItemManagRef created one, and returns Success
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

        /// <summary>
        /// Does no work and always returns Success.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }
        #endregion

        #region NotifyChanged

        /// <summary>
        /// Handles value changes of the registered items
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                // A change whose lStateInfo has the Change.Fromdevice bit set gives a non-zero AND
                // and ends here with Success before any lookup, so it never reaches a sequence.
                if ((lStateInfo & (int)Change.Fromdevice) != 0)
                {
                    return ViewResult.Success;
                }

                // Still null until SetAppletItemManagRef has run.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle); // Retrieve the item object

                // A handle this collection does not know is not treated as an error.
                if (objItem == null)
                {
                    // object could not be found -> do nothing
                    return ViewResult.Success;
                }

                object objValue = objDtgItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":

                        ConnectState enumValue = ConnectState.Disconnected;
                        // Converts the Connect value to Int16 with the current culture's number
                        // format and casts it to ConnectState. A null culture throws here, and the
                        // catch below handles it.
                        enumValue = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

                        break;

                    default:
                        // Only parameter items are passed on; private items other than Connect
                        // fall through with no action.
                        DTGSVItemType enumItemType = objItem.ItemType;
                        switch (enumItemType)
                        {
                            case DTGSVItemType.DTGSVT_PARAMETER:

                                // The sequence is looked up by the item's name, so a value reaches
                                // a sequence only if one is registered under that identifier.
                                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);

                                if (objSequence != null)
                                {
                                    objSequence.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }

                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is shown in an error dialog with its message and stack
                // trace and returns Error; any other exception is swallowed and reported as
                // Success.
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, 
                                    DRAVEVIO.DTM500.Library.SeverityLevel.Error, 
                                    ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        #endregion

        #region setAppletItem Register
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            bool blnSuccess;
            try
            {
                // If objAlwaysView was never set, this throws NullReferenceException, which is
                // caught at the end; Error is returned before anything is registered.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                // SAVE THE CURRENT CULTURE TO LOCAL OBJECT
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);



                // Create the DTGSVItems IItems object


                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);



                // Create the DTGSequenceManager object
                sequenceManager = new DTGSequenceManager(objDtgItems);



                // Register all the SVD's
                blnSuccess = true;


                // The dialog is fetched here because ExecuteSequence uses objDlg without a null
                // check, so this method must run before ApplyResources starts a sequence.
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                // Only a failed Connect or CommunicationActive registration makes the result
                // Error. UserLevel and FDT Locked failures are only logged, and the three
                // calibration items are not checked at all.
                if (objDtgItems.Register(DataTypeId.VT_INTEGER, "&&private&&Connect", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnSuccess = false;
                }

                // DTGItems returns objDtgItems, so this registers into the same collection as
                // above.
                if (DTGItems.Register( DRAVEVIO.DTM500.Library.DataTypeId.VT_BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnSuccess = false;
                }
                


                if (DTGItems.Register(DataTypeId.VT_INTEGER, "&&private&&UserLevel", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }


                if (DTGItems.Register(DataTypeId.VT_BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVT_PRIVATE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                //*********** Items used by the sequences in this view ************
                DTGItems.Register(DataTypeId.VT_FLOAT, "calibrationNewValue", false, DTGSVItemType.DTGSVT_PRIVATE);

                // calibrationMode and calibrationStatus are the items Abort sets to 0 before it
                // starts WriteCalModeStatus.
                DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationMode", false, DTGSVItemType.DTGSVT_PRIVATE);

                DTGItems.Register(DataTypeId.VT_INTEGER, "calibrationStatus", false, DTGSVItemType.DTGSVT_PRIVATE);
                //***************************************************



                if (this.InvokeRequired)
                {
                    // On a worker thread the culture subscription is queued with BeginInvoke, so
                    // it may run after this method has already returned.
                    MethodInvoker mi = delegate
                    {
                        // on control thread...
                        this.RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    //on UI Thread
                    this.RegisterEvent();
                }

                // The result reflects only blnSuccess; any exception other than
                // NullReferenceException is not caught and reaches the caller.
                if (blnSuccess == true)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Error;
                }

            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, 
                                    DRAVEVIO.DTM500.Library.SeverityLevel.Error, 
                                    ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }
        #endregion

        #region IView Members

        public ViewResult Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region public Functions

        /// <summary>
        /// Same object as objDtgItems, so it is null before SetAppletItemManagRef.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        /// <summary>
        /// Write-only; it must be set before SetAppletItemManagRef.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { this.objAlwaysView = value; }
        }

        #endregion

        public AutoBuffCalSeq4()
        {
            InitializeComponent();
        }
        #region Apply Resource, Update PINs, Perform Load

        /// <summary>
        /// The parameter hides the field, so texts are loaded from the view passed in here. A null
        /// argument skips both the localization and the load.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                //Group box auto buffer cal
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);

                // Each text is set in InitializeComponent to a key such as
                // DTM_CAL_1_PT_MAN_CAL_CONT_BUTT, which is passed to LoadResString and replaced by
                // its result.
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);

                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);

                lblImmerseMsg.Text = objAlwaysView.LoadResString(lblImmerseMsg.Text);

                dtgLblCalNewVal.Text = objAlwaysView.LoadResString(dtgLblCalNewVal.Text);

                dtgLblCalBuffer2.Text = objAlwaysView.LoadResString(dtgLblCalBuffer2.Text);

                // The load is moved onto the UI thread, like the other UI work in this class.
                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker mi = delegate
                    {
                        this.PerformLoadOperation();
                    };
                    this.BeginInvoke(mi);

                }
                else
                {
                    this.PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Called after the resources are applied.
        /// Reads the new calibration value from the device.
        /// </summary>
        public void PerformLoadOperation()
        {
            // Progress of this sequence arrives in seqCurrSequence_SequenceStateChanged, which
            // ends with Adjust and showing the control.
            ExecuteSequence("ReadNewABCalValue");
        }
        #endregion

        #region Execute Sequence

        /// <summary>
        /// Returns OperationFailed for a null or empty name without touching any field, and also
        /// when registration returns null; otherwise it returns the Force result. It needs
        /// sequenceManager and objDlg to be set.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes enumRetVal = GeneralCodes.OperationFailed;

            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return GeneralCodes.OperationFailed;
                }

                // The handler is attached to each newly registered sequence before Force, so state
                // changes raised during Force reach it.
                seqCurrSequence.SequenceStateChanged += new System.EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                enumRetVal = seqCurrSequence.Force();

                // Non-OK codes go to the dialog: ValueChangedFromExternal and ScanAlreadyRunning
                // as Info, and all others as Warning. The code is returned in every case.
                if (enumRetVal != GeneralCodes.OK)
                {
                    if (enumRetVal == GeneralCodes.ValueChangedFromExternal)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Info,
                                                    "There is no change in the values, Sequence is no needed!");
                    }
                    else if (enumRetVal == GeneralCodes.ScanAlreadyRunning)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Info,
                                                    "Sequence is running in background, Please Wait!");
                    }
                    else//Sequence Failed Error
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Warning, 
                                            "Error in Starting Sequence");
                    }
                }
            }

            return enumRetVal;
        }
        #endregion

        #region Sequence handling

        /// <summary>
        /// Example trace for ReadNewABCalValue: READ_ACTIVE sets bCurrStateActive and
        /// bReadSequence, and a Reset follows. The next IDLE finds bCurrStateActive set, clears
        /// both flags, calls Adjust, unregisters the sequence and shows the control.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    // IDLE does something only after a READ_ACTIVE or WRITE_ACTIVE has set bCurrStateActive, so
                    // an IDLE that arrives before the sequence starts is ignored. WRITE_ACTIVE is tested
                    // before READ_ACTIVE, and each flag is cleared before the sequence is unregistered.
                    case Sequence.IDLE://when the sequence finishes
                        if (bCurrStateActive == true)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence == true)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence == true)
                            {
                                bReadSequence = false;
                                // Adjust runs while the sequence is still registered, before
                                // UnRegisterSequence.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                // Visible must be changed on the UI thread, so a call from another
                                // thread is queued.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate
                                    {
                                        // on control thread...
                                        this.Visible = true;
                                    };
                                    this.BeginInvoke(mi);
                                }
                                else
                                {
                                    //on UI Thread
                                    this.Visible = true;
                                }
                            }
                        }
                        break;
                }

                // A Reset follows each WRITE_ACTIVE or READ_ACTIVE notification but never an IDLE. The closing
                // IDLE is therefore handled only once, by the finish branch above.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    // States not named in the switch also get this Reset.
                    seqCurrSequence.DOAction(Sequence.Reset);
                }
            }
            catch (Exception)
            {
                // If anything above throws, the exception is dropped and only the same Reset is
                // retried for non-IDLE states. An exception from that Reset is not caught.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.Reset);
                }
            }
        }
        #endregion

        #region Button Functions

        /// <summary>
        /// Called once for each SetAppletItemManagRef call, so repeated calls add further
        /// subscriptions.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        // EVENT HANDLER FOR GLOBAL CULTURE CHANGED
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only the parsing culture is replaced; control texts are not reloaded here.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());

        }

        #endregion

        /// <summary>
        /// Abort handler, wired to btnAbort.Click in InitializeComponent.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //Abort Button - First Point Cal Abort
            this.DTGItems.PutItemValue("calibrationMode", 0); // Setting Mode as "Normal"
            this.DTGItems.PutItemValue("calibrationStatus", 0); // Setting cal status as "No Calibration"

            // Both values are put before the write sequence starts, and the view switch waits for
            // that sequence to go idle.
            ExecuteWriteSequence("WriteCalModeStatus");
        }

        /// <summary>
        /// Has the same guards as ExecuteSequence, but a non-OK Force result is only written to
        /// DebugTrace, with no dialog.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes enumRetVal = GeneralCodes.OperationFailed;

            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrWriteSequence == null)
                {
                    return GeneralCodes.OperationFailed;
                }

                seqCurrWriteSequence.SequenceStateChanged += new System.EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                enumRetVal = seqCurrWriteSequence.Force();

                if (enumRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return enumRetVal;
        }

        /// <summary>
        /// Example: WRITE_ACTIVE sets bCurrWriteStateActive, and a Reset follows. The next IDLE
        /// clears the flag, unregisters the sequence and raises OnShowGUI for
        /// DTM_PERFORM_AUTO_BUFF_CAL. Any other state, READ_ACTIVE included, gets only the Reset.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.IDLE://when the sequence finishes
                        if (bCurrWriteStateActive == true)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);


                            // With no subscriber the sequence is still unregistered, but no view
                            // change is requested.
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate
                                    {
                                        // on control thread...
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    };
                                    this.BeginInvoke(mi);
                                }
                                else
                                {
                                    //on UI Thread
                                    OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                }
                            }
                        }
                        break;
                }

                // Same Reset rule as the read handler: every non-IDLE state is followed by a
                // Reset.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.Reset);
                }
            }
            catch (Exception)
            {
                // On failure the exception is dropped and only the Reset is retried; an exception
                // from that Reset is not caught.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.Reset);
                }
            }
        }

        /// <summary>
        /// Continue handler, wired to btnContinue.Click; it moves on at once without running any
        /// sequence.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Nothing happens when OnShowGUI has no subscriber.
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate
                    {
                        // on control thread...
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    //on UI Thread
                    OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                }
                
            }
            
        }

    }

    #endregion

}
#endregion
