/*
 * A WinForms control that shows the temperature slope and offset read back from the device after a
 * temperature calibration, plus an OK button that closes the view. The host must set SetAlwaysView
 * before calling SetAppletItemManagRef, because that method reads the country code from it and
 * subscribes to its culture changes. SetAppletItemManagRef builds the item dictionary and sequence
 * manager and registers the data items. ApplyResources then translates the texts and binds the two
 * display fields, using the item manager and the parent resource that SetParent provides.
 * NotifyChanged passes trigger items to the sequence that has the same identifier, and
 * seqCurrSequence_SequenceStateChanged steps that sequence on until it reaches IDLE.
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
    /// Shows the temperature slope and offset after a successful temperature calibration.
    /// </summary>
    public sealed class TempCalSeq3 : UserControl, IView
    {
        

        #region Private Variables
        /// <summary>
        /// Parameter to hold IAlways View of the Application Device Target Manager
        /// </summary>
        private IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Parameter to hold Message Dialog.
        /// </summary>
        private IDlg objDlg = null;

        /// <summary>
        /// Parameter to hold the Sequence.
        /// </summary>
        private DTGSequence seqCurrSequence = null;

        /// <summary>
        /// Parameter to hold the Application Items.
        /// </summary>
        private DTGSVItems objDtgItems = null;

        /// <summary>
        /// Parameter to hold the Application Current Culture Information.
        /// </summary>
        private CultureInfo objCurrentCulture = null;

        /// <summary>
        /// Parameter to hold the Sequence manager Object
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Parameter to hold the Application Current Culture Information.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo = null;

        /// <summary>
        /// Parameter to hold the Register UnRegister Object.
        /// </summary>
        private IRegUnregister objRegUnReg = null;

        /// <summary>
        /// Parameter to hold the Application Item Manager.
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Parameter to hold the Applet  Parent reference.
        /// </summary>
        internal IResource objParentResource = null;
        #endregion

        /// <summary>
        /// Set when the read sequence reports READ_ACTIVE and cleared by the IDLE that follows. It
        /// lets the state handler tell a completed read apart from the IDLE state the sequence is
        /// registered in.
        /// </summary>
        private bool bReadActive = false;

        #region Designer Variables
        private IContainer components = null;
        private GroupBox grpTemperatureCal;
        private Label label1;
        /// <summary>
        /// Bound in ApplyResources to the item tempOffset_value, with its unit taken from the item
        /// dispTemperatureUnit.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit1;
        /// <summary>
        /// Bound in ApplyResources to the item tempSlope, with the fixed unit "%".
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private Button btnOk;
        #endregion

        /// <summary>
        /// Parameter that holds the Component Name
        /// </summary>
        private String strComponentName = "Calibration - one point seq 4";

        /// <summary>
        /// Raised by the OK button with key "DTM_TEMP_CAL" and false. It is checked for null first,
        /// so the button works with no subscriber.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of TempCalSeq3 component.
        /// </summary>
        public TempCalSeq3()
        {
            // The designer sets resource keys, not display text, as captions; ApplyResources swaps
            // them for localized strings later.
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Disposes of UI Components being used.  
        /// </summary>
        public ViewResult Destroy()
        {
            // objDtgItems stays null until SetAppletItemManagRef runs, so calling Destroy earlier
            // disposes nothing and still returns Ok.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.Ok;
        }

        /// <summary>
        /// This method Hides the GUI of the applet device if made visible.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }


        /// <summary>
        /// Notify Change.
        /// </summary>
        /// <returns>returns 0 if sucess else returns non zero.</returns>
        /// <param name="lAppletItemHandle">Parameter to hold the Applet Item Handle.</param>
        /// <param name="bShadowValue">Parameter to hold the Shadow Place, whether or not to notification should be replied in shadow place.</param>
        /// <param name="lStateInfo">Parameter to hold the State Information</param>
        /// <param name="lUserlong">Parameter to hold the Long Integer Data</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification whose state has the dirty bit set is acknowledged and not
                // processed; the other bits in lStateInfo do not affect this test.
                if ((lStateInfo & (int)SVSStateMask.STATE_DIRTY) != 0)
                    return ViewResult.Ok;

                // This is reached when a notification arrives before SetAppletItemManagRef has
                // built the dictionary; it is logged and reported as Fail.
                if (objDtgItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }

                DTGSVItem objAppletItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                // A handle this view never registered is not treated as an error.
                if (objAppletItem == null)
                    return ViewResult.Ok;

                // The value is read once here and is only used further down, when a trigger is
                // forwarded to its sequence.
                object objValue = objDtgItems.GetItemCurrentValue(objAppletItem);


                switch (objAppletItem.ItemName)
                {
                    case "&&private&&Connect":
                        #region Connect Related Processing
                        ConnectState enumConnect = ConnectState.Disconnected;
                        // The number format comes from objCurrentCultureInfo, which
                        // SetAppletItemManagRef sets and the culture-change handler replaces.
                        // Neither listed state leads to any action, and other states match no
                        // case.
                        enumConnect = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        switch (enumConnect)
                        {
                            case ConnectState.Disconnecting:
                                break;

                            case ConnectState.Disconnected:
                                break;
                        }
                        break;
                    #endregion

                    default:
                        switch (objAppletItem.ItemType)
                        {
                            // A trigger's item name is used as a sequence identifier. For example,
                            // a trigger named "ReadTempSequence" would reach the sequence
                            // registered by UploadFromDevice, while a name with no registered
                            // sequence is ignored.
                            case DTGSVItemType.TRIGGER:
                                // This local variable hides the field of the same name, so the
                                // lookup below leaves the field unchanged.
                                DTGSequence seqCurrSequence;
                                seqCurrSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);

                                if (seqCurrSequence != null)
                                    seqCurrSequence.RaiseEvent(objAppletItem.ItemName, objValue,lStateInfo,bShadowValue);
                                break;
                        }
                        break;
                }

                return ViewResult.Ok;

            }
            catch (NullReferenceException ex)
            {
                // The dialog singleton is fetched here in case the exception happened before
                // SetAppletItemManagRef assigned it. The message shown includes the stack trace.
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);

                return ViewResult.Fail;
            }
            catch (Exception)
            {
                // Any other exception is swallowed, and the host still receives Ok.
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Sets the Applet item Manager Reference and Loads the View Target with the information.
        /// </summary>
        /// <returns>returns 0 if sucess else returns non zero.</returns>
        ///<param name = "lViewHandle" >Parameter to hold the View Handle.</param>
        ///<param name = "clsAppletItemManager" >Parameter to hold the Applet item Manager.</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must already be set through SetAlwaysView. If it is not, the
                // NullReferenceException is caught below and the call returns Fail.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The manager wraps the same dictionary, so sequences it registers work on the
                // items registered in this method.
                sequenceManager = new DTGSequenceManager(objDtgItems);
               
                bool bIsSuccess = true;
                objDlg = Dlg.GetInstance;
                // Kept for ApplyResources, which registers both display fields against this
                // manager.
                objAppManager = clsAppletItemManager;

                //To Register for Connection Establishment/Breakdown notifications
                if (objDtgItems.Register(DataTypeId.INT16, "&&private&&Connect", false, DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&Connect");
                    bIsSuccess = false;
                }

                //To Register for Communication Active notifications
                if (DTGItems.Register(DataTypeId.BOOLEAN,
                    "&&private&&CommunicationActive", false, DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&CommunicationActive");
                    bIsSuccess = false;
                }


                //To Register for UserLevel notifications
                if (DTGItems.Register(DataTypeId.INT16, "&&private&&UserLevel", false, DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                                   "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false,DRAVEVIO.DTM500.Library.DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                                   "Failed to register the private Applet Item FDT Locked");
                }
                // tempOffset_value and tempSlope are the REAL items that ApplyResources binds to
                // the two display fields.
                if (DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.REAL, "tempOffset_value", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                                   "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.REAL, "tempSlope", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DATA_ITEM) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName,
                                   "Failed to register the private Applet Item FDT Locked");
                }
                // When called off the UI thread, the subscription is queued with BeginInvoke and
                // may happen only after this method has returned.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate{RegisterEvent();});
                }
                else
                    RegisterEvent();
                if (bIsSuccess)
                    return ViewResult.Ok;
                else
                    return ViewResult.Fail;

            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// This function shows the GUI of the applet if made invisible.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }
        #endregion

        #region Internal Properties

        /// <summary>
        /// Write-only. The stored resource is passed to each display field's Register call in
        /// ApplyResources, so it must be set before that call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }
        /// <summary>
        /// SVDItems Dictionary.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {
                return objDtgItems;
            }
        }
        #endregion
        /// <summary>
        /// Write-only. It must be set before SetAppletItemManagRef, which reads the country code
        /// from it and subscribes to its culture event.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }
        private void RegisterEvent()
        {
            // Each call adds one more handler; SetAppletItemManagRef triggers one call each time
            // it runs.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Replaces the culture that NotifyChanged uses to convert the Connect value.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());            
        }
        /// <summary>
        /// The parameter hides the field of the same name. If it is null, nothing happens: the
        /// texts stay as resource keys and neither field is bound.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                 // Each caption currently holds the resource key from InitializeComponent, and
                 // that key is replaced with the localized string.
                 label1.Text = objAlwaysView.LoadResString(label1.Text);
                 dtgLabelTextUnit1.Text = objAlwaysView.LoadResString(dtgLabelTextUnit1.Text);
                 dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                 grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                 btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);


                 // objRegUnReg points to each field in turn. The slope text refreshes on Cycle3
                 // and its unit is read once at initialization. Register needs objAppManager and
                 // objParentResource, so SetAppletItemManagRef and SetParent must come first.
                 objRegUnReg = dtgLabelTextUnit3;
                 dtgLabelTextUnit3.ObjectNameText = "tempSlope";
                 dtgLabelTextUnit3.ObjectNameUnit = "%";
                 dtgLabelTextUnit3.CycleTimeText = (short)ObjCycleTime.Cycle3;
                 dtgLabelTextUnit3.CycleTimeUnit = (short)ObjCycleTime.OnceAtInitializion;
                 objRegUnReg.Register(objAppManager, objParentResource);


                 // After this block, objRegUnReg is left pointing at the offset field.
                 objRegUnReg = dtgLabelTextUnit1;
                 dtgLabelTextUnit1.ObjectNameText = "tempOffset_value";
                 dtgLabelTextUnit1.ObjectNameUnit = "dispTemperatureUnit";
                 dtgLabelTextUnit1.CycleTimeText = (short)ObjCycleTime.Cycle3;
                 dtgLabelTextUnit1.CycleTimeUnit = (short)ObjCycleTime.OnceAtInitializion;
                 objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        private void UploadFromDevice()
        {


            // Registers the read sequence in the IDLE state and keeps it in the field that the
            // state handler later uses for Adjust and unregistration.
            seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence", (short)Sequence.IDLE);
            // Because the handler is subscribed before Force, any state change raised while Force
            // runs still reaches it. A failed Force is only logged.
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            if (seqCurrSequence.Force() != GeneralCodes.Ok)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
            }
        }
                /// <summary>
        /// Invoked when the sequence state is changed
        /// </summary>
        /// <param name="sender">Invoking object</param>
        /// <param name="e">Arguments</param>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {

            try
            {
                switch (e.SeqState)
                {
                    // IDLE after a READ_ACTIVE marks the end of the read. Adjust is called, the
                    // sequence is unregistered and the control is repainted. An IDLE seen without a
                    // prior READ_ACTIVE does nothing, because bReadActive is still false.
                    case Sequence.IDLE:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            this.Update();

                        }
                        break;
                    // EndRead changes no state. Like READ_ACTIVE, it is still answered with
                    // Execute below. A typical run is READ_ACTIVE, which sets the flag and
                    // executes, then EndRead, which executes, then IDLE, which adjusts,
                    // unregisters and repaints.
                    case  Sequence.EndRead:
                        break;
                    case Sequence.READ_ACTIVE:
                        bReadActive = true;
                        break;
                   
                }
                // Every state other than IDLE is answered with Execute so the sequence steps on.
                // This is repeated in the catch block, so a failure while handling a state still
                // lets the sequence continue.
                if (e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Execute);
            }
            catch(Exception)
            {
                if(e.SeqState != Sequence.IDLE && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Execute);
            }

            
        }
                /// <summary>
                /// Releases the bindings made in ApplyResources, slope first and then offset,
                /// before telling the owner to switch views.
                /// </summary>
                private void button1_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLabelTextUnit3;
            objRegUnReg.UnRegister();


            objRegUnReg = dtgLabelTextUnit1;
            objRegUnReg.UnRegister();
            // When called off the UI thread, the event is raised through BeginInvoke, so
            // subscribers always run on the control's thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                 {
                     if (OnShowGUI != null)
                         this.OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                 });
            }
            else
            {
                if (OnShowGUI != null)
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
            }
        }
        /// <summary>
        /// Attached to Load in InitializeComponent and has no effect.
        /// </summary>
        private void TempCal_Seq3_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so only base.Dispose runs here;
            // it disposes the child controls held in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.btnOk = new Button();
            this.label1 = new Label();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnOk);
            this.grpTemperatureCal.Controls.Add(this.label1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(296, 151);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(174, 113);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(81, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(231, 18);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_TEMP_CAL_SUCCESSFUL";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_CAL_TEMP_OFFSET";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(-1));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_CAL_TEMP_OFFSET";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 155;
            this.dtgLabelTextUnit1.LeftUnit = 236;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new Point(5, 83);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "tempOffset_value";
            this.dtgLabelTextUnit1.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = false;
            this.dtgLabelTextUnit1.Size = new Size(282, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 0;
            this.dtgLabelTextUnit1.TabStop = false;
            this.dtgLabelTextUnit1.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 75;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 125;
            this.dtgLabelTextUnit1.WidthUnit = 45;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_TEMP_SLOPE";
            this.dtgLabelTextUnit3.CaptionUnit = "%";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = ((short)(-1));
            this.dtgLabelTextUnit3.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_TEMP_SLOPE";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 155;
            this.dtgLabelTextUnit3.LeftUnit = 236;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(5, 55);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "tempSlope";
            this.dtgLabelTextUnit3.ObjectNameUnit = "%";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = false;
            this.dtgLabelTextUnit3.Size = new Size(262, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TabStop = false;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 125;
            this.dtgLabelTextUnit3.WidthUnit = 25;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TempCalSeq3
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq3";
            this.Size = new Size(328, 175);
            this.Load += new EventHandler(this.TempCal_Seq3_Load);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
