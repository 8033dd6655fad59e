#region Using Directives

using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#endregion

namespace QUAVARO
{
	/// <summary>
	/// One step of the two-point manual calibration. Continue commits the buffer temperature, runs
	/// WriteBufCal2Pt, then writes calibration status and mode with WriteCalModeStatus, reads
	/// results back with ReadBufCal2Pt and raises OnShowGUI for TwoPtCalSeq4. Abort writes mode and
	/// status 0 with WriteCalModeStatus and raises OnShowGUI for DTM_PV_MANUAL_CAL.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class TwoPtManCalSeq3 : UserControl, IView
	{


//** CalUpdateHandler
		internal event EventHandler<CalEventArgs> OnShowGUI;
//** CalUpdateHandler


		private IAlwaysView objAlwaysView = null;
//** IAlwaysView

		private IDlg objDlg = null;



		private DTGSequence seqCurrSequence = null;




		private DTGSequence seqWriteSequence = null;

//** DTGItems

		private DTGSVItems objDtgItems = null;



//==============================================================
//** "GUI internal variables"
		private CultureInfo objCurrentCulture = null;
//** GUI internal variables






		private DTGSequenceManager sequenceManager = null;


		private IRegUnregister objRegUnReg = null;



//==============================================================
//=============================
//


		internal DTGSVItems DTGItems
		{
			get
			{
				return objDtgItems;
			}
		}

//** IAlwaysView
		internal IAlwaysView SetAlwaysView
		{
			set
			{
				objAlwaysView = value;
			}
		}
		private CultureInfo objCurrentCultureInfo;


		private bool bWriteStateActive;
		private bool bCurrStateActive;
		private bool bReadSequence;
		private bool bWriteSequence;

		private System.ComponentModel.IContainer components = null;
		private GroupBox grpTwoPtManualCal;
		private Label label2;
		private Label label1;
		private Button button2;
		private Button button1;
		private DTGLabelTextUnit dtgLabelTextUnit3;

		private string strComponentName = "Calibration - one point seq 4";




		public TwoPtManCalSeq3() : base()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();



		}


		//==============================================================
		//=============================
		//** IView implement
		/// <summary>
		/// Object that are no longer required can be destroy.
		/// </summary>
		/// <returns>(ViewResult)</returns>
		public ViewResult Destroy()
		{
			// The items are disposed here, but the sequence manager and the culture-change
			// subscription are left as they are.
			if (objDtgItems != null)
			{
				objDtgItems.Dispose();
			}
			return ViewResult.Success;
		}

		/// <summary>
		/// Hide parameters on GUI
		/// </summary>
		/// <returns>(ViewResult)</returns>
		public ViewResult Hide()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// When there is a parameter change in FDT Live list this function will be
		/// called by FDT Frame Server.
		/// </summary>
		/// <param name="lAppletItemHandle"></param>
		/// <param name="bShadowValue"></param>
		/// <param name="lStateInfo"></param>
		/// <param name="lUserlong"></param>
		/// <returns></returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			DTGSVItem item = null;
//** variables declaration
			object objVariantData = null;


