/*
 * Edits a device's process value range, damping, alarm current, linearity selection and a
 * five-point function generator curve by binding widgets to named applet items held in a
 * DTGSVItems collection. The container must call SetAlwaysViewObject before SetAppletItemManagRef,
 * because SetAppletItemManagRef reads the country code from objAlwaysView and subscribes to its
 * upload event. SetAppletItemManagRef creates the item collection, culture and dialog and
 * registers the items, and the later handlers all read dtgItems and objCultureInfo. NotifyChanged
 * receives item changes and moves the resulting UI work onto the control's thread with BeginInvoke
 * when InvokeRequired. Curve points travel between the applet items, the dblCustomLinearization
 * arrays and the curve control through ReadPoints and UpdateLinearizationObjects, and uploads and
 * downloads run as named sequences started on objAlwaysView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using System.Globalization;
namespace QUAVARO
{
    public sealed partial class InputOutput : UserControl, IView
    {
        /// <summary>
        /// Signature for a handler that receives the sender and the name of a control.
        /// </summary>
        public delegate void AccessSplCrvBtn(object sender, string controlName); 

        #region Variables

        /// <summary>
        /// Passed as the component argument to every DebugTrace.LogError call in this control, so
        /// each log entry names this view.
        /// </summary>
        string strComponentName = "Parameterize - Input Output";
        /// <summary>
        /// Set by SetAlwaysViewObject and cleared by Destroy. It supplies resource strings,
        /// culture, the user level, the upload and download sequences and the upload-completed
        /// event. SetUserLevel and the upload handler return early while it is null.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy. Every item read and write in
        /// this control goes through it, so any handler that uses it needs SetAppletItemManagRef to
        /// have run first.
        /// </summary>
        private DTGSVItems dtgItems;
        /// <summary>
        /// Built from objAlwaysView.GetCountryCode and used to convert item values to numbers.
        /// ReadPoints uses objAlwaysView.CurrentFrameCulture instead.
        /// </summary>
        private CultureInfo objCultureInfo;
        /// <summary>
        /// Holds the last value of the "&amp;&amp;private&amp;&amp;Connect" item received in
        /// NotifyChanged.
        /// </summary>
        private bool blnConnected;
        /// <summary>
        /// Dialog service from Dlg.GetInstance, used to report failed uploads and downloads and a
        /// curve that fails validation.
        /// </summary>
        private IDlg objDlg;        
        //Used to state whether the given control has the FDT interface locked.
        private bool blnFdtLocked;
        /// <summary>
        /// Row 0 holds the five X values of the curve and row 1 the five Y values. The inner arrays
        /// are allocated only in SetAppletItemManagRef, so indexing them in ReadPoints or
        /// UpdateLinearizationObjects before that call throws a NullReferenceException.
        /// </summary>
        double[][] dblCustomLinearization = new double[2][];

        #endregion Variables

          #region Constructor

        /// <summary>
        /// Only the designer layout is built here. No applet items exist until the container calls
        /// SetAppletItemManagRef.
        /// </summary>
        public InputOutput()
        {
            // Creates the child controls with resource ids as placeholder captions, which
            // ApplyResources later replaces with translated text.
            InitializeComponent();
        }

        #endregion Constructor

        #region Public Methods
         #region FDT INTERFACE
        /// <summary>
        /// Called with the container's lock state. It stores the flag first so that SetButtons and
        /// SetUserLevel see the new value. With the lock set, SetUserLevel disables the curve
        /// access button.
        /// </summary>
        internal void IsFDTLocked(bool lockControl)
        {
            blnFdtLocked = lockControl;
            SetButtons();
            SetUserLevel();
        }
        #endregion FDT INTERFACE

        #region Apply Resource

        /// <summary>
        /// Replaces the designer's resource ids with translated text. It uses the passed object,
        /// not the objAlwaysView field, and does nothing when the argument is null.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLabelTextUnit_PV_Damping.CaptionLabel = objAlwaysView.LoadResString("DTM_PV_DAMPING");
                dtgLabelTextUnit_PV_Damping.CaptionUnit = objAlwaysView.LoadResString("DTM_PV_DAMPING_UNIT");
              
                dtgLabelTextUnitPV_LRV.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PV_LRV");
                // The current unit caption is used as the resource key, so the lookup returns
                // whatever LoadResString gives for the text the caption holds at this moment.
                dtgLabelTextUnitPV_LRV.CaptionUnit = objAlwaysView.LoadResString(dtgLabelTextUnitPV_LRV.CaptionUnit);

                dtgLabelTextUnitPV_URV.CaptionLabel = objAlwaysView.LoadResString("DTM_PV_URV");
                dtgLabelTextUnitPV_URV.CaptionUnit = objAlwaysView.LoadResString(dtgLabelTextUnitPV_URV.CaptionUnit);                
                
                dtgLblCmbUnit_Alarm_Current.CaptionLabel = objAlwaysView.LoadResString("DTM_ALARM_CURR");
                // Narrows both combo boxes from the designer width of 210 to 120.
                dtgLblCmbUnit_Alarm_Current.ComboWidth = 120;
                              
                dtgLblCmbUnit_Linearity.CaptionLabel = objAlwaysView.LoadResString("DTM_LINEARITY");
                dtgLblCmbUnit_Linearity.ComboWidth = 120;
                                                               
                btnDTM_AccessFnGeneratorCurve.Text = objAlwaysView.LoadResString("DTM_ACCESS_SPL_CURV");
                grpInputOutput.Text = objAlwaysView.LoadResString("DTM_IP_OP1");
                // The property receives the translated caption text, not the id.
                dtgUserCurve_FnGenerator.UserCurveCaptionID = objAlwaysView.LoadResString("DTM_SPL_CRV");
              

                dtgLabelFnGenerator.Text = objAlwaysView.LoadResString("DTM_FNC_GEN_CURVE");

                // Only the two refresh calls are marshalled. The caption assignments above run on
                // whatever thread called this method.
                if (InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(SetButtons));
                }
                else
                {
                    SetButtons();
                }

                // When posted with BeginInvoke, SetUserLevel runs after this method returns and
                // reads the objAlwaysView field and dtgItems at that time.
                if (InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(SetUserLevel));
                }
                else
                {
                    SetUserLevel();
                }
            }
        }

        #endregion Apply Resource

        #region Set AlwaysViewObject

        /// <summary>
        /// Must come before SetAppletItemManagRef, which dereferences this object for the culture
        /// and the upload subscription.
        /// </summary>
        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }
        #endregion Set AlwaysViewObject
        #region Destroy
        /// <summary>
        /// The Destroy method is called by DTM Container, any clean code can be written in this function.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Nulling the collection makes a later NotifyChanged throw inside its try block, and
            // that call still reports success.
            if (dtgItems != null)
            {
                dtgItems.Dispose();
                dtgItems = null;
            }
            // The curve control is a direct child of this control and is disposed here explicitly
            // along with the items.
            if (dtgUserCurve_FnGenerator != null)
            {
                dtgUserCurve_FnGenerator.Dispose();
            }

            // Clearing these makes SetUserLevel and the upload-completed handler return early from
            // now on.
            objAlwaysView = null;
            objDlg = null;
            return ViewResult.ViewSuccess;
        }
        #endregion Destroy
        #region Hide       
        /// <summary>
        /// The Hide method is called by DTM Container.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Nothing needs hiding, so success is reported.
            return ViewResult.ViewSuccess;
        }
        #endregion Hide
        #region NotifyChanged
        /// <summary>
        /// Looks up the changed item by handle and dispatches on its name. Unknown handles and
        /// unhandled names still return ViewSuccess.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objDTGItem;
                object value;
                MethodInvoker mi;
                // If dtgItems is null, before binding or after Destroy, this throws a
                // NullReferenceException, which the catch below turns into ViewSuccess.
                objDTGItem = dtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGItem == null)
                {
                    return ViewResult.ViewSuccess;
                }
                // Only the Connect case uses this value. The other cases read their items again by
                // name.
                value = dtgItems.GetItemCurrentValue(objDTGItem);

                switch (objDTGItem.ItemName)
                {
                    // Both analyzerType and linearity are re-read from the collection. For
                    // example, analyzer code 117 disables the range controls, writes linearity 0
                    // and copies the primary value unit to the displayed unit.
                    case "analyzerType":
                        {
                            MethodInvoker objMethodInvoker = null;
                            MethodInvoker micpv = null;

                            // The values are read on the notifying thread and captured by the
                            // lambdas, so the UI update uses the values seen at notification time.
                            int Current = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
                            int Linerity = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
                            // The range update and the unit update are posted separately and in
                            // this order, so on the UI thread the controls change before the unit
                            // items are written.
                            if (InvokeRequired)
                            {                                
                                if (objMethodInvoker == null)
                                {
                                    objMethodInvoker = (() =>
                                    {
                                        EnableDisable_PVRange(Current,Linerity);
                                    });
                                }
                                mi = objMethodInvoker;
                                BeginInvoke(mi);
                            }
                            else
                            {
                                EnableDisable_PVRange(Current,Linerity);
                            }
                           
                            if (InvokeRequired)
                            {
                                if (micpv == null)
                                {
                                    micpv = (() =>
                                    {
                                        UpdatePVUnit(Current);
                                    });
                                }
                                mi = micpv;
                                BeginInvoke(mi);                          
                            }
                            else
                            {                               
                                UpdatePVUnit(Current);                             
                            }
                        }

                        break;
                    // A linearity change adjusts only the function curve controls, not the PV
                    // range controls.
                    case "linearity":
                        {
                            MethodInvoker objMethodInvoker = null;
                            int Linerity = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
                            if (InvokeRequired)
                            {
                                if (objMethodInvoker == null)
                                {
                                    objMethodInvoker = (() =>
                                    {
                                        EnableDisable_FunctionCurve(Linerity);
                                    });
                                }
                                mi = objMethodInvoker;
                                BeginInvoke(mi);
                            }
                            else
                            {
                                EnableDisable_FunctionCurve(Linerity);
                            }


                        }
                        break;
                    case "&&private&&Connect":
                        // The item value is converted with Convert.ToBoolean before the buttons
                        // are refreshed.
                        blnConnected = Convert.ToBoolean(value, objCultureInfo.NumberFormat);
                        if (InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(SetButtons));
                        }
                        else
                        {
                            SetButtons();
                        }
                        break;
                }
                // Also reached for item names that no case handles.
                return ViewResult.ViewSuccess;
            }
            catch (Exception)
            {
                // Any exception is swallowed without logging, so the container never receives a
                // failure from this method.
                return ViewResult.ViewSuccess;
            }
        }

        /// <summary>
        /// Copies primaryValueUnit into pvRange_unit, then sets dispPrimaryValueUnit according to
        /// the analyzer code. With primaryValueUnit 12: code 117 gives display unit 12, code 111
        /// gives 59, codes 114 and 118 give 36, and any other code leaves the display unit
        /// unchanged.
        /// </summary>
        private void UpdatePVUnit(int intTemp)
        {
             // The item is converted to an integer and then held as a double, so both PutItemValue
             // calls that use djr receive a double.
             double djr = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("primaryValueUnit", false), objCultureInfo.NumberFormat);
            dtgItems.PutItemValue("pvRange_unit", djr);
            switch (intTemp)
            {
                case 117:
                    dtgItems.PutItemValue("dispPrimaryValueUnit", djr);
                    break;
                case 111:
                    dtgItems.PutItemValue("dispPrimaryValueUnit", 59);
                    break;
                case 114:
                case 118:
                    dtgItems.PutItemValue("dispPrimaryValueUnit", 36);
                    break;
                default:
                    break;
            }

        }

        #endregion NotifyChanged
        #region SetAppletItemManagRef
        /// <summary>
        /// The <c>SetAppletItemManagRef</c> function is called by the DTM Container to give the necessary instances to register the parameter with the DTM Interface.
        /// </summary>
        /// <param name="lViewHandle">View handle provided by DTM container.</param>
        /// <param name="clsAppletItemManager"><c>IAppletItemManager</c>object</param>     
        /// <returns>The value of type <c>ViewResult</c> object.</returns>
        /// <seealso cref="ViewResult"/>
        ///
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            #region Variable Declaration
            int intDataTableIndex;
            #endregion Variable Declaration

            try
            {
                #region Obtaining Instance
                // Binds the collection to the container's item manager under this view's handle.
                dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (dtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ViewFailure;
                }
                objDlg = Dlg.GetInstance;
                    
                // Throws a NullReferenceException when SetAlwaysViewObject has not been called.
                // The catch below turns that into ViewFailure.
                objCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);

                // The matching removal is in CleanUp.
                objAlwaysView.OnUploadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_OnUploadCompleted);
                #endregion
                
                #region Add Data
                // A failed registration is only logged. The method goes on registering the
                // remaining items and still returns success.
                if (dtgItems.Register(DataTypeId.DataEnum, "analyzerType", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : analyzerType");
                }
                if (dtgItems.Register(DataTypeId.DataFloat, "pvRange_loLim", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : pvRange_loLim");
                }
                if (dtgItems.Register(DataTypeId.DataFloat, "pvRange_hiLim", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : pvRange_hiLim");
                }
                if (dtgItems.Register(DataTypeId.DataEnum, "linearity", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : linearity");
                }
                if (dtgItems.Register(DataTypeId.DataEnum, "pvRange_unit", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : pvRange_unit");
                }
                if (dtgItems.Register(DataTypeId.DataEnum, "primaryValueUnit", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : primaryValueUnit");
                }
                if (dtgItems.Register(DataTypeId.DataEnum, "dispPrimaryValueUnit", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register : dispPrimaryValueUnit");
                }

                // Registered so that NotifyChanged receives connection changes under this name.
                if (dtgItems.Register(DataTypeId.DataEnum, "&&private&&Connect", false, DTGSVItemType.C_OUTPUT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register Private Applet Item connect");
                }

                #region Curve
                //Register all the required point for the function generator curve
                for (intDataTableIndex = 0; intDataTableIndex < 5; intDataTableIndex++)
                {
                    // Builds names as ObjectNameX + "_0" + index, so the designer values give
                    // funcGenTableX_00 to funcGenTableX_04 and funcGenTableY_00 to
                    // funcGenTableY_04. The return values are not checked here.
                    dtgItems.Register(DataTypeId.DataFloat, dtgUserCurve_FnGenerator.ObjectNameX + "_0" + intDataTableIndex, false, DTGSVItemType.C_OUTPUT);
                    dtgItems.Register(DataTypeId.DataFloat, dtgUserCurve_FnGenerator.ObjectNameY + "_0" + intDataTableIndex, false, DTGSVItemType.C_OUTPUT);
                }

                // Defining new instances to store linearization values from HART device after upload
                dblCustomLinearization[0] = new double[5];
                // Both rows hold five entries, matching the five registered points and the curve
                // control's MaxNoOfRows of 5.
                dblCustomLinearization[1] = new double[5];
                #endregion Curve

                // Reads linearity once after registration so that the function curve controls
                // match the device value from the start.
                int inttemp = Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);

                if (InvokeRequired)
                {
                    MethodInvoker mi = null;
                    if (mi == null)
                    {
                        mi = (() =>
                        {
                            EnableDisable_FunctionCurve(inttemp);
                        });
                    }
                    // Posts the initial curve state to the UI thread. The lambda captures inttemp
                    // as read above.
                    this.BeginInvoke(mi);
                }
                else
                {
                    EnableDisable_FunctionCurve(inttemp);
                }

                #endregion Add Data

                // Reported even when some registrations above failed.
                return ViewResult.ViewSuccess;
            }
            catch (NullReferenceException n)
            {
                // Only NullReferenceException is caught here. Other exceptions propagate to the
                // container.
                DebugTrace.LogError(strComponentName, "Exception Occured in Input Output configuration : " + n.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + n.StackTrace);
                return ViewResult.ViewFailure;
            }
        }
        #endregion SetAppletItemManagRef
        #region Show         
        /// <summary>
        /// The Show method is called by DTM Container.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Nothing needs refreshing on show, so success is reported.
            return ViewResult.ViewSuccess;
        }
        #endregion Show

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        ///  event to load the function generator curve from the HART device
        /// </summary>
        private void btnLoadFromDevice_Click(object sender, EventArgs e)
        {
            // The designer wires this to the curve control's ReadUserCurve event. It starts the
            // UploadUserCurve sequence, and the points reach the curve when the container raises
            // OnUploadCompleted and objAlwaysView_OnUploadCompleted calls ReadPoints.
            try
            {
           
                GeneralCodes sequenceObj = objAlwaysView.StartSequence("UploadUserCurve") ;
                // ExceptionCode is the only result that shows an error. Other codes are accepted
                // silently.
                if (sequenceObj == GeneralCodes.ExceptionCode)
                {                    
                    objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_USER_DEF_CHAR"), SeverityLevel.DTGPortFailed, objAlwaysView.LoadResString("DTM_UPLOAD_FAIL"));
                }
            }
            catch (NullReferenceException ex)
            {
                // A null objAlwaysView or objDlg ends up here and is logged, not shown to the
                // user.
                DebugTrace.LogError(strComponentName, "Failed to Start the sequence 'UploadUserCurve':" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// button event to download the function generator curve from user control to the HART device 
        /// </summary>
        private void btnSaveToDevice_Click(object sender, EventArgs e)
        {
            //validate to check the curve
            if (AllowUpdate())
            {
                // The designer wires this handler to WriteUserCurve. It validates the points held
                // in the applet items, which the curve control's Leave handler last updated
                // through UpdateLinearizationObjects.
                try
                {                    
                    // Starts the download sequence only after AllowUpdate has accepted the points.
                    GeneralCodes sequenceObj = objAlwaysView.StartSequence("DownloadUserCurve");
                    if (sequenceObj == GeneralCodes.ExceptionCode)
                    {                       
                        objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_USER_DEF_CHAR"), SeverityLevel.DTGPortFailed, objAlwaysView.LoadResString("DTM_DOWNLOAD_FAIL"));
                    }
                }
                catch (NullReferenceException ex)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Start the sequence 'DownloadUserCurve':" + ex.Message);
                    DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
                }
            }
            else
            {
                // Validation rejected the points, so no sequence is started and the curve error is
                // shown instead.
                objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_USERCURVE"), SeverityLevel.DTGPortFailed, objAlwaysView.LoadResString("DTM_USERCURVE_DWNLOAD_ERROR"));
            }
        }

        /// <summary>
        /// function to validate the curve before download event
        /// </summary>
        /// <returns></returns>
        private bool AllowUpdate()
        {
            // Returns true when X and Y both rise strictly from point 00 to point 04. For example,
            // X 0,25,50,75,100 with Y 0,10,20,30,40 passes, while X 0,25,25,… fails at point 02
            // because 25 < 25 is false.
            bool blnPermission = true;
            // Cleared when any re-registration returns null. The ordering check runs only while
            // this is still true.
            bool blnCPermission = true;
            double dblCompareFirstVar = 0;
            double dblCompareSecondVar = 0;
            double dblTempFirstVar = 0;
            double dblTempSecondVar = 0;
            try
            {
                // Re-Registering items during OnDownload as they are not initialized during Initialize
                for (int intDataCollector = 0; intDataCollector <= 4; intDataCollector++)
                {
                    string objectNameX = dtgUserCurve_FnGenerator.ObjectNameX + "_";
                    string objectNameY = dtgUserCurve_FnGenerator.ObjectNameY + "_";

                    StringBuilder objBuilderX = new StringBuilder(objectNameX);
                    StringBuilder objBuilderY = new StringBuilder(objectNameY);

                    // Produces the same suffix as SetAppletItemManagRef. Index 3, for example,
                    // gives funcGenTableX_03.
                    objBuilderX.Append("0" + Convert.ToString(intDataCollector, objCultureInfo));
                    objBuilderY.Append("0" + Convert.ToString(intDataCollector, objCultureInfo));

                    objectNameX = objBuilderX.ToString();
                    objectNameY = objBuilderY.ToString();
                    
                    if (dtgItems.Register(DataTypeId.DataFloat, objectNameX, false, DTGSVItemType.C_OUTPUT) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register private applet item " + objectNameX);
                        blnCPermission = false;
                    }

                    if (dtgItems.Register(DataTypeId.DataFloat, objectNameY, false, DTGSVItemType.C_OUTPUT) == null)
                    {
                        DebugTrace.LogError(strComponentName, "Failed to Register private applet item " + objectNameY);
                        blnCPermission = false;
                    }
                }

                if (blnCPermission)
                {
                    // Point 00 is the baseline that each later point is compared against.
                    dblTempFirstVar = Convert.ToDouble(dtgItems.GetItemCurrentValue(dtgUserCurve_FnGenerator.ObjectNameX + "_" + "0" + "0", false), objCultureInfo);
                    dblTempSecondVar = Convert.ToDouble(dtgItems.GetItemCurrentValue(dtgUserCurve_FnGenerator.ObjectNameY + "_" + "0" + "0", false), objCultureInfo);

                    for (int intCnt = 1; intCnt <= 4; intCnt++)
                    {
                        string objectNameX = dtgUserCurve_FnGenerator.ObjectNameX + "_";
                        string objectNameY = dtgUserCurve_FnGenerator.ObjectNameY + "_";

                        StringBuilder objBuilderX = new StringBuilder(objectNameX);
                        StringBuilder objBuilderY = new StringBuilder(objectNameY);

                        objBuilderX.Append("0" + Convert.ToString(intCnt, objCultureInfo));
                        objBuilderY.Append("0" + Convert.ToString(intCnt, objCultureInfo));

                        objectNameX = objBuilderX.ToString();
                        objectNameY = objBuilderY.ToString();
                        
                        dblCompareFirstVar = Convert.ToDouble(dtgItems.GetItemCurrentValue(objectNameX, false), objCultureInfo);
                        dblCompareSecondVar = Convert.ToDouble(dtgItems.GetItemCurrentValue(objectNameY, false), objCultureInfo);

                        // Both coordinates must exceed the previous point, so equal or falling
                        // values fail. The first failing point ends the loop.
                        if (dblTempFirstVar < dblCompareFirstVar && dblTempSecondVar < dblCompareSecondVar)
                        {
                            dblTempFirstVar = dblCompareFirstVar;
                            dblTempSecondVar = dblCompareSecondVar;
                        }
                        else
                        {
                            blnPermission = false;
                            break;
                        }
                    }
                }
                // The caller uses this result to choose between starting the download and showing
                // the curve error.
                return blnPermission;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException counts as an invalid curve, so the caller shows the
                // download error.
                DebugTrace.LogError(strComponentName, "Exception Occured in AllowUpdate :" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }
                
        private void SetButtons()
        {
            
        }

        /// <summary>
        /// Function to enable or disable the PV range related controls depending on the analyzer type
        /// </summary>
        /// <param name="value">Analyzer type</param>
        /// <param name="Linear">Linearity selection</param>
        private void EnableDisable_PVRange(int value, int Linear)
        {
            // While the FDT interface is locked, the enabled state of every control stays as it
            // is.
            if (blnFdtLocked)
            {   
                return;
            }

            // Codes 111, 114 and 118 enable the range, linearity and curve controls. Code 117
            // disables them. Any other code changes nothing.
            switch (value)
            {
                case 111:
                    dtgLabelTextUnitPV_LRV.Enabled = true;
                    dtgLabelTextUnitPV_URV.Enabled = true;
                    dtgLblCmbUnit_Linearity.Enabled = true;
                    dtgLabelFnGenerator.Enabled = true;
                    dtgUserCurve_FnGenerator.Enabled = true;

                    // The access button is enabled only when linearity is 4. For other linearity
                    // values the button keeps whatever state it already had.
                    if (Linear == 4)
                    {
                        btnDTM_AccessFnGeneratorCurve.Enabled = true;
                    }
                    break;
                case 114:
                    dtgLabelTextUnitPV_LRV.Enabled = true;
                    dtgLabelTextUnitPV_URV.Enabled = true;
                    dtgLblCmbUnit_Linearity.Enabled = true;
                    dtgLabelFnGenerator.Enabled = true;
                    dtgUserCurve_FnGenerator.Enabled = true;
                    if (Linear == 4)
                    {
                        btnDTM_AccessFnGeneratorCurve.Enabled = true;
                    }
                    break;
                case 118:
                    dtgLabelTextUnitPV_LRV.Enabled = true;
                    dtgLabelTextUnitPV_URV.Enabled = true;
                    dtgLblCmbUnit_Linearity.Enabled = true;
                    dtgLabelFnGenerator.Enabled = true;
                    dtgUserCurve_FnGenerator.Enabled = true;
                    if (Linear == 4)
                    {
                        btnDTM_AccessFnGeneratorCurve.Enabled = true;
                    }
                    break;
                case 117:
                    // Writes linearity 0 to the item before the controls are disabled, so the
                    // stored selection matches the disabled state.
                    dtgItems.PutItemValue("linearity", 0);
                    dtgLabelTextUnitPV_LRV.Enabled = false;
                    dtgLabelTextUnitPV_URV.Enabled = false;
                    dtgLblCmbUnit_Linearity.Enabled = false;
                    btnDTM_AccessFnGeneratorCurve.Enabled = false;
                    dtgLabelFnGenerator.Enabled = false;
                    dtgUserCurve_FnGenerator.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Function to set the function generator related controls 
        /// </summary>
        /// <param name="value">Linearity selection</param>
        private void EnableDisable_FunctionCurve(int value)
        {
            // While the FDT interface is locked, the function curve controls are left as they are.
            if (blnFdtLocked)
            {                
                return;
            }
          
            // Linearity 0 disables the button and label and hides the curve. Linearity 4 enables
            // them and reloads the points without making the curve visible. Any other value
            // changes nothing.
            if (value == 0)
            {
                btnDTM_AccessFnGeneratorCurve.Enabled = false;
                dtgLabelFnGenerator.Enabled = false;
                dtgUserCurve_FnGenerator.Visible = false;
            }
            else if (value == 4)
            {
                btnDTM_AccessFnGeneratorCurve.Enabled = true;
                dtgLabelFnGenerator.Enabled = true;
                // Refreshes the curve from the applet items so it holds current values before the
                // user opens it.
                ReadPoints();

            }
        }


        /// <summary>
        ///  event to invoke the the function generator curve user control 
        /// </summary>     
        private void btnDTM_AccessFnGeneratorCurve_Click(object sender, EventArgs e)
        {
            // Re-reads linearity from the items instead of relying on the current button state.
            int intTemp = Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
            if (intTemp == 0)
            {
                dtgUserCurve_FnGenerator.Visible = false;
              
            }
            else if (intTemp == 4)
            {
                
                // The points are loaded before the curve is shown, so it never appears with stale
                // values.
                ReadPoints();
                dtgUserCurve_FnGenerator.Visible = true;

            }

            SetButtons();

        }

        /// <summary>
        /// This function Provides the different access levels to the Operator and Maintenance and Engineer user.
        /// </summary>
        internal void SetUserLevel()
        {

            // Returning here also avoids reading dtgItems after Destroy has cleared both
            // references.
            if (objAlwaysView == null)
            {
                return;
            }

            // Linearity is read before the lock check, so this call needs dtgItems even when it
            // ends up only disabling the button.
            int intTemp = Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCultureInfo.NumberFormat);
            //If the device is locked, the User cannot change any thing.
            if (blnFdtLocked || objAlwaysView.UserLevel == SV4USER.OPERATOR || objAlwaysView.UserLevel == SV4USER.GUEST)
            {
                btnDTM_AccessFnGeneratorCurve.Enabled = false;
                return;
            }

            if (!blnFdtLocked)
            {
                // Maintenance and engineer users get the button only when linearity is 4. Other
                // levels leave the button unchanged.
                if (objAlwaysView.UserLevel == SV4USER.MAINTENANCE || objAlwaysView.UserLevel == SV4USER.ENGINEER)
                {
                    if (intTemp == 4)
                    {
                        btnDTM_AccessFnGeneratorCurve.Enabled = true;
                    }

                }
            }
        }

        #endregion  // End of Event handlers

        #region CurveNew

        /// <summary>
        /// function to update the curve from the device
        /// </summary>
        public void UpdateLinearizationObjects()
        {
            // Copies each of the five points from the curve control into the array and the applet
            // items. A failure on one point is logged and the loop moves on to the next point.
            for (int intDataTableIndex = 0; intDataTableIndex < 5; intDataTableIndex++)
            {
                try
                {
                    dblCustomLinearization[0][intDataTableIndex] = dtgUserCurve_FnGenerator.GetXPoint(intDataTableIndex);
                    dblCustomLinearization[1][intDataTableIndex] = dtgUserCurve_FnGenerator.GetYPoint(intDataTableIndex);

                    // Writes to the same _0n names registered in SetAppletItemManagRef, which
                    // AllowUpdate later checks and the download sequence uses.
                    dtgItems.PutItemValue(dtgUserCurve_FnGenerator.ObjectNameX + "_0" + intDataTableIndex, dblCustomLinearization[0][intDataTableIndex]);
                    dtgItems.PutItemValue(dtgUserCurve_FnGenerator.ObjectNameY + "_0" + intDataTableIndex, dblCustomLinearization[1][intDataTableIndex]);

                }
                catch (Exception ex)
                {
                    DebugTrace.LogError(strComponentName, "Exception:" + ex.Message + ex.StackTrace);
                }
            }
            // Reads the values back from the items and redraws, so the display shows what was
            // actually stored.
            ReadPoints();
        }

        /// <summary>
        ///  function to read the points from the device
        /// </summary>
        public void ReadPoints()
        {

            // Loads all five X and Y values from the applet items into the array, converting them
            // with the frame culture, and then hands both rows to the curve control.
            for (int intDataTableIndex = 0; intDataTableIndex < 5; intDataTableIndex++)
            {
                dblCustomLinearization[0][intDataTableIndex] = Convert.ToDouble(dtgItems.GetItemCurrentValue(dtgUserCurve_FnGenerator.ObjectNameX + "_0" + intDataTableIndex, false), objAlwaysView.CurrentFrameCulture);

                // A NaN value is shown as 0 so the curve always receives plain numbers.
                if (Double.IsNaN(dblCustomLinearization[0][intDataTableIndex]))
                {
                    dblCustomLinearization[0][intDataTableIndex] = 0;
                }

                dblCustomLinearization[1][intDataTableIndex] = Convert.ToDouble(dtgItems.GetItemCurrentValue(dtgUserCurve_FnGenerator.ObjectNameY + "_0" + intDataTableIndex, false), objAlwaysView.CurrentFrameCulture);

                if (Double.IsNaN(dblCustomLinearization[1][intDataTableIndex]))
                {
                    dblCustomLinearization[1][intDataTableIndex] = 0;
                }

            }

            // Passes the whole two-row array. Row 0 holds X and row 1 holds Y.
            dtgUserCurve_FnGenerator.DisplayUserCurve(dblCustomLinearization);
        }

        /// <summary>
        /// function to write the curve points back when the curve control loses focus
        /// </summary>        
        private void dtgUserCurve_FnGenerator_Leave(object sender, EventArgs e)
        {
            // When focus leaves the curve, the edited points are pushed to the applet items, so a
            // later download validates and sends them.
            UpdateLinearizationObjects();
        }
        /// <summary>
        /// function to clean the memory
        /// </summary>
        protected void CleanUp()
        {
            // Removing a newly created delegate works because delegates compare equal when they
            // share the same target and method.
            if (objAlwaysView != null)
            {
                // Detaches the handler added in SetAppletItemManagRef so the container no longer
                // calls into this control.
                objAlwaysView.OnUploadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_OnUploadCompleted);
            }

        }
        /// <summary>
        ///  event to raise when the upload process is completed
        /// </summary>        
        void objAlwaysView_OnUploadCompleted(object sender, CustomEventArgs e)
        {
            // After Destroy has cleared objAlwaysView, a late upload notification is ignored.
            if (objAlwaysView != null)
            {
                if (InvokeRequired)
                {
                    // Uploads may complete on a thread other than the UI thread, so ReadPoints is
                    // posted to the control's thread in that case.
                    this.BeginInvoke(new MethodInvoker(ReadPoints));
                }
                else { ReadPoints(); }
            }
        }

        #endregion CurveNew

    }
}
