/*
 * A COM-visible WinForms control that an FDT frame hosts as the ActiveX view for current-output
 * simulation. The user switches simulation on or off and enters a fixed output value, which is
 * written by starting the "fixed_Output_value_Write" sequence. Init must run first because it
 * supplies objAlwaysView. SetAppletItemManagRef reads that object, builds svItems and the sequence
 * manager, registers the applet items and the sequence, and hooks the AlwaysView events. The OK,
 * Apply and Cancel buttons, the Close menu and the check box set a shared group of blnSeq flags.
 * The sequence-complete and sequence-abort handlers read those flags to decide whether to close
 * the view or roll back the edited value. PrepareToRelease and IView.Destroy both end in Cleanup,
 * which unhooks the events and releases svItems only once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Globalization;
using System.ComponentModel;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Reflection;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
	/// <summary>
	/// The Guid here is the CLSID that RegisterFunction and Unregisterfunction read back through
	/// type.GUID. The ProgId is the string Init passes to fncStartFormbyRef. AutoDispatch exposes
	/// the class to COM only through late-bound IDispatch.
	/// </summary>
	[Guid("58AE65E8-CDAB-4d40-9C22-AF50A1E40F61")]
	[ProgId("QUAVARO.Simulation")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public sealed class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
	{
		#region "1) DECLARATIONS"
		#region "FDT VARIABLE DECLARATIONS"
		/// <summary>
		/// Created in SetAppletItemManagRef and set to null by Cleanup. Almost every handler
		/// dereferences it, so none of them may run before registration or after cleanup.
		/// </summary>
		private DTGSVItems svItems;
		/// <summary>
		/// Obtained in Init with an "as" cast, so it is null when the IDtm passed in does not
		/// implement IFDTManagerCallback. In that case the next call in Init throws
		/// NullReferenceException, which the catch turns into CloseOnError.
		/// </summary>
		private IFDTManagerCallback objFDTManagerRef;
		/// <summary>
		/// Set in Init and cleared by Cleanup. It supplies every localized string, the user level,
		/// the connection state and the culture, and it starts sequences.
		/// </summary>
		private IAlwaysView objAlwaysView;
		private IDlg objDlg;
		private IDlgHelp objHelp;
		private IView objIView;
		private IAppletItemManager objAppManager;
		/// <summary>
		/// Kept from Init so that CloseActivex closes this view. AboutToolStripMenuItem_Click also
		/// writes it into the FDT invoke-id item.
		/// </summary>
		private string strInvokeID;
		/// <summary>
		/// Set only at the very end of a successful Cleanup pass, so Cleanup does its work once. A
		/// pass that throws part way leaves it false.
		/// </summary>
		private bool blnDisposed = false;
		/// <summary>
		/// Mirrors the "&amp;&amp;private&amp;&amp;Connect" item as NotifyChanged receives it.
		/// CloseSimulation starts the write sequence only while it is true.
		/// </summary>
		private bool blnConnected;
		private DTGSequenceManager sequenceManager;
		/// <summary>
		/// Set by PrepareToRelease. From then on NotifyChanged ignores the prepare-to-release
		/// items, so CloseActivex is not requested a second time.
		/// </summary>
		private bool blnPrepareFlg = false;
		/// <summary>
		/// True only while the frame is releasing the view. It makes CloseGUI show an OK-only
		/// notice instead of a Yes/No question. It also makes CloseSimulation send an extra
		/// NormalSequenceRequest and clear CommunicationActive at once.
		/// </summary>
		private bool blnCloseFromFrame;
		/// <summary>
		/// Set by every close path. objAlwaysView_SeqComplete closes the view when an OK-type write
		/// finishes while this flag is set.
		/// </summary>
		private bool blnCloseAsked = false;
		/// <summary>
		/// The previous value of dummyFixedOutputValue, saved by SaveChanges before a write starts.
		/// objAlwaysView_SeqAbort puts it back when the write is aborted.
		/// </summary>
		double dblTempValue;
		/// <summary>
		/// Run, Comp and Abort flags for the write sequence, kept separately for the Apply path and
		/// the OK path. Button handlers set a Run flag, and the complete and abort handlers move it
		/// to Comp or Abort. The variant decides whether a finished write closes the view or an
		/// aborted one resynchronizes the check box.
		/// </summary>
		private bool blnSeqRunApply = false;
		private bool blnSeqRunClose = false;
		private bool blnSeqRunOk = false;
		private bool blnSeqCompOk = false;
		private bool blnSeqCompApply = false;
		private bool blnSeqAbortOk = false;
		private bool blnSeqAbortApply = false;
		private bool blnSeqCompFromCal = false;
		private string strComponentName = "Simulation";
		/// <summary>
		/// Used for the numeric conversions in NotifyChanged, SaveChanges, the abort handler and
		/// ContextHelpID. It is first built in SetAppletItemManagRef and replaced on every culture
		/// change.
		/// </summary>
		private CultureInfo objCurrentCulture;
		#endregion

		#region "GENERAL DECLARATIONS"
		//# General Declarations
		private int intFDTInvokeIdHdl = -1;
		private int intFDTOperationHdl = -1;
		private int intFDTActiveXViewNameHdl = -1;
		private GeneralCodes rc;
		/// <summary>
		/// Mirrors "&amp;&amp;private_Fdt&amp;&amp;Locked". When it is true, CheckAccess reduces
		/// the buttons to Close only and CloseGUI skips the end-simulation prompt.
		/// </summary>
		private bool blnFdtLocked = false;
		#endregion

		#region Control Declarations
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Registered with the applet item manager in SetAppletItemManagRef.
		/// ControlDataModifiedStatus reports whether the bound fields hold changed or invalid data.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
		private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
		private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Panel panel1;
		private Panel pnlMain;
		private Panel panel2;
		private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
		private Label lblWindowTextName;
		private CheckBox chkSimulationMode;
		private GroupBox gbDataSimulation;
		private RadTreeView radTreeView1;
		/// <summary>
		/// Per the designer, the editable field is bound to "dummyFixedOutputValue" and takes its
		/// limits from "fixedOutputValue.Min" and ".Max".
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutput1;
		/// <summary>
		/// Per the designer, the read-only style display is bound to "actualOutputValue". The
		/// constructor marks it OutputCurrent.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutput2;
		#endregion
        #endregion

        #region "2) INTERFACE IMPLEMENTATION HELPER ROUTINES"
        #region "a) Implementation of IView"
        /// <summary>
        /// This is implementation of the IView interface. This function is not called
        /// by the DCS frame application. The DTM frame application implements frame/UI 
        /// manager functionlity. This is used for termination of the application. 
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
		{
			// Cleanup is guarded by blnDisposed, so a Destroy after PrepareToRelease does nothing
			// more.
			Cleanup();
			return ViewResult.Success;
		}

		/// <summary>
		/// Implementation of IView interface. This function is not used.
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Hide()
		{
			// The view is shown and hidden by its container, so Hide has nothing to do.
			return ViewResult.Success;
		}

		/// <summary>
		/// Implementation of IView interface. This function is called by core and resource
		/// dll files, to notify the changes that happens in the DTM application.
		/// </summary>
		/// <param name="lAppletItemHandle">host assigns this handle at registration for event change</param>
		/// <param name="bShadowValue">shadow / active value</param>
		/// <param name="lStateInfo">state of service</param>
		/// <param name="lUserlong">user-assigned</param>
		/// <returns>ViewResult </returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, 
			bool bShadowValue, 
			int lStateInfo, 
			int lUserlong)
		{
            DTGSVItem objAppletItemInfo;
            object val;
            bool bolPrepRelease;
            DTGSequence objSequence;
			try
			{
				// The handle is resolved to its item, and the item's current value is read before
				// dispatching on its name. Any exception in this method is swallowed and Success
				// is still returned, so the host never sees a failure here.
				objAppletItemInfo = svItems.GetItemByHandle(lAppletItemHandle);
				val = svItems.GetItemCurrentValue(objAppletItemInfo);
                switch (objAppletItemInfo.ItemName)
                {
                    
                    case "&&private&&Connect":
                        {
							// The value is turned into a double first and then into a bool, so any
							// non-zero number counts as connected. For example, 1.0 gives true and
							// 0 gives false.
							val = Convert.ToDouble(val, objCurrentCulture.NumberFormat);
							blnConnected = Convert.ToBoolean(val, objCurrentCulture.NumberFormat);
							if (blnConnected == true)
							{
								// The whole control is enabled or disabled, not only the value
								// fields.
								this.Enabled = true;
							}
							else
							{
								this.Enabled = false;
							}
							// Texts are reloaded after a connection change.
							UpdateDisplay();
						}
						break;
					case "&&private_Fdt&&Locked":
						{
							// The lock value is reread by name using the frame's culture.
							// CheckAccess then reads it again and rebuilds the buttons for the new
							// state.
							blnFdtLocked = Convert.ToBoolean(svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
							CheckAccess();
						}
						break;
					case "&&private&&PreparetoRelease":
					case "&&private&&PreparetoReleaseComm":
						// Both prepare-to-release items close the view. That happens only when the
						// item turns true and PrepareToRelease has not already started closing.
						bolPrepRelease = Convert.ToBoolean(val, objCurrentCulture.NumberFormat);
						if (bolPrepRelease == true && blnPrepareFlg == false)
						{
							svItems.CloseActivex(strInvokeID);
						}
						break;
					default:
						// Only process-sequence items are forwarded, and only to a DTGSequence
						// registered under the same name. Helper.CurrentSequenceName is set before
						// the event is raised.
						if (objAppletItemInfo.ItemType == DTGSVItemType.DTGProcessSequence)
						{
							objSequence = sequenceManager.GetSequenceByIdentifier(objAppletItemInfo.ItemName);
							if (objSequence != null)
							{
								Helper.CurrentSequenceName = objSequence.Identifier;
								objSequence.RaiseEvent(objAppletItemInfo.ItemName, val, lStateInfo, bShadowValue);
							}
						}
						break;
                }
                return ViewResult.Success;
			}
			catch (Exception)
			{
                // Failures are hidden from the host; the return value is Success either way.
                return ViewResult.Success;
			}
		}

		/// <summary>
		/// This is implementation of the IView interface. This function is not called
		/// by the DCS frame application. The DTM frame application implements frame/UI 
		/// manager functionlity. This is used for initializing dtm core and resource 
		/// functionalities. 
		/// </summary>
		/// <param name="lViewHandle"></param>
		/// <param name="clsAppletItemManager"></param>
		/// <returns></returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, 
											IAppletItemManager clsAppletItemManager)
		{
			// Runs after Init, because it reads objAlwaysView.GetCountryCode. It creates svItems
			// and the sequence manager and binds the designer controls before registering any
			// item.
			try
			{
				ViewResult retVal = ViewResult.Fail;
				objAppManager = clsAppletItemManager;
				svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
				sequenceManager = new DTGSequenceManager(svItems);
				objDlg = Dlg.GetInstance;
				objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
				// If the FDT items cannot be registered, the method returns Fail and registers
				// nothing else.
				if (svItems.RegisterFDTItems())
				{
					// A null from Register only writes a log entry, and registration of the
					// remaining items continues.
					if (svItems.Register(DataTypeId.Bool, "&&private&&CurrentSource", false, DTGSVItemType.DTGApplicationData) ==null)
					DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item Current Source");

					if(svItems.Register(DataTypeId.Bool,"&&private&&Connect",false,DTGSVItemType.DTGApplicationData)==null)
					DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");

					if(svItems.Register(DataTypeId.Boolean,"&&private&&PreparetoRelease",false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");

					if(svItems.Register(DataTypeId.Boolean,"&&private&&PreparetoReleaseComm",false,DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");

					//registration of AppletItem for Access control for devices
					if (svItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");

					//registration of SVD object for Proper functionality of Core
					if (svItems.Register(DataTypeId.Float, "fixedOutputValue", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD ObjectfixedOutputValue");

					// "fixedOutputValue.Min" is the item txtCurrentOutput1 uses as its lower
					// limit. ClearTextBox lowers and restores it.
					if (svItems.Register(DataTypeId.Float, "fixedOutputValue.Min", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD ObjectfixedOutputValue.Min");

					// This is the only item whose registration failure aborts the setup. The
					// method then returns Fail without registering the later items or the write
					// sequence, and without hooking any events.
					if (svItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.DTGApplicationData) == null)
					return retVal;

					if (svItems.Register(DataTypeId.Float, "dummyFixedOutputValue", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD ObjectdummyFixedOutputValue");

					if (svItems.Register(DataTypeId.Boolean, "Current_Output_Enabled", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD ObjectCurrent_Output_Enabled");

                    if (svItems.Register(DataTypeId.Boolean, "SIMLN_ON_OFF", false, DTGSVItemType.DTGApplicationData) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD ObjectSIMLN_ON_OFF");

					// These calls obtain handles for the three FDT items through ref into the
					// intFDT fields. A failure shows an error message but does not stop setup.
					rc = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
					rc = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
					rc = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref intFDTOperationHdl, 0, 0);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
					// The view is unregistered again from the same three items, but the handles
					// stay in the fields. AboutToolStripMenuItem_Click later writes through them.
					rc = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
					rc = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
					rc = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
					if (rc != GeneralCodes.Success)
					objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");

					objAlwaysView.blnStarted4mCal = false;
                    // Registers the write sequence. SaveChanges and CloseSimulation start it by
                    // name, and the complete and abort handlers filter on that same name.
                    sequenceManager.RegisterSequence("fixed_Output_value_Write", 0);
					// When the caller is on another thread, BeginInvoke queues the call for the
					// control's thread. It then runs after this method has already returned
					// Success.
					if (InvokeRequired)
					{
						MethodInvoker act = null;
						if (act == null)
							act = () =>
							{
							    DisableValues();
							};
						BeginInvoke(act);
					}
					else
					{
						DisableValues();
					}

					// Events are hooked the same way, so off-thread the AlwaysView handlers are
					// attached only after the return.
					if (InvokeRequired)
					{
						MethodInvoker act = null;
						if (act == null)
							act = () =>
							{
							    RegisterEvent();
							};
						BeginInvoke(act);
						
					}
					else
					{
						RegisterEvent();
					}

					// Off-thread this call is skipped. Only DisableValues then runs, leaving
					// txtCurrentOutput1 disabled and txtCurrentOutput2 in its designer state.
					if (!InvokeRequired)
					{
						EnableDiableButtons(false);
					}
                    
					return ViewResult.Success;	
				}
				else
				{
					return ViewResult.Fail;
				}
			}
			catch (System.NullReferenceException Ex)
			{
				// Only NullReferenceException is caught. It reports a fatal error and goes through
				// the cancel path; any other exception reaches the caller.
				CloseOnError(Ex);
				return ViewResult.Fail;
			}
		}

		/// <summary>
		/// This is implementation of the IView interface. This function is not called
		/// by the DCS frame application. The DTM frame application implements frame/UI 
		/// manager functionlity. This is used for invoking the view representing the applet component/resource DLL
		/// for this interface. It creates the very first user view of the applet.
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Show()
		{
			// Nothing to do here; GUIStructuring makes the control visible.
			return ViewResult.Success;
		}
		#endregion

		#region "b) Implementation of IResource"
		/// <summary>
		/// This is implementation of the IResource interface. This function is not called 
		/// by the DCS frame application.
		/// The DTM frame application implements DTM resource functionality. This function
		/// is used by DTM UI as sends the request " about to display a text for a Resource Id".
		/// This function is used to determine what text to be corresponding to a Resource ID 
		/// It would typically be strings in the applet resource DLL
		/// (language-specific)
		/// The actual language to be returned will have been assigned to the resource DLL done with the IView.SetCallback call
		/// </summary>
		/// <param name="ResourceId"></param>
		/// <returns></returns>
		string IResource.GetTextFromResource(string ResourceId)
		{
			// With no always-view (before Init or after Cleanup), the resource id itself is
			// returned as the text.
			if (objAlwaysView == null)
				return ResourceId;
			return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

        /// <summary>
        /// This is implementation of the IResource interface.
        /// The DTM frame application implementats DTM related functionalities.
        /// This function is called to indicate the applet whether the applet is invoked from
        /// MDI or SDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
		{
			set
			{
				// Only true changes anything. The header menu is stripped, the status bar hidden,
				// the header reduced to its toolbar, and the help and print buttons hidden.
				// Navigation is left unchecked.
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

		/// <summary>
		/// This is implementation of the IResource interface.This function is not called
		/// by the DCS frame application.
		/// The DTM frame application implementats audit trail related functionality.
		/// This function is used to send the old and New values of the modified,
		/// configured  parameters to  the DTM UI, which logs these information as an Audit trail record in 
		/// the database.This function is used by the applet to send the ParameterName,
		/// PreviousValue and NewValue for every parameter that is modified
		/// </summary>
		/// <param name="ParameterName"></param>
		/// <param name="ChangedFrom"></param>
		/// <param name="ChangedTo"></param>
		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			// objFDTManagerRef is cleared by Cleanup, so audit events must arrive before release.
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		/// <summary>
		/// This is implementation of the IResource interface.
		/// The DTM frame application implementats option manager dialog customization.
		/// This function is not used.
		/// </summary>	
		/// <param name="ObjectName"></param>
		/// <param name="ParameterState"></param>
		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{

		}

		
        /// <summary>
		/// Implementation of IResource interface.
		/// The DTM frame application implements the function to retrieve the Image 
		/// file from the applet resource dll.
		/// This function will be called when the frame request for a image 
		/// object from the applet.The frame passes the applet a Resource Id 
		/// which is retrieved and loaded from the applet resource dll (a bitmap resource 
		/// corresponding to the resource Id) and returns the corresponding object.
		/// </summary>
		/// <param name="ResourceId"></param>
		/// <returns></returns>
		System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
		{
			// Returns null when no always-view is available. The icon lookup below does the same.
			if (objAlwaysView == null)
				return null;
			return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
		}

		/// <summary>
		/// This is implementation of the IResource interface
		/// The DTM frame application implements frame the functionality to retrieve the  icon file from the applet resource DLL
		/// This function will be called when the frame requsets for a icon object from the applet.
		/// The frame passes the applet a Resource Id, which is retrieved and loaded
		/// from the applet resource  (an icon corresponding to the resource Id).
		/// <summary>
		/// <param name="ResourceId"></param>
		/// <returns></returns>
		System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
				return null;
			return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
		}

		/// <summary>
		/// This is implementation of the IResource interface. It notifies the DTM  device view 
		/// that command is invoked from the device dtm easy setup dlg
		/// </summary>
		void IResource.IsLaunchedFromEasySetUp()
		{
		}

		/// <summary>
		/// This is implementation of the IResource interface. This function is implemented
		/// for Easy Setup.In case of succeessive "Next" Clicks, this function will be 
		/// called to determine the next control that has to be set as focused
		/// </summary>
		/// <param name="NextControlIndex"></param>
		/// <param name="IsLastControl"></param>
		/// <param name="IsError"></param>
		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}

		#endregion

        #region Implementation of FDT 1.2 interface. IBaseControl

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // The control stays hidden until GUIStructuring runs.
                this.Visible = false;
                objFDTManagerRef = (dtm as IFDTManagerCallback);
                bool bRegSuccess = false;
                // The always-view comes from the manager callback through a hard cast. An
                // InvalidCastException here is not caught.
                IDTMStartAlwaysCallback objStartAlwaysWrapper = (IDTMStartAlwaysCallback)objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlwaysWrapper;
                objIView = this;
                // When the frame refuses the registration, false is returned before any other
                // field is set.
                bRegSuccess = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!bRegSuccess)
                {
                    DebugTrace.LogError("DTM Template - Simulation", "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                
                // The form is started by its ProgId. strInvokeID is stored only after this
                // succeeds.
                GeneralCodes rc = (GeneralCodes)objAppManager.fncStartFormbyRef(ref objIView, "QUAVARO.Simulation");
                if (rc != GeneralCodes.Success)
                    return false;
                strInvokeID = invokeId;
                // The DTMHelper fields are filled only when they are still empty, so an earlier
                // value is kept.
                if (DTMHelper.objAlwaysView == null)
                    DTMHelper.objAlwaysView = objAlwaysView;
                if (DTMHelper.objDlg == null)
                    DTMHelper.objDlg = objDlg;
                // Both calls are queued in this order when off-thread. GUIStructuring therefore
                // always runs before CheckAccess.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(GUIStructuring));
                }
                else
                {
                    GUIStructuring();
                }
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(CheckAccess));
                }
                else
                {
                    CheckAccess();
                }
                return true;
            }
            catch (System.NullReferenceException Ex)
            {
                CloseOnError(Ex);
                return false;
            }
        }

        private void GUIStructuring()
        {
            // Localizes the texts and shows the control. It also unchecks simulation and restores
            // the designer size of 758 by 644.
            UpdateDisplay();
            this.Visible = true;
            // Setting Checked from code does not raise the Click event, so no start or stop prompt
            // appears here.
            chkSimulationMode.Checked = false;
            this.Size = new Size(758, 644);
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // blnPrepareFlg stops NotifyChanged from requesting another close. blnCloseFromFrame
            // makes CloseGUI show the OK-only notice.
            blnPrepareFlg = true;
            blnCloseFromFrame = true;
            if (blnCloseFromFrame == true)
            {
                // CloseGUI must come before Cleanup, because it uses svItems and objAlwaysView,
                // which Cleanup clears. The method reports true regardless of what either call
                // does.
                CloseGUI();
            }
            Cleanup();
            return true;
        }
        #endregion

        #region IContectHelpId Implementation

        int IContextHelp.ContextHelpID
        {
            get
            {
                // The help id constant is parsed with the current culture's number format.
                int helpId = Convert.ToInt32(HelpIdDefine.SIMULATION_HELP, objCurrentCulture.NumberFormat);
                return helpId;
            }
        }
        #endregion

        #endregion

        #region "3) CONSTRUCTOR AND DESTRUCTOR ROUTINES"
        /// <summary>
        /// Class constructor.
        /// </summary>
		public Simulation()
        {
            // InitializeComponent has to run first, because every later line uses designer-created
            // controls. The rest wires the header-bar menu handlers and hides file and database
            // menu items this view does not use.
            InitializeComponent();
            txtCurrentOutput2.OutputCurrent = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The header help button, the help menu item and HelpRequested (the F1 key) all share
            // one handler.
            dtgHeaderBar1.HelpButtonClick += new System.EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.EnableToDeviceButton = false;
            dtgHeaderBar1.EnableFromDeviceButton = false;
            dtgHeaderBar1.EnableButtonDataBase = false;
            dtgHeaderBar1.EnableButtonDevice = false;
            // The navigation panel starts collapsed even though the Navigation menu item is
            // checked. Clicking the item re-syncs the two.
            splitContainer1.Panel1Collapsed = true;
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new System.EventHandler(AboutToolStripMenuItem_Click);
        }

        #region "a) ActiveX Registration and Unregistration"
        /// <summary>
        /// This function is called for ActiveX (DTM) registration. 
        /// A call is made to register this ActiveX control as a
        /// Control and Insertable Object. It is responsible to register the 
        /// DTM in registry. It typically registers the various properties of 
        /// ActiveX control in registry. 
        /// </summary>
        /// <param name="type">Type parameter might be required for extracting the GUID </param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Called during COM registration with this class's type. It adds the Control key, an
            // implemented category, MiscStatus, Version and TypeLib under the CLSID key.
            try
            {
                // Opens the CLSID folder
                RegistryKey regkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // Creates a sub-folder called 'Control' under the CLSID 
                // folder. This registers this DTM as ActiveX control.
                regkey.CreateSubKey("Control");

                // Creates a sub-folder with CATID for insertable objects under "Implemented Categories"
                regkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");


                // Set the MiscStatus value to the required OLEMISC bits
                regkey.CreateSubKey("MiscStatus").SetValue("", "131457");

                // Set the version number of the control.
                CultureInfo iUSEngCulture = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;
                regkey.CreateSubKey("Version").SetValue("", v.Major.ToString(iUSEngCulture) + "." + v.Minor.ToString(iUSEngCulture));

                // Set the TypeLib
                regkey.CreateSubKey("TypeLib").SetValue("",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                //Close the regkey
                regkey.Close();
            }
            catch (System.Security.SecurityException)
            { }
        }

        /// <summary>
        /// This function is called for unregistering the  Dtm. This function is used 
        /// to remove entries (if required) from the Registry, which were created while
        /// registering the DTM object
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            // Removes the whole CLSID key. The ArgumentException raised when the key does not
            // exist is swallowed, along with a SecurityException.
            try
            {
                // Delete the CLSID folder
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            { }
            catch (System.ArgumentException)
            { }
        }
        #endregion

        #endregion

        #region "4) METHODS"

        #region "b) Local routines"

        #region "Close GUI"
        /// <summary>
        /// Closes the view; ends a running simulation first when the user is allowed to.
        /// </summary>
        private void CloseGUI()
        {
            // The end-simulation step runs only when all four hold: connected, maintenance or
            // auto-config user, not locked, and simulation checked. In every other case the view
            // closes at once.
            if (objAlwaysView.IsConnected
                && (objAlwaysView.UserLevel == SV4USER.SV4USER_USER_MAINTEN || objAlwaysView.UserLevel == SV4USER.SV4USER_USER_AUTOCFG)
                && !blnFdtLocked
                && chkSimulationMode.Checked)
            {
                DialogResult result = DialogResult.No;
                // A frame-driven close only informs the user, because it cannot be refused. A user
                // close asks Yes/No with No as the default.
                if (blnCloseFromFrame)
                {
                    result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("RES_DTM_TRM_SIMULATION_CLOSE"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions)0,
                    objAlwaysView.LoadResString("DTM_SIMULATION"),
                    String.Empty,
                    0);
                }
                else
                {
                    result = objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIM"),
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2,
                    (MessageBoxOptions)0,
                    objAlwaysView.LoadResString("DTM_SIMULATION"),
                    String.Empty,
                    0);
                }
                // Answering No leaves both the view and the simulation running.
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // Setting CheckState from code does not raise Click, so the stop prompt is not
                    // shown a second time.
                    chkSimulationMode.CheckState = CheckState.Unchecked;
                    if (svItems != null && objAlwaysView != null)
                    {
                        // CloseSimulation writes 0 and may start the write sequence. CloseActivex
                        // is requested right after, without waiting for that sequence.
                        CloseSimulation();
                        svItems.CloseActivex(strInvokeID);
                    }
                }
            }
            else
            {
                svItems.CloseActivex(strInvokeID);
            }
        }
        #endregion

        #region "i) UpdateDispaly"
        /// <summary>
		/// Update display is used to localize the components.
		/// </summary>
		private void UpdateDisplay()
		{
			// Called at startup, on connection changes and on culture changes. All texts come from
			// objAlwaysView resources.
			this.lblWindowTextName.Text = objAlwaysView.LoadResString("DTM_SIMULATION");
            this.chkSimulationMode.Text = objAlwaysView.LoadResString("SIM_SIMULATION_ONOFF");
            this.gbDataSimulation.Text = objAlwaysView.LoadResString("DTM_DATA_SIMULATION");
            this.txtCurrentOutput1.CaptionLabel = objAlwaysView.LoadResString("DTM_SIM_CURR_OP");
            this.txtCurrentOutput1.CaptionUnit = objAlwaysView.LoadResString("DTM_OPERATE_CURR_OP_UNIT");
            this.txtCurrentOutput2.CaptionUnit = objAlwaysView.LoadResString("DTM_OPERATE_CURR_OP_UNIT");
		}
		#endregion

		#region "ii) SaveChanges"

		private void SaveChanges()		
		{
			try 
			{
				// The state comes from the control item handler and covers every bound field.
				DataState status = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();

                switch (status)
                {
                    // For invalid input, Yes throws the edits away and clears CommunicationActive.
                    // No keeps the invalid entry in the field.
                    case DataState.InvalidData:
                        {
                            if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1,
                            (MessageBoxOptions)0,
                            objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                            "",
                            0) == DialogResult.Yes)
                            {
                                this.dtgCtrlItemHandler1.DiscardDataChanges();
                                objAlwaysView.CommunicationActive = false;
                            }
                            break;
                        }
                    case DataState.Changed:
                        {
                            // When disconnected, nothing is written and CommunicationActive is
                            // left as it was.
                            if (objAlwaysView.IsConnected)
                            {
                                // The old value is saved before committing, so an aborted write
                                // can restore it through objAlwaysView_SeqAbort.
                                dblTempValue = Convert.ToDouble(svItems.GetItemOldValue("dummyFixedOutputValue"), objCurrentCulture.NumberFormat);
                                this.txtCurrentOutput1.CommitParameterChange();
                                // The edited dummyFixedOutputValue is copied into
                                // fixedOutputValue. Only when that put succeeds is the write
                                // sequence started.
                                GeneralCodes iGeneral = svItems.PutItemValue("fixedOutputValue", svItems.GetItemCurrentValue("dummyFixedOutputValue"));
                                if (iGeneral == GeneralCodes.Success)
                                {
                                    objAlwaysView.blnStarted4mCal = false;
                                    iGeneral = objAlwaysView.StartSequence("fixed_Output_value_Write");
                                    // A failed start is logged and CommunicationActive is cleared.
                                    // The Run flags set by the button stay as they were.
                                    if (iGeneral != GeneralCodes.Success)
                                    {
                                        DebugTrace.LogError(strComponentName, " Error in Starting Sequence fixed_Output_value_Write  return Code " + iGeneral);
                                        objAlwaysView.CommunicationActive = false;
                                    }
                                }
                                else
                                {
                                    objAlwaysView.CommunicationActive = false;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            // This covers every state other than Invalid or Changed: nothing is
                            // written, and CommunicationActive is only cleared.
                            objAlwaysView.CommunicationActive = false;
                        }
                        break;
                }
			}
			catch (System.NullReferenceException Ex)
			{
				// Only a NullReferenceException is handled. It is reported with the UPDATE_FAILED
				// text and then closes the view.
				CloseOnError(Ex, "UPDATE_FAILED");
			}
		}
		#endregion

		#region "iii) Error Handling"
		/// <summary>
		/// This function closes the dtm in case of unexpected exceptions that occur during execution.
		/// </summary>
		/// <param name="Ex"></param>
		/// <param name="messageID"></param>
		private void CloseOnError(System.Exception Ex, string messageID)
		{
			// Shows a warning with the localized title and the given message id, logs the message
			// and stack trace, then runs the Cancel path. That path goes through CloseGUI. Both
			// objDlg and objAlwaysView must still be set.
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_SIMULATION"), SeverityLevel.Warning, objAlwaysView.LoadResString(messageID));
			DebugTrace.LogError(strComponentName, "Exception: " + Ex.Message);
			DebugTrace.LogError(strComponentName, "Stack Trace :" + Ex.StackTrace);
			dtgButtonControl1_CancelButtonClick(new Object(), new System.EventArgs());
		}

		/// <summary>
		/// This is a overloaded function which closes the dtm in case of unexpected 
		/// exceptions that occur during execution.
		/// </summary>
		/// <param name="Ex"></param>
		private void CloseOnError(System.Exception Ex)
		{
			// Same steps as the overload above, but it always uses the DTM_FATAL_ERROR text.
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_SIMULATION"), SeverityLevel.Warning, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
			DebugTrace.LogError(strComponentName, "Exception:" + Ex.Message);
			DebugTrace.LogError(strComponentName, "Stack Trace :" + Ex.StackTrace);
			dtgButtonControl1_CancelButtonClick(new Object(), new System.EventArgs());
		}
		#endregion
		
		#region "iv) ShowHeaderbar"		
		/// <summary>
		/// This function is used to show/hide the toolbar which belongs to header bar.
		/// </summary>
		private void ShowHeaderBar()
		{
			// The two menu checks map to header modes like this. Toolbar on with identification on
			// sets ShowMenuAndIdent false. Toolbar on with identification off sets
			// ShowMenuAndTool. Toolbar off with identification off sets ShowOnlyMenuBar. Toolbar
			// off with identification on sets ShowMenuAndIdent true.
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
			else if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
			{
				dtgHeaderBar1.ShowOnlyMenuBar = true;
			}
			else
			{
				dtgHeaderBar1.ShowMenuAndIdent = true;
			}
		}
		#endregion

		#region "v) Register Event"
		/// <summary>
        /// Registers events needed to interact with AlwaysView .
		/// </summary>
		private void RegisterEvent()
		{
			// Cleanup detaches these same four handlers. Delegates to the same method on the same
			// instance compare equal, so the new delegates used there remove these.
			objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
			objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
			objAlwaysView.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(objAlwaysView_SeqAbort);
            objAlwaysView.SeqComplete += new EventHandler<CustomEventArgs>(objAlwaysView_SeqComplete);
		}
		#endregion
		
		#region "vi) Enabling/Disabling Controls"
		private void EnableDiableButtons(bool blnStatus)
		{
			// Enables or disables both value fields together. DisableValues touches only the
			// editable one.
			this.txtCurrentOutput1.Enabled = blnStatus;
            this.txtCurrentOutput2.Enabled = blnStatus;
		}
		#endregion

		#region "vii) Disable Fields"		
		
		private void DisableValues()
		{
			txtCurrentOutput1.Enabled = false;
		}		
		#endregion

		#endregion

		#region "b) Form Events"
		#region "viii) MenuClicks Events"
		#region "ToolBarClick" 
		private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowHeaderBar();
		}
		#endregion
		#endregion
		
		#region "ix) Cleanup"
		///<summary>
		/// The dtmSimulate object is destroyed on receiving the PrepareToRelease event. 
		///</summary>
		private void Cleanup()
		{
			try
			{
				// Runs once. A NullReferenceException part way through is swallowed, which leaves
				// blnDisposed false so a later call starts over.
				if (blnDisposed == true) { return; }
				if (dtgCtrlItemHandler1 != null)
				{
					dtgCtrlItemHandler1.UnRegister();
				}
				objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
				objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
				objAlwaysView.SeqComplete -= new EventHandler<CustomEventArgs>(objAlwaysView_SeqComplete);
				objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_SeqAbort);
				if (svItems != null)
				{
					// The view is unregistered from the manager before svItems is disposed and
					// cleared.
					svItems.AppletItemManager.fncUnRegisterView(this);
					svItems.Dispose();
					svItems = null;
				}
				objFDTManagerRef = null;
				objAlwaysView = null;
				dtgCtrlItemHandler1 = null;
				blnDisposed = true;
			}
			catch (System.NullReferenceException)		{ }			
			finally
			{
				// This runs only when the try stopped before svItems was cleared, so the view
				// still gets unregistered from the manager.
				if (svItems != null)
				{
					svItems.AppletItemManager.fncUnRegisterView(this);
				}
			}
		}
		#endregion

		#region "x) ShowNavigation"
		/// <summary>
		/// Show hide the navigation part of the Dtm.
		/// </summary>
		/// <param name="Show"></param>
		private void ShowNavigation(bool Show)
		{
			// Panel1 holds the tree view; collapsing it hides navigation.
			if (Show)
			{
				splitContainer1.Panel1Collapsed = false;
			}
			else
			{
				splitContainer1.Panel1Collapsed = true;
			}
		}
		#endregion

		#region "xi) Close Simulation"
		private void CloseSimulation()
		{
			// When simulation is not allowed, nothing is written and the fields are left as they
			// are.
			if (objAlwaysView.SimNotAllowed)
			{
				return;
			}
			// The limit item and fixedOutputValue are set to 0, and ClearTextBox(0) resets the
			// edited value. retVal keeps only the result of the fixedOutputValue put.
			GeneralCodes retVal = svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
			retVal = svItems.PutItemValue("fixedOutputValue", 0);
			ClearTextBox(0f);
			// The sequence is started only when that put succeeded and the device reported
			// connected; otherwise CommunicationActive is cleared.
			if (retVal == GeneralCodes.Success && blnConnected)
			{
				// On a frame close, the sequence is also requested through the manager callback
				// with a fresh GUID string. CommunicationActive is cleared at once because the
				// view is about to go.
				if (blnCloseFromFrame ==true)
				{
					objAlwaysView.blnStarted4mCal = false;
					objAlwaysView.StartSequence("fixed_Output_value_Write");
					objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "fixed_Output_value_Write");
					objAlwaysView.CommunicationActive = false;
				}
				else
				{
					retVal = GeneralCodes.Success;
					objAlwaysView.blnStarted4mCal = false;
					objAlwaysView.StartSequence("fixed_Output_value_Write");
				}
				// The edited field is committed after the sequence start.
				this.txtCurrentOutput1.CommitParameterChange();
				if (retVal != GeneralCodes.Success)
				{
					objAlwaysView.CommunicationActive = false;
					DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
				}
			}
			else			
			{
				objAlwaysView.CommunicationActive = false;
			}
			// After the attempt the limit item is set back to 3.6 whatever happened, and both
			// fields are disabled.
			retVal = svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 3.6);
			EnableDiableButtons(false);
		}
		#endregion

		#region "xii) Clear Textbox"
		private void ClearTextBox(double dValue)
		{
			// txtCurrentOutput1 takes its lower limit from fixedOutputValue.Min, so that minimum
			// is dropped to 0 while dValue is written and committed. Example: with the minimum at
			// 3.6, writing 0 works only after this step.
			GeneralCodes retVal = svItems.PutItemValue("fixedOutputValue.Min", 0);
			if (retVal == GeneralCodes.Success)
			{
				// The value is written only if lowering the minimum succeeded, and committed only
				// if both puts succeeded.
				retVal = svItems.PutItemValue("dummyFixedOutputValue", dValue);
			}
			if (retVal == GeneralCodes.Success)
			{
				this.txtCurrentOutput1.CommitParameterChange();
			}
			// The 3.6 minimum is restored on every path, even after a failed put.
			retVal = svItems.PutItemValue("fixedOutputValue.Min",3.6);
		}
		#endregion

		#region "xiii) About"
		private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Three writes go through the handles saved in SetAppletItemManagRef: the invoke id,
			// the About view's type name and the operation string. A failed write shows an
			// information message and the later writes are still tried.
			GeneralCodes iGeneral = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
			if (iGeneral != GeneralCodes.Success)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
			}
			iGeneral = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
			if (iGeneral != GeneralCodes.Success)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
			}
			iGeneral = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
			if (iGeneral != GeneralCodes.Success)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
			}
		}
		#endregion
		#endregion

		#region "c) Eventhandlers"

		#region "A)a) AlwaysView_OnCultureChanged"
		private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
		{
			// Change the culture for the currently running applet
			objCurrentCulture = new CultureInfo(ca.CountryCode());

			// Update labels to the new culture. 
			UpdateDisplay();
		}
		#endregion

		#region "A)a) AlwaysView_UserLevelUpdate"
		/// <summary>
		/// This functions subscribes to the userlevel updation event. 
		/// Whenever an userlevel is changed in the frame interface, 
		/// the buttons will be enabled or disabled
		/// </summary>
		private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
		{
			// Hooked to FDTLockStatus. Any lock change rebuilds the buttons through CheckAccess.
			CheckAccess();
		}
		#endregion

		#region "B) SequenceEvents"

		#region "a) Sequence Complete"
		/// <summary>
		/// Whenever any sequence is completed. This event is fired
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void objAlwaysView_SeqComplete(object sender, CustomEventArgs e)
		{
			// While simulation is not allowed, a completion is only recorded in blnSeqCompFromCal
			// and otherwise ignored.
			if (objAlwaysView.SimNotAllowed)
			{
				blnSeqCompFromCal = true;
				return;
			}
			// Only the write sequence is handled. The Apply branch is tested first.
			if (string.Compare(e.Object, "fixed_Output_value_Write") == 0)
			{
				// An Apply completion turns RunApply into CompApply and leaves the view open. An
				// earlier abort of Apply enters this branch but changes nothing.
				if (blnSeqRunApply == true || blnSeqAbortApply == true)
				{
					if (blnSeqRunApply == true)
					{
						blnSeqRunApply = false;
						blnSeqCompApply = true;
					}
				}
				else if (blnSeqRunOk == true || blnSeqAbortOk == true)
				{
					// Example for OK with changed, connected data: RunOk and CloseAsked are true.
					// Completion sets CompOk and asks the frame to close the view.
					if (blnSeqRunOk == true)
					{
						blnSeqRunOk = false;
						blnSeqCompOk = true;
					}
					if (blnCloseAsked == true)
					{
						svItems.CloseActivex(strInvokeID);
					}
				}
				else if (blnSeqRunClose == true)
				{
					blnSeqRunClose = false;
				}
			}
		}
        #endregion

		#region "b) Sequence Abort"
		private void objAlwaysView_SeqAbort(object sender, AbortSeqEventArgs e)
		{
			// Aborts are ignored while simulation is not allowed, and only the write sequence is
			// handled.
			if (objAlwaysView.SimNotAllowed)
			{
				return;
			}
			if (string.Compare(e.SequenceName, "fixed_Output_value_Write") == 0)
			{
				// For the Apply path (running or already completed), the abort restores the saved
				// value.
				if (blnSeqRunApply == true || blnSeqCompApply == true)
				{
					if (blnSeqRunApply == true)
					{
						blnSeqRunApply = false;
						blnSeqAbortApply = true;
					}
					// When the direct put fails, ClearTextBox retries with the minimum lowered.
					GeneralCodes iGeneral = svItems.PutItemValue("dummyFixedOutputValue", dblTempValue);
					if (iGeneral != GeneralCodes.Success)
					{
						ClearTextBox(dblTempValue);
					}
					blnSeqRunApply = false;
				}
				else if (blnSeqRunOk == true || blnSeqCompOk == true)
				{
					if (blnSeqRunOk == true)
					{
						blnSeqRunOk = false;
						blnSeqAbortOk = true;
					}
					GeneralCodes iGeneral = svItems.PutItemValue("dummyFixedOutputValue", dblTempValue);
					if (iGeneral != GeneralCodes.Success)
					{
						ClearTextBox(dblTempValue);
					}
					blnSeqRunOk = false;
					double dVal = Convert.ToDouble(svItems.GetItemCurrentValue("dummyFixedOutputValue", false), objCurrentCulture.NumberFormat);
					// Any non-zero restored value counts as simulating. For example, 12.5 checks
					// the box and enables the fields, while 0 unchecks it and disables them.
					if (dVal != 0)
					{
						chkSimulationMode.Checked = true;
						EnableDiableButtons(true);
					}
					else
					{
						chkSimulationMode.Checked = false;
						EnableDiableButtons(false);
					}
				}
			}
		}
		#endregion

		#endregion

		#region "C) UserAccessControl"
		private void CheckAccess()
		{
			// The lock value is reread here instead of relying on the field, so CheckAccess is
			// correct whenever it is called. Print is enabled first, and only the viewer level
			// turns it off again.
			blnFdtLocked = System.Convert.ToBoolean(svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
			dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
			dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
			// Locked shows only Button2, relabelled Close. Unlocked shows OK, Cancel and Apply
			// (Buttons 1 to 3). Button2 always runs the Cancel path, whatever its text.
			if (blnFdtLocked)
			{
				dtgButtonControl1.ShowButton1 = false;
				dtgButtonControl1.ShowButton2 = true;
				dtgButtonControl1.ShowButton3 = false;
				dtgButtonControl1.ShowButton4 = false;
				dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
				chkSimulationMode.Enabled = false;
			}
			else
			{
				dtgButtonControl1.ShowButton1 = true;
				dtgButtonControl1.ShowButton2 = true;
				dtgButtonControl1.ShowButton3 = true;
				dtgButtonControl1.ShowButton4 = false;
				dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");

				chkSimulationMode.Enabled = true;
			}
			// User-level rules are applied after the lock rules and override them. Operate and
			// viewer users always get Close only. Maintenance, auto-config and any other level
			// keep the lock-based layout.
			switch (objAlwaysView.UserLevel)
			{
				case SV4USER.SV4USER_USER_DDT_OPERATE:
					dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
					dtgHeaderBar1.EnableButtonDevice = true;
					dtgHeaderBar1.EnableToDeviceButton = false;
					dtgButtonControl1.ShowButton1 = false;
					dtgButtonControl1.ShowButton2 = true;
					dtgButtonControl1.ShowButton3 = false;
					dtgButtonControl1.ShowButton4 = false;
					dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
					chkSimulationMode.Enabled = false;
					break;
				case SV4USER.SV4USER_USER_MAINTEN:
					break;
				case SV4USER.SV4USER_USER_AUTOCFG:
					break;
				case SV4USER.SV4USER_USER_VIEWER:
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
					dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;					
					dtgButtonControl1.ShowButton1 = false;
					dtgButtonControl1.ShowButton2 = true;
					dtgButtonControl1.ShowButton3 = false;
					dtgButtonControl1.ShowButton4 = false;
					dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
					chkSimulationMode.Enabled = false;
					break;
			}
		}
		#endregion
        #region "D) Menubar Events"

        #region "a) Navigation"
        /// <summary>
        /// This function is used to show/hide the Navigation component of the Dtm.
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the toolbar navigation button in step with the menu check and collapses or
            // expands the tree panel to match.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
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
        #endregion

		#region "b) Header bar - Identification"
		/// <summary>
		/// This function is used to show/hide the identification component of the Dtm.
		/// </summary>
		private void dtgHeaderBar1_HeaderClick(Object sender, EventArgs e)
		{
			// Mirrors the identification toolbar button into the menu item, then applies the
			// resulting header mode.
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
		/// <summary>
		/// This function is used to show/hide the identification component of the Dtm.
		/// </summary>
		private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Does the reverse of the header click: the menu check drives the toolbar button.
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
		#endregion

		#region "c) Print"
		private void dtgHeaderBar1_PrintButtonClick(Object sender, System.EventArgs e)
		{
			// A new print view is created on every click and shown only if the manager registers
			// it. Nothing is reported when registration fails.
			GeneralCodes iReturnVal = GeneralCodes.ServiceNotFound;
			IView objView = new DTMPrintView();
			iReturnVal = objAppManager.fncRegisterView(objView);
			if (iReturnVal == GeneralCodes.Success)
			{
				objView.Show();
			}
		}
		#endregion

		#region "d) Close"
		private void CloseToolStripMenuItem_Click(Object sender, EventArgs e)
		{
			// Sets the same flags as Cancel, so a write started by CloseSimulation is handled as
			// an OK-type write when it completes or aborts.
			blnSeqRunOk = true;
			blnSeqRunApply = false;
			blnSeqAbortApply = false;
			blnSeqCompApply = false;
			blnCloseAsked = true;
			blnCloseFromFrame = false;
			CloseGUI();
		}
		#endregion

		#endregion

        #region "e) Control Clicks"

        #region "a) Top Buttons"
        #region "a) Cancel Button"
        private void dtgButtonControl1_CancelButtonClick(object sender, System.EventArgs e)
		{
			// Wired to Button2 and Button4 and also called by CloseOnError. blnCloseFromFrame is
			// cleared, so CloseGUI asks Yes/No before ending the simulation.
			blnSeqRunOk = true;
			blnSeqRunApply = false;
			blnSeqAbortApply = false;
			blnSeqCompApply = false;
			blnCloseFromFrame = false;
			blnCloseAsked = true;
			CloseGUI();
		}
		#endregion

		#region "b) OK Button"
		private void dtgButtonControl1_OkButtonClick(object sender, System.EventArgs e)
		{
			blnSeqRunOk = true;
			blnSeqRunApply = false;
			blnSeqAbortApply = false;
			blnSeqCompApply = false;
			blnCloseAsked = true;
			blnCloseFromFrame = false;
			// The status is read before SaveChanges commits or discards anything. That way the
			// decision to close reflects what the user left in the fields.
			DataState status = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();
			SaveChanges();
			// A started write sequence closes the view on completion.
			if (status != DataState.Changed || !objAlwaysView.IsConnected)
			{
				CloseGUI();
			}
		}
		#endregion

		#region "c) Apply Button"
		private void dtgButtonControl1_ApplyButtonClick(object sender, System.EventArgs e)
		{
			// Marks an Apply run and clears the OK flags. Completion then leaves the view open,
			// and an abort only restores the saved value.
			blnSeqRunApply = true;
			blnSeqAbortOk = false;
			blnSeqCompOk = false;
			blnSeqRunOk = false;
			SaveChanges();
		}
		#endregion

		#endregion

		#region "b) Other controls clicks"
		#region "i) Enabling/Disabling Simulation onload"
		private void chkSimulationMode_Click(object sender, EventArgs e)
		{
			// Click fires after the check box has already toggled, so CheckState holds the new
			// state. When simulation is not allowed, a notice is shown and a new check is
			// reverted.
			if (objAlwaysView.SimNotAllowed)
			{
				objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SIMLN_NOT_START"),
				MessageBoxButtons.OK,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1,
				(MessageBoxOptions)0,
				objAlwaysView.LoadResString("DTM_SIMULATION"),
				String.Empty,
				0);
				if (chkSimulationMode.Checked == true)
				{
					chkSimulationMode.CheckState = CheckState.Unchecked;
				}
				return;
			}
			if (chkSimulationMode.CheckState == CheckState.Checked)
			{
				// Turning simulation on only enables the fields after confirmation. Nothing is
				// written until Apply or OK.
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIM"),
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2,
				(MessageBoxOptions)0,
				objAlwaysView.LoadResString("DTM_SIMULATION"),
				String.Empty,
				0) == DialogResult.Yes)
				{
					EnableDiableButtons(true);
				}
				else
				{
					// Reverting from code does not raise Click again.
					chkSimulationMode.Checked = false;
				}
			}
			else if (chkSimulationMode.CheckState == CheckState.Unchecked)
			{
				// Turning simulation off after confirmation sets the OK-type flags and runs
				// CloseSimulation. That writes 0 and may start the write sequence; answering No
				// re-checks the box.
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIM"),
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2,
				(MessageBoxOptions)0,
				objAlwaysView.LoadResString("DTM_SIMULATION"),
				String.Empty,
				0) == DialogResult.Yes)
				{
					blnSeqRunOk = true;
					blnSeqRunApply = false;
					blnSeqAbortApply = false;
					blnSeqCompApply = false;
					CloseSimulation();
				}
				else
				{
					chkSimulationMode.Checked = true;
				}
			}
        }
        #endregion

        #region "ii) Help"
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file name comes from svItems and the language from the always-view's
                // country code. Only a NullReferenceException is reported, as a help error.
                string contextHelpFile = svItems.FetchHelpFileName();
                objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, contextHelpFile);
            }

            catch (System.NullReferenceException Ex)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, objAlwaysView.LoadResString("ERROR_HELP"));
                DebugTrace.LogError(strComponentName, "Exception:" + Ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + Ex.StackTrace);
            }
        }
        #endregion
		#endregion
		#endregion

		#endregion
		#endregion

		#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
            // Only the designer's components container is disposed here. Unregistering and event
            // cleanup belong to Cleanup, which this method does not call.
            if( disposing )
			{
                if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbDataSimulation = new System.Windows.Forms.GroupBox();
            this.txtCurrentOutput2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrentOutput1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkSimulationMode = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowTextName = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbDataSimulation.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = false;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            this.dtgHeaderBar1.PrintButtonClick += new System.EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Connect;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Ok;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Instance;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 622);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlMain);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new System.Windows.Forms.Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 499);
            this.radTreeView1.TabIndex = 8;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = true;
            this.dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = true;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.AutoScroll = true;
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.gbDataSimulation);
            this.pnlMain.Controls.Add(this.chkSimulationMode);
            this.pnlMain.Location = new System.Drawing.Point(0, 29);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(593, 434);
            this.pnlMain.TabIndex = 2;
            // 
            // gbDataSimulation
            // 
            this.gbDataSimulation.Controls.Add(this.txtCurrentOutput2);
            this.gbDataSimulation.Controls.Add(this.txtCurrentOutput1);
            this.gbDataSimulation.Location = new System.Drawing.Point(17, 45);
            this.gbDataSimulation.Name = "gbDataSimulation";
            this.gbDataSimulation.Size = new System.Drawing.Size(561, 66);
            this.gbDataSimulation.TabIndex = 1;
            this.gbDataSimulation.TabStop = false;
            this.gbDataSimulation.Text = "DTM_DATA_SIMULATION";
            // 
            // txtCurrentOutput2
            // 
            this.txtCurrentOutput2.AcceptsReturn = false;
            this.txtCurrentOutput2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput2.AutoSize = true;
            this.txtCurrentOutput2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput2.CaptionLabel = "";
            this.txtCurrentOutput2.CaptionUnit = "DTM_OPERATE_CURR_OP_UNIT";
            this.txtCurrentOutput2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput2.CycleTimeText = 10;
            this.txtCurrentOutput2.CycleTimeUnit = 0;
            this.txtCurrentOutput2.HideSelection = true;
            this.txtCurrentOutput2.LabelTextId = "";
            this.txtCurrentOutput2.LeftLabel = 0;
            this.txtCurrentOutput2.LeftText = 70;
            this.txtCurrentOutput2.LeftUnit = 166;
            this.txtCurrentOutput2.Lines = new string[0];
            this.txtCurrentOutput2.Location = new System.Drawing.Point(331, 25);
            this.txtCurrentOutput2.MaxLength = 32767;
            this.txtCurrentOutput2.MaxLimt = "";
            this.txtCurrentOutput2.MinLimt = "";
            this.txtCurrentOutput2.Multiline = false;
            this.txtCurrentOutput2.Name = "txtCurrentOutput2";
            this.txtCurrentOutput2.ObjectNameDispVal = "";
            this.txtCurrentOutput2.ObjectNameText = "actualOutputValue";
            this.txtCurrentOutput2.ObjectNameUnit = "";
            this.txtCurrentOutput2.PasswordChar = '\0';
            this.txtCurrentOutput2.ReadOnly = false;
            this.txtCurrentOutput2.RegisterStatusText = false;
            this.txtCurrentOutput2.RegisterStatusUnit = false;
            this.txtCurrentOutput2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.LoadFrmDevice;
            this.txtCurrentOutput2.SetPrecision = 2;
            this.txtCurrentOutput2.ShowIcon = true;
            this.txtCurrentOutput2.Size = new System.Drawing.Size(207, 20);
            this.txtCurrentOutput2.SuppressResize = true;
            this.txtCurrentOutput2.TabIndex = 3;
            this.txtCurrentOutput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput2.TextWidth = 90;
            this.txtCurrentOutput2.ToolTipIcon = null;
            this.txtCurrentOutput2.ToolTipText = "";
            this.txtCurrentOutput2.UnitTextId = "";
            this.txtCurrentOutput2.UseSystemPasswordChar = false;
            this.txtCurrentOutput2.VisibleLabel = true;
            this.txtCurrentOutput2.VisibleUnit = true;
            this.txtCurrentOutput2.WidthLabel = 40;
            this.txtCurrentOutput2.WidthUnit = 40;
            this.txtCurrentOutput2.WordWrap = true;
            // 
            // txtCurrentOutput1
            // 
            this.txtCurrentOutput1.AcceptsReturn = false;
            this.txtCurrentOutput1.AlignmentLabel = System.Drawing.ContentAlignment.TopLeft;
            this.txtCurrentOutput1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput1.AutoSize = true;
            this.txtCurrentOutput1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput1.CaptionLabel = "DTM_SIM_CURR_OP";
            this.txtCurrentOutput1.CaptionUnit = "DTM_OPERATE_CURR_OP_UNIT";
            this.txtCurrentOutput1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput1.CycleTimeText = 0;
            this.txtCurrentOutput1.CycleTimeUnit = 0;
            this.txtCurrentOutput1.HideSelection = true;
            this.txtCurrentOutput1.LabelTextId = "DTM_SIM_CURR_OP";
            this.txtCurrentOutput1.LeftLabel = 0;
            this.txtCurrentOutput1.LeftText = 150;
            this.txtCurrentOutput1.LeftUnit = 246;
            this.txtCurrentOutput1.Lines = new string[0];
            this.txtCurrentOutput1.Location = new System.Drawing.Point(6, 25);
            this.txtCurrentOutput1.MaxLength = 32767;
            this.txtCurrentOutput1.MaxLimt = "fixedOutputValue.Max";
            this.txtCurrentOutput1.MinLimt = "fixedOutputValue.Min";
            this.txtCurrentOutput1.Multiline = false;
            this.txtCurrentOutput1.Name = "txtCurrentOutput1";
            this.txtCurrentOutput1.ObjectNameDispVal = "dummyFixedOutputValue";
            this.txtCurrentOutput1.ObjectNameText = "dummyFixedOutputValue";
            this.txtCurrentOutput1.ObjectNameUnit = "";
            this.txtCurrentOutput1.PasswordChar = '\0';
            this.txtCurrentOutput1.ReadOnly = false;
            this.txtCurrentOutput1.RegisterStatusText = false;
            this.txtCurrentOutput1.RegisterStatusUnit = false;
            this.txtCurrentOutput1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCurrentOutput1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.WriteToDevice;
            this.txtCurrentOutput1.SetPrecision = 2;
            this.txtCurrentOutput1.ShowIcon = true;
            this.txtCurrentOutput1.Size = new System.Drawing.Size(283, 20);
            this.txtCurrentOutput1.SuppressResize = true;
            this.txtCurrentOutput1.TabIndex = 2;
            this.txtCurrentOutput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentOutput1.TextWidth = 90;
            this.txtCurrentOutput1.ToolTipIcon = null;
            this.txtCurrentOutput1.ToolTipText = "";
            this.txtCurrentOutput1.UnitTextId = "";
            this.txtCurrentOutput1.UseSystemPasswordChar = false;
            this.txtCurrentOutput1.VisibleLabel = true;
            this.txtCurrentOutput1.VisibleUnit = true;
            this.txtCurrentOutput1.WidthLabel = 120;
            this.txtCurrentOutput1.WidthUnit = 35;
            this.txtCurrentOutput1.WordWrap = true;
            // 
            // chkSimulationMode
            // 
            this.chkSimulationMode.AutoSize = true;
            this.chkSimulationMode.Location = new System.Drawing.Point(17, 18);
            this.chkSimulationMode.Name = "chkSimulationMode";
            this.chkSimulationMode.Size = new System.Drawing.Size(159, 17);
            this.chkSimulationMode.TabIndex = 0;
            this.chkSimulationMode.Text = "SIM_SIMULATION_ONOFF";
            this.chkSimulationMode.UseVisualStyleBackColor = true;
            this.chkSimulationMode.Click += new System.EventHandler(this.chkSimulationMode_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowTextName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowTextName
            // 
            this.lblWindowTextName.AutoSize = true;
            this.lblWindowTextName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowTextName.Location = new System.Drawing.Point(14, 3);
            this.lblWindowTextName.Name = "lblWindowTextName";
            this.lblWindowTextName.Size = new System.Drawing.Size(143, 17);
            this.lblWindowTextName.TabIndex = 0;
            this.lblWindowTextName.Text = "DTM_SIMULATION";
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbDataSimulation.ResumeLayout(false);
            this.gbDataSimulation.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
