/*
 * Shows the result of a one-point manual calibration as a WinForms control hosted through IView.
 * After the host supplies the always-view and the item manager, ApplyResources localizes the texts
 * and starts a device read sequence while the control is hidden. NotifyChanged forwards incoming
 * Real item values to the sequence whose identifier matches the item name. When the read returns
 * to idle, the error value picks the failure message and the control is shown again. Calibration
 * mode and status are then written as zero, and a write sequence is started. The OK button raises
 * OnShowGUI for the host to act on.
 */
namespace QUAVARO
{
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Call order matters. SetAlwaysView must be assigned before SetAppletItemManagRef, which reads
    /// the country code from it. SetAppletItemManagRef must run before ApplyResources, because the
    /// upload uses the sequence manager it creates.
    /// </summary>
    public sealed class OnePtManCalSeq5 : UserControl, IView
    {
        /// <summary>
        /// Backing delegate for OnShowGUI; button1_Click invokes it directly.
        /// </summary>
        private EventHandler<CalEventArgs> er;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private DTGSequence seqCurrSequence;
        private DTGSVItems objDtgItems;
        private CultureInfo objCurrentCulture;
        private DTGSequenceManager sequenceManager;
        private CultureInfo objCurrentCultureInfo;
        private DTGSequence seqCurrWriteCalModeStatus;
        /// <summary>
        /// Set on READ_ACTIVE of the read sequence and cleared on the IDLE that follows.
        /// </summary>
        private bool bReadActive;
        /// <summary>
        /// Set on WRITE_ACTIVE of the WriteCalModeStatus sequence and cleared on the IDLE that
        /// follows.
        /// </summary>
        private bool bCurrWriteCalStateActive;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblCalErrorMsg;
        /// <summary>
        /// Source name passed to every log entry and error report from this control.
        /// </summary>
        private string strComponentName = "Calibration - one point seq 4";

        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            // Lock-free subscribe: it builds the combined list from a snapshot of er.
            // CompareExchange stores that list only if er still equals the snapshot; if another
            // thread changed it meanwhile, the loop retries with the newer value, so no concurrent
            // add or remove is lost.
            add
            {
                EventHandler<CalEventArgs> handler2;
                EventHandler<CalEventArgs> onShowGUI = this.er;
                do
                {
                    handler2 = onShowGUI;
                    EventHandler<CalEventArgs> handler3 = (EventHandler<CalEventArgs>) Delegate.Combine(handler2, value);
                    onShowGUI = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref this.er, handler3, handler2);
                }
                while (onShowGUI != handler2);
            }
            // Mirrors add with Delegate.Remove. Removing a handler that was never added leaves the
            // list unchanged, and the loop ends on its first pass.
            remove
            {
                EventHandler<CalEventArgs> handler2;
                EventHandler<CalEventArgs> onShowGUI = this.er;
                do
                {
                    handler2 = onShowGUI;
                    EventHandler<CalEventArgs> handler3 = (EventHandler<CalEventArgs>) Delegate.Remove(handler2, value);
                    onShowGUI = Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref this.er, handler3, handler2);
                }
                while (onShowGUI != handler2);
            }
        }

        public OnePtManCalSeq5()
        {
            this.InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        /// <summary>
        /// Null until SetAppletItemManagRef has run.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {
                return this.objDtgItems;
            }
        }

        /// <summary>
        /// Releases the item collection created in SetAppletItemManagRef. If that method never ran,
        /// nothing is disposed and OK is still returned.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.objDtgItems != null)
            {
                this.objDtgItems.Dispose();
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show do no work and always report OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Receives item value changes from the host. A change with bit 0x10 set in lStateInfo, or
        /// a handle unknown to objDtgItems, is acknowledged with OK and otherwise ignored.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            ViewResult result;
            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.OK;
                }
                if (this.objDtgItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }
                DTGSVItem itemByHandle = this.objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (itemByHandle == null)
                {
                    return ViewResult.OK;
                }
                object currentItemValue = this.objDtgItems.GetItemCurrentValue(itemByHandle);
                string itemName = itemByHandle.ItemName;
                if (itemName != null && itemName == "&&private&&Connect")
                {
                    ConnectState state = (ConnectState) Convert.ToInt16(this.objDtgItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                }
                else if (itemByHandle.ItemType == DTGSVItemType.Real)
                {
                    // Real items are routed by name to the sequence registered under that
                    // identifier, passing value, state and shadow flag. Items with no such
                    // sequence are dropped.
                    DTGSequence sequenceByIdentifier = this.sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);
                    if (sequenceByIdentifier != null)
                    {
                        sequenceByIdentifier.RaiseEvent(itemByHandle.ItemName, currentItemValue, lStateInfo, bShadowValue);
                    }
                }
                result = ViewResult.OK;
            }
            catch (NullReferenceException exception)
            {
                // The NullReferenceException clause must stay ahead of the general one. The
                // general clause swallows every other exception and reports OK. The Dlg singleton
                // is fetched here if it was not stored yet.
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.FatalError, exception.Message + exception.StackTrace);
                result = ViewResult.Failed;
            }
            catch (Exception)
            {
                result = ViewResult.OK;
            }
            return result;
        }

        /// <summary>
        /// Builds the per-view state: culture from the always-view's country code, the item
        /// collection bound to this view handle, and a sequence manager over it. It returns Failed
        /// only when Connect or CommunicationActive cannot be registered; UserLevel and Fdt Locked
        /// failures are only logged.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Reads objAlwaysView, so SetAlwaysView must already have been called. Otherwise
                // the NullReferenceException is caught below and Failed is returned.
                this.objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(this.objDtgItems);
                bool flag = true;
                this.objDlg = Dlg.GetInstance;
                if (this.objDtgItems.Register(DataTypeId.Long, "&&private&&Connect", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    flag = false;
                }
                if (this.DTGItems.Register(DataTypeId.Bool, "&&private&&CommunicationActive", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    flag = false;
                }
                if (this.DTGItems.Register(DataTypeId.Long, "&&private&&UserLevel", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (this.DTGItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.Local) == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // When called off the UI thread, the culture subscription is posted to it, so it
                // may take effect only after this method has returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker method = () => this.RegisterEvent();
                    this.BeginInvoke(method);
                }
                else
                {
                    this.RegisterEvent();
                }
                if (flag)
                {
                    return ViewResult.OK;
                }
                return ViewResult.Failed;
            }
            catch (NullReferenceException exception)
            {
                // Same fatal report as in NotifyChanged.
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.FatalError, exception.Message + exception.StackTrace);
                return ViewResult.Failed;
            }
        }

        private void RegisterEvent()
        {
            this.objAlwaysView.OnCultureChanged += new System.EventHandler<CultureArgs>(this.objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo follows the new country code. It is the culture used for the
        /// number conversions in NotifyChanged and continueSequence.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Starts reading calibration progress and error, with the control hidden. A failed start
        /// shows the control at once; otherwise continueSequence shows it after the read completes.
        /// </summary>
        private void UploadFromDevice()
        {
            this.Visible = false;
            this.lblCalErrorMsg.Visible = false;
            this.seqCurrSequence = this.sequenceManager.RegisterSequence("ReadCalProgressAndError", 0);
            // Subscribing before Force lets the handler see any state change that the start
            // raises.
            this.seqCurrSequence.SequenceStateChanged += new System.EventHandler<SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
            if (this.seqCurrSequence.Force() != GeneralCodes.OK)
            {
                // After a failed start the label keeps the localized default text set by
                // ApplyResources, since continueSequence never runs.
                DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + this.seqCurrSequence.Identifier);
                if (this.InvokeRequired)
                {
                    MethodInvoker method = () => this.UpdateControl();
                    this.BeginInvoke(method);
                }
                else
                {
                    this.UpdateControl();
                }
            }
        }

        /// <summary>
        /// Shared end point of the failed-start path and continueSequence. Callers run or post it
        /// on the UI thread because it changes visibility.
        /// </summary>
        private void UpdateControl()
        {
            this.Visible = true;
            this.lblCalErrorMsg.Visible = true;
        }

        /// <summary>
        /// Drives the read sequence. Example: states READ_ACTIVE then IDLE first set bReadActive,
        /// then call Adjust, unregister the sequence and continue on the UI thread. An IDLE with no
        /// earlier READ_ACTIVE changes nothing.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.IDLE:
                        // bReadActive is set by the READ_ACTIVE state, so the error value is read
                        // and the mode/status write started only on the IDLE that ends the read.
                        if (this.bReadActive)
                        {
                            this.bReadActive = false;
                            this.seqCurrSequence.Adjust();
                            this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                            // continueSequence sets label text and visibility, so it is marshalled
                            // to the UI thread when the event arrives on another thread.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method = () => this.continueSequence();
                                this.BeginInvoke(method);
                            }
                            else
                            {
                                this.continueSequence();
                            }
                        }
                        break;

                    case Sequence.WRITE_ACTIVE:
                        break;

                    case Sequence.READ_ACTIVE:
                        this.bReadActive = true;
                        break;
                }
                // Every state other than IDLE, including WRITE_ACTIVE, asks the sequence to restart, so
                // it keeps cycling until it reaches IDLE.
                if (((e.SeqState != Sequence.IDLE) && (this.seqCurrSequence != null)))
                {
                    this.seqCurrSequence.DOAction(Sequence.Restart);
                }
            }
            catch (Exception)
            {
                // A failure during handling still requests the restart for non-idle states, so an
                // exception does not break the cycle.
                if (((e.SeqState != Sequence.IDLE) && (this.seqCurrSequence != null)))
                {
                    this.seqCurrSequence.DOAction(Sequence.Restart);
                }
            }
        }

        /// <summary>
        /// Turns the device's calibration error value into the shown message, then resets mode and
        /// status and starts the write sequence.
        /// </summary>
        private void continueSequence()
        {
            string str;
            // The item is registered with the true flag, matching the true flag used when reading
            // it next. A failed registration is only logged and does not stop the read.
            if (this.DTGItems.Register(DataTypeId.Long, "calibrationErrorValue", true, DTGSVItemType.Local) == null)
            {
                DebugTrace.LogError(this.strComponentName, "Failed to register the SVD_CAL_ERR_VAL");
            }
            // Convert.ToUInt16 throws OverflowException for values below 0 or above 65535. In that
            // case none of the message, show or write steps below run.
            uint num = Convert.ToUInt16(this.objDtgItems.GetItemCurrentValue("calibrationErrorValue", true), this.objCurrentCultureInfo.NumberFormat);
            string failureIndication = this.objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // Codes 1 and 6 to 9 each add a specific reason under the failure heading, separated
            // by a blank line. Any other value, 0 included, shows only the general failure string.
            // Example: 8 gives the ENM_CAL_FAILURE_INDICATION text, two newlines, then the
            // ENM_CAL_RES_FAIL_SLOPE_HIGH text.
            switch (num)
            {
                case 1:
                    str = this.objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    this.lblCalErrorMsg.Text = failureIndication + "\n\n" + str;
                    break;

                case 6:
                    str = this.objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    this.lblCalErrorMsg.Text = failureIndication + "\n\n" + str;
                    break;

                case 7:
                    str = this.objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    this.lblCalErrorMsg.Text = failureIndication + "\n\n" + str;
                    break;

                case 8:
                    str = this.objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    this.lblCalErrorMsg.Text = failureIndication + "\n\n" + str;
                    break;

                case 9:
                    str = this.objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    this.lblCalErrorMsg.Text = failureIndication + "\n\n" + str;
                    break;

                default:
                    this.lblCalErrorMsg.Text = this.objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }
            if (this.InvokeRequired)
            {
                MethodInvoker method = () => this.UpdateControl();
                this.BeginInvoke(method);
            }
            else
            {
                this.UpdateControl();
            }
            // Mode and status are registered just long enough to put 0 into each. They are then
            // unregistered, status first, before the WriteCalModeStatus sequence is started.
            this.DTGItems.Register(DataTypeId.Long, "calibrationMode", false, DTGSVItemType.Local);
            this.DTGItems.Register(DataTypeId.Long, "calibrationStatus", false, DTGSVItemType.Local);
            this.DTGItems.PutItemValue("calibrationMode", 0);
            this.DTGItems.PutItemValue("calibrationStatus", 0);
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("calibrationStatus"));
            this.DTGItems.UnRegister(this.DTGItems.GetItemByName("calibrationMode"));
            if (this.InvokeRequired)
            {
                MethodInvoker invoker2 = () => this.ExecuteWriteCalModeStatus("WriteCalModeStatus");
                this.BeginInvoke(invoker2);
            }
            else
            {
                this.ExecuteWriteCalModeStatus("WriteCalModeStatus");
            }
        }

        /// <summary>
        /// Registers the named sequence, attaches its state handler and starts it. Returns Invalid
        /// for a null or empty name or when registration yields null; otherwise returns the code
        /// from Force. A failed start is logged, and the sequence stays registered.
        /// </summary>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            GeneralCodes codes = GeneralCodes.Invalid;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteCalModeStatus = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteCalModeStatus == null)
                {
                    return codes;
                }
                this.seqCurrWriteCalModeStatus.SequenceStateChanged += new System.EventHandler<SequenceStateEventArgs>(this.seqCurrWriteCalModeStatus_SequenceStateChanged);
                codes = this.seqCurrWriteCalModeStatus.Force();
                if (codes != GeneralCodes.OK)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + this.seqCurrWriteCalModeStatus.Identifier);
                }
            }
            return codes;
        }

        /// <summary>
        /// Tracks the WriteCalModeStatus sequence started by continueSequence. Its unregistering on
        /// idle is the last step of this control's calibration flow.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        this.bCurrWriteCalStateActive = true;
                        break;

                    case Sequence.IDLE:
                    {
                        // The flag set on WRITE_ACTIVE makes the unregister happen once, on the first
                        // IDLE after the write has run; an IDLE before WRITE_ACTIVE leaves the sequence
                        // registered.
                        if (this.bCurrWriteCalStateActive)
                        {
                            this.bCurrWriteCalStateActive = false;
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                    }
                    case Sequence.READ_ACTIVE:
                        break;
                }
                // As with the read sequence, every non-idle state, READ_ACTIVE included, requests a
                // restart.
                if (((e.SeqState != Sequence.IDLE) && (this.seqCurrWriteCalModeStatus != null)))
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Restart);
                }
            }
            catch (Exception)
            {
                // Same restart request as in the main path, so an exception does not stop a
                // non-idle sequence from cycling.
                if (((e.SeqState != Sequence.IDLE) && (this.seqCurrWriteCalModeStatus != null)))
                {
                    this.seqCurrWriteCalModeStatus.DOAction(Sequence.Restart);
                }
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Replaces each control's text, which holds a resource key, with its localized string,
        /// then starts the upload. A null argument skips only the localization; the upload still
        /// runs and uses the stored always-view, not the argument.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.lblCalErrorMsg.Text = objAlwaysView.LoadResString(this.lblCalErrorMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
            }
            if (this.InvokeRequired)
            {
                MethodInvoker method = () => this.UploadFromDevice();
                this.BeginInvoke(method);
            }
            else
            {
                this.UploadFromDevice();
            }
            // Update repaints the control at once so the new texts appear without waiting for the
            // message loop.
            this.Update();
        }

        /// <summary>
        /// OK button handler: raises OnShowGUI with DTM_PV_MANUAL_CAL and false, on the UI thread.
        /// With no subscriber it does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.er != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker method = () => this.er(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    this.BeginInvoke(method);
                }
                else
                {
                    this.er(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        /// <summary>
        /// Disposes only the designer components; the item collection is released by Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The three Text values are resource keys that ApplyResources
        /// replaces, and the error label starts hidden until UpdateControl shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalErrorMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            base.SuspendLayout();
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblCalErrorMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(12, 14);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(0xd9, 0x76);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            this.btnOk.Location = new System.Drawing.Point(0x77, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(0x4b, 0x17);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            this.lblCalErrorMsg.Location = new System.Drawing.Point(8, 0x19);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new System.Drawing.Size(0xcb, 0x33);
            this.lblCalErrorMsg.TabIndex = 0x2d;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            this.lblCalErrorMsg.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            base.Controls.Add(this.grpOnePtManualCal);
            base.Name = "OnePtManCalSeq5";
            base.Size = new System.Drawing.Size(0xf1, 0x90);
            this.grpOnePtManualCal.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