			ConnectState nDevConnectState;
//** variables declaration
//** get state information
			try
			{
//** if this was an MMI event the skip it.  This checking should ONLY be done
//** inside the various IView notification methods (NotifyChanged,
//** NotifyDiagnosticsChanged, SetVariableAccessResult).
				if (((lStateInfo & 16) != 0))
				{
					return ViewResult.Success;
				}
//** if this was an MMI event the skip it.  This checking should ONLY be done
				if (objDtgItems == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
					return ViewResult.Failure;
				}



				item = objDtgItems.GetItemByHandle(lAppletItemHandle);
				if (item == null)
				{
					return ViewResult.Success;
				}



				objVariantData = (object) objDtgItems.GetItemCurrentValue(item);
//** get state information
				string _Switch_Expr_6 = item.ItemName;
				switch (_Switch_Expr_6)
				{
					case "&&private&&Connect":
						// The connect value is parsed with the current culture's number format, so
						// objCurrentCultureInfo must be set before any notification arrives.
						nDevConnectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
						if (nDevConnectState == ConnectState.Offline)
						{
							// Going offline starts the ReadBufCal2Pt read, just as the end of the
							// mode/status write does.
							ContinueSequence();
						}
						else if (nDevConnectState == ConnectState.Online)
						{
						}
						return ViewResult.Success;
					default:
						switch (item.ItemType)
						{
							case DTGSVItemType.VARIABLE:

								// A changed variable goes to the sequence registered under the
								// same identifier, if there is one. Variables with no such
								// sequence are ignored.
								DTGSequence objVarSequence = sequenceManager.GetSequenceByIdentifier(item.ItemName);
								if (objVarSequence != null)
								{
									objVarSequence.RaiseEvent(item.ItemName, objVariantData, lStateInfo, bShadowValue);
								}
								break;
						}
						break;
				}

				return ViewResult.Success;
			}
			catch (System.NullReferenceException ex)
			{
				if (objDlg == null)
				{
					objDlg = Dlg.GetInstance;
				}
				objDlg.DTGErrorMsg(strComponentName,SeverityLevel.Exception, ex.Message + ex.StackTrace);
				return ViewResult.Failure;
			}
			catch (Exception)
			{
				return ViewResult.Success;
			}
		}

		/// <summary>
		/// Set AppletItemManager Refrence and register Items for this control
		/// </summary>
		/// <param name="lViewHandle">View Handle</param>
		/// <param name="clsAppletItemManager">Applet Item Manager object</param>
		/// <returns>(ViewResult)</returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
