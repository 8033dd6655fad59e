using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

namespace QUAVARO
{
	/// <summary>
	/// FDT ActiveX control for Parameterize.
	/// </summary>
	public sealed partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
	{
		enum Enum_Caller
		{
			Cancel = 0,
			Apply = 1,
			OK = 2,
			CloseGUI = 3
		}

		string strComponentName = "Parameterize";

		string strFunctionCall = string.Empty;
		string strControlName = string.Empty;

		string paraOverview = string.Empty;
		string paraDeviceSetup = string.Empty;
		string paraSensorSetup = string.Empty;
		string paraTempSens = string.Empty;
		string paraInputOutput = string.Empty;
		string paraCommunication = string.Empty;
		string paraUserCurve = string.Empty;
		string paraGeneral = string.Empty;

		string strLastSelectedNode = string.Empty;

		private DTGSVItems svItems;
		private DTGSVItem objDiagnosisDeviceStatusItem;
		private IFDTManagerCallback objFDTManagerRef;
		private IAlwaysView objAlwaysView;

		private IDlg objDlg;
		private IDlgHelp objHelp;
		private IView objIView;
		private IAppletItemManager objAppManager;
		private RadTreeNode lastSelectedNode;
		private DTGSequenceManager sequenceManager;

		private string strInvokeID;
		private int intFDTInvokeIdHdl = -1;
		private int intFDTOperationHdl = -1;
		private int intFDTActiveXViewNameHdl = -1;
		private bool blnDisposed;
		private double dblDataSet = 0;
		private bool blnDevice = false;
		private string strSimulationWriteLockMessage;
		internal CultureInfo objCurrentCultureInfo;
		private bool blnFdtLocked = false; // Locked state of the FDT frame

		private bool blnDontSave = false;
		private bool blnConnected;
		private bool blnUpdateLimits;

		private SensorType sensorType1;
		private Communication communication1;
		private InputOutput inputOutput1;
		private General general1;

		private int intHelpIndex = 0;
		private DTGCtrlItemHandler dtgCtrlItemHandler1;
	    private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private RadTreeView radTreeView1;
        private DTGButtonControl dtgButtonControl1;
        private Panel pnlMain;
        private Label lblCaption;
        private Panel pnlOverview;
        private GroupBox grpOverview;
        private Label label5;
        private Label label14;
        private PictureBox pictureBox3;
        private PictureBox pictureBox11;
        private Label label1;
        private Label label15;
        private PictureBox pictureBox6;
        private Label label23;
        private PictureBox pictureBox5;
        private PictureBox pictureBox9;
        private PictureBox pictureBox4;
        private PictureBox pictureBox8;
        private Label label22;
        private Label label30;
        private Label label25;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label24;
        private Label label32;
        private Label label31;
        private Label label18;
        private Label label17;
        private Label label3;
        private Label label2;
        private Label label16;
        private ImageList imageListCurrent;
        private PictureBox pictureBox13;
        private Button btnFunctionGenerator;
        private ImageList imageListPV;
        private Button btnSensorType;
        private PictureBox pictureBox2;
        private PictureBox pictureBox7;
        private Button btnLinear_FnGenerator;
        private ImageList imageListLinear;
        private Label label7;
        private PictureBox pictureBox1;
        private Button btnTempSensor;
        private Button button8;
        private Label lblCalibration;
        private Label lblCurrentOutput;
        private Button btnPVRange;
        private Label label20;
        /// <summary>
		/// Registers the COM entries of the control in the registry.
		/// </summary>
        [ComVisible(false)]
        [ComRegisterFunction()]
		static void RegisterFunction(Type type)
		{
			// Register a new substring Value for the CLISD key whith value:
			try
			{
				RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\" +
					type.GUID.ToString("B"), true);
				key.CreateSubKey("Control");
				key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
				key.CreateSubKey("MiscStatus").
					SetValue("", "131457"); //OLEMISC_SETCLIENTSITEFIRST | OLEMISC_INVISIBLEATRUNTIME | OLEMISC_ACTSLIKEBUTTON
				key.CreateSubKey("TypeLib").
					SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
				CultureInfo ci = CultureInfo.InvariantCulture;
				Version ver = type.Assembly.GetName().Version;
				key.CreateSubKey("Version").SetValue("", ver.Major.ToString(ci) + "." +
					ver.Minor.ToString(ci));
				key.Close();
			}
			catch(System.Security.SecurityException)
			{
				// Failure attempting to register the Ole control with the registry.  In general,
				// this is because the caller didn't have permission to access the registry.
			}
		}

