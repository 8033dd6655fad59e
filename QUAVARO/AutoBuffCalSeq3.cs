/*
 * Drives one step of an automatic buffer calibration. The control hides while a chain of device
 * sequences starts the calibration, then shows live readings and a progress bar while the device
 * reports progress, and finally raises OnShowGUI to hand over to the next screen. The host sets
 * the parent resource and the always-view, calls SetAppletItemManagRef to create the item
 * collection and sequence manager, and then calls ApplyResources to start the step. The start
 * chain stages a status of 4 and runs WriteCalModeStatus, reads the mode back, and writes it
 * again. The end of that second write starts a read that registers polled progress and status
 * items, whose values come back through NotifyChanged. Callbacks may run off the UI thread, so
 * control updates and each next link are queued with BeginInvoke, and boolean fields record which
 * phase the step is in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Sealed, so the phase flags below are changed only by this class's own methods. The host
    /// talks to it through IView, the internal setters and OnShowGUI.
    /// </summary>
    public sealed class AutoBuffCalSeq3 : UserControl, IView
    {
        #region Private variables

        /// <summary>
        /// Used as the source name in every log entry and error dialog this control raises.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        /// <summary>
        /// Set through SetAlwaysView. SetAppletItemManagRef reads the country code from it and
        /// RegisterEvent subscribes to its culture changes, so it must be set before the item
        /// manager is passed in.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Created in SetAppletItemManagRef and shared by NotifyChanged, the sequence manager and
        /// every Register, PutItemValue and UnRegister call. DTGItems returns this same instance,
        /// and Destroy disposes it.
        /// </summary>
        private DTGSVItems objDtgItems;

        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Built on objDtgItems. Every sequence in the step is registered and unregistered through
        /// it, and NotifyChanged looks up running sequences here by item name.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Slot for the first two links of the start chain. The first mode write and the mode read
        /// both go through ExecuteSequence and share one state handler.
        /// </summary>
        private DTGSequence seqCurrSequence;

        /// <summary>
        /// Separate slots for the second mode write (also used by abort), the final mode read and
        /// the progress read. Each is paired with its own state handler below.
        /// </summary>
        private DTGSequence seqCurrWriteSequence, seqCurrReadSequence, seqCurrReadCalProgSequence;

        /// <summary>
        /// Holds whichever live label is being registered or unregistered at the moment. It is
        /// reassigned before every call, so it carries no state between calls.
        /// </summary>
        private IRegUnregister objRegUnReg;

        /// <summary>
        /// Passed to the live labels when they register in ApplyResources, so SetParent must have
        /// been called before then.
        /// </summary>
        internal IResource objParentResource;
        /// <summary>
        /// Kept from SetAppletItemManagRef for the live label registrations in ApplyResources.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// blnValue marks that the start chain's mode read has finished, so the end of the next
        /// write starts progress polling instead of leaving the step. blnReadCalProgress is true
        /// while progress and status are polled. blnCalStatusWrite becomes true at the first status
        /// of 4 and lets timer values reach the bar.
        /// </summary>
        private bool blnValue, blnReadCalProgress, blnCalStatusWrite;

        /// <summary>
        /// Number format source for every Convert call on item values. It is replaced when the
        /// culture changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Set when the progress read sequence is started and cleared when its end registers the
        /// polled items, so one start gives one registration.
        /// </summary>
        private bool blnTestVar = false;
        /// <summary>
        /// Each bCurr...Active flag belongs to one sequence slot and is set when that sequence
        /// reports an active state, so its handler reacts only to an idle state that follows real
        /// activity. bReadSequence and bWriteSequence tell the shared seqCurrSequence handler which
        /// kind of run has just ended.
        /// </summary>
        private bool bCurrWriteStateActive,
                     bCurrReadStateActive,
                     bCurrReadCalProgStateActive,
                     bCurrStateActive,
                     bReadSequence,
                     bWriteSequence;

        private IContainer components;
        private GroupBox grpAutoBuffCal;
        /// <summary>
        /// Shows calibration progress from calibrationProgressTimer. It is reset to 0 and disabled
        /// when the progress phase ends.
        /// </summary>
        private ProgressBar prbSettlingSampling;
        private Label lblSettlingMsg;
        private Button btnAbort;
        /// <summary>
        /// The two live labels are bound to temperature and primary value in ApplyResources, and
        /// unbound on abort or when the progress phase ends.
        /// </summary>
        private DTGLabelTextUnit dtgLblBufferTemp;
        private DTGLabelTextUnit dtgLblPrimaryValue;
        /// <summary>
        /// Starts the final mode read directly. It begins disabled in the designer, and
        /// ApplyResources disables it again.
        /// </summary>
        private Button btnContinue;
        private DTGLabel dtgLblBuffVal1;
        private DTGLabel dtgLblCalBuffer1;

        #endregion Private variables

        #region Event Handling

        /// <summary>
        /// Raised to hand over to another screen. The argument carries the screen key and false:
        /// DTM_PERFORM_AUTO_BUFF_CAL after a write without blnValue, or AutoBuffSeq7, AutoBuffSeq4
        /// or AutoBuffSeq8 from DisplayNextGui. It is queued with BeginInvoke when called off the
        /// UI thread, and skipped when nothing is subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Builds the controls only. Items and sequences exist only after SetAppletItemManagRef.
        /// </summary>
        public AutoBuffCalSeq3()
        {
            InitializeComponent();
        }
        
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        #region IView Members

        /// <summary>
        /// Disposes the item collection when one was created and always reports success. A Destroy
        /// before SetAppletItemManagRef does nothing.
        /// </summary>
        public ViewResult Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.OV_RESULT_SUCCEED;
        }

        /// <summary>
        /// No work is needed, because visibility is driven by the calibration chain. Always
        /// succeeds.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OV_RESULT_SUCCEED;
        }

        /// <summary>
        /// Called by the item manager for each change of a registered item. It handles the
        /// connection item, the polled progress timer and status, and application items that belong
        /// to a running sequence. A NullReferenceException shows a high-severity error dialog and
        /// fails. Any other exception is swallowed and reported as success.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // ignore any watch entries that are in error state
                if ((lStateInfo & DTGConstants.DTG_WATCHERROE) != 0)
                {
                    return ViewResult.OV_RESULT_SUCCEED;
                }

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.OV_RESULT_FAIL;
                }
                
                // A handle that this collection does not know is ignored and still counted as
                // success.
                DTGSVItem objAppletItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                
                if (objAppletItem == null)
                {
                    return ViewResult.OV_RESULT_SUCCEED;
                }
                
                // Read once here but used only by the default branch, which forwards it to the
                // sequence.
                object objValue = objDtgItems.GetItemCurrentValue(objAppletItem);

                switch (objAppletItem.ItemName)
                {
                    case DTGConstants.DTG_PRIVATECNCT:
                        // The connection state is read here but never used, so going offline has
                        // no effect on this step.
                        ConnectState eConnect = ConnectState.DTG_CONNECTSTATE_OFFLINE;
                        eConnect =
                            (ConnectState)
                            Convert.ToInt16(objDtgItems.GetItemCurrentValue(DTGConstants.DTG_PRIVATECNCT),
                                            objCurrentCultureInfo.NumberFormat);
                        break;

                    case "calibrationProgressTimer":
                        // Progress values are applied only after a status of 4 has been seen, so a
                        // timer value that arrives before the calibration is confirmed running
                        // never moves the bar. The value must lie within the bar's Minimum and
                        // Maximum (0 to 100 unless set elsewhere), or setting Value throws and the
                        // general catch below swallows it.
                        if (blnCalStatusWrite)
                        {
                            // Convert.ToInt16 uses the current number format. A fractional numeric
                            // value is rounded to the nearest whole number with halves going to
                            // even, so 42.5 gives 42 and 43.5 gives 44. A value outside -32768 to
                            // 32767 throws OverflowException, which the general catch swallows.
                            prbSettlingSampling.Value =
                                          Convert.ToInt16(
                                              objDtgItems.GetItemCurrentValue("calibrationProgressTimer", true),
                                              objCurrentCultureInfo.NumberFormat);
                        }
                        break;

                    case "calibrationStatus":
                        if (blnReadCalProgress)
                        {
                            // Example: a status of 8 differs from 4, so the bar is reset and the
                            // final read starts. DisplayNextGui later reads 8 and asks for
                            // AutoBuffSeq7.
                            int iCalStatus = Convert.ToInt16(
                                                        objDtgItems.GetItemCurrentValue("calibrationStatus", true),
                                                        objCurrentCultureInfo.NumberFormat);
                            // Any status other than 4 ends the progress phase: the progress bar is
                            // reset, both polled items and both live labels are unregistered, and
                            // the device is asked for its mode and status again. A status of 4
                            // only arms the timer handling below, so the bar stays untouched until
                            // the first status 4 arrives.
                            if (iCalStatus != 4 )
                            {
                                // Notifications can arrive on a non-UI thread, so every control
                                // update and every sequence start goes through BeginInvoke.
                                // BeginInvoke only queues the call, so the unregister steps that
                                // follow may run before the bar has been reset.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker m1 = delegate
                                    {
                                        UpdateProgressBar();
                                    };

                                    this.BeginInvoke(m1);
                                }
                                else
                                {
                                    UpdateProgressBar();
                                }

                                // These are the items that the progress read handler registered
                                // with cycle times. Unregistering them stops the polling that
                                // feeds both cases of this switch.
                                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
                                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationProgressTimer"));

                                // Both flags are cleared before the read sequence is started, so
                                // status or timer notifications that are still queued after the
                                // unregister fall through without touching the bar or starting a
                                // second read.
                                blnReadCalProgress = false;
                                blnCalStatusWrite = false;

                                // The live labels are unbound because the step is about to leave.
                                // ApplyResources binds them again on the next start.
                                objRegUnReg = dtgLblPrimaryValue;
                                objRegUnReg.UnRegister();

                                objRegUnReg = dtgLblBufferTemp;
                                objRegUnReg.UnRegister();

                                if (this.InvokeRequired)
                                {
                                    // The final read goes through ExecuteReadSequence, whose
                                    // handler calls DisplayNextGui instead of continuing the start
                                    // chain.
                                    MethodInvoker m = delegate { ExecuteReadSequence("ReadCalModeStatus"); };

                                    this.BeginInvoke(m);
                                }
                                else
                                {
                                    ExecuteReadSequence("ReadCalModeStatus");
                                }                               
                            }
                            else
                            {
                                // Only arms the timer branch. Each later status of 4 sets it
                                // again, which changes nothing.
                                blnCalStatusWrite = true;
                            }
                        }
                        break;

                    default:
                        // Items of application type belong to a running sequence. Their value is
                        // passed on to that sequence so it can move to its next state. Items with
                        // no matching sequence are ignored.
                        DTGSVItemType eType = objAppletItem.ItemType;

                        // Base items that fall into the default branch are dropped here, since
                        // only application items are forwarded.
                        if (eType == DTGSVItemType.DTG_ITEM_TYPE_APP)
                        {
                            DTGSequence objSequenceTemp;
                            objSequenceTemp = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);

                            if (objSequenceTemp != null)
                            {
                                objSequenceTemp.RaiseEvent(objAppletItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.OV_RESULT_SUCCEED;
            }
            catch (NullReferenceException bNull)
            {
                // Dlg.GetInstance is fetched here as well, because this can run before
                // SetAppletItemManagRef has set objDlg.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEVERITY_HIGH, bNull.Message + bNull.StackTrace);
                return ViewResult.OV_RESULT_FAIL;
            }
            catch (Exception)
            {
                return ViewResult.OV_RESULT_SUCCEED;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It sets the bar back to 0, disables it and calls Update, so the
        /// reset is painted at once instead of on the next paint message.
        /// </summary>
        private void UpdateProgressBar()
        {
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            Update();
        }
        /// <summary>
        /// Called by the host with the item manager for this view. It creates the item collection
        /// and sequence manager that every other method uses, fetches the dialog helper, registers
        /// five items without polling and attaches the culture handler. It must run after
        /// SetAlwaysView and before ApplyResources.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both culture fields are built from the same country code, but only
                // objCurrentCultureInfo is refreshed when the culture changes. Number parsing uses
                // that field, so it follows the current culture.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                
                // Starts true and is cleared by a failed required registration.
                bool bRegistered = true;

                // objDlg must be set before ExecuteSequence, which reports start failures through
                // it.
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                // Only a failure to register Connect or CommunicationActive makes this method
                // return failure. The other three registrations are only logged.
                if (objDtgItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "&&private&&Connect", false,
                                         DTGSVItemType.DTG_ITEM_TYPE_BASE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bRegistered = false;
                }

                if (DTGItems.Register(DataTypeId.DTG_DATA_TYPE_BOOL, "&&private&&CommunicationActive", false, DTGSVItemType.DTG_ITEM_TYPE_BASE) ==
                    null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bRegistered = false;
                }

                if (DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "&&private&&UserLevel", false, DTGSVItemType.DTG_ITEM_TYPE_BASE) ==
                    null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to register the private Applet Item User Level");
                }

                if (DTGItems.Register(DataTypeId.DTG_DATA_TYPE_BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.DTG_ITEM_TYPE_BASE) ==
                    null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to register the private Applet Item FDT Locked");
                }

                // bufferType is read later by ApplyResources to decide whether the buffer value
                // label is shown.
                if (DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "bufferType", false, DTGSVItemType.DTG_ITEM_TYPE_BASE) ==
                    null)
                {
                    DebugTrace.LogError(strComponentName,
                                        "Failed to register the private Applet Item FDT Locked");
                }

                // The culture-change handler is attached on the UI thread. This needs
                // objAlwaysView to be set through SetAlwaysView first, or a NullReferenceException
                // ends up in the catch below.
                if (this.InvokeRequired)
                {
                    MethodInvoker objInvoker = delegate { RegisterEvent(); };
                    this.BeginInvoke(objInvoker);
                }
                else
                {
                    RegisterEvent();
                }

                // Example: if only UserLevel fails, the method logs it and still succeeds. If
                // Connect fails, it returns OV_RESULT_FAIL even though the later registrations
                // were still tried.
                if (bRegistered)
                {
                    return ViewResult.OV_RESULT_SUCCEED;
                }
                return ViewResult.OV_RESULT_FAIL;
            }
            catch (NullReferenceException bNull)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEVERITY_HIGH, bNull.Message + bNull.StackTrace);                
                return ViewResult.OV_RESULT_FAIL;
            }
            
        }

        /// <summary>
        /// As with Hide, there is nothing to do. Visibility is set by PerformLoadOperation and by
        /// the progress read handler.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OV_RESULT_SUCCEED;
        }

        #endregion

        /// <summary>
        /// Returns the same instance as objDtgItems, so both names in this class refer to one
        /// collection. It is null until SetAppletItemManagRef runs.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }
        /// <summary>
        /// Only the parsing culture changes. Captions already loaded in ApplyResources keep their
        /// text.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #endregion

        #region Button events

        /// <summary>
        /// Entry point of this step. It translates the captions, which are resource keys, resets
        /// both progress flags and hides the control while calibration mode is written. It then
        /// binds the live primary value and temperature labels with a cycle time of 1.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // The parameter shadows the field of the same name, so captions come from the
            // argument. A null argument skips the whole start, including the flag reset and the
            // load chain.
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);

                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblSettlingMsg.Text = objAlwaysView.LoadResString(lblSettlingMsg.Text);
                dtgLblPrimaryValue.Text = objAlwaysView.LoadResString(dtgLblPrimaryValue.Text);
                dtgLblBufferTemp.Text = objAlwaysView.LoadResString(dtgLblBufferTemp.Text);
                dtgLblBuffVal1.Text = objAlwaysView.LoadResString(dtgLblBuffVal1.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);
                // Resetting both flags means that notifications left from an earlier run cannot
                // move the bar or start the final read before polling is set up again.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                // Shows a wait cursor over the control while the start chain runs.
                Cursor = Cursors.WaitCursor;
                btnContinue.Enabled = false;
                // When this is called off the UI thread, PerformLoadOperation is only queued, so
                // the buffer type check and the label binding below run before the control is
                // hidden.
                if (this.InvokeRequired)
                {
                    MethodInvoker m = delegate { PerformLoadOperation(); };

                    this.BeginInvoke(m);
                }
                else
                {
                    PerformLoadOperation();
                }
                
                // A buffer type of 0 hides the buffer value label, and any other value shows it.
                // Convert.ToByte throws when the value is outside 0 to 255.
                UInt32 buffertype = Convert.ToByte(objDtgItems.GetItemCurrentValue("bufferType"), objCurrentCultureInfo.NumberFormat);
                if (buffertype == 0)
                    dtgLblBuffVal1.Visible = false;
                else
                    dtgLblBuffVal1.Visible = true;

                // objRegUnReg refers to the same label object, so the item names and cycle times
                // set next are the ones Register uses.
                objRegUnReg = dtgLblPrimaryValue;
                dtgLblPrimaryValue.ObjectNameText = "primaryValue";
                dtgLblPrimaryValue.ObjectNameUnit = "primaryValueUnit";
                // A cycle time of 1 replaces the designer values, which are 0 for this label and
                // -1 and 0 for the temperature label.
                dtgLblPrimaryValue.CycleTimeText = 1;
                dtgLblPrimaryValue.CycleTimeUnit = 1;

                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblBufferTemp;
                // This replaces the designer's unit item "dispTemperatureUnit" with
                // "temperatureUnit" before the label is registered.
                dtgLblBufferTemp.ObjectNameText = "temperature";
                dtgLblBufferTemp.ObjectNameUnit = "temperatureUnit";
                dtgLblBufferTemp.CycleTimeText = 1;
                dtgLblBufferTemp.CycleTimeUnit = 1;

                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort: it stops the live labels and, while progress is being polled, the progress items
        /// as well. It then writes 0 to both calibration mode and calibration status, and starts
        /// the mode write. Because blnValue is false once the write ends, OnShowGUI leads to the
        /// perform-auto-buffer-calibration screen and not to progress polling.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The live labels are unbound in every case, even when the progress phase has not
            // started yet.
            objRegUnReg = dtgLblPrimaryValue;
            objRegUnReg.UnRegister();

            objRegUnReg = dtgLblBufferTemp;
            objRegUnReg.UnRegister();

            if (blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                // Set directly, without BeginInvoke, because a button click runs on the UI thread.
                prbSettlingSampling.Value = 0;

                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationProgressTimer"));
            }

            // Same stage-and-release pattern as PerformLoadOperation, with 0 in place of 4.
            DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "calibrationMode", false, DTGSVItemType.DTG_ITEM_TYPE_BASE);
            DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "calibrationStatus", false, DTGSVItemType.DTG_ITEM_TYPE_BASE);
            // The items are registered only for the time of the put, so the values are staged for
            // the write sequence and nothing stays polled.
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationMode"));
           
            // The returned code is ignored. A failed start is only logged by ExecuteWriteSequence.
            ExecuteWriteSequence("WriteCalModeStatus");
        }

        /// <summary>
        /// Registers the named sequence and subscribes the write handler before Force, so state
        /// changes raised during Force reach the handler. Returns DTG_FAIL for an empty name or a
        /// failed registration. Any other code comes from Force, and a code other than success is
        /// only logged. Used for the second start write and for abort.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes retCodes = GeneralCodes.DTG_FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return retCodes;
                }
                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                retCodes = seqCurrWriteSequence.Force();
                if (retCodes != GeneralCodes.DTG_SUCCESS)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return retCodes;
        }

        /// <summary>
        /// Handles the write started by ExecuteWriteSequence. It acts only on the idle state that
        /// follows WRITE_ACTIVE.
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

                    case Sequence.IDLE:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            // Unregistered before the next link starts, so the manager no longer
                            // holds this write when the progress read is registered.
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                            // blnValue is set only after the start chain has read the mode back.
                            // In that case a finished write starts progress polling. Otherwise, as
                            // after an abort, the user is sent back to the
                            // perform-auto-buffer-calibration screen.
                            if (blnValue)
                            {
                                // Cleared first, so a later write such as an abort falls through
                                // to the screen change instead of starting polling again.
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker m = delegate { ReadCalProgress(); };

                                    this.BeginInvoke(m);
                                }
                                else
                                {
                                    ReadCalProgress();
                                }
                            }
                            else if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker m = delegate { OnShowGUI.Invoke(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false)); };

                                    this.BeginInvoke(m);
                                }
                                else
                                {
                                    OnShowGUI.Invoke(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                }
                                
                            }
                        }
                        break;

                    case Sequence.READ_ACTIVE:
                        break;
                }

                // Every state except idle is confirmed with an active action, presumably so the
                // sequence keeps moving. The same is repeated in the catch so an exception in a
                // handler cannot stall the sequence.
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }

            }
        }

        /// <summary>
        /// Wired to Load by the designer but empty. Setup waits for SetAppletItemManagRef and
        /// ApplyResources.
        /// </summary>
        private void AutoBuffCal_Seq3_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Continue starts the same final read that a status other than 4 starts, so DisplayNextGui
        /// picks the next screen.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate { ExecuteReadSequence("ReadCalModeStatus"); };

                this.BeginInvoke(m);
            }
            else
            {
                ExecuteReadSequence("ReadCalModeStatus");
            }
        }

        /// <summary>
        /// Same pattern as ExecuteWriteSequence, but for the final read. The handler below turns
        /// its end into DisplayNextGui.
        /// </summary>
        private GeneralCodes ExecuteReadSequence(string strSequenceName)
        {
            GeneralCodes retCodes = GeneralCodes.DTG_FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrReadSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadSequence == null)
                {
                    return retCodes;
                }
                seqCurrReadSequence.SequenceStateChanged += seqCurrReadSequence_SequenceStateChanged;
                retCodes = seqCurrReadSequence.Force();
                if (retCodes != GeneralCodes.DTG_SUCCESS)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return retCodes;
        }

        /// <summary>
        /// Only READ_ACTIVE is tracked here, so a write state never arms the idle branch.
        /// </summary>
        private void seqCurrReadSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE:
                        // bCurrReadStateActive makes sure that only an idle state that follows a
                        // reading state finishes the sequence. An idle state reported before
                        // reading has started is ignored.
                        if (bCurrReadStateActive)
                        {
                            bCurrReadStateActive = false;

                            // Adjust is called before the sequence is unregistered, and
                            // DisplayNextGui then reads calibrationStatus as the read left it.
                            seqCurrReadSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadSequence.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker m = delegate { DisplayNextGui(); };

                                this.BeginInvoke(m);
                            }
                            else
                            {
                                DisplayNextGui();
                            }
                        }
                        break;

                    case Sequence.READ_ACTIVE:
                        bCurrReadStateActive = true;
                        break;
                }

                // Every state except idle is acknowledged with the active action, including states
                // that the switch does not list.
                if (e.SeqState != Sequence.IDLE && seqCurrReadSequence != null)
                {
                    seqCurrReadSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrReadSequence != null)
                {
                    seqCurrReadSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }

            }

        }
        #endregion

        #region Read and write sequences methods

        /// <summary>
        /// Starts ReadCalProgressAndError. blnTestVar is set only after the sequence is registered,
        /// so a failed registration leaves it false and the handler registers no polled items.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes retCodes = GeneralCodes.DTG_FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadCalProgSequence == null)
                {
                    return retCodes;
                }
                blnTestVar = true;

                seqCurrReadCalProgSequence.SequenceStateChanged += seqCurrReadCalProgSequence_SequenceStateChanged;
                retCodes = seqCurrReadCalProgSequence.Force();
                if (retCodes != GeneralCodes.DTG_SUCCESS)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }

            }
            return retCodes;
        }

        /// <summary>
        /// Handles the progress read. When it ends after READ_ACTIVE, the handler applies the read
        /// values with Adjust, unregisters the sequence, registers the polled items once, and shows
        /// the control with blnReadCalProgress set.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE:
                        if (bCurrReadCalProgStateActive)
                        {
                            bCurrReadCalProgStateActive = false;
                            seqCurrReadCalProgSequence.Adjust();

                            sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);

                            // blnTestVar is set only when ExecuteReadCalProgSequence has started
                            // the sequence, so the two polled items are registered once per start.
                            // The timer is polled every 3000 and the status every 4000, in the
                            // item manager's units.
                            if (blnTestVar)
                            {
                                blnTestVar = false;

                                // These items are registered with polling on and a cycle time,
                                // unlike the one-shot registrations elsewhere, so their values
                                // then arrive through NotifyChanged. Either failure is only
                                // logged, and the phase flag below is still set.
                                if (
                                    DTGItems.Register(DataTypeId.DTG_DATA_TYPE_FLOAT, "calibrationProgressTimer", true,
                                                      3000, 2, DTGSVItemType.DTG_ITEM_TYPE_BASE) == null)
                                {
                                    DebugTrace.LogError(strComponentName,
                                                        "Fail in registering " + "calibrationProgressTimer");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName,
                                                        "success in registering " + "calibrationProgressTimer");
                                }

                                if (
                                    DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "calibrationStatus", true, 4000, 5,
                                                      DTGSVItemType.DTG_ITEM_TYPE_BASE) == null)
                                {
                                    DebugTrace.LogError(strComponentName,
                                                        "Fail in registering " + "calibrationStatus");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "success in registering " + "calibrationStatus");
                                }
                            }

                            // This turns on status handling in NotifyChanged, and the control is
                            // shown again because PerformLoadOperation hid it.
                            blnReadCalProgress = true;

                            if (this.InvokeRequired)
                            {
                                MethodInvoker m = delegate { this.Visible = true; };

                                this.BeginInvoke(m);
                            }
                            else
                            {
                                this.Visible = true;
                            }
                        }
                        break;

                    case Sequence.READ_ACTIVE:
                        bCurrReadCalProgStateActive = true;
                        break;
                }

                if (e.SeqState != Sequence.IDLE && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
            }
        }

        /// <summary>
        /// function used to for displaying GUI's according to calibrationStatus 
        /// and Register given item in DTGSV
        /// </summary>
        private void DisplayNextGui()
        {
            // Registers calibrationStatus without polling, only long enough to read its current
            // value with the shadow flag set, and then releases it.
            DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "calibrationStatus", false, DTGSVItemType.DTG_ITEM_TYPE_BASE);
            int iCalstatus = Convert.ToInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
            // The status read back decides the next screen: 8 leads to AutoBuffSeq7, 5 to
            // AutoBuffSeq4, and any other value, including 0 after an abort, to AutoBuffSeq8.
            if (8 == iCalstatus)
            {
                // Each branch raises OnShowGUI only when something is subscribed. With no
                // subscriber the step stops here and the control stays visible.
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker m = delegate { OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq7", false)); };

                        this.BeginInvoke(m);
                    }
                    else
                    {
                        OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq7", false));
                    }
                }
               
            }
            else if (5 == iCalstatus)
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker m = delegate { OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq4", false)); };

                        this.BeginInvoke(m);
                    }
                    else
                    {
                        OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq4", false));
                    }
                }
                
            }
            else 
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker m = delegate { OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq8", false)); };

                        this.BeginInvoke(m);
                    }
                    else
                    {
                        OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq8", false));
                    }
                }
            }
        }
        #endregion                 

        /// <summary>
        /// Start chain: it stages status 4 and writes the mode. When the write ends, the mode is
        /// read back. After that read, WriteCalModeStatus is written again with blnValue set, which
        /// leads to progress polling.
        /// </summary>
        public void PerformLoadOperation()
        {
            // Hides the control until the progress read handler sets Visible again.
            Visible = false;

            // The register, put and unregister steps mirror the abort handler. Here status 4 is
            // staged before the first mode write.
            DTGItems.Register(DataTypeId.DTG_DATA_TYPE_USIGN8, "calibrationStatus", false, DTGSVItemType.DTG_ITEM_TYPE_BASE);
            // Status 4 is the same value that NotifyChanged later treats as "calibration running".
            DTGItems.PutItemValue("calibrationStatus", 4);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));

            // The sequence start is queued on the UI thread when this is called from another
            // thread.
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate
                {
                    ExecuteSequence("WriteCalModeStatus");
                };

                this.BeginInvoke(m);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus");
            }
        }

        /// <summary>
        /// Starts the first two links of the chain. Unlike the other Execute methods, it reports
        /// failures in a dialog through objDlg, so SetAppletItemManagRef must have run. Example: if
        /// Force returns DTG_REQUEST_PENDING, a warning is shown and that code is returned, and the
        /// caller ignores it.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {

            GeneralCodes retCodes = GeneralCodes.DTG_FAIL;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return retCodes;
                }
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                retCodes = seqCurrSequence.Force();
                // DTG_ALLREADY_SENT and DTG_REQUEST_PENDING only raise warnings. In all failure
                // cases no state change follows, so the control stays hidden and shows the wait
                // cursor.
                if (retCodes != GeneralCodes.DTG_SUCCESS)
                {
                    if (retCodes == GeneralCodes.DTG_ALLREADY_SENT)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEV_WARNING, "There is no change in the values, Sequence is no needed!");
                    else if (retCodes == GeneralCodes.DTG_REQUEST_PENDING)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEV_WARNING, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_SEVERITY_MEDIUM, "Error in Starting Sequence");
                }
            }
            return retCodes;
        }

        /// <summary>
        /// Shared handler for the first mode write and the mode read. Example: WRITE_ACTIVE
        /// followed by IDLE starts ReadCalModeStatus through continueSequence. READ_ACTIVE followed
        /// by IDLE runs Adjust, sets blnValue and starts the second write in the other write slot.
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

                    case Sequence.IDLE:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            
                            // One handler serves both sequences started through seqCurrSequence.
                            // The write and read flags tell whether the idle state ends the mode
                            // write, which is followed by a read, or the read, which is followed
                            // by a second write.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                
                                // Unregistered before continueSequence runs, because the read is
                                // registered into the same seqCurrSequence field.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                if (this.InvokeRequired)
                                {
                                    MethodInvoker objInvoke2 = delegate { continueSequence(); };

                                    this.BeginInvoke(objInvoke2);
                                }
                                else
                                {
                                    continueSequence();
                                }
                                
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs before the sequence is unregistered, as in the other
                                // read handlers.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                              
                                // Set before the second write starts, so that write's idle state
                                // in seqCurrWriteSequence_SequenceStateChanged leads to progress
                                // polling.
                                blnValue = true;
                                
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker m = delegate { ExecuteWriteSequence("WriteCalModeStatus"); };

                                    this.BeginInvoke(m);
                                }
                                else
                                {
                                    ExecuteWriteSequence("WriteCalModeStatus");
                                }
                               
                            }
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.DTG_SEQSTATUS_ACTIVE);
                }
                
            }

        }
       
        /// <summary>
        /// Queues the progress read start on the UI thread. When reached through BeginInvoke it
        /// already runs there and starts the read directly.
        /// </summary>
        private void ReadCalProgress()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate { ExecuteReadCalProgSequence("ReadCalProgressAndError"); };

                this.BeginInvoke(m);
            }
            else
            {
                ExecuteReadCalProgSequence("ReadCalProgressAndError");
            }
        }

        /// <summary>
        /// Uses ExecuteSequence, not ExecuteReadSequence, so the read ends in the shared handler
        /// that starts the second write rather than in DisplayNextGui.
        /// </summary>
        private void continueSequence()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker m = delegate { ExecuteSequence("ReadCalModeStatus"); };

                this.BeginInvoke(m);
            }
            else
            {
                ExecuteSequence("ReadCalModeStatus");
            }
            
        }

        /// <summary>
        /// Only designer components are released here. Item registrations are released by Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Captions and texts are resource keys that ApplyResources translates.
        /// The Continue button starts disabled and is wired to button1_Click_1, and Abort is wired
        /// to button2_Click. ApplyResources overwrites part of the item names on the live labels
        /// before binding them.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.dtgLblBuffVal1 = new DTGLabel();
            this.dtgLblCalBuffer1 = new DTGLabel();
            this.btnContinue = new Button();
            this.prbSettlingSampling = new ProgressBar();
            this.lblSettlingMsg = new Label();
            this.btnAbort = new Button();
            this.dtgLblBufferTemp = new DTGLabelTextUnit();
            this.dtgLblPrimaryValue = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer1);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.lblSettlingMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBufferTemp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryValue);
            this.grpAutoBuffCal.Location = new Point(17, 12);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(377, 214);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblBuffVal1
            // 
            this.dtgLblBuffVal1.AutoSize = true;
            this.dtgLblBuffVal1.Caption = "dtgLabel4";
            this.dtgLblBuffVal1.LabelTextID = "";
            this.dtgLblBuffVal1.Location = new Point(99, 24);
            this.dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            this.dtgLblBuffVal1.ObjectNameLabel = "bufferValue1";
            this.dtgLblBuffVal1.SetPrecision = 2;
            this.dtgLblBuffVal1.Size = new Size(54, 13);
            this.dtgLblBuffVal1.TabIndex = 60;
            this.dtgLblBuffVal1.Text = "dtgLabel4";
            this.dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer1
            // 
            this.dtgLblCalBuffer1.AutoSize = true;
            this.dtgLblCalBuffer1.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.Location = new Point(8, 23);
            this.dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            this.dtgLblCalBuffer1.ObjectNameLabel = "";
            this.dtgLblCalBuffer1.SetPrecision = 2;
            this.dtgLblCalBuffer1.Size = new Size(206, 13);
            this.dtgLblCalBuffer1.TabIndex = 61;
            this.dtgLblCalBuffer1.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Enabled = false;
            this.btnContinue.Location = new Point(273, 178);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click_1);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = Color.Green;
            this.prbSettlingSampling.Location = new Point(43, 138);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new Size(275, 24);
            this.prbSettlingSampling.TabIndex = 53;
            // 
            // lblSettlingMsg
            // 
            this.lblSettlingMsg.Location = new Point(58, 112);
            this.lblSettlingMsg.Name = "lblSettlingMsg";
            this.lblSettlingMsg.Size = new Size(277, 23);
            this.lblSettlingMsg.TabIndex = 45;
            this.lblSettlingMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(8, 178);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // dtgLblBufferTemp
            // 
            this.dtgLblBufferTemp.AcceptsReturn = false;
            this.dtgLblBufferTemp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblBufferTemp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblBufferTemp.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblBufferTemp.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblBufferTemp.AutoSize = true;
            this.dtgLblBufferTemp.BackColorControl = SystemColors.Window;
            this.dtgLblBufferTemp.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblBufferTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.CaptionUnit = "";
            this.dtgLblBufferTemp.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblBufferTemp.CycleTimeText = -1;
            this.dtgLblBufferTemp.CycleTimeUnit = 0;
            this.dtgLblBufferTemp.HideSelection = true;
            this.dtgLblBufferTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.LeftLabel = 0;
            this.dtgLblBufferTemp.LeftText = 230;
            this.dtgLblBufferTemp.LeftUnit = 311;
            this.dtgLblBufferTemp.Lines = new string[0];
            this.dtgLblBufferTemp.Location = new Point(8, 73);
            this.dtgLblBufferTemp.MaxLength = 32767;
            this.dtgLblBufferTemp.MaxLimt = "";
            this.dtgLblBufferTemp.MinLimt = "";
            this.dtgLblBufferTemp.Multiline = false;
            this.dtgLblBufferTemp.Name = "dtgLblBufferTemp";
            this.dtgLblBufferTemp.ObjectNameDispVal = "";
            this.dtgLblBufferTemp.ObjectNameText = "temperature";
            this.dtgLblBufferTemp.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblBufferTemp.PasswordChar = '\0';
            this.dtgLblBufferTemp.ReadOnly = false;
            this.dtgLblBufferTemp.RegisterStatusText = false;
            this.dtgLblBufferTemp.RegisterStatusUnit = false;
            this.dtgLblBufferTemp.ScrollBars = ScrollBars.None;
            this.dtgLblBufferTemp.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLblBufferTemp.SetPrecision = 1;
            this.dtgLblBufferTemp.ShowIcon = true;
            this.dtgLblBufferTemp.Size = new Size(342, 20);
            this.dtgLblBufferTemp.SuppressResize = true;
            this.dtgLblBufferTemp.TabIndex = 1;
            this.dtgLblBufferTemp.TextAlign = HorizontalAlignment.Right;
            this.dtgLblBufferTemp.TextWidth = 75;
            this.dtgLblBufferTemp.ToolTipIcon = null;
            this.dtgLblBufferTemp.ToolTipText = "";
            this.dtgLblBufferTemp.UnitTextId = "";
            this.dtgLblBufferTemp.UseSystemPasswordChar = false;
            this.dtgLblBufferTemp.VisibleLabel = true;
            this.dtgLblBufferTemp.VisibleUnit = true;
            this.dtgLblBufferTemp.WidthLabel = 200;
            this.dtgLblBufferTemp.WidthUnit = 30;
            this.dtgLblBufferTemp.WordWrap = true;
            // 
            // dtgLblPrimaryValue
            // 
            this.dtgLblPrimaryValue.AcceptsReturn = false;
            this.dtgLblPrimaryValue.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimaryValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryValue.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimaryValue.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimaryValue.AutoSize = true;
            this.dtgLblPrimaryValue.BackColorControl = SystemColors.Window;
            this.dtgLblPrimaryValue.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimaryValue.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.CaptionUnit = "";
            this.dtgLblPrimaryValue.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimaryValue.CycleTimeText = 0;
            this.dtgLblPrimaryValue.CycleTimeUnit = 0;
            this.dtgLblPrimaryValue.HideSelection = true;
            this.dtgLblPrimaryValue.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.LeftLabel = 0;
            this.dtgLblPrimaryValue.LeftText = 230;
            this.dtgLblPrimaryValue.LeftUnit = 311;
            this.dtgLblPrimaryValue.Lines = new string[0];
            this.dtgLblPrimaryValue.Location = new Point(8, 45);
            this.dtgLblPrimaryValue.MaxLength = 32767;
            this.dtgLblPrimaryValue.MaxLimt = "";
            this.dtgLblPrimaryValue.MinLimt = "";
            this.dtgLblPrimaryValue.Multiline = false;
            this.dtgLblPrimaryValue.Name = "dtgLblPrimaryValue";
            this.dtgLblPrimaryValue.ObjectNameDispVal = "";
            this.dtgLblPrimaryValue.ObjectNameText = "primaryValue";
            this.dtgLblPrimaryValue.ObjectNameUnit = "primaryValueUnit";
            this.dtgLblPrimaryValue.PasswordChar = '\0';
            this.dtgLblPrimaryValue.ReadOnly = false;
            this.dtgLblPrimaryValue.RegisterStatusText = false;
            this.dtgLblPrimaryValue.RegisterStatusUnit = false;
            this.dtgLblPrimaryValue.ScrollBars = ScrollBars.None;
            this.dtgLblPrimaryValue.SetIcon = ParameterIcon.ReadOnly;
            this.dtgLblPrimaryValue.SetPrecision = 2;
            this.dtgLblPrimaryValue.ShowIcon = true;
            this.dtgLblPrimaryValue.Size = new Size(342, 20);
            this.dtgLblPrimaryValue.SuppressResize = true;
            this.dtgLblPrimaryValue.TabIndex = 0;
            this.dtgLblPrimaryValue.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimaryValue.TextWidth = 75;
            this.dtgLblPrimaryValue.ToolTipIcon = null;
            this.dtgLblPrimaryValue.ToolTipText = "";
            this.dtgLblPrimaryValue.UnitTextId = "";
            this.dtgLblPrimaryValue.UseSystemPasswordChar = false;
            this.dtgLblPrimaryValue.VisibleLabel = true;
            this.dtgLblPrimaryValue.VisibleUnit = true;
            this.dtgLblPrimaryValue.WidthLabel = 200;
            this.dtgLblPrimaryValue.WidthUnit = 30;
            this.dtgLblPrimaryValue.WordWrap = true;
            // 
            // AutoBuffCalSeq3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq3";
            this.Size = new Size(405, 236);
            this.Load += new EventHandler(this.AutoBuffCal_Seq3_Load);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