//=============================
//** Register the items required for the control operation.

				objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
				// Both culture fields start from the same country code. The culture-change handler
				// later updates only objCurrentCultureInfo.
				objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
				objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
				sequenceManager = new DTGSequenceManager(objDtgItems);

				bool bSuccess = true;
				objDlg = Dlg.GetInstance;
				// Only the Connect and CommunicationActive registrations affect the return value.
				// A failure on the other items is logged and still returns Success.
				if (objDtgItems.Register(DataTypeId.INTERGER, "&&private&&Connect", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to Register SVD Object&&private&&Connect");
					bSuccess = false;
				}




				if (DTGItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to Register SVD Object&&private&&CommunicationActive");
					bSuccess = false;
				}



				if (DTGItems.Register(DataTypeId.INTERGER, "&&private&&UserLevel", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item User Level");
				}

				if (DTGItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item FDT Locked");
				}

				if (DTGItems.Register(DataTypeId.INTERGER, "calibrationStatus", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item FDT Locked");
				}

				if (DTGItems.Register(DataTypeId.INTERGER, "calibrationMode", false, DTGSVItemType.NULL) == null)
				{
					DebugTrace.LogError(strComponentName,"Failed to register the private Applet Item FDT Locked");
				}


				MethodInvoker objMethodInvoker = null;
				// The culture-change subscription is made on the UI thread, queued with
				// BeginInvoke when called from another thread.
				if (this.InvokeRequired)
				{
					if (objMethodInvoker == null)
					{
						objMethodInvoker = () => { RegisterEvent(); };
					}
					this.BeginInvoke(objMethodInvoker);
				}
				else
				{
					RegisterEvent();
				}
//** "Add event handler for culture change and call the same"
				if (bSuccess)
				{
					return ViewResult.Success;
				}
				else
				{
					return ViewResult.Failure;
				}
			}
			catch (System.NullReferenceException ex)
			{
				if (objDlg == null)
				{
					objDlg = Dlg.GetInstance;
				}
				objDlg.DTGErrorMsg(strComponentName,SeverityLevel.Exception,ex.Message + ex.StackTrace);
				return ViewResult.Failure;
			}
		}

		/// <summary>
		/// Show parameters on GUI
		/// </summary>
		/// <returns>(ViewResult)</returns>
		public ViewResult Show()
		{
			return ViewResult.Success;
		}
		//** IView implement
















		//==============================================================
		//=============================
		//** register all the events
		private void RegisterEvent()
		{

			objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
		}



		private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
		{
			objCurrentCultureInfo = new CultureInfo(ca.CountryCode()); // Read current culture code for Number formating
		}



//** Initialize each control on show GUI
		//=======================================================================
		//** Method       : ApplyResources.
		//** Description  : This method applies the language translation to all the
		//**                controls on the user GUI.
		//** Parameters   : All Available Strings in the Applet
		//** Returns      : N/A
		//** Exceptions   : N/A

		public void ApplyResources(IAlwaysView objAlwaysView)
		{
			if (objAlwaysView != null)
			{

				// The designer Text values are resource keys replaced by translated strings.
				// Calling this a second time would look up the translated text as a key.
				label1.Text = objAlwaysView.LoadResString(label1.Text);
				label2.Text = objAlwaysView.LoadResString(label2.Text);
				dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);


				button1.Text = objAlwaysView.LoadResString(button1.Text);
				button2.Text = objAlwaysView.LoadResString(button2.Text);
				grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);

			}
		}

		//** Initialize each control on show GUI
		//=============================================
		//** handle control's events
		private void button1_Click(object sender, EventArgs e)
		{
			GeneralCodes nErrorCode = GeneralCodes.Failure;

			// The entered buffer temperature is committed before the write sequence is forced, so
			// the sequence picks up the new value.
			objRegUnReg = dtgLabelTextUnit3;
			objRegUnReg.CommitParameterChange();


			seqWriteSequence = sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
			seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;

			// Force returns at once. The rest of the flow runs in
			// seqWriteSequence_SequenceStateChanged when the sequence stops.
			nErrorCode = seqWriteSequence.Force();


			if (nErrorCode != GeneralCodes.Success)
			{
				if (nErrorCode == GeneralCodes.NO_PARAMS_CHANGED)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
				}
				else if (nErrorCode == GeneralCodes.FUNCTION_BACKGROUND_ACTIVE)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
				}
				else
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
				}
			}
		}

		/// <summary>
		/// Status 14 and mode 3 are put into the items before WriteCalModeStatus is forced. Forcing
		/// first would write the old values.
		/// </summary>
		private void PreformNextOperation()
		{

			DTGItems.PutItemValue("calibrationStatus", 14);
			DTGItems.PutItemValue("calibrationMode", 3);


			if (this.InvokeRequired)
			{
				MethodInvoker objMethodInvoker = null;
				if (objMethodInvoker == null)
				{
					objMethodInvoker = () => {
						ExecuteSequence("WriteCalModeStatus");
					};
				}

				this.BeginInvoke(objMethodInvoker);
			}
			else
			{
				ExecuteSequence("WriteCalModeStatus");
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// The calibration is ended in the device first, as TwoPtManCalSeq4's Abort does. The
			// write goes through the AlwaysView, so this page's handlers do not take its end for
			// the next step.
			DTGItems.PutItemValue("calibrationMode", 0);
			DTGItems.PutItemValue("calibrationStatus", 0);
			objAlwaysView.StartSequence("WriteCalModeStatus");

			// With no subscriber, Abort does not go back.
			if (OnShowGUI != null)
			{
				if (this.InvokeRequired)
				{
					MethodInvoker objMethodInvoker = null;
					if (objMethodInvoker == null)
					{
						objMethodInvoker = () => {
							OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
						};
					}

					this.BeginInvoke(objMethodInvoker);
				}
				else
				{
					OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
				}
			}
		}
		//** handle control's events



		private GeneralCodes ExecuteSequence(string strSequenceName)
		{
			GeneralCodes nErrorCode = GeneralCodes.Failure;

			// A null or empty name registers nothing and returns Failure without a dialog.
			if (!string.IsNullOrEmpty(strSequenceName))
			{
				seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);


				// When registration fails, Failure is returned without a dialog.
				if (seqCurrSequence == null)
				{
					return nErrorCode;
				}

				seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;

				nErrorCode = seqCurrSequence.Force();

				if (nErrorCode != GeneralCodes.Success)
				{
					if (nErrorCode == GeneralCodes.NO_PARAMS_CHANGED)
					{
						objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
					}
					else if (nErrorCode == GeneralCodes.FUNCTION_BACKGROUND_ACTIVE)
					{
						objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
					}
					else
					{
						objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
					}
				}

			}
			return nErrorCode;
		}