		/// <summary>
		/// C.f. the comment on RegisterFunction. It specifies to clear up the registry.
		/// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction()]
        static void Unregisterfunction(Type type)
		{
			// Remove our subkey from the registry.
			try
			{
				Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
					type.GUID.ToString("B"));
			}
			catch (System.Security.SecurityException ex)
			{
				// Failure attempting to access or modify the registry.  In general, this means the
				// caller didn't have permission to modify the registry.
#if (DEBUG)
			Debug.WriteLine (ex.Message);
#endif
			}
			catch (ArgumentException ex)
			{
				// Handle the error of not being able to find the specified subkey here.
#if (DEBUG)
			Debug.WriteLine (ex.Message);
#endif
			}
		}

		/// <summary>
		/// Creates an instance of the <see cref="Parameterize"/> class.
		/// </summary>
		public Parameterize()
		{
			InitializeComponent();

			//To handle the menu strip event
			dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItem_Click;
			dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItem_Click;
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
			dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItem_Click;

			//To handle the help events
			dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItem_Click;
			dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItem_Click;
			splitContainer1.Panel1Collapsed = true;

			dtgHeaderBar1.PrintToolStripMenuItem.Click += dtgHeaderBar1_PrintButtonClick;

            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItem_Click;

			dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

			//Creat a new instance of help object
			objHelp = new DlgHelp();
			this.HelpRequested += HelpDTMToolStripMenuItem_Click;
			dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
		}

		#region IView Members

		ViewResult IView.Destroy()
		{
			if (dtgCtrlItemHandler1 == null)
				return ViewResult.DTGOK;

			svItems.CloseActivex(strInvokeID);
			return ViewResult.DTGOK;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.DTGOK;
		}

		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			try
			{
				DTGSVItem tempItem = svItems.GetItemByHandle(lAppletItemHandle);

				if (tempItem == null)
					return ViewResult.DTGOK;
				object objTempValue = svItems.GetItemCurrentValue(tempItem);
				int itemHandle = tempItem.ItemHandle;

				if (tempItem.ItemName == "&&private&&Connect")
				{
					ConnectState connectState = ConnectState.ConnectInProgress;
					connectState = (ConnectState)Convert.ToInt16(svItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

					if (connectState == ConnectState.Connected)
						blnConnected = true;
					else
						blnConnected = false;

					if (blnConnected)
					{
						dtgHeaderBar1.EnableButtonDevice = true;
						dtgHeaderBar1.EnableFromDeviceButton = true;
						dtgHeaderBar1.EnableToDeviceButton = true;
					}
					else
					{
						dtgHeaderBar1.EnableButtonDevice = false;
						dtgHeaderBar1.EnableFromDeviceButton = false;
						dtgHeaderBar1.EnableToDeviceButton = false;
					}

					if (!InvokeRequired)
						UpdateDisplay();
					else
						this.BeginInvoke(new MethodInvoker(UpdateDisplay));
				}

				if ((0 == (lStateInfo & 8))
					&& (tempItem.ItemName == "analyzerType"))
				{
					// Refreshing Linked items
					int newValue = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
					int prevValue = Convert.ToInt32(svItems.GetItemOldValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
					if (!blnUpdateLimits && !objAlwaysView.UpdateLimits)
					{
						if (newValue != prevValue)
						{
							switch (newValue)
							{
								// Redox
								case 114:   //APA592-K
								case 118:   //APA592-C
											{
												//Write the values to item PvMaxRange and PvMinRange
												svItems.PutItemValue("pvRange_loLim", -1500);
												svItems.PutItemValue("pvRange_hiLim", 1500);
											}
											break;
								// H2O2
								case 117:   //APA592-T
											{
												//Write the values to item PvMaxRange and PvMinRange
												svItems.PutItemValue("pvRange_loLim", (float)1);
												svItems.PutItemValue("pvRange_hiLim", (float)100);
											}
											break;
								// Ion Conc APA592-R
								case 111:
										{
											svItems.PutItemValue("pvRange_loLim", (float)0);
											svItems.PutItemValue("pvRange_hiLim", 14);
										}
									break;
								// pH
								case 115:   //APA592-G
								case 116:   //APA592-H
								// Chlorine
								case 113:   //APA592-3  
											{
												//Write the values to item PvMaxRange and PvMinRange
												svItems.PutItemValue("pvRange_loLim", 1);
												svItems.PutItemValue("pvRange_hiLim", 14);
											}
											break;
							}
						}
					}
				}
				switch (tempItem.ItemName)
				{
					case "&&private&&CurrentSource":
						dblDataSet = Convert.ToDouble(objTempValue, objAlwaysView.CurrentFrameCulture.NumberFormat);
						if (dblDataSet == 2)//detail
							blnDevice = true;
						else
							blnDevice = false;

						if (!InvokeRequired)
							setDatasourceButton();
						else
							this.BeginInvoke(new MethodInvoker(setDatasourceButton));
						break;

					case "&&private&&PreparetoRelease":
					case "&&private&&PreparetoReleaseComm":
						bool blnObserve = Convert.ToBoolean(objTempValue, objCurrentCultureInfo.NumberFormat);
						if (blnObserve == true)
						{
							this.blnDontSave = true;
							svItems.CloseActivex(strInvokeID);
						}
						break;

					case "&&private_Fdt&&Locked":
						this.blnFdtLocked = Convert.ToBoolean(objTempValue, objCurrentCultureInfo.NumberFormat);
						if (!InvokeRequired)
							FDTLockCondition();
						else
							this.BeginInvoke(new MethodInvoker(FDTLockCondition));
						break;
				}

				// Event is not raised when state is direct parameter 
				// or indirect when in direct mode 
				if (tempItem.ItemType == DTGSVItemType.DTGSVItemType_Parameter)
				{
					DTGSequence seq = sequenceManager.GetSequenceByIdentifier(tempItem.ItemName);
					if (seq != null)
					{
						Helper.CurrentSequenceName = seq.Identifier;
						seq.RaiseEvent(tempItem.ItemName, objTempValue, lStateInfo, bShadowValue);
					}
				}
			}
			catch (Exception)
			{
				return ViewResult.DTGGeneralError;
			}
			return ViewResult.DTGOK;
		}

		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			try
			{
			//Create an instance of svItems
			svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			sequenceManager = new DTGSequenceManager(svItems);
			dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
			this.objAppManager = clsAppletItemManager;
			objDlg = Dlg.GetInstance;

			//Registers DTM FDT Static items
			if (!svItems.RegisterFDTItems())
				return ViewResult.DTGGeneralError;
			objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);

			//To register Item CurrentSourceDataSource
			if (svItems.Register(DataTypeId.DTGSVDatatype_unsigned32_t, "&&private&&CurrentSource", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				return ViewResult.DTGGeneralError;

			//To register Item PreparetoReleaseComm
			if (svItems.Register(DataTypeId.DTGSVDatatype_boolean_t, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				return ViewResult.DTGGeneralError;

			//To register Item PreparetoRelease
			if (svItems.Register(DataTypeId.DTGSVDatatype_boolean_t, "&&private&&PreparetoRelease", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				return ViewResult.DTGGeneralError;
			
			//To register Item FDT Locked
			if (svItems.Register(DataTypeId.DTGSVDatatype_boolean_t, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				return ViewResult.DTGGeneralError;

			//To register connect state
			if (svItems.Register(DataTypeId.DTGSVDatatype_unsigned32_t, "&&private&&Connect", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
			{
				DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
			}
                GeneralCodes lAppletReturn = GeneralCodes.dtgrc_GeneralOk;

                // FDT AppletItems 
                lAppletReturn = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
				}

				lAppletReturn = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
				}

				lAppletReturn = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref intFDTOperationHdl, 0, 0);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
				}

				lAppletReturn = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
				}

				lAppletReturn = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
				}

				lAppletReturn = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
				if (lAppletReturn != GeneralCodes.dtgrc_GeneralOk)
				{
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
				}

                //DTM applet Items

				if (svItems.Register(DataTypeId.DTGSVDatatype_unsigned32_t, "analyzerType", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_ANALYSETYPE");
				}

				if (svItems.Register(DataTypeId.DTGSVDatatype_real32_t, "pvRange_loLim", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : pvRange_loLim");
				}
				if (svItems.Register(DataTypeId.DTGSVDatatype_real32_t, "pvRange_hiLim", false, DTGSVItemType.DTGSVItemType_Parameter) == null)
				{
					DebugTrace.LogError(strComponentName, "Failed to register : pvRange_hiLim");
				}
				return ViewResult.DTGOK;
			}
			catch (NullReferenceException nullEx)
			{
				this.CloseOnError(nullEx);
				return ViewResult.DTGGeneralError;
			}
		}

		ViewResult IView.Show()
		{
			return ViewResult.DTGOK;
		}

		#endregion

		#region IResource Members

		string IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return ResourceId;
			else
				return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

		bool IResource.IsLaunchedfromMDI
		{
			set
			{
				if (value == true)
				{
					dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
					dtgHeaderBar1.EnableIdentificationButton = false;
					dtgStatusBar1.Visible = false;
					dtgHeaderBar1.ShowOnlyToolBar = true;
					dtgHeaderBar1.CheckNavigationButton = true;
					dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
					dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
				}
			}
		}

		void IResource.PerformAuditTrailVariableEvent(string ParameterName,
			string ChangedFrom, string ChangedTo)
		{
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{

		}

		System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			else
				return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
		}

		System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			else
				return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
		}

		void IResource.IsLaunchedFromEasySetUp()
		{

		}

		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}

		#endregion

		#region IDtmActiveXControl Members

		bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
		{
			try 
			{
				if (dtm == null)
					return false;

				this.Visible = false;
				this.objFDTManagerRef = dtm as IFDTManagerCallback;

				bool blnRetVal = false;
				IDTMStartAlwaysCallback StartAlwaysView = objFDTManagerRef.FetchStartAlwaysView();

				objAlwaysView = (IAlwaysView)StartAlwaysView;

				objIView = (IView)this;

				blnRetVal = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

				if (!blnRetVal)
				{
					DebugTrace.LogError("DTM APA592pH HART - Parameterize", "Returning since not registered.");
					return false;
				}

				// when the object is registered, fetch the applet item manager

				objAppManager = objFDTManagerRef.FetchAppletItemmanager();

				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(GetAlltheScreens));
				}
				else
				{
					GetAlltheScreens();
				}
				GeneralCodes lRetVal = objAppManager.fncStartFormbyRef(ref objIView, "QUAVARO.Parameterize");

				if (lRetVal != GeneralCodes.dtgrc_GeneralOk)
				{
					return false;
				}

				strInvokeID = invokeId;
				strFunctionCall = functionCall;

				DTMHelper.objAlwaysView = objAlwaysView;
				DTMHelper.objDlg = objDlg;
				DTMHelper.objSvItems = svItems;

				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(RegisterChildGUIs));
				}
				else
				{
					RegisterChildGUIs();
				}
				ApplyResources(objAlwaysView);
				LoadResourceStrings();

				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(MakeTree));
				}
				else
				{
					MakeTree();
				}

				if (this.InvokeRequired)
				{
					this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
				}
				else
				{
					ApplyUserAccess();
				}
				if (!InvokeRequired)
				{
					this.Size = new Size(758, 644);
				}
				return true;
			}
			catch (NullReferenceException nullEx)
			{
				CloseOnError(nullEx);
				return false;
			}
		}

		bool IDtmActiveXControl.PrepareToRelease()
		{
			if (!blnDontSave && !blnFdtLocked)
			{
				string sequenceName;
				if (general1.GetLockState())
				{
					if (objAlwaysView.AlteredManTempSetPt)
					{
						sequenceName = "Parameterize_DownLoad_WithManualTemp";
					}
					else
					{
						sequenceName = "Parameterize_DownLoad";
					}
				}
				else
				{
					sequenceName = "WriteSoftwareWriteProtection_139";
				}
				objAlwaysView.ParameterizeDownloadFinish = false;
				SaveChanges(Enum_Caller.CloseGUI, sequenceName);
            }

            Cleanup();
            return true;
		}
		#endregion

		#region IContextHelp Members

		int IContextHelp.ContextHelpID
		{
			get { return Convert.ToInt32(intHelpIndex, objCurrentCultureInfo.NumberFormat); }
		}

		#endregion

		/// <summary>
		/// To start the upload sequence from the device
		/// </summary>
		/// <returns></returns>
		private GeneralCodes UploadFromDevice()
		{
			GeneralCodes retVal = objAlwaysView.StartSequence("Parameterize_Upload");
			if (retVal != GeneralCodes.dtgrc_GeneralOk)
			{
				Helper.AlwaysView.UpdateLimits = false;
				this.Cursor = Cursors.Default;
				DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
				return GeneralCodes.ResultError;
			}
			return GeneralCodes.dtgrc_GeneralOk;
		}

		private GeneralCodes DownloadToDevice()
		{
			objAlwaysView.AnalyserType = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
			string sequenceName = string.Empty;
			if (general1.GetLockState())
			{
				if (objAlwaysView.AlteredManTempSetPt)
				{
					sequenceName = "Parameterize_DownLoad_WithManualTemp";
				}
				else
				{
					sequenceName = "Parameterize_DownLoad";
				}
			}
			else
			{
				sequenceName = "WriteSoftwareWriteProtection_139";
			}
            Helper.CurrentSequenceName = sequenceName;
			objAlwaysView.ParameterizeDownloadFinish = false;
			objAlwaysView.UpdateLimits = true;
			GeneralCodes retVal = objAlwaysView.StartSequence(sequenceName);
			if (retVal != GeneralCodes.dtgrc_GeneralOk)
			{
				//write lock condition
				if (retVal == GeneralCodes.ResultSimulation)
				{
					string seqName = string.Empty;
					if (sequenceName.Equals("WriteSoftwareWriteProtection_139", StringComparison.InvariantCultureIgnoreCase))
					{
						if (objAlwaysView.AlteredManTempSetPt)
						{
							seqName = "Parameterize_DownLoad_WithManualTemp";
						}
						else
						{
							seqName = "Parameterize_DownLoad";
						}
					}
					else
					{
						seqName = "WriteSoftwareWriteProtection_139";
					}

					if (!string.IsNullOrEmpty(seqName))
					{
                        Helper.CurrentSequenceName = seqName;
						GeneralCodes retVal1 = objAlwaysView.StartSequence(seqName);
						objAlwaysView.CommunicationActive = false;

						if (retVal1 != GeneralCodes.dtgrc_GeneralOk)
						{
							if (retVal1 != GeneralCodes.ResultBusy && retVal1 != GeneralCodes.ResultSimulation)
							{
								Helper.AlwaysView.UpdateLimits = false;
								DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
							}
						}
					}
					else
					{
						Helper.AlwaysView.UpdateLimits = false;
					}
					return GeneralCodes.dtgrc_GeneralOk;
				}
				else
				{
                    Helper.CurrentSequenceName = string.Empty;
					objAlwaysView.CommunicationActive = false;

					if (retVal == GeneralCodes.ResultBusy)
					{
						DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
					}
					Helper.AlwaysView.UpdateLimits = false;
				}
				return GeneralCodes.ResultError;

			}
			return GeneralCodes.dtgrc_GeneralOk;
		}

		/// <summary>
		/// To Register the Child controls
		/// </summary>
		void RegisterChildGUIs()
		{
			// Pass the always view to the childs
			sensorType1.SetAlwaysViewObject(objAlwaysView);
			inputOutput1.SetAlwaysViewObject(objAlwaysView);
			communication1.SetAlwaysViewObject(objAlwaysView);
			general1.SetAlwaysViewObject(objAlwaysView);

			//Register sensortype
			svItems.AppletItemManager.fncRegisterView(sensorType1);
			sensorType1.SetFDTCallbackObject(objFDTManagerRef);

			//Register InputOutput
			svItems.AppletItemManager.fncRegisterView(inputOutput1);

			//Register Communication
			svItems.AppletItemManager.fncRegisterView(communication1);

			//Register General
			svItems.AppletItemManager.fncRegisterView(general1);

			if (this.InvokeRequired)
			{
				this.BeginInvoke(new MethodInvoker(RegisterEvent));
			}
			else
			{
				RegisterEvent();
			}
		}

		private void GetAlltheScreens()
		{
			sensorType1 = new SensorType();
			communication1 = new Communication();
			inputOutput1 = new InputOutput();
			general1 = new General();
			pnlMain.AutoScrollPosition = new Point(0, 0);

			sensorType1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			sensorType1.Location = new System.Drawing.Point(18, 11);
			sensorType1.Size = new System.Drawing.Size(615, 384);
			sensorType1.Dock = DockStyle.Fill;
			sensorType1.TabIndex = 8;
			sensorType1.AutoScroll = true;

			inputOutput1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			inputOutput1.Location = new System.Drawing.Point(18, 11);
			inputOutput1.Size = new System.Drawing.Size(615, 384);
			inputOutput1.TabIndex = 8;
			inputOutput1.AutoScroll = true;
			inputOutput1.Dock = DockStyle.Fill;

			communication1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			communication1.Location = new System.Drawing.Point(18, 11);
			communication1.Size = new System.Drawing.Size(615, 384);
			communication1.TabIndex = 8;
			communication1.Dock = DockStyle.Fill;

			general1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			general1.Location = new System.Drawing.Point(18, 11);
			general1.Size = new System.Drawing.Size(615, 384);
			general1.TabIndex = 8;
			general1.Dock = DockStyle.Fill;

			sensorType1.Visible = false;
			inputOutput1.Visible = false;
			communication1.Visible = false;
			general1.Visible = false;

			pnlMain.Controls.Add(sensorType1);
            pnlMain.Controls.Add(inputOutput1);
			pnlMain.Controls.Add(communication1);
			pnlMain.Controls.Add(general1);
		}

		/// <summary>
		/// To handle the show and hide of treenode
		/// </summary>
		void ShowHideTreeNode(string key, bool show)
		{
			if (radTreeView1.Nodes.Count > 0)
			{
				RadTreeNode[] nodes = radTreeView1.Nodes[0].Nodes.Find(key, false);
				if (nodes.Length > 0)
				{
					nodes[0].Visible = show;
				}
			}
		}

		/// <summary>
		/// To Make the Navigational Tree
		/// </summary>
		void MakeTree()
        {
			//Make the tree with respect to current control
			DTMHelper.MakeTree(ref radTreeView1, "Parameterize");
			dtgHeaderBar1.EnableNavigationButton = false;
            if (radTreeView1.Nodes.Count == 0)
				return;
            
			radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("PARAMETERIZE");
			radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
			if (radTreeView1.Nodes[0].Nodes.Count > 1)
			{
				radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
				radTreeView1.Nodes[0].Nodes[0].Selected = true;
				dtgHeaderBar1.EnableNavigationButton = true;
				splitContainer1.Panel1Collapsed = false;
				radTreeView1.ExpandAll();
			}
			else
			{
				dtgHeaderBar1.EnableNavigationButton = false;
				splitContainer1.Panel1Collapsed = true;
			}
			ShowControl(paraOverview);
			UpdateDisplay();
			this.Visible = true;
		}

		private void CloseGUI()
		{
			this.dtgCtrlItemHandler1.DiscardDataChanges();
			this.blnDontSave = true;
			svItems.CloseActivex(strInvokeID);
		}

		void LoadResourceStrings()
		{
			if (objAlwaysView != null)
			{
				paraOverview = objAlwaysView.LoadResString("DTM_OVERVIEW");
				paraDeviceSetup = objAlwaysView.LoadResString("DTM_DEVICE_SETUP");
				paraSensorSetup = objAlwaysView.LoadResString("DTM_SENSOR_TYP");
				paraTempSens = objAlwaysView.LoadResString("DTM_TEMP_SENS");
				paraInputOutput = objAlwaysView.LoadResString("DTM_IP_OP");
				paraCommunication = objAlwaysView.LoadResString("DTM_COMM");
				paraUserCurve = objAlwaysView.LoadResString("DTM_SPL_CRV");
				paraGeneral = objAlwaysView.LoadResString("DTM_GENERAL");
				strSimulationWriteLockMessage = objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE1") + "\n" + objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE2");
				objAlwaysView.DiscardChanges = false;
			}
		}

		internal void ShowControl(string controlName)
		{
			try
			{
				strControlName = controlName;
				if (strControlName.Equals(paraOverview))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.MSG_DISABLED, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Overview";
					UpdateDisplay();
					pnlOverview.Visible = true;
					pnlOverview.BringToFront();
					grpOverview.Visible = true;
					sensorType1.Visible = false;
					communication1.Visible = false;
					inputOutput1.Visible = false;
					pnlOverview.AutoScroll = true;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraDeviceSetup))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.M_CONFIGURATION, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Device Setup";
					UpdateDisplay();

					sensorType1.ApplyResources(objAlwaysView);
					sensorType1.Visible = true;
					sensorType1.BringToFront();
					grpOverview.Visible = false;
					communication1.Visible = false;
					inputOutput1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraSensorSetup))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.M_CONFIGURATION, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Sensor Setup";
					UpdateDisplay();
					sensorType1.ApplyResources(objAlwaysView);
					sensorType1.Visible = true;
					sensorType1.BringToFront();
					grpOverview.Visible = false;
					communication1.Visible = false;
					inputOutput1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraTempSens))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.M_CONFIGURATION, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Temperature Sensor Setup";
					UpdateDisplay();
					sensorType1.ApplyResources(objAlwaysView);
					sensorType1.Visible = true;
					sensorType1.BringToFront();
					grpOverview.Visible = false;
					communication1.Visible = false;
					inputOutput1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraInputOutput))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.INPUTOUTPUT, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Input/Output";
					UpdateDisplay();

					inputOutput1.ApplyResources(objAlwaysView);
					inputOutput1.Visible = true;
					inputOutput1.BringToFront();
					grpOverview.Visible = false;
					communication1.Visible = false;
					sensorType1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraUserCurve))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.INPUTOUTPUT, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "User Curve";
					UpdateDisplay();
					inputOutput1.ApplyResources(objAlwaysView);
					inputOutput1.Visible = true;
					inputOutput1.dtgUserCurve_FnGenerator.Visible = true;
					inputOutput1.BringToFront();
					grpOverview.Visible = false;
					sensorType1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraCommunication))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.COMMUNICATION, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "Communication";
					UpdateDisplay();

					communication1.ApplyResources(objAlwaysView);
					communication1.Visible = true;
					communication1.BringToFront();
					grpOverview.Visible = false;
					sensorType1.Visible = false;
					inputOutput1.Visible = false;
					general1.Visible = false;
				}
				else if (strControlName.Equals(paraGeneral))
				{
					intHelpIndex = Convert.ToInt16(HelpIdDefine.MSG_SOFTWAREWRITELOCK, objCurrentCultureInfo.NumberFormat);
					pnlMain.AutoScrollPosition = new Point(0, 0);
					strControlName = "General";
					UpdateDisplay();

					general1.ApplyResources(objAlwaysView);
					general1.Visible = true;
					general1.BringToFront();
					grpOverview.Visible = false;
					sensorType1.Visible = false;
					inputOutput1.Visible = false;
				}
				//To select the node
				foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
				{
					if (node.Text.Equals(objAlwaysView.LoadResString(controlName)))
					{
						if (lastSelectedNode != null)
						{
							lastSelectedNode.Font = new Font(lastSelectedNode.Font, FontStyle.Regular);
						}
						lastSelectedNode = node;
						try
						{
							lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
						}
						catch (Exception)
						{
							this.BeginInvoke(new MethodInvoker(BoldNode));
						}
						if (radTreeView1.Nodes.Count > 0)
						{
							radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
						}
						radTreeView1.InvalidateLayout();
						break;
					}
				}
			}
			catch (Exception ex)
			{
				CloseOnError(ex);
			}
		}

		private void overview_OnOverviewButtonClicked(string controlName, string strPV)
		{
			try
			{
				if (strPV == "")
					ShowControl(controlName);
			}
			catch (NullReferenceException nullEx)
			{
				DebugTrace.LogError(strComponentName, nullEx.Message);
				objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, nullEx.Message);
			}
		}

		private void Curve_OnAccessSplCrvBtn(object sender, string controlName)
		{
			try
			{
				ShowControl(controlName);
			}
			catch (NullReferenceException nullEx)
			{
				DebugTrace.LogError(strComponentName, nullEx.Message);
				objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, nullEx.Message);
			}
		}

		private void setDatasourceButton()
		{
			if (blnDevice)
			{
				dtgHeaderBar1.CheckDevice = true;
				dtgHeaderBar1.CheckDataBase = false;
			}
			else
			{
				dtgHeaderBar1.CheckDevice = false;
				dtgHeaderBar1.CheckDataBase = true;
			}
		}

		private void SetNodeFont(string nodeName)
		{
			if (strLastSelectedNode.Length > 0)
			{
				RadTreeNode[] nodes = radTreeView1.Nodes.Find(strLastSelectedNode, true);
				if (nodes.Length > 0)
					nodes[0].Font = new Font(this.Font, FontStyle.Regular);

				nodes = radTreeView1.Nodes.Find(nodeName, true);
				if (nodes.Length > 0)
					nodes[0].Font = new Font(this.Font, FontStyle.Bold);
			}
			strLastSelectedNode = nodeName;

			/*To make the instrument tree node as bold*/
			if (radTreeView1.Nodes.Count > 0)
			{
				radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
			}
			radTreeView1.InvalidateLayout();
		}

		private void ApplyResources(IAlwaysView objAlwaysView)
		{
			if (objAlwaysView != null)
			{
				grpOverview.Text = this.objAlwaysView.LoadResString("DTM_OVERVIEW");
			}
		}

		/// <summary>
		/// To Update the header label
		/// </summary>
		private void UpdateDisplay()
		{
			string message = objAlwaysView.LoadResString("PARAMETERIZE");
			lblCaption.Text = message;

			string datasrc = string.Empty;

			if (blnDevice)
				datasrc = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
			else
				datasrc = " - " + objAlwaysView.LoadResString("DTM_OFFLINE");

			if (strControlName.Equals("Overview"))
			{
				lblCaption.Text = lblCaption.Text + objAlwaysView.LoadResString("DTM_SEPERATOR")
								+ objAlwaysView.LoadResString("DTM_OVERVIEW") + datasrc;
				grpOverview.Text = objAlwaysView.LoadResString("DTM_OVERVIEW");
			}
			else if (strControlName.Equals("Device Setup") || strControlName.Equals("Sensor Setup") ||
				strControlName.Equals("Temperature Sensor Setup"))
			{
				lblCaption.Text = lblCaption.Text + objAlwaysView.LoadResString("DTM_SEPERATOR")
								+ objAlwaysView.LoadResString("DTM_DEVICE_SETUP") + datasrc;
				sensorType1.ApplyResources(objAlwaysView);
			}
			else if (strControlName.Equals("Input/Output"))
			{
				lblCaption.Text = lblCaption.Text + objAlwaysView.LoadResString("DTM_SEPERATOR")
								+ objAlwaysView.LoadResString("DTM_IP_OP") + datasrc;
				inputOutput1.ApplyResources(objAlwaysView);
			}
			else if (strControlName.Equals("Communication"))
			{
				lblCaption.Text = lblCaption.Text + objAlwaysView.LoadResString("DTM_SEPERATOR")
								+ objAlwaysView.LoadResString("DTM_COMM") + datasrc;
				communication1.ApplyResources(objAlwaysView);
			}
			else if (strControlName.Equals("General"))
			{
				lblCaption.Text = lblCaption.Text + objAlwaysView.LoadResString("DTM_SEPERATOR")
								+ objAlwaysView.LoadResString("DTM_GENERAL") + datasrc;
				general1.ApplyResources(objAlwaysView);
			}
		}

		#region savechanges functions and close on error

		private void SaveChanges(Enum_Caller caller, string sequenceName)
		{
			try
			{
				blnUpdateLimits = true;
				DataState dataModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
				DialogResult dlgResult = DialogResult.None;
				switch (dataModifiedStatus)
				{
					case DataState.InvalidData:
						if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo,
								MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_INVALID_DATA"),
								"", 0) == DialogResult.Yes)
						{
							this.dtgCtrlItemHandler1.DiscardDataChanges();
							this.blnDontSave = true;
							if (caller != Enum_Caller.Apply)
								svItems.CloseActivex(strInvokeID);
						}
						break;

					case DataState.Modified_DeviceWins:
						{
							dlgResult = DialogResult.None;
							bool blnSimulation = false;
                            Helper.CurrentSequenceName = string.Empty;
							if (general1.GetLockState())
							{
								objDiagnosisDeviceStatusItem = svItems.Register(default(DataTypeId), "diagnosisDeviceStatus", true, DTGSVItemType.DTGSVItemType_Parameter);
								if (objDiagnosisDeviceStatusItem == null)
									DebugTrace.LogError(strComponentName, "Failed to register SVD OBJECTdiagnosisDeviceStatus");
								SimulationType status = Helper.GetDiagnosisBit((int[])svItems.GetItemCurrentValue(objDiagnosisDeviceStatusItem.ItemName, true));
								svItems.UnRegister(svItems.GetItemByName("diagnosisDeviceStatus"));
								if (status != SimulationType.WriteProtected)
									blnSimulation = true;
							}
								
							switch (caller)
							{
								case Enum_Caller.CloseGUI:
									dlgResult = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
																	MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
									if (dlgResult == DialogResult.Yes)
									{
										ConditionalClose(caller, sequenceName);
									}
									else
									{
										objAlwaysView.DiscardChanges = true;
										dtgCtrlItemHandler1.DiscardDataChanges();
									}
									break;

								case Enum_Caller.Apply:
									dtgCtrlItemHandler1.CommitDataChanges();
									if (dblDataSet == 1)
										svItems.CompareDeviceAndInstanceDataset();

									if (objAlwaysView.IsConnected)
									{
										if (general1.GetLockState())
										{
											SimulationType status = Helper.GetDiagnosisBit((int[])svItems.GetItemCurrentValue(objDiagnosisDeviceStatusItem.ItemName, true));
											if (status != SimulationType.WriteProtected)
												blnSimulation= true;

											//Check if simulation bit enabled show the information in between.
											if (blnSimulation)
											{
												DialogResult result = objDlg.DTGMessageBox(strSimulationWriteLockMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_PARAMETERIZE"), "", 0);
												if (result == DialogResult.No)
												{
													general1.MakeProtectionOff();
													blnUpdateLimits = false;
													return;
												}
											}
										}
										if (dblDataSet == 2)
										{
											GeneralCodes retVal = DownloadToDevice();
											if (retVal != GeneralCodes.dtgrc_GeneralOk)
											{
												this.Cursor = Cursors.Default;
												DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
											}
											else
											{
												DebugTrace.LogError(strComponentName, "Started Sequence Parametrize_Download succesfully");
											}
										}
									}
									break;

								case Enum_Caller.OK:
									if (blnSimulation)
									{
										DialogResult result = objDlg.DTGMessageBox(strSimulationWriteLockMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_PARAMETERIZE"), "", 0);
										if (result == DialogResult.No)
										{
											general1.MakeProtectionOff();
											blnUpdateLimits = false;
											return;
										}
									}
									ConditionalClose(caller, sequenceName);
									break;
							}

							break;
						}
					case DataState.Unmodified:
						blnDontSave = true;
						if (caller != Enum_Caller.Apply)
							svItems.CloseActivex(strInvokeID);
						break;
					default:
						blnDontSave = true;
						if (caller != Enum_Caller.Apply)
							svItems.CloseActivex(strInvokeID);
						break;
				}
				blnUpdateLimits = false;
			}
			catch (Exception ex)
			{
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}

		private void ConditionalClose(Enum_Caller caller, string sequanceName)
		{
			DialogResult result = DialogResult.None;
			this.dtgCtrlItemHandler1.CommitDataChanges();
			if (dblDataSet == 1)
				svItems.CompareDeviceAndInstanceDataset();

			//Show the dialog based if device is connected or not
			if (objAlwaysView.IsConnected)
			{
				if (caller == Enum_Caller.OK)
					result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
				else if (caller == Enum_Caller.CloseGUI)
					result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

				if (result == DialogResult.Yes)
				{
					if (dblDataSet == 1)
					{
						bool res = objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequanceName);
						if (!res)
						{
							DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequanceName);
						}
						else
						{
							DebugTrace.LogError(strComponentName, "Started Sequence " + sequanceName + " succesfully");
						}
					}
					//Save the set into database before loading into device
					else if (dblDataSet == 2)
					{
						//Save it into database
						//Load set to device
						GeneralCodes retVal;
						retVal = svItems.SaveToDatabase(string.Empty);
						retVal = svItems.StartSequence(sequanceName);
						if (retVal != GeneralCodes.dtgrc_GeneralOk)
						{
							DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequanceName + "\nReason: " + retVal);
						}
						else
						{
							DebugTrace.LogError(strComponentName, "Started Sequence " + sequanceName + " succesfully");
						}
					}
				}
				else
				{
					if (dblDataSet == 2)
					{
						bool res = objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequanceName);
						if (!res)
						{
							DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequanceName);
						}
						else
						{
							DebugTrace.LogError(strComponentName, "Started Sequence " + sequanceName + " succesfully");
						}
					}
				}
			}
			else
			{
				result = DialogResult.None;
				if (objAlwaysView.IsCommunicationSet())
				{
					if (caller == Enum_Caller.OK)
						result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
					else if (caller == Enum_Caller.CloseGUI)
						result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

					if (result == DialogResult.Yes)
					{
						bool res = objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequanceName);
						if (!res)
						{
							DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequanceName);
						}
						else
						{
							DebugTrace.LogError(strComponentName, "Started Sequence " + sequanceName + " succesfully");
						}
					}
				}
			}
			if (caller == Enum_Caller.OK && result != DialogResult.Cancel)//Open GUI Dlg cancel clicked for sync dialog
			{
				blnDontSave = true;
				svItems.CloseActivex(strInvokeID);
			}
		}

		private void CloseOnError(Exception ex, string messageID)
		{

			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString(messageID));
			DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
			DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

			dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
		}

		private void CloseOnError(Exception ex)
		{
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
			DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
			DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

			dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
		}
		#endregion

        #region Show Header Bar

        /// <summary>
		/// To check the identification bar and tool bar is checked or not and display accordingly.
		/// </summary>

		private void ShowHeaderBar()
		{
			if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
			{
				if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
				{
					dtgHeaderBar1.ShowMenuAndIdent = false;
				}
				else
				{
					dtgHeaderBar1.ShowMenuAndTool = true;

				}
			}
			else
			{
				if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
				{
					dtgHeaderBar1.ShowOnlyMenuBar = true;
				}
				else
				{
					dtgHeaderBar1.ShowMenuAndIdent = true;
				}
			}
		}
		#endregion |Show Header Bar|

		#region callback event procedures

		private void RegisterEvent()
		{
			objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
			objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
			objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
		}

		private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
		{
			ApplyUserAccess();
			sensorType1.SetUserLevel();
			inputOutput1.SetUserLevel();
		}

		private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowHeaderBar();
		}

		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GeneralCodes sAppletReturn = GeneralCodes.dtgrc_GeneralOk;

			// Update the about screen item
			sAppletReturn = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
			if (sAppletReturn != GeneralCodes.dtgrc_GeneralOk)
			{
				objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
			}
			sAppletReturn = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
			if (sAppletReturn != GeneralCodes.dtgrc_GeneralOk)
			{
				objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
			}
			sAppletReturn = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
			if (sAppletReturn != GeneralCodes.dtgrc_GeneralOk)
			{
				objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
			}
		}

		#endregion

		private void Cleanup()
		{
			try
			{
				if (blnDisposed)
					return;
				if (dtgCtrlItemHandler1 != null)
					dtgCtrlItemHandler1.UnRegister();
				objFDTManagerRef = null;
				if (objAlwaysView != null)
				{
					objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
					objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
					objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
				}
				dtgCtrlItemHandler1 = null;
				blnDisposed = true;
				sequenceManager = null;
				objDlg = null;
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(strComponentName, "Exception:" + ex.Message + ex.StackTrace);
			}
			finally
			{
				{
					if (svItems != null)
					{
						// Unregister the child views
						svItems.AppletItemManager.fncUnRegisterView(sensorType1);
						svItems.AppletItemManager.fncUnRegisterView(inputOutput1);
						svItems.AppletItemManager.fncUnRegisterView(communication1);
						svItems.AppletItemManager.fncUnRegisterView(general1);
						svItems.AppletItemManager.fncUnRegisterView(this);
						svItems.Dispose();
						svItems = null;
					}
				}
			}
		}

		private void ShowNavigation(bool Show)
		{
			if (!Show)
				splitContainer1.Panel1Collapsed = true;
			else
				splitContainer1.Panel1Collapsed = false;
		}

		private void BoldNode()
		{
			lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
		}

		#region radTree, SelectNode
		private void radTreeView1_MouseUp(object sender, RadTreeViewMouseEventArgs e)
		{
			try
			{
				// Select and bold the instrument node, do not allow user to de-select it.
				if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("PARAMETERIZE")))
				{
					lastSelectedNode.Selected = true;
					return;
				}
				// If the user clicks on the same node, do not proceed.
				// Need to check the underlying node also which ever has level more than 1.
				if (object.Equals(e.Node, lastSelectedNode) || object.Equals(e.Node.GetParentByDepth(e.Node.Level - 1), lastSelectedNode))
					return;

				//To show control overview
				if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_OVERVIEW")) ||
					(!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("OVERVIEW"))))
				{
					ShowControl(paraOverview);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_DEVICE_SETUP"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_DEVICESETUP"))))
				{
					ShowControl(paraDeviceSetup);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_SENSOR_TYP"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_PROCESSALARM"))))
				{
					ShowControl(paraDeviceSetup);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_TEMP_SENS"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_PROCESSALARM"))))
				{
					ShowControl(paraDeviceSetup);
				}

				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_IP_OP"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_PROCESSALARM"))))
				{
					ShowControl(paraInputOutput);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_IP_OP1"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_PROCESSALARM"))))
				{
					ShowControl(paraInputOutput);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_SPL_CRV"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_PROCESSALARM"))))
				{
					ShowControl(paraInputOutput);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_COMM"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_COMMUNICATION"))))
				{
					ShowControl(paraCommunication);
				}
				else if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_GENERAL"))
					|| (!string.IsNullOrEmpty(e.Node.GetParentByDepth(e.Node.Level - 1).Text)
					&& string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, objAlwaysView.LoadResString("PARM_GENERAL"))))
				{
					ShowControl(paraGeneral);
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex);
			}
		}

		private void SelectNode(string strCtrlName)
		{
			foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
			{
				if (node.Text.Equals(objAlwaysView.LoadResString(strCtrlName)))
				{
					lastSelectedNode.Font = new Font(this.Font, FontStyle.Regular);
					node.Font = new Font(this.Font, FontStyle.Bold);
					lastSelectedNode = node;
					node.Selected = true;
					radTreeView1.Invalidate(true);
					break;
				}
			}

		}
		#endregion

		#region Enable disable on change

		private void FDTLockCondition()
		{
			sensorType1.IsFDTLocked(blnFdtLocked);
			communication1.IsFDTLocked(blnFdtLocked);
			inputOutput1.IsFDTLocked(blnFdtLocked);
			general1.IsFDTLocked(blnFdtLocked);
		}
		#endregion

		private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
		{
			objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
			UpdateDisplay();
			ApplyResources(objAlwaysView);
		}

		private void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
		{
			if (objAlwaysView != null)
			{
				objAlwaysView.CommunicationActive = false;
				objAlwaysView.ParameterizeDownloadFinish = true;
			}
			this.Cursor = Cursors.Default;
			this.Enabled = true;
		}

		private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
			{
				dtgHeaderBar1.CheckNavigationButton = true;
				ShowNavigation(true);
			}
			else
			{
				dtgHeaderBar1.CheckNavigationButton = false;
				ShowNavigation(false);
			}
		}

		private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
		{
			if (dtgHeaderBar1.CheckIdentificationButton)
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
			}
			else
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			ShowHeaderBar();
		}

		private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckIdentificationButton = true;
			}
			else
			{
				dtgHeaderBar1.CheckIdentificationButton = false;
			}
			ShowHeaderBar();
		}

		private void OnDBClicked(Object sender, EventArgs e)
		{
			try
			{
				GeneralCodes retVal = GeneralCodes.dtgrc_GeneralOk;
				if (dblDataSet != 1)
				{
					retVal = svItems.LoadFromDatabase("");
					if (retVal == GeneralCodes.dtgrc_GeneralOk)
					{
						retVal = svItems.PutItemValue("&&private&&CurrentSource", 1d);
						if (retVal == GeneralCodes.dtgrc_GeneralOk)
						{
							objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Success, objAlwaysView.LoadResString("DTM_EBOX_S"));
							dtgHeaderBar1.CheckDevice = false;
							dtgHeaderBar1.CheckDataBase = true;
						}
						else
						{
							objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_EBOX_F"));
						}
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}

		private void OnDVCClicked(Object sender, EventArgs e)
		{
			try
			{
				GeneralCodes retVal = GeneralCodes.dtgrc_GeneralOk;
				if (dblDataSet != 2)
				{
					retVal = svItems.LoadFromDevice("");
					if (retVal == GeneralCodes.dtgrc_GeneralOk)
					{
						retVal = svItems.PutItemValue("&&private&&CurrentSource", 2d);
						if (retVal == GeneralCodes.dtgrc_GeneralOk)
						{
							objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Success, objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
							dtgHeaderBar1.CheckDevice = true;
							dtgHeaderBar1.CheckDataBase = false;
						}
						else
						{
							objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
						}
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}

		private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
		{
			try
			{
				if (objAlwaysView.IsConnected)
				{
					bool blnSimulation = false;
					if (general1.GetLockState())
					{
						objDiagnosisDeviceStatusItem = svItems.Register(default(DataTypeId), "diagnosisDeviceStatus", true, DTGSVItemType.DTGSVItemType_Parameter);
						if (objDiagnosisDeviceStatusItem != null)
						{
							SimulationType status = Helper.GetDiagnosisBit((int[])svItems.GetItemCurrentValue(objDiagnosisDeviceStatusItem.ItemName, true));
							if (status != SimulationType.WriteProtected)
								blnSimulation = true;
							//Check if simulation bit enabled show the information in between.
							if (blnSimulation)
							{
								DialogResult result = objDlg.DTGMessageBox(strSimulationWriteLockMessage, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, 0, objAlwaysView.LoadResString("DTM_PARAMETERIZE"), "", 0);
								if (result == DialogResult.No)
								{
									general1.MakeProtectionOff();
									return;
								}
							}
						}
						svItems.UnRegister(svItems.GetItemByName("diagnosisDeviceStatus"));
					}
					GeneralCodes retVal = DownloadToDevice();
					if (retVal != GeneralCodes.dtgrc_GeneralOk)
					{
						this.Cursor = Cursors.Default;
						DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
					}
					else
					{
						DebugTrace.LogError(strComponentName, "Started Sequence Parametrize_Download succesfully");
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}

		private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
		{
			try
			{
				if (objAlwaysView.IsConnected)
				{
					//To make the limit comparision
					objAlwaysView.UpdateLimits = true;
					UploadFromDevice();
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex, "DTM_UPDATE_FAILED");
			}
		}

		private void ApplyUserAccess()
		{
			if (objAlwaysView == null)
				return;

			blnFdtLocked = Convert.ToBoolean(svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
			dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
			dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
			ConnectState connectState = ConnectState.ConnectInProgress;
			connectState = (ConnectState)Convert.ToInt16(svItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
			dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnFdtLocked;
			if (connectState == ConnectState.Connected)
			{
				dtgHeaderBar1.EnableButtonDevice = true;
				dtgHeaderBar1.EnableToDeviceButton = !blnFdtLocked;
			}
			if (blnFdtLocked)
			{

				dtgButtonControl1.ShowButton1 = false;
				dtgButtonControl1.ShowButton2 = true;
				dtgButtonControl1.ShowButton3 = false;
				dtgButtonControl1.ShowButton4 = false;
				dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
			}
			else
			{
				dtgButtonControl1.ShowButton1 = true;
				dtgButtonControl1.ShowButton2 = true;
				dtgButtonControl1.ShowButton3 = true;
				dtgButtonControl1.ShowButton4 = false;
				dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
			}
			switch (objAlwaysView.UserLevel)
			{
				case SV4USER.SV4USER_NORMALUSER:
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
					dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
					dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
					dtgHeaderBar1.EnableButtonDevice = false;
					dtgHeaderBar1.EnableToDeviceButton = false;
					dtgButtonControl1.ShowButton1 = false;
					dtgButtonControl1.ShowButton2 = true;
					dtgButtonControl1.ShowButton3 = false;
					dtgButtonControl1.ShowButton4 = false;
					dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");

					break;

				case SV4USER.SV4USER_OBSERVER:
					dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
					dtgHeaderBar1.EnableButtonDevice = true;
					dtgHeaderBar1.EnableToDeviceButton = false;

					dtgButtonControl1.ShowButton1 = false;
					dtgButtonControl1.ShowButton2 = true;
					dtgButtonControl1.ShowButton3 = false;
					dtgButtonControl1.ShowButton4 = false;
					dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
					break;
			}
		}
		#region PrintHandling
		private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
		{
			GeneralCodes retVal = GeneralCodes.dtgrc_GeneralOk;
			IView view = new DTMPrintView();
			retVal = objAppManager.fncRegisterView(view);
			if (retVal == GeneralCodes.dtgrc_GeneralOk)
			{
				view.Show();// Show the print View
			}
		}
		#endregion
		#region Close handling

		private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CloseGUI();
		}
		private void dtgButtonControl1_CloseButtonClick(object sender, EventArgs e)
		{
			CloseGUI();
		}

		private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
		{
			CloseGUI();
		}

		private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
		{
			try
			{
				string seq;
				if (general1.GetLockState())
				{
					if (objAlwaysView.AlteredManTempSetPt)
					{
						seq = "Parameterize_DownLoad_WithManualTemp";
					}
					else
					{
						seq = "Parameterize_DownLoad";
					}
				}
				else
				{
					seq = "WriteSoftwareWriteProtection_139";

				}
				objAlwaysView.ParameterizeDownloadFinish = false;
				SaveChanges(Enum_Caller.OK, seq);

			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex);
			}
		}

		private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
		{
			try
			{
				blnDontSave = false;
				string sequenceName;
				if (general1.GetLockState())
				{
					if (objAlwaysView.AlteredManTempSetPt)
					{
						sequenceName = "Parameterize_DownLoad_WithManualTemp";
					}
					else
					{
						sequenceName = "Parameterize_DownLoad";
					}
				}
				else
				{
					sequenceName = "WriteSoftwareWriteProtection_139";
				}
				objAlwaysView.ParameterizeDownloadFinish = false;
				SaveChanges(Enum_Caller.Apply, sequenceName);
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(ex);
			}
		}

		#endregion

		private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
		{
			if (dtgHeaderBar1.CheckNavigationButton)
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
				ShowNavigation(true);
			}
			else
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
				ShowNavigation(false);
			}
		}

		#region Help
		private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				string strHelpFilepath = svItems.FetchHelpFileName();
				objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFilepath);
			}
			catch (NullReferenceException ex)
			{
				objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, objAlwaysView.LoadResString("ERROR_HELP"));
				DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
				DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
			}
		}
		#endregion Help

		#region Hover events

		private void btnFunctionGenerator_MouseHover(object sender, EventArgs e)
		{
			btnFunctionGenerator.ImageIndex = 1;
		}

		private void btnFunctionGenerator_MouseLeave(object sender, EventArgs e)
		{
			btnFunctionGenerator.ImageIndex = 0;
		}

		private void btnLinear_FnGenerator_MouseHover(object sender, EventArgs e)
		{
			btnLinear_FnGenerator.ImageIndex = 1;
		}

		private void btnLinear_FnGenerator_MouseLeave(object sender, EventArgs e)
		{
			btnLinear_FnGenerator.ImageIndex = 0;
		}

		private void btnSensorType_Click(object sender, EventArgs e)
		{
			ShowControl(paraDeviceSetup);
		}

		private void btnTempSensor_Click(object sender, EventArgs e)
		{
			ShowControl(paraDeviceSetup);
		}

		private void btnLinear_FnGenerator_Click(object sender, EventArgs e)
		{
			ShowControl(paraInputOutput);
		}

		private void btnFunctionGenerator_Click(object sender, EventArgs e)
		{
			ShowControl(paraInputOutput);
		}

		private void btnPVRange_Click(object sender, EventArgs e)
		{
			ShowControl(paraInputOutput);
		}
		private void UpdateRangeValues()
		{
			int newValue = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
			switch (newValue)
			{
				// Ion Conc APA592-R
				case 111:
					svItems.PutItemValue("pvRange_loLim", 0);
					svItems.PutItemValue("pvRange_hiLim", 14);
					break;
				// Redox
				case 114:   //APA592-K
				case 118:   //APA592-C
							{
								//Write the values to item PvMaxRange and PvMinRange
								svItems.PutItemValue("pvRange_loLim", -1500);
								svItems.PutItemValue("pvRange_hiLim", 1500);
							}
							break;
				// H2O2
				case 117:   //APA592-T
							{
								//Write the values to item PvMaxRange and PvMinRange
								svItems.PutItemValue("pvRange_loLim", 1);
								svItems.PutItemValue("pvRange_hiLim", 100);
							}
							break;
				// pH
				case 115:   //APA592-G
				case 116:   //APA592-H
							break;
			}
		}

		#endregion
    }
}
