/*
 * A user control that shows the device's diagnosis mask as a checkable tree and lets the user edit
 * it and an alarm-bell switch. SetAppletItemManagRef must come first: it creates the item wrapper,
 * registers the tree and the mask, write and alarm items, and loads the alarm checkbox.
 * InitializeConfig binds the resource view and builds the tree. NotifyChanged then decodes
 * incoming "diagnosisMasking" values into node check states, and WriteConfiguration packs the
 * check states back into six words and starts a write sequence. Tree nodes are matched in both
 * directions by the localized text of enum entry names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    internal sealed partial class DiagnosisConfiguration : UserControl, IView, IResource, IContextHelp
    {
        int IContextHelp.ContextHelpID
        {
            get { return 1064; }
        }

        #region "All Private Vars"

        private const string COMPONENT_NAME = "DRAVEVIO DTM APAPH-HART->Diagnosis->Configuration";
        private const int intHARTDIAG = 0;
        private DTGSVItems objDtgItems;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Scratch buffer for decoding the mask. It has eight bytes because BitConverter.ToUInt64
        /// needs eight, but only bits 0 to 47 (bytes 0 to 5) are ever read.
        /// </summary>
        private byte[] bytarrDiagConfigbytes = new byte[8];
        private UInt64 lErrValue = 0;
        /// <summary>
        /// True while diagConfigTree.Initialize runs, so NotifyChanged ignores notifications raised
        /// during tree construction.
        /// </summary>
        private bool blnInitalizing;
        private string enmStr;
        /// <summary>
        /// Set around the programmatic assignment of dtgAlarmBellOn.Checked so that
        /// dtgAlarmBellOn_CheckedChanged does not echo the loaded value back to the device.
        /// </summary>
        private bool blnAlarmValueUpdated = false;
        #endregion

        #region "All Internal Methodes,Vars etc"

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        private IFDTManagerCallback objFDTManagerRef;

        #endregion

        #region "All Internal procedures/functions"
        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A locked frame disables the tree, and the observer or no-user levels disable it even
        /// when unlocked. Nothing here re-enables it for those levels. Does nothing until a view
        /// has been set.
        /// </summary>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            if (objAlwaysView == null)
                return;
            // To Enable or Disable the control on Lock.
            diagConfigTree.Enabled = !fdtLocked;
            //If User Level (VIEW_OBSERVER) then  Switch OFF all Controls
            if ((objAlwaysView.UserLevel == SV4USER.VIEW_OBSERVER) || (objAlwaysView.UserLevel == SV4USER.NONE))
                diagConfigTree.Enabled = false;
        }

        /// <summary>
        /// objAlwaysView must already be set through SetAlwaysView, because UpdateDisplay
        /// dereferences it before anything else.
        /// </summary>
        internal void InitializeConfig()
        {
            try
            {
                UpdateDisplay(objAlwaysView);
                diagConfigTree.ConfigFileName = "DRAVEVIO DTM APA592PH HART DiagnosisConfig.xml";
                blnInitalizing = true;
                diagConfigTree.Initialize(objAlwaysView, DiagnosisControlType.Configure);
                blnInitalizing = false;
                // This overload enables the tree for MAINTENANCE and EXPERT and
                // disables it for every other level; the lock-aware overload with a parameter
                // disables it for VIEW_OBSERVER and NONE.
                this.ApplyUserAccess();
            }
            catch (NullReferenceException ex)
            {
                throw ex.InnerException;
            }
        }
        /// <summary>
        /// Must be called before WriteConfiguration, which uses this reference after a successful
        /// write.
        /// </summary>
        internal void SetFDTCallBackObject(IFDTManagerCallback FDTManagerCallBack)
        {
            objFDTManagerRef = FDTManagerCallBack;
        }

        private void ApplyUserAccess()
        {
            if (objAlwaysView == null)
                return;

            if ((objAlwaysView.UserLevel == SV4USER.MAINTENANCE) || (objAlwaysView.UserLevel == SV4USER.EXPERT))
            {
                diagConfigTree.Enabled = true;
            }
            else
            {
                diagConfigTree.Enabled = false;
            }
        }

        /// <summary>
        /// The warning label's current Text serves as its own resource key; the designer sets it to
        /// DTM_DIAG_CONF_WARNING.
        /// </summary>
        internal void UpdateDisplay(IAlwaysView objAlwaysView)
        {
            this.objAlwaysView = objAlwaysView;
            gbxGeneralSettings.Text = this.objAlwaysView.LoadResString("DTM_GENERALSETTINGS");
            dtgLblCalWarnMsg.Text = this.objAlwaysView.LoadResString(dtgLblCalWarnMsg.Text);
            dtgAlarmBellOn.CheckBoxText = this.objAlwaysView.LoadResString("DTM_ALARMBELLON");
        }


        #region IView Members

        /// <summary>
        /// Unregisters the tree from the item manager and disposes the item wrapper. Clearing
        /// objAlwaysView also turns both ApplyUserAccess overloads into no-ops.
        /// </summary>
        ViewResult IView.Destroy()
        {
            if (objDtgItems != null)
            {
                objDtgItems.AppletItemManager.fncUnRegisterView(diagConfigTree);
                objDtgItems.Dispose();
            }
            objAlwaysView = null;
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Only changes to "diagnosisMasking" update the tree; notifications for other items return
        /// VIEW_OK. Any exception in decoding is swallowed and also reported as VIEW_OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (blnInitalizing)
                    return ViewResult.VIEW_OK;
                //While reading from firmware Dont Clear the Checked Properties of the Tree
                if ((lStateInfo & (int)StateInfo.NOTIFY_STATE_READING) != 0)
                    return ViewResult.VIEW_OK;
                if ((lStateInfo & (int)StateInfo.NOTIFY_STATE_DATA_INVALID) != 0)  //reading from DIRU
                    return ViewResult.VIEW_OK;
                DTGSVItem objSVItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.VIEW_FAILED;
                }
                int[] objDiagnosisConfigValue = new int[6];
                bool blnZero = false;
                bool blnOne = false;
                if (objSVItem != null)
                {
                    switch (objSVItem.ItemName)
                    {
                        case "diagnosisMasking":
                        if ((lStateInfo & (int)StateInfo.NOTIFY_STATE_READING) == 0)
                        {
                            objDiagnosisConfigValue = (int[])objDtgItems.GetItemCurrentValue("diagnosisMasking");
                            // Each array element is copied into one byte of the buffer.
                            // Convert.ToByte throws for values above 255, which the outer catch
                            // turns into VIEW_OK.
                            for (int Config = 0; Config < objDiagnosisConfigValue.Length; Config++)
                            {
                                if (objDiagnosisConfigValue[Config] == 0)
                                {
                                    blnZero = true;
                                }
                                else
                                {
                                    blnOne = true;
                                }
                                bytarrDiagConfigbytes[Config] = Convert.ToByte(objDiagnosisConfigValue[Config]);
                            }
                            // An array holding only zeros returns VIEW_FAILED and leaves the tree
                            // unchanged. An empty array sets neither flag and is decoded from
                            // whatever the buffer already holds.
                            if (blnZero == true && blnOne == false)
                            {
                                return ViewResult.VIEW_FAILED;
                            }
                            // BitConverter follows the machine's byte order, so on a little-endian
                            // host element 0 fills bits 0 to 7. For example, elements {5, 1, 0,
                            // ...} set bits 0, 2 and 8.
                            UInt64 lDiagnosisConfig = System.BitConverter.ToUInt64(bytarrDiagConfigbytes, 0);
                            // Enum entry i names the node for bit i. Entries with no name are
                            // skipped, so their nodes stay as they were.
                            enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Config_Bit_Def");
                            lErrValue = 1;
                            for (int i = 0; i <= 47; i++)
                            {
                                if ((lDiagnosisConfig & lErrValue) != 0)
                                {
                                    string enmVal = DTGHelper.FncStringValFromEnmString(ref enmStr, i);
                                    if (!string.IsNullOrEmpty(enmVal))
                                        diagConfigTree.SetCheckState(objAlwaysView.LoadResString(enmVal), true);
                                }
                                else
                                {
                                    string enmVal2 = DTGHelper.FncStringValFromEnmString(ref enmStr, i);
                                    if (!string.IsNullOrEmpty(enmVal2))
                                        diagConfigTree.SetCheckState(objAlwaysView.LoadResString(enmVal2), false);
                                }
                                // lErrValue is the mask for bit i: it starts at 1 and doubles each
                                // pass, reaching bit 47 on the last pass.
                                lErrValue = lErrValue * 2;
                            }
                        }
                            break;
                    }
                }               
                return ViewResult.VIEW_OK;
            }
            catch (Exception)
            {
                return ViewResult.VIEW_OK;
            }
        }
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The item wrapper is created per view handle. NotifyChanged and
                // WriteConfiguration both depend on it.
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_OK;
                }
                // The tree is registered with the manager here and unregistered in IView.Destroy.
                clsAppletItemManager.fncRegisterView(diagConfigTree);

                // The mask is registered as two separate items: "diagnosisMaskingWrite" receives
                // values from WriteConfiguration, and "diagnosisMasking" is the one NotifyChanged
                // decodes.
                if (objDtgItems.Register(DataTypeId.GENERAL_ERROR, "CONFIG_NON_VOL_MEMBURN_ERROR", false, DTGSVItemType.READWRITE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_DIAGNOSIS_CONFIG_W");

                if (objDtgItems.Register(DataTypeId.ARRAY16, "diagnosisMaskingWrite", false, DTGSVItemType.READWRITE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_DIAGNOSIS_CONFIG_W");

                if (objDtgItems.Register(DataTypeId.ARRAY16, "diagnosisMasking", true, DTGSVItemType.READWRITE) == null)
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD_DIAGNOSIS_CONFIG_R");

                // The return value of this registration is not checked. If it fails, the read
                // below goes through the catch block instead.
                objDtgItems.Register(DataTypeId.U8, "ALARM_BELL_ENABLE", false, DTGSVItemType.READWRITE);
                blnAlarmValueUpdated = true;
                object objValue = objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
                // Conversion uses the frame's current culture, so objAlwaysView must be set before
                // this call.
                dtgAlarmBellOn.Checked = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                blnAlarmValueUpdated = false;
                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                throw ex.InnerException;
            }

        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion

        /// <summary>
        /// Packs the 48 enum-named check states into six words, eight bits each. For example, entry
        /// 13 gives word 13/8 = 1 and bit 13%8 = 5, so 32 is added to word 1. Unnamed entries and
        /// unchecked nodes leave their bit at 0.
        /// </summary>
        internal void WriteConfiguration()
        {
            string enmVal;
            int enumValue = 0;
            bool blnbitvalue = false;
            GeneralCodes rRetVal = GeneralCodes.ERR_GENERAL_ERROR;
            int[] objDiagnosisConfigValue = new int[6];
            int intIndex = 0;
            int intBitIndex = 0;
            string enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Config_Bit_Def");
            for (enumValue = 0; enumValue <= 47; enumValue++)
            {
                intIndex = enumValue / 8;
                intBitIndex = enumValue % 8;
                enmVal = DTGHelper.FncStringValFromEnmString(ref enmStr, enumValue);
                if (!string.IsNullOrEmpty(enmVal))
                {
                    blnbitvalue = diagConfigTree.GetCheckState(objAlwaysView.LoadResString(enmVal));
                    if (blnbitvalue == true)
                    {
                        // Each enum value maps to a distinct bit, so the additions never carry.
                        // Pow(2, 0..7) yields exact integers from 1 to 128.
                        objDiagnosisConfigValue[intIndex] = objDiagnosisConfigValue[intIndex] + System.Convert.ToInt32(System.Math.Pow(2, intBitIndex));
                    }
                }
            }
            // The device write sequence is requested only when storing the value succeeds. Each
            // request gets a new GUID as its identifier.
            rRetVal = objDtgItems.PutItemValue("diagnosisMaskingWrite", objDiagnosisConfigValue);
            if (rRetVal == GeneralCodes.ERR_OKAY)
            {
                objFDTManagerRef.NormalSequenceRequest(System.Guid.NewGuid().ToString(), "WriteDiagnosisMasking");
            }
        }

        /// <summary>
        /// Marks every named node of the "Diagnosis_Bit_Def" enum, entries 0 to 41, as checked.
        /// Unlike the other methods, it uses this enum rather than the configuration enum.
        /// </summary>
        private void InitConfig()
        {
            string enmVal;
            int enumValue = 0;
            string enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
            for (enumValue = 0; enumValue <= 41; enumValue++)
            {
                enmVal = DTGHelper.FncStringValFromEnmString(ref enmStr, enumValue);
                if (!string.IsNullOrEmpty(enmVal))
                {
                    diagConfigTree.SetCheckState(objAlwaysView.LoadResString(enmVal), true);
                }
            }
        }

        internal void ClearAllNodes()
        {
            diagConfigTree.ClearNodes();
        }
        #endregion

        #region IResource Members

        /// <summary>
        /// Resource requests are forwarded to the parent. The parent must implement IResource, or
        /// the cast throws.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (((IResource)(this.Parent)).GetIconFromResource(ResourceId));
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (((IResource)(this.Parent)).GetImageFromResource(ResourceId));
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return (((IResource)(this.Parent)).GetTextFromResource(ResourceId));
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
           
        }
        bool IResource.IsLaunchedfromMDI
        {
            set {  }
        }
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
       
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Writes 1.0 or 0.0 for the user's choice. Changes made while the alarm value is being
        /// loaded are ignored.
        /// </summary>
        private void dtgAlarmBellOn_CheckedChanged(object sender, EventArgs e)
        {
            if (blnAlarmValueUpdated)
                return;
            if (dtgAlarmBellOn.Checked)
            {
                objDtgItems.PutItemValue("ALARM_BELL_ENABLE", (double)1.0);
            }
            else
            {
                objDtgItems.PutItemValue("ALARM_BELL_ENABLE", (double)0.0);
            }
        }
        #endregion  
    }
}