//*************************************************************************
//* S T A T E   E V E N T   H A N D L E R S   F O R                       *
//*                                                 S E Q U E N C E S     *
//*                                                                       *
//*************************************************************************


		private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{

			try
			{
				// An IDLE event acts only after WRITE_ACTIVE has been seen, so a stop that arrives
				// alone does not start the next step.
				switch (e.SeqState)
				{
					case Sequence.WRITE_ACTIVE:
						bWriteStateActive = true;
						break;
					case Sequence.IDLE:
						if (bWriteStateActive)
						{
							bWriteStateActive = false;

							// The write sequence is unregistered before the next operation, so the
							// identifier is free if it is registered again.
							sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);


							MethodInvoker objMethodInvoker = null;

							if (this.InvokeRequired)
							{
								if (objMethodInvoker == null)
								{
									objMethodInvoker = () => {
										PreformNextOperation();
									};
								}

								this.BeginInvoke(objMethodInvoker);
							}
							else
							{
								PreformNextOperation();
							}
						}
						break;
					case Sequence.READ_ACTIVE:
						break;
				}

				// Every state except IDLE, including WRITE_ACTIVE, sends a DESTROY action to the
				// sequence. The catch block does the same, so an exception in the handler does not
				// leave the sequence alive.
				if ((e.SeqState != Sequence.IDLE) && (seqWriteSequence != null))
					seqWriteSequence.DOAction(Sequence.DESTROY);
			}
			catch (Exception)
			{
				if ((e.SeqState != Sequence.IDLE) && (seqWriteSequence != null))
					seqWriteSequence.DOAction(Sequence.DESTROY);
			}
		}



//*************************************************************************
//* S T A T E   E V E N T   H A N D L E R S   F O R                       *
//*                                                               E N D   *
//*                                                                       *
//*************************************************************************


