/*
 * Hosts a COM-visible WinForms control in an FDT frame that offers three device resets: a master
 * reset, a factory configuration restore and a configuration-changed flag reset. Init links the
 * control to the DTM, takes the always view from it and registers with the applet item manager,
 * which hands a view handle to SetAppletItemManagRef so that it can build svItems, sequenceManager
 * and the applet items the class reads. The master and factory resets run as named sequences that
 * are registered, subscribed and forced. Their handlers answer non-IDLE states with WAIT_NOT_BUSY
 * and act on the IDLE that follows an active state. NotifyChanged tracks connection, lock, release
 * and sequence-state items, and Cleanup undoes the wiring.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Diagnostics;
using System.Threading;
using System.Security.Permissions;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    using Microsoft.Win32;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using Telerik.WinControls.UI;

    using _tagappletItems = DRAVEVIO.DTM500.Library.DTGSVItem;
    using QUAVARO.Properties;

    /// <summary>
    /// The Guid attribute fixes the CLSID that RegisterFunction and Unregisterfunction read back
    /// through type.GUID. ClassInterfaceType.None means COM clients reach the control only through
    /// the interfaces it implements, and the ProgId is the name under which it can be created.
    /// </summary>
    [Guid("D694C8A9-4012-11D0-9C68-00C04FD9ECF5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ProgId("QUAVARO.Extras")]
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    /// <summary>
    /// This Activex is used to Execute the sequence to Reset the Device. 
    /// </summary>
    public sealed class Extras : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region Member Declaration

        #region Applet Items

        /// <summary>
        /// These three handles start at -1 and are filled by reference when
        /// fncRegisterViewAtAppletItem runs in SetAppletItemManagRef. AboutToolStripMenuItem_Click
        /// writes through them, so they stay -1 if that registration fails or has not run yet.
        /// </summary>
        private int FDTInvokeIdHdl = -1;
        private int FDTOperationHdl = -1;
        private int FDTActiveXViewNameHdl = -1;
        /// <summary>
        /// The value of this applet item is a Sequence state stored as a number. NotifyChanged
        /// casts it back to Sequence, and a WRITE_ACTIVE followed by an IDLE starts
        /// WriteProtect_on_W once.
        /// </summary>
        private const string SEQUENCE_MASTER_W = "&&Sequence_State&&Master_Reset_W";
        /// <summary>
        /// Applet item holding the state of the factory reset write sequence. NotifyChanged handles
        /// it the same way, but without waiting for a prior WRITE_ACTIVE.
        /// </summary>
        private const string SEQUENCE_LOAD_FACTORY_W = "&&Sequence_State&&Factory_Reset_W";
        /// <summary>
        /// This control can be handled by FDT
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems svItems;
        /// <summary>
        /// It's a reference for FDT to talk with the ActiveX.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Reference to the global View
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// This interface is used to Show the Message Box.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IDlg objDlg;
        /// <summary>
        /// This is for supporting Context Sensitive help.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IDlgHelp objHelp;

        /// <summary>
        /// Name of the Component
        /// </summary>
        private string strComponentName = "Extras";
        /// <summary>
        /// Invoke ID of the applet item
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Applet Manager Reference
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        /// <summary>
        /// flag to detect redundancy call of Dispose
        /// </summary>
        private bool blnDisposed = false;
        /// <summary>
        /// Flag for the Sequence
        /// </summary>
        private bool blnSequence = false;
        /// <summary>
        /// Temperature Value
        /// </summary>
        private double dblTemp = 0.0;
        /// <summary>
        /// DataSet Value
        /// </summary>
        private double dblDataSet = 0.0;

        /// <summary>
        /// Set from the &amp;&amp;private_Fdt&amp;&amp;Locked item in NotifyChanged.
        /// FDTLockCondition reads it to disable or re-enable the reset controls, and
        /// ApplyUserAccess treats a true value like a BASIC user.
        /// </summary>
        private bool blnFdtLocked;

        /// <summary>
        /// Holds the tree node that ShowControl last made bold. NodeMouseUp compares against it to
        /// skip a click on the node already shown, and ShowControl resets its font before it moves
        /// the highlight.
        /// </summary>
        private RadTreeNode lastSelectedNode = null;
        /// <summary>
        /// These keys are compared case-insensitively with node texts in radTreeView1_NodeMouseUp.
        /// ShowControl also passes them to LoadResString to find the matching child node, and
        /// RstDeviceType is the key that shows the master reset controls.
        /// </summary>
        private string RstDeviceType = String.Empty;
        private string RstHoldAnalogOp = String.Empty;
        private string RstConfChanged = String.Empty;
        #endregion Applet Items

        #region Sequence Initial
        /// <summary>
        /// This particular sequence is used to register the multiple sequence
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence seqCurrSequence;
        /// <summary>
        /// It is used to write the value to the registers in the device
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequenceManager sequenceManager;
        /// <summary>
        /// object to CultureInfo
        /// </summary>
        internal CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Each field holds the sequence of one step of the factory configuration chain. It is
        /// reassigned whenever the matching Execute method registers a new one, and its state
        /// handler uses the field to unregister the sequence and to answer WAIT_NOT_BUSY.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSequence seqRstConfDefault;
        DRAVEVIO.DTM500.Library.DTGSequence seqRstConfDefault1;
        DRAVEVIO.DTM500.Library.DTGSequence seqRstConfDefault2;
        /// <summary>
        /// Holds the sequence registered by ExecuteConfChangedSequence;
        /// seqConfChanged_SequenceStateChanged reads its Identifier for logging and answers its
        /// states.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSequence seqConfChanged;
        /// <summary>
        /// Set to this control in Init and passed by reference both to InvokeSVAppletRegisterView
        /// and to fncStartFormbyRef.
        /// </summary>
        DRAVEVIO.DTM500.Library.IView objIView;
        #endregion Sequence Initial

        /// <summary>
        /// To check the DTM is connected to resotore defaults
        /// </summary>
        bool blnConnected = false;
        /// <summary>
        /// Each of these flags records that its sequence has reported WRITE_ACTIVE. The next IDLE then
        /// counts as completion and not as the idle state the sequence starts in.
        /// </summary>
        bool bWriteRstConfDefSequence = false;
        bool bWriteRstConfDef1Sequence = false;
        bool bWriteRstConfDef2Sequence = false;
        bool bWriteConfChanged = false;
        /// <summary>
        /// Set by a WRITE_ACTIVE or READ_ACTIVE of the master reset sequence so that only the IDLE that follows
        /// it is acted on.
        /// </summary>
        bool bCurrStateActive = false;
        /// <summary>
        /// These flags record which kind of active state the master reset sequence last reported.
        /// On the next IDLE, seqCurrSequence_SequenceStateChanged reconnects after a write or calls
        /// Adjust after a read, and it checks the write flag first.
        /// </summary>
        bool bReadSequence;
        bool bWriteSequence;

        #region Controls
        /// <summary>
        /// This is the designer container; toolTipExtras is created with it, and Dispose disposes
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Registered with the applet item manager in SetAppletItemManagRef and unregistered in
        /// Cleanup. The Cancel and Close handlers call DiscardDataChanges on it before they close
        /// the control.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGHeaderBar dtgHeaderBar1;
        private DRAVEVIO.DTM500.Library.DTGStatusBar dtgStatusBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DRAVEVIO.DTM500.Library.DTGButtonControl dtgButtonControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnRstDevice;
        private System.Windows.Forms.Label lblRstDev;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTipExtras;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label3;
        #endregion Controls
        #endregion Member Declaration


        /// <summary>
        /// This Constructor is used to Initialize the Components in the .NET Framework.
        /// </summary>
        public Extras()
        {
            // InitializeComponent has to run first, because it creates dtgHeaderBar1 and the other
            // controls whose events are hooked below.
            InitializeComponent();
            lastSelectedNode = null;

            // These menu handlers are added here, on top of the ones InitializeComponent wires.
            // HelpButtonClick is wired in both places, so one help button click runs
            // dtgHeaderBar1_HelpButtonClick and HelpDTMToolStripMenuItem_Click.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);
            // Both items start checked, which matches CheckNavigationButton and
            // CheckIdentificationButton being true in InitializeComponent, so the menu and the
            // header buttons begin in agreement.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // The options button has no handler in this control, so it is both disabled and
            // hidden.
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            // These file, database and user-setting menu entries are hidden because this control
            // offers no handler for them.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;


            // The navigation panel stays collapsed until MakeTree finds child nodes under the
            // root, at which point MakeTree opens it again.
            splitContainer1.Panel1Collapsed = true;

            // objHelp serves the three help paths: the header help button, the help menu item and
            // the F1 key. The F1 key reaches onHelpRequested through HelpRequested.
            objHelp = new DlgHelp();
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(onHelpRequested);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
        }

        #region Access Control
        /// <summary>
        /// This function is used to ApplyUser Access based on the user.
        /// </summary>
        private void ApplyUserAccess()
        {
            // ApplyUserAccess can be queued before Init has set objAlwaysView, so a missing always
            // view leaves the controls as they are.
            if (objAlwaysView == null)
                return;
            // While the frame reports no lock, OEM and SERVICE users return here with nothing
            // disabled. When the frame reports a lock, these levels fall through to the checks
            // below, where only blnFdtLocked can restrict them.
            if (!objAlwaysView.GetFDTLockStatus)
            {
                if (objAlwaysView.UserLevel == SV4USER.OEM)
                {
                    return;
                }
                else if (objAlwaysView.UserLevel == SV4USER.SERVICE)
                {
                    return;
                }

            }
            // For a BASIC user, or for any level once blnFdtLocked is true, this disables the
            // three reset buttons, their labels, the group box, printing and the to-device button.
            // Unlike the STANDARD branch, it leaves the device button enabled.
            if (objAlwaysView.UserLevel == SV4USER.BASIC || blnFdtLocked ==true)
            {
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                lblRstDev.Enabled = false;
                btnRstDevice.Enabled = false;
                label2.Enabled = false;
                button1.Enabled = false;
                label3.Enabled = false;
                button2.Enabled = false;
                groupBox1.Enabled = false;

            }
            else if (objAlwaysView.UserLevel == SV4USER.STANDARD)
            {
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                lblRstDev.Enabled = false;
                btnRstDevice.Enabled = false;
                label2.Enabled = false;
                button1.Enabled = false;
                label3.Enabled = false;
                button2.Enabled = false;
                groupBox1.Enabled = false;

            }

        }
        #endregion Access Control

        #region COMRegisterFunction
        /// <summary>
        /// Register the Activex in COM browser
        /// </summary>
        /// <param name="type">Type that givens the controls interface</param>
        [ComRegisterFunction, Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Registration opens the CLSID key for writing and adds the subkeys that mark the
            // class as a control: Control, an implemented category, MiscStatus, TypeLib and
            // Version. A SecurityException is caught and ignored, so registration does not stop
            // when registry access is denied.
            try
            {
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                key.CreateSubKey("Control");
                key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }

        }

        /// <summary>
        /// UnRegister the Activex in COM browser
        /// </summary>
        /// <param name="type">Type that givens the controls interface</param>
        [ComUnregisterFunction, Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Unregistering deletes the whole CLSID subtree, including the subkeys
                // RegisterFunction added. The ArgumentException that DeleteSubKeyTree throws for
                // an absent key is swallowed, as is a SecurityException.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (System.ArgumentException)
            {
            }
        }
        #endregion COMRegisterFunction

        #region EventHandlers

        /// <summary>
        /// This is to make the Applet Menu visible on the Extras Activex.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowHeaderBar reads the check states of the toolbar and identification items, so
            // this only needs to trigger it.
            this.ShowHeaderBar();
        }

        /// <summary>
        /// This is to make the Identification Properties visible on the Extras Activex.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the identification menu checkmark onto the header bar button before the
            // layout is recomputed, keeping the menu and the button in agreement.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// This is to specifies the function call when the Identification Information is clicked.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">EventArgument</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // This is the reverse direction: the header button state is copied onto the menu item,
            // and the layout is then recomputed from the menu check states.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// This function is used to show the Help.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The file name comes from svItems. The country code is the same value
                // SetAppletItemManagRef turns into objCurrentCultureInfo, and here it is converted
                // to an int for ShowHelp.
                string fileName = this.svItems.FetchHelpFileName();
                string helpFilePath = objDlg.GetInstallationRoot + fileName;
                this.objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), fileName);
            }
            catch (NullReferenceException ex)
            {
                // A help failure caused by a null reference is reported as an INFO message under
                // the DTM_EXTRAS_RESET title and is logged with its stack trace.
                objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"), SeverityLevel.INFO, objAlwaysView.LoadResString("ERROR_HELP"));
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }


        /// <summary>
        /// This function will be used to Show the Navigation on the Extras Activex.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">EventArgument</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu checkmark is copied onto the header navigation button, and the navigation
            // panel is shown or collapsed to match.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                this.ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// To open Help Page for the ActiveX
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show Context Sensitive help link / URL
            string fileName = this.svItems.FetchHelpFileName();
            // This shows the same help as dtgHeaderBar1_HelpButtonClick, but without its
            // NullReferenceException handler, so failures here leave the method.
            string helpFilePath = objDlg.GetInstallationRoot + fileName;
            this.objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), fileName);
        }

        /// <summary>
        /// To close all sequences and applet items and set focus to FDT
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Pending item changes are discarded first; CloseActivex then closes the view with the
            // invoke ID that Init stored.
            dtgCtrlItemHandler1.DiscardDataChanges();
            //Set focus to parent
            svItems.CloseActivex(strInvokeID);

        }

        /// <summary>
        /// This Method will be used to handle the Navigation Control in the Extras Activex.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">EventArgument</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Mirrors the header navigation button onto the menu checkmark and then collapses or
            // shows the navigation panel.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// This method will be used to Reset the Device when a click Event comes to Reset.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void btnRstDevice_Click(object sender, EventArgs e)
        {
            try
            {
                // The master reset starts only when the user answers OK.
                // seqCurrSequence_SequenceStateChanged follows its states, and NotifyChanged
                // separately watches SEQUENCE_MASTER_W to switch write protection back on.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_EXT_RST_DEV_PROMPT_MSG"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_EXTRAS_RESET_DEVICE"), "", 0) == DialogResult.OK)
                {
                    ExecuteSequence("MasterReset");
                }
            }
            #region Exception Handling
            catch (System.NullReferenceException ex)
            {
                // A null reference, for example from objDlg or objAlwaysView before setup, is
                // logged and shown as DTM_UPDATE_FAILED, and the control is then closed through
                // the Cancel path.
                DebugTrace.LogError(strComponentName, "Exception Raised in the Extras - Reset Travel Counter:" + ex.Message);
                this.CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
            #endregion Exception Handling
        }

        /// <summary>
        /// First step of the factory configuration restore. The chain is WriteServicePassword, then
        /// ResetToFactoryDefault, then WriteServicePassword with a blank password, then UPLOAD.
        /// Each step starts from the IDLE handler of the step before it.
        /// </summary>
        private void btnConfDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // CommunicationActive is raised before the prompt. A Cancel clears it again, as do
                // the failure paths and the last step of the chain.
                if (svItems != null)
                    svItems.PutItemValue("&&private&&CommunicationActive", true);
                // The chain starts only on OK. Cancel falls to the else branch, which clears the
                // flag that was raised before the prompt.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_EXT_RST_DEV_CONF_PROMPT"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_EXT_RST_DEV_CONF"), "", 0) == DialogResult.OK)
                {
                     // The servicePassword item, registered in SetAppletItemManagRef, is given its
                     // value before the sequence is forced, so that WriteServicePassword has a
                     // value to write.
                     svItems.PutItemValue("servicePassword", "6000");
                    // This is step one of the chain. Its handler calls ContinueSequence on the
                    // IDLE that follows a WRITE_ACTIVE.
                    ExecuteRstConfgDefSequence("WriteServicePassword");
                }
                else if (svItems != null)
                {
                    svItems.PutItemValue("&&private&&CommunicationActive", false);
                }
            }
            #region Exception Handling
            catch (System.NullReferenceException ex)
            {
                // The exception path clears CommunicationActive before it closes the control, so
                // the flag does not stay raised.
                if (svItems != null)
                    svItems.PutItemValue("&&private&&CommunicationActive", false);
                DebugTrace.LogError(strComponentName, "Exception Raised in the Extras - Reset Travel Counter:" + ex.Message);
                this.CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
            #endregion Exception Handling
        }

        /// <summary>
        /// Registers the named sequence, subscribes its handler and forces it. The method returns
        /// S_FALSE for an empty name or a failed registration, and otherwise returns what Force
        /// returned. If Force returns DTS_E_SEQUENCE_BUSY, for example, a UIINFO wait message is
        /// shown, CommunicationActive is cleared and the busy code goes back to the caller.
        /// </summary>
        private GeneralCodes ExecuteRstConfgDefSequence(string strSequenceName)
        {
            GeneralCodes hResult = GeneralCodes.S_FALSE;
            if (strSequenceName != String.Empty)
            {
                //Register the Sequence to DTM
                seqRstConfDefault = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqRstConfDefault == null)
                {
                    return hResult;
                }
                // The handler is attached before Force, so state reports are received from the
                // start of the run.
                seqRstConfDefault.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqRstConfDefault_SequenceStateChanged);
                //Perform the Action in The sequence - Force, Discard, Adjust, Verify
                hResult = seqRstConfDefault.Force();
                // Only S_OK counts as a started step. S_FALSE_NO_CHANGE and DTS_E_SEQUENCE_BUSY
                // get informational messages, and any other code is shown as an error.
                if (hResult != GeneralCodes.S_OK)
                {
                    if (hResult == GeneralCodes.S_FALSE_NO_CHANGE)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "There is no change in the values, Sequence is no needed!");
                    else if (hResult == GeneralCodes.DTS_E_SEQUENCE_BUSY)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIERROR, "Error in Starting Sequence");
                    // A step that fails to start ends the chain here, so the communication flag is
                    // cleared now; no IDLE handler will run to clear it.
                    if (svItems != null)
                        svItems.PutItemValue("&&private&&CommunicationActive", false);

               
                }
            }
            return hResult;
        }

        /// <summary>
        /// Advances the factory configuration chain. An IDLE counts only after a WRITE_ACTIVE, so the
        /// initial IDLE does not start the next step.
        /// </summary>
        private void seqRstConfDefault_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //write sequence is done
                    case Sequence.WRITE_ACTIVE:

                        bWriteRstConfDefSequence = true;
                        break;

                    case Sequence.IDLE:
                        if (bWriteRstConfDefSequence)
                        {
                            bWriteRstConfDefSequence = false;
                            // The finished sequence is unregistered before the next step starts.
                            // Step three registers WriteServicePassword again under the same name.
                            sequenceManager.UnRegisterSequence(seqRstConfDefault.Identifier);
                            ContinueSequence();
                        }
                        break;
                }
                // Every state other than IDLE is answered with WAIT_NOT_BUSY. The sequence then
                // keeps reporting until it returns to IDLE.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault != null)
                        seqRstConfDefault.DOAction(Sequence.WAIT_NOT_BUSY);
                }
            }
            catch (Exception)
            {
                // Even when handling a state throws, a non-IDLE state still gets its WAIT_NOT_BUSY
                // answer, so the sequence is not left without a reply.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault != null)
                        seqRstConfDefault.DOAction(Sequence.WAIT_NOT_BUSY);

                }
            }
        }

        /// <summary>
        /// Runs step two, ResetToFactoryDefault, with the same register, subscribe and Force
        /// pattern and the same messages as ExecuteRstConfgDefSequence.
        /// </summary>
        private GeneralCodes ExecuteRstConfgDef1Sequence(string strSequenceName)
        {
            GeneralCodes hResult = GeneralCodes.S_FALSE;
            if (strSequenceName != String.Empty)
            {
                //Register the Sequence to DTM
                seqRstConfDefault1 = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqRstConfDefault1 == null)
                {
                    return hResult;
                }
                seqRstConfDefault1.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqRstConfDefault1_SequenceStateChanged);
                //Perform the Action in The sequence - Force, Discard, Adjust, Verify
                hResult = seqRstConfDefault1.Force();
                if (hResult != GeneralCodes.S_OK)
                {
                    if (hResult == GeneralCodes.S_FALSE_NO_CHANGE)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "There is no change in the values, Sequence is no needed!");
                    else if (hResult == GeneralCodes.DTS_E_SEQUENCE_BUSY)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIERROR, "Error in Starting Sequence");
                    // A start failure ends the chain at this step, so CommunicationActive is
                    // cleared here.
                    if (svItems != null)
                        svItems.PutItemValue("&&private&&CommunicationActive", false);
                }
            }
            return hResult;
        }

        /// <summary>
        /// Moves on to the password reset step once ResetToFactoryDefault has written and returned
        /// to IDLE.
        /// </summary>
        private void seqRstConfDefault1_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //write sequence is done
                    case Sequence.WRITE_ACTIVE:

                        bWriteRstConfDef1Sequence = true;
                        break;

                    case Sequence.IDLE:
                        if (bWriteRstConfDef1Sequence)
                        {
                            bWriteRstConfDef1Sequence = false;
                            // The sequence is unregistered, and ContinueSequence1 then runs step
                            // three.
                            sequenceManager.UnRegisterSequence(seqRstConfDefault1.Identifier);
                            ContinueSequence1();
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault1 != null)
                        seqRstConfDefault1.DOAction(Sequence.WAIT_NOT_BUSY);
                }
            }
            catch (Exception)
            {
                // This matches the catch of the step-one handler: non-IDLE states are still
                // answered when an exception is thrown.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault1 != null)
                        seqRstConfDefault1.DOAction(Sequence.WAIT_NOT_BUSY);

                }
            }
        }

        /// <summary>
        /// Step three writes servicePassword again, this time with a blank value, using the same
        /// WriteServicePassword sequence that step one used.
        /// </summary>
        private void ContinueSequence1()
        {
            svItems.PutItemValue("servicePassword", " ");
            ExecuteRstConfgDef2Sequence("WriteServicePassword");
        }

        /// <summary>
        /// Runs the last write step of the chain, with the same pattern and messages as the two
        /// steps before it.
        /// </summary>
        private GeneralCodes ExecuteRstConfgDef2Sequence(string strSequenceName)
        {
            GeneralCodes hResult = GeneralCodes.S_FALSE;
            if (strSequenceName != String.Empty)
            {
                //Register the Sequence to DTM
                seqRstConfDefault2 = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqRstConfDefault2 == null)
                {
                    return hResult;
                }
                seqRstConfDefault2.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqRstConfDefault2_SequenceStateChanged);
                //Perform the Action in The sequence - Force, Discard, Adjust, Verify
                hResult = seqRstConfDefault2.Force();
                if (hResult != GeneralCodes.S_OK)
                {
                    if (hResult == GeneralCodes.S_FALSE_NO_CHANGE)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "There is no change in the values, Sequence is no needed!");
                    else if (hResult == GeneralCodes.DTS_E_SEQUENCE_BUSY)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIERROR, "Error in Starting Sequence");
                    // If this step cannot start, the chain ends and CommunicationActive is
                    // cleared.
                    if (svItems != null)
                        svItems.PutItemValue("&&private&&CommunicationActive", false);
               
                }
            }
            return hResult;
        }

        /// <summary>
        /// Tracks step three. On the IDLE that follows its WRITE_ACTIVE, it ends the chain and
        /// starts UPLOAD through the always view.
        /// </summary>
        private void seqRstConfDefault2_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //write sequence is done
                    case Sequence.WRITE_ACTIVE:

                        bWriteRstConfDef2Sequence = true;
                        break;

                    case Sequence.IDLE:
                        if (bWriteRstConfDef2Sequence)
                        {
                            bWriteRstConfDef2Sequence = false;
                            sequenceManager.UnRegisterSequence(seqRstConfDefault2.Identifier);
                            // This blocks the thread that raised the event for 5000 ms, which is
                            // five seconds. CommunicationActive is cleared and UPLOAD is started
                            // only after that wait.
                            Thread.Sleep(5000);
                            if (svItems != null)
                                svItems.PutItemValue("&&private&&CommunicationActive", false);
                            objAlwaysView.StartSequence("UPLOAD");
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault2 != null)
                        seqRstConfDefault2.DOAction(Sequence.WAIT_NOT_BUSY);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqRstConfDefault2 != null)
                        seqRstConfDefault2.DOAction(Sequence.WAIT_NOT_BUSY);

                }
            }
        }

        /// <summary>
        /// Registers and forces a named sequence in the same way as the other Execute methods. It
        /// differs in two ways: it does not touch CommunicationActive, and it logs a successful
        /// start under the ID_Trace tag.
        /// </summary>
        private GeneralCodes ExecuteConfChangedSequence(string strSequenceName)
        {
            GeneralCodes hResult = GeneralCodes.S_FALSE;
            if (strSequenceName != String.Empty)
            {
                //Register the Sequence to DTM
                seqConfChanged = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqConfChanged == null)
                {
                    return hResult;
                }
                seqConfChanged.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqConfChanged_SequenceStateChanged);
                //Perform the Action in The sequence - Force, Discard, Adjust, Verify
                hResult = seqConfChanged.Force();
                if (hResult != GeneralCodes.S_OK)
                {
                    if (hResult == GeneralCodes.S_FALSE_NO_CHANGE)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "There is no change in the values, Sequence is no needed!");
                    else if (hResult == GeneralCodes.DTS_E_SEQUENCE_BUSY)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIERROR, "Error in Starting Sequence");
                }
                else
                    DebugTrace.LogError(strComponentName, "ID_Trace :: Successfully started the sequence " + strSequenceName);
            }
            return hResult;
        }

        /// <summary>
        /// Follows the sequence started by ExecuteConfChangedSequence. On an IDLE that follows
        /// WRITE_ACTIVE, it logs completion and resets bWriteConfChanged.
        /// </summary>
        private void seqConfChanged_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //write sequence is done
                    case Sequence.WRITE_ACTIVE:
                        bWriteConfChanged = true;
                        break;
                    //request ready for new sequnce
                    case Sequence.IDLE:
                        if (bWriteConfChanged)
                        {
                            DebugTrace.LogError(strComponentName, "ID_Trace :: Came to ready state " + seqConfChanged.Identifier);
                            bWriteConfChanged = false;
                        }
                        break;
                }
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqConfChanged != null)
                        seqConfChanged.DOAction(Sequence.WAIT_NOT_BUSY);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqConfChanged != null)
                        seqConfChanged.DOAction(Sequence.WAIT_NOT_BUSY);

                }
            }
        }
        /// <summary>
        /// On OK, the reset of the configuration-changed flag goes to the FDT manager as a normal
        /// sequence request named ResetConfigurationChangedFlag. A fresh GUID string is its request
        /// ID, so each click sends a distinct ID.
        /// </summary>
        private void btnConfChanged_Click(object sender, EventArgs e)
        {
            try
            {
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_EXTRAS_CONF_CHANGED_PRMT"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_EXTRAS_CONF_CHANGED1"), "", 0) == DialogResult.OK)
                {
                    objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "ResetConfigurationChangedFlag");
                }
            }
            #region Exception Handling
            catch (System.NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised in the Extras - Reset Travel Counter:" + ex.Message);
                this.CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
            #endregion Exception Handling
        }

        /// <summary>
        /// Starts the master reset. It uses the same register, subscribe and Force steps and the
        /// same messages as the factory chain, but does not touch CommunicationActive.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes hResult = GeneralCodes.S_FALSE;
            if (strSequenceName != String.Empty)
            {
                //Register the Sequence to DTM
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);

                if (seqCurrSequence == null)
                {
                    return hResult;
                }

                // The handler is attached to the newly registered sequence object before Force, so
                // no state report from this run goes unseen.
                seqCurrSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                //Perform the Action in The sequence - Force, Discard, Adjust, Verify
                hResult = seqCurrSequence.Force();
                if (hResult != GeneralCodes.S_OK)
                {
                    if (hResult == GeneralCodes.S_FALSE_NO_CHANGE)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "There is no change in the values, Sequence is no needed!");
                    else if (hResult == GeneralCodes.DTS_E_SEQUENCE_BUSY)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIINFO, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.UIERROR, "Error in Starting Sequence");
                }
            }
            return hResult;
        }

        /// <summary>
        /// Tracks the master reset sequence. On the IDLE that follows a WRITE_ACTIVE, it waits and
        /// reconnects if needed. On the IDLE that follows a READ_ACTIVE, it calls Adjust.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //write sequence is done
                    case Sequence.WRITE_ACTIVE:

                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.READ_ACTIVE:

                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.IDLE:
                        // An IDLE counts only after a WRITE_ACTIVE or READ_ACTIVE, so the idle
                        // state the sequence starts in does nothing.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            // The write flag is checked first. If one run reports both
                            // WRITE_ACTIVE and READ_ACTIVE, this IDLE takes the write branch, and
                            // bReadSequence stays true for the next completion.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // This waits 15000 ms, which is fifteen seconds, on the event
                                // thread. If NotifyChanged has seen &&private&&Connect go false,
                                // svItems.Connect is then called with an empty string.
                                System.Threading.Thread.Sleep(15000);
                                if (!blnConnected)
                                    svItems.Connect("");
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // After a read run, Adjust is called on the same sequence object.
                                seqCurrSequence.Adjust();
                            }
                        }
                        break;



                }



                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.WAIT_NOT_BUSY);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.WAIT_NOT_BUSY);

                }
            }

        }

        /// <summary>
        /// Called from the step-one handler once WriteServicePassword has finished; this starts
        /// step two of the factory chain.
        /// </summary>
        private void ContinueSequence()
        {
            ExecuteRstConfgDef1Sequence("ResetToFactoryDefault");
        }

        /// <summary>
        /// This Function is used to Show the Help Respective to the Hardware.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The F1 key reaches this handler through HelpRequested and shows the same help file
            // as the menu and header help paths.
            string fileName = this.svItems.FetchHelpFileName();
            string helpFilePath = objDlg.GetInstallationRoot + fileName;
            this.objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), fileName);
        }

        /// <summary>
        /// Print Dialog Box
        /// </summary>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // A new DTMPrintView is registered with the applet item manager, and it is shown only
            // if registration returns OK.
            GeneralCodes fncRetValue = GeneralCodes.S_FALSE;
            IView clsMDIView = new DTMPrintView();
            fncRetValue = objAppManager.fncRegisterView(clsMDIView);
            if (fncRetValue == GeneralCodes.OK)
            {
                clsMDIView.Show();
            }
        }

        /// <summary>
        /// This function is used to Close the Activex
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing from the menu discards pending changes and closes in the same way as the
            // Cancel button.
            dtgCtrlItemHandler1.DiscardDataChanges();
            //Set focus to parent
            svItems.CloseActivex(strInvokeID);

        }

        /// <summary>
        /// This function is used to open the about box on clicking aboutbox menu item
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Specify parameter and Operation of FDT
            GeneralCodes hResult = objAppManager.fncPutStringValue(FDTInvokeIdHdl, strInvokeID);
            // The About view is requested by writing three FDT applet items in order: the invoke
            // ID, the view name and the operation. A failed write shows an INFO message but does
            // not stop the writes after it.
            if (hResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.INFO, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            hResult = objAppManager.fncPutStringValue(FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (hResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.INFO, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            hResult = objAppManager.fncPutStringValue(FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (hResult != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.INFO, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        #endregion EventHandlers

        /// <summary>
        /// function to close parent and the applications
        /// </summary>
        /// <param name="ex">exception error</param>
        /// <param name="messageID">Error Message ID</param>
        private void CloseOnError(Exception ex, string messageID)
        {
            // The error is shown under the DTM_EXTRAS_RESET title with the text from the given
            // resource key and logged with its stack trace. The control is then closed through the
            // Cancel handler, which discards changes first.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"), SeverityLevel.UIERROR, objAlwaysView.LoadResString(messageID));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Works the same way as the overload above, but the message text is always the
        /// DTM_FATAL_ERROR resource.
        /// </summary>
        private void CloseOnError(Exception ex)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"), SeverityLevel.UIERROR, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// This is used to make the combination of the Option Menu Items and make it visible.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the toolbar and identification check states to one header bar layout property;
            // for example, toolbar checked with identification unchecked sets ShowMenuAndTool.
            // Each matching branch returns, and a CheckState of Indeterminate matches no branch
            // and changes nothing.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
                return;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
                return;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
                return;
            }
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = true;
                return;
            }
        }


        /// <summary>
        /// This Method will be used to remove the Handles to the Objects which are created by the programmer.
        /// </summary>
        private void Cleanup()
        {
            // Check for redudancy
            if (blnDisposed)
                return;

            //Perform Unregister only if the class dtgCtrlItemHandle is created
            if (dtgCtrlItemHandler1 != null)
            {
                //UnRegister the Events with FDT Manager
                dtgCtrlItemHandler1.UnRegister();
            }

            //Perform Unregister  and call dispose explicitly only if the class DTGSVItems are created
            if (svItems != null)
            {
                //Seting the view to show that view already disposed
                svItems.AppletItemManager.fncUnRegisterView(this);
                //Cleanup DTGSVItem
                svItems.Dispose();
                // Once svItems is null, a later NotifyChanged call throws inside its try block and
                // reaches the catch, which returns ViewResult.OK.
                svItems = null;
            }

            // Removing the handlers with new delegate instances works, because delegates compare
            // equal when their target and method match.
            if (objAlwaysView != null)
            {
                //Event unsubscriptions with the always view
                objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            }

            // The shared references are dropped and blnDisposed is set, so a second Destroy or
            // PrepareToRelease returns at the top of Cleanup.
            objFDTManagerRef = null;
            objAlwaysView = null;
            dtgCtrlItemHandler1 = null;
            blnDisposed = true;
            objDlg = null;
            objAppManager = null;
        }

        /// <summary>
        /// This Method will be used to show hide the Navigation
        /// </summary>
        /// <param name="Show"></param>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the tree and gives its width to the reset panel.
            if (Show == false)
            {
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// This function is used to Update the Display to visualize the control's.
        /// </summary>
        private void UpdateDisplay()
        {
            // The title label and the close button text are read from resources again. Culture
            // changes and MakeTree call this method.
            this.label1.Text = objAlwaysView.LoadResString("DTM_RESET");
            this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTM_CLOSE");
        }

        /// <summary>
        /// This function is used to Update the User Access and make it reflect on the UI
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            // This runs when the always view raises FDTLockStatus, and it applies the user-level
            // restrictions again.
            ApplyUserAccess();
        }

        /// <summary>
        /// This method will update the control according to the current language
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="ca">CultureArgs</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {

            // On a culture change, only the title and the close button are reloaded here; the
            // group box texts come from LoadResourceStrings, which runs during Init.
            UpdateDisplay();
        }

        /// <summary>
        /// Creates the initial TreeView control and populates it based on CIO / User option.
        /// </summary>
        private void MakeTree()
        {
            // DTMHelper fills the tree under the "Resets" key. With no nodes the method returns
            // before UpdateDisplay and before Visible is set, so the control stays hidden from
            // Init.
            DTMHelper.MakeTree(ref this.radTreeView1, "Resets");
            if (radTreeView1.Nodes.Count == 0) return;


            radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            // When the root has children, the first child is selected, navigation is enabled, the
            // panel is uncollapsed and the tree is expanded.
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            // This node become the default tree Node to be shown.
            UpdateDisplay();
            this.Visible = true;
        }

        /// <summary>
        /// This function is usede to subscribe the Events.
        /// </summary>
        private void RegisterEvent()
        {
            // A missing always view throws here, and the exception is logged and swallowed. The
            // control then does not follow lock or culture changes.
            try
            {
                objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// When locked, the reset controls are disabled. When unlocked, they are all enabled and
        /// ApplyUserAccess then disables them again as the user level requires; for example, a
        /// STANDARD user ends with the group box disabled.
        /// </summary>
        private void FDTLockCondition()
        {
            if (blnFdtLocked)
            {
                lblRstDev.Enabled = false;
                btnRstDevice.Enabled = false;
                label2.Enabled = false;
                button1.Enabled = false;
                label3.Enabled = false;
                button2.Enabled = false;
                groupBox1.Enabled = false;
            }

            else
            {
                lblRstDev.Enabled = true;
                btnRstDevice.Enabled = true;
                label2.Enabled = true;
                button1.Enabled = true;
                label3.Enabled = true;
                button2.Enabled = true;
                groupBox1.Enabled = true;
                ApplyUserAccess();
            }
        }

        #region IView Members
        /// <summary>
        /// This Method is used to destroy the view and release its resources
        /// </summary>
        /// <returns>ViewResult.OK</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            // Destroy frees resources through Cleanup and reports OK in every case.
            this.Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is used to Hide the Interface
        /// </summary>
        /// <returns>hResult.OK</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            // Hide and Show do nothing; visibility is set by Init and MakeTree.
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is used to set the Message
        /// </summary>
        /// <param name="lAppletItemHandle">lAppletItemHandle</param>
        /// <param name="bShadowValue">bshadowvalue</param>
        /// <param name="lStateInfo">lStateInfo</param>
        /// <param name="lUserlong">lUserlong</param>
        /// <returns>hResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(Int32 lAppletItemHandle, bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // Items that are not known to svItems are ignored and reported as OK.
                _tagappletItems ai = svItems.GetItemByHandle(lAppletItemHandle);
                if (ai == null)
                    return ViewResult.OK;
                object objValue = svItems.GetItemCurrentValue(ai);

                // To disable the applet when not connected & other way
                if (ai.ItemName == "&&private&&Connect")
                {
                    // &&private&&Connect is registered as an int, and Convert.ToBoolean maps 0 to
                    // false and any other number to true. A value of 0 disables the whole control,
                    // and 1 enables it. The item then reaches the switch default, where, as a
                    // private item, it is not forwarded.
                    blnConnected = Convert.ToBoolean(objValue);
                    
                    if (blnConnected == false)
                        this.Enabled = false;
                    else
                        this.Enabled = true;
                }
                if ((lStateInfo & 8) < 0)
                {
                    return ViewResult.OK;
                }
                switch ((ai.ItemName))
                {
                    case "&&private&&CurrentSource":
                        dblDataSet = Convert.ToDouble(objValue);
                        break;
                    case "&&private_Fdt&&Locked":
                        // NotifyChanged may be called off the UI thread. In that case
                        // FDTLockCondition is queued on the UI thread with BeginInvoke and runs
                        // after this call returns.
                        blnFdtLocked = Convert.ToBoolean(objValue);
                        if (this.InvokeRequired == false)
                        {
                            this.FDTLockCondition();
                        }
                        else
                        {
                            this.BeginInvoke(new MethodInvoker(FDTLockCondition));
                        }

                        break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // Either release item closes the view when its value becomes true; a false
                        // value is ignored.
                        bool blnValue = Convert.ToBoolean(objValue);
                        if (blnValue == true)
                        {
                            //Set focus to parent
                            this.svItems.CloseActivex(strInvokeID);
                        }
                        break;
                    case SEQUENCE_MASTER_W:

                        // The state is read back by item name and cast to Sequence. A WRITE_ACTIVE
                        // arms blnSequence, and the next IDLE disarms it and starts
                        // WriteProtect_on_W once; an IDLE seen without an earlier WRITE_ACTIVE
                        // does nothing.
                        dblTemp = Convert.ToDouble(svItems.GetItemCurrentValue(SEQUENCE_MASTER_W));
                        // Write protection is switched back on only after this control has seen
                        // the master reset sequence pass through WRITE_ACTIVE and then reach IDLE.
                        if ((Sequence)dblTemp == Sequence.WRITE_ACTIVE)
                        {
                            DebugTrace.LogError(strComponentName, Convert.ToString((Sequence)dblTemp));
                            blnSequence = true;
                        }
                        else if (dblTemp == (double)Sequence.IDLE && blnSequence == true)
                        {
                            DebugTrace.LogError(strComponentName, Convert.ToString((Sequence)dblTemp));
                            blnSequence = false;
                            this.objAlwaysView.StartSequence("WriteProtect_on_W");
                        }
                        break;
                    case SEQUENCE_LOAD_FACTORY_W:
                        // Here any IDLE starts WriteProtect_on_W. Because blnSequence is shared
                        // with the master reset branch, this IDLE also clears a pending master
                        // reset arm.
                        dblTemp = Convert.ToDouble(svItems.GetItemCurrentValue(SEQUENCE_LOAD_FACTORY_W));
                        if ((Sequence)dblTemp == Sequence.WRITE_ACTIVE)
                        {
                            blnSequence = true;
                        }
                        else if (dblTemp == (double)Sequence.IDLE)
                        {
                            blnSequence = false;
                            this.objAlwaysView.StartSequence("WriteProtect_on_W");
                        }
                        break;
                    default:
                        //Added to notify applet items having register with sequence
                        if (ai.ItemType == DTGSVItemType.APPLET_ITEM_NORMAL)
                        {
                            // A normal applet item whose name matches the identifier of a
                            // registered sequence is forwarded to that sequence with its value,
                            // state info and shadow flag; other items are dropped.
                            DTGSequence seq = sequenceManager.GetSequenceByIdentifier(ai.ItemName);
                            //if Sequence registered processing the notification
                            if (seq != null)
                            {
                                // Named, so that RecordMgr's abort of a failed command ends it.
                                Helper.CurrentSequenceName = seq.Identifier;
                                seq.RaiseEvent(ai.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Every exception is swallowed and OK is returned, so the host never sees a failed
                // notification.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This function is used to set the AppletItemRef
        /// </summary>
        /// <param name="lViewHandle">Reference Handle Id</param>
        /// <param name="clsAppletItemManager">Reference to the Applet Item Manager that has to be set</param>
        /// <returns>hResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(Int32 lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // The result starts as E_FAIL and becomes OK only at the end. svItems must be built
            // first, because the item handler registration, sequenceManager and every Register
            // call below depend on it.
            DRAVEVIO.DTM500.Library.ViewResult functionReturnValue = ViewResult.E_FAIL;
            //Instantiate a DTGSVItems
            svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
            objAppManager = clsAppletItemManager;
            // objDlg is taken from the Dlg singleton here. Init copies it into DTMHelper after
            // fncStartFormbyRef returns.
            objDlg = Dlg.GetInstance;
            sequenceManager = new DTGSequenceManager(svItems);
            // objCurrentCultureInfo is built from the always view's country code, and
            // ContextHelpID uses it to format the help ID.
            objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);

            //Registers the given Appletitems
            if (svItems.RegisterFDTItems() == false) 
            {
                return functionReturnValue;
            }

            // If this registration fails, no connect notifications arrive, and blnConnected keeps
            // its initial false.
            if (svItems.Register(DataTypeId.DATA_TYPE_INT, "&&private&&Connect", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            //Registers the given AppletItem
            //CurrentSource
            if (svItems.Register(DataTypeId.DATA_TYPE_INT, "&&private&&CurrentSource", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                return functionReturnValue;
            }

            if (svItems.Register(DataTypeId.DATA_TYPE_BOOL, "&&private_Fdt&&Locked", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            if (svItems.Register(DataTypeId.DATA_TYPE_BOOL, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                return functionReturnValue;
            }

            //Register the Applet item to privatly communicate with the FDT
            if (svItems.Register(DataTypeId.DATA_TYPE_BOOL, "&&private&&PreparetoRelease", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                return functionReturnValue;
            }

            //New from FDT 1.4
            GeneralCodes hResult = GeneralCodes.S_FALSE;

            //register the appletitems (Id,code etc)inside the activex
            hResult = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref FDTInvokeIdHdl, 0, 0);
            if (hResult != GeneralCodes.S_OK)
            {
                objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.UIWARNING, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            hResult = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref FDTActiveXViewNameHdl, 0, 0);
            if (hResult != GeneralCodes.S_OK)
            {
                objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.UIWARNING, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            hResult = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref FDTOperationHdl, 0, 0);
            if (hResult != GeneralCodes.S_OK)
            {
                objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.UIWARNING, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }

            // servicePassword is the only item here registered with true as its third argument.
            // The factory chain writes it before each WriteServicePassword step.
            if (svItems.Register(DataTypeId.DATA_TYPE_ASCII, "servicePassword", true, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                return functionReturnValue;
            }

            if (svItems.Register(DataTypeId.DATA_TYPE_BOOL, "dummy_CalInProgress", false, DTGSVItemType.APPLET_ITEM_PRIVATE) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// This Method is used to show the Interface
        /// </summary>
        /// <returns>ViewReslut.OK</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion IView Members
        #region IResource
        /// <summary>
        /// To read external string resource found in the OCX file string table, or can be DLL or RES file
        /// </summary>
        /// <param name="ResourceId">The ResourceId with information about the resource ID, like the path to the resource file</param>
        /// <returns>External string resource</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before Init has set the always view, the resource ID itself is returned as the text.
            if (objAlwaysView == null) { return ResourceId; }
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Is this object launched form the DTGMDIResource object ?
        /// </summary>
        /// <value></value>
        bool IResource.IsLaunchedfromMDI
        {
            // A true value means the control was launched from MDI. It strips the menu items,
            // hides the status bar, help and print buttons, and disables the device and database
            // buttons. A false value changes nothing.
            set
            {
                /*If True: I.e. if the object has been launched from Easy Set
                    * up screen, then - Hide menubar the status bar
                    * - change text of the ApplTitleBar
                    */
                if (value == true)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.EnableFromDeviceButton = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgHeaderBar1.EnableButtonDataBase = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// Performs the Audit Trail operation
        /// </summary>
        /// <param name="ParameterName">ParameterName - Name of the Parameter</param>
        /// <param name="ChangedFrom">ChangedFrom - Before value</param>
        /// <param name="ChangedTo">ChangedTo - After  value</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit trail entries are passed straight to the FDT manager.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Update the state of the parameter in Dependency UI
        /// </summary>
        /// <param name="ObjectName">Object name</param>
        /// <param name="ParameterState">State of Parameter</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }


        /// <summary>
        /// To read external Icon resource found in the OCX file, DLL or RES file
        /// </summary>
        /// <param name="ResourceId">The ResourceId with information about the resource ID, like the path to the resource file</param>
        /// <returns>External Icon resource</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Before Init, no icon can be looked up, so null is returned.
            if (objAlwaysView == null) { return null; }
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// To read external Image resource found in the OCX file string table, or can be DLL or RES file
        /// </summary>
        /// <param name="ResourceId">The ResourceId with information about the resource ID, like the path to the resource file</param>
        /// <returns>External Image resource</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Before Init, no image can be looked up, so null is returned.
            if (objAlwaysView == null) { return null; }
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// Is this object launched from the GlobaMaster object ?
        /// </summary>
        /// <value></value>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Return NextControlIndex which points to next page inside the easy set up page
        /// </summary>
        /// <param name="NextControlIndex">By Reference</param>
        /// <param name="IsLastControl">Satus for checking last page or not</param>
        /// <param name="IsError">Rerurn false if error occured for Easy Set up object</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion IResource

        #region IDtmActiveXControl Members

        /// <summary>
        /// This Method is used to call Initialize function.
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">function call</param>
        /// <param name="dtm">dtm</param>
        /// <returns>true</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // A null DTM fails Init at once. The control is then hidden until MakeTree has
                // built the tree.
                if (dtm == null) { return false; }
                this.Visible = false;
                // The DTM object is used through the callback interface. The always view obtained
                // from it becomes objAlwaysView.
                objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;
                bool Status = false;
                IDTMStartAlwaysCallback FDTAlwaysView = null;

                //Provide view reference to FDT
                FDTAlwaysView = objFDTManagerRef.FetchStartAlwaysView();

                //Assign FDT view to global always view
                objAlwaysView = (IAlwaysView)FDTAlwaysView;
                objIView = this;

                // The view must be registered with the DTM before the applet item manager is
                // fetched; if registration is refused, Init fails.
                Status = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (Status == false)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                //Retrieve appletitems manager from FDT
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                DRAVEVIO.DTM500.Library.GeneralCodes fncRetValue;
                //Always View Notification -> Extras View Notification -> Applet Manager View Initialize
                fncRetValue = objAppManager.fncStartFormbyRef(ref objIView, "QUAVARO.Extras");
                if (fncRetValue != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                    return false;

                // The invoke ID is kept for CloseActivex and the About request, and DTMHelper gets
                // the shared view and dialog references that MakeTree relies on.
                this.strInvokeID = invokeId;
                DTMHelper.objAlwaysView = this.objAlwaysView;
                DTMHelper.objDlg = this.objDlg;

                //Update all the strings from the string resource dlls
                LoadResourceStrings();

                // Off the UI thread, RegisterEvent, MakeTree and ApplyUserAccess are posted with
                // BeginInvoke. They run in the order posted, so access rules are applied after the
                // tree has been built.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(RegisterEvent));
                else
                    RegisterEvent();
                //create the tree
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(MakeTree));
                else
                    MakeTree();
                //check whether user has the privliges to modify
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                else
                    ApplyUserAccess();

                // The size, which matches the InitializeComponent size of 758 by 644, is set only
                // when Init is already running on the UI thread.
                if (!this.InvokeRequired)
                {
                    this.Size = new System.Drawing.Size(758, 644);
                }

                return true;
            }
            #region Exception Handling
            catch (NullReferenceException exc)
            {
                // A null reference during Init reports a fatal error, closes the control and
                // returns false.
                CloseOnError(exc);
                return false;
            }

            #endregion
        }

        /// <summary>
        /// This Method is used to release the ActiveX.
        /// </summary>
        /// <returns>true</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // Releasing goes through the same Cleanup as Destroy, and Cleanup's guard makes a
            // second call harmless.
            this.Cleanup();
            return true;
        }

        #region Radtreeview related events
        /// <summary>
        /// This function will be used to show the Control which has been selected from the Navigation Control.
        /// </summary>
        /// <param name="sender">Instance of the Class</param>
        /// <param name="e">Event argument</param>
        private void radTreeView1_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            try
            {
                // A click on the root node, whose text is the DTM_RESET resource, puts the
                // selection back on the last node. A click on the current node, or on a child of
                // it, does nothing.
                if (string.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_RESET")))
                {
                    if (lastSelectedNode != null)
                        lastSelectedNode.Selected = true;
                    return;
                }
                else if (object.Equals(e.Node, lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == lastSelectedNode)
                {
                    return;
                }

                // The node or its parent is compared with each key, ignoring case under the frame
                // culture. Each key that matches calls ShowControl, so more than one call can run
                // for a single click.
                if (string.Compare(e.Node.Text, RstHoldAnalogOp, true, objAlwaysView.CurrentFrameCulture) == 0 || ((e.Node.GetParentByDepth(e.Node.Level - 1) != null) && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, RstHoldAnalogOp, true, objAlwaysView.CurrentFrameCulture) == 0))
                {
                    this.ShowControl(RstHoldAnalogOp);
                }

                if (string.Compare(e.Node.Text, RstConfChanged,true, objAlwaysView.CurrentFrameCulture) == 0 || ((e.Node.GetParentByDepth(e.Node.Level - 1) != null) && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, RstConfChanged,true, objAlwaysView.CurrentFrameCulture) == 0))
                {
                    this.ShowControl(RstConfChanged);
                }
                if (string.Compare(e.Node.Text, RstDeviceType, true, objAlwaysView.CurrentFrameCulture) == 0
                                                            || ((e.Node.GetParentByDepth(e.Node.Level - 1) != null)
                                                            && string.Compare(e.Node.GetParentByDepth(e.Node.Level - 1).Text, RstDeviceType, true, objAlwaysView.CurrentFrameCulture) == 0))
                {
                    this.ShowControl(RstDeviceType);
                }
            }
            catch (Exception ex)
            {
                // Any exception while switching views is reported as fatal, and the control is
                // closed.
                this.CloseOnError(ex);
            }
        }
        #endregion Radtreeview related events

        /// <summary>
        /// This function will be used to Load the Resource Strings to the UI with respect to Country Culture.
        /// </summary>
        private void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                // The control texts hold resource keys when LoadResourceStrings starts, and each
                // one is replaced with the text looked up for its key.
                groupBox1.Text = objAlwaysView.LoadResString(groupBox1.Text);
                btnRstDevice.Text = objAlwaysView.LoadResString(btnRstDevice.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                lblRstDev.Text = objAlwaysView.LoadResString(lblRstDev.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
                label3.Text = objAlwaysView.LoadResString(label3.Text);
            }
        }

        internal void ShowControl(string controlName)
        {
            try
            {
                foreach (System.Windows.Forms.UserControl uCtrl in panel3.Controls)
                {
                    uCtrl.Visible = false;

                }

                // Only the RstDeviceType key makes the master reset label, its button and the
                // group box visible.
                if (controlName == RstDeviceType)
                {
                    lblRstDev.Visible = true;
                    btnRstDevice.Visible = true;
                    groupBox1.Visible = true;
                }


                //Changes made to all nodes wherever the name of the node is same as that of the control
                foreach (Telerik.WinControls.UI.RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    // The first child of the root whose text equals the localized key becomes the
                    // bold, current node, and the previous one goes back to regular. If setting
                    // the font throws, BoldNode retries later through BeginInvoke.
                    if (node.Text == objAlwaysView.LoadResString(controlName))
                    {
                        if (lastSelectedNode != null) lastSelectedNode.Font = new Font(lastSelectedNode.Font, FontStyle.Regular);
                        lastSelectedNode = node;
                        try
                        {
                            lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
                        }
                        catch (NullReferenceException)
                        {
                            this.BeginInvoke(new MethodInvoker(BoldNode));
                        }
                        if (radTreeView1.Nodes.Count > 0) radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                        radTreeView1.Invalidate(true);
                        break;
                    }
                }
                this.panel2.Text = "Resets";
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
            }
        }

        /// <summary>
        /// Queued by ShowControl when setting the bold font failed inline; it applies the bold font
        /// to lastSelectedNode.
        /// </summary>
        private void BoldNode()
        {
            lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        #endregion IDtmActiveXControl Members

        #region IContextHelp Members
        /// <summary>
        /// HELP_EXTRAS is converted to an int using the number format of the culture built in
        /// SetAppletItemManagRef.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            //to return the help id string
            get { return Convert.ToInt32(HelpIdDefine.HELP_EXTRAS, objCurrentCultureInfo.NumberFormat); }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here; the FDT wiring is undone by Cleanup
            // through Destroy or PrepareToRelease.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Extras));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnRstDevice = new System.Windows.Forms.Button();
            this.lblRstDev = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTipExtras = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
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
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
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
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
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
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HelpButtonClick += new System.EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Ok;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Unknown;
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
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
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
            this.radTreeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radTreeView1.BackColor = System.Drawing.Color.Transparent;
            this.radTreeView1.BackgroundImage = global::QUAVARO.Properties.Resources.TreeView;
            this.radTreeView1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radTreeView1.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new System.Drawing.Point(0, 0);
            this.radTreeView1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.RootElement.BorderThickness = new System.Windows.Forms.Padding(1);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new System.Drawing.Size(159, 504);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            this.radTreeView1.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = false;
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 467);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = false;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 434);
            this.panel3.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnRstDevice);
            this.groupBox1.Controls.Add(this.lblRstDev);
            this.groupBox1.Location = new System.Drawing.Point(18, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 122);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DTM_EXT_RST";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(179, 78);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_EXT_RST";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnConfChanged_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(179, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(76, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_EXT_RST";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnConfDefault_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(174, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "DTM_EXTRAS_CONF_CHANGED";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "DTM_EXT_RST_CONF";
            // 
            // btnRstDevice
            // 
            this.btnRstDevice.Location = new System.Drawing.Point(179, 16);
            this.btnRstDevice.Name = "btnRstDevice";
            this.btnRstDevice.Size = new System.Drawing.Size(76, 23);
            this.btnRstDevice.TabIndex = 0;
            this.btnRstDevice.Text = "DTM_EXT_RST";
            this.btnRstDevice.UseVisualStyleBackColor = true;
            this.btnRstDevice.Click += new System.EventHandler(this.btnRstDevice_Click);
            // 
            // lblRstDev
            // 
            this.lblRstDev.AutoSize = true;
            this.lblRstDev.Location = new System.Drawing.Point(5, 21);
            this.lblRstDev.Name = "lblRstDev";
            this.lblRstDev.Size = new System.Drawing.Size(167, 13);
            this.lblRstDev.TabIndex = 2;
            this.lblRstDev.Text = "DTM_EXTRAS_RESET_DEVICE";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(14, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "RESET";
            // 
            // Extras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Extras";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
