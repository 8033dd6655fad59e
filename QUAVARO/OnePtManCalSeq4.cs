/*
 * A WinForms user control that shows the result of a one-point manual calibration: a message, two
 * value fields bound to the device items "pvSlope" and "pvOffset", and an OK button. The host must
 * call SetAppletItemManagRef first, because it creates the item collection and the sequence
 * manager and stores the applet item manager. ApplyResources then reads all of these, and without
 * them it throws a NullReferenceException. ApplyResources registers the fields, zeroes
 * calibrationMode and calibrationStatus, and starts the "WriteCalModeStatus" sequence.
 * NotifyChanged passes item changes to the sequence with the same name, and the two state handlers
 * drive each sequence until IDLE. The OK button unregisters the fields and raises OnShowGUI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Reflection;


namespace QUAVARO
{
    public sealed class OnePtManCalSeq4 : UserControl, IView
    {
        #region Global Variables & Constants

        /// <summary>
        /// Used only as CycleTimeText for both value fields in ApplyResources.
        /// </summary>
        private const short DONTUPDATE = 3;

        /// <summary>
        /// Used only as CycleTimeUnit for both value fields in ApplyResources.
        /// </summary>
        private const short NOUPDATE = 0;

        /// <summary>
        /// Passed as the source name to every log entry and error dialog in this class.
        /// </summary>
        private string strComponentName = "Calibration - one point seq 4";

#pragma warning disable 0067
        /// <summary>
        /// Raised only by the OK button handler, always with "DTM_PV_MANUAL_CAL" and false.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
#pragma warning restore 0067

        /// <summary>
        /// Must be set through SetAlwaysView before SetAppletItemManagRef runs. While it is null,
        /// that method throws inside its try block, reports the error and returns Ok.
        /// </summary>
        private IAlwaysView objAlwaysView;

        private IDlg objDlg;

        /// <summary>
        /// Set only by UploadFromDevice. The read state handler checks it for null before calling
        /// DOAction.
        /// </summary>
        DTGSequence seqCurrSequence = null;

        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. While it is null, NotifyChanged logs an
        /// error and returns Ok, and Destroy skips disposal.
        /// </summary>
        DTGSVItems objDtgItems = null;

        private CultureInfo objCurrentCulture;

        /// <summary>
        /// Built on objDtgItems, so every registered sequence works through the same item
        /// collection. It is also used to find the sequence that matches an item name in
        /// NotifyChanged.
        /// </summary>
        DTGSequenceManager sequenceManager = null;

        private CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// Holds whichever value field is being registered or unregistered, and is reassigned
        /// before each call. Between calls it refers only to the field handled last.
        /// </summary>
        IRegUnregister objRegUnReg;

        /// <summary>
        /// Stored by SetAppletItemManagRef and passed to each value field's Register call in
        /// ApplyResources.
        /// </summary>
        IAppletItemManager objAppManager;

        internal IResource objParentResource;
        /// <summary>
        /// Overwritten each time ExecuteWriteCalModeStatus registers a sequence. Its state handler
        /// always acts on the sequence assigned most recently.
        /// </summary>
        DTGSequence seqCurrWriteCalModeStatus = null;

        /// <summary>
        /// True between the read sequence's READ_ACTIVE state and the IDLE that follows it.
        /// </summary>
        private bool bReadActive = false;

        /// <summary>
        /// True between the write sequence's WRITE_ACTIVE state and the IDLE that follows it.
        /// </summary>
        private bool bCurrWriteCalStateActive = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Label lblCalSuccessMsg;
        private System.Windows.Forms.Button btnOk;
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;
        #endregion

        #region Constructors
        /// <summary>
        /// Only the designer controls are built here. Items and sequences do not exist until
        /// SetAppletItemManagRef runs.
        /// </summary>
        public OnePtManCalSeq4()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Returns null until SetAppletItemManagRef has run.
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

        #endregion

        #region IView Implementation
        /// <summary>
        /// Returns Success in every case, including when there was nothing to dispose. The sequence
        /// manager and any registered sequences are not touched here.
        /// </summary>
        public ViewResult Destroy()
        {
            // Only the item collection is disposed here. The labels are unregistered in the OK
            // click handler, not in this method.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }

            return ViewResult.Success;
        }

        /// <summary>
        /// Changes nothing and always reports Success.
        /// </summary>
        public ViewResult Hide()
        {             
            return ViewResult.Success;
        }

        /// <summary>
        /// Returns Success for handled or ignored items and Ok while no item collection exists.
        /// Error is returned only for a NullReferenceException. Any other exception is logged and
        /// then falls through to Success, so the caller cannot tell it apart from normal handling.
        /// </summary>
        ViewResult IView.NotifyChanged(
                    int lAppletItemHandle,
                    bool bShadowValue,	// True if the value delivered is the shadow value
                    int lStateInfo,		// One of the enumerators DTGSVITEM_STATE_...
                    int lUserlong)		// Handle of the applet item, if an applet registers as an observer to any items
        {
            try
            {
                // Registration-change notifications carry no value to route, so they are
                // acknowledged at once. This also keeps them from reaching the lookups below
                // before any items exist.
                if ((lStateInfo & (int)(DTGSVItemState.RegistrationChanged)) != 0)
                {
                    return ViewResult.Success;
                }

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Ok;
                }
                else
                {
                    DTGSVItem objSVItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                    if (objSVItem == null)
                    {
                        return ViewResult.Success;
                    }
                    // The value is read once here, but only the default branch uses it. The
                    // PrivateConnect branch reads its value again by name.
                    Object oValue = objDtgItems.GetItemCurrentValue(objSVItem);

                    switch (objSVItem.ItemName)
                    {
                        case DTGSVItemNames.PrivateConnect:
                            {
                                // If the value cannot be converted to a short, Convert throws. The
                                // general catch below logs that and Success is returned.
                                ConnectState State = new ConnectState();
                                // The connect state is converted using the current culture's
                                // number format. The result is only kept in a local variable.
                                State = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue(DTGSVItemNames.PrivateConnect), objCurrentCultureInfo.NumberFormat);
                            }
                            break;
                        default:
                            {
                                // Only non-custom items are forwarded. They go to the sequence
                                // whose identifier equals the item name. If no such sequence is
                                // registered, the notification is dropped.
                                if (objSVItem.ItemType != DTGSVItemType.Custom)
                                {
                                    // Example: a non-custom item named "X" is forwarded only if a
                                    // sequence was registered with the identifier "X". Otherwise
                                    // the change is dropped without a log entry.
                                    DTGSequence objSequenceItem = sequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                                    if (objSequenceItem != null)
                                    {
                                        objSequenceItem.RaiseEvent(objSVItem.ItemName, oValue, lStateInfo, bShadowValue);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (NullReferenceException objNullExp)
            {
                // The dialog instance is fetched lazily here, because this handler can run before
                // SetAppletItemManagRef has assigned objDlg.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, objNullExp.Message + objNullExp.StackTrace);
                
                return ViewResult.Error;
            }
            catch (System.Exception ex)
            {
                //On case of an exception,display the exception message to the diagnostic 
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Returns Success when Connect and CommunicationActive both register. It returns Ok when
        /// either one fails or when a NullReferenceException is caught. Other exception types are
        /// not caught and reach the caller.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both culture fields are built from the same country code at this point. Only
                // objCurrentCultureInfo is refreshed later, when the culture changes.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                // The collection is bound to lViewHandle. The sequence manager created next is
                // built on it, so it must be created first.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);

                bool bSuccess = true;

                // Assigned here so that later error reports reuse it. The catch blocks fetch it
                // themselves if this line was never reached.
                objDlg = Dlg.GetInstance;

                objAppManager = clsAppletItemManager;

                // Failure to register Connect or CommunicationActive clears bSuccess, so the
                // method returns Ok instead of Success. Failures for UserLevel and FDT Locked are
                // only logged and do not change the result.
                if (DTGItems.Register(DTGDataTypeIDs.co_dataID_Objekt, "&&private&&Connect", false, DTGSVItemType.LifeOnlyofApplet) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }

                if (DTGItems.Register(DTGDataTypeIDs.co_dataID_C08_Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.LifeOnlyofApplet) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }

                if (DTGItems.Register(DTGDataTypeIDs.co_dataID_Objekt, "&&private&&UserLevel", false, DTGSVItemType.LifeOnlyofApplet) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }                
                


                if (DTGItems.Register(DTGDataTypeIDs.co_dataID_C08_Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.LifeOnlyofApplet) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                // The handler is attached on the UI thread. When called from another thread, it is
                // attached later through BeginInvoke, not immediately.
                if (InvokeRequired)
                {
                    MethodInvoker mi = () => { RegisterEvent(); };

                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                if (bSuccess)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Ok;
                }
            }
            catch (NullReferenceException objNullExp)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, objNullExp.Message + objNullExp.StackTrace);
                
                return ViewResult.Ok;
            }
        }
        /// <summary>
        /// Called only from SetAppletItemManagRef, either directly or through BeginInvoke. Each
        /// call adds one more subscription.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// The new culture affects only the connect-state conversion in NotifyChanged.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only objCurrentCultureInfo follows culture changes. objCurrentCulture keeps the
            // culture it was first created with.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// set Parent reference for all controls contained in this applet
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }   
        /// <summary>
        /// The state handler is attached before Force is called, so a state change raised during
        /// Force still reaches it.
        /// </summary>
        private void UploadFromDevice()
        {
            // The read sequence is registered with the fixed identifier "ReadTempSequence". Its
            // state handler unregisters that identifier again.
            seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence", 0);
            seqCurrSequence.SequenceStateChanged+=new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            if (seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
            }
        }
        
        /// <summary>
        /// Trace: READ_ACTIVE sets the flag and calls DOAction. The next IDLE clears the flag,
        /// calls Adjust and unregisters the sequence, without calling DOAction. An IDLE that
        /// arrives before READ_ACTIVE does nothing.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                
                switch (e.SeqState)
                {
                    case global::DRAVEVIO.DTM500.Library.Sequence.IDLE:
                        {
                            // bReadActive is set only by the READ_ACTIVE state, so only the IDLE
                            // that ends the read calls Adjust and unregisters this read sequence.
                            if (bReadActive == true)
                            {
                                bReadActive = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        }
                        break;
                    case global::DRAVEVIO.DTM500.Library.Sequence.READ_ACTIVE:
                        {
                            bReadActive = true;
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
                //Mandatory Statement.
                if ((e.SeqState != global::DRAVEVIO.DTM500.Library.Sequence.IDLE) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Action);
                }
                
            }
            catch (System.Exception)
            {
                //Mandatory Statement.
                if ((e.SeqState != global::DRAVEVIO.DTM500.Library.Sequence.IDLE) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Action);
                }
            }
        }

        public ViewResult Show()
        {
            return ViewResult.Success;
        }
        #endregion

        /// <summary>
        /// The parameter hides the objAlwaysView field, so resource strings come from the argument
        /// passed in, not from the instance set through SetAlwaysView.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {

            // When objAlwaysView is null, nothing happens here. The captions keep their resource
            // ids, the labels are never registered, and the write sequence never starts.
            if (objAlwaysView != null)
            {
                // Each caption still holds its designer resource id, which is used as the lookup
                // key. The loaded text then replaces that id.
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);

                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                // Each label is configured before Register is called on it: object names, units
                // and cycle times. Register must come last so that it sees these settings.
                objRegUnReg = dtgLblTxtPrimValSlp;
                // The object names and units set here match the designer values. The cycle times
                // below are the settings that actually change.
                dtgLblTxtPrimValSlp.ObjectNameText = "pvSlope";
                dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
                // The value text uses cycle time DONTUPDATE (3), while the unit uses NOUPDATE (0).
                // The designer default for both labels is -1; these calls replace it.
                dtgLblTxtPrimValSlp.CycleTimeText = DONTUPDATE;
                dtgLblTxtPrimValSlp.CycleTimeUnit = NOUPDATE;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblTxtPrimValOffSet;
                dtgLblTxtPrimValOffSet.ObjectNameText = "pvOffset";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
                dtgLblTxtPrimValOffSet.CycleTimeText = DONTUPDATE;
                dtgLblTxtPrimValOffSet.CycleTimeUnit = NOUPDATE;
                objRegUnReg.Register(objAppManager, objParentResource);

                // The return values are not checked. Both items exist here only so that the zeros
                // below can be written to them.
                DTGItems.Register(DTGDataTypeIDs.co_dataID_Objekt, "calibrationMode", false, DTGSVItemType.LifeOnlyofApplet);
                DTGItems.Register(DTGDataTypeIDs.co_dataID_Objekt, "calibrationStatus", false, DTGSVItemType.LifeOnlyofApplet);

                // Both items are set to 0 and then unregistered straight away. The values must be
                // written before UnRegister, because once an item is unregistered it can no longer
                // be looked up by name.
                DTGItems.PutItemValue("calibrationMode", 0);
                DTGItems.PutItemValue("calibrationStatus", 0);
                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
                DTGItems.UnRegister(DTGItems.GetItemByName("calibrationMode"));

                if (InvokeRequired)
                {
                    MethodInvoker mi = () =>
                    {
                        ExecuteWriteCalModeStatus("WriteCalModeStatus");
                    };

                    this.BeginInvoke(mi);
                }

                else
                {
                    // On the UI thread the write sequence starts at once. From any other thread it
                    // is marshalled with BeginInvoke, so it starts only after this call returns.
                    ExecuteWriteCalModeStatus("WriteCalModeStatus");
                }
            }

        }

        /// <summary>
        /// Returns SequenceNotExecuted for a null or empty name, without registering anything, and
        /// also when registration fails. Otherwise it returns the result of Force. ApplyResources
        /// ignores this result.
        /// </summary>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            GeneralCodes bRetval = GeneralCodes.SequenceNotExecuted;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                
                seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
                
                // If the sequence cannot be registered, SequenceNotExecuted is returned. In that
                // case no handler is attached and nothing is logged.
                if (seqCurrWriteCalModeStatus == null)
                {
                    return bRetval;
                }
                seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
                
                // Force returns the sequence's start result to the caller. Anything other than OK
                // is logged with the sequence identifier.
                bRetval = seqCurrWriteCalModeStatus.Force();

                if (bRetval != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }

            return bRetval;
        }


        /// <summary>
        /// Trace: WRITE_ACTIVE sets the flag and calls DOAction. The next IDLE clears the flag and
        /// unregisters the sequence, without calling DOAction. An IDLE that arrives before
        /// WRITE_ACTIVE leaves the sequence registered.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {

                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WRITE_ACTIVE:
                        {
                            bCurrWriteCalStateActive = true;
                        }
                        break;
                    case global::DRAVEVIO.DTM500.Library.Sequence.IDLE:
                        {
                            // The sequence is unregistered only if WRITE_ACTIVE was seen first. The flag
                            // is cleared before unregistering, so a second IDLE does not unregister
                            // twice.
                            if (bCurrWriteCalStateActive == true)
                            {
                                bCurrWriteCalStateActive = false;
                                sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                            }
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
                //Mandatory Statement.
                if ((e.SeqState != global::DRAVEVIO.DTM500.Library.Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(DRAVEVIO.DTM500.Library.Sequence.Action);
                }

            }
            catch (System.Exception)
            {
                //Mandatory Statement.
                if ((e.SeqState != global::DRAVEVIO.DTM500.Library.Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(DRAVEVIO.DTM500.Library.Sequence.Action);
                }
            }
        }

        /// <summary>
        /// Wired to btnOk.Click. The fields are unregistered in the reverse order of their
        /// registration in ApplyResources: offset first, then slope.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Both labels are unregistered before OnShowGUI is raised. This detaches them from
            // their items before the next view is shown.
            objRegUnReg = dtgLblTxtPrimValOffSet;
            objRegUnReg.UnRegister();

            objRegUnReg = dtgLblTxtPrimValSlp;
            objRegUnReg.UnRegister();

            // The event is raised only if it has subscribers. Off the UI thread it is raised
            // through BeginInvoke, so it fires after this handler has returned.
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker mi = () =>
                    {
                        // Both branches raise the event with the same arguments. Only the thread
                        // it runs on differs.
                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    };
                    BeginInvoke(mi);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        /// <summary>
        /// Wired to lblCalSuccessMsg.Click and does nothing.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to grpOnePtManualCal.Enter and does nothing.
        /// </summary>
        private void grpOnePtManualCal_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only the designer container is disposed here. The item collection is disposed by
        /// Destroy, not by this method.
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
        /// Layout: the group box at (17, 12), size 245×150, holds the message at y=26, the slope
        /// field at y=53, the offset field at y=81 and OK at (145, 115). In each 237-pixel-wide
        /// field the label starts at 0, the text at 130 and the unit at 196. The unit is 39 wide,
        /// so it ends at 235. The captions are resource ids that ApplyResources replaces, and the
        /// cycle time of -1 is replaced there too.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblCalSuccessMsg = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            this.dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(245, 150);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            this.grpOnePtManualCal.Enter += new System.EventHandler(this.grpOnePtManualCal_Enter);
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new System.Drawing.Point(29, 26);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new System.Drawing.Size(184, 24);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            this.lblCalSuccessMsg.Click += new System.EventHandler(this.label1_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(145, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.AcceptsReturn = false;
            this.dtgLblTxtPrimValOffSet.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValOffSet.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValOffSet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimValOffSet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimValOffSet.AutoSize = true;
            this.dtgLblTxtPrimValOffSet.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimValOffSet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.CaptionUnit = "mV";
            this.dtgLblTxtPrimValOffSet.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimValOffSet.CycleTimeText = -1;
            this.dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValOffSet.HideSelection = true;
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.LeftLabel = 0;
            this.dtgLblTxtPrimValOffSet.LeftText = 130;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 196;
            this.dtgLblTxtPrimValOffSet.Lines = new string[0];
            this.dtgLblTxtPrimValOffSet.Location = new System.Drawing.Point(6, 81);
            this.dtgLblTxtPrimValOffSet.MaxLength = 32767;
            this.dtgLblTxtPrimValOffSet.MaxLimt = "";
            this.dtgLblTxtPrimValOffSet.MinLimt = "";
            this.dtgLblTxtPrimValOffSet.Multiline = false;
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValOffSet.ObjectNameText = "pvOffset";
            this.dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
            this.dtgLblTxtPrimValOffSet.PasswordChar = '\0';
            this.dtgLblTxtPrimValOffSet.ReadOnly = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusText = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValOffSet.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimValOffSet.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.ShowIcon = false;
            this.dtgLblTxtPrimValOffSet.Size = new System.Drawing.Size(237, 20);
            this.dtgLblTxtPrimValOffSet.SuppressResize = true;
            this.dtgLblTxtPrimValOffSet.TabIndex = 0;
            this.dtgLblTxtPrimValOffSet.TabStop = false;
            this.dtgLblTxtPrimValOffSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 60;
            this.dtgLblTxtPrimValOffSet.ToolTipIcon = null;
            this.dtgLblTxtPrimValOffSet.ToolTipText = "";
            this.dtgLblTxtPrimValOffSet.UnitTextId = "";
            this.dtgLblTxtPrimValOffSet.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValOffSet.VisibleLabel = true;
            this.dtgLblTxtPrimValOffSet.VisibleUnit = true;
            this.dtgLblTxtPrimValOffSet.WidthLabel = 100;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 39;
            this.dtgLblTxtPrimValOffSet.WordWrap = true;
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.AcceptsReturn = false;
            this.dtgLblTxtPrimValSlp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValSlp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValSlp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimValSlp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimValSlp.AutoSize = true;
            this.dtgLblTxtPrimValSlp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimValSlp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.CaptionUnit = "%";
            this.dtgLblTxtPrimValSlp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimValSlp.CycleTimeText = -1;
            this.dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValSlp.HideSelection = true;
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.LeftLabel = 0;
            this.dtgLblTxtPrimValSlp.LeftText = 130;
            this.dtgLblTxtPrimValSlp.LeftUnit = 196;
            this.dtgLblTxtPrimValSlp.Lines = new string[0];
            this.dtgLblTxtPrimValSlp.Location = new System.Drawing.Point(6, 53);
            this.dtgLblTxtPrimValSlp.MaxLength = 32767;
            this.dtgLblTxtPrimValSlp.MaxLimt = "";
            this.dtgLblTxtPrimValSlp.MinLimt = "";
            this.dtgLblTxtPrimValSlp.Multiline = false;
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValSlp.ObjectNameText = "pvSlope";
            this.dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
            this.dtgLblTxtPrimValSlp.PasswordChar = '\0';
            this.dtgLblTxtPrimValSlp.ReadOnly = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusText = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValSlp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimValSlp.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.ShowIcon = false;
            this.dtgLblTxtPrimValSlp.Size = new System.Drawing.Size(237, 20);
            this.dtgLblTxtPrimValSlp.SuppressResize = true;
            this.dtgLblTxtPrimValSlp.TabIndex = 0;
            this.dtgLblTxtPrimValSlp.TabStop = false;
            this.dtgLblTxtPrimValSlp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 60;
            this.dtgLblTxtPrimValSlp.ToolTipIcon = null;
            this.dtgLblTxtPrimValSlp.ToolTipText = "";
            this.dtgLblTxtPrimValSlp.UnitTextId = "";
            this.dtgLblTxtPrimValSlp.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValSlp.VisibleLabel = true;
            this.dtgLblTxtPrimValSlp.VisibleUnit = true;
            this.dtgLblTxtPrimValSlp.WidthLabel = 100;
            this.dtgLblTxtPrimValSlp.WidthUnit = 39;
            this.dtgLblTxtPrimValSlp.WordWrap = true;
            // 
            // OnePtManCalSeq4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq4";
            this.Size = new System.Drawing.Size(276, 174);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
