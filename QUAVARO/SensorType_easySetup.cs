/*
 * Runs a host-embedded setup page for the analyzer and sensor type and the temperature sensor,
 * kept in step with device parameters held in an item set. The host calls Init first, which
 * fetches the shared always-view and registers the page; starting the form then leads into
 * SetAppletItemManagRef, which builds the item set, registers every parameter, limit and sequence,
 * and records the starting temperature unit. After that, NotifyChanged receives each item change
 * and routes it to a handler that enables fields, writes ranges and limits, or converts the manual
 * temperature, posting control updates to the UI thread when needed. The intOldTempUnit field and
 * the dummytemperatureUnit item are the shared state that keeps the manual temperature from being
 * converted twice. Destroy or PrepareToRelease must run before disposal, because they unregister
 * the handler and dispose the item set, and Dispose does neither.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Globalization;

namespace QUAVARO
{
    /// <summary>
    /// Easy setup page for the sensor type and the temperature sensor settings.
    /// </summary>
    public sealed class SensorType_easySetup : UserControl, IView, IResource, IDtmActiveXControl, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region "Variable Declaration"
        /// <summary>
        /// Component name used as the source of every log entry and error dialog raised by this
        /// page.
        /// </summary>
        private string strComponentName = "EasySetup_SensnorType-temperature";

        /// <summary>
        /// Item set through which all parameter reads, writes, registrations and unregistrations
        /// go. It is created in SetAppletItemManagRef, so it is null before that runs and again
        /// after CleanUp.
        /// </summary>
        private DTGSVItems dtgItems;

        /// <summary>
        /// The dtm passed to Init, cast to the manager callback. It serves registration, the applet
        /// item manager and audit trail events, and CleanUp sets it to null.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;

        /// <summary>
        /// Shared always-view that supplies resource strings, icons, culture and shared flags such
        /// as DiscardChanges, UpdateLimits and AnalyserType. Init sets it, and so can
        /// SetAlwaysViewObject.
        /// </summary>
        private IAlwaysView objAlwaysView;
                
        /// <summary>
        /// This page seen as IView, passed by reference both when the host registers the view and
        /// when the form is started.
        /// </summary>
        private IView objIView;
                
        /// <summary>
        /// Error dialog used to report caught exceptions. SetAppletItemManagRef takes the shared
        /// instance, and the catch blocks create one if it is still null.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Applet item manager. Init fetches it from the host, and SetAppletItemManagRef overwrites
        /// it with the manager it is given.
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Culture built from the always-view's country code, used for most number conversions on
        /// this page. It stays null until SetAppletItemManagRef succeeds, so handlers that read
        /// through it fail before then.
        /// </summary>
        internal CultureInfo objCultureInfo;

        /// <summary>
        /// Sequence manager on the same item set. It registers the temperature sensor read
        /// sequence, whose state then comes back through NotifyChanged.
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Invoke id kept once Init succeeds. PrepareToRelease passes it back when closing the
        /// ActiveX invocation.
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Set once through IResource.IsLaunchedFromEasySetUp and never cleared. It decides whether
        /// PrepareToRelease closes the ActiveX invocation.
        /// </summary>
        private bool IsLaunchedfromEasySetup = false;

        /// <summary>
        /// Unit code the manual temperature was last converted to in NotifyChanged. It starts as
        /// the unit read at registration.
        /// </summary>
        private int intOldTempUnit;

        /// <summary>
        /// Set when the read sequence reports READ_ACTIVE and cleared when the following IDLE
        /// starts the adjust, so each read triggers one adjust at most.
        /// </summary>
        private bool bDoAdjust = false;

        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so Dispose finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Label lblWindowName;
        private Panel panel2;
        /// <summary>
        /// Invisible helper control. SetAppletItemManagRef registers it with the applet item
        /// manager and CleanUp unregisters it.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpTempSensor;
        private DTGLabelTextUnit dtgLabelTextUnit_tempRecogStatus;
        private DTGLabelTextUnit dtgLabelTextUnit_TempSensorType;
        /// <summary>
        /// Bound to manualTemp_value with temperatureUnit as its unit item. Its Leave handler
        /// re-checks the value against the current unit's range.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit_ManualTempSetPt;
        private DTGLabelTextUnit dtgLabelTextUnit_PhSolnCoeff;
        private DTGLblCmbUnit dtgLblCmbUnit_TempCompensation;
        private DTGLabelTextUnit dtgLabelTextUnit_MVSolnCoeff;
        private DTGLblCmbUnit dtgLblCmbUnit_TempUnit;
        private GroupBox grpSensorType;
        private DTGLabelTextUnit dtgLabelTextUnit_Reef_Impd;
        private DTGLabelTextUnit dtgLabelTextUnit_End_MV;
        private DTGLblCmbUnit dtgLblCmbUnit_Magnitude;
        private DTGLblCmbUnit dtgLblCmbUnit_SensorDiag;
        private DTGLblCmbUnit dtgLblCmbUnit_EndMagnitude;
        private DTGLabelTextUnit dtgLabelTextUnit_Assy_Pt;
        private DTGLabelTextUnit dtgLabelTextUnit_IsoPotPt;
        private DTGLblCmbUnit dtgLblCmbUnit_valence;
        private DTGLblCmbUnit dtgLblCmbUnit_AnalyzeTyp;
        private DTGLblCmbUnit dtgLblCmbUnit_PV_Units;
        private DTGLblCmbUnit dtgLblCmbUnit_pHSensTyp;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Creates the easy setup sensor type page.
        /// </summary>
        public SensorType_easySetup()
        {
            // objAlwaysView is still null at construction, so ApplyResources returns without
            // change. Captions are applied again in Init, once the always-view is known.
            InitializeComponent();
            this.ApplyResources(this.objAlwaysView);
        }
        #endregion

        /// <summary>
        /// Replaces the designer's resource-key captions with localized text and sets every combo
        /// to width 115. It does nothing when no always-view is given.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // The designer leaves resource keys in the captions, and each is swapped here for
                // the text the always-view loads for that key.
                grpSensorType.Text = objAlwaysView.LoadResString("DTM_SENSOR_TYP_EASYSETUP");

                dtgLblCmbUnit_AnalyzeTyp.Text = objAlwaysView.LoadResString("DTM_PARA_ANALYZER_TYPE");
                dtgLblCmbUnit_pHSensTyp.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PH_SENS_TYP");
                dtgLblCmbUnit_PV_Units.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PV_UNITS");
                dtgLblCmbUnit_valence.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_VALENCE");
                dtgLblCmbUnit_Magnitude.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MAGNITUDES");
                dtgLblCmbUnit_EndMagnitude.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_END_MAG");
                dtgLabelTextUnit_End_MV.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_END_MV");
                dtgLblCmbUnit_SensorDiag.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_SENS_DIAG");
                dtgLabelTextUnit_Reef_Impd.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_REF_IMPD_LIM");
                dtgLabelTextUnit_IsoPotPt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_ISOPOT_PT");
                dtgLabelTextUnit_Assy_Pt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_ASSY_PT");

                // The designer sets these combos to width 204, and they are narrowed to 115 once
                // localized captions are in place.
                dtgLblCmbUnit_AnalyzeTyp.ComboWidth = 115;
                dtgLblCmbUnit_pHSensTyp.ComboWidth = 115;
                dtgLblCmbUnit_Magnitude.ComboWidth = 115;
                dtgLblCmbUnit_valence.ComboWidth = 115;
                dtgLblCmbUnit_PV_Units.ComboWidth = 115;
                dtgLblCmbUnit_SensorDiag.ComboWidth = 115;
                dtgLblCmbUnit_EndMagnitude.ComboWidth = 115;

                // The temperature group gets its caption and field labels in the same way as the
                // sensor group above.
                grpTempSensor.Text = objAlwaysView.LoadResString("DTM_TEMP_SENS");

                dtgLblCmbUnit_TempUnit.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_UNITS");
                dtgLblCmbUnit_TempCompensation.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_COMPENSATION");
                dtgLabelTextUnit_ManualTempSetPt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MANUAL_TMP_SET_PT");
                dtgLabelTextUnit_PhSolnCoeff.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PH_SOL_COEFF");
                dtgLabelTextUnit_MVSolnCoeff.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MV_SOL_COEFF");
                dtgLabelTextUnit_TempSensorType.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_SENS_TYP");
                dtgLabelTextUnit_tempRecogStatus.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TC_REG_STATUS");



                // The two temperature combos get the same 115 width as the sensor-type combos.
                dtgLblCmbUnit_TempCompensation.ComboWidth = 115;
                dtgLblCmbUnit_TempUnit.ComboWidth = 115;

            }
        }

        /// <summary>
        /// Sets the always-view without going through Init. It does not reapply captions, so
        /// ApplyResources has to be called separately for that.
        /// </summary>
        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }

        /// <summary>
        /// Unregisters the control handler before the items are disposed, so no notification
        /// reaches a disposed item set. The references are then dropped so a second call skips the
        /// work.
        /// </summary>
        private void CleanUp()
        {
            
            // Only NullReferenceException is handled here, and any other exception passes to the
            // caller of Destroy or PrepareToRelease.
            try
            {
                
                if (dtgCtrlItemHandler1 != null)
                {
                    // The handler is unregistered first, while the applet item manager it was
                    // registered with still exists.
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (dtgItems != null)
                {
                    // The view is unregistered from the applet manager before disposing, so it
                    // stops receiving NotifyChanged.
                    dtgItems.AppletItemManager.fncUnRegisterView(this);
                    dtgItems.Dispose();
                    dtgItems = null;
                }
                // With these references cleared, later resource requests return null or the
                // resource id, and an audit event call would find no manager.
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                objDlg = null;

            }
            catch (NullReferenceException excep)
            {
                // objDlg may already have been cleared above, so a fresh dialog is created just to
                // report the error.
                if (objDlg == null)
                {
                    objDlg = new Dlg();
                }

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrFatal,
                    excep.Message + excep.StackTrace);
            }
        }

        /// <summary>
        /// Setting Enabled on the user control enables or disables every child control along with
        /// it.
        /// </summary>
        private void EnableDisableGUI(bool connected)
        {
            if (connected)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the title bar label, which the designer leaves holding its resource key.
        /// </summary>
        private void RefreshStrings()
        {
            #region "TextChange"
            // Needs objAlwaysView. It is only called from Init, after the always-view has been
            // fetched.
            this.lblWindowName.Text = objAlwaysView.LoadResString("EASYSETUP_SENSOR_TEMPERATURE");
            #endregion
        }

        #region "INTERFACE METHORDS"
        /// <summary>
        /// Reports success whatever CleanUp ran into, since CleanUp handles its own null reference
        /// errors.
        /// </summary>
        ViewResult IView.Destroy()
        {
            this.CleanUp();
            return ViewResult.Succeed;
        }
        /// <summary>
        /// Hiding and showing need no work on this page and always succeed.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Succeed;
        }
        ViewResult IView.Show()
        {
            return ViewResult.Succeed;
        }
        /// <summary>
        /// Builds the item set for the given view handle and registers everything the page reads or
        /// writes. It returns Fail only if the base FDT items cannot be registered or a null
        /// reference occurs.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Stays Fail. It is returned only on the early exit below.
                ViewResult RetVal = ViewResult.Fail;
                objAppManager = clsAppletItemManager;
                // The item set is bound to this view's handle on the given manager. Every later
                // read and write on the page goes through it.
                dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // objAlwaysView must already be set by Init. Otherwise this throws, and the catch
                // below reports failure.
                objCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                // The sequence manager must wrap the item set just created, so it is built after
                // dtgItems.
                sequenceManager = new DTGSequenceManager(dtgItems);
                // The control item handler is bound to the same applet manager as dtgItems, so
                // control-bound items and code-read items share one source.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // The shared dialog instance replaces any dialog a catch block made earlier.
                objDlg = Dlg.GetInstance;
                // If the base FDT items cannot be registered, the view reports failure and none of
                // the items below are registered.
                if (!dtgItems.RegisterFDTItems())
                {
                    return RetVal;
                }

                //SEQUENCES
                    if (sequenceManager.RegisterSequence("ReadTempSnsrTC", (short)0) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SEQUENCE_READ_TEMP_SENSOR_TC");
                    }

                //OBJECTLIMITS
                    if (dtgItems.Register(DataTypeId.ISA_Long, "&&ObjectLimit&&tempCompType", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_TEMPCOMPENSATION");
                    }

                    if (dtgItems.Register(DataTypeId.ISA_Long, "&&ObjectLimit&&primaryValueUnit", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_PRIMARYVALUNIT");
                    }
                //SVD Items
                if (dtgItems.Register(DataTypeId.SVD, "analyzerType", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_ANALYSETYPE");
                    }

                if (dtgItems.Register(DataTypeId.SVD, "IdenAnalyzerType", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_IDENTANALYSETYPE");
                    }

                if (dtgItems.Register(DataTypeId.SVD, "pHSensor", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_PHSENSOR");
                    }
                    
                if (dtgItems.Register(DataTypeId.SVD, "sensorDiag", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_SENSORDLG");
                    }

                // The AR status drives which temperature compensation options the tempCompType
                // limit allows.
                if (dtgItems.Register(DataTypeId.SVD, "TempSensorARStatus", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPSENSORARSTATUS");
                    }
                if (dtgItems.Register(DataTypeId.SVD, "tempSensorType", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPSENSORTYPE");
                    }
                    
                if (dtgItems.Register(DataTypeId.SVD, "tempCompType", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPCOMPENSATIONTYPE");
                    }

                if (dtgItems.Register(DataTypeId.SVD, "temperatureUnit", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
                    }

                // The display unit, PV unit and range unit are registered together, because a
                // change to the PV unit is copied into the other two.
                if (dtgItems.Register(DataTypeId.SVD, Constants.SVD_DISPPVUNIT, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_DISPPVUNIT);
                    }

                if (dtgItems.Register(DataTypeId.SVD, Constants.SVD_PVUNIT, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_PVUNIT);
                    }

                if (dtgItems.Register(DataTypeId.SVD, Constants.SVD_PVRANGEUNIT, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_PVRANGEUNIT);
                    }

                // The range low and high limits are doubles. UpdateRange writes them per analyzer
                // type.
                if (dtgItems.Register(DataTypeId.ISA_Double, Constants.SVD_PVRANGELOWLIMIT, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_PVRANGELOWLIMIT);
                    }

                if (dtgItems.Register(DataTypeId.ISA_Double, Constants.SVD_PVRANGEHILIMIT, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_PVRANGEHILIMIT);
                    }

                // A change to either the end magnitude or the magnitudes item re-runs the
                // always-view's ion business logic.
                if (dtgItems.Register(DataTypeId.SVD, Constants.SVD_ENDMAG, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_ENDMAG);
                    }

                if (dtgItems.Register(DataTypeId.SVD, Constants.SVD_MAGNITUDES, false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : " + Constants.SVD_MAGNITUDES);
                    }
              
                // Snapshot of the unit at registration. It is the baseline the first unit-change
                // notification is compared with.
                intOldTempUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objAlwaysView.CurrentFrameCulture);
                return ViewResult.Succeed;
            }
            catch (NullReferenceException Excep)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in Input Output configuration : " + Excep.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + Excep.StackTrace);
                return ViewResult.Fail;
            }
        }
        /// <summary>
        /// Dispatches one item change. The first switch, skipped while values are being defaulted,
        /// handles magnitudes and temperature unit conversion; the second always runs and updates
        /// fields and limits. Every outcome, including a caught exception, reports Succeed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // If the handle matches no item and the lookup yields null, reading ItemName below
                // throws, and the general catch still returns Succeed.
                DTGSVItem dtgItem = dtgItems.GetItemByHandle(lAppletItemHandle);
                // The changed item's value, read once here. The PV unit and sequence cases use it
                // directly.
                object objValue = dtgItems.GetItemCurrentValue(dtgItem);
                //This part of code is there to recalculate the temperature degrees, whenever temperature unit is changed
                if ((lStateInfo & (int)StateInfo.Defaulting) == 0)
                {
                    switch (dtgItem.ItemName)
                    {
                        // The magnitude and end magnitude cases do the same work.
                        case Constants.SVD_MAGNITUDES:                            
                            {
                                // The analyzer type is read without the second flag, unlike the
                                // reads below, and it is passed to the ion business logic whenever
                                // the magnitude or end magnitude changes.
                                int nDevAnalyserType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objAlwaysView.CurrentFrameCulture);

                                // Item notifications can arrive off the UI thread. Control and
                                // business-logic updates are posted to the control's thread with
                                // BeginInvoke and run later, not inline.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate()
                                    {
                                        objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
                                    };

                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
                                }
                            }
                            break;  
                        case Constants.SVD_ENDMAG:
                            {
                                int nDevAnalyserType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objAlwaysView.CurrentFrameCulture);

                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate()
                                    {
                                        objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
                                    };

                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
                                }
                            }
                            break;
                        case "temperatureUnit":

                            // Current unit, compensation type and previous unit are all read with
                            // the page culture as int codes.
                            int dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);
                            int intTempCompensation = Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"), objCultureInfo.NumberFormat);
                            // The item set's old value for temperatureUnit is the unit in force
                            // before this change.
                            int intPrevTempUnit = Convert.ToInt32(dtgItems.GetItemOldValue("temperatureUnit"), objCultureInfo.NumberFormat);

                            // Conversion is needed only when the unit really changed and
                            // compensation type 0 is selected. The manual set point is used only
                            // in that mode. The single & evaluates both sides, which is harmless
                            // here because both are plain ints.
                            if (!dblTmp.Equals(intPrevTempUnit) & intTempCompensation == 0)
                            {
                                // manualTemp_value and dummytemperatureUnit are not in the
                                // permanent registration list, so they must be registered before
                                // they can be read or written.
                                if (this.dtgItems.Register(DataTypeId.ISA_Double, "manualTemp_value", false, DTGSVItemType.SVItem) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");
                                }

                                if (this.dtgItems.Register(DataTypeId.SVD, "dummytemperatureUnit", false, DTGSVItemType.SVItem) == null)
                                {
                                    DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");
                                }

                                
                                double dblval;
                                // DiscardChanges is a one-shot flag. It is cleared here, and the
                                // value kept in the always-view is converted instead of the
                                // current item value, so a discard does not convert an already
                                // reverted number.
                                if (objAlwaysView.DiscardChanges)
                                {
                                    objAlwaysView.DiscardChanges = false;
                                    dblval = objAlwaysView.ManualTempCurrentVal;
                                }
                                else
                                {
                                    dblval = Convert.ToDouble(this.dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);
                                }
                                 // The limit items must be registered before the limits for the
                                 // new unit are written.
                                 RegisterTempLimits();
                                // intOldTempUnit holds the unit the manual value was last
                                // converted to. A repeated notification for the same unit must not
                                // convert the value twice. For example, 25 °C would otherwise
                                // become 77 and then 170.6.
                                switch (intOldTempUnit == dblTmp)
                                {
                                    case true:
                                        break;
                                    default:

                                        // Update the remembered unit before writing, so a
                                        // notification raised by the writes below sees the new
                                        // unit and skips.
                                        intOldTempUnit = dblTmp;
                                        switch (dblTmp)
                                        {
                                            // The new limits are written before the converted
                                            // value, so the range of the new unit is in place when
                                            // the value is stored. For example, 77 °F becomes (77
                                            // − 32) × 5 / 9 = 25 °C, inside −20..150.
                                            case Constants.TEMPERATURE_DEGC://Celsius
                                                //Set Temp Range to 150 | -20
                                                this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
                                                this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);
                                                double dblDegrees = ReCalculateDegrees(dblTmp, dblval);
                                                this.dtgItems.PutItemValue("manualTemp_value", dblDegrees);
                                                break;
                                            // The Fahrenheit limits are the Celsius limits
                                            // converted: −20 × 1.8 + 32 = −4 and 150 × 1.8 + 32 =
                                            // 302. 25 °C becomes 77 °F.
                                            case Constants.TEMPERATURE_DEGF://Fahrenheit
                                                //Set Temp Range to 302 | -4
                                                this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
                                                this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);
                                                double dblDgrees = ReCalculateDegrees(dblTmp, dblval);
                                                this.dtgItems.PutItemValue("manualTemp_value", dblDgrees);
                                                break;
                                        }
                                        // dummytemperatureUnit records the unit the manual value
                                        // is now expressed in.
                                        // UpdateTempCompensationDependentValues compares it with
                                        // temperatureUnit to decide whether to convert.
                                        this.dtgItems.PutItemValue("dummytemperatureUnit", dblTmp);
                                        // The limit, value and marker items are registered only
                                        // for this conversion and are released again here. Each
                                        // later conversion registers them anew.
                                        UnRegisterTempLimits();
                                        // The value and marker items are released last, after the
                                        // limit items.
                                        this.dtgItems.UnRegister(this.dtgItems.GetItemByName("manualTemp_value"));
                                        this.dtgItems.UnRegister(this.dtgItems.GetItemByName("dummytemperatureUnit"));
                                        break;
                                }
                            }
                            break;
                        // Other items need nothing in this switch.
                        default:
                            break;
                    }
                }
                //End
                switch (dtgItem.ItemName)
                {
                    // The analyzer type is read without a culture, so Convert uses the thread's
                    // current culture.
                    case "analyzerType":

                        // dblTmp is declared at switch-block scope here, and the cases below
                        // assign this same local rather than declaring their own.
                        int dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"));
                        // The analyzer type is shared with the always-view before the page updates
                        // its own fields.
                        objAlwaysView.AnalyserType = dblTmp;
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                EnableDisableSensorType(dblTmp);
                            };

                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            EnableDisableSensorType(dblTmp);
                        }
                        break;
                    // Both values are read on the notifying thread and passed into the posted
                    // delegate, so the UI update uses the values from this notification.
                    case "pHSensor":

                        dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("pHSensor"));
                        int intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"));

                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                UpdateIsoPotentialPoint(intAnalyzerType, dblTmp);
                            };
                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            UpdateIsoPotentialPoint(intAnalyzerType, dblTmp);
                        }
                        break;
                    // The diagnostic choice decides whether the reference impedance limit field is
                    // editable.
                    case "sensorDiag":

                        dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorDiag"));
                        
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                UpdateRefImpLimit(dblTmp);
                            };
                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            UpdateRefImpLimit(dblTmp);
                        }
                        break;
                    
                    // The AR status selects which object limit applies to tempCompType.
                    case "TempSensorARStatus":

                        dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("TempSensorARStatus"));

                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                UpdateTempCompensation(dblTmp);
                            };
                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            UpdateTempCompensation(dblTmp);
                        }
                        break;

                    // The new PV unit (objValue) is copied into the display and range unit items.
                    // The analyzer type is also passed along.
                    case Constants.SVD_PVUNIT:

                        dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
                        
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                UpdatePVUnit(dblTmp, objValue);
                            };
                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            UpdatePVUnit(dblTmp, objValue);
                        }
                        break;

                    // The notification value for the sequence item is its state, converted to a
                    // number with the page culture.
                    case "ReadTempSnsrTC" :
                        double dSeqstate = Convert.ToDouble(objValue, objCultureInfo.NumberFormat);
                        // The sequence state arrives as a number. -1 and unlisted states are
                        // ignored, READ_ACTIVE sets bDoAdjust, and IDLE starts the upload adjust
                        // only when bDoAdjust is set.
                        switch ((int)dSeqstate)
                        {
                            case -1: break;
                            case (int)Sequence.IDLE:
                                if (bDoAdjust)
                                {
                                    bDoAdjust = false;
                                    // The adjust is started by the same sequence name that was
                                    // registered. A failure is logged and leaves bDoAdjust
                                    // cleared.
                                    GeneralCodes gc = dtgItems.StartAdjust("ReadTempSnsrTC");
                                    if (gc != GeneralCodes.OK)
                                    {
                                        DebugTrace.LogError(strComponentName, "Failed to do Upload Adjust");
                                        break;
                                    }

                                    DebugTrace.LogError(strComponentName, "Adjust Started Successfully");       
                                }
                                break;
                            case (int)Sequence.READ_ACTIVE:
                                bDoAdjust = true;
                                break;
                            default:
                                break;
                        }
                        break;

                    // A compensation type change re-evaluates the manual set point, its unit
                    // conversion and the solution coefficient fields.
                    case "tempCompType":

                        dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"));
                        intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"));
                        
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvokerDelegate = delegate()
                            {
                                UpdateTempCompensationDependentValues(dblTmp, intAnalyzerType);
                            };
                            this.BeginInvoke(methodInvokerDelegate);
                        }
                        else
                        {
                            UpdateTempCompensationDependentValues(dblTmp, intAnalyzerType);
                        }
                        break;
                    default:
                        break;
                }
                return ViewResult.Succeed;
            }
            catch (Exception)
            {
                return ViewResult.Succeed;
            }
        }

        /// <summary>
        /// Mirrors the chosen primary value unit into the display unit and the range unit, so all
        /// three stay the same.
        /// </summary>
        private void UpdatePVUnit(int dblTmp,object objValue)
        {
            // Both targets get the same object, so the display unit and range unit end up equal to
            // the PV unit.
            dtgItems.PutItemValue(Constants.SVD_DISPPVUNIT, objValue);
            dtgItems.PutItemValue(Constants.SVD_PVRANGEUNIT, objValue);
        }

        /// <summary>
        /// With no always-view the page returns null rather than loading an icon. The loaded object
        /// is cast to Icon.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Same pattern for images, cast to Image.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without an always-view, the resource id itself is returned as the text.
            if (objAlwaysView == null)
                return ResourceId;
            return (string)objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// The host calls this to mark an easy-setup launch. The flag is never cleared afterwards.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            IsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// The value the host sets is ignored.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// IsError is left as the caller passed it in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            try
            {
                // Easy setup always moves to page index 3 next, and this page is never the last
                // one.
                NextControlIndex = 3;
                IsLastControl = false;
            }
            catch (NullReferenceException e)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUP " + e.Message );
            }

        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit events go to the FDT manager reference that Init sets. CleanUp clears it.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Data state updates need no action on this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion

        #region IDtmActiveControl implementation
        /// <summary>
        /// Order matters here. The view is registered with the host before the applet item manager
        /// is fetched, and fncStartFormbyRef triggers SetAppletItemManagRef, which needs
        /// objAlwaysView already set.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            
            // Only NullReferenceException is caught. Any other exception from the host calls below
            // reaches the caller.
            try
            {
                // A dtm of another type makes this cast throw InvalidCastException, which the
                // handler below does not catch.
                objFDTManagerRef = (IFDTManagerCallback)dtm;
                bool blnRetval = false;
                IDTMStartAlwaysCallback objDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objDTMStartAlwaysCallback;
                objIView = (IView)this;
                // The host receives this page by reference as the view to register for the invoke
                // id and function call.
                blnRetval = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                // If registration is refused, the page stays uninitialized and returns false
                // before any resources are applied.
                if (blnRetval == false)
                {
                    DebugTrace.LogError(strComponentName, "returning since not registered");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                // The form is started under the page's full type name, here
                // "QUAVARO.SensorType_easySetup".
                GeneralCodes gcDTMrtn = objAppManager.fncStartFormbyRef(ref objIView, ((object)this).GetType().ToString());
                // Captions and the title are applied even when starting the form failed, before
                // that result is checked.
                this.ApplyResources(objAlwaysView);
                this.RefreshStrings();
                if (gcDTMrtn != GeneralCodes.OK)
                {
                    return false;
                }
                // The invoke id is stored only on success, so a failed Init leaves it null for
                // PrepareToRelease.
                strInvokeID = invokeId;
                // The host-facing size, 758 × 644, differs from the designer size of 695 × 669.
                this.Size = new Size(758, 644);

                return true;
            }
            catch (NullReferenceException Excep)
            {
                // objDlg is still null here if the failure came before SetAppletItemManagRef ran.
                if (objDlg == null)
                {
                    objDlg = new Dlg();
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.ErrFatal,
                    Excep.Message + Excep.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Always returns true, whether or not closing the ActiveX or cleanup ran into trouble.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only an instance launched from easy setup closes its ActiveX invocation through the
            // items. Both paths then clean up.
            if (IsLaunchedfromEasySetup)
            {
                dtgItems.CloseActivex(strInvokeID);
            }
            CleanUp();
            return true;
        }
        #endregion
        /// <summary>
        /// Registers the current max and min limit items of manualTemp_value. Each failure is only
        /// logged. Every caller later releases them with UnRegisterTempLimits.
        /// </summary>
        private void RegisterTempLimits()
        {
            if (this.dtgItems.Register(DataTypeId.ISA_Double, "&&CurrentLimitMax&&manualTemp_value", false, DTGSVItemType.SVItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMax&&manualTemp_value");
            }
            if (this.dtgItems.Register(DataTypeId.ISA_Double, "&&CurrentLimitMin&&manualTemp_value", false, DTGSVItemType.SVItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMin&&manualTemp_value");
            }
        }

        /// <summary>
        /// Looks each limit item up by name and unregisters it. This is the counterpart of
        /// RegisterTempLimits.
        /// </summary>
        private void UnRegisterTempLimits()
        {
            this.dtgItems.UnRegister(this.dtgItems.GetItemByName("&&CurrentLimitMax&&manualTemp_value"));
            this.dtgItems.UnRegister(this.dtgItems.GetItemByName("&&CurrentLimitMin&&manualTemp_value"));
        }

        /// <summary>
        /// Converts the manual temperature into the unit it is being switched to. The unit code
        /// passed in is the new unit, not the old one.
        /// </summary>
        private static double ReCalculateDegrees(int unitCode, double degrees)
        {
            double tempDegrees = 0;
            // Any unit code other than 32 or 33 falls through and returns 0, so callers only use
            // this inside their own 32/33 cases.
            if (unitCode == Constants.TEMPERATURE_DEGC)
            {
                // Unit code 32 is the Celsius target, so this converts a Fahrenheit value to
                // Celsius. For example, 212 °F gives 180 × 5 / 9 = 100 °C.
                tempDegrees = (degrees - 32) * 5 / 9;
            }
            else if (unitCode == Constants.TEMPERATURE_DEGF)
            {
                // Unit code 33 is the Fahrenheit target, so this converts Celsius to Fahrenheit.
                // For example, 100 °C gives 100 × 1.8 + 32 = 212 °F.
                tempDegrees = (degrees) * (1.8) + 32;
            }
            return tempDegrees;
        }

        /// <summary>
        /// Sets the field enable states for the analyzer type. It also publishes the type to
        /// IdenAnalyzerType and restricts the allowed primary value units first.
        /// </summary>
        private void EnableDisableSensorType(int value)
        {
            // IdenAnalyzerType is written first, so it holds the new type before any other item on
            // this path changes.
            this.dtgItems.PutItemValue("IdenAnalyzerType", value);
            // Compensation type and pH sensor type are read now, because they refine which fields
            // the analyzer type enables.
            int intTempCompensation = Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"), objCultureInfo.NumberFormat);
            int intSensortype = Convert.ToInt32(dtgItems.GetItemCurrentValue("pHSensor"), objCultureInfo.NumberFormat);
            // The allowed PV units are restricted before the range is written.
            AllowPrimaryValueUnit(value);
            // When the always-view owns the limits, the default range for the type is not written,
            // so limits set there are kept.
            if (!objAlwaysView.UpdateLimits)
            {
                UpdateRange(value);
            }
            // An analyzer type matching none of the cases leaves every field's enable state
            // unchanged.
            switch (value)
            {
                
                // pH uses the pH sensor type and hides the ion-only settings: PV units, valence,
                // both magnitudes and end mV.
                case (int)BrainBoard.AnalyzerType.pH:
                    dtgLblCmbUnit_pHSensTyp.Enabled = true;
                    dtgLblCmbUnit_PV_Units.Enabled = false;
                    dtgLblCmbUnit_valence.Enabled = false;
                    dtgLblCmbUnit_Magnitude.Enabled = false;
                    dtgLblCmbUnit_EndMagnitude.Enabled = false;
                    dtgLabelTextUnit_End_MV.Enabled = false;
                    // pH sensor type 2 enables the asymmetry and isopotential point fields. Other
                    // sensor types leave them disabled.
                    if (intSensortype == 2)
                    {
                        dtgLabelTextUnit_Assy_Pt.Enabled = true;
                        dtgLabelTextUnit_IsoPotPt.Enabled = true;
                    }
                    else
                    {
                        dtgLabelTextUnit_Assy_Pt.Enabled = false;
                        dtgLabelTextUnit_IsoPotPt.Enabled = false;
                    }
                    // Compensation type 2 enables a solution coefficient. pH uses the pH
                    // coefficient, while ion and ORP use the mV coefficient.
                    if (intTempCompensation == 2)
                    {
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = true;
                    }
                    else
                    {
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                    }
                    break;
                // Ion enables PV units, valence, both magnitudes and end mV, and disables the pH
                // sensor type and both pH points.
                case (int)BrainBoard.AnalyzerType.Ion:
                    // Ion analyzers also need the always-view's ion business logic. It is posted
                    // to the UI thread when called off it.
                    if (this.InvokeRequired)
                    {
                        MethodInvoker methodInvokerDelegate = delegate()
                        {
                            objAlwaysView.ApplyBusinessLogic_IonCon((int)BrainBoard.AnalyzerType.Ion);
                        };
                        this.BeginInvoke(methodInvokerDelegate);
                    }
                    else
                    {
                        objAlwaysView.ApplyBusinessLogic_IonCon((int)BrainBoard.AnalyzerType.Ion);
                    }
                    dtgLblCmbUnit_pHSensTyp.Enabled = false;
                    dtgLblCmbUnit_PV_Units.Enabled = true;
                    dtgLblCmbUnit_valence.Enabled = true;
                    dtgLblCmbUnit_Magnitude.Enabled = true;
                    dtgLblCmbUnit_EndMagnitude.Enabled = true;
                    dtgLabelTextUnit_End_MV.Enabled = true;
                    dtgLabelTextUnit_Assy_Pt.Enabled = false;
                    dtgLabelTextUnit_IsoPotPt.Enabled = false;
                    if (intTempCompensation == 2)
                    {
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = true;
                    }

                    else
                    {
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                    }
                    break;
                // ORP and ORP ISFET disable every sensor-type field. Only the mV coefficient can
                // be enabled, under compensation type 2.
                case (int)BrainBoard.AnalyzerType.ORP:
                case (int)BrainBoard.AnalyzerType.ORP_ISFET:
                    dtgLblCmbUnit_pHSensTyp.Enabled = false;
                    dtgLblCmbUnit_PV_Units.Enabled = false;
                    dtgLblCmbUnit_valence.Enabled = false;
                    dtgLblCmbUnit_Magnitude.Enabled = false;
                    dtgLblCmbUnit_EndMagnitude.Enabled = false;
                    dtgLabelTextUnit_End_MV.Enabled = false;
                    dtgLabelTextUnit_Assy_Pt.Enabled = false;
                    dtgLabelTextUnit_IsoPotPt.Enabled = false;
                    if (intTempCompensation == 2)
                    {
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = true;
                    }
                    else
                    {
                        dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
                        dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                    }
                    break;
                // Conductivity types change no enable states here, so fields keep whatever state
                // they had before.
                case (int)BrainBoard.AnalyzerType.Conductivity:
                case (int)BrainBoard.AnalyzerType.Conductivity_Towroidal:
                    break;
            }
        }

        /// <summary>
        /// Default primary-value range for each analyzer type: pH 0..14, ORP −1500..1500, ion
        /// 1..100. Conductivity leaves the range unchanged.
        /// </summary>
        private void UpdateRange(int intAnalyzerType)
        {
            // The limits are written as int literals, for example 0 and 14 for pH.
            switch (intAnalyzerType)
            {
                case (int)BrainBoard.AnalyzerType.pH:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, 0);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 14);
                    break;
                case (int)BrainBoard.AnalyzerType.ORP:
                case (int)BrainBoard.AnalyzerType.ORP_ISFET:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, -1500);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 1500);
                    break;
                case (int)BrainBoard.AnalyzerType.Ion:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, 1);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 100);
                    break;
                case (int)BrainBoard.AnalyzerType.Conductivity:
                case (int)BrainBoard.AnalyzerType.Conductivity_Towroidal:
                    break;
            }
        }

        /// <summary>
        /// Builds the seven-entry object limit for primaryValueUnit, with each entry 0 or 255, per
        /// analyzer type. For conductivity or an unknown type, all seven stay 0 and the array is
        /// still written.
        /// </summary>
        private void AllowPrimaryValueUnit(int intAnalyzerType)
        {
            // New int arrays start as all zeros, so any entry a case does not set to 255 stays 0.
            int[] PrimaryValueUnits = new int[7];
            GeneralCodes gc;

            switch (intAnalyzerType)
            {
                case (int)BrainBoard.AnalyzerType.pH:
                    // pH sets only entry 2 to 255.
                    PrimaryValueUnits[0] = 0;
                    PrimaryValueUnits[1] = 0;
                    PrimaryValueUnits[2] = 255;
                    PrimaryValueUnits[3] = 0;
                    PrimaryValueUnits[4] = 0;
                    PrimaryValueUnits[5] = 0;
                    PrimaryValueUnits[6] = 0;
                    break;
                case (int)BrainBoard.AnalyzerType.ORP:
                case (int)BrainBoard.AnalyzerType.ORP_ISFET:
                    // ORP and ORP ISFET set only entry 0 to 255.
                    PrimaryValueUnits[0] = 255;
                    PrimaryValueUnits[1] = 0;
                    PrimaryValueUnits[2] = 0;
                    PrimaryValueUnits[3] = 0;
                    PrimaryValueUnits[4] = 0;
                    PrimaryValueUnits[5] = 0;
                    PrimaryValueUnits[6] = 0;
                    break;
                case (int)BrainBoard.AnalyzerType.Ion:
                    // Ion sets entries 1, 3, 4, 5 and 6 to 255 and leaves 0 and 2 at 0.
                    PrimaryValueUnits[0] = 0;
                    PrimaryValueUnits[1] = 255;
                    PrimaryValueUnits[2] = 0;
                    PrimaryValueUnits[3] = 255;
                    PrimaryValueUnits[4] = 255;
                    PrimaryValueUnits[5] = 255;
                    PrimaryValueUnits[6] = 255;
                    break;
                case (int)BrainBoard.AnalyzerType.Conductivity:
                case (int)BrainBoard.AnalyzerType.Conductivity_Towroidal:
                    break;
            }
            // Failure is only logged, so the previous unit limit stays in effect.
            gc = dtgItems.PutItemValue("&&ObjectLimit&&primaryValueUnit", PrimaryValueUnits);
            if (gc != GeneralCodes.OK)
                DebugTrace.LogError("AllowPrimaryValueUnit","--Failed");
        }

        /// <summary>
        /// The single &amp; evaluates both comparisons. Both are plain int checks, so the result is
        /// the same as with &amp;&amp;.
        /// </summary>
        private void UpdateIsoPotentialPoint(int intAnalyzeType, int intSensorType)
        {
            // Isopotential and asymmetry points apply only to a pH analyzer with a combination
            // sensor.
            if (intAnalyzeType == (int)BrainBoard.AnalyzerType.pH & intSensorType == (int)BrainBoard.PHSENSOR.Combination )
            {
                dtgLabelTextUnit_IsoPotPt.Enabled = true;
                dtgLabelTextUnit_Assy_Pt.Enabled = true;
            }
            else
            {
                dtgLabelTextUnit_IsoPotPt.Enabled = false;
                dtgLabelTextUnit_Assy_Pt.Enabled = false;
            }
        }

        /// <summary>
        /// Run on the UI thread from the sensorDiag notification.
        /// </summary>
        private void UpdateRefImpLimit(int value)
        {
            // The reference impedance limit is editable only while the reference impedance
            // diagnostic is selected.
            if (value == (int)BrainBoard.SENSORDIAG.RefImp)
            {
                dtgLabelTextUnit_Reef_Impd.Enabled = true;
            }
            else
            {
                dtgLabelTextUnit_Reef_Impd.Enabled = false;
            }
        }
        
        /// <summary>
        /// Applies the compensation type. Type 0 enables the manual set point and converts it if
        /// the unit changed since the last conversion. Type 2 enables the matching solution
        /// coefficient. Other types disable both coefficients.
        /// </summary>
        private void UpdateTempCompensationDependentValues(int intTempCompensation, int intAnalyzerType)
        {

            if (intTempCompensation == 0)
            {

                // The marker must be registered before its value can be read below.
                if (this.dtgItems.Register(DataTypeId.SVD, "dummytemperatureUnit", false, DTGSVItemType.SVItem) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");
                }
                // The set point is editable only under compensation type 0.
                dtgLabelTextUnit_ManualTempSetPt.Enabled = true;
                // Narrows the unit column of the manual set point whenever manual compensation is
                // enabled.
                dtgLabelTextUnit_ManualTempSetPt.WidthUnit = 40;
                // Current unit and marker unit are read with the page culture. Their difference is
                // what triggers a conversion.
                int dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);                
                int intTempUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("dummytemperatureUnit"), objCultureInfo.NumberFormat);
                // The check is against the unit recorded at the last conversion, not the previous
                // unit. A unit change made while compensation was not manual is caught up here.
                if (!dblTmp.Equals(intTempUnit) & intTempCompensation == 0)
                {
                    if (this.dtgItems.Register(DataTypeId.ISA_Double, "manualTemp_value", false, DTGSVItemType.SVItem) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");
                    }
                    // The value being converted is read after its item has been registered.
                    double dblVal = Convert.ToDouble(this.dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);
                    //To Update Range
                    RegisterTempLimits();
                    // Same limits and conversion as in NotifyChanged: −20..150 for Celsius,
                    // −4..302 for Fahrenheit. For example, 50 °C becomes 122 °F.
                    switch (dblTmp)
                    {
                        case Constants.TEMPERATURE_DEGC://Celsius
                            this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
                            this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);
                            double dblDegrees = ReCalculateDegrees(dblTmp, dblVal);
                            this.dtgItems.PutItemValue("manualTemp_value", dblDegrees);
                            break;
                        case Constants.TEMPERATURE_DEGF://Fahrenheit
                            this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
                            this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);
                            double dblDgrees = ReCalculateDegrees(dblTmp, dblVal);
                            this.dtgItems.PutItemValue("manualTemp_value", dblDgrees);
                            break;
                    }
                    // The marker is updated to the new unit, so a repeat call with the same unit
                    // does not convert again. This path leaves intOldTempUnit unchanged.
                    this.dtgItems.PutItemValue("dummytemperatureUnit", dblTmp);
                    UnRegisterTempLimits();
                    this.dtgItems.UnRegister(this.dtgItems.GetItemByName("manualTemp_value"));
                    this.dtgItems.UnRegister(this.dtgItems.GetItemByName("dummytemperatureUnit"));
                }
            }
            else
            {
                // Outside manual compensation the set point is disabled, and no conversion takes
                // place.
                dtgLabelTextUnit_ManualTempSetPt.Enabled = false;
            }

            // Compensation type 2 enables a single coefficient: the pH one for a pH analyzer, and
            // the mV one for every other type.
            if (intTempCompensation == 2)
            {
                if (intAnalyzerType == (int)BrainBoard.AnalyzerType.pH)
                {
                    dtgLabelTextUnit_PhSolnCoeff.Enabled = true;
                    dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
                }
                else
                {
                    dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                    dtgLabelTextUnit_MVSolnCoeff.Enabled = true;
                }
            }
            else
            {
                dtgLabelTextUnit_PhSolnCoeff.Enabled = false;
                dtgLabelTextUnit_MVSolnCoeff.Enabled = false;
            }
        }

        /// <summary>
        /// Object limit for tempCompType with all three compensation options allowed (255).
        /// </summary>
        private void AllowTempCompensation1(string svdObject)
        {
            // Three entries, one per compensation option. The whole array is written as the object
            // limit.
            int[] bAllowTemeComp = new int[3];
            bAllowTemeComp[0] = 255;
            bAllowTemeComp[1] = 255;
            bAllowTemeComp[2] = 255;
            dtgItems.PutItemValue(svdObject, bAllowTemeComp);
        }

        /// <summary>
        /// Same limit with the first compensation option set to 0 and the other two allowed.
        /// </summary>
        private void AllowTempCompensation2(string svdObject)
        {
            // Entry 0 is 0 and the other two are 255.
            int[] bAllowTemeComp = new int[3];
            bAllowTemeComp[0] = 0;
            bAllowTemeComp[1] = 255;
            bAllowTemeComp[2] = 255;
            dtgItems.PutItemValue(svdObject, bAllowTemeComp);
        }

        /// <summary>
        /// AR status 0 allows every compensation type, and status 1 sets the first entry to 0. Any
        /// other status leaves the current limit unchanged.
        /// </summary>
        private void UpdateTempCompensation(int intARStatus)
        {
            // Reached from the TempSensorARStatus notification on the UI thread.
            if (intARStatus == 0)
            {
                AllowTempCompensation1("&&ObjectLimit&&tempCompType");
            }
            else if (intARStatus == 1)
            {
                AllowTempCompensation2("&&ObjectLimit&&tempCompType");
            }
        }

        /// <summary>
        /// ComVisible(false) keeps these registration helpers off the COM interface. The
        /// registration tool calls them when registering the class.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction,System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Microsoft Windows Registry.
            try
            {
                // The class's CLSID key under HKEY_CLASSES_ROOT is opened for writing, with the
                // GUID in braces ("B" format).
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(
                "CLSID\\" + type.GUID.ToString("B"), true);
                // The Control key and the Implemented Categories entry list the class as an
                // ActiveX control for hosts that enumerate controls.
                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                // MiscStatus holds OLE status flags for the control as a decimal string.
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // TypeLib points to the type library GUID of the assembly holding this type.
                key.CreateSubKey("TypeLib").SetValue("",
                Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo info = CultureInfo.InvariantCulture;
                // Only the major and minor parts of the assembly version are written.
                Version ver = type.Assembly.GetName().Version;
                // Version is written as major.minor with invariant formatting, so the registry
                // value does not depend on the machine's culture.
                key.CreateSubKey("Version").SetValue("", ver.Major.ToString(info)
                + "." + ver.Minor.ToString(info));
                // The key is closed after all subkeys are written.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes what RegisterFunction wrote by deleting the class's CLSID tree.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction,System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID tree. A missing key (ArgumentException) and missing
                // rights are both ignored.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (System.ArgumentException)
            {
            }
        }

        #region Implementation of IContextHelp
        /// <summary>
        /// Gets the context help ID of the easy setup sensor page.
        /// </summary>
        /// <value> The context help ID used to launch the help from the host. </value>
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get
            {
                // objCultureInfo is created in SetAppletItemManagRef, so this is valid only after
                // the view is registered.
                return Convert.ToInt32(HelpIdDefine.EASYSETUP_SENSOR, objCultureInfo.NumberFormat);
            }
        }
        #endregion

        /// <summary>
        /// Runs when focus leaves the manual set point. It flags whether the typed text differs
        /// from the value read with the second flag, then rewrites the value within the limits of
        /// the current unit.
        /// </summary>
        private void dtgLabelTextUnit_ManualTempSetPt_Leave(object sender, EventArgs e)
        {
            // The unit is read first, because it chooses the range the value is checked against.
            int intTempUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);

            // The value and marker items are registered so they can be read here. Only the limit
            // items are released at the end, so these two stay registered after this handler.
            if (this.dtgItems.Register(DataTypeId.ISA_Double, "manualTemp_value", false, DTGSVItemType.SVItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");
            }

            if (this.dtgItems.Register(DataTypeId.SVD, "dummytemperatureUnit", false, DTGSVItemType.SVItem) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");
            }

            // dblVal is the current value and is the one checked and written back. dblTmp is read
            // with the second flag set and is used only for the comparison with the typed text.
            double dblVal = Convert.ToDouble(this.dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);
            double dblTmp = Convert.ToDouble(this.dtgItems.GetItemCurrentValue("manualTemp_value",true), objCultureInfo.NumberFormat);

            // The typed text is parsed with the page culture. Text that does not parse counts
            // as differing from the stored value.
            double dblTemp;
            if (!double.TryParse(dtgLabelTextUnit_ManualTempSetPt.Text, NumberStyles.Float | NumberStyles.AllowThousands, objCultureInfo.NumberFormat, out dblTemp))
            {
                dblTemp = double.NaN;
            }

            // Equals, unlike ==, treats NaN as equal to NaN. The set point counts as altered when
            // the two values differ as numbers, or when exactly one of them is NaN.
            if (!dblTemp.Equals(dblTmp))
            {
                // The always-view keeps the altered flag for use outside this page.
                objAlwaysView.AlteredManTempSetPt = true;
            }
            else
            {
                objAlwaysView.AlteredManTempSetPt = false;
            }


            // Registered so the limits for the current unit can be written before the value is
            // checked.
            RegisterTempLimits();
            switch (intTempUnit)
            {
                case Constants.TEMPERATURE_DEGC://Celsius
                    this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
                    this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);
                    // The value is written back only if it lies in the unit's range: −20..150 °C
                    // or −4..302 °F. Out-of-range values are left as they are.
                    if (dblVal >= -20 && dblVal <= 150)
                    {
                        this.dtgItems.PutItemValue("manualTemp_value", dblVal);
                    }
                    break;
                case Constants.TEMPERATURE_DEGF://Fahrenheit
                    this.dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
                    this.dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);
                    // Same check in Fahrenheit. For example, 310 °F is outside −4..302 and is not
                    // written back.
                    if (dblVal >= -4 && dblVal <= 302)
                    {
                        this.dtgItems.PutItemValue("manualTemp_value", dblVal);
                    }
                    break;
            }
            // Limit items are released, as on every other conversion path.
            UnRegisterTempLimits();

        }

        /// <summary>
        /// Same ranges as UpdateRange, but the analyzer type is read from the current item value.
        /// </summary>
        private void UpdateRangeValues()
        {
            // The analyzer type comes from the item set and is converted with the page culture.
            int intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
            switch (intAnalyzerType)
            {
                case (int)BrainBoard.AnalyzerType.pH:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, 0);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 14);
                    break;
                case (int)BrainBoard.AnalyzerType.ORP:
                case (int)BrainBoard.AnalyzerType.ORP_ISFET:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, -1500);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 1500);
                    break;
                case (int)BrainBoard.AnalyzerType.Ion:
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGELOWLIMIT, 1);
                    this.dtgItems.PutItemValue(Constants.SVD_PVRANGEHILIMIT, 100);
                    break;
                case (int)BrainBoard.AnalyzerType.Conductivity:
                case (int)BrainBoard.AnalyzerType.Conductivity_Towroidal:
                    break;
            }
        }

        #region "Designer"
        /// <summary>
        /// components is null here, so only the base dispose runs. Item cleanup depends on Destroy
        /// or PrepareToRelease having been called first.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column, two-row layout: a 29-pixel title row and a scrolling panel holding
        /// the sensor-type group, the temperature group and the hidden item handler. Each bound
        /// control names its item through ObjectNameText or ObjectNameCombo, and captions hold
        /// resource keys until ApplyResources replaces them. The pH sensor combo starts disabled,
        /// and the manual set point's Leave event is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.lblWindowName = new Label();
            this.panel2 = new Panel();
            this.grpTempSensor = new GroupBox();
            this.dtgLabelTextUnit_tempRecogStatus = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_TempSensorType = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_ManualTempSetPt = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_PhSolnCoeff = new DTGLabelTextUnit();
            this.dtgLblCmbUnit_TempCompensation = new DTGLblCmbUnit();
            this.dtgLabelTextUnit_MVSolnCoeff = new DTGLabelTextUnit();
            this.dtgLblCmbUnit_TempUnit = new DTGLblCmbUnit();
            this.grpSensorType = new GroupBox();
            this.dtgLabelTextUnit_Reef_Impd = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_End_MV = new DTGLabelTextUnit();
            this.dtgLblCmbUnit_Magnitude = new DTGLblCmbUnit();
            this.dtgLblCmbUnit_SensorDiag = new DTGLblCmbUnit();
            this.dtgLblCmbUnit_EndMagnitude = new DTGLblCmbUnit();
            this.dtgLabelTextUnit_Assy_Pt = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_IsoPotPt = new DTGLabelTextUnit();
            this.dtgLblCmbUnit_valence = new DTGLblCmbUnit();
            this.dtgLblCmbUnit_AnalyzeTyp = new DTGLblCmbUnit();
            this.dtgLblCmbUnit_PV_Units = new DTGLblCmbUnit();
            this.dtgLblCmbUnit_pHSensTyp = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpTempSensor.SuspendLayout();
            this.grpSensorType.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.BackColor = Color.White;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(695, 669);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblWindowName);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(695, 25);
            this.panel1.TabIndex = 2;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new Point(14, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new Size(296, 17);
            this.lblWindowName.TabIndex = 14;
            this.lblWindowName.Text = "EASYSETUP_SENSOR_TEMPERATURE";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.grpTempSensor);
            this.panel2.Controls.Add(this.grpSensorType);
            this.panel2.Controls.Add(this.dtgCtrlItemHandler1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 29);
            this.panel2.Margin = new Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(695, 640);
            this.panel2.TabIndex = 3;
            // 
            // grpTempSensor
            // 
            this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_tempRecogStatus);
            this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_TempSensorType);
            this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_ManualTempSetPt);
            this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_PhSolnCoeff);
            this.grpTempSensor.Controls.Add(this.dtgLblCmbUnit_TempCompensation);
            this.grpTempSensor.Controls.Add(this.dtgLabelTextUnit_MVSolnCoeff);
            this.grpTempSensor.Controls.Add(this.dtgLblCmbUnit_TempUnit);
            this.grpTempSensor.Location = new Point(17, 345);
            this.grpTempSensor.Margin = new Padding(0);
            this.grpTempSensor.Name = "grpTempSensor";
            this.grpTempSensor.Size = new Size(363, 208);
            this.grpTempSensor.TabIndex = 13;
            this.grpTempSensor.TabStop = false;
            this.grpTempSensor.Text = "DTM_TEMP_SENS";
            // 
            // dtgLabelTextUnit_tempRecogStatus
            // 
            this.dtgLabelTextUnit_tempRecogStatus.AcceptsReturn = false;
            this.dtgLabelTextUnit_tempRecogStatus.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_tempRecogStatus.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_tempRecogStatus.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_tempRecogStatus.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_tempRecogStatus.AutoSize = true;
            this.dtgLabelTextUnit_tempRecogStatus.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_tempRecogStatus.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_tempRecogStatus.CaptionLabel = "DTM_PARA_TC_REG_STATUS";
            this.dtgLabelTextUnit_tempRecogStatus.CaptionUnit = "";
            this.dtgLabelTextUnit_tempRecogStatus.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_tempRecogStatus.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_tempRecogStatus.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_tempRecogStatus.HideSelection = true;
            this.dtgLabelTextUnit_tempRecogStatus.LabelTextId = "DTM_PARA_TC_REG_STATUS";
            this.dtgLabelTextUnit_tempRecogStatus.LeftLabel = 0;
            this.dtgLabelTextUnit_tempRecogStatus.LeftText = 166;
            this.dtgLabelTextUnit_tempRecogStatus.LeftUnit = 287;
            this.dtgLabelTextUnit_tempRecogStatus.Lines = new string[0];
            this.dtgLabelTextUnit_tempRecogStatus.Location = new Point(5, 175);
            this.dtgLabelTextUnit_tempRecogStatus.MaxLength = 32767;
            this.dtgLabelTextUnit_tempRecogStatus.MaxLimt = "";
            this.dtgLabelTextUnit_tempRecogStatus.MinLimt = "";
            this.dtgLabelTextUnit_tempRecogStatus.Multiline = false;
            this.dtgLabelTextUnit_tempRecogStatus.Name = "dtgLabelTextUnit_tempRecogStatus";
            this.dtgLabelTextUnit_tempRecogStatus.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_tempRecogStatus.ObjectNameText = "TempSensorARStatus";
            this.dtgLabelTextUnit_tempRecogStatus.ObjectNameUnit = "";
            this.dtgLabelTextUnit_tempRecogStatus.PasswordChar = '\0';
            this.dtgLabelTextUnit_tempRecogStatus.ReadOnly = false;
            this.dtgLabelTextUnit_tempRecogStatus.RegisterStatusText = false;
            this.dtgLabelTextUnit_tempRecogStatus.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_tempRecogStatus.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_tempRecogStatus.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_tempRecogStatus.SetPrecision = 0;
            this.dtgLabelTextUnit_tempRecogStatus.ShowIcon = true;
            this.dtgLabelTextUnit_tempRecogStatus.Size = new Size(346, 20);
            this.dtgLabelTextUnit_tempRecogStatus.SuppressResize = true;
            this.dtgLabelTextUnit_tempRecogStatus.TabIndex = 17;
            this.dtgLabelTextUnit_tempRecogStatus.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_tempRecogStatus.TextWidth = 115;
            this.dtgLabelTextUnit_tempRecogStatus.ToolTipIcon = null;
            this.dtgLabelTextUnit_tempRecogStatus.ToolTipText = "TOOLTIP_PARA_TEMP_SENS_TC_RECOG";
            this.dtgLabelTextUnit_tempRecogStatus.UnitTextId = "";
            this.dtgLabelTextUnit_tempRecogStatus.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_tempRecogStatus.VisibleLabel = true;
            this.dtgLabelTextUnit_tempRecogStatus.VisibleUnit = true;
            this.dtgLabelTextUnit_tempRecogStatus.WidthLabel = 136;
            this.dtgLabelTextUnit_tempRecogStatus.WidthUnit = 58;
            this.dtgLabelTextUnit_tempRecogStatus.WordWrap = true;
            // 
            // dtgLabelTextUnit_TempSensorType
            // 
            this.dtgLabelTextUnit_TempSensorType.AcceptsReturn = false;
            this.dtgLabelTextUnit_TempSensorType.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_TempSensorType.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_TempSensorType.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_TempSensorType.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_TempSensorType.AutoSize = true;
            this.dtgLabelTextUnit_TempSensorType.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_TempSensorType.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_TempSensorType.CaptionLabel = "DTM_PARA_TEMP_SENS_TYP";
            this.dtgLabelTextUnit_TempSensorType.CaptionUnit = "";
            this.dtgLabelTextUnit_TempSensorType.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_TempSensorType.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_TempSensorType.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_TempSensorType.HideSelection = true;
            this.dtgLabelTextUnit_TempSensorType.LabelTextId = "DTM_PARA_TEMP_SENS_TYP";
            this.dtgLabelTextUnit_TempSensorType.LeftLabel = 0;
            this.dtgLabelTextUnit_TempSensorType.LeftText = 166;
            this.dtgLabelTextUnit_TempSensorType.LeftUnit = 287;
            this.dtgLabelTextUnit_TempSensorType.Lines = new string[0];
            this.dtgLabelTextUnit_TempSensorType.Location = new Point(5, 149);
            this.dtgLabelTextUnit_TempSensorType.MaxLength = 32767;
            this.dtgLabelTextUnit_TempSensorType.MaxLimt = "";
            this.dtgLabelTextUnit_TempSensorType.MinLimt = "";
            this.dtgLabelTextUnit_TempSensorType.Multiline = false;
            this.dtgLabelTextUnit_TempSensorType.Name = "dtgLabelTextUnit_TempSensorType";
            this.dtgLabelTextUnit_TempSensorType.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_TempSensorType.ObjectNameText = "tempSensorType";
            this.dtgLabelTextUnit_TempSensorType.ObjectNameUnit = "";
            this.dtgLabelTextUnit_TempSensorType.PasswordChar = '\0';
            this.dtgLabelTextUnit_TempSensorType.ReadOnly = false;
            this.dtgLabelTextUnit_TempSensorType.RegisterStatusText = false;
            this.dtgLabelTextUnit_TempSensorType.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_TempSensorType.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_TempSensorType.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_TempSensorType.SetPrecision = 0;
            this.dtgLabelTextUnit_TempSensorType.ShowIcon = true;
            this.dtgLabelTextUnit_TempSensorType.Size = new Size(346, 20);
            this.dtgLabelTextUnit_TempSensorType.SuppressResize = true;
            this.dtgLabelTextUnit_TempSensorType.TabIndex = 16;
            this.dtgLabelTextUnit_TempSensorType.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_TempSensorType.TextWidth = 115;
            this.dtgLabelTextUnit_TempSensorType.ToolTipIcon = null;
            this.dtgLabelTextUnit_TempSensorType.ToolTipText = "TOOLTIP_PARA_TEMP_SENS_TYP";
            this.dtgLabelTextUnit_TempSensorType.UnitTextId = "";
            this.dtgLabelTextUnit_TempSensorType.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_TempSensorType.VisibleLabel = true;
            this.dtgLabelTextUnit_TempSensorType.VisibleUnit = true;
            this.dtgLabelTextUnit_TempSensorType.WidthLabel = 136;
            this.dtgLabelTextUnit_TempSensorType.WidthUnit = 58;
            this.dtgLabelTextUnit_TempSensorType.WordWrap = true;
            // 
            // dtgLabelTextUnit_ManualTempSetPt
            // 
            this.dtgLabelTextUnit_ManualTempSetPt.AcceptsReturn = false;
            this.dtgLabelTextUnit_ManualTempSetPt.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_ManualTempSetPt.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_ManualTempSetPt.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_ManualTempSetPt.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_ManualTempSetPt.AutoSize = true;
            this.dtgLabelTextUnit_ManualTempSetPt.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_ManualTempSetPt.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_ManualTempSetPt.CaptionLabel = "DTM_PARA_MANUAL_TMP_SET_PT";
            this.dtgLabelTextUnit_ManualTempSetPt.CaptionUnit = "";
            this.dtgLabelTextUnit_ManualTempSetPt.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_ManualTempSetPt.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_ManualTempSetPt.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_ManualTempSetPt.HideSelection = true;
            this.dtgLabelTextUnit_ManualTempSetPt.LabelTextId = "DTM_PARA_MANUAL_TMP_SET_PT";
            this.dtgLabelTextUnit_ManualTempSetPt.LeftLabel = 0;
            this.dtgLabelTextUnit_ManualTempSetPt.LeftText = 166;
            this.dtgLabelTextUnit_ManualTempSetPt.LeftUnit = 287;
            this.dtgLabelTextUnit_ManualTempSetPt.Lines = new string[0];
            this.dtgLabelTextUnit_ManualTempSetPt.Location = new Point(5, 71);
            this.dtgLabelTextUnit_ManualTempSetPt.MaxLength = 32767;
            this.dtgLabelTextUnit_ManualTempSetPt.MaxLimt = "";
            this.dtgLabelTextUnit_ManualTempSetPt.MinLimt = "";
            this.dtgLabelTextUnit_ManualTempSetPt.Multiline = false;
            this.dtgLabelTextUnit_ManualTempSetPt.Name = "dtgLabelTextUnit_ManualTempSetPt";
            this.dtgLabelTextUnit_ManualTempSetPt.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_ManualTempSetPt.ObjectNameText = "manualTemp_value";
            this.dtgLabelTextUnit_ManualTempSetPt.ObjectNameUnit = "temperatureUnit";
            this.dtgLabelTextUnit_ManualTempSetPt.PasswordChar = '\0';
            this.dtgLabelTextUnit_ManualTempSetPt.ReadOnly = false;
            this.dtgLabelTextUnit_ManualTempSetPt.RegisterStatusText = false;
            this.dtgLabelTextUnit_ManualTempSetPt.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_ManualTempSetPt.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_ManualTempSetPt.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_ManualTempSetPt.SetPrecision = 1;
            this.dtgLabelTextUnit_ManualTempSetPt.ShowIcon = true;
            this.dtgLabelTextUnit_ManualTempSetPt.Size = new Size(347, 20);
            this.dtgLabelTextUnit_ManualTempSetPt.SuppressResize = true;
            this.dtgLabelTextUnit_ManualTempSetPt.TabIndex = 13;
            this.dtgLabelTextUnit_ManualTempSetPt.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_ManualTempSetPt.TextWidth = 115;
            this.dtgLabelTextUnit_ManualTempSetPt.ToolTipIcon = null;
            this.dtgLabelTextUnit_ManualTempSetPt.ToolTipText = "TOOLTIP_PARA_MAN_TEMP_ST_PT";
            this.dtgLabelTextUnit_ManualTempSetPt.UnitTextId = "";
            this.dtgLabelTextUnit_ManualTempSetPt.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_ManualTempSetPt.VisibleLabel = true;
            this.dtgLabelTextUnit_ManualTempSetPt.VisibleUnit = true;
            this.dtgLabelTextUnit_ManualTempSetPt.WidthLabel = 136;
            this.dtgLabelTextUnit_ManualTempSetPt.WidthUnit = 58;
            this.dtgLabelTextUnit_ManualTempSetPt.WordWrap = true;
            this.dtgLabelTextUnit_ManualTempSetPt.Leave += new EventHandler(this.dtgLabelTextUnit_ManualTempSetPt_Leave);
            // 
            // dtgLabelTextUnit_PhSolnCoeff
            // 
            this.dtgLabelTextUnit_PhSolnCoeff.AcceptsReturn = false;
            this.dtgLabelTextUnit_PhSolnCoeff.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_PhSolnCoeff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_PhSolnCoeff.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_PhSolnCoeff.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_PhSolnCoeff.AutoSize = true;
            this.dtgLabelTextUnit_PhSolnCoeff.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_PhSolnCoeff.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_PhSolnCoeff.CaptionLabel = "DTM_PARA_PH_SOL_COEFF";
            this.dtgLabelTextUnit_PhSolnCoeff.CaptionUnit = "pH/10°C";
            this.dtgLabelTextUnit_PhSolnCoeff.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_PhSolnCoeff.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_PhSolnCoeff.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_PhSolnCoeff.HideSelection = true;
            this.dtgLabelTextUnit_PhSolnCoeff.LabelTextId = "DTM_PARA_PH_SOL_COEFF";
            this.dtgLabelTextUnit_PhSolnCoeff.LeftLabel = 0;
            this.dtgLabelTextUnit_PhSolnCoeff.LeftText = 166;
            this.dtgLabelTextUnit_PhSolnCoeff.LeftUnit = 287;
            this.dtgLabelTextUnit_PhSolnCoeff.Lines = new string[0];
            this.dtgLabelTextUnit_PhSolnCoeff.Location = new Point(5, 97);
            this.dtgLabelTextUnit_PhSolnCoeff.MaxLength = 32767;
            this.dtgLabelTextUnit_PhSolnCoeff.MaxLimt = "";
            this.dtgLabelTextUnit_PhSolnCoeff.MinLimt = "";
            this.dtgLabelTextUnit_PhSolnCoeff.Multiline = false;
            this.dtgLabelTextUnit_PhSolnCoeff.Name = "dtgLabelTextUnit_PhSolnCoeff";
            this.dtgLabelTextUnit_PhSolnCoeff.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_PhSolnCoeff.ObjectNameText = "pHSolnCoeff";
            this.dtgLabelTextUnit_PhSolnCoeff.ObjectNameUnit = "pH/10°C";
            this.dtgLabelTextUnit_PhSolnCoeff.PasswordChar = '\0';
            this.dtgLabelTextUnit_PhSolnCoeff.ReadOnly = false;
            this.dtgLabelTextUnit_PhSolnCoeff.RegisterStatusText = false;
            this.dtgLabelTextUnit_PhSolnCoeff.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_PhSolnCoeff.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_PhSolnCoeff.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_PhSolnCoeff.SetPrecision = 0;
            this.dtgLabelTextUnit_PhSolnCoeff.ShowIcon = true;
            this.dtgLabelTextUnit_PhSolnCoeff.Size = new Size(349, 20);
            this.dtgLabelTextUnit_PhSolnCoeff.SuppressResize = true;
            this.dtgLabelTextUnit_PhSolnCoeff.TabIndex = 14;
            this.dtgLabelTextUnit_PhSolnCoeff.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_PhSolnCoeff.TextWidth = 115;
            this.dtgLabelTextUnit_PhSolnCoeff.ToolTipIcon = null;
            this.dtgLabelTextUnit_PhSolnCoeff.ToolTipText = "TOOLTIP_PARA_PH_SOL_COEFF";
            this.dtgLabelTextUnit_PhSolnCoeff.UnitTextId = "";
            this.dtgLabelTextUnit_PhSolnCoeff.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_PhSolnCoeff.VisibleLabel = true;
            this.dtgLabelTextUnit_PhSolnCoeff.VisibleUnit = true;
            this.dtgLabelTextUnit_PhSolnCoeff.WidthLabel = 136;
            this.dtgLabelTextUnit_PhSolnCoeff.WidthUnit = 60;
            this.dtgLabelTextUnit_PhSolnCoeff.WordWrap = true;
            // 
            // dtgLblCmbUnit_TempCompensation
            // 
            this.dtgLblCmbUnit_TempCompensation.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_TempCompensation.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_TempCompensation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_TempCompensation.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_TempCompensation.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_TempCompensation.CaptionLabel = "DTM_PARA_TEMP_COMPENSATION";
            this.dtgLblCmbUnit_TempCompensation.CaptionUnit = null;
            this.dtgLblCmbUnit_TempCompensation.ComboWidth = 204;
            this.dtgLblCmbUnit_TempCompensation.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_TempCompensation.DataSource = null;
            this.dtgLblCmbUnit_TempCompensation.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_TempCompensation.DropDownHeight = 106;
            this.dtgLblCmbUnit_TempCompensation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_TempCompensation.DropDownWidth = 100;
            this.dtgLblCmbUnit_TempCompensation.Editable = true;
            this.dtgLblCmbUnit_TempCompensation.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_TempCompensation.FormatInfo = null;
            this.dtgLblCmbUnit_TempCompensation.FormattingEnabled = true;
            this.dtgLblCmbUnit_TempCompensation.IntegralHeight = false;
            this.dtgLblCmbUnit_TempCompensation.ItemHeight = 13;
            this.dtgLblCmbUnit_TempCompensation.LabelTextId = "DTM_PARA_TEMP_COMPENSATION";
            this.dtgLblCmbUnit_TempCompensation.LeftCombo = 166;
            this.dtgLblCmbUnit_TempCompensation.LeftLabel = 0;
            this.dtgLblCmbUnit_TempCompensation.LeftUnit = 376;
            this.dtgLblCmbUnit_TempCompensation.Location = new Point(5, 44);
            this.dtgLblCmbUnit_TempCompensation.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_TempCompensation.MaxLength = 0;
            this.dtgLblCmbUnit_TempCompensation.Name = "dtgLblCmbUnit_TempCompensation";
            this.dtgLblCmbUnit_TempCompensation.ObjectNameCombo = "tempCompType";
            this.dtgLblCmbUnit_TempCompensation.ObjectNameUnit = "";
            this.dtgLblCmbUnit_TempCompensation.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_TempCompensation.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_TempCompensation.SelectedIndex = -1;
            this.dtgLblCmbUnit_TempCompensation.SelectedItem = null;
            this.dtgLblCmbUnit_TempCompensation.SelectedValue = null;
            this.dtgLblCmbUnit_TempCompensation.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_TempCompensation.ShowIcon = true;
            this.dtgLblCmbUnit_TempCompensation.Size = new Size(376, 21);
            this.dtgLblCmbUnit_TempCompensation.Sorted = false;
            this.dtgLblCmbUnit_TempCompensation.SuppressResize = true;
            this.dtgLblCmbUnit_TempCompensation.TabIndex = 12;
            this.dtgLblCmbUnit_TempCompensation.ToolTipIcon = null;
            this.dtgLblCmbUnit_TempCompensation.ToolTipText = "TOOLTIP_PARA_TEMP_COMPENSATION";
            this.dtgLblCmbUnit_TempCompensation.UnitTextId = "";
            this.dtgLblCmbUnit_TempCompensation.VisibleLabel = true;
            this.dtgLblCmbUnit_TempCompensation.VisibleUnit = true;
            this.dtgLblCmbUnit_TempCompensation.WidthLabel = 136;
            this.dtgLblCmbUnit_TempCompensation.WidthUnit = 0;
            // 
            // dtgLabelTextUnit_MVSolnCoeff
            // 
            this.dtgLabelTextUnit_MVSolnCoeff.AcceptsReturn = false;
            this.dtgLabelTextUnit_MVSolnCoeff.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_MVSolnCoeff.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_MVSolnCoeff.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_MVSolnCoeff.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_MVSolnCoeff.AutoSize = true;
            this.dtgLabelTextUnit_MVSolnCoeff.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_MVSolnCoeff.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_MVSolnCoeff.CaptionLabel = "DTM_PARA_MV_SOL_COEFF";
            this.dtgLabelTextUnit_MVSolnCoeff.CaptionUnit = "mV/10°C";
            this.dtgLabelTextUnit_MVSolnCoeff.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_MVSolnCoeff.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_MVSolnCoeff.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_MVSolnCoeff.HideSelection = true;
            this.dtgLabelTextUnit_MVSolnCoeff.LabelTextId = "DTM_PARA_MV_SOL_COEFF";
            this.dtgLabelTextUnit_MVSolnCoeff.LeftLabel = 0;
            this.dtgLabelTextUnit_MVSolnCoeff.LeftText = 166;
            this.dtgLabelTextUnit_MVSolnCoeff.LeftUnit = 287;
            this.dtgLabelTextUnit_MVSolnCoeff.Lines = new string[0];
            this.dtgLabelTextUnit_MVSolnCoeff.Location = new Point(5, 123);
            this.dtgLabelTextUnit_MVSolnCoeff.MaxLength = 32767;
            this.dtgLabelTextUnit_MVSolnCoeff.MaxLimt = "";
            this.dtgLabelTextUnit_MVSolnCoeff.MinLimt = "";
            this.dtgLabelTextUnit_MVSolnCoeff.Multiline = false;
            this.dtgLabelTextUnit_MVSolnCoeff.Name = "dtgLabelTextUnit_MVSolnCoeff";
            this.dtgLabelTextUnit_MVSolnCoeff.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_MVSolnCoeff.ObjectNameText = "mVSolnCoeff";
            this.dtgLabelTextUnit_MVSolnCoeff.ObjectNameUnit = "mV/10°C";
            this.dtgLabelTextUnit_MVSolnCoeff.PasswordChar = '\0';
            this.dtgLabelTextUnit_MVSolnCoeff.ReadOnly = false;
            this.dtgLabelTextUnit_MVSolnCoeff.RegisterStatusText = false;
            this.dtgLabelTextUnit_MVSolnCoeff.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_MVSolnCoeff.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_MVSolnCoeff.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_MVSolnCoeff.SetPrecision = 0;
            this.dtgLabelTextUnit_MVSolnCoeff.ShowIcon = true;
            this.dtgLabelTextUnit_MVSolnCoeff.Size = new Size(348, 20);
            this.dtgLabelTextUnit_MVSolnCoeff.SuppressResize = true;
            this.dtgLabelTextUnit_MVSolnCoeff.TabIndex = 15;
            this.dtgLabelTextUnit_MVSolnCoeff.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_MVSolnCoeff.TextWidth = 115;
            this.dtgLabelTextUnit_MVSolnCoeff.ToolTipIcon = null;
            this.dtgLabelTextUnit_MVSolnCoeff.ToolTipText = "TOOLTIP_PARA_MV_SOL_COEFF";
            this.dtgLabelTextUnit_MVSolnCoeff.UnitTextId = "";
            this.dtgLabelTextUnit_MVSolnCoeff.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_MVSolnCoeff.VisibleLabel = true;
            this.dtgLabelTextUnit_MVSolnCoeff.VisibleUnit = true;
            this.dtgLabelTextUnit_MVSolnCoeff.WidthLabel = 136;
            this.dtgLabelTextUnit_MVSolnCoeff.WidthUnit = 60;
            this.dtgLabelTextUnit_MVSolnCoeff.WordWrap = true;
            // 
            // dtgLblCmbUnit_TempUnit
            // 
            this.dtgLblCmbUnit_TempUnit.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_TempUnit.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_TempUnit.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_TempUnit.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_TempUnit.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_TempUnit.CaptionLabel = "DTM_PARA_TEMP_UNITS";
            this.dtgLblCmbUnit_TempUnit.CaptionUnit = null;
            this.dtgLblCmbUnit_TempUnit.ComboWidth = 204;
            this.dtgLblCmbUnit_TempUnit.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_TempUnit.DataSource = null;
            this.dtgLblCmbUnit_TempUnit.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_TempUnit.DropDownHeight = 106;
            this.dtgLblCmbUnit_TempUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_TempUnit.DropDownWidth = 100;
            this.dtgLblCmbUnit_TempUnit.Editable = true;
            this.dtgLblCmbUnit_TempUnit.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_TempUnit.FormatInfo = null;
            this.dtgLblCmbUnit_TempUnit.FormattingEnabled = true;
            this.dtgLblCmbUnit_TempUnit.IntegralHeight = false;
            this.dtgLblCmbUnit_TempUnit.ItemHeight = 13;
            this.dtgLblCmbUnit_TempUnit.LabelTextId = "DTM_PARA_TEMP_UNITS";
            this.dtgLblCmbUnit_TempUnit.LeftCombo = 166;
            this.dtgLblCmbUnit_TempUnit.LeftLabel = 0;
            this.dtgLblCmbUnit_TempUnit.LeftUnit = 376;
            this.dtgLblCmbUnit_TempUnit.Location = new Point(5, 17);
            this.dtgLblCmbUnit_TempUnit.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_TempUnit.MaxLength = 0;
            this.dtgLblCmbUnit_TempUnit.Name = "dtgLblCmbUnit_TempUnit";
            this.dtgLblCmbUnit_TempUnit.ObjectNameCombo = "temperatureUnit";
            this.dtgLblCmbUnit_TempUnit.ObjectNameUnit = "";
            this.dtgLblCmbUnit_TempUnit.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_TempUnit.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_TempUnit.SelectedIndex = -1;
            this.dtgLblCmbUnit_TempUnit.SelectedItem = null;
            this.dtgLblCmbUnit_TempUnit.SelectedValue = null;
            this.dtgLblCmbUnit_TempUnit.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_TempUnit.ShowIcon = true;
            this.dtgLblCmbUnit_TempUnit.Size = new Size(377, 21);
            this.dtgLblCmbUnit_TempUnit.Sorted = false;
            this.dtgLblCmbUnit_TempUnit.SuppressResize = true;
            this.dtgLblCmbUnit_TempUnit.TabIndex = 11;
            this.dtgLblCmbUnit_TempUnit.ToolTipIcon = null;
            this.dtgLblCmbUnit_TempUnit.ToolTipText = "TOOLTIP_PARA_TEMP_UNITS";
            this.dtgLblCmbUnit_TempUnit.UnitTextId = "";
            this.dtgLblCmbUnit_TempUnit.VisibleLabel = true;
            this.dtgLblCmbUnit_TempUnit.VisibleUnit = true;
            this.dtgLblCmbUnit_TempUnit.WidthLabel = 136;
            this.dtgLblCmbUnit_TempUnit.WidthUnit = 0;
            // 
            // grpSensorType
            // 
            this.grpSensorType.Controls.Add(this.dtgLabelTextUnit_Reef_Impd);
            this.grpSensorType.Controls.Add(this.dtgLabelTextUnit_End_MV);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_Magnitude);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_SensorDiag);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_EndMagnitude);
            this.grpSensorType.Controls.Add(this.dtgLabelTextUnit_Assy_Pt);
            this.grpSensorType.Controls.Add(this.dtgLabelTextUnit_IsoPotPt);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_valence);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_AnalyzeTyp);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_PV_Units);
            this.grpSensorType.Controls.Add(this.dtgLblCmbUnit_pHSensTyp);
            this.grpSensorType.Location = new Point(17, 12);
            this.grpSensorType.Margin = new Padding(0);
            this.grpSensorType.Name = "grpSensorType";
            this.grpSensorType.Size = new Size(363, 327);
            this.grpSensorType.TabIndex = 12;
            this.grpSensorType.TabStop = false;
            this.grpSensorType.Text = "DTM_SENSOR_TYP_EASYSETUP";
            // 
            // dtgLabelTextUnit_Reef_Impd
            // 
            this.dtgLabelTextUnit_Reef_Impd.AcceptsReturn = false;
            this.dtgLabelTextUnit_Reef_Impd.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_Reef_Impd.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_Reef_Impd.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_Reef_Impd.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_Reef_Impd.AutoSize = true;
            this.dtgLabelTextUnit_Reef_Impd.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_Reef_Impd.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_Reef_Impd.CaptionLabel = "DTM_PARA_REF_IMPD_LIM";
            this.dtgLabelTextUnit_Reef_Impd.CaptionUnit = "ENUM_UNIT_RI_KOHM";
            this.dtgLabelTextUnit_Reef_Impd.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_Reef_Impd.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_Reef_Impd.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_Reef_Impd.HideSelection = true;
            this.dtgLabelTextUnit_Reef_Impd.LabelTextId = "DTM_PARA_REF_IMPD_LIM";
            this.dtgLabelTextUnit_Reef_Impd.LeftLabel = 0;
            this.dtgLabelTextUnit_Reef_Impd.LeftText = 166;
            this.dtgLabelTextUnit_Reef_Impd.LeftUnit = 287;
            this.dtgLabelTextUnit_Reef_Impd.Lines = new string[0];
            this.dtgLabelTextUnit_Reef_Impd.Location = new Point(5, 297);
            this.dtgLabelTextUnit_Reef_Impd.MaxLength = 32767;
            this.dtgLabelTextUnit_Reef_Impd.MaxLimt = "";
            this.dtgLabelTextUnit_Reef_Impd.MinLimt = "";
            this.dtgLabelTextUnit_Reef_Impd.Multiline = false;
            this.dtgLabelTextUnit_Reef_Impd.Name = "dtgLabelTextUnit_Reef_Impd";
            this.dtgLabelTextUnit_Reef_Impd.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_Reef_Impd.ObjectNameText = "refImpedanceLimit";
            this.dtgLabelTextUnit_Reef_Impd.ObjectNameUnit = "KΩ";
            this.dtgLabelTextUnit_Reef_Impd.PasswordChar = '\0';
            this.dtgLabelTextUnit_Reef_Impd.ReadOnly = false;
            this.dtgLabelTextUnit_Reef_Impd.RegisterStatusText = false;
            this.dtgLabelTextUnit_Reef_Impd.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_Reef_Impd.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_Reef_Impd.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_Reef_Impd.SetPrecision = 1;
            this.dtgLabelTextUnit_Reef_Impd.ShowIcon = true;
            this.dtgLabelTextUnit_Reef_Impd.Size = new Size(349, 20);
            this.dtgLabelTextUnit_Reef_Impd.SuppressResize = true;
            this.dtgLabelTextUnit_Reef_Impd.TabIndex = 10;
            this.dtgLabelTextUnit_Reef_Impd.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_Reef_Impd.TextWidth = 115;
            this.dtgLabelTextUnit_Reef_Impd.ToolTipIcon = null;
            this.dtgLabelTextUnit_Reef_Impd.ToolTipText = "TOOLTIP_PARA_REF_IMPD_LIM";
            this.dtgLabelTextUnit_Reef_Impd.UnitTextId = "";
            this.dtgLabelTextUnit_Reef_Impd.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_Reef_Impd.VisibleLabel = true;
            this.dtgLabelTextUnit_Reef_Impd.VisibleUnit = true;
            this.dtgLabelTextUnit_Reef_Impd.WidthLabel = 136;
            this.dtgLabelTextUnit_Reef_Impd.WidthUnit = 60;
            this.dtgLabelTextUnit_Reef_Impd.WordWrap = true;
            // 
            // dtgLabelTextUnit_End_MV
            // 
            this.dtgLabelTextUnit_End_MV.AcceptsReturn = false;
            this.dtgLabelTextUnit_End_MV.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_End_MV.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_End_MV.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_End_MV.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_End_MV.AutoSize = true;
            this.dtgLabelTextUnit_End_MV.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_End_MV.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_End_MV.CaptionLabel = "DTM_PARA_END_MV";
            this.dtgLabelTextUnit_End_MV.CaptionUnit = "mV";
            this.dtgLabelTextUnit_End_MV.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_End_MV.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_End_MV.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_End_MV.HideSelection = true;
            this.dtgLabelTextUnit_End_MV.LabelTextId = "DTM_PARA_END_MV";
            this.dtgLabelTextUnit_End_MV.LeftLabel = 0;
            this.dtgLabelTextUnit_End_MV.LeftText = 166;
            this.dtgLabelTextUnit_End_MV.LeftUnit = 287;
            this.dtgLabelTextUnit_End_MV.Lines = new string[0];
            this.dtgLabelTextUnit_End_MV.Location = new Point(5, 241);
            this.dtgLabelTextUnit_End_MV.MaxLength = 32767;
            this.dtgLabelTextUnit_End_MV.MaxLimt = "";
            this.dtgLabelTextUnit_End_MV.MinLimt = "";
            this.dtgLabelTextUnit_End_MV.Multiline = false;
            this.dtgLabelTextUnit_End_MV.Name = "dtgLabelTextUnit_End_MV";
            this.dtgLabelTextUnit_End_MV.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_End_MV.ObjectNameText = "endMv";
            this.dtgLabelTextUnit_End_MV.ObjectNameUnit = "mV";
            this.dtgLabelTextUnit_End_MV.PasswordChar = '\0';
            this.dtgLabelTextUnit_End_MV.ReadOnly = false;
            this.dtgLabelTextUnit_End_MV.RegisterStatusText = false;
            this.dtgLabelTextUnit_End_MV.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_End_MV.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_End_MV.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_End_MV.SetPrecision = 0;
            this.dtgLabelTextUnit_End_MV.ShowIcon = true;
            this.dtgLabelTextUnit_End_MV.Size = new Size(349, 20);
            this.dtgLabelTextUnit_End_MV.SuppressResize = true;
            this.dtgLabelTextUnit_End_MV.TabIndex = 8;
            this.dtgLabelTextUnit_End_MV.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_End_MV.TextWidth = 115;
            this.dtgLabelTextUnit_End_MV.ToolTipIcon = null;
            this.dtgLabelTextUnit_End_MV.ToolTipText = "TOOLTIP_PARA_END_MV";
            this.dtgLabelTextUnit_End_MV.UnitTextId = "";
            this.dtgLabelTextUnit_End_MV.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_End_MV.VisibleLabel = true;
            this.dtgLabelTextUnit_End_MV.VisibleUnit = true;
            this.dtgLabelTextUnit_End_MV.WidthLabel = 136;
            this.dtgLabelTextUnit_End_MV.WidthUnit = 60;
            this.dtgLabelTextUnit_End_MV.WordWrap = true;
            // 
            // dtgLblCmbUnit_Magnitude
            // 
            this.dtgLblCmbUnit_Magnitude.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_Magnitude.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_Magnitude.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_Magnitude.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_Magnitude.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_Magnitude.CaptionLabel = "DTM_PARA_MAGNITUDES";
            this.dtgLblCmbUnit_Magnitude.CaptionUnit = null;
            this.dtgLblCmbUnit_Magnitude.ComboWidth = 204;
            this.dtgLblCmbUnit_Magnitude.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_Magnitude.DataSource = null;
            this.dtgLblCmbUnit_Magnitude.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_Magnitude.DropDownHeight = 106;
            this.dtgLblCmbUnit_Magnitude.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_Magnitude.DropDownWidth = 100;
            this.dtgLblCmbUnit_Magnitude.Editable = true;
            this.dtgLblCmbUnit_Magnitude.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_Magnitude.FormatInfo = null;
            this.dtgLblCmbUnit_Magnitude.FormattingEnabled = true;
            this.dtgLblCmbUnit_Magnitude.IntegralHeight = false;
            this.dtgLblCmbUnit_Magnitude.ItemHeight = 13;
            this.dtgLblCmbUnit_Magnitude.LabelTextId = "DTM_PARA_MAGNITUDES";
            this.dtgLblCmbUnit_Magnitude.LeftCombo = 166;
            this.dtgLblCmbUnit_Magnitude.LeftLabel = 0;
            this.dtgLblCmbUnit_Magnitude.LeftUnit = 376;
            this.dtgLblCmbUnit_Magnitude.Location = new Point(5, 185);
            this.dtgLblCmbUnit_Magnitude.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_Magnitude.MaxLength = 0;
            this.dtgLblCmbUnit_Magnitude.Name = "dtgLblCmbUnit_Magnitude";
            this.dtgLblCmbUnit_Magnitude.ObjectNameCombo = "magnitudes";
            this.dtgLblCmbUnit_Magnitude.ObjectNameUnit = "";
            this.dtgLblCmbUnit_Magnitude.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_Magnitude.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_Magnitude.SelectedIndex = -1;
            this.dtgLblCmbUnit_Magnitude.SelectedItem = null;
            this.dtgLblCmbUnit_Magnitude.SelectedValue = null;
            this.dtgLblCmbUnit_Magnitude.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_Magnitude.ShowIcon = true;
            this.dtgLblCmbUnit_Magnitude.Size = new Size(377, 21);
            this.dtgLblCmbUnit_Magnitude.Sorted = false;
            this.dtgLblCmbUnit_Magnitude.SuppressResize = true;
            this.dtgLblCmbUnit_Magnitude.TabIndex = 6;
            this.dtgLblCmbUnit_Magnitude.ToolTipIcon = null;
            this.dtgLblCmbUnit_Magnitude.ToolTipText = "TOOLTIP_PARA_MAGNITUDES";
            this.dtgLblCmbUnit_Magnitude.UnitTextId = "";
            this.dtgLblCmbUnit_Magnitude.VisibleLabel = true;
            this.dtgLblCmbUnit_Magnitude.VisibleUnit = true;
            this.dtgLblCmbUnit_Magnitude.WidthLabel = 136;
            this.dtgLblCmbUnit_Magnitude.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_SensorDiag
            // 
            this.dtgLblCmbUnit_SensorDiag.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_SensorDiag.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_SensorDiag.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_SensorDiag.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_SensorDiag.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_SensorDiag.CaptionLabel = "DTM_PARA_SENS_DIAG";
            this.dtgLblCmbUnit_SensorDiag.CaptionUnit = null;
            this.dtgLblCmbUnit_SensorDiag.ComboWidth = 204;
            this.dtgLblCmbUnit_SensorDiag.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_SensorDiag.DataSource = null;
            this.dtgLblCmbUnit_SensorDiag.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_SensorDiag.DropDownHeight = 106;
            this.dtgLblCmbUnit_SensorDiag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_SensorDiag.DropDownWidth = 100;
            this.dtgLblCmbUnit_SensorDiag.Editable = true;
            this.dtgLblCmbUnit_SensorDiag.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_SensorDiag.FormatInfo = null;
            this.dtgLblCmbUnit_SensorDiag.FormattingEnabled = true;
            this.dtgLblCmbUnit_SensorDiag.IntegralHeight = false;
            this.dtgLblCmbUnit_SensorDiag.ItemHeight = 13;
            this.dtgLblCmbUnit_SensorDiag.LabelTextId = "DTM_PARA_SENS_DIAG";
            this.dtgLblCmbUnit_SensorDiag.LeftCombo = 166;
            this.dtgLblCmbUnit_SensorDiag.LeftLabel = 0;
            this.dtgLblCmbUnit_SensorDiag.LeftUnit = 376;
            this.dtgLblCmbUnit_SensorDiag.Location = new Point(5, 269);
            this.dtgLblCmbUnit_SensorDiag.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_SensorDiag.MaxLength = 0;
            this.dtgLblCmbUnit_SensorDiag.Name = "dtgLblCmbUnit_SensorDiag";
            this.dtgLblCmbUnit_SensorDiag.ObjectNameCombo = "sensorDiag";
            this.dtgLblCmbUnit_SensorDiag.ObjectNameUnit = "";
            this.dtgLblCmbUnit_SensorDiag.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_SensorDiag.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_SensorDiag.SelectedIndex = -1;
            this.dtgLblCmbUnit_SensorDiag.SelectedItem = null;
            this.dtgLblCmbUnit_SensorDiag.SelectedValue = null;
            this.dtgLblCmbUnit_SensorDiag.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_SensorDiag.ShowIcon = true;
            this.dtgLblCmbUnit_SensorDiag.Size = new Size(377, 21);
            this.dtgLblCmbUnit_SensorDiag.Sorted = false;
            this.dtgLblCmbUnit_SensorDiag.SuppressResize = true;
            this.dtgLblCmbUnit_SensorDiag.TabIndex = 9;
            this.dtgLblCmbUnit_SensorDiag.ToolTipIcon = null;
            this.dtgLblCmbUnit_SensorDiag.ToolTipText = "TOOLTIP_PARA_SENS_DIAG";
            this.dtgLblCmbUnit_SensorDiag.UnitTextId = "";
            this.dtgLblCmbUnit_SensorDiag.VisibleLabel = true;
            this.dtgLblCmbUnit_SensorDiag.VisibleUnit = true;
            this.dtgLblCmbUnit_SensorDiag.WidthLabel = 136;
            this.dtgLblCmbUnit_SensorDiag.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_EndMagnitude
            // 
            this.dtgLblCmbUnit_EndMagnitude.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_EndMagnitude.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_EndMagnitude.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_EndMagnitude.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_EndMagnitude.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_EndMagnitude.CaptionLabel = "DTM_PARA_END_MAG";
            this.dtgLblCmbUnit_EndMagnitude.CaptionUnit = "mV";
            this.dtgLblCmbUnit_EndMagnitude.ComboWidth = 204;
            this.dtgLblCmbUnit_EndMagnitude.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_EndMagnitude.DataSource = null;
            this.dtgLblCmbUnit_EndMagnitude.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_EndMagnitude.DropDownHeight = 106;
            this.dtgLblCmbUnit_EndMagnitude.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_EndMagnitude.DropDownWidth = 100;
            this.dtgLblCmbUnit_EndMagnitude.Editable = true;
            this.dtgLblCmbUnit_EndMagnitude.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_EndMagnitude.FormatInfo = null;
            this.dtgLblCmbUnit_EndMagnitude.FormattingEnabled = true;
            this.dtgLblCmbUnit_EndMagnitude.IntegralHeight = false;
            this.dtgLblCmbUnit_EndMagnitude.ItemHeight = 13;
            this.dtgLblCmbUnit_EndMagnitude.LabelTextId = "DTM_PARA_END_MAG";
            this.dtgLblCmbUnit_EndMagnitude.LeftCombo = 166;
            this.dtgLblCmbUnit_EndMagnitude.LeftLabel = 0;
            this.dtgLblCmbUnit_EndMagnitude.LeftUnit = 376;
            this.dtgLblCmbUnit_EndMagnitude.Location = new Point(5, 213);
            this.dtgLblCmbUnit_EndMagnitude.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_EndMagnitude.MaxLength = 0;
            this.dtgLblCmbUnit_EndMagnitude.Name = "dtgLblCmbUnit_EndMagnitude";
            this.dtgLblCmbUnit_EndMagnitude.ObjectNameCombo = "endMag";
            this.dtgLblCmbUnit_EndMagnitude.ObjectNameUnit = "mV";
            this.dtgLblCmbUnit_EndMagnitude.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_EndMagnitude.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_EndMagnitude.SelectedIndex = -1;
            this.dtgLblCmbUnit_EndMagnitude.SelectedItem = null;
            this.dtgLblCmbUnit_EndMagnitude.SelectedValue = null;
            this.dtgLblCmbUnit_EndMagnitude.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_EndMagnitude.ShowIcon = true;
            this.dtgLblCmbUnit_EndMagnitude.Size = new Size(377, 21);
            this.dtgLblCmbUnit_EndMagnitude.Sorted = false;
            this.dtgLblCmbUnit_EndMagnitude.SuppressResize = true;
            this.dtgLblCmbUnit_EndMagnitude.TabIndex = 7;
            this.dtgLblCmbUnit_EndMagnitude.ToolTipIcon = null;
            this.dtgLblCmbUnit_EndMagnitude.ToolTipText = "TOOLTIP_PARA_END_MAG";
            this.dtgLblCmbUnit_EndMagnitude.UnitTextId = "";
            this.dtgLblCmbUnit_EndMagnitude.VisibleLabel = true;
            this.dtgLblCmbUnit_EndMagnitude.VisibleUnit = true;
            this.dtgLblCmbUnit_EndMagnitude.WidthLabel = 136;
            this.dtgLblCmbUnit_EndMagnitude.WidthUnit = 0;
            // 
            // dtgLabelTextUnit_Assy_Pt
            // 
            this.dtgLabelTextUnit_Assy_Pt.AcceptsReturn = false;
            this.dtgLabelTextUnit_Assy_Pt.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_Assy_Pt.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_Assy_Pt.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_Assy_Pt.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_Assy_Pt.AutoSize = true;
            this.dtgLabelTextUnit_Assy_Pt.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_Assy_Pt.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_Assy_Pt.CaptionLabel = "DTM_PARA_ASSY_PT";
            this.dtgLabelTextUnit_Assy_Pt.CaptionUnit = "mV";
            this.dtgLabelTextUnit_Assy_Pt.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_Assy_Pt.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_Assy_Pt.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_Assy_Pt.HideSelection = true;
            this.dtgLabelTextUnit_Assy_Pt.LabelTextId = "DTM_PARA_ASSY_PT";
            this.dtgLabelTextUnit_Assy_Pt.LeftLabel = 0;
            this.dtgLabelTextUnit_Assy_Pt.LeftText = 166;
            this.dtgLabelTextUnit_Assy_Pt.LeftUnit = 287;
            this.dtgLabelTextUnit_Assy_Pt.Lines = new string[0];
            this.dtgLabelTextUnit_Assy_Pt.Location = new Point(5, 101);
            this.dtgLabelTextUnit_Assy_Pt.MaxLength = 32767;
            this.dtgLabelTextUnit_Assy_Pt.MaxLimt = "";
            this.dtgLabelTextUnit_Assy_Pt.MinLimt = "";
            this.dtgLabelTextUnit_Assy_Pt.Multiline = false;
            this.dtgLabelTextUnit_Assy_Pt.Name = "dtgLabelTextUnit_Assy_Pt";
            this.dtgLabelTextUnit_Assy_Pt.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_Assy_Pt.ObjectNameText = "asymmetricPot";
            this.dtgLabelTextUnit_Assy_Pt.ObjectNameUnit = "mV";
            this.dtgLabelTextUnit_Assy_Pt.PasswordChar = '\0';
            this.dtgLabelTextUnit_Assy_Pt.ReadOnly = false;
            this.dtgLabelTextUnit_Assy_Pt.RegisterStatusText = false;
            this.dtgLabelTextUnit_Assy_Pt.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_Assy_Pt.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_Assy_Pt.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_Assy_Pt.SetPrecision = 0;
            this.dtgLabelTextUnit_Assy_Pt.ShowIcon = true;
            this.dtgLabelTextUnit_Assy_Pt.Size = new Size(349, 20);
            this.dtgLabelTextUnit_Assy_Pt.SuppressResize = true;
            this.dtgLabelTextUnit_Assy_Pt.TabIndex = 3;
            this.dtgLabelTextUnit_Assy_Pt.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_Assy_Pt.TextWidth = 115;
            this.dtgLabelTextUnit_Assy_Pt.ToolTipIcon = null;
            this.dtgLabelTextUnit_Assy_Pt.ToolTipText = "TOOLTIP_PARA_ASS_PT";
            this.dtgLabelTextUnit_Assy_Pt.UnitTextId = "";
            this.dtgLabelTextUnit_Assy_Pt.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_Assy_Pt.VisibleLabel = true;
            this.dtgLabelTextUnit_Assy_Pt.VisibleUnit = true;
            this.dtgLabelTextUnit_Assy_Pt.WidthLabel = 136;
            this.dtgLabelTextUnit_Assy_Pt.WidthUnit = 60;
            this.dtgLabelTextUnit_Assy_Pt.WordWrap = true;
            // 
            // dtgLabelTextUnit_IsoPotPt
            // 
            this.dtgLabelTextUnit_IsoPotPt.AcceptsReturn = false;
            this.dtgLabelTextUnit_IsoPotPt.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_IsoPotPt.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_IsoPotPt.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit_IsoPotPt.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit_IsoPotPt.AutoSize = true;
            this.dtgLabelTextUnit_IsoPotPt.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit_IsoPotPt.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_IsoPotPt.CaptionLabel = "DTM_PARA_ISOPOT_PT";
            this.dtgLabelTextUnit_IsoPotPt.CaptionUnit = "pH";
            this.dtgLabelTextUnit_IsoPotPt.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit_IsoPotPt.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit_IsoPotPt.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit_IsoPotPt.HideSelection = true;
            this.dtgLabelTextUnit_IsoPotPt.LabelTextId = "DTM_PARA_ISOPOT_PT";
            this.dtgLabelTextUnit_IsoPotPt.LeftLabel = 0;
            this.dtgLabelTextUnit_IsoPotPt.LeftText = 166;
            this.dtgLabelTextUnit_IsoPotPt.LeftUnit = 287;
            this.dtgLabelTextUnit_IsoPotPt.Lines = new string[0];
            this.dtgLabelTextUnit_IsoPotPt.Location = new Point(5, 73);
            this.dtgLabelTextUnit_IsoPotPt.MaxLength = 32767;
            this.dtgLabelTextUnit_IsoPotPt.MaxLimt = "";
            this.dtgLabelTextUnit_IsoPotPt.MinLimt = "";
            this.dtgLabelTextUnit_IsoPotPt.Multiline = false;
            this.dtgLabelTextUnit_IsoPotPt.Name = "dtgLabelTextUnit_IsoPotPt";
            this.dtgLabelTextUnit_IsoPotPt.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_IsoPotPt.ObjectNameText = "isopotentialPt";
            this.dtgLabelTextUnit_IsoPotPt.ObjectNameUnit = "pH";
            this.dtgLabelTextUnit_IsoPotPt.PasswordChar = '\0';
            this.dtgLabelTextUnit_IsoPotPt.ReadOnly = false;
            this.dtgLabelTextUnit_IsoPotPt.RegisterStatusText = false;
            this.dtgLabelTextUnit_IsoPotPt.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_IsoPotPt.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit_IsoPotPt.SetIcon = ((ParameterIcon)(4));
            this.dtgLabelTextUnit_IsoPotPt.SetPrecision = 1;
            this.dtgLabelTextUnit_IsoPotPt.ShowIcon = true;
            this.dtgLabelTextUnit_IsoPotPt.Size = new Size(349, 20);
            this.dtgLabelTextUnit_IsoPotPt.SuppressResize = true;
            this.dtgLabelTextUnit_IsoPotPt.TabIndex = 2;
            this.dtgLabelTextUnit_IsoPotPt.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit_IsoPotPt.TextWidth = 115;
            this.dtgLabelTextUnit_IsoPotPt.ToolTipIcon = null;
            this.dtgLabelTextUnit_IsoPotPt.ToolTipText = "TOOLTIP_PARA_ISOPOT_PT";
            this.dtgLabelTextUnit_IsoPotPt.UnitTextId = "";
            this.dtgLabelTextUnit_IsoPotPt.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_IsoPotPt.VisibleLabel = true;
            this.dtgLabelTextUnit_IsoPotPt.VisibleUnit = true;
            this.dtgLabelTextUnit_IsoPotPt.WidthLabel = 136;
            this.dtgLabelTextUnit_IsoPotPt.WidthUnit = 60;
            this.dtgLabelTextUnit_IsoPotPt.WordWrap = true;
            // 
            // dtgLblCmbUnit_valence
            // 
            this.dtgLblCmbUnit_valence.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_valence.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_valence.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_valence.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_valence.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_valence.CaptionLabel = "DTM_PARA_VALENCE";
            this.dtgLblCmbUnit_valence.CaptionUnit = null;
            this.dtgLblCmbUnit_valence.ComboWidth = 204;
            this.dtgLblCmbUnit_valence.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_valence.DataSource = null;
            this.dtgLblCmbUnit_valence.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_valence.DropDownHeight = 106;
            this.dtgLblCmbUnit_valence.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_valence.DropDownWidth = 100;
            this.dtgLblCmbUnit_valence.Editable = true;
            this.dtgLblCmbUnit_valence.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_valence.FormatInfo = null;
            this.dtgLblCmbUnit_valence.FormattingEnabled = true;
            this.dtgLblCmbUnit_valence.IntegralHeight = false;
            this.dtgLblCmbUnit_valence.ItemHeight = 13;
            this.dtgLblCmbUnit_valence.LabelTextId = "DTM_PARA_VALENCE";
            this.dtgLblCmbUnit_valence.LeftCombo = 166;
            this.dtgLblCmbUnit_valence.LeftLabel = 0;
            this.dtgLblCmbUnit_valence.LeftUnit = 376;
            this.dtgLblCmbUnit_valence.Location = new Point(5, 157);
            this.dtgLblCmbUnit_valence.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_valence.MaxLength = 0;
            this.dtgLblCmbUnit_valence.Name = "dtgLblCmbUnit_valence";
            this.dtgLblCmbUnit_valence.ObjectNameCombo = "valence";
            this.dtgLblCmbUnit_valence.ObjectNameUnit = "";
            this.dtgLblCmbUnit_valence.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_valence.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_valence.SelectedIndex = -1;
            this.dtgLblCmbUnit_valence.SelectedItem = null;
            this.dtgLblCmbUnit_valence.SelectedValue = null;
            this.dtgLblCmbUnit_valence.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_valence.ShowIcon = true;
            this.dtgLblCmbUnit_valence.Size = new Size(377, 21);
            this.dtgLblCmbUnit_valence.Sorted = false;
            this.dtgLblCmbUnit_valence.SuppressResize = true;
            this.dtgLblCmbUnit_valence.TabIndex = 5;
            this.dtgLblCmbUnit_valence.ToolTipIcon = null;
            this.dtgLblCmbUnit_valence.ToolTipText = "TOOLTIP_PARA_VALENCE";
            this.dtgLblCmbUnit_valence.UnitTextId = "";
            this.dtgLblCmbUnit_valence.VisibleLabel = true;
            this.dtgLblCmbUnit_valence.VisibleUnit = true;
            this.dtgLblCmbUnit_valence.WidthLabel = 136;
            this.dtgLblCmbUnit_valence.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_AnalyzeTyp
            // 
            this.dtgLblCmbUnit_AnalyzeTyp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_AnalyzeTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_AnalyzeTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_AnalyzeTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_AnalyzeTyp.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_AnalyzeTyp.CaptionLabel = "DTM_PARA_ANALYZER_TYPE";
            this.dtgLblCmbUnit_AnalyzeTyp.CaptionUnit = null;
            this.dtgLblCmbUnit_AnalyzeTyp.ComboWidth = 204;
            this.dtgLblCmbUnit_AnalyzeTyp.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_AnalyzeTyp.DataSource = null;
            this.dtgLblCmbUnit_AnalyzeTyp.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_AnalyzeTyp.DropDownHeight = 106;
            this.dtgLblCmbUnit_AnalyzeTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_AnalyzeTyp.DropDownWidth = 100;
            this.dtgLblCmbUnit_AnalyzeTyp.Editable = true;
            this.dtgLblCmbUnit_AnalyzeTyp.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_AnalyzeTyp.FormatInfo = null;
            this.dtgLblCmbUnit_AnalyzeTyp.FormattingEnabled = true;
            this.dtgLblCmbUnit_AnalyzeTyp.IntegralHeight = false;
            this.dtgLblCmbUnit_AnalyzeTyp.ItemHeight = 13;
            this.dtgLblCmbUnit_AnalyzeTyp.LabelTextId = "DTM_PARA_ANALYZER_TYPE";
            this.dtgLblCmbUnit_AnalyzeTyp.LeftCombo = 166;
            this.dtgLblCmbUnit_AnalyzeTyp.LeftLabel = 0;
            this.dtgLblCmbUnit_AnalyzeTyp.LeftUnit = 376;
            this.dtgLblCmbUnit_AnalyzeTyp.Location = new Point(5, 17);
            this.dtgLblCmbUnit_AnalyzeTyp.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_AnalyzeTyp.MaxLength = 0;
            this.dtgLblCmbUnit_AnalyzeTyp.Name = "dtgLblCmbUnit_AnalyzeTyp";
            this.dtgLblCmbUnit_AnalyzeTyp.ObjectNameCombo = "analyzerType";
            this.dtgLblCmbUnit_AnalyzeTyp.ObjectNameUnit = "";
            this.dtgLblCmbUnit_AnalyzeTyp.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_AnalyzeTyp.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_AnalyzeTyp.SelectedIndex = -1;
            this.dtgLblCmbUnit_AnalyzeTyp.SelectedItem = null;
            this.dtgLblCmbUnit_AnalyzeTyp.SelectedValue = null;
            this.dtgLblCmbUnit_AnalyzeTyp.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_AnalyzeTyp.ShowIcon = true;
            this.dtgLblCmbUnit_AnalyzeTyp.Size = new Size(377, 21);
            this.dtgLblCmbUnit_AnalyzeTyp.Sorted = false;
            this.dtgLblCmbUnit_AnalyzeTyp.SuppressResize = true;
            this.dtgLblCmbUnit_AnalyzeTyp.TabIndex = 0;
            this.dtgLblCmbUnit_AnalyzeTyp.ToolTipIcon = null;
            this.dtgLblCmbUnit_AnalyzeTyp.ToolTipText = "TOOLTIP_PARA_ANALYZER_TYP";
            this.dtgLblCmbUnit_AnalyzeTyp.UnitTextId = "";
            this.dtgLblCmbUnit_AnalyzeTyp.VisibleLabel = true;
            this.dtgLblCmbUnit_AnalyzeTyp.VisibleUnit = true;
            this.dtgLblCmbUnit_AnalyzeTyp.WidthLabel = 136;
            this.dtgLblCmbUnit_AnalyzeTyp.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_PV_Units
            // 
            this.dtgLblCmbUnit_PV_Units.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_PV_Units.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_PV_Units.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_PV_Units.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_PV_Units.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_PV_Units.CaptionLabel = "DTM_PARA_PV_UNITS";
            this.dtgLblCmbUnit_PV_Units.CaptionUnit = null;
            this.dtgLblCmbUnit_PV_Units.ComboWidth = 204;
            this.dtgLblCmbUnit_PV_Units.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_PV_Units.DataSource = null;
            this.dtgLblCmbUnit_PV_Units.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_PV_Units.DropDownHeight = 106;
            this.dtgLblCmbUnit_PV_Units.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_PV_Units.DropDownWidth = 100;
            this.dtgLblCmbUnit_PV_Units.Editable = true;
            this.dtgLblCmbUnit_PV_Units.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_PV_Units.FormatInfo = null;
            this.dtgLblCmbUnit_PV_Units.FormattingEnabled = true;
            this.dtgLblCmbUnit_PV_Units.IntegralHeight = false;
            this.dtgLblCmbUnit_PV_Units.ItemHeight = 13;
            this.dtgLblCmbUnit_PV_Units.LabelTextId = "DTM_PARA_PV_UNITS";
            this.dtgLblCmbUnit_PV_Units.LeftCombo = 166;
            this.dtgLblCmbUnit_PV_Units.LeftLabel = 0;
            this.dtgLblCmbUnit_PV_Units.LeftUnit = 376;
            this.dtgLblCmbUnit_PV_Units.Location = new Point(5, 129);
            this.dtgLblCmbUnit_PV_Units.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_PV_Units.MaxLength = 0;
            this.dtgLblCmbUnit_PV_Units.Name = "dtgLblCmbUnit_PV_Units";
            this.dtgLblCmbUnit_PV_Units.ObjectNameCombo = "primaryValueUnit";
            this.dtgLblCmbUnit_PV_Units.ObjectNameUnit = "";
            this.dtgLblCmbUnit_PV_Units.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_PV_Units.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_PV_Units.SelectedIndex = -1;
            this.dtgLblCmbUnit_PV_Units.SelectedItem = null;
            this.dtgLblCmbUnit_PV_Units.SelectedValue = null;
            this.dtgLblCmbUnit_PV_Units.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_PV_Units.ShowIcon = true;
            this.dtgLblCmbUnit_PV_Units.Size = new Size(377, 21);
            this.dtgLblCmbUnit_PV_Units.Sorted = false;
            this.dtgLblCmbUnit_PV_Units.SuppressResize = true;
            this.dtgLblCmbUnit_PV_Units.TabIndex = 4;
            this.dtgLblCmbUnit_PV_Units.ToolTipIcon = null;
            this.dtgLblCmbUnit_PV_Units.ToolTipText = "";
            this.dtgLblCmbUnit_PV_Units.UnitTextId = "";
            this.dtgLblCmbUnit_PV_Units.VisibleLabel = true;
            this.dtgLblCmbUnit_PV_Units.VisibleUnit = true;
            this.dtgLblCmbUnit_PV_Units.WidthLabel = 136;
            this.dtgLblCmbUnit_PV_Units.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_pHSensTyp
            // 
            this.dtgLblCmbUnit_pHSensTyp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_pHSensTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_pHSensTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_pHSensTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_pHSensTyp.BackColorControl = SystemColors.Window;
            this.dtgLblCmbUnit_pHSensTyp.CaptionLabel = "DTM_PARA_PH_SENS_TYP";
            this.dtgLblCmbUnit_pHSensTyp.CaptionUnit = null;
            this.dtgLblCmbUnit_pHSensTyp.ComboWidth = 204;
            this.dtgLblCmbUnit_pHSensTyp.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_pHSensTyp.DataSource = null;
            this.dtgLblCmbUnit_pHSensTyp.DrawMode = DrawMode.Normal;
            this.dtgLblCmbUnit_pHSensTyp.DropDownHeight = 106;
            this.dtgLblCmbUnit_pHSensTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_pHSensTyp.DropDownWidth = 100;
            this.dtgLblCmbUnit_pHSensTyp.Editable = true;
            this.dtgLblCmbUnit_pHSensTyp.Enabled = false;
            this.dtgLblCmbUnit_pHSensTyp.FlatStyle = FlatStyle.Standard;
            this.dtgLblCmbUnit_pHSensTyp.FormatInfo = null;
            this.dtgLblCmbUnit_pHSensTyp.FormattingEnabled = true;
            this.dtgLblCmbUnit_pHSensTyp.IntegralHeight = false;
            this.dtgLblCmbUnit_pHSensTyp.ItemHeight = 13;
            this.dtgLblCmbUnit_pHSensTyp.LabelTextId = "DTM_PARA_PH_SENS_TYP";
            this.dtgLblCmbUnit_pHSensTyp.LeftCombo = 166;
            this.dtgLblCmbUnit_pHSensTyp.LeftLabel = 0;
            this.dtgLblCmbUnit_pHSensTyp.LeftUnit = 376;
            this.dtgLblCmbUnit_pHSensTyp.Location = new Point(5, 45);
            this.dtgLblCmbUnit_pHSensTyp.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_pHSensTyp.MaxLength = 0;
            this.dtgLblCmbUnit_pHSensTyp.Name = "dtgLblCmbUnit_pHSensTyp";
            this.dtgLblCmbUnit_pHSensTyp.ObjectNameCombo = "pHSensor";
            this.dtgLblCmbUnit_pHSensTyp.ObjectNameUnit = "";
            this.dtgLblCmbUnit_pHSensTyp.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_pHSensTyp.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_pHSensTyp.SelectedIndex = -1;
            this.dtgLblCmbUnit_pHSensTyp.SelectedItem = null;
            this.dtgLblCmbUnit_pHSensTyp.SelectedValue = null;
            this.dtgLblCmbUnit_pHSensTyp.SetIcon = ((ComboParameterIcon)(4));
            this.dtgLblCmbUnit_pHSensTyp.ShowIcon = true;
            this.dtgLblCmbUnit_pHSensTyp.Size = new Size(377, 21);
            this.dtgLblCmbUnit_pHSensTyp.Sorted = false;
            this.dtgLblCmbUnit_pHSensTyp.SuppressResize = true;
            this.dtgLblCmbUnit_pHSensTyp.TabIndex = 1;
            this.dtgLblCmbUnit_pHSensTyp.ToolTipIcon = null;
            this.dtgLblCmbUnit_pHSensTyp.ToolTipText = "TOOLTIP_PARA_PH_SENS_TYP";
            this.dtgLblCmbUnit_pHSensTyp.UnitTextId = "";
            this.dtgLblCmbUnit_pHSensTyp.VisibleLabel = true;
            this.dtgLblCmbUnit_pHSensTyp.VisibleUnit = true;
            this.dtgLblCmbUnit_pHSensTyp.WidthLabel = 136;
            this.dtgLblCmbUnit_pHSensTyp.WidthUnit = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new Point(559, 47);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(85, 114);
            this.dtgCtrlItemHandler1.TabIndex = 11;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // SensorType_easySetup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SensorType_easySetup";
            this.Size = new Size(695, 669);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpTempSensor.ResumeLayout(false);
            this.grpTempSensor.PerformLayout();
            this.grpSensorType.ResumeLayout(false);
            this.grpSensorType.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
