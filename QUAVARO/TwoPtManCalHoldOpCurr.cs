/*
 * Drives one step of a two-point manual calibration: it asks whether the analog output current
 * should be held, then chains device sequences until the next page is requested.
 * SetAppletItemManagRef must run after SetAlwaysView; it builds the item store and sequence
 * manager that NotifyChanged uses to forward item changes to the sequence named after each item.
 * Pressing the button either writes a fixed output value taken from the actual output, or goes
 * straight to DisplayNextGUI. Each started sequence is kept in seqCurrSequence, and its state
 * handler uses bwriteCalStatus, bWriteSequence and bReadSequence to pick the next step: write
 * calibration mode and status, read the buffer, then raise OnShowGUI.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    public sealed partial class TwoPtManCalHoldOpCurr : UserControl,IView
    {
        /// <summary>
        /// Raised, on the UI thread when needed, once the buffer read sequence has finished, naming
        /// "TwoPtCalSeq3" as the next step for the subscriber.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Set through SetAlwaysView and read by SetAppletItemManagRef, RegisterEvent and the
        /// button handler, so it must be assigned before any of them runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog service for error and status messages; taken from Dlg.GetInstance during
        /// registration, or in the exception handlers if it is still null there.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Created in SetAppletItemManagRef; while it is null NotifyChanged logs an error and
        /// returns Failure.
        /// </summary>
        private DTGSVItems objDtgItems;
        CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Source name passed with every log entry and dialog message from this control.
        /// </summary>
        private string strComponentName = "Calibration - StartPVCal";//OI_4596
        /// <summary>
        /// Built over objDtgItems in SetAppletItemManagRef; NotifyChanged uses it to find a
        /// sequence by item name, and ExecuteSequence uses it to register the sequences this
        /// control starts.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// The sequence most recently started by ExecuteSequence; the state handler acts on this
        /// field, not on the event sender, so each new start replaces the one being tracked.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// False while the hold-output write runs and true once DisplayNextGUI has started
        /// WriteCalModeStatus, so the IDLE handler can tell which of the two writes just finished.
        /// </summary>
        private bool bwriteCalStatus = false;
        /// <summary>
        /// Holds the user's Yes/No answer from the button handler; readable through
        /// IsHoldAnalogOPSet.
        /// </summary>
        private bool bHoldAnalogOP = false;
        private CultureInfo objCurrentCultureInfo = null;
        /// <summary>
        /// True between a WRITE_ACTIVE or READ_ACTIVE state and the IDLE that follows it.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// used for waiting one step after enter sequence is done, before we write something
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// used for waiting one step after write sequence is done, before we write something
        /// </summary>
        private bool bWriteSequence;

        /// <summary>
        /// Both flags start false, so the first write that completes is treated as the hold-output
        /// write.
        /// </summary>
        public TwoPtManCalHoldOpCurr()
        {
            InitializeComponent();
            bwriteCalStatus = false;
            bHoldAnalogOP = false;
        }

        public bool IsHoldAnalogOPSet()
        {
            return bHoldAnalogOP;
        }
        public void SetHoldAnalogOP(bool value)
        {
            bHoldAnalogOP = value;
        }

 

        /// <summary>
        /// Sets the Alwaysview object reference
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Only stored here; culture, items and the culture-change hookup come later in
                // SetAppletItemManagRef.
                objAlwaysView = value;
            }
        }
        /// <summary>
        /// Function used to Resources
        /// </summary>
        /// <param name="objAlwaysView">Of AlwaysView interface type which contain all references of AlwaysView object</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With no AlwaysView nothing changes, so the designer widths and the untranslated
            // resource keys remain.
            if (objAlwaysView != null)
            {
                
                // These override the designer's values: combo width 432 becomes 50, label width
                // 290 becomes 300 and drop-down width 35 becomes 30.
                dtgLblCmbUnit_pHSensTyp.ComboWidth = 50;
                dtgLblCmbUnit_pHSensTyp.WidthLabel = 300;
                dtgLblCmbUnit_pHSensTyp.DropDownWidth = 30;

                // The designer texts of the button and the group box are resource keys; they are
                // replaced here by the looked-up strings.
                this.button1.Text = objAlwaysView.LoadResString(button1.Text);
                this.grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
            }
        }
        /// <summary>
        /// Destroy Functionality - Disposes the created DTGsvitems objects
        /// </summary>
        /// <returns></returns>        
        public ViewResult Destroy()
        {
            // The item store exists only after SetAppletItemManagRef; before that Destroy has
            // nothing to dispose and still returns Success.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide Function - currently no need to implement as we are not doing anything when we show the UI
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.Success;
        }
        /// <summary>
        /// This method is called by DTM 500. It passes the values of Svd object to view.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // An item-deleted notification is acknowledged as Success without any item lookup.
                if ((lStateInfo & (int)StateInfo.StateInfoItemdeleted) != 0)
                {
                    return ViewResult.Success;
                }

                // Notifications that arrive before SetAppletItemManagRef has created the item
                // store are logged and reported as Failure.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }
                DTGSVItem dtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                // A handle that is not in this view's item store is ignored, not treated as an
                // error.
                if (dtgItem == null)
                    return ViewResult.Success;

                object objItemValue = objDtgItems.GetItemCurrentValue(dtgItem);
                switch (dtgItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState eConState = ConnectState.CS_Disconnect;
                            eConState = (ConnectState)Convert.ToInt16(
                                objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

                            switch (eConState)
                            {
                                case ConnectState.CS_Connect:
                                    break;

                                case ConnectState.CS_Disconnect:
                                    break;

                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        {
                            // Only regular items are forwarded; private items fall through without
                            // effect.
                            switch (dtgItem.ItemType)
                            {
                                case DTGSVItemType.Regular:
                                    // A sequence is found when its identifier equals the item
                                    // name; it then receives the value, the state bits and the
                                    // shadow flag.
                                    DTGSequence objDTGSequence = sequenceManager.GetSequenceByIdentifier(dtgItem.ItemName);
                                    if (objDTGSequence != null)
                                    {
                                        objDTGSequence.RaiseEvent(dtgItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                                    }
                                    break;
                            }
                        }
                        break;
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException nullReferenceException)
            {
                // A null reference is shown as a critical dialog with message and stack trace and
                // reported as Failure.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception)
            {
                // Every other exception is ignored and the notification is reported as Success.
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Interface method used to creates the objects of DTGSvitems and Dtgobserve device
        /// </summary>
        /// <param name="lViewHandle">used for DTG Svitem object</param>
        /// <param name="clsAppletItemManager">used for DTG Svitem object</param>
        /// <returns>Returns the value whether it was successfull or failed to call</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must already be set; if it is not, the null reference is caught
                // below and Failure is returned. This culture's number format is used later to
                // parse item values.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                // The item store and the sequence manager built on it are needed by NotifyChanged,
                // ExecuteSequence and the button handler.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                // Only the Connect and CommunicationActive registrations clear this flag; the
                // later registrations only log, so they never change the result.
                bool blnNoneFailed = true;
                objDlg = Dlg.GetInstance;

               
                //DEV005-HART_OI6030 

                if (objDtgItems.Register(DataTypeId.Boolean, "&&private&&Connect", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnNoneFailed = false;
                }
                //HART_OI5326 - start             
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&CommunicationActive", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnNoneFailed = false;
                }
                //HART_OI5326 - end
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&UserLevel", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                // DEV005-HART_End

                if (DTGItems.Register(DataTypeId.Integer, "&&private_Fdt&&Locked", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The culture handler is attached on the UI thread; when this runs on another
                // thread the hookup is queued with BeginInvoke and may happen after this method
                // returns.
                if (this.InvokeRequired)
                {
                    MethodInvoker del = new MethodInvoker(
                      delegate
                      {
                          RegisterEvent();
                      }
                      );
                    this.BeginInvoke(del);
                }
                else
                {
                    RegisterEvent();
                }
                // fixedOutputValue, actualOutputValue and the CurrentLimitMin item are read and
                // written by the button handler, so they are registered here beforehand.
                if (DTGItems.Register(DataTypeId.Double, "fixedOutputValue", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
                }
                DTGItems.Register(DataTypeId.Double, "actualOutputValue", false, DTGSVItemType.Private);
                if (DTGItems.Register(DataTypeId.Double, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.Private) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                }
                if (blnNoneFailed)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Shows the updated GUI controls
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Gets the DTGSVItems object of this view
        /// </summary>
        /// <returns></returns>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }

        
        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void RegisterEvent()
        {
            // From now on, culture changes in AlwaysView replace the number format used to parse
            // item values.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }
        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only objCurrentCultureInfo follows the new culture; it is the one used when item
            // values are converted.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Starts a named sequence and returns its start code. A null or empty name returns Failure
        /// and changes nothing; a name that fails to register also returns Failure and leaves
        /// seqCurrSequence null.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes errorcode = GeneralCodes.Failure;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrSequence == null)// dependency failed to resolve
                {
                    return errorcode;
                }

                // The state handler is attached before Force, so any state change raised while
                // starting is seen.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                errorcode = seqCurrSequence.Force();
                // Non-success codes are shown to the user: two of them as informational messages,
                // any other as an error.
                if (errorcode != GeneralCodes.Success)
                {
                    if (errorcode == GeneralCodes.NOSEQUENCEWRITERQIUREDNOTPERFORMED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Message, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (errorcode == GeneralCodes.SEQUENCEINERROR)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Message, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }

            return errorcode;
        }

        /// <summary>
        /// ACTIVE states only record which kind of sequence is running; the actual work happens on
        /// the IDLE that follows. A finished write leads to DisplayNextGUI after the hold-output
        /// write, or to the buffer read after WriteCalModeStatus; a finished read adjusts and hands
        /// over to the next page.
        /// </summary>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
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
                    case Sequence.IDLE:
                        // IDLE is acted on only after a WRITE_ACTIVE or READ_ACTIVE has been seen, so
                        // an IDLE without a matching begin is ignored.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                // The flag is cleared before any follow-up sequence starts, so
                                // that sequence's own IDLE is not taken for this write.
                                bWriteSequence = false;
                                // The finished sequence is unregistered before ExecuteSequence
                                // registers the next one.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                //function calls
                                if (bwriteCalStatus)
                                {
                                    bwriteCalStatus = false;
                                    // Follow-up steps are run on the UI thread because this
                                    // handler may be called from another thread.
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker del = new MethodInvoker(
                                          delegate
                                          {
                                              ContinuSequence();//HARTDEV_OI6535
                                          });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {
                                        ContinuSequence();
                                    }
                                }
                                else
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker del = new MethodInvoker(
                                          delegate
                                          {
                                              DisplayNextGUI();
                                          });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {
                                        DisplayNextGUI();
                                    }
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called on the read sequence before it is unregistered;
                                // after that the subscriber is asked to show the "TwoPtCalSeq3"
                                // step.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                // With no subscriber to OnShowGUI, the chain ends here.
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker del = new MethodInvoker(
                                          delegate
                                          {
                                              OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                                          });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                                    }
                                }
                            }
                        }
                        break;
                }                
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.ABORT);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.ABORT);
                }
            }
        }

        /// <summary>
        /// Starts ReadBufCal2Pt on the UI thread; its READ_ACTIVE and then IDLE lead to the
        /// OnShowGUI hand-over.
        /// </summary>
        private void ContinuSequence()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker del = new MethodInvoker(
                    delegate
                    {
                        ExecuteSequence("ReadBufCal2Pt");
                    });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("ReadBufCal2Pt");
            }
        }

        /// <summary>
        /// Reached directly from the No branch of the button handler and, on the Yes branch, after
        /// the hold-output write finishes. It stores calibration status and mode as item values and
        /// then starts the write that the IDLE handler recognises through bwriteCalStatus.
        /// </summary>
        private void DisplayNextGUI()//HARTDEV_OI6535
        {
            DTGItems.PutItemValue("calibrationStatus", (int)eCalibrationStatus.eAnalogOutputLimits);
            DTGItems.PutItemValue("calibrationMode", (int)eCalibrationMode.fixedOutputEnabled);
            // Must be set before the sequence is started. Its IDLE handler reads this flag to
            // choose the buffer read instead of running this method again.
            bwriteCalStatus = true;

            if (this.InvokeRequired)
            {
                MethodInvoker del = new MethodInvoker(
                    delegate
                    {
                        ExecuteSequence("WriteCalModeStatus");
                    });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus");
            }
        }

        private void PerformAutoBufferCalOP()
        {
            double dblactualOutputValue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue", true),
                                                                                        objCurrentCultureInfo.NumberFormat);
            objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", (int)0);
            objDtgItems.PutItemValue("fixedOutputValue", (double)dblactualOutputValue);
            objAlwaysView.blnStarted4mCal = true;

            if (this.InvokeRequired)
            {
                MethodInvoker del = new MethodInvoker(
                    delegate
                    {
                        ExecuteSequence("fixed_Output_value_Write");       
                    });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("fixed_Output_value_Write");
            }
            
        }

        /// <summary>
        /// A temporary private item carries the Yes/No answer while this handler runs and is
        /// unregistered at the end, whichever branch was taken.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            DTGItems.Register(DataTypeId.Integer, "dummy_HoldAnalogOp", false, DTGSVItemType.Private);  // get App_itemhandle
            // The combo text is compared with the literal "Yes"; any other text, including an
            // empty selection, takes the No branch.
            if (dtgLblCmbUnit_pHSensTyp.Text == "Yes")
            {
                DTGItems.PutItemValue("dummy_HoldAnalogOp", (bool)true);
                bHoldAnalogOP = true;
                objAlwaysView.blnStarted4mCal = true;
                // The present actual output value, parsed with the current culture's number
                // format, becomes the fixed output value, so the held current equals the present
                // output: an actual value of 12.5 gives fixedOutputValue 12.5. The CurrentLimitMin
                // item is set to 0 first.
                double dblactualOutputValue = Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue", true),
                                                                                         objCurrentCultureInfo.NumberFormat);
                objDtgItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", (int)0);
                objDtgItems.PutItemValue("fixedOutputValue", (double)dblactualOutputValue);
                objAlwaysView.blnStarted4mCal = true;

                if (this.InvokeRequired)
                {
                    MethodInvoker del = new MethodInvoker(
                        delegate
                        {
                            ExecuteSequence("fixed_Output_value_Write");
                        });
                    this.BeginInvoke(del);
                }
                else
                {
                    // When this write sequence is done, the IDLE handler calls DisplayNextGUI,
                    // because bwriteCalStatus is still false at that point.
                    ExecuteSequence("fixed_Output_value_Write");
                }
            }
            else
            {
                DTGItems.PutItemValue("dummy_HoldAnalogOp", (bool)false);
                // With no hold, nothing is written to the output; the flow goes straight to
                // writing calibration mode and status.
                bHoldAnalogOP = false;
                if (this.InvokeRequired)
                {
                    MethodInvoker del = new MethodInvoker(
                      delegate
                      {
                          DisplayNextGUI();
                      });
                    this.BeginInvoke(del);
                }
                else
                {
                    DisplayNextGUI();
                }
            }
            DTGItems.UnRegister(DTGItems.GetItemByName("dummy_HoldAnalogOp"));
        }
    }
}
