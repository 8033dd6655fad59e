/*
 * Hosts two start buttons for manual primary value calibration and decides which calibration
 * screen the host should open. The host must set SetAlwaysView, then call SetAppletItemManagRef,
 * which creates the item and sequence managers and registers internal items, before ApplyResources
 * or any button click, since those use DTGItems and sequenceManager. A click marks calibration as
 * in progress and forces a one-shot ReadCalModeStatus sequence. Its state handler waits for
 * READ_ACTIVE followed by IDLE, then runs the one-point or two-point method chosen by
 * bOnePtManCal. That method checks write protection, reads calibrationStatus and raises OnShowGUI
 * with the name of the sequence to show.
 */
#region

#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

#region


#endregion

#endregion

#pragma warning disable 169

namespace QUAVARO
{
    /// <summary>
    /// The host drives the view through IView. NotifyChanged passes item updates on to the matching
    /// registered sequence, and Show and Hide do nothing.
    /// </summary>
    public sealed class StartPrimValCal : UserControl, IView
    {
        #region

        #region Declarations

        /// <summary>
        /// Used as the source tag in every log entry and critical error dialog raised by this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - StartPVCal";

        /// <summary>
        /// This event is raised to start any of the additional sequences.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Supplies the country code, resource strings, frame culture and culture change event. It
        /// is null until SetAlwaysView is assigned.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Replaced on every button click. The state handler works on this field rather than on the
        /// event sender.
        /// </summary>
        private DTGSequence seqReadCalMdStatus;
        /// <summary>
        /// Created in SetAppletItemManagRef and null before then. Destroy disposes it.
        /// </summary>
        private DTGSVItems objDtgItems;
        private CultureInfo objCurrentCulture;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Set by the button that was clicked and read when the status read reaches IDLE: true
        /// gives one-point, false gives two-point.
        /// </summary>
        private bool bOnePtManCal;
        /// <summary>
        /// Culture used to parse the connect and calibration status values. It is replaced whenever
        /// the frame culture changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// True only between a READ_ACTIVE and the next IDLE of the status read.
        /// </summary>
        private bool bReadActive;

        private IContainer components;
        private Button btnStartCal1;
        private GroupBox grpPrimValCal;
        private DTGLabel dtgLblOnePtManCal;
        private DTGLabel dtgLblTwoPtManCal;
        private Button btnStartCal2;
        #endregion

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// This is the constructor.
        /// </summary>
        public StartPrimValCal()
        {
            InitializeComponent();
        }

        #endregion

        #region

        /// <summary>
        /// Returns null until SetAppletItemManagRef has run.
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
        /// Returns Ok even when the items were never created. The child controls are released
        /// separately by Dispose.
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

        /// <summary>
        /// This event/method will get invoked, whenever there is change in dtgitems.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A NullReferenceException is reported as a critical error and returns Failure. Any
            // other exception is swallowed and returns Ok.
            try
            {
                // Add values to the control only if the event is for a real value, not a shadow value.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Ok;
                }
                if (objDtgItems == null) // the SV-data did't created properly,
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failure;
                }

                // Updates for handles this view never registered are ignored and return Ok.
                DTGSVItem tempObj = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (tempObj == null)
                {
                    return ViewResult.Ok;
                }
                // The value is read before the switch so it can be passed to the sequence
                // unchanged.
                object obj = objDtgItems.GetItemCurrentValue(tempObj);

