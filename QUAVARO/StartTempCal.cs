using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// Introduction of the temperature calibration for the panel
    /// </summary> 
    public sealed class StartTempCal : UserControl, IView
    {
        /// <summary>
        /// Event to show the GUi of temp cal panel selected or cancel was clicked 
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Component name of the panel
        /// </summary>
        string strComponentName = "Calibration - StartTempCal";

        /// <summary>
        /// Object of IAlwaysView
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Dlg obj for showing the msg box
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// object for DTGSVItems
        /// </summary>
        private DTGSVItems objDtgItems;

        /// <summary>
        /// current culture obj
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture;

        /// <summary>
        /// Sequence manager obj
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// current instance of sequece
        /// </summary>
        private DTGSequence seqCurrSequence;

        /// <summary>
        /// current culture info
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// bool value to get current state active
        /// </summary>
        private bool bCurrStateActive;

        /// <summary>
        /// bool variabel to check the sequence for read
        /// </summary>
        bool bReadSequence;

        /// <summary>
        /// bool variabel to check the sequence for write
        /// </summary>
        bool bWriteSequence;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Button btnStartTempCal;
        private DTGLabel dtgLblStartTempCal;

        /// <summary>
        /// Constructor for Start Temperature Calibration Panel
        /// </summary>        
        public StartTempCal()
        {
            InitializeComponent();
        }

        #region Destroy_Hide()

        /// <summary>
        /// This method destroys every object which was created by the View.
        /// </summary>
        /// <returns>ViewResult enum</returns>
        public ViewResult Destroy()
        {
            // Destroy can be called before SetAppletItemManagRef has created the collection; the
            // null check covers that case.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// This method enables the View to do any actions before disappearing.
        /// </summary>
        /// <returns>ViewResult enum</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        #endregion

        #region NotifyChanged()

        /// <summary>
        /// Notifies this view of changed Items
        /// </summary>
        /// <param name="lAppletItemHandle">Item Handle identifying the Item that changed</param>
        /// <param name="bShadowValue">
        /// Indicates that the Item value should be taken from the cache or shall be retrieved from the remote device.
        /// (TRUE: Take value from cache)
        /// </param>
        /// <param name="lStateInfo">
        /// Indicates the exact state of the Item. If bShadowValue is set to TRUE and no other 
        /// flags are set, a new retrieval from the device is recommended.
        /// </param>
        /// <param name="lUserlong">User-defined, set by calling SetAppletItemManagRef()</param>
        /// <returns>ViewResult enum</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // A notification flagged DEVIATION_DESTROYED is acknowledged with OK and not processed
            // further.
            if ((lStateInfo & (int)SVDStateMasks.DEVIATION_DESTROYED) != 0)
            {
                return ViewResult.OK;
            }

            try
            {
                // A notification can arrive before SetAppletItemManagRef has created the item
                // collection; in that case the method returns Error.
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objObject = objDtgItems.GetItemByHandle(lAppletItemHandle);

                // Handles not owned by this view's collection are acknowledged without action.
                if (objObject == null)
                {
                    return ViewResult.OK;
                }

                object stateObject = objDtgItems.GetItemCurrentValue(objObject);
                switch (objObject.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState objDeviceConn = ConnectState.cstDisconnected;
                            objDeviceConn = (ConnectState)Convert.ToInt16
                                (objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                                objCurrentCultureInfo.NumberFormat);
                        }
                        break;
                    default:
                        // Only CALVAR items are forwarded, to the sequence whose identifier equals
                        // the item name. An item with no such sequence is ignored.
                        if (objObject.ItemType == DTGSVItemType.CALVAR)
                        {
                            DTGSequence seqSequence = sequenceManager.GetSequenceByIdentifier(objObject.ItemName);

                            if (seqSequence != null)
                            {
                                seqSequence.RaiseEvent(objObject.ItemName, stateObject, lStateInfo, bShadowValue);
                            }
                        }
                    
                        break;
                }

                return ViewResult.OK;
            }
            catch (System.NullReferenceException ex)
            {
                // The dialog is fetched here because the exception may occur before
                // SetAppletItemManagRef has assigned objDlg.
                if (objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slERROR, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception ends the notification with OK.
                return ViewResult.OK;
            }
        }

        #endregion

        #region SetAppletItemManagRef()

        /// <summary>
        /// Sets the IAppItemManager reference
        /// </summary>
        /// <param name="lViewHandle">View Handle</param> 
        /// <param name="clsAppletItemManager">reference to AppletItemManager</param>
        /// <returns>ViewResult enum</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must be set through SetAlwaysView before this call. Otherwise the
                // NullReferenceException below is reported and Error is returned.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(objDtgItems);
                // Only a failed registration of Connect or CommunicationActive makes this method
                // return Error. The remaining registrations only log their failure.
                bool bTestResult = true;
                objDlg = Dlg.GetInstance;

                if (objDtgItems.Register(DataTypeId.dtInteger,
                    "&&private&&Connect",
                    false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object" + "&&private&&Connect");
                    bTestResult = false;
                }

                // DTGItems returns the collection created above, so all items share the same view
                // handle.
                if (DTGItems.Register(DataTypeId.dtBoolean,
                  "&&private&&CommunicationActive",
                  false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bTestResult = false;

                }
                if (DTGItems.Register(DataTypeId.dtInteger, "&&private&&UserLevel",
                    false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.dtBoolean, "&&private_Fdt&&Locked",
                    false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }

                if (DTGItems.Register(DataTypeId.dtInteger, "calibrationStatus",
                    false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                }

                if (DTGItems.Register(DataTypeId.dtBoolean, "dummy_CalInProgress",
                    false, DTGSVItemType.VARIABLE) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
                }


                // The culture subscription is made on the UI thread. From another thread it is
                // queued with BeginInvoke and may happen after this method has returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate { RegisterEvent(); };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    RegisterEvent();
                }


                if (bTestResult)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Error;
                }
            }
            catch (System.NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slERROR, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        #endregion

        #region Show()

        /// <summary>
        /// This method finally shows the View.
        /// </summary>
        /// <returns>ViewResult enum</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Gets the object of DTGSVItems 
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {
                return this.objDtgItems;
            }
        }

        /// <summary>
        /// To set IAlwaysView object
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        #region RegisterEvent()
        /// <summary>
        /// Register the Culture changed event
        /// </summary>
        private void RegisterEvent()
        {
            //register the event for the culture change.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Event raised when culture applet receives notification from
        ///  Alwaysview ... change to new language
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="ca">Country args instance</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Only objCurrentCultureInfo follows a language change; objCurrentCulture keeps the
            // culture set in SetAppletItemManagRef.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }
        #endregion RegisterEvent()

        #region ApplyUserAccess()
        /// <summary>
        /// Disable the controls where limited access
        /// </summary>
        /// <param name="bVal">User access</param>
        public void ApplyUserAccess(bool bVal)
        {
            // The label, button and group are always enabled or disabled together.
            dtgLblStartTempCal.Enabled = bVal;
            btnStartTempCal.Enabled = bVal;
            grpTemperatureCal.Enabled = bVal;
        }

        #endregion ApplyUserAccess()

        #region
        /// <summary>
        /// To initialise various controls and labels
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView object</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Clears the in-progress flag that the start button sets. DTGItems must already
                // exist, so SetAppletItemManagRef has to run first.
                this.DTGItems.PutItemValue("dummy_CalInProgress", false);
                // The designer texts are resource keys and are replaced here by the loaded
                // strings.
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnStartTempCal.Text = objAlwaysView.LoadResString(btnStartTempCal.Text);
                dtgLblStartTempCal.Text = objAlwaysView.LoadResString(dtgLblStartTempCal.Text);
                this.Visible = true;
            }
        }
        #endregion

        #region Button1_Click()
        /// <summary>
        /// Start Temperature Calibration button clicked event handler
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The in-progress flag is set before the status read starts. It stays true until
            // ApplyResources clears it.
            DTGItems.PutItemValue("dummy_CalInProgress", true);

            // The sequence must start on the UI thread because its handler later touches the
            // panel.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate { ExecuteSequence("ReadCalModeStatus"); };
                this.BeginInvoke(methodInvoker);
                return;
            }
            ExecuteSequence("ReadCalModeStatus");
        }
        #endregion

        #region ExecuteSequence()
        /// <summary>
        /// Executes the sequence
        /// </summary>
        /// <param name="strSequenceName">Sequence name to execute</param>
        /// <returns>return the general code </returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Error;
            // A null or empty name registers nothing and returns Error.
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Each call registers a new sequence under the given name and attaches the state
                // handler to it. The handler unregisters it again when the state reaches IDLE.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return genCode;
                }
                seqCurrSequence.SequenceStateChanged  += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                // Force starts the sequence; any result other than OK is reported to the user
                // below.
                genCode = seqCurrSequence.Force();

                if (genCode != GeneralCodes.OK)
                {
                    // Only these two codes are shown at info severity. Every other non-OK code is
                    // shown as a warning, and in all cases the code is returned to the caller.
                    if ((int)genCode == -2142633982)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slINFO, "There is no change in the values, Sequence is no needed!");
                    }
                    else if ((int)genCode == -2142633983)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slINFO, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.slWARNING, "Error in Starting Sequence");
                    }
                }
            }
            return genCode;
        }
        #endregion
        
        #region seqCurrSequence_SequenceStateChanged()
        /// <summary>
        /// Raised whenever the start calibration sequences run
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event data</param>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // WRITE_ACTIVE and READ_ACTIVE only set flags. IDLE acts only when an active state
                // was seen before it, so an IDLE with no preceding active state does nothing.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WRITE_ACTIVE:
                        bCurrStateActive = true;
                        bWriteSequence = true; 
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        bReadSequence = true; 
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.IDLE:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if(bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs while the sequence is still registered, before it is
                                // unregistered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // PerformTempCalOperation reads items and raises OnShowGUI, so it
                                // is queued to the UI thread. The return skips only the
                                // ReadPassive step below, which IDLE skips anyway.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvoker = delegate { PerformTempCalOperation(); };
                                    this.BeginInvoke(methodInvoker);
                                    return;
                                }
                                //Perform Temperature Cal
                                PerformTempCalOperation();
                            }
                        }
                        break;
                }
                // Every state other than IDLE switches the sequence to ReadPassive. The catch
                // block repeats this so the switch also happens when handling the state throws.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.IDLE)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.ReadPassive);
            }
            catch (Exception)
            {
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.IDLE)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.ReadPassive);
            }
        }
        #endregion

        #region GetLockState()
        /// <summary>
        /// To get the write protection value
        /// </summary>
        /// <returns>true if write protected</returns>
        internal bool GetLockState()
        {
            bool bLocked = false;

            // Both protection values are parsed with the frame culture. Only a value of exactly 1
            // counts as locked, so 0 or 2 on both items leaves the device unlocked.
            double hwLock = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.dtInteger, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double swLock = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.dtInteger, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            if ((1 == swLock) || (1 == hwLock))
            {
                bLocked = true;
            }
            return bLocked;
        }
        #endregion GetLockState()

        #region GetObjectValue()
        /// <summary>
        /// Function which returns the value of the object name passed.
        /// </summary>
        /// <param name="objectName">name of the distributor/calibration variable</param>
        /// <param name="dataType">dataype of the object</param>
        /// <param name="blnShadow">shadow flag used when registering the object</param>
        /// <returns>value of the object</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returns this plain object when the name is empty, the item collection is missing or
            // a NullReferenceException occurs. Convert.ToInt32 on such an object throws
            // InvalidCastException, because it does not implement IConvertible.
            object objValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objDtgItems != null)
                {
                    // The item is registered only if it is not already present. It is unregistered
                    // after the read in either case, including when it was registered before this
                    // call.
                    if (objDtgItems.GetItemByName(objectName) == null)
                    {
                        objDtgItems.Register(dataType, objectName, blnShadow, DTGSVItemType.VARIABLE);
                    }
                    objValue = objDtgItems.GetItemCurrentValue(objectName);
                    objDtgItems.UnRegister(objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - General", ex.Message);
            }
            return objValue;
        }
        #endregion

        #region DisplayMessagenAbort()
        /// <summary>
        /// To display the message box if write protected
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string strMsg = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");

            objDlg.DTGMessageBox(strMsg,MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                0, "DRAVEVIO DTM APA592PH HART", "", 0);
        }
        #endregion

        #region PerformTempCalOperation()
        /// <summary>
        /// to perform the temp cal operation
        /// </summary>
        private void PerformTempCalOperation()
        {
            // The lock check comes before the status read. A locked device shows the message and
            // opens no sequence view.
            bool bLocked = GetLockState();
            if (bLocked)
            {
                DisplayMessagenAbort();
                return;
            }
            uint nValidState;
            // The status must fit in 0..65535; a larger or negative value makes ToUInt16 throw
            // OverflowException.
            nValidState = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            // Statuses 0, 7, 8 and 11 open "TempSeq1". Any other value opens
            // "TempCal_Seq_NoSecSeq".
            switch (nValidState)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    // With no subscriber, no view is opened and the click has no visible result.
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate { OnShowGUI.Invoke(this, new CalEventArgs("TempSeq1", false)); };
                            this.BeginInvoke(methodInvoker);                            
                        }
                        else
                        {
                            OnShowGUI.Invoke(this, new CalEventArgs("TempSeq1", false));
                        }
                    }
                    break;
                default:
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvoker = delegate { OnShowGUI.Invoke(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false)); };
                            this.BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            OnShowGUI.Invoke(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false));
                        }
                    }
                    break;
            } 
        }
        #endregion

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartTempCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartTempCal = new System.Windows.Forms.Button();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.dtgLblStartTempCal);
            this.grpTemperatureCal.Controls.Add(this.btnStartTempCal);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(533, 54);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // dtgLblStartTempCal
            // 
            this.dtgLblStartTempCal.AllowDrop = true;
            this.dtgLblStartTempCal.Caption = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartTempCal.Location = new System.Drawing.Point(5, 21);
            this.dtgLblStartTempCal.Name = "dtgLblStartTempCal";
            this.dtgLblStartTempCal.ObjectNameLabel = "";
            this.dtgLblStartTempCal.SetPrecision = 2;
            this.dtgLblStartTempCal.Size = new System.Drawing.Size(156, 18);
            this.dtgLblStartTempCal.TabIndex = 57;
            this.dtgLblStartTempCal.Text = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.ToolTipTextID = "";
            // 
            // btnStartTempCal
            // 
            this.btnStartTempCal.Location = new System.Drawing.Point(167, 17);
            this.btnStartTempCal.Name = "btnStartTempCal";
            this.btnStartTempCal.Size = new System.Drawing.Size(75, 23);
            this.btnStartTempCal.TabIndex = 0;
            this.btnStartTempCal.Text = "DTM_START";
            this.btnStartTempCal.UseVisualStyleBackColor = true;
            this.btnStartTempCal.Click += new System.EventHandler(this.button1_Click);
            // 
            // StartTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "StartTempCal";
            this.Size = new System.Drawing.Size(593, 79);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
