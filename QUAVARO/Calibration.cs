/*
 * Hosts a calibration screen as a COM-registered ActiveX view inside a device-tool frame, with a
 * navigation tree on the left and a stack of overlapping calibration pages in pnlMain. Init
 * fetches the always-view and applet item manager and starts the form; SetAppletItemManagRef reads
 * objAlwaysView to build the culture, so it must run after Init has fetched it, and Init's later
 * steps use the svItems it creates. Tree clicks and the pages' OnShowGUI events both go through
 * ShowControl, which hides every page and shows one. NotifyChanged turns item changes into lock,
 * unit, connection and sequence updates. PrepareToRelease resets the fixed output if needed and
 * then runs Cleanup, which drops svItems and the frame references.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;


using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using System.Globalization;
using System.Resources;
using System.Reflection;

namespace QUAVARO
{
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("QUAVARO.Calibration")]
    public sealed partial class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {

        #region Private Members and Variables

        /// <summary>
        /// Source tag passed to DebugTrace and to error dialogs so log entries from this view can
        /// be told apart.
        /// </summary>
        private readonly String strComponentName = "Calibration";
        /// <summary>
        /// Wrapper over the applet item manager, created in SetAppletItemManagRef and disposed and
        /// nulled by Cleanup; most members dereference it without a null check, so they must not
        /// run after Cleanup.
        /// </summary>
        private DTGSVItems svItems;
        /// <summary>
        /// Host callback taken from the IDtm passed to Init with an as-cast; it supplies the
        /// always-view, the applet item manager and the audit trail forwarding.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Frame services used throughout: resource strings, images, culture, user level,
        /// connection state and the lock and culture events; set to null by Cleanup.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog service used for every message box and error report; assigned from
        /// Dlg.GetInstance in SetAppletItemManagRef and cleared by Cleanup.
        /// </summary>
        private IDlg objDlg;
        private IDlgHelp objHelp;
        /// <summary>
        /// Holds this control as IView so it can be passed by ref to InvokeSVAppletRegisterView and
        /// fncStartFormbyRef in Init.
        /// </summary>
        private IView objIView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Tree node currently shown in bold; ShowControl resets its font before bolding the next
        /// match, and the title bar text is built from it.
        /// </summary>
        private RadTreeNode lastSelectedNode;
        /// <summary>
        /// The three handles stay at -1 until fncRegisterViewAtAppletItem fills them, and
        /// SetAppletItemManagRef unregisters them again right after registering.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Invoke ID received in Init; CloseActivex needs it to close this particular view
        /// instance.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set at the end of Cleanup so a second Cleanup call returns at once instead of
        /// unregistering twice.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// Last value of the &amp;&amp;private&amp;&amp;CurrentSource item; OnDBClicked and
        /// OnDVCClicked compare it with the DataSource enum cast to double to skip a reload of the
        /// source already in use.
        /// </summary>
        private double dblDataSet;
        private bool blnConnected;
        /// <summary>
        /// Localized node texts loaded once by LoadResourceStrings; NodeMouseUp compares clicked
        /// node texts with them, and ShowControl uses calTemp and calAutoBuff to pick the tree node
        /// to highlight for sequence steps.
        /// </summary>
        private String calPVManual;
        private String calAutoBuffSetup;
        private String calAutoBuffCal;
        private String calTemp;
        private String calEditPVTemp;
        private String calRstPVTemp;
        private String calAlarmLim;
        private String calAnalogOpTrim;
        private String calAutoBuff;
        private String calOnePt;
        private String calTrim4mA;
        private String calTrim20mA;
        private String calPVTrend;
        private String calPVTrend1;
        /// <summary>
        /// Number format source for the Convert calls; rebuilt from the frame's country code in
        /// SetAppletItemManagRef and again on every culture change.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Name of the node bolded by SetNodeFont; it starts unset and SetNodeFont is its only
        /// reader and writer.
        /// </summary>
        private String strLastSelectedNode;
        /// <summary>
        /// True only while analyzerType equals 111; ReDrawTree uses it to enable or disable the
        /// auto buffer branch of the tree and the auto buffer setup page.
        /// </summary>
        private Boolean blnAutoBuffer;
        /// <summary>
        /// Sequence most recently started by ExecuteSequence; the state-change handler acts on this
        /// field rather than on the event sender, so a newer call redirects all later handling to
        /// the newer sequence.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Help topic of the page on display; every ShowControl case that shows a page sets it, and
        /// ContextHelpID returns it.
        /// </summary>
        private int intHelpIndex;
        /// <summary>
        /// Cached FDT lock flag; set from the lock item in NotifyChanged and re-read in
        /// ApplyUserAccess, and its inverse decides whether the child pages accept edits.
        /// </summary>
        private bool blnFdtLocked;
        /// <summary>
        /// Set while the analog output trim page is shown; leaving that page while connected, or
        /// releasing the view, writes a fixed output of 0 through a write sequence.
        /// </summary>
        private bool blnCurrenOutputView;
        /// <summary>
        /// Flags set by the sequence state handler when a write or read phase starts, so that the
        /// later IDLE state knows which cleanup to run.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadSequence = false;
        private bool bWriteSequence = false;

        #endregion Private Members and Variables

        #region Constructor

        /// <summary>
        /// Wires the header bar menu items that the designer cannot reach and hides the file,
        /// database and view-setting menu entries this view does not offer.
        /// </summary>
        public Calibration()
        {
            InitializeComponent();
            dtgHeaderBar1.DataBaseButtonClick += new System.EventHandler(this.OnDBClicked);
            dtgHeaderBar1.DeviceButtonClick += new System.EventHandler(this.OnDVCClicked);
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new System.EventHandler(this.IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new System.EventHandler(this.NavigationToolStripMenuItem_Click);
            // Both menu items start checked to match the designer, where the navigation and
            // identification buttons of the header bar are already checked.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new System.EventHandler(this.HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);

            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // The navigation pane stays collapsed until MakeTree finds child nodes under the first
            // root and opens it.
            splitContainer1.Panel1Collapsed = true;
            // Help dialog object shared by the menu item, the header help button and the F1
            // HelpRequested event below, which all call the same handler.
            objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(this.HelpDTMToolStripMenuItem_Click);
        }

        #endregion Constructor

        #region Control Registration

        /// <summary>
        /// ComRegister
        /// </summary>
        /// <param name="t"></param>
        // Register an ActiveX Control for FDT
        [ComRegisterFunction()]
        static void ComRegister(Type t)
        {
            // get registry key
            string registryKeyName = @"CLSID\" + t.GUID.ToString("B");
            // The CLSID key is opened, not created, so this function relies on the class key
            // already being present when registration calls it; it is opened writable so the
            // subkeys below can be added.
            using (RegistryKey regKeyClsid = Registry.ClassesRoot.OpenSubKey(registryKeyName, true))
            {
                // supress standard activation of ActiveX Control with Microsoft Agent
                // http://support.microsoft.com/kb/241614/en
                // http://support.microsoft.com/kb/240853/en
                // http://support.microsoft.com/kb/168102/en
                // http://support.microsoft.com/kb/167770/en
                regKeyClsid.CreateSubKey("Control").Close();

                // The default value holds the OLEMISC flag combination named in the comment below
                // as one decimal string.
                using (RegistryKey regKeyMiscStatus = regKeyClsid.CreateSubKey("MiscStatus"))
                {
                    // OLEMISC_RECOMPOSEONRESIZE | OLEMISC_CANTLINKINSIDE | OLEMISC_INSIDEOUT | OLEMISC_ACTIVATEWHENVISIBLE | OLEMISC_SETCLIENTSITEFIRST
                    regKeyMiscStatus.SetValue("", "131457");
                }

                // set TypeLib key
                using (RegistryKey regKeyTypLib = regKeyClsid.CreateSubKey("TypeLib"))
                {
                    // Points the control at the type library of its own assembly, written in the
                    // braced GUID format that the B specifier produces.
                    Guid guid = Marshal.GetTypeLibGuidForAssembly(t.Assembly);
                    regKeyTypLib.SetValue("", guid.ToString("B"));
                }

                using (RegistryKey regKeyVersion = regKeyClsid.CreateSubKey("Version"))
                {
                    Version v = t.Assembly.GetName().Version;
                    string version = string.Format("{0}.{1}", v.Major, v.Minor);
                    if (version == "0.0")
                        version = "1.0";
                    regKeyVersion.SetValue("", version);
                }
            }
        }

        /// <summary>
        /// ComUnregister
        /// </summary>
        /// <param name="t"></param>
        // Unregister an ActiveX Control for FDT
        [ComUnregisterFunction()]
        static void ComUnregister(Type t)
        {
            // Deletes the whole CLSID tree, including the Control, MiscStatus, TypeLib and Version
            // subkeys written by ComRegister.
            string registryKeyName = @"CLSID\" + t.GUID.ToString("B");
            Registry.ClassesRoot.DeleteSubKeyTree(registryKeyName);
        }

        #endregion Control Registration

        #region DTM Dataset


        /// <summary>
        /// Closes the view only while the control item handler still exists; after Cleanup has set
        /// it to null the call does nothing and still reports success.
        /// </summary>
        ViewResult IView.Destroy()
        {
            if (dtgCtrlItemHandler1 != null)
                svItems.CloseActivex(strInvokeID);
            return ViewResult.OperationOK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OperationOK;
        }

        /// <summary>
        /// Frame callback for each changed applet item: the item is found by its handle and its
        /// current value read before the item name decides the action. Any change whose state info
        /// has bit 0x8 set is ignored, and the method reports OperationOK even when an exception
        /// was swallowed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                object objValue;
                int intAnalyzerType;
                int intTempUnit;

                DTGSVItem objCurrentItem = svItems.GetItemByHandle(lAppletItemHandle);
                objValue = svItems.GetItemCurrentValue(objCurrentItem);
                if ((lStateInfo & 0x8) == 0)
                {
                    switch (objCurrentItem.ItemName)
                    {
                        case "&&private_Fdt&&Locked":
                            {
                                // The lock flag is stored first, then ApplyUserAccess runs on the
                                // UI thread, queued with BeginInvoke when the change arrives on
                                // another thread.
                                blnFdtLocked = Convert.ToBoolean(objValue, objCurrentCultureInfo.NumberFormat);
                                if (!InvokeRequired)
                                {
                                    ApplyUserAccess();
                                }
                                else
                                {
                                    BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyUserAccess));
                                }
                            }
                            break;
                        case "temperatureUnit":

                            // The shadow copy is read; only the two accepted temperature constants
                            // are copied to dispTemperatureUnit, so any other value leaves the
                            // displayed unit as it was.
                            intTempUnit = Convert.ToInt32(svItems.GetItemCurrentValue("temperatureUnit", true), objCurrentCultureInfo.NumberFormat);

                            if (intTempUnit == Constants.TEMPERATURE_DEGC || intTempUnit == Constants.TEMPERATURE_DEGF)//32 for celsius 33 for fahrenheit
                            {
                                svItems.PutItemValue("dispTemperatureUnit", intTempUnit);
                            }
                            break;

                        case "primaryValueUnit":
                            // Unlike the temperature unit, the primary value unit is copied to its
                            // display item without any check.
                            int intPrimaryUnit = Convert.ToInt32(svItems.GetItemCurrentValue("primaryValueUnit", true), objCurrentCultureInfo.NumberFormat);
                            svItems.PutItemValue("dispPrimaryValueUnit", intPrimaryUnit);
                            break;
                        case "analyzerType":
                            // Same rule as in MakeTree: 111 turns the auto buffer branch on and
                            // every other value turns it off; the tree is then redrawn on the UI
                            // thread.
                            intAnalyzerType = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType", true), objCurrentCultureInfo.NumberFormat);
                            switch (intAnalyzerType)
                            {
                                case 111:
                                    blnAutoBuffer = true;
                                    break;

                                default:
                                    blnAutoBuffer = false;
                                    break;
                            }
                            if (InvokeRequired)
                            {
                                MethodInvoker dlgInvokeReDrawTree = delegate { ReDrawTree(radTreeView1.Nodes); };
                                BeginInvoke(dlgInvokeReDrawTree);
                            }
                            else
                            {
                                ReDrawTree(radTreeView1.Nodes);
                            }

                            break;
                        case "&&private&&Connect":
                            // The value goes through double before bool, so any nonzero number
                            // means connected; for example 1 gives true and 0 gives false.
                            objValue = Convert.ToDouble(objValue, objCurrentCultureInfo.NumberFormat);
                            blnConnected = Convert.ToBoolean(objValue, objCurrentCultureInfo.NumberFormat);
                            // On disconnect the whole control and the device buttons are disabled
                            // and the data source is switched to the database; on connect they are
                            // enabled again.
                            if (!blnConnected)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker dlgInvokeUpdateControls = delegate { UpdateControls(false); };
                                    BeginInvoke(dlgInvokeUpdateControls);
                                }
                                else
                                {
                                    UpdateControls(false);
                                }
                                svItems.PutItemValue("&&private&&CurrentSource", DataSource.eDataSourceDataBase);
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker dlgInvokeUpdateControls = delegate { UpdateControls(true); };
                                    BeginInvoke(dlgInvokeUpdateControls);
                                }
                                else
                                {
                                    UpdateControls(true);
                                }
                            }

                            // The title is refreshed on the UI thread in both the connect and the
                            // disconnect case.
                            if (InvokeRequired)
                            {
                                MethodInvoker dlgInvokeUpdateDisplay = delegate { UpdateDisplay(); };
                                BeginInvoke(dlgInvokeUpdateDisplay);
                            }
                            else
                            {
                                UpdateDisplay();
                            }
                            break;

                        case "&&private&&CurrentSource":
                            // Cached so the database and device buttons can tell which source is
                            // already active.
                            dblDataSet = Convert.ToDouble(objValue);

                            break;

                        case "&&private&&PreparetoRelease":
                        case "&&private&&PreparetoReleaseComm":

                            // Either release item set to true closes this view through its invoke
                            // ID; false is ignored.
                            bool bPrepareToRelease = Convert.ToBoolean(objValue);
                            if (bPrepareToRelease)
                            {
                                svItems.CloseActivex(strInvokeID);
                            }
                            break;

                        default:
                            // Items not handled above are passed to the sequence whose identifier
                            // equals the item name, if one is registered; FDT items and unmatched
                            // names are dropped.
                            if (objCurrentItem.ItemType == DTGSVItemType.eNormalItem)
                            {

                                DTGSequence objCurrSequence = sequenceManager.GetSequenceByIdentifier(objCurrentItem.ItemName);
                                if (objCurrSequence != null)
                                {
                                    objCurrSequence.RaiseEvent(objCurrentItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                            }
                            break;
                    }
                }
                return ViewResult.OperationOK;
            }
            catch (Exception)
            {
                return ViewResult.OperationOK;
            }
        }

        /// <summary>
        /// The argument p enables or disables the device, from-device and to-device buttons and the
        /// whole user control together.
        /// </summary>
        private void UpdateControls(bool p)
        {
            dtgHeaderBar1.EnableButtonDevice = p;
            dtgHeaderBar1.EnableFromDeviceButton = p;
            dtgHeaderBar1.EnableToDeviceButton = p;
            this.Enabled = p;
        }

        /// <summary>
        /// ViewSetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Sets up the item layer in a fixed order: culture, svItems, handler registration, FDT
            // items, the private items, the three invoke items, then the calibration items, and
            // last the child pages and frame events. Only a NullReferenceException is caught,
            // which closes the view through CloseOnError.
            try
            {
                ViewResult vsRetVal = ViewResult.OperationFailed;
                // objAlwaysView must already be set by Init, since the culture is built from its
                // country code.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                GeneralCodes lRetStat = GeneralCodes.OK;
                objAppManager = clsAppletItemManager;
                svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                objDlg = Dlg.GetInstance;
                // Without the standard FDT items nothing else can work, so the method stops here
                // with OperationFailed.
                if (!svItems.RegisterFDTItems())
                {
                    return vsRetVal;
                }

                // Built after RegisterFDTItems so sequences are looked up on the same item set;
                // NotifyChanged and ExecuteSequence both depend on it.
                sequenceManager = new DTGSequenceManager(svItems);
                // The lock, source and release items are required and a failed registration
                // returns OperationFailed, while a failed Connect item is only logged and setup
                // carries on.
                if (svItems.Register(DataTypeId.eBoolean, "&&private_Fdt&&Locked", false, DTGSVItemType.eFDTItem) == null)
                {
                    return vsRetVal;
                }
                //Variables Use for intermidiate comm..
                if (svItems.Register(DataTypeId.eInt, "&&private&&Connect", false, DTGSVItemType.eFDTItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
                }
                if (svItems.Register(DataTypeId.eInt, "&&private&&CurrentSource", false, DTGSVItemType.eFDTItem) == null)
                {
                    return vsRetVal;
                }
                if (svItems.Register(DataTypeId.eBoolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.eFDTItem) == null)
                {
                    return vsRetVal;
                }
                if (svItems.Register(DataTypeId.eBoolean, "&&private&&PreparetoRelease", false, DTGSVItemType.eFDTItem) == null)
                {
                    return vsRetVal;
                }
                
                //Registering FDT AppletItems
                lRetStat = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Registering AppletItems inside ActiveX " + "&&private_FDT&&FDT_InvokeId" + " FAILED");
                }
                lRetStat = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Registering AppletItems inside ActiveX " + "&&private_FDT&&ActiveX_Viewname" + " FAILED");
                }
                lRetStat = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref intFDTOperationHdl, 0, 0);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Registering AppletItems inside ActiveX " + "&&private_FDT&&FDT_Operation" + " FAILED");
                }

                lRetStat = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Unregister AppletItems inside ActiveX " + "&&private_FDT&&FDT_InvokeId" + " FAILED");
                }
                lRetStat = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Unregister AppletItems inside ActiveX " + "&&private_FDT&&ActiveX_Viewname" + " FAILED");
                }
                lRetStat = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
                if (lRetStat != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalErrorStopExecution, "Unregister AppletItems inside ActiveX " + "&&private_FDT&&FDT_Operation" + " FAILED");
                }


                // analyzerType and temperatureUnit are registered with the shadow flag set, which
                // matches the shadow reads of both items in NotifyChanged.
                if (svItems.Register(DataTypeId.eInt, "analyzerType", true, DTGSVItemType.eFDTItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_ANALYSETYPE");
                }
                svItems.Register(DataTypeId.eInt, "temperatureUnit", true, DTGSVItemType.eFDTItem);

                //Applet items used for Calibration
                svItems.Register(DataTypeId.eFloat, "pvSlope", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eFloat, "pvOffset", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eFloat, "tempOffset_value", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eFloat, "tempSlope", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eBoolean, "dummy_HoldAnalogOp", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eInt, "dispTemperatureUnit", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eInt, "dispPrimaryValueUnit", false, DTGSVItemType.eFDTItem);
                svItems.Register(DataTypeId.eInt, "primaryValueUnit", false, DTGSVItemType.eFDTItem);

                if (svItems.Register(DataTypeId.eFloat, "fixedOutputValue", false, DTGSVItemType.eFDTItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
                }

                // Only the two fixed output items log a failed registration; both are written with
                // 0 when the output trim page is left or the view is released.
                if (svItems.Register(DataTypeId.eFloat, "&&CurrentLimitMin&&fixedOutputValue", false, DTGSVItemType.eFDTItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                }
                // RegisterControls calls objAppManager.fncRegisterView, so it must run after
                // objAppManager was assigned above; both it and RegisterEvent are moved to the UI
                // thread when needed.
                if (InvokeRequired)
                {
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(RegisterControls));
                }
                else
                {
                    RegisterControls();
                }

                if (InvokeRequired)
                {
                    MethodInvoker dlgInvokeRegisterEvent = delegate { RegisterEvent(); };
                    BeginInvoke(dlgInvokeRegisterEvent);
                }
                else
                {
                    RegisterEvent();
                }
                // Communication is marked inactive while setting up; Init sets the same item to
                // true once the tree and access rights are in place.
                svItems.PutItemValue("&&private&&CommunicationActive", false);
                return ViewResult.OperationOK;
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
                return ViewResult.OperationFailed;
            }
        }

        ViewResult IView.Show()
        {
           
            return ViewResult.OperationOK;
        }

        /// <summary>
        /// Without a frame the resource ID itself is returned, so callers still get readable text
        /// instead of null.
        /// </summary>
        String IResource.GetTextFromResource(String ResourceId)
        {
            if (objAlwaysView == null)
                return (ResourceId);
            else
                return (((IResource)objAlwaysView).GetTextFromResource(ResourceId));
        }

        /// <summary>
        /// Only a true value has an effect: it clears the menu strip, hides the status bar and
        /// leaves just the toolbar without help and print buttons; false never restores them.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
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
        /// Audit trail events from the pages are passed straight on to the host callback, which
        /// must be set, so this must not be called after Cleanup.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(String ParameterName, String ChangedFrom, String ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(String ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Image and icon lookups return null when no frame is attached, so callers must handle a
        /// missing resource.
        /// </summary>
        Image IResource.GetImageFromResource(String ResourceId)
        {
            if (objAlwaysView == null)
                return (null);
            else
                return (((IResource)objAlwaysView).GetImageFromResource(ResourceId));
        }

        Icon IResource.GetIconFromResource(String ResourceId)
        {
            if (objAlwaysView == null)
                return (null);
            else
                return (((IResource)objAlwaysView).GetIconFromResource(ResourceId));
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionId"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // The control stays hidden until MakeTree makes it visible. Init returns false when
            // view registration or form start fails, and a NullReferenceException closes the view
            // and also returns false.
            try
            {
                this.Visible = false;
                // The as-cast gives null if dtm lacks the callback interface; the next call then
                // throws and the catch below handles it.
                objFDTManagerRef = dtm as IFDTManagerCallback;

                bool isViewRegistered = false;

                IDTMStartAlwaysCallback objDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallback;
                objIView = this;

                // The frame must accept this view for the invoke ID and function call before
                // anything else is done; otherwise Init returns false and no state beyond the
                // frame references is set.
                isViewRegistered = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!isViewRegistered)
                {
                    DebugTrace.LogError("DTM Template - Calibration", "Returning since not registered.");
                    return false;
                }

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                // The ProgId string must equal the ProgId attribute of this class.
                GeneralCodes objStat = objAppManager.fncStartFormbyRef(ref objIView, "QUAVARO.Calibration");
                if (objStat != GeneralCodes.OK)
                {
                    return false;
                }
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION");
                strInvokeID = invokeId;
                // DTMHelper keeps static references for the page controls; svItems is read here
                // and must already have been created by SetAppletItemManagRef.
                DTMHelper.objAlwaysView = objAlwaysView;
                DTMHelper.objDlg = objDlg;
                DTMHelper.objSvItems = svItems;
                // Loaded before MakeTree because MakeTree calls ShowControl, and the sequence
                // cases there use the loaded texts for highlighting.
                LoadResourceStrings();
                if (InvokeRequired)
                {
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(RegisterEvent));
                }
                else
                {
                    RegisterEvent();
                }
                if (InvokeRequired)
                {
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(MakeTree));

                }
                else
                {
                    MakeTree();
                }
                // ApplyUserAccess also starts the calibration read sequence, so the first device
                // read happens during Init.
                if (InvokeRequired)
                {
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }
                svItems.PutItemValue("&&private&&CommunicationActive", true);
                // Simulation is blocked for as long as this view is open; PrepareToRelease allows
                // it again.
                objAlwaysView.SimNotAllowed = true;
                // The fixed size is applied only when Init runs on the UI thread.
                if (!InvokeRequired)
                {
                    Size = new Size(758, 644);
                }
                return true;
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// Releases the view in order: simulation is allowed again, an active output trim is ended
        /// by writing 0 to both fixed output items and starting the write sequence through the
        /// frame, and Cleanup drops all references. It always reports true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            objAlwaysView.SimNotAllowed = false;

            if (blnCurrenOutputView)
            {
                blnCurrenOutputView = false;
                objAlwaysView.blnStarted4mCal = true;
                svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                svItems.PutItemValue("fixedOutputValue", 0);
                objAlwaysView.StartSequence("fixed_Output_value_Write");
            }
            Cleanup();

            return true;
        }

        #endregion DTM Dataset

        #region IContextHelp Dataset

        int IContextHelp.ContextHelpID
        {
            // Returns the help topic set by the last ShowControl case; it is 0 before any page has
            // been shown.
            get { return Convert.ToInt32(intHelpIndex, objCurrentCultureInfo.NumberFormat); }
        }

        #endregion Context Help

        #region Private Methods

        /// <summary>
        /// Builds the dynamic tree on the left side panel
        /// </summary>
        private void MakeTree()
        {
            // The tree content comes from DTMHelper under the Calibration key; navigation stays
            // disabled unless the first root has children.
            DTMHelper.MakeTree(ref radTreeView1, "Calibration");
            dtgHeaderBar1.EnableNavigationButton = false;

            // An empty tree returns before Visible is set, so the control then stays hidden.
            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            // The first child under the first root is bolded and selected, the navigation pane
            // opened and the whole tree expanded.
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Nodes[0].Font = new Font(this.Font, FontStyle.Bold);

                
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }

            // The manual primary value calibration page is always shown first, whichever node was
            // selected above.
            ShowControl("DTM_PV_MANUAL_CAL");
           
            // Here analyzerType is read without the shadow flag, while NotifyChanged reads the
            // shadow copy; value 111 enables the auto buffer branch, as in NotifyChanged.
            int intAnalyzerType = Convert.ToInt32(svItems.GetItemCurrentValue("analyzerType"), objCurrentCultureInfo.NumberFormat);
            switch (intAnalyzerType)
            {
                case 111:
                    blnAutoBuffer = true;
                    break;
                default:
                    blnAutoBuffer = false;
                    break;
            }
            ReDrawTree(radTreeView1.Nodes);

            UpdateDisplay();
            Visible = true;
        }

        /// <summary>
        /// Returns the HWWriteProtect or SWWriteProtect state
        /// </summary>
        internal bool GetLockState()
        {
            // Both protection items are converted to integers and compared with 1; either one at 1
            // locks, so hw 0 and sw 1 gives true, while 0 and 2 gives false.
            bool blnLock = false;
            double dHwLock = Convert.ToInt32(GetObjectValue("hwWriteProtection", DataTypeId.eInt, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double dSwLock = Convert.ToInt32(GetObjectValue("swWriteProtection", DataTypeId.eInt, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            if ((1.0 == dSwLock) || (1.0 == dHwLock))
            {
                blnLock = true;
            }
            return blnLock;
        }

        /// <summary>
        /// Gets the requested value from the value base
        /// </summary>
        /// <param name="objectName">Item Name</param>
        /// <param name="dataType">Item datatype</param>
        /// <param name="blnShadow">read from shadow or main copy</param>
        /// <returns>value from value base</returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returns a plain object when the name is empty or svItems is null. An unknown item is
            // registered just for this read, and the item is unregistered afterwards whether this
            // call registered it or not.
            object objReturnValue = new object();
            try
            {
                if ((!String.IsNullOrEmpty(objectName)) && (svItems != null))
                {
                    if (svItems.GetItemByName(objectName) == null)
                    {
                        svItems.Register(dataType, objectName, blnShadow, DTGSVItemType.eFDTItem);
                    }
                    objReturnValue = svItems.GetItemCurrentValue(objectName);
                    svItems.UnRegister(svItems.GetItemByName(objectName));
                }
            }
            catch (System.NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }

            return objReturnValue;
        }

        /// <summary>
        /// Help Screen
        /// </summary>
        private void ShowHelp()
        {
            // Finds the help file through svItems and opens it for the frame's country code; a
            // NullReferenceException shows a help error titled with the calibration name and is
            // logged.
            try
            {
                string strHelpFileName = svItems.FetchHelpFileName();
                string strHelpFilePath = objDlg.GetInstallationRoot + strHelpFileName;
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
            }
            catch (System.NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.eFatalError, objAlwaysView.LoadResString("ERROR_HELP"));
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Subscribes this view to the frame's lock status and culture change events; it is called
        /// from both SetAppletItemManagRef and Init.
        /// </summary>
        private void RegisterEvent()
        {
            // These subscriptions are removed in Cleanup with delegates built the same way.
            // Delegate equality by target and method makes that removal match, and the removal
            // first keeps the second call, from Init, from subscribing twice.
            objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
            objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
           
        }

        /// <summary>
        /// Any lock status change from the frame reapplies all access rules, including the read
        /// sequence started in ApplyUserAccess.
        /// </summary>
        void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            ApplyUserAccess();
        }

        /// <summary>
        /// Recomputes which header items and pages accept input. Defaults follow the lock flag,
        /// then the user level overrides them: an operator always gets the device button but never
        /// to-device or save, and a watch user loses print, save and both device buttons. Other
        /// levels keep the lock-based values.
        /// </summary>
        private void ApplyUserAccess()
        {
            // After Cleanup objAlwaysView is null, so late lock events end here without touching
            // svItems.
            if (objAlwaysView == null)
                return;
            // The lock flag is re-read from the item itself rather than taken from the cached
            // field, using the frame's culture.
            blnFdtLocked = Convert.ToBoolean(svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnFdtLocked;
            dtgHeaderBar1.EnableButtonDevice = !blnFdtLocked;
            dtgHeaderBar1.EnableToDeviceButton = !blnFdtLocked;


            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.V4Operator:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;

                case SV4USER.V4Watch:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                
            }
            
            // The pages follow only the lock flag, not the user level, so a watch user can still
            // edit them while the header bar is locked.
            auto_buffer_setup1.ApplyUserAccess(!blnFdtLocked);
            currentOutput1.ApplyUserAccess(!blnFdtLocked);
            edit_PV_Temp_cal1.ApplyUserAccess(!blnFdtLocked);
            pV_Cal_Alarm_limits1.ApplyUserAccess(!blnFdtLocked);
            pvCalTrend1.ApplyUserAccess(!blnFdtLocked);
            reset_PV_Temp_cal1.ApplyUserAccess(!blnFdtLocked);
            startPVCal1.ApplyUserAccess(!blnFdtLocked);
            startTempCal1.ApplyUserAccess(!blnFdtLocked);

            // Every call, from Init or from a lock change, starts a fresh read of the calibration
            // values from the device.
            ExecuteSequence("Calibration_Read_Sequence");
            
        }

        /// <summary>
        /// Pending edits are discarded before closing, so Close and Cancel never write anything.
        /// </summary>
        private void CloseGUI()
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            svItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Passes the frame to the pages, gives some of them this control as parent so they can
        /// switch pages, and registers them as views with the applet item manager so they get item
        /// changes. It needs objAppManager and objAlwaysView to be set already.
        /// </summary>
        private void RegisterControls()
        {
             currentOutput1.SetAlwaysView = objAlwaysView;
            reset_PV_Temp_cal1.SetAlwaysView = objAlwaysView;
            pvCalTrend1.SetAlwaysView = objAlwaysView;
            pV_Cal_Alarm_limits1.SetAlwaysView = objAlwaysView;
            edit_PV_Temp_cal1.SetAlwaysView = objAlwaysView;
            edit_PV_Temp_cal1.SetParent = this;
            
            startPVCal1.SetAlwaysView = objAlwaysView;

            onePtManualCal_Seq41.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq21.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq31.SetAlwaysView = objAlwaysView;
            onePtManualCal_Seq51.SetAlwaysView = objAlwaysView;

            startTempCal1.SetAlwaysView = objAlwaysView;

            tempCal_Seq11.SetAlwaysView = objAlwaysView;
            tempCal_Seq21.SetAlwaysView = objAlwaysView;
            tempCal_Seq31.SetAlwaysView = objAlwaysView;
            tempCal_Seq32.SetAlwaysView = objAlwaysView;

            auto_buffer_setup1.SetAlwaysView = objAlwaysView;
            auto_buffer_setup1.SetParent = this;

            autoBuffCal_HAC1.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq11.SetAlwaysView = objAlwaysView;
            autoBuffCal_RAC1.SetAlwaysView = objAlwaysView;
            twoPtManualCal_HAC1.SetAlwaysView = objAlwaysView;
            twoPtManualCal_RAC1.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq91.SetAlwaysView = objAlwaysView;

                        
            onePtManualCal_Seq21.SetParent = this;
            
            autoBuffCal_Seq31.SetParent = this;
            
            tempCal_Seq11.SetParent = this;
            
            twoPtManualCal_Seq51.SetParent = this;
            
            twoPtManualCal_Seq71.SetParent = this;
            
            autoBuffCal_Seq61.SetParent = this;
            
            currentOutput1.SetParent = this;
            
            onePtManualCal_Seq41.SetParent = this;
            
            tempCal_Seq31.SetParent = this;
            
            twoPtManualCal_Seq81.SetParent = this;
            
            onePtManualCal_Seq31.SetParent = this;
            
            twoPtManualCal_Seq41.SetParent = this;
            
            twoPtManualCal_Seq61.SetParent = this;
            
            autoBuffCal_Seq51.SetParent = this;
            
            twoPtManualCal_Seq31.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq32.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq41.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq51.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq52.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq61.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq71.SetAlwaysView = objAlwaysView;
            twoPtManualCal_Seq81.SetAlwaysView = objAlwaysView;

            autoBuffCal_Seq21.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq31.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq51.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq41.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq61.SetAlwaysView = objAlwaysView;
            autoBuffCal_Seq71.SetAlwaysView = objAlwaysView;
                       
            // Each page is registered as its own view, so item changes reach it directly and not
            // through this control's NotifyChanged.
            objAppManager.fncRegisterView(currentOutput1 as IView);
            objAppManager.fncRegisterView(reset_PV_Temp_cal1 as IView);
            objAppManager.fncRegisterView(pvCalTrend1 as IView);
            objAppManager.fncRegisterView(pV_Cal_Alarm_limits1 as IView);
            objAppManager.fncRegisterView(edit_PV_Temp_cal1 as IView);
            objAppManager.fncRegisterView(startPVCal1 as IView);
            objAppManager.fncRegisterView(onePtManualCal_Seq21 as IView);
            objAppManager.fncRegisterView(onePtManualCal_Seq31 as IView);
            objAppManager.fncRegisterView(onePtManualCal_Seq41 as IView);
            objAppManager.fncRegisterView(onePtManualCal_Seq51 as IView);
            objAppManager.fncRegisterView(startTempCal1 as IView);

            objAppManager.fncRegisterView(tempCal_Seq11 as IView);
            objAppManager.fncRegisterView(tempCal_Seq21 as IView);
            objAppManager.fncRegisterView(tempCal_Seq31 as IView);
            objAppManager.fncRegisterView(tempCal_Seq32 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq81 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq71 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq31 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq32 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq41 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq51 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq52 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq61 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq71 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq81 as IView);

            objAppManager.fncRegisterView(auto_buffer_setup1 as IView);

            objAppManager.fncRegisterView(autoBuffCal_HAC1 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq11 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq21 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq31 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq51 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq61 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq71 as IView);
            objAppManager.fncRegisterView(autoBuffCal_RAC1 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_RAC1 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_HAC1 as IView);
            objAppManager.fncRegisterView(twoPtManualCal_Seq91 as IView);
            objAppManager.fncRegisterView(autoBuffCal_Seq41 as IView);
        }

        /// <summary>
        /// Re-enables the frame controls that showGUI disables; only the DTM_PV_MANUAL_CAL,
        /// DTM_TEMP_CAL and DTM_PERFORM_AUTO_BUFF_CAL start pages call it, so the frame stays
        /// disabled during the steps of a calibration.
        /// </summary>
        private void EnableControls()
        {
            dtgHeaderBar1.Enabled = true;
            radTreeView1.Enabled = true;
            dtgButtonControl1.Enabled = true;
            dtgStatusBar1.Enabled = true;
        }

        /// <summary>
        /// Called by showGUI before every page change raised by a page, which keeps the tree,
        /// header and buttons locked while a calibration step is shown.
        /// </summary>
        private void DisableControls()
        {
            dtgHeaderBar1.Enabled = false;
            radTreeView1.Enabled = false;
            dtgButtonControl1.Enabled = false;
            dtgStatusBar1.Enabled = false;
        }

        /// <summary>
        /// Switches the visible page: every page is hidden, an active output trim is ended when
        /// leaving it, the page for controlName is set up and shown, and the matching first-level
        /// tree node is bolded and named in the title. A NullReferenceException anywhere closes the
        /// view.
        /// </summary>
        internal void ShowControl(String controlName)
        {
            try
            {
                // The loop casts each child to UserControl, so every control added to pnlMain must
                // be a UserControl.
                foreach (UserControl uc in pnlMain.Controls)
                {
                    uc.Visible = false;
                }

                // Leaving the trim page while connected writes 0 to both fixed output items and
                // runs the write sequence; when disconnected the flag stays set, and the reset
                // waits for a later page change or for PrepareToRelease.
                if (blnCurrenOutputView&& !controlName.Equals("DTM_ANALOG_OP_RTIM") && (objAlwaysView.IsConnected))
                {
                    blnCurrenOutputView = false;
                    objAlwaysView.blnStarted4mCal = true;
                    svItems.PutItemValue("&&CurrentLimitMin&&fixedOutputValue", 0);
                    svItems.PutItemValue("fixedOutputValue", 0);
                    ExecuteSequence("fixed_Output_value_Write");
                }

                // Keys are resource IDs from the tree and step names sent by the pages through
                // CalEventArgs; an unknown name shows no page but still runs the highlight step
                // below.
                switch (controlName)
                {
                    case "DTM_PV_MANUAL_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        // While the analog output is held, the release output page is shown
                        // instead of the start page, and the frame controls are not re-enabled.
                        if (IsAnalogOpHold())
                        {
                            DisplayTwoPTRACCtrl();
                        }
                        else
                        {
                            UpdateDisplay();
                            calWarning1.Visible = true;
                            calWarning1.ApplyResources(objAlwaysView);
                            startPVCal1.ApplyResources(objAlwaysView);
                            // Pages gain a showGUI subscription each time they are shown and none
                            // is ever removed; showGUI's EventHandled check keeps one raise from
                            // switching pages more than once.
                            startPVCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                            startPVCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                            startPVCal1.Visible = true;
                            EnableControls();
                        }
                        break;
                    case "TempCal_Seq_NoSecSeq":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        tempCal_Seq_NoSecSeq1.ApplyResources(objAlwaysView);
                        tempCal_Seq_NoSecSeq1.Visible = true;
                        tempCal_Seq_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "AutoBuffCal_HAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        autoBuffCal_HAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_HAC1.ApplyResources(objAlwaysView);
                        autoBuffCal_HAC1.Visible = true;
                        break;
                    case "AutoBuffCal_NoSecSeq":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        autoBuffCal_NoSecSeq1.ApplyResources(objAlwaysView);
                        autoBuffCal_NoSecSeq1.Visible = true;
                        autoBuffCal_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "TwoPtManualCal_NoSecSeq":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        twoPtManualCal_NoSecSeq1.ApplyResources(objAlwaysView);
                        twoPtManualCal_NoSecSeq1.Visible = true;
                        twoPtManualCal_NoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "DTM_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        startTempCal1.ApplyResources(objAlwaysView);
                        startTempCal1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        startTempCal1.Visible = true;
                        EnableControls();
                        break;
                    case "DTM_PERFORM_AUTO_BUFF_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        if (IsAnalogOpHold())
                        {
                            DisplayRACCtrl();
                        }
                        else
                        {
                            calWarning1.Visible = true;
                            calWarning1.ApplyResources(objAlwaysView);
                            auto_buffer_setup1.ApplyResources(objAlwaysView);
                            auto_buffer_setup1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                            auto_buffer_setup1.Visible = true;
                            EnableControls();
                        }
                        break;
                    case "DTM_AUTO_BUFF_SETUP":
                    case "DTM_AUTO_BUFF_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.ApplyResources(objAlwaysView);
                        auto_buffer_setup1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        auto_buffer_setup1.Visible = true;
                        break;
                    case "DTM_EDIT_PV_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.EDIT_PV_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        edit_PV_Temp_cal1.ApplyResources(objAlwaysView);
                        edit_PV_Temp_cal1.Visible = true;
                        break;
                    case "DTM_ANALOG_OP_RTIM":
                        // Marks the trim page as active so the fixed output is reset when the user
                        // leaves it or the view is released.
                        blnCurrenOutputView = true;
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.ANALOG_OP_TRIM, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                    case "DTM_PV_CAL_ALARM_LIM":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.PV_CAL_ALARM_LIMIT, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        pV_Cal_Alarm_limits1.ApplyResources(objAlwaysView);
                        pV_Cal_Alarm_limits1.Visible = true;
                        break;
                    case "DTM_PV_CAL_TREND":
                    case "DTM_PV_CAL_TREND1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.PV_CAL_TREND, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        pvCalTrend1.ApplyResources(objAlwaysView);
                        pvCalTrend1.Visible = true;
                        break;
                    case "DTM_RST_PV_TEMP_CAL":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.RST_PV_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        calWarning1.Visible = true;
                        calWarning1.ApplyResources(objAlwaysView);
                        reset_PV_Temp_cal1.ApplyResources(objAlwaysView);
                        reset_PV_Temp_cal1.Visible = true;
                        break;
                    // The 4 mA and 20 mA trim keys show the same output page as the analog trim
                    // key but do not set the trim flag.
                    case "DTM_CAL_TRIM_20_MA":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.ANALOG_OP_TRIM, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                    case "DTM_CAL_TRIM_4_MA":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.ANALOG_OP_TRIM, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        currentOutput1.ApplyResources(objAlwaysView);
                        currentOutput1.Visible = true;
                        break;
                    case "TempSeq1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq11.ApplyResources(objAlwaysView);
                        tempCal_Seq11.Visible = true;
                        // The step name is replaced by the localized temperature text, so the
                        // highlight loop searches with calTemp instead of the step name.
                        controlName = calTemp;
                        break;
                    case "TempSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq21.ApplyResources(objAlwaysView);
                        tempCal_Seq21.Visible = true;
                        controlName = calTemp;
                        break;
                    case "TempSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq31.ApplyResources(objAlwaysView);
                        tempCal_Seq31.Visible = true;
                        controlName = calTemp;
                        break;

                    case "TempSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_TEMP_CAL, objCurrentCultureInfo.NumberFormat);
                        tempCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        tempCal_Seq41.ApplyResources(objAlwaysView);
                        tempCal_Seq41.Visible = true;
                        controlName = calTemp;
                        break;
                    case "AutoBuffSeq1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq11.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq11.Visible = true;
                        // Auto buffer steps are highlighted under the auto buffer text in the same
                        // way; the one and two point steps keep their step name.
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq21.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq21.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq31.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq31.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq41.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq41.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq5":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq51.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq51.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq51.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq6":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq61.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq61.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq61.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq7":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    // AutoBuffSeq75, AutoBuffSeq8 and TwoPtCalSeq10 all reuse autoBuffCal_Seq71
                    // and differ only in the resource method that fills it.
                    case "AutoBuffSeq75":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources5(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "AutoBuffSeq8":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources8(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        controlName = calAutoBuff;
                        break;
                    case "OnePtCalSeq1":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq11.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq11.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq11.Visible = true;
                        break;
                    case "OnePtCalSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq21.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq21.Visible = true;
                        break;
                    case "OnePtCalSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq31.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq31.Visible = true;
                        break;
                    case "OnePtCalSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq41.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq41.Visible = true;
                        break;
                    case "OnePtCalSeq5":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        onePtManualCal_Seq51.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        onePtManualCal_Seq51.ApplyResources(objAlwaysView);
                        onePtManualCal_Seq51.Visible = true;
                        break;
                    case "TwoPtCalSeq2":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq21.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq21.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq21.Visible = true;
                        break;
                    case "TwoPtCalSeq3":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq31.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq31.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq31.Visible = true;
                        break;
                    case "TwoPtCalSeq4":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq41.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq41.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq41.Visible = true;
                        break;
                    case "TwoPtCalSeq5":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq51.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq51.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq51.Visible = true;
                        break;
                    case "TwoPtCalSeq6":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq61.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq61.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq61.Visible = true;
                        break;
                    case "TwoPtCalSeq7":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq71.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq71.Visible = true;
                        break;
                    case "TwoPtCalSeq8":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq81.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq81.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq81.Visible = true;
                        break;
                    case "TwoPtCalSeq9":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        twoPtManualCal_Seq91.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        twoPtManualCal_Seq91.ApplyResources(objAlwaysView);
                        twoPtManualCal_Seq91.Visible = true;
                        break;
                    case "TwoPtCalSeq10":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        autoBuffCal_Seq71.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        autoBuffCal_Seq71.ApplyResources_2Pt(objAlwaysView);
                        autoBuffCal_Seq71.Visible = true;
                        break;
                    case "AutoBuffCal_RAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.AUTO_BUFF_CAL, objCurrentCultureInfo.NumberFormat);
                        // DisplayRACCtrl does not set the help topic, so it is set here before the
                        // call.
                        DisplayRACCtrl();
                        break;
                    case "TwoPtManualCal_HAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        UpdateDisplay();
                        twoPtManualCal_HAC1.SetHoldAnalogOP(false);
                        twoPtManualCal_HAC1.ApplyResources(objAlwaysView);
                        twoPtManualCal_HAC1.Visible = true;
                        twoPtManualCal_HAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
                        break;
                    case "TwoPtManualCal_RAC":
                        intHelpIndex = Convert.ToInt16(HelpIdDefine.DTM_PV_MANUAL_CAL, objCurrentCultureInfo.NumberFormat);
                        DisplayTwoPTRACCtrl();
                        break;
                }
                

                // Only first-level children under the first root are searched; the match is by
                // text against the resource lookup of controlName, and the first hit ends the
                // loop.
                foreach (RadTreeNode rTN in radTreeView1.Nodes[0].Nodes)
                {
                    if (rTN.Text == objAlwaysView.LoadResString(controlName))
                    {
                        if (lastSelectedNode != null)
                        {
                            lastSelectedNode.Font = new Font(lastSelectedNode.Font, FontStyle.Regular);
                        }
                        lastSelectedNode = rTN;
                        // If creating the bold font fails on this thread, BoldNode retries it
                        // later through BeginInvoke on the UI thread.
                        try
                        {
                            lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
                        }
                        catch (System.Exception )
                        {
                            BeginInvoke(new System.Windows.Forms.MethodInvoker(BoldNode));
                        }
                        if (radTreeView1.Nodes.Count > 0)
                        {
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        radTreeView1.Invalidate(true);
                        break;
                    }
                }
                // lastSelectedNode must have been set by this or an earlier call; if it is still
                // null the exception reaches CloseOnError and the view closes.
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION") + " / " + lastSelectedNode.Text;
                radTreeView1.InvalidateLayout();
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handler for page requests from the pages. The first handler to see an event marks it
        /// handled, so duplicate subscriptions on the same page do nothing more; it then refreshes
        /// the title, disables the frame controls and calls ShowControl with the requested name.
        /// </summary>
        void showGUI(object sender, CalEventArgs e)
        {
            if (e.EventHandled == false)
            {
                e.EventHandled = true;
                UpdateDisplay();
                DisableControls();
                ShowControl(e.ControlName);
            }
        }

        private bool IsAnalogOpHold()
        {
            // Reads the main copy of the hold item; ShowControl uses it to choose between the
            // start page and the release output page.
            Boolean blnIsAnalogOpHold = Convert.ToBoolean(svItems.GetItemCurrentValue("dummy_HoldAnalogOp"), objCurrentCultureInfo.NumberFormat);         
            return blnIsAnalogOpHold;
        }

        /// <summary>
        /// Clears the hold flag on the auto buffer hold page, then shows the auto buffer release
        /// output page and subscribes it to showGUI.
        /// </summary>
        private void DisplayRACCtrl()
        {
            UpdateDisplay();
            autoBuffCal_HAC1.SetHoldAnalogOP(false);
            autoBuffCal_RAC1.ApplyResources(objAlwaysView);
            autoBuffCal_RAC1.Visible = true;
            autoBuffCal_RAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
        }

        /// <summary>
        /// Same steps as DisplayRACCtrl for the two point manual pages.
        /// </summary>
        private void DisplayTwoPTRACCtrl()
        {
            UpdateDisplay();
            twoPtManualCal_HAC1.SetHoldAnalogOP(false);
            twoPtManualCal_RAC1.ApplyResources(objAlwaysView);
            twoPtManualCal_RAC1.Visible = true;
            twoPtManualCal_RAC1.OnShowGUI += new EventHandler<CalEventArgs>(showGUI);
        }

        /// <summary>
        /// Moves the bold font by node name: the node found for the stored name is set to regular
        /// and the one for nodeName to bold, then nodeName is stored; an empty stored name only
        /// stores the new one.
        /// </summary>
        private void SetNodeFont(string nodeName)
        {
            if (strLastSelectedNode.Length > 0)
            {
                RadTreeNode[] foundNodes;
                foundNodes = radTreeView1.Nodes.Find(strLastSelectedNode, true);
                if (foundNodes.Length > 0)
                {
                    foundNodes[0].Font = new Font(Font, FontStyle.Regular);
                }
                foundNodes = radTreeView1.Nodes.Find(nodeName, true);
                if (foundNodes.Length > 0)
                {
                    foundNodes[0].Font = new Font(Font, FontStyle.Bold);
                }
            }

            strLastSelectedNode = nodeName;
            radTreeView1.InvalidateLayout();
        }

        private void UpdateDisplay()
        {
            // The label's current text is used as a resource key and replaced by what
            // LoadResString returns for it.
            dtglblWindowName.Text = objAlwaysView.LoadResString(dtglblWindowName.Text);
        }

        /// <summary>
        /// Acts on the handler's data state: invalid data asks the user and discards only on Yes,
        /// modified data is committed, and normal data does nothing. A NullReferenceException
        /// closes the view.
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                DataState dsState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (dsState)
                {
                    case DataState.eInvalid:
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                  MessageBoxDefaultButton.Button1, default(MessageBoxOptions),
                                  objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                        break;

                    // Every branch below commits the same way, whatever the connection and data
                    // source.
                    case DataState.eModified:
                        if (objAlwaysView.IsConnected)
                        {

                            if (dblDataSet == (double)DataSource.eDataSourceDevice)
                            {
                                dtgCtrlItemHandler1.CommitDataChanges(); 
                            }
                            else
                            {
                                dtgCtrlItemHandler1.CommitDataChanges();   
                            }

                        }

                        else
                        {
                            dtgCtrlItemHandler1.CommitDataChanges();
                        }

                        break;

                    case DataState.eNormal:
                        break;
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }


        /// <summary>
        /// Shows an error dialog with the given message ID, logs message and stack trace, then
        /// closes through the Cancel path, which discards pending edits.
        /// </summary>
        private void CloseOnError(System.NullReferenceException ex, string messageID)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.eError, objAlwaysView.LoadResString(messageID));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            dtgButtonControl1_CancelButtonClick(new object(), new System.EventArgs());
        }

        /// <summary>
        /// Same as the overload above with the fixed fatal error message text.
        /// </summary>
        private void CloseOnError(System.NullReferenceException ex)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), SeverityLevel.eError, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            dtgButtonControl1_CancelButtonClick(new object(), new System.EventArgs());
        }

        /// <summary>
        /// Maps the toolbar and identification menu checks to one header layout: both checked sets
        /// ShowMenuAndIdent false, toolbar only sets ShowMenuAndTool, neither sets ShowOnlyMenuBar,
        /// and identification only sets ShowMenuAndIdent. An indeterminate check state counts as
        /// unchecked in the first test and as checked in the second.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if ((dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked))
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
                if ((dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked))
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Runs once: unregisters the control item handler, unregisters this view and disposes
        /// svItems, removes the two frame event handlers and drops the frame references. Dispose
        /// does not call it; PrepareToRelease does.
        /// </summary>
        private void Cleanup()
        {
            if (blnDisposed == true)
                return;
            else
            {
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (svItems != null)
                {
                    svItems.AppletItemManager.fncUnRegisterView(this);
                    svItems.Dispose();
                    svItems = null;
                }
                if (objAlwaysView != null)
                {
                    // Handlers are built the same way as in RegisterEvent, so delegate equality
                    // makes these removals match the subscriptions.
                    objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                    objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
                }
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                objDlg = null;
            }
        }

        /// <summary>
        /// Collapses the tree pane when Show is false and opens it otherwise.
        /// </summary>
        private void ShowNavigation(Boolean Show)
        {
            if (!Show)
            {
                splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// Retry target for ShowControl when bolding a node failed on the calling thread.
        /// </summary>
        private void BoldNode()
        {
            lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Loads the resource strings from resource assembly
        /// </summary>
        private void LoadResourceStrings()
        {

            // Skipped when no frame is attached, which leaves all node texts null, so NodeMouseUp
            // then matches no page.
            if (objAlwaysView != null)
            {
                calPVManual = objAlwaysView.LoadResString("DTM_PV_MANUAL_CAL");
                calAutoBuffCal = objAlwaysView.LoadResString("DTM_AUTO_BUFF_CAL");
                calAutoBuffSetup = objAlwaysView.LoadResString("DTM_AUTO_BUFF_SETUP");
                calTemp = objAlwaysView.LoadResString("DTM_TEMP_CAL");
                calEditPVTemp = objAlwaysView.LoadResString("DTM_EDIT_PV_TEMP_CAL");
                calRstPVTemp = objAlwaysView.LoadResString("DTM_RST_PV_TEMP_CAL");
                calAlarmLim = objAlwaysView.LoadResString("DTM_PV_CAL_ALARM_LIM");
                calAnalogOpTrim = objAlwaysView.LoadResString("DTM_ANALOG_OP_RTIM");
                calAutoBuff = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
                calOnePt = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
                calTrim4mA = objAlwaysView.LoadResString("DTM_CAL_TRIM_4_MA");
                calTrim20mA = objAlwaysView.LoadResString("DTM_CAL_TRIM_20_MA");
                calPVTrend = objAlwaysView.LoadResString("DTM_PV_CAL_TREND");
                calPVTrend1 = objAlwaysView.LoadResString("DTM_PV_CAL_TREND1");
            }
        }

        /// <summary>
        /// Enables or disables the auto buffer calibration nodes of the tree
        /// </summary>
        private void ReDrawTree(RadTreeNodeCollection rTNodeCollection)
        {
            // Walks the whole tree recursively. A node whose text is the literal "Auto buffer
            // cal", not a localized string, is enabled or disabled with all its descendants
            // according to blnAutoBuffer, and the auto buffer setup page follows the same flag;
            // for example analyzerType 111 enables both.
            foreach (RadTreeNode rTN in rTNodeCollection)
            {
                if (((rTN.Text) != null) && (String.Equals(rTN.Text, "Auto buffer cal")))
                {
                    EnableDisableNodes(rTN, blnAutoBuffer);
                    auto_buffer_setup1.Enabled = blnAutoBuffer;
                }
                if (rTN.Nodes.Count > 0)
                {
                    ReDrawTree(rTN.Nodes);
                }
            }
        }

        /// <summary>
        /// Enable or Disable Nodes
        /// </summary>
        private void EnableDisableNodes(RadTreeNode rTNode, Boolean action)
        {
            // Applies the flag depth first; leaf nodes are also collapsed, while nodes with
            // children keep their expand state.
            rTNode.Enabled = action;
            if (rTNode.Nodes.Count > 0)
            {
                foreach (RadTreeNode rTNIn in rTNode.Nodes)
                {
                    EnableDisableNodes(rTNIn, action);
                }
            }
            else
            {
                rTNode.Collapse();
            }

        }

        //#####################################################
        //#
        //# Function name: ExecuteSequence
        //#
        //# Description: Initiates the execution of a sequence
        //#
        //#####################################################
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Registers the named sequence, subscribes the state handler and forces it. It returns
            // OperationFailed for an empty name or a failed registration, and otherwise the Force
            // result; nothing to do and already running are shown as warnings, any other failure
            // as an error.
            GeneralCodes dtmRetVal = GeneralCodes.OperationFailed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // seqCurrSequence is overwritten here, so a second call before the first sequence
                // goes idle moves the state handling to the newer sequence.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, Convert.ToInt16(0));

                if (seqCurrSequence == null)
                {
                    return dtmRetVal;
                }

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                dtmRetVal = seqCurrSequence.Force();
                if (dtmRetVal != GeneralCodes.OK)
                {
                    if (dtmRetVal == GeneralCodes.cpltCommon_NothingToDo)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eWarning, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (dtmRetVal == GeneralCodes.cpltCommon_SequenceAlreadyRunning)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eWarning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eError, "Error in Starting Sequence");
                    }
                }
            }

            return dtmRetVal;
        }

        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // The number format is rebuilt from the new country code before the title is
            // relabelled.
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
            UpdateDisplay();
        }

        /// <summary>
        /// Tracks one run of seqCurrSequence: a start state sets the active flag and its kind, and
        /// the next IDLE ends the run. A write run is then unregistered; a read run is adjusted,
        /// unregistered, and the trend page reloads its values on the UI thread.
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

                    //if sequence active is Read (depends on what instant of sequence and so on) set it to true
                    case Sequence.READ_ACTIVE:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.IDLE:
                        // IDLE is acted on only after a start state was seen, so an idle report
                        // before any read or write changes nothing.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                               
                            }

                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                if (InvokeRequired)
                                {
                                    MethodInvoker dlgUpdatePvCalTrend = delegate { pvCalTrend1.UpdateControlValues(); };
                                    BeginInvoke(dlgUpdatePvCalTrend);
                                }
                                else
                                {
                                    pvCalTrend1.UpdateControlValues();
                                }

                            }
                        }
                        break;
                }

                // Any state other than IDLE, including the two start states handled above,
                // leads to eSeqAbort on the current sequence.
                if ((e.SeqState != Sequence.IDLE) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.eSeqAbort);
                }
            }
            catch (System.Exception)
            {
                // An exception in the handler also aborts a sequence that is not idle, so a failed
                // cleanup does not leave it running.
                if ((e.SeqState != Sequence.IDLE) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.eSeqAbort);
                }
            }
        }

        #endregion Private Methods

        #region Event Methods

        #region HeaderBar - StatusBar - ButtonControl Event Methods

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Keeps the header navigation button in step with the menu check and opens or closes the
        /// tree pane.
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Copies the identification button state to its menu item, then lays out the header bar
        /// again.
        /// </summary>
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

        /// <summary>
        /// The opposite direction of dtgHeaderBar1_HeaderClick: the menu check drives the button,
        /// then the header layout is recomputed.
        /// </summary>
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

        /// <summary>
        /// On Clicking DataBase set the variables to Database
        /// </summary>
        private void OnDBClicked(object sender, EventArgs e)
        {
            // Switches the data source to the database. It returns at once if the database is
            // already the source and silently if loading fails; a stored source shows a
            // confirmation and swaps the header check marks, and a failed store shows a fatal
            // error.
            try
            {
                GeneralCodes lRetStat = GeneralCodes.OK;
                if (dblDataSet == (double)DataSource.eDataSourceDataBase)
                {
                    return;
                }
                else
                {
                    if (svItems.LoadFromDatabase(string.Empty) != GeneralCodes.OK)
                    {
                        return;
                    }
                    lRetStat = (GeneralCodes)svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.eDataSourceDataBase);

                    if (lRetStat == GeneralCodes.OK)
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), (SeverityLevel)(SeverityLevel.eWarning), objAlwaysView.LoadResString("DTM_EBOX_S"));
                        dtgHeaderBar1.CheckDevice = false;
                        dtgHeaderBar1.CheckDataBase = true;
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), (SeverityLevel)(SeverityLevel.eFatalError), objAlwaysView.LoadResString("DTM_EBOX_F"));
                        return;
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// On Clicking Device set the variables to Device
        /// </summary>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Mirror of OnDBClicked for the device: loads from the device, stores the device as
            // source and swaps the check marks; a NullReferenceException uses the generic fatal
            // message instead of the update failure message.
            try
            {
                GeneralCodes lRetStat = GeneralCodes.OK;
                if (dblDataSet == (double)DataSource.eDataSourceDevice)
                {
                    return;
                }
                else
                {
                    if (svItems.LoadFromDevice(string.Empty) != GeneralCodes.OK)
                    {
                        return;
                    }
                    lRetStat = (GeneralCodes)svItems.PutItemValue("&&private&&CurrentSource", (double)DataSource.eDataSourceDevice);

                    if (lRetStat == GeneralCodes.OK)
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), (SeverityLevel)(SeverityLevel.eWarning), objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
                        dtgHeaderBar1.CheckDevice = true;
                        dtgHeaderBar1.CheckDataBase = false;
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_CALIBRATION"), (SeverityLevel)(SeverityLevel.eFatalError), objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
                        return;
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        //ToDevice Button will be used for Downloading Items from DTM to Device
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            // Commits pending page edits through the control item handler; an exception closes the
            // view with the update failure message.
            try
            {
                dtgCtrlItemHandler1.CommitDataChanges();
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        //FromDevice Button will be used for Uploading Items from Device to DTM
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            // Does the same commit as the to-device button.
            try
            {
                dtgCtrlItemHandler1.CommitDataChanges();
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        //PrintButton will be used for Generating Reports
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // A new print view is created on each click and shown only when the applet item
            // manager accepts its registration.
            GeneralCodes objStat = GeneralCodes.OK;
            IView objView = new DTMPrintView();
            objStat = objAppManager.fncRegisterView(objView);
            if (objStat == GeneralCodes.OK)
            {
                objView.Show();
            }
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseGUI();
        }

        /// <summary>
        /// On Clicking Cancel button from button control
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Cancel and the Close menu both discard pending edits before closing; CloseOnError
            // also ends here.
            CloseGUI();
        }

        /// <summary>
        /// On Clicking Ok button from button control
        /// </summary>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The view closes after saving even when SaveChanges found invalid data and the user
            // kept it.
            SaveChanges();
            svItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// On Clicking Apply button from button control
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Navigation click event
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Reverse of NavigationToolStripMenuItem_Click: the button state drives the menu check
            // and the tree pane.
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

        #endregion HeaderBar - StatusBar - ButtonControl Event Methods

        #region TreeView Event Methods

        /// <summary>
        /// Node Selected event
        /// </summary>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Routes a tree click to a page. Clicking the root reselects the previous node, and
            // clicking the shown node or a direct child of it does nothing. Otherwise the node
            // text, or the text of its parent one level up, is compared case-insensitively in the
            // frame culture with each loaded page text; for example a child under the temperature
            // node matches calTemp and shows DTM_TEMP_CAL. The checks are independent, so several
            // matches would each call ShowControl.
            try
            {
                if (String.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_CALIBRATION")))
                {
                    lastSelectedNode.Selected = true;
                    return;
                }
                if (!((e.Node == lastSelectedNode) || (e.Node.GetParentByDepth(e.Node.Level - 1) == lastSelectedNode)))
                {
                    

                    if ((String.Compare(e.Node.Text, calPVManual, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVManual, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_PV_MANUAL_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calRstPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calRstPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_RST_PV_TEMP_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calTemp, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calTemp, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_TEMP_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calAnalogOpTrim, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAnalogOpTrim, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_ANALOG_OP_RTIM");
                    }

                    if ((String.Compare(e.Node.Text, calAutoBuff, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuff, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_PERFORM_AUTO_BUFF_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calAutoBuffSetup, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuffSetup, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_AUTO_BUFF_SETUP");
                    }

                    if ((String.Compare(e.Node.Text, calAutoBuffCal, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAutoBuffCal, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_AUTO_BUFF_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calEditPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calEditPVTemp, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_EDIT_PV_TEMP_CAL");
                    }

                    if ((String.Compare(e.Node.Text, calAlarmLim, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calAlarmLim, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_PV_CAL_ALARM_LIM");
                    }

                    if ((String.Compare(e.Node.Text, calPVTrend, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVTrend, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_PV_CAL_TREND");
                    }
                    if ((String.Compare(e.Node.Text, calPVTrend1, true, objAlwaysView.CurrentFrameCulture) == 0) || (e.Node.GetParentByDepth(e.Node.Level - 1) != null && (String.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, calPVTrend1, true, objAlwaysView.CurrentFrameCulture) == 0)))
                    {
                        ShowControl("DTM_PV_CAL_TREND1");
                    }
                     
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #endregion TreeView Event Methods

        #region Help Event Methods

        /// <summary>
        /// Handles the help menu item, the header help button and F1; HelpEventArgs derives from
        /// EventArgs, so one signature serves all three. A NullReferenceException shows a help
        /// error and is logged.
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strHelpFileName = svItems.FetchHelpFileName();
                string strHelpFilePath = objDlg.GetInstallationRoot + strHelpFileName;
                objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), strHelpFileName);
            }
            catch (System.NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eFatalError, objAlwaysView.LoadResString("ERROR_HELP"));
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        #endregion Help Event Methods

        #endregion Event Methods

      

        #region Dispose

        /// <summary>
        /// Disposes only the designer components and the base control; frame and item cleanup
        /// happens in Cleanup, called from PrepareToRelease.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            #region Internal Data

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);

            #endregion Dispose
        }

        #endregion Dispose

        private void dtgStatusBar1_Load(object sender, EventArgs e)
        {

        }
        
    }
}
