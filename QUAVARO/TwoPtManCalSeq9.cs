/*
 * Shows why a two-point manual calibration failed and then resets the device's calibration mode
 * and status. The host calls SetAlwaysView first, then SetAppletItemManagRef, which uses the
 * country code and creates the item list and sequence manager, and then ApplyResources, which
 * hides the control and starts the "ReadCalProgressAndError" sequence. NotifyChanged passes each
 * changed device item to the sequence registered under its name, and the sequence reports back
 * through state events. Once the read passes READ_ACTIVE and then IDLE, continueSequence reads the
 * error code, fills in and shows the message, writes zero to calibrationMode and
 * calibrationStatus, and runs the "WriteCalModeStatus" sequence. The OK button raises OnShowGUI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace QUAVARO
{
    /// <summary>
    /// Class name     :  TwoPtManCalSeq9
    /// Class type     :  UserControl
    /// Description    :  Class to perform the 2nd phase of the 2-Pt Manulal Calibration operation   
    /// </summary>
    public sealed class TwoPtManCalSeq9 : UserControl, IView  //System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Source tag passed to DebugTrace.LogError and to the error dialog in every message this
        /// control writes.
        /// </summary>
        private string strComponentName = "Calibration - OnePt Man Cal - 2";

        #region--Variable--

        /// <summary>
        /// Supplies the country code, resource strings and culture-change events. It must be set
        /// through SetAlwaysView before SetAppletItemManagRef runs, or that method fails with a
        /// NullReferenceException and returns Error.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Created in SetAppletItemManagRef and also exposed as DTGItems. It stays null until then,
        /// and in that state NotifyChanged returns Error.
        /// </summary>
        private DTGSVItems objDtgItems;

        private CultureInfo objCurrentCulture; //Formatspecifier

        /// <summary>
        /// Looks up sequences by item name, so NotifyChanged can only reach a sequence while that
        /// sequence is still registered here.
        /// </summary>
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Registered in PerformLoadOperation and unregistered once the read finishes. The field
        /// keeps its reference after that.
        /// </summary>
        private DTGSequence seqReadCalErr = null;//READ_RESULT
        /// <summary>
        /// Registered in ExecuteWriteCalModeStatus and unregistered once the write returns to IDLE.
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus = null;//READ_RESULT
        /// <summary>
        /// Number format used to convert item values. It is replaced whenever the host reports a
        /// culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;

        /// <summary>
        /// Set on READ_ACTIVE. Only an IDLE that follows it ends the read step, and clearing it
        /// stops a later IDLE from running continueSequence again.
        /// </summary>
        private bool bReadErrActive = false;
        /// <summary>
        /// Set on WRITE_ACTIVE, so only an IDLE after an actual write unregisters the write
        /// sequence.
        /// </summary>
        private bool bCurrWriteCalStateActive = false;

        private IContainer components = null;
        private GroupBox grpTwoPtManualCal;
        private Button button1;
        private Label lblErrorMsg1;

        #endregion--Variable--


        #region-EventHadler-

        /// <summary>
        /// Raised by the OK button with "DTM_PV_MANUAL_CAL" and false. This control is the sender.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion-EventHadler-

        public TwoPtManCalSeq9()
        {
            InitializeComponent();
        }

        #region public Methods
        /// <summary>
        /// Destroy method to be called while closing the applet
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Null when SetAppletItemManagRef never ran or threw before it created the list.
            // Destroy still returns Ok in that case.
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }

            return ViewResult.Ok;
        }

        /// <summary>
        /// Hide method to hide the applet UI control
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// NotifyChanged method will be called if any updation had taken place in SVD
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle,
                          bool bShadowValue,
                          int lStateInfo,
                          int lUserlong)
        {
            DTGSVItem objDtgItem;
            object objItemValue;
            ConnectState enumConnectState;
            DTGSequence Sequence;

            try
            {
                // Bit test on the state flags. If the SMARTDTMDIMMED bit is set, the call returns
                // Ok before any item is looked up, so no sequence sees the change.
                if ((lStateInfo & (int)StateInfo.SMARTDTMDIMMED) != 0)
                {
                    //If Error occurred in XMTR, then Ignore NotifyChanged
                    return ViewResult.Ok;
                }
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // A handle that this view did not register gives null and is ignored with Ok.
                objDtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgItem == null)
                {
                    return ViewResult.Ok;
                }

                // The value is read once here and passed unchanged to the sequence event below.
                objItemValue = objDtgItems.GetItemCurrentValue(objDtgItem);

                switch (objDtgItem.ItemName)
                {
                    #region-Enable / Disable the View once connect status changes-
                    case "&&private&&Connect":
                        enumConnectState =
                            (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"),
                            objCurrentCultureInfo.NumberFormat);
                        break;
                    #endregion-Enable / Disable the View once connect status changes-

                    default:
                        {
                            switch (objDtgItem.ItemType)
                            {
                                // Only items of this type are forwarded. The items registered in
                                // SetAppletItemManagRef are of type DD, so a change to any of them
                                // other than Connect takes no action.
                                case DTGSVItemType.Items_To_Communicate_with_Device:
                                    {
                                        //Check whether any corresponding Sequence to the ItemName is Registered or not
                                        Sequence = sequenceManager.GetSequenceByIdentifier(objDtgItem.ItemName);

                                        //Check whether any corresponding Sequence to the ItemName is Registered or not
                                        if (Sequence != null)
                                        {
                                            //Raise Event in DTGSequenceManager with the Identifier
                                            Sequence.RaiseEvent(objDtgItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                                        }
                                    }
                                    break;
                            }
                        }
                        break;
                }//end of Switch

                return ViewResult.Ok;
            }//end of try
            catch (NullReferenceException objNullReferenceException)
            {
                // The dialog may still be unset if SetAppletItemManagRef failed before it fetched
                // the dialog, so the singleton is fetched here before the Critical message with
                // message and stack trace is shown.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName,
                                   SeverityLevel.Critical,
                                   objNullReferenceException.Message + objNullReferenceException.StackTrace);

                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other exception type ends the call with Ok and shows no message.
                return ViewResult.Ok;
            }//end of catch(NullReferenceException objNullReferenceException)

        }

        /// <summary>
        /// SetAppletItemManagRef method to initialise the DTGSVItems object
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle,
                                               IAppletItemManager clsAppletItemManager)
        {
            Boolean blnResult;

            try
            {
                // A null objAlwaysView makes this line throw and go to the catch below, which
                // returns Error. A country code that CultureInfo rejects throws a different
                // exception, which this method does not catch.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                // Each call builds a new item list and a new sequence manager and replaces the
                // earlier ones.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                sequenceManager = new DTGSequenceManager(objDtgItems);

                blnResult = true;

                objDlg = Dlg.GetInstance;

                // A failure to register Connect or CommunicationActive turns the result into
                // Error. Registration still goes on, so all four items are attempted.
                if (objDtgItems.Register(DataTypeId.Integer,
                                         "&&private&&Connect",
                                         false,
                                         DTGSVItemType.DD) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&Connect");

                    blnResult = false;
                }
                if (DTGItems.Register(DataTypeId.Boolean,
                                             "&&private&&CommunicationActive",
                                             false,
                                             DTGSVItemType.DD) == null)
                {
                    DebugTrace.LogError(strComponentName,
                         "Failed to Register SVD Object&&private&&CommunicationActive");

                    blnResult = false;
                }
                // A failure to register UserLevel or Locked is only logged and leaves blnResult
                // unchanged.
                if (DTGItems.Register(DataTypeId.Integer,
                          "&&private&&UserLevel",
                                          false,
                                          DTGSVItemType.DD) == null)
                {
                    DebugTrace.LogError(strComponentName,
                       "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.Boolean,
                                     "&&private_Fdt&&Locked",
                                     false,
                                    DTGSVItemType.DD) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to register the private Applet Item FDT Locked");
                }

                // The culture handler is subscribed on the UI thread. BeginInvoke only queues it,
                // so it may run after this method has returned. Each call adds another
                // subscription.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { RegisterEvent(); });
                }
                else
                {
                    RegisterEvent();
                }

                if (blnResult == true)
                {
                    return ViewResult.Ok;
                }
                else
                {
                    return ViewResult.Error;
                }
            }
            catch (NullReferenceException objNullReferenceException)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }

                objDlg.DTGErrorMsg(strComponentName,
                                   SeverityLevel.Critical,
                                   objNullReferenceException.Message + objNullReferenceException.StackTrace);

                return ViewResult.Error;
            }
        }
        #endregion public Method

        /// <summary>
        /// Show method to display applet UI control
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.Ok;
        }

        #region--public Property

        /// <summary>
        /// Get the DTGSVItem object
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return objDtgItems; }
        }


        /// <summary>
        /// Write-only. It must be assigned before SetAppletItemManagRef, which reads the country
        /// code from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #endregion

        #region--private Method
        /// <summary>
        /// ApplyResources should be called to apply the resources for their respective Controls
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing is translated and no load starts, so the read sequence
            // never runs.
            if (objAlwaysView != null)
            {
                // On entry the Text holds the resource key from InitializeComponent, and it is
                // replaced by the loaded string. A second call would look up the already
                // translated text as a key.
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                // The label and the whole control stay hidden until continueSequence has filled in
                // the error text.
                lblErrorMsg1.Visible = false;
                //if calibration fails the applet is invisible so setting the visibility false.
                this.Visible = false;

                // PerformLoadOperation needs sequenceManager from SetAppletItemManagRef. Without
                // it, the call throws, and nothing here catches the exception.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { PerformLoadOperation(); });
                }
                else
                {
                    PerformLoadOperation();
                }
            }
        }

        /// <summary>
        ///  RegisterEvent is used to register AlwaysView events
        /// </summary>
        private void RegisterEvent()
        {
            // No code here removes this handler, so repeated registration adds duplicate handlers.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        ///  objAlwaysView_OnCultureChanged assign currentcultureinfo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // Later value conversions in continueSequence use this culture's number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// handles seqReadCalErr sequence event.
        /// </summary>
        public void PerformLoadOperation()
        {
            // The state handler is attached before Force, so every state change that Force causes
            // reaches it.
            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError", 0);

            seqReadCalErr.SequenceStateChanged += seqReadCalErr_SequenceStateChanged;

            // A failed start is only logged. Nothing retries it here, so the control stays hidden.
            if (seqReadCalErr.Force() != GeneralCodes.DRM_SUCCESS)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }

        }
        /// <summary>
        /// An IDLE only counts when a READ_ACTIVE state came first (bReadErrActive set). An IDLE
        /// with no prior read is ignored, and any state other than IDLE forces the sequence
        /// again.
        /// </summary>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Adjust runs before the sequence is unregistered. After that, NotifyChanged
                    // no longer finds a sequence for this identifier.
                    case Sequence.IDLE:
                        {
                            if (bReadErrActive)
                            {
                                bReadErrActive = false;
                                seqReadCalErr.Adjust();
                                sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);

                                //To call  from Main Method.
                                if (this.InvokeRequired)
                                {
                                    // continueSequence changes controls, so it is marshalled onto
                                    // the UI thread when this event arrives on another thread.
                                    this.BeginInvoke((MethodInvoker)delegate { continueSequence(); });
                                }
                                else
                                {
                                    continueSequence();
                                }

                            }
                        } break;

                    case Sequence.READ_ACTIVE:
                        {
                            bReadErrActive = true;
                        } break;
                }

                // Every state other than IDLE, READ_ACTIVE included, forces the read sequence again, so it
                // repeats until it reaches IDLE.
                if ((e.SeqState != Sequence.IDLE) && (seqReadCalErr != null))
                {
                    seqReadCalErr.DOAction(Sequence.FORCE);
                }
            }
            catch (Exception)
            {
                // The catch repeats the same re-force, so an exception in the switch does not end
                // the loop. An exception thrown by DOAction here propagates.
                if ((e.SeqState != Sequence.IDLE) && (seqReadCalErr != null))
                {
                    seqReadCalErr.DOAction(Sequence.FORCE);
                }
            }
        }

        /// <summary>
        /// handles errors if any while writing to device
        /// </summary>
        private void continueSequence()
        {
            // Item registered only long enough to read one value and then removed.
            // Convert.ToUInt16 turns a null value into 0, which reaches the default message. A
            // negative value or one above 65535 throws OverflowException, which nothing here
            // catches.
            DTGItems.Register(DataTypeId.Integer, "calibrationErrorValue", true, DTGSVItemType.DD);
            ushort calError = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("calibrationErrorValue", true),
                                                        objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationErrorValue"));//Unregistering it once the required value has been read.
            lblErrorMsg1.Visible = true;
            string strGenericErrorMsg = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // Example: code 7 gives the generic failure text, a blank line and then the offset-low
            // text. Any code outside 6 to 9, 0 included, shows only ENM_CAL_RESULT_FAILURE without
            // the generic line.
            switch (calError)
            {
                case 6:
                    {
                        string strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                        lblErrorMsg1.Text = strGenericErrorMsg + "\n\n" + strErrMsg;
                    } break;
                case 7:
                    {
                        string strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                        lblErrorMsg1.Text = strGenericErrorMsg + "\n\n" + strErrMsg;
                    } break;
                case 8:
                    {
                        string strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                        lblErrorMsg1.Text = strGenericErrorMsg + "\n\n" + strErrMsg;
                    } break;
                case 9:
                    {
                        string strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                        lblErrorMsg1.Text = strGenericErrorMsg + "\n\n" + strErrMsg;
                    } break;
                default:
                    {
                        lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    } break;
            }
            //setting applet visbility to true
            this.Visible = true;

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate { this.Update(); });
            }
            else
            {
                this.Update();
            }

            // Both items are registered, set to 0 and unregistered again. These puts happen before
            // the write sequence starts.
            DTGItems.Register(DataTypeId.Integer, "calibrationMode", false, DTGSVItemType.DD);
            DTGItems.Register(DataTypeId.Integer, "calibrationStatus", false, DTGSVItemType.DD);
            DTGItems.PutItemValue("calibrationMode", 0);
            DTGItems.PutItemValue("calibrationStatus", 0);
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationStatus"));
            DTGItems.UnRegister(DTGItems.GetItemByName("calibrationMode"));

            //Execution of WriteCalModeStatus Sequence.
            if (this.InvokeRequired)
            {
                // The write sequence starts only after both values have been put.
                this.BeginInvoke((MethodInvoker)delegate { ExecuteWriteCalModeStatus("WriteCalModeStatus"); });
            }
            else
            {
                ExecuteWriteCalModeStatus("WriteCalModeStatus");
            }
        }

        /// <summary>
        /// handles continuation of writing to device steps.
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // Returns DRM_GENERAL_ERROR for an empty or null name or for a failed registration.
            // Otherwise it returns the result of Force, which is only logged when it fails.
            GeneralCodes resOfForce = GeneralCodes.DRM_GENERAL_ERROR;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteCalModeStatus == null)
                {
                    return resOfForce;
                }
                // Subscribed before Force so that the first state change is not missed.
                seqCurrWriteCalModeStatus.SequenceStateChanged += seqCurrWriteCalModeStatus_SequenceStateChanged;
                resOfForce = seqCurrWriteCalModeStatus.Force();
                if (resOfForce != GeneralCodes.DRM_SUCCESS)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }
            return resOfForce;
        }

        /// <summary>
        /// handles seqCurrWriteCalModeStatus sequence state change.
        /// </summary>

        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WRITE_ACTIVE:
                        {
                            bCurrWriteCalStateActive = true;
                        } break;

                    case Sequence.IDLE:
                        {
                            if (bCurrWriteCalStateActive)
                            {
                                bCurrWriteCalStateActive = false;
                                // Unregistering is the last step of the whole flow. The field
                                // keeps its reference, so the null check below still passes on
                                // later events.
                                sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                            }
                        } break;
                }

                // Any state other than IDLE, including WRITE_ACTIVE, re-forces the write, so it
                // repeats until it succeeds.
                if ((e.SeqState != Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(Sequence.FORCE);
                }
            }
            catch (Exception)
            {
                if ((e.SeqState != Sequence.IDLE) && (seqCurrWriteCalModeStatus != null))
                {
                    seqCurrWriteCalModeStatus.DOAction(Sequence.FORCE);
                }
            }
        }

        #endregion--private Method

        /// <summary>
        /// With no subscriber the click does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate { this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); });
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The item list is disposed in Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every Text set below is a resource key that ApplyResources replaces with the loaded
        /// string.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.lblErrorMsg1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.lblErrorMsg1);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(221, 118);
            this.grpTwoPtManualCal.TabIndex = 13;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.AllowDrop = true;
            this.lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            this.lblErrorMsg1.TabIndex = 48;
            this.lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(121, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TwoPtManCalSeq9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq9";
            this.Size = new System.Drawing.Size(252, 139);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