                switch (tempObj.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState eConnect = 0;
                        eConnect =
                            (ConnectState)
                            Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                                objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        // Only Process items are routed, and the item name doubles as the sequence
                        // identifier. For example, a Process item named X is delivered to a
                        // registered sequence with identifier X, and it is dropped when no such
                        // sequence exists.
                        DTGSVItemType svdType = tempObj.ItemType;
                        if (svdType == DTGSVItemType.Process)
                        {
                            DTGSequence seq = sequenceManager.GetSequenceByIdentifier(tempObj.ItemName);
                            if (seq != null)
                            {
                                seq.RaiseEvent(tempObj.ItemName, obj, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException nullRefException)
            {
                // objDlg may still be null when SetAppletItemManagRef failed before assigning it,
                // so it is fetched here before use.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical,
                    nullRefException.Message + nullRefException.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception)
            {
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Creates the item and sequence managers and registers the items used by this view.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only the two communication items affect the result. The other four registrations are
            // logged on failure but still return Ok.
            bool bSuccess;

            MethodInvoker mi = null;

            try
            {
                // A null objAlwaysView throws here. The catch below shows the error and returns
                // Failure, with objDlg fetched there because it has not been assigned yet.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                //Create DTGSVItems object
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Bound to the same item collection, so sequences registered later on button
                // clicks use these items.
                sequenceManager = new DTGSequenceManager(objDtgItems);
                bSuccess = true;
                objDlg = Dlg.GetInstance;

                //Register SVD_HANDLE_COMMUNICATION
                if (DTGItems.Register(DataTypeId.EnumBit, "&&private&&Connect", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }
                //Register SVD_COMMUNICATION_ACTIVE
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }

                if (DTGItems.Register(DataTypeId.EnumBit, "&&private&&UserLevel", false, DTGSVItemType.Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (DTGItems.Register(DataTypeId.EnumBit, "calibrationStatus", false, DTGSVItemType.Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");

                if (DTGItems.Register(DataTypeId.Boolean, "dummy_CalInProgress", false, DTGSVItemType.Internal) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");

                // The subscription is marshalled to the UI thread with BeginInvoke. It may
                // therefore complete after this method returns. Each call adds one more
                // subscription.
                if (InvokeRequired)
                {
                    mi = new MethodInvoker(
                        () =>
                        {
                            RegisterEvent();
                        });

                    BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }
                // Any other exception type propagates to the caller.
                if (!bSuccess)
                    return ViewResult.Failure;
                return ViewResult.Ok;
            }
            catch (NullReferenceException nullRefExpection)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical,
                    nullRefExpection.Message + nullRefExpection.StackTrace);
                return ViewResult.Failure;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Updates the culture used for number formatting.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only objCurrentCultureInfo is replaced. It is the culture used later when parsing
            // status values.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// All five controls are switched together, so no single start button can be enabled alone.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblOnePtManCal.Enabled = bVal;
            dtgLblTwoPtManCal.Enabled = bVal;
            btnStartCal1.Enabled = bVal;
            btnStartCal2.Enabled = bVal;
            grpPrimValCal.Enabled = bVal;
        }
        #endregion
        #region Resource
        /// <summary>
        /// The parameter hides the field, so the reference passed in is used. The Text properties
        /// hold the resource keys set in InitializeComponent and are replaced with loaded strings.
        /// Clearing dummy_CalInProgress requires DTGItems to exist.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                DTGItems.PutItemValue("dummy_CalInProgress", false);
                dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(dtgLblOnePtManCal.Text);
                dtgLblTwoPtManCal.Text = objAlwaysView.LoadResString(dtgLblTwoPtManCal.Text);
                btnStartCal1.Text = objAlwaysView.LoadResString(btnStartCal1.Text);
                btnStartCal2.Text = objAlwaysView.LoadResString(btnStartCal2.Text);
                grpPrimValCal.Text = objAlwaysView.LoadResString(grpPrimValCal.Text);
                Visible = true;
            }
        }
        #endregion

        #region Start Calibration 
        /// <summary>
        /// Starts One point cal GUI
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Each click registers a new ReadCalModeStatus sequence and attaches the handler to
            // it. When Force fails, the failure is only logged and the in-progress flag stays
            // true.
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            bOnePtManCal = true;
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus",(short)DTGSequenceCycleTime.NoCycle);
            seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        } 

        /// <summary>
        /// Handles state changes of the one-shot status read started by either button. The status
        /// is only used on the first IDLE that follows READ_ACTIVE, so a stray IDLE without
        /// a prior READ_ACTIVE does nothing.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Runs for the sequence started by either button. The one-point or two-point choice
            // was made before the sequence started.
            MethodInvoker mi = null;
            MethodInvoker mi2 = null;
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        bReadActive = true;
                        break;
                    case Sequence.IDLE:
                        // bReadActive guards against acting twice: it is cleared before the
                        // sequence is unregistered, so a repeated IDLE for the same run
                        // falls through without starting a second calibration.
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqReadCalMdStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);
                            // bOnePtManCal is reset after use, so any later status read defaults
                            // to the two-point branch unless button1 sets it again.
                            if (bOnePtManCal)
                            {
                                bOnePtManCal = false;
                                // The calibration methods show dialogs and raise OnShowGUI, so
                                // they are posted to the UI thread when this event arrives on
                                // another thread.
                                if (InvokeRequired)
                                {
                                    mi = new MethodInvoker(
                                        () =>
                                        {
                                            PerformOnePointPVCalOP();
                                        });

                                    BeginInvoke(mi);
                                }
                                else
                                {
                                    PerformOnePointPVCalOP();
                                }
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    mi2 = new MethodInvoker(
                                        () =>
                                        {
                                            PerformTwoPointPVCalOP();
                                        });

                                    BeginInvoke(mi2);
                                }
                                else
                                {
                                    PerformTwoPointPVCalOP();
                                }
                            }
                        }
                        break;
                }
                // Every state other than IDLE asks the sequence to terminate. READ_ACTIVE is
                // included, so the read runs once and then ends, and the IDLE branch above
                // then picks the calibration path.
                if ((e.SeqState != Sequence.IDLE) && (seqReadCalMdStatus != null))
                {
                    seqReadCalMdStatus.DOAction(Sequence.Terminate);
                }
            }
            catch (Exception)
            {
                // The terminate request is repeated here, so an exception inside the switch still
                // asks a non-idle sequence to end.
                if ((e.SeqState != Sequence.IDLE) && (seqReadCalMdStatus != null))
                {
                    seqReadCalMdStatus.DOAction(Sequence.Terminate);
                }
            }
        }

        /// <summary>
        /// Returns true when the software or hardware write protection is on.
        /// </summary>
        internal bool GetLockState()
        {
            // Locked when either flag reads as 1. For example, sw 0 and hw 1 gives true. Both are
            // parsed with Convert.ToInt32 and the frame culture, then compared as doubles.
            bool blnLock = false;
            double swWriteProt = 0.0;
            double hwWriteProt = 0.0;

            //Get the Hw and Sw write protection values.
            hwWriteProt = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.EnumBit, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            swWriteProt = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.EnumBit, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            //Check if it is locked
            if (1.0 == swWriteProt || 1.0 == hwWriteProt)
            {
                blnLock = true;
            }
            return blnLock;
        }
        /// <summary>
        /// This method will be used to retrieve the value for the requested item.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returned unchanged when the name is empty or the items have not been created.
            object vRetVal = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objDtgItems != null)
                {
                    // The item is registered only when it is absent, yet it is unregistered after
                    // every read. An item registered elsewhere beforehand is removed too.
                    if (objDtgItems.GetItemByName(objectName) == null)
                    {
                        objDtgItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Internal);
                    }
                    vRetVal = objDtgItems.GetItemCurrentValue(objectName);
                    objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException nullRef)
            {
                // Only null references are caught. Other exceptions from the item calls reach
                // GetLockState.
                DebugTrace.LogError("Parameterize - General", nullRef.Message);
            }
            return vRetVal;

        }

        /// <summary>
        /// To display message box for calibration
        /// </summary>
        private void DisplayMessagenAbort()
        {
            // The text comes from a resource key, and the box offers only an OK button.
            string msg= objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            objDlg.DTGMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO DTM APA592PH HART", "", 0);
        }

        private void PerformOnePointPVCalOP()
        {
            bool blnLockState;
            uint calStatus;
            // A locked device shows the message and returns before calibrationStatus is read, so
            // OnShowGUI is not raised.
            blnLockState = GetLockState();
            if (blnLockState)
            {
                DisplayMessagenAbort();
                return;
            }
            // Parsed with objCurrentCultureInfo into a UInt16, so a value outside 0 to 65535
            // throws OverflowException here.
            calStatus = (uint)Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);

            // Statuses 0, 7, 8 and 11 select OnePtCalSeq2. Every other status, for example 3,
            // selects OnePtCalSeq1.
            switch (calStatus)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    // Nothing is shown when the host has not subscribed.
                    if (OnShowGUI != null)
                    {
                        // The event is raised on the UI thread, either directly or through
                        // BeginInvoke.
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(
                                () =>
                                {
                                    OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                                });

                            BeginInvoke(mi);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                        }
                    }
                    break;
                default:
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            MethodInvoker mi2 = new MethodInvoker(
                                () =>
                                {
                                    OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                                });

                            BeginInvoke(mi2);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors the one-point method with the same lock check and status parse. Statuses 0, 7, 8
        /// and 11 select TwoPtManualCal_HAC, and all others select TwoPtManualCal_NoSecSeq.
        /// </summary>
        private void PerformTwoPointPVCalOP()
        {
            bool blnLockState;
            uint calStatus;
            blnLockState = GetLockState();
            if (blnLockState)
            {
                DisplayMessagenAbort();
                return;
            }
            calStatus = (uint)Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);

            switch (calStatus)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            MethodInvoker mi = new MethodInvoker(
                            () =>
                            {
                                OnShowGUI(this, new CalEventArgs("TwoPtManualCal_HAC", false));
                            });

                            BeginInvoke(mi);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("TwoPtManualCal_HAC", false));
                        }
                    }
                    break;
                default:
                    if (OnShowGUI != null)
                    {
                        if (InvokeRequired)
                        {
                            MethodInvoker mi2 = new MethodInvoker(
                            () =>
                            {
                                OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                            });

                            BeginInvoke(mi2);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Starts Two point cal GUI
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Same sequence start as button1_Click, except that bOnePtManCal is cleared so the
            // IDLE branch chooses the two-point path.
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            bOnePtManCal = false;
            seqReadCalMdStatus =
                sequenceManager.RegisterSequence("ReadCalModeStatus",(short)DTGSequenceCycleTime.NoCycle);
            seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        } 
        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The item collection is released by
            // Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Control texts are set to resource keys that ApplyResources later replaces. btnStartCal1
        /// is wired to button1_Click and btnStartCal2 to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            btnStartCal1 = new System.Windows.Forms.Button();
            grpPrimValCal = new System.Windows.Forms.GroupBox();
            dtgLblTwoPtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            btnStartCal2 = new System.Windows.Forms.Button();
            dtgLblOnePtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            grpPrimValCal.SuspendLayout();
            SuspendLayout();
            // 
            // btnStartCal1
            // 
            btnStartCal1.Location = new System.Drawing.Point(154, 17);
            btnStartCal1.Name = "btnStartCal1";
            btnStartCal1.Size = new System.Drawing.Size(75, 23);
            btnStartCal1.TabIndex = 0;
            btnStartCal1.Text = "DTM_START";
            btnStartCal1.UseVisualStyleBackColor = true;
            btnStartCal1.Click += new System.EventHandler(button1_Click);
            // 
            // grpPrimValCal
            // 
            grpPrimValCal.Controls.Add(dtgLblTwoPtManCal);
            grpPrimValCal.Controls.Add(btnStartCal2);
            grpPrimValCal.Controls.Add(dtgLblOnePtManCal);
            grpPrimValCal.Controls.Add(btnStartCal1);
            grpPrimValCal.Location = new System.Drawing.Point(17, 12);
            grpPrimValCal.Margin = new System.Windows.Forms.Padding(0);
            grpPrimValCal.Name = "grpPrimValCal";
            grpPrimValCal.Size = new System.Drawing.Size(533, 88);
            grpPrimValCal.TabIndex = 49;
            grpPrimValCal.TabStop = false;
            grpPrimValCal.Text = "DTM_PERFORM_MANUAL_CAL";
            // 
            // dtgLblTwoPtManCal
            // 
            dtgLblTwoPtManCal.AllowDrop = true;
            dtgLblTwoPtManCal.Caption = "DTM_START_TWOPT_CAL";
            dtgLblTwoPtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            dtgLblTwoPtManCal.Location = new System.Drawing.Point(5, 56);
            dtgLblTwoPtManCal.Name = "dtgLblTwoPtManCal";
            dtgLblTwoPtManCal.ObjectNameLabel = "";
            dtgLblTwoPtManCal.SetPrecision = 2;
            dtgLblTwoPtManCal.Size = new System.Drawing.Size(144, 19);
            dtgLblTwoPtManCal.TabIndex = 56;
            dtgLblTwoPtManCal.Text = "DTM_START_TWOPT_CAL";
            dtgLblTwoPtManCal.ToolTipTextID = "";
            // 
            // btnStartCal2
            // 
            btnStartCal2.Location = new System.Drawing.Point(155, 52);
            btnStartCal2.Name = "btnStartCal2";
            btnStartCal2.Size = new System.Drawing.Size(75, 23);
            btnStartCal2.TabIndex = 1;
            btnStartCal2.Text = "DTM_START";
            btnStartCal2.UseVisualStyleBackColor = true;
            btnStartCal2.Click += new System.EventHandler(button2_Click);
            // 
            // dtgLblOnePtManCal
            // 
            dtgLblOnePtManCal.AllowDrop = true;
            dtgLblOnePtManCal.Caption = "DTM_START_ONEPT_CAL";
            dtgLblOnePtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            dtgLblOnePtManCal.Location = new System.Drawing.Point(5, 22);
            dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            dtgLblOnePtManCal.ObjectNameLabel = "";
            dtgLblOnePtManCal.SetPrecision = 2;
            dtgLblOnePtManCal.Size = new System.Drawing.Size(143, 19);
            dtgLblOnePtManCal.TabIndex = 56;
            dtgLblOnePtManCal.Text = "DTM_START_ONEPT_CAL";
            dtgLblOnePtManCal.ToolTipTextID = "";
            // 
            // StartPrimValCal
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            Controls.Add(grpPrimValCal);
            Name = "StartPrimValCal";
            Size = new System.Drawing.Size(579, 109);
            grpPrimValCal.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