//*******************************************************************************
//* Event handling for sequence, current values                                 *
//*                                                                             *
//*******************************************************************************


		private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				// The flags separate the two runs of seqCurrSequence. WRITE_ACTIVE marks the write
				// phase, READ_ACTIVE the read phase.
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
							// bWriteSequence is tested before bReadSequence, so a stop with both
							// flags set is handled as the end of a write and goes on to the read.
							if (bWriteSequence)
							{

								bWriteSequence = false;

								// The sequence is unregistered before ContinueSequence registers
								// ReadBufCal2Pt, which reuses seqCurrSequence.
								sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

								MethodInvoker objMethodInvoker = null;
								if (this.InvokeRequired)
								{
									if (objMethodInvoker == null)
									{
										objMethodInvoker = () => {
											ContinueSequence();
										};
									}

									this.BeginInvoke(objMethodInvoker);
								}
								else
								{
									ContinueSequence();
								}
							}

							else if (bReadSequence)
							{
								bReadSequence = false;

								// Adjust is called while the sequence is still registered, before
								// unregistering and moving to the next screen.
								seqCurrSequence.Adjust();

								//** Now all value has been read, Unregister the sequence
								sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

								// The next screen opens only after the read-back has finished.
								if (OnShowGUI != null)
								{
									MethodInvoker objMethodInvoker = null;
									if (this.InvokeRequired)
									{
										if (objMethodInvoker == null)
										{
											objMethodInvoker = () => {
												OnShowGUI(this, new CalEventArgs("TwoPtCalSeq4", false));
											};
										}

										this.BeginInvoke(objMethodInvoker);
									}
									else
									{
										OnShowGUI(this, new CalEventArgs("TwoPtCalSeq4", false));
									}
								}

							}
						}
						break;
				}

				// Same rule as the write handler: every state but IDLE sends DESTROY, and the
				// catch block does the same.
				if ((e.SeqState != Sequence.IDLE) && (seqCurrSequence != null))
					seqCurrSequence.DOAction(Sequence.DESTROY);
			}
			catch (Exception)
			{
				if ((e.SeqState != Sequence.IDLE) && (seqCurrSequence != null))
					seqCurrSequence.DOAction(Sequence.DESTROY);
			}
		}


		//*******************************************************************************
		//* Event handling for sequence, current values                 E N D           *
		//*                                                                             *
		//*******************************************************************************

		private void ContinueSequence()
		{


			// ExecuteSequence shows dialogs and registers handlers, so it is always run on the UI
			// thread.
			if (this.InvokeRequired)
			{
				MethodInvoker objMethodInvoker = null;
				if (objMethodInvoker == null)
				{
					objMethodInvoker = () => {
						ExecuteSequence("ReadBufCal2Pt");
					};
				}

				this.BeginInvoke(objMethodInvoker);
			}
			else
			{
				ExecuteSequence("ReadBufCal2Pt");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only designer components are disposed here. Registered items are released in
			// Destroy.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.grpTwoPtManualCal = new GroupBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.button2 = new Button();
			this.button1 = new Button();
			this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
			this.grpTwoPtManualCal.SuspendLayout();
			this.SuspendLayout();
			//
			// grpTwoPtManualCal
			//
			this.grpTwoPtManualCal.Controls.Add(this.label2);
			this.grpTwoPtManualCal.Controls.Add(this.label1);
			this.grpTwoPtManualCal.Controls.Add(this.button2);
			this.grpTwoPtManualCal.Controls.Add(this.button1);
			this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
			this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
			this.grpTwoPtManualCal.Margin = new Padding(0);
			this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
			this.grpTwoPtManualCal.Size = new System.Drawing.Size(321, 175);
			this.grpTwoPtManualCal.TabIndex = 11;
			this.grpTwoPtManualCal.TabStop = false;
			this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(7, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(285, 26);
			this.label2.TabIndex = 45;
			this.label2.Text = "DTM_CAL_EDIT_BUFFER_TEMP_MSG";
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(17, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(277, 36);
			this.label1.TabIndex = 45;
			this.label1.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
			//
			// button2
			//
			this.button2.Location = new System.Drawing.Point(5, 137);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 2;
			this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(199, 137);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 1;
			this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			//
			// dtgLabelTextUnit3
			//
			this.dtgLabelTextUnit3.AcceptsReturn = false;
			this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
			this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
			this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
			this.dtgLabelTextUnit3.AutoSize = true;
			this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
			this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
			this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER_TEMP";
			this.dtgLabelTextUnit3.CaptionUnit = "";
			this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
			this.dtgLabelTextUnit3.CycleTimeText = 0;
			this.dtgLabelTextUnit3.CycleTimeUnit = 0;
			this.dtgLabelTextUnit3.HideSelection = true;
			this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER_TEMP";
			this.dtgLabelTextUnit3.LeftLabel = 0;
			this.dtgLabelTextUnit3.LeftText = 170;
			this.dtgLabelTextUnit3.LeftUnit = 251;
			this.dtgLabelTextUnit3.Lines = new string[0];
			this.dtgLabelTextUnit3.Location = new System.Drawing.Point(7, 69);
			this.dtgLabelTextUnit3.MaxLength = 32767;
			this.dtgLabelTextUnit3.MaxLimt = "";
			this.dtgLabelTextUnit3.MinLimt = "";
			this.dtgLabelTextUnit3.Multiline = false;
			this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
			this.dtgLabelTextUnit3.ObjectNameDispVal = "";
			this.dtgLabelTextUnit3.ObjectNameText = "bufferTempCal2Pt";
			this.dtgLabelTextUnit3.ObjectNameUnit = "dispTemperatureUnit";
			this.dtgLabelTextUnit3.PasswordChar = '\0';
			this.dtgLabelTextUnit3.ReadOnly = false;
			this.dtgLabelTextUnit3.RegisterStatusText = false;
			this.dtgLabelTextUnit3.RegisterStatusUnit = false;
			this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
			this.dtgLabelTextUnit3.SetIcon = ParameterIcon.ReadWrite;
			this.dtgLabelTextUnit3.SetPrecision = 1;
			this.dtgLabelTextUnit3.ShowIcon = true;
			this.dtgLabelTextUnit3.Size = new System.Drawing.Size(291, 20);
			this.dtgLabelTextUnit3.SuppressResize = true;
			this.dtgLabelTextUnit3.TabIndex = 0;
			this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
			this.dtgLabelTextUnit3.TextWidth = 75;
			this.dtgLabelTextUnit3.ToolTipIcon = null;
			this.dtgLabelTextUnit3.ToolTipText = "";
			this.dtgLabelTextUnit3.UnitTextId = "";
			this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
			this.dtgLabelTextUnit3.VisibleLabel = true;
			this.dtgLabelTextUnit3.VisibleUnit = true;
			this.dtgLabelTextUnit3.WidthLabel = 140;
			this.dtgLabelTextUnit3.WidthUnit = 40;
			this.dtgLabelTextUnit3.WordWrap = true;
			//
			// TwoPtManCalSeq3
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.grpTwoPtManualCal);
			this.Name = "TwoPtManCalSeq3";
			this.Size = new System.Drawing.Size(354, 202);
			this.grpTwoPtManualCal.ResumeLayout(false);
			this.grpTwoPtManualCal.PerformLayout();
			this.ResumeLayout(false);
		}

	}


}
