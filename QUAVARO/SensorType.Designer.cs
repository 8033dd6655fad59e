using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
	public sealed class SensorType : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
	{
		//Class Implementation
		//declaration of variables
		private string strComponentName = "Parameterize - Sensor Type";
		private IAlwaysView objAlwaysView = null;
		private IAppletItemManager objAppManager = null;
		private IFDTManagerCallback objFDTManagerCallback = null;
		private DTGSVItems dtgItems = null;
		private System.Globalization.CultureInfo objCultureInfo = null;
		private DTGSequenceManager sequenceManager = null;
		private DTGSequence seqCurrSequence = null;
		private bool blnFdtLocked = false;
		private int intOldTempUnit = 0;
		private string strManSetTempVal = "";
		private bool blnConnected = false;
		private bool bCurrStateActive = false;
		private bool bReadSequence = false;
		private bool bWriteSequence = false; // ST#24
		private bool blnConRecogRunning = false;

		/// <summary>
		/// Initializes a new instance of the SensorType class.
		/// </summary>
		public SensorType()
		{
			//for localization support
			this.InitializeComponent();
			ApplyResources(objAlwaysView);

		}
		//********************************************************************************
		//Procedure Name    :   ApplyResources
		//Description       :   This function is used to apply localised values to controls
		//********************************************************************************
		public void ApplyResources(IAlwaysView objAlwaysView)
		{
			if (objAlwaysView != null)
			{
				grpSensorType.Text = objAlwaysView.LoadResString("DTM_PARA_SENS_TYPE");
				dtgLblCmbUnit_AnalyzeTyp.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_ANALYZER_TYPE");

				dtgLblCmbUnit_pHSensTyp.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PH_SENS_TYP");

				dtgLabelTextUnit_IsoPotPt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_ISOPOT_PT");

				dtgLabelTextUnit_Assy_Pt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_ASSY_PT");

				dtgLblCmbUnit_PV_Units.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PV_UNITS");

				dtgLblCmbUnit_valence.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_VALENCE");

				dtgLblCmbUnit_Magnitude.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MAGNITUDES");

				dtgLblCmbUnit_EndMagnitude.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_END_MAG");

				dtgLabelTextUnit_End_MV.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_END_MV");

				dtgLblCmbUnit_SensorDiag.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_SENS_DIAG");

				dtgLabelTextUnit_Reef_Impd.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_REF_IMPD_LIM");

				// Unit combo width

				this.dtgLblCmbUnit_AnalyzeTyp.ComboWidth = 120;
				this.dtgLblCmbUnit_pHSensTyp.ComboWidth = 120;
				this.dtgLblCmbUnit_Magnitude.ComboWidth = 120;
				this.dtgLblCmbUnit_valence.ComboWidth = 120;
				this.dtgLblCmbUnit_PV_Units.ComboWidth = 120;
				this.dtgLblCmbUnit_SensorDiag.ComboWidth = 120;
				this.dtgLblCmbUnit_EndMagnitude.ComboWidth = 120;

				grpTempSensor.Text = objAlwaysView.LoadResString("DTM_PARA_TEMP_SENS");

				dtgLblCmbUnit_TempUnit.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_UNITS");

				dtgLblCmbUnit_TempCompensation.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_COMPENSATION");

				dtgLabelTextUnit_ManualTempSetPt.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MANUAL_TMP_SET_PT");

				dtgLabelTextUnit_PhSolnCoeff.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_PH_SOL_COEFF");

				dtgLabelTextUnit_MVSolnCoeff.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_MV_SOL_COEFF");

				dtgLabelTextUnit_TempSensorType.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TEMP_SENS_TYP");

				dtgLabelTextUnit_tempRecogStatus.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_TC_REG_STATUS");

				btnTCRecognition.Text = objAlwaysView.LoadResString("TEMP_RUN_TC_RECOG");

				// Unit combo width

				this.dtgLblCmbUnit_TempCompensation.ComboWidth = 120;
				this.dtgLblCmbUnit_TempUnit.ComboWidth = 120;

			}

			if (InvokeRequired == true)
				BeginInvoke(new MethodInvoker(SetUserLevel)); //ST#35 To invoke the Property owner thread.
			else
				SetUserLevel();

		}

		public void SetAlwaysViewObject(IAlwaysView objAlwysView)
		{
			objAlwaysView = objAlwysView;
		}

		/// <remarks>(Parameter)IsFDTLocked called from main applet object to lock the 
		/// controls on applet if parameters are not permitted to write</remarks>
		internal void IsFDTLocked(bool lockControl)
		{
			blnFdtLocked = lockControl;
			SetUserLevel();
		}
		#region IView Members

		ViewResult IView.Destroy()
		{
			return ViewResult.viewOk;
		}


		ViewResult IView.Hide()
		{
			//no view object to replace, so no implementation done
			return ViewResult.viewOk;
		}


		ViewResult IView.Show()
		{
			//no view object to replace, so no implementation done
			return ViewResult.viewOk;
		}


		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{

			try
			{
				objAppManager = clsAppletItemManager;
				objCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
				dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

				//AT#10
				//Register a sequence
				sequenceManager = new DTGSequenceManager(dtgItems);
				if (sequenceManager.RegisterSequence("ReadTempSnsrTC", (short)0) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SEQUENCE_READ_TEMP_SENSOR_TC");
				//AT#10-End

				//ST#1 Registering Object Limits
				if (dtgItems.Register(DataTypeId.svdtObjectLimit, "&&ObjectLimit&&tempCompType", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_TEMPCOMPENSATION");
				if (dtgItems.Register(DataTypeId.svdtObjectLimit, "&&ObjectLimit&&primaryValueUnit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register OBJECTLIMIT_PRIMARYVALUNIT");

				//ST#1 - End
				if (dtgItems.Register(DataTypeId.svdtLong, "&&private&&Connect", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
				if (dtgItems.Register(DataTypeId.svdtLong, "analyzerType", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_ANALYSETYPE");
				if (dtgItems.Register(DataTypeId.svdtLong, "IdenAnalyzerType", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_IDENTANALYSETYPE");
				if (dtgItems.Register(DataTypeId.svdtLong, "pHSensor", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_PHSENSOR");
				if (dtgItems.Register(DataTypeId.svdtLong, "sensorDiag", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_SENSORDLG");

				//ST#25
				if (dtgItems.Register(DataTypeId.svdtLong, "TempSensorARStatus", true, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPSENSORARSTATUS");
				//ST#25-End
				if (dtgItems.Register(DataTypeId.svdtLong, "tempSensorType", true, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPSENSORTYPE");
				if (dtgItems.Register(DataTypeId.svdtLong, "tempCompType", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPCOMPENSATIONTYPE");
				if (dtgItems.Register(DataTypeId.svdtLong, "temperatureUnit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");
				if (dtgItems.Register(DataTypeId.svdtLong, "dispPrimaryValueUnit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : dispPrimaryValueUnit");
				if (dtgItems.Register(DataTypeId.svdtLong, "pvRange_unit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : pvRange_unit");
				if (dtgItems.Register(DataTypeId.svdtLong, "primaryValueUnit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : primaryValueUnit");
				if (dtgItems.Register(DataTypeId.svdtLong, "endMag", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : endMag");
				if (dtgItems.Register(DataTypeId.svdtLong, "magnitudes", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : magnitudes");

				if (dtgItems.Register(DataTypeId.svdtBin, "&&private&&CommunicationActive", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to Register &&private&&CommunicationActive");

				intOldTempUnit = (System.Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objAlwaysView.CurrentFrameCulture));
				strManSetTempVal = dtgLabelTextUnit_ManualTempSetPt.Text;
				return ViewResult.viewOk;
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(strComponentName, "Exception Occured in Input Output configuration : " + ex.Message);
				DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
				return ViewResult.viewError;
			}
		}

		/// <summary>
		/// NotifyChanged event is raised when a parameter value is written to the device.
		/// </summary>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{

			try
			{
				DTGSVItem dtgItem = default(DTGSVItem);
				int dblTmp;
				dtgItem = dtgItems.GetItemByHandle(lAppletItemHandle);
				if ((dtgItem == null))
				{
					return ViewResult.viewOk;
				}
				object objValue = dtgItems.GetItemCurrentValue(dtgItem);

				#region "Setting Sequences for Values on Items"
				//Sequences will be used in upload adjust.

				if ((dtgItem.ItemName == "&&private&&Connect"))
				{
					ConnectState enumConnectStatus = ConnectState.Disconnected;
					enumConnectStatus = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objAlwaysView.CurrentFrameCulture);
					if (enumConnectStatus == ConnectState.Online)
					{
						blnConnected = true;
						//Enable run tc recog button after the connection has been establish
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								this.EnableRunTempRecogBtn(true);
							}));
						}
						else
						{
							this.EnableRunTempRecogBtn(true);
						}
					}
					else
					{
						blnConnected = false;
						//Disabling Run TC recog Button if the connection gets disconnected
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								this.EnableRunTempRecogBtn(false);
							}));
						}
						else
						{
							this.EnableRunTempRecogBtn(false);
						}
					}

				}
				//If user has made bulk changes by any softkey . so Notifychanged event will arrive without any
				//state info. this code will assure that uplaod screen data will be srefreshed with out loosing the privilege
				//of adjust which is done by the sequence code.
				if ((lStateInfo & 8) == 0)
				{
					switch (
					dtgItem.ItemName)
					{
						//Supress tag updation and individual item updation in case of connected mode.These items are worth considering
						//because when loading a new configuration , if there is an 4 to 20ma then r0 has to be vanished frm the screen.
						//also on load in connected mode those items that need to be updated have to be updated.Instead of having all items
						//SVD list implemetation is to take care of this senario.
						case "magnitudes":
							int nDevAnalyserType = 0;
							nDevAnalyserType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objAlwaysView.CurrentFrameCulture);

							if (InvokeRequired)
							{
								//For Cross Thread Operation
								BeginInvoke(new MethodInvoker(delegate ()
								{
									objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
								}));
							}
							else
							{
								objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
							}


							break;
						case "endMag":
							//Revision3:Added because all 4 items - (i) primary value unit ,(ii) endmag.(iii) end mv.(iv) magnitle
							//are relative ot each other when one changes it has to trickle down to all  4 upon connection or bulk editing.
							nDevAnalyserType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", false), objAlwaysView.CurrentFrameCulture);

							if (InvokeRequired)
							{
								//For Cross Thread Operation
								BeginInvoke(new MethodInvoker(delegate ()
								{
									objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
								}));
							}
							else
							{
								objAlwaysView.ApplyBusinessLogic_IonCon(nDevAnalyserType);
							}

							break;
						case "temperatureUnit":
							//temp unit conversion - Revision 01.05
							dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);
							int intTempCompensationType = Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"), objCultureInfo.NumberFormat);
							int intOldTempUnitLocal = Convert.ToInt32(dtgItems.GetItemOldValue("temperatureUnit"), objCultureInfo.NumberFormat);
							if (!dblTmp.Equals(intOldTempUnitLocal) & intTempCompensationType == 0)
							{
								if (dtgItems.Register(DataTypeId.svdtFloat, "manualTemp_value", false, DTGSVItemType.SVItemEvents) == null)
									DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");
								if (dtgItems.Register(DataTypeId.svdtLong, "dummytemperatureUnit", false, DTGSVItemType.SVItemEvents) == null)
									DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");


								//If discard changes task has happened
								double tmpManualTemp = 0;
								if (objAlwaysView.DiscardChanges == true)
								{
									objAlwaysView.DiscardChanges = false;
									tmpManualTemp = objAlwaysView.ManualTempCurrentVal;
								}
								else
								{
									tmpManualTemp = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);
								}
								//Register the limits for writing into the device
								RegisterTempLimits();

								if (intOldTempUnit == dblTmp)
									return ViewResult.viewOk;
								else
									intOldTempUnit = dblTmp;
								//REV1.07 - Cont Degs and Farhn value dispalying in wrong range value
								if (dblTmp == Constants.TEMPERATURE_DEGC) //degC
								{
									dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
									dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);
									double dblConVal = ReCalculateDegrees(dblTmp, tmpManualTemp);
									dtgItems.PutItemValue("manualTemp_value", dblConVal);

								}
								else if (dblTmp == Constants.TEMPERATURE_DEGF) //degF
								{
									dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
									dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);
									double dblConVal = ReCalculateDegrees(dblTmp, tmpManualTemp);
									dtgItems.PutItemValue("manualTemp_value", dblConVal);
								}

								dtgItems.PutItemValue("dummytemperatureUnit", dblTmp);

								//Unregister the limits we have registered to restore the actual limits from device
								UnRegisterTempLimits();
								dtgItems.UnRegister(dtgItems.GetItemByName("manualTemp_value"));
								dtgItems.UnRegister(dtgItems.GetItemByName("dummytemperatureUnit"));
							}

							break;
						default:
							//REV1.06-START
							DTGSVItemType enumItemType = dtgItem.ItemType;
							if ((enumItemType == DTGSVItemType.SVItem))
							{
								DTGSequence seqCurrSeq = sequenceManager.GetSequenceByIdentifier(dtgItem.ItemName);
								if (seqCurrSeq != null)
								{
									seqCurrSeq.RaiseEvent((string)dtgItem.ItemName, objValue, lStateInfo, bShadowValue);
								}
							}
							//REV1.06-END
							break;
					}
				}
				#endregion

				#region "UPLOAD SCREEN SETTINGS"
				switch (dtgItem.ItemName)
				{
					case "analyzerType":
						//This is to update the analyzer type will gets changed according to the analyzer type
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
						objAlwaysView.AnalyserType = dblTmp;

						//Based on analyser type disable the sensor type and other values
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								EnableDisableSensorType(dblTmp);
							}));
						}
						else
						{
							EnableDisableSensorType(dblTmp);
						}

						break;
					case "pHSensor":
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("pHSensor"), objCultureInfo.NumberFormat);

						int intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"));
						
						/*code changed DT-1355*/
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								UpdateIsoPotentialPoint(intAnalyzerType, dblTmp);
							}));
						}
						else
						{
							UpdateIsoPotentialPoint(intAnalyzerType, dblTmp);
						}
						break;

					//ST#25-S
					case "sensorDiag":
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("sensorDiag"), objCultureInfo.NumberFormat);

						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								UpdateRefImpLimit(dblTmp);
							}));
						}
						else
						{
							UpdateRefImpLimit(dblTmp);
						}
						break;
					//ST#25-E
					case "TempSensorARStatus":
						//If connection is successful , then read this parameter value from deivce and display accordingly
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("TempSensorARStatus"), objCultureInfo.NumberFormat);
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								UpdateTempCompensation(dblTmp);
							}));
						}
						else
						{
							UpdateTempCompensation(dblTmp);
						}

						break;
					case "primaryValueUnit":
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								UpdatePVUnit(dblTmp, objValue);
							}));
						}
						else
						{
							UpdatePVUnit(dblTmp, objValue);
						}
						break;
					//ST#24-Start
					case "ReadTempSnsrTC": // .svdtBin (Simple Action) On Connect Call ST#17 Start

						double _dblTmp = Convert.ToDouble(objValue, this.objCultureInfo.NumberFormat);
						if ((int)_dblTmp == (int)Sequence.READ_ACTIVE)
						{
							blnConRecogRunning = true;
						}
						else if ((int)_dblTmp == (int)Sequence.IDLE && blnConRecogRunning == true)
						{
							blnConRecogRunning = false;
							//Revision4 - Mod - Auto adjust removed in sequnces and items.So calling upload
							//adjust explicity after completion of connection recog.For that reason bolean flag is used to make sure
							//that upload adjust is called  only if connection recog is started.

							#region "Upload Adjust Sequence"
							GeneralCodes mrResp = dtgItems.StartAdjust("ReadTempSnsrTC");
							if (mrResp != GeneralCodes.OK)
							{
								DebugTrace.LogError(strComponentName, "Failed to do Upload Adjust");
							}
							else
							{
								DebugTrace.LogError(strComponentName, "Adjust Started Successfully");
							}
							#endregion
						}
						break;
					//ST#24-END	

					case "tempCompType":
						dblTmp = Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"), objCultureInfo.NumberFormat);
						intAnalyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCultureInfo.NumberFormat);
						if (InvokeRequired)
						{
							//For Cross Thread Operation
							BeginInvoke(new MethodInvoker(delegate ()
							{
								UpdateTempCompensationDependentValues(dblTmp, intAnalyzerType);
							}));
						}
						else
						{
							UpdateTempCompensationDependentValues(dblTmp, intAnalyzerType);
						}
						break;
				}
				#endregion

			}
			catch (Exception)
			{
				return ViewResult.viewOk;
			}

			return ViewResult.viewOk;
		}

		#endregion

		#region "EnableRunTempRecogBtn"
		private void EnableRunTempRecogBtn(bool p)
		{
			btnTCRecognition.Enabled = p;
		}
		#endregion

		#region "Update PV Units"
		private void UpdatePVUnit(int dblTmp, object objValue)
		{
			dtgItems.PutItemValue("dispPrimaryValueUnit", objValue);
			dtgItems.PutItemValue("pvRange_unit", objValue);
		}
		#endregion

		/// <remarks>RegisterTempLimits: registers the temperature limits on the manual set point for writing into the device</remarks>
		private void RegisterTempLimits()
		{
			if (dtgItems.Register(DataTypeId.svdtFloat, "&&CurrentLimitMax&&manualTemp_value", false, DTGSVItemType.SVItemEvents) == null)
				DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item" + "&&CurrentLimitMax&&manualTemp_value");
			if (dtgItems.Register(DataTypeId.svdtFloat, "&&CurrentLimitMin&&manualTemp_value", false, DTGSVItemType.SVItemEvents) == null)
				DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item" + "&&CurrentLimitMin&&manualTemp_value");
		}

		/// <remarks>UnRegisterTempLimits: unregisters the temperature limits on the manual set point</remarks>
		private void UnRegisterTempLimits()
		{
			dtgItems.UnRegister(dtgItems.GetItemByName("&&CurrentLimitMax&&manualTemp_value"));
			dtgItems.UnRegister(dtgItems.GetItemByName("&&CurrentLimitMin&&manualTemp_value"));
		}

		//REV1.06-START
		#region "ReCalculateDegrees"
		//<summary>
		// Converts the manual set point when the user switches to another temperature unit
		//</summary>
		private double ReCalculateDegrees(int unitCode, double degrees)
		{
			double output = 0;
			if (unitCode == Constants.TEMPERATURE_DEGC) //degC
			{
				output = ((degrees - 32.0) * 5 / 9);
			}
			else if (unitCode == Constants.TEMPERATURE_DEGF) //degF
			{
				output = ((degrees * 1.8) + 32.0);
			}

			return output;
		}
		#endregion
		//REV1.06-END

		//MMA151052# - Start

		#region "EnableDisableSensorType"
		private void EnableDisableSensorType(int value)
		{
			if (blnFdtLocked == true)
				return;

			dtgItems.PutItemValue("IdenAnalyzerType", value);

			int intCompenstationType = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("tempCompType"), objCultureInfo.NumberFormat);
			int intSensorType = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("pHSensor"), objCultureInfo.NumberFormat);

			AllowPrimaryValueUnit(value);

			switch (value)
			{
				case 111: //PH
					dtgLblCmbUnit_pHSensTyp.Enabled = true;
					dtgLblCmbUnit_PV_Units.Enabled = false;
					dtgLblCmbUnit_valence.Enabled = false;
					dtgLblCmbUnit_Magnitude.Enabled = false;
					dtgLblCmbUnit_EndMagnitude.Enabled = false;
					dtgLabelTextUnit_End_MV.Enabled = false;

					if (intSensorType == 2) //glass plus asymmetry
					{
						dtgLabelTextUnit_Assy_Pt.Enabled = true;
						dtgLabelTextUnit_IsoPotPt.Enabled = true;
					}
					else
					{
						dtgLabelTextUnit_Assy_Pt.Enabled = false;
						dtgLabelTextUnit_IsoPotPt.Enabled = false;
					}
					if (intCompenstationType == (short)2)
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
				case 117: //HART
					if (InvokeRequired)
					{
						//For Cross Thread Operation
						BeginInvoke(new MethodInvoker(delegate ()
						{
							objAlwaysView.ApplyBusinessLogic_IonCon(117);
						}));
					}
					else
					{
						objAlwaysView.ApplyBusinessLogic_IonCon(117);
					}
					dtgLblCmbUnit_pHSensTyp.Enabled = false;
					dtgLblCmbUnit_PV_Units.Enabled = true;
					dtgLblCmbUnit_valence.Enabled = true;
					dtgLblCmbUnit_Magnitude.Enabled = true;
					dtgLblCmbUnit_EndMagnitude.Enabled = true;
					dtgLabelTextUnit_End_MV.Enabled = true;
					dtgLabelTextUnit_Assy_Pt.Enabled = false;
					dtgLabelTextUnit_IsoPotPt.Enabled = false;
					if (intCompenstationType == (short)2)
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
				case 114: //Oxygen Low Range
				case 118:
					dtgLblCmbUnit_pHSensTyp.Enabled = false;
					dtgLblCmbUnit_PV_Units.Enabled = false;
					dtgLblCmbUnit_valence.Enabled = false;
					dtgLblCmbUnit_Magnitude.Enabled = false;
					dtgLblCmbUnit_EndMagnitude.Enabled = false;
					dtgLabelTextUnit_End_MV.Enabled = false;
					dtgLabelTextUnit_Assy_Pt.Enabled = false;
					dtgLabelTextUnit_IsoPotPt.Enabled = false;
					if (intCompenstationType == (short)2)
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
				//MMA151052# - End
			}
		}
		#endregion

		#region "UpdateIsoPotentialPoint"
		private void UpdateIsoPotentialPoint(int intAnalyzeType, int intSensorType)
		{
			if (blnFdtLocked == true)
				return;
			if ((111 == intAnalyzeType && 2 == intSensorType))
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
		#endregion

		//ST#25-START
		#region "UpdateRefImpLimit"
		private void UpdateRefImpLimit(int value)
		{
			if (blnFdtLocked == true)
				return;
			if (value == 1)
			{
				dtgLabelTextUnit_Reef_Impd.Enabled = true;
			}
			else
			{
				dtgLabelTextUnit_Reef_Impd.Enabled = false;
			}
		}
		#endregion
		//ST#25-END

		#region "UpdateTempCompensationDependentValues"
		private void UpdateTempCompensationDependentValues(int intTempCompensation, int intAnalyzerType)
		{
			if (blnFdtLocked == true)
				return;

			if (intTempCompensation == 0)
			{
				//If Manual Temp Compensation
				if (dtgItems.Register(DataTypeId.svdtLong, "dummytemperatureUnit", false, DTGSVItemType.SVItemEvents) == null)
					DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");


				//Revision2 - After setting to manual temperature compensation, temperature unit is getting edited again & again which is causing stack overflow.
				dtgLabelTextUnit_ManualTempSetPt.Enabled = true;
				dtgLabelTextUnit_ManualTempSetPt.WidthUnit = 40;

				// Temp conversion -  Revision 01.05
				int dblTmp = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);
				int dblOldtemparoatureunit = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("dummytemperatureUnit"), objCultureInfo.NumberFormat);
				if (!dblTmp.Equals(dblOldtemparoatureunit) & intTempCompensation == 0)
				{
					if (dtgItems.Register(DataTypeId.svdtFloat, "manualTemp_value", false, DTGSVItemType.SVItemEvents) == null)
						DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");

					double tmpManualTemp = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);

					//Register the limits for writing into the device
					RegisterTempLimits();

					if (dblTmp == Constants.TEMPERATURE_DEGC) //degC
					{
						dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
						dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);
						double dblConVal = ReCalculateDegrees(dblTmp, tmpManualTemp);
						dtgItems.PutItemValue("manualTemp_value", dblConVal);

					}
					else if (dblTmp == Constants.TEMPERATURE_DEGF) //degF
					{
						dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
						dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);
						double dblConVal = ReCalculateDegrees(dblTmp, tmpManualTemp);
						dtgItems.PutItemValue("manualTemp_value", dblConVal);
					}
					dtgItems.PutItemValue(("dummytemperatureUnit"), dblTmp);

					//Unregister the limits we have registered to restore the actual limits from device
					UnRegisterTempLimits();

					dtgItems.UnRegister(dtgItems.GetItemByName("manualTemp_value"));
					dtgItems.UnRegister(dtgItems.GetItemByName("dummytemperatureUnit"));
				}
			}
			else
			{
				dtgLabelTextUnit_ManualTempSetPt.Enabled = false;
			}


			if ((intTempCompensation == 2))
			{
				if (intAnalyzerType == 111)
				{
					//For pH Analysis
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
		#endregion

		//MMA150800# - Start
		#region "AllowPrimaryValueUnit"
		private void AllowPrimaryValueUnit(int intAnalyzerType)
		{
			int[] intarrValue = null;
			intarrValue = new int[7];

			switch (intAnalyzerType)
			{
				case 111: //PH
					intarrValue[0] = 0;
					intarrValue[1] = 0;
					intarrValue[2] = 255;
					intarrValue[3] = 0;
					intarrValue[4] = 0;
					intarrValue[5] = 0;
					intarrValue[6] = 0;
					break;

				case 117: //hart
					intarrValue[0] = 0;
					intarrValue[1] = 255;
					intarrValue[2] = 0;
					intarrValue[3] = 255;
					intarrValue[4] = 255;
					intarrValue[5] = 255;
					intarrValue[6] = 255;
					break;
				case 114: //oxy
				case 118:
					intarrValue[0] = 255;
					intarrValue[1] = 0;
					intarrValue[2] = 0;
					intarrValue[3] = 0;
					intarrValue[4] = 0;
					intarrValue[5] = 0;
					intarrValue[6] = 0;
					break;
				case 115:

					break;
				case 116:
					break;
			}

			GeneralCodes ret_opc = dtgItems.PutItemValue("&&ObjectLimit&&primaryValueUnit", intarrValue);
			if (ret_opc != GeneralCodes.OK)
				DebugTrace.LogError("AllowPrimaryValueUnit", "--Failed");
		}
		#endregion
		//MMA150800# - End

		#region "AllowedTemperatureCompensationType"
		//ST#1-Start
		private void AllowTempCompensation1(string svdObject)
		{
			int[] intData = new int[3] { 255, 255, 255 };
			dtgItems.PutItemValue(svdObject, intData);
		}
		#endregion

		#region "AllowTempCompensation2"
		private void AllowTempCompensation2(string svdObject)
		{
			int[] intData = new int[3] { 0, 255, 255 };
			dtgItems.PutItemValue(svdObject, intData);
		}
		#endregion

		#region "UpdateTempCompensation"
		//ST#25-START
		private void UpdateTempCompensation(int intARStatus)
		{
			if (blnFdtLocked == true)
				return;
			if (intARStatus == 0) //connection recognition off
			{
				AllowTempCompensation1("&&ObjectLimit&&tempCompType");
			}
			else if (intARStatus == 1) //connection recognition on
			{
				AllowTempCompensation2("&&ObjectLimit&&tempCompType");
			}
		}
		//ST#25-END
		#endregion

		#region "btnTCRecognition_Click"
		private void btnTCRecognition_Click(System.Object sender, System.EventArgs e)
		{
			//Enabling CommActive only before the sequence so that unwanted notify change will not be not processed
			dtgItems.PutItemValue("&&private&&CommunicationActive", true);

			//ST#17:Start
			dtgItems.PutItemValue("TempSensorARTrigger", 1);
			ExecuteSequence("RecognizeTC_141");
			//ST#17 : End
		}
		#endregion

		#region "ExecuteSequence"
		//AT#10
		private GeneralCodes ExecuteSequence(string strSequenceName)
		{
			GeneralCodes mrRetValue = GeneralCodes.unknownError;
			if (strSequenceName != string.Empty)
			{
				//Rev No : 5.1 : Include sequence in reinitalize list
				this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, (short)0);
				if (this.seqCurrSequence == null)
				{
					return mrRetValue;
				}

				//Register the event handler for sequence
				this.seqCurrSequence.SequenceStateChanged += this.seqCurrSequence_SequenceStateChanged;
				mrRetValue = this.seqCurrSequence.Force();
			}
			return mrRetValue;
		}
		#endregion

		/* AT#10 - START */
		#region "seqCurrSequence_SequenceStateChanged"
		private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try
			{
				switch (e.SeqState)
				{
					case Sequence.WRITE_ACTIVE:
						this.bCurrStateActive = true;
						bWriteSequence = true;
						break;
					case Sequence.READ_ACTIVE:
						this.bCurrStateActive = true;
						bReadSequence = true;
						break;
					case 0:
						if (this.bCurrStateActive == true)
						{
							this.bCurrStateActive = false;
							if (bWriteSequence)
							{
								// ST#24 : Start
								dtgItems.PutItemValue("&&private&&CommunicationActive", true); // Set it to true so that it will be set to false at the end
								bWriteSequence = false;
								sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
								//Wait for device to recognize temperature compensation , so next adjust sequence can recognize actual recognized compensation type
								System.Threading.Thread.Sleep(5000);
								if (InvokeRequired)
								{
									//For Cross Thread Operation
									BeginInvoke(new MethodInvoker(delegate ()
									{
										ExecuteSequence("ReadTempSnsrTC");
									}));
								}
								else
								{
									ExecuteSequence("ReadTempSnsrTC");
								}
								// ST#24 : End
							}
							else if (bReadSequence)
							{
								bReadSequence = false;
								seqCurrSequence.Adjust();
								sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
								dtgItems.PutItemValue("&&private&&CommunicationActive", false);
							}
						}
						break;
				}

				if ((e.SeqState != 0) && (seqCurrSequence != null))
				{
					//Rev1.17 : Seq is purged when, device has sent information but VSW has to process it, so task.delay has to be udpated according to the requirement.(3,4)
					seqCurrSequence.DOAction(Sequence.TASK_DELAY_3);
				}
			}
			catch (Exception)
			{
				if ((e.SeqState != 0) && (seqCurrSequence != null))
				{
					//Rev1.17 : Seq is purged when, device has sent information but VSW has to process it, so task.delay has to be udpated according to the requirement.(3,4)
					seqCurrSequence.DOAction(Sequence.TASK_DELAY_3);
				}
			}
		}
		#endregion
		/* AT#10 - END */

		#region "SetFDTCallbackObject"
		internal void SetFDTCallbackObject(IFDTManagerCallback FDTcallback)
		{
			objFDTManagerCallback = FDTcallback;
		}
		#endregion

		#region "ManualTempSetPt_Leave"
		private void dtgLabelTextUnit_ManualTempSetPt_Leave(object sender, System.EventArgs e)
		{
			//Revision1.7 - Temp Unit - Updating F to C values
			int dblTmp = System.Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCultureInfo.NumberFormat);
			double dtempValue;
			if (!double.TryParse(dtgLabelTextUnit_ManualTempSetPt.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, objCultureInfo.NumberFormat, out dtempValue))
				return;

			//Register the write and read access variables
			if (dtgItems.Register(DataTypeId.svdtFloat, "manualTemp_value", false, DTGSVItemType.SVItemEvents) == null)
				DebugTrace.LogError(strComponentName, "Failed to register : manualTemp_value");
			if (dtgItems.Register(DataTypeId.svdtLong, "dummytemperatureUnit", false, DTGSVItemType.SVItemEvents) == null)
				DebugTrace.LogError(strComponentName, "Failed to register : dummytemperatureUnit");

			//Current value of manual set temp
			double dblTmp1 = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"), objCultureInfo.NumberFormat);

			//Old value of manual set temp
			double dblTemp = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value", true), objCultureInfo.NumberFormat);

			if (!dtempValue.Equals(dblTemp))
			{
				objAlwaysView.AlteredManTempSetPt = true;
			}
			else
			{
				objAlwaysView.AlteredManTempSetPt = false;
			}

			//Register the limits for writing into the device
			RegisterTempLimits();

			if (dblTmp == Constants.TEMPERATURE_DEGC) //degC
			{
				dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 150.0);
				dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -20.0);

				//update only if it does not exceed the object limits of that unit.
				if (dblTmp1 >= (-20.0) && dblTmp1 <= 150.0)
				{
					dtgItems.PutItemValue("manualTemp_value", dblTmp1);
				}
			}
			else if (dblTmp == Constants.TEMPERATURE_DEGF) //degF
			{
				dtgItems.PutItemValue("&&CurrentLimitMax&&manualTemp_value", 302.0);
				dtgItems.PutItemValue("&&CurrentLimitMin&&manualTemp_value", -4.0);

				//update only if it does not exceed the object limits of that unit.

				if (dblTmp1 >= (-4.0) && dblTmp1 <= 302.0)
				{
					dtgItems.PutItemValue("manualTemp_value", dblTmp1);
				}
			}

			//Unregister the limits we have registered to restore the actual limits from device
			UnRegisterTempLimits();
		}
		#endregion

		#region "UserLevel"
		internal void SetUserLevel()
		{
			if (objAlwaysView == null)
				return;

			if (blnFdtLocked == true || objAlwaysView.UserLevel == SV4USER.UNKNOWN_USER || objAlwaysView.UserLevel == SV4USER.LOCAL_USER)
			{
				btnTCRecognition.Enabled = false;
			}
			else if (blnFdtLocked == false)
			{
				if ((objAlwaysView.UserLevel == SV4USER.CALIBRATION_USER || objAlwaysView.UserLevel == SV4USER.SERVICE_USER))
				{
					if (blnConnected == true)
						btnTCRecognition.Enabled = true;
				}
			}
		}
		#endregion

		private void grpSensorType_Enter(object sender, System.EventArgs e)
		{
		}

		#region Auto Generated

		#region Windows Form Designer generated code


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox grpSensorType;
		private DTGLblCmbUnit dtgLblCmbUnit_valence;
		private DTGLblCmbUnit dtgLblCmbUnit_AnalyzeTyp;
		private DTGLblCmbUnit dtgLblCmbUnit_PV_Units;
		private DTGLblCmbUnit dtgLblCmbUnit_pHSensTyp;
		private DTGLabelTextUnit dtgLabelTextUnit_Assy_Pt;
		private DTGLabelTextUnit dtgLabelTextUnit_IsoPotPt;
		private System.Windows.Forms.GroupBox grpTempSensor;
		private DTGLabelTextUnit dtgLabelTextUnit_PhSolnCoeff;
		private DTGLblCmbUnit dtgLblCmbUnit_TempCompensation;
		private DTGLabelTextUnit dtgLabelTextUnit_MVSolnCoeff;
		private DTGLblCmbUnit dtgLblCmbUnit_TempUnit;
		private DTGLabelTextUnit dtgLabelTextUnit_ManualTempSetPt;
		private DTGLabelTextUnit dtgLabelTextUnit_Reef_Impd;
		private DTGLabelTextUnit dtgLabelTextUnit_End_MV;
		private Button btnTCRecognition;
		private DTGLabelTextUnit dtgLabelTextUnit_TempSensorType;
		private DTGLblCmbUnit dtgLblCmbUnit_Magnitude;
		private DTGLblCmbUnit dtgLblCmbUnit_SensorDiag;
		private DTGLblCmbUnit dtgLblCmbUnit_EndMagnitude;
		private DTGLabelTextUnit dtgLabelTextUnit_tempRecogStatus;


		/// NOTE: The following procedure is required by the Windows Form Designer
		/// It can be modified using the Windows Form Designer.  
		/// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			grpSensorType = new System.Windows.Forms.GroupBox();
			dtgLabelTextUnit_Reef_Impd = new DTGLabelTextUnit();
			dtgLabelTextUnit_End_MV = new DTGLabelTextUnit();
			dtgLblCmbUnit_Magnitude = new DTGLblCmbUnit();
			dtgLblCmbUnit_SensorDiag = new DTGLblCmbUnit();
			dtgLblCmbUnit_EndMagnitude = new DTGLblCmbUnit();
			dtgLabelTextUnit_Assy_Pt = new DTGLabelTextUnit();
			dtgLabelTextUnit_IsoPotPt = new DTGLabelTextUnit();
			dtgLblCmbUnit_valence = new DTGLblCmbUnit();
			dtgLblCmbUnit_AnalyzeTyp = new DTGLblCmbUnit();
			dtgLblCmbUnit_PV_Units = new DTGLblCmbUnit();
			dtgLblCmbUnit_pHSensTyp = new DTGLblCmbUnit();
			grpTempSensor = new System.Windows.Forms.GroupBox();
			btnTCRecognition = new Button();
			dtgLabelTextUnit_tempRecogStatus = new DTGLabelTextUnit();
			dtgLabelTextUnit_TempSensorType = new DTGLabelTextUnit();
			dtgLabelTextUnit_ManualTempSetPt = new DTGLabelTextUnit();
			dtgLabelTextUnit_PhSolnCoeff = new DTGLabelTextUnit();
			dtgLblCmbUnit_TempCompensation = new DTGLblCmbUnit();
			dtgLabelTextUnit_MVSolnCoeff = new DTGLabelTextUnit();
			dtgLblCmbUnit_TempUnit = new DTGLblCmbUnit();
			grpSensorType.SuspendLayout();
			grpTempSensor.SuspendLayout();

			SuspendLayout();

			// 
			// grpSensorType
			// 
			grpSensorType.Controls.Add(dtgLabelTextUnit_Reef_Impd);
			grpSensorType.Controls.Add(dtgLabelTextUnit_End_MV);
			grpSensorType.Controls.Add(dtgLblCmbUnit_Magnitude);
			grpSensorType.Controls.Add(dtgLblCmbUnit_SensorDiag);
			grpSensorType.Controls.Add(dtgLblCmbUnit_EndMagnitude);
			grpSensorType.Controls.Add(dtgLabelTextUnit_Assy_Pt);
			grpSensorType.Controls.Add(dtgLabelTextUnit_IsoPotPt);
			grpSensorType.Controls.Add(dtgLblCmbUnit_valence);
			grpSensorType.Controls.Add(dtgLblCmbUnit_AnalyzeTyp);
			grpSensorType.Controls.Add(dtgLblCmbUnit_PV_Units);
			grpSensorType.Controls.Add(dtgLblCmbUnit_pHSensTyp);
			grpSensorType.Location = new Point(17, 12);
			grpSensorType.Margin = new Padding(0);
			grpSensorType.Name = "grpSensorType";
			grpSensorType.Size = new Size(397, 327);
			grpSensorType.TabIndex = 6;
			grpSensorType.TabStop = false;
			grpSensorType.Text = "DTM_SENSOR_TYP";
			grpSensorType.Enter += grpSensorType_Enter;

			// 
			// dtgLabelTextUnit_Reef_Impd
			// 
			dtgLabelTextUnit_Reef_Impd.AcceptsReturn = false;
			dtgLabelTextUnit_Reef_Impd.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_Reef_Impd.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_Reef_Impd.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_Reef_Impd.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_Reef_Impd.AutoSize = true;
			dtgLabelTextUnit_Reef_Impd.BackColorControl = System.Drawing.SystemColors.Window;
			dtgLabelTextUnit_Reef_Impd.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_Reef_Impd.CaptionLabel = "DTM_PARA_REF_IMPD_LIM";
			dtgLabelTextUnit_Reef_Impd.CaptionUnit = "ENUM_UNIT_RI_KOHM";
			dtgLabelTextUnit_Reef_Impd.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_Reef_Impd.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_Reef_Impd.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_Reef_Impd.HideSelection = true;
			dtgLabelTextUnit_Reef_Impd.LabelTextId = "DTM_PARA_REF_IMPD_LIM";
			dtgLabelTextUnit_Reef_Impd.LeftLabel = 0;
			dtgLabelTextUnit_Reef_Impd.LeftText = 170;
			dtgLabelTextUnit_Reef_Impd.LeftUnit = 296;
			dtgLabelTextUnit_Reef_Impd.Lines = new string[] { };
			dtgLabelTextUnit_Reef_Impd.Location = new Point(5, 297);
			dtgLabelTextUnit_Reef_Impd.MaxLength = 32767;
			dtgLabelTextUnit_Reef_Impd.MaxLimt = "";
			dtgLabelTextUnit_Reef_Impd.MinLimt = "";
			dtgLabelTextUnit_Reef_Impd.Multiline = false;
			dtgLabelTextUnit_Reef_Impd.Name = "dtgLabelTextUnit_Reef_Impd";
			dtgLabelTextUnit_Reef_Impd.ObjectNameDispVal = "";
			dtgLabelTextUnit_Reef_Impd.ObjectNameText = "refImpedanceLimit";
			dtgLabelTextUnit_Reef_Impd.ObjectNameUnit = "KΩ";
			dtgLabelTextUnit_Reef_Impd.PasswordChar = '\0';
			dtgLabelTextUnit_Reef_Impd.ReadOnly = false;
			dtgLabelTextUnit_Reef_Impd.RegisterStatusText = false;
			dtgLabelTextUnit_Reef_Impd.RegisterStatusUnit = false;
			dtgLabelTextUnit_Reef_Impd.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_Reef_Impd.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_Reef_Impd.SetPrecision = System.Convert.ToInt16(1);
			dtgLabelTextUnit_Reef_Impd.ShowIcon = true;
			dtgLabelTextUnit_Reef_Impd.Size = new Size(357, 20);
			dtgLabelTextUnit_Reef_Impd.SuppressResize = true;
			dtgLabelTextUnit_Reef_Impd.TabIndex = 10;
			dtgLabelTextUnit_Reef_Impd.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_Reef_Impd.TextWidth = 120;
			dtgLabelTextUnit_Reef_Impd.ToolTipIcon = null;
			dtgLabelTextUnit_Reef_Impd.ToolTipText = "TOOLTIP_PARA_REF_IMPD_LIM";
			dtgLabelTextUnit_Reef_Impd.UnitTextId = "";
			dtgLabelTextUnit_Reef_Impd.UseSystemPasswordChar = false;
			dtgLabelTextUnit_Reef_Impd.VisibleLabel = true;
			dtgLabelTextUnit_Reef_Impd.VisibleUnit = true;
			dtgLabelTextUnit_Reef_Impd.WidthLabel = 140;
			dtgLabelTextUnit_Reef_Impd.WidthUnit = 60;
			dtgLabelTextUnit_Reef_Impd.WordWrap = true;

			// 
			// dtgLabelTextUnit_End_MV
			// 
			dtgLabelTextUnit_End_MV.AcceptsReturn = false;
			dtgLabelTextUnit_End_MV.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_End_MV.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_End_MV.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_End_MV.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_End_MV.AutoSize = true;
			dtgLabelTextUnit_End_MV.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_End_MV.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_End_MV.CaptionLabel = "DTM_PARA_END_MV";
			dtgLabelTextUnit_End_MV.CaptionUnit = "mV";
			dtgLabelTextUnit_End_MV.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_End_MV.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_End_MV.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_End_MV.HideSelection = true;
			dtgLabelTextUnit_End_MV.LabelTextId = "DTM_PARA_END_MV";
			dtgLabelTextUnit_End_MV.LeftLabel = 0;
			dtgLabelTextUnit_End_MV.LeftText = 170;
			dtgLabelTextUnit_End_MV.LeftUnit = 296;
			dtgLabelTextUnit_End_MV.Lines = new string[] { };
			dtgLabelTextUnit_End_MV.Location = new Point(5, 241);
			dtgLabelTextUnit_End_MV.MaxLength = 32767;
			dtgLabelTextUnit_End_MV.MaxLimt = "";
			dtgLabelTextUnit_End_MV.MinLimt = "";
			dtgLabelTextUnit_End_MV.Multiline = false;
			dtgLabelTextUnit_End_MV.Name = "dtgLabelTextUnit_End_MV";
			dtgLabelTextUnit_End_MV.ObjectNameDispVal = "";
			dtgLabelTextUnit_End_MV.ObjectNameText = "endMv";
			dtgLabelTextUnit_End_MV.ObjectNameUnit = "mV";
			dtgLabelTextUnit_End_MV.PasswordChar = '\0';
			dtgLabelTextUnit_End_MV.ReadOnly = false;
			dtgLabelTextUnit_End_MV.RegisterStatusText = false;
			dtgLabelTextUnit_End_MV.RegisterStatusUnit = false;
			dtgLabelTextUnit_End_MV.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_End_MV.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_End_MV.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_End_MV.ShowIcon = true;
			dtgLabelTextUnit_End_MV.Size = new Size(357, 20);
			dtgLabelTextUnit_End_MV.SuppressResize = true;
			dtgLabelTextUnit_End_MV.TabIndex = 8;
			dtgLabelTextUnit_End_MV.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_End_MV.TextWidth = 120;
			dtgLabelTextUnit_End_MV.ToolTipIcon = null;
			dtgLabelTextUnit_End_MV.ToolTipText = "TOOLTIP_PARA_END_MV";
			dtgLabelTextUnit_End_MV.UnitTextId = "";
			dtgLabelTextUnit_End_MV.UseSystemPasswordChar = false;
			dtgLabelTextUnit_End_MV.VisibleLabel = true;
			dtgLabelTextUnit_End_MV.VisibleUnit = true;
			dtgLabelTextUnit_End_MV.WidthLabel = 140;
			dtgLabelTextUnit_End_MV.WidthUnit = 60;
			dtgLabelTextUnit_End_MV.WordWrap = true;

			// 
			// dtgLblCmbUnit_Magnitude
			// 
			dtgLblCmbUnit_Magnitude.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_Magnitude.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_Magnitude.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_Magnitude.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_Magnitude.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_Magnitude.CaptionLabel = "DTM_PARA_MAGNITUDES";
			dtgLblCmbUnit_Magnitude.CaptionUnit = null;
			dtgLblCmbUnit_Magnitude.ComboWidth = 210;
			dtgLblCmbUnit_Magnitude.CycleTimeCombo = 0;
			dtgLblCmbUnit_Magnitude.DataSource = null;
			dtgLblCmbUnit_Magnitude.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_Magnitude.DropDownHeight = 106;
			dtgLblCmbUnit_Magnitude.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_Magnitude.DropDownWidth = 120;
			dtgLblCmbUnit_Magnitude.Editable = true;
			dtgLblCmbUnit_Magnitude.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_Magnitude.FormatInfo = null;
			dtgLblCmbUnit_Magnitude.FormattingEnabled = true;
			dtgLblCmbUnit_Magnitude.IntegralHeight = false;
			dtgLblCmbUnit_Magnitude.ItemHeight = 13;
			dtgLblCmbUnit_Magnitude.LabelTextId = "DTM_PARA_MAGNITUDES";
			dtgLblCmbUnit_Magnitude.LeftCombo = 170;
			dtgLblCmbUnit_Magnitude.LeftLabel = 0;
			dtgLblCmbUnit_Magnitude.LeftUnit = 386;
			dtgLblCmbUnit_Magnitude.Location = new Point(5, 185);
			dtgLblCmbUnit_Magnitude.MaxDropDownItems = 8;
			dtgLblCmbUnit_Magnitude.MaxLength = 0;
			dtgLblCmbUnit_Magnitude.Name = "dtgLblCmbUnit_Magnitude";
			dtgLblCmbUnit_Magnitude.ObjectNameCombo = "magnitudes";
			dtgLblCmbUnit_Magnitude.ObjectNameUnit = "";
			dtgLblCmbUnit_Magnitude.RegisterStatusCombo = false;
			dtgLblCmbUnit_Magnitude.RegisterStatusUnit = false;
			dtgLblCmbUnit_Magnitude.SelectedIndex = -1;
			dtgLblCmbUnit_Magnitude.SelectedItem = null;
			dtgLblCmbUnit_Magnitude.SelectedValue = null;
			dtgLblCmbUnit_Magnitude.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_Magnitude.ShowIcon = true;
			dtgLblCmbUnit_Magnitude.Size = new Size(386, 21);
			dtgLblCmbUnit_Magnitude.Sorted = false;
			dtgLblCmbUnit_Magnitude.SuppressResize = true;
			dtgLblCmbUnit_Magnitude.TabIndex = 6;
			dtgLblCmbUnit_Magnitude.ToolTipIcon = null;
			dtgLblCmbUnit_Magnitude.ToolTipText = "TOOLTIP_PARA_MAGNITUDES";
			dtgLblCmbUnit_Magnitude.UnitTextId = "";
			dtgLblCmbUnit_Magnitude.VisibleLabel = true;
			dtgLblCmbUnit_Magnitude.VisibleUnit = true;
			dtgLblCmbUnit_Magnitude.WidthLabel = 140;
			dtgLblCmbUnit_Magnitude.WidthUnit = 0;

			// 
			// dtgLblCmbUnit_SensorDiag
			// 
			dtgLblCmbUnit_SensorDiag.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_SensorDiag.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_SensorDiag.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_SensorDiag.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_SensorDiag.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_SensorDiag.CaptionLabel = "DTM_PARA_SENS_DIAG";
			dtgLblCmbUnit_SensorDiag.CaptionUnit = null;
			dtgLblCmbUnit_SensorDiag.ComboWidth = 210;
			dtgLblCmbUnit_SensorDiag.CycleTimeCombo = 0;
			dtgLblCmbUnit_SensorDiag.DataSource = null;
			dtgLblCmbUnit_SensorDiag.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_SensorDiag.DropDownHeight = 106;
			dtgLblCmbUnit_SensorDiag.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_SensorDiag.DropDownWidth = 120;
			dtgLblCmbUnit_SensorDiag.Editable = true;
			dtgLblCmbUnit_SensorDiag.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_SensorDiag.FormatInfo = null;
			dtgLblCmbUnit_SensorDiag.FormattingEnabled = true;
			dtgLblCmbUnit_SensorDiag.IntegralHeight = false;
			dtgLblCmbUnit_SensorDiag.ItemHeight = 13;
			dtgLblCmbUnit_SensorDiag.LabelTextId = "DTM_PARA_SENS_DIAG";
			dtgLblCmbUnit_SensorDiag.LeftCombo = 170;
			dtgLblCmbUnit_SensorDiag.LeftLabel = 0;
			dtgLblCmbUnit_SensorDiag.LeftUnit = 386;
			dtgLblCmbUnit_SensorDiag.Location = new Point(5, 269);
			dtgLblCmbUnit_SensorDiag.MaxDropDownItems = 8;
			dtgLblCmbUnit_SensorDiag.MaxLength = 0;
			dtgLblCmbUnit_SensorDiag.Name = "dtgLblCmbUnit_SensorDiag";
			dtgLblCmbUnit_SensorDiag.ObjectNameCombo = "sensorDiag";
			dtgLblCmbUnit_SensorDiag.ObjectNameUnit = "";
			dtgLblCmbUnit_SensorDiag.RegisterStatusCombo = false;
			dtgLblCmbUnit_SensorDiag.RegisterStatusUnit = false;
			dtgLblCmbUnit_SensorDiag.SelectedIndex = -1;
			dtgLblCmbUnit_SensorDiag.SelectedItem = null;
			dtgLblCmbUnit_SensorDiag.SelectedValue = null;
			dtgLblCmbUnit_SensorDiag.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_SensorDiag.ShowIcon = true;
			dtgLblCmbUnit_SensorDiag.Size = new Size(386, 21);
			dtgLblCmbUnit_SensorDiag.Sorted = false;
			dtgLblCmbUnit_SensorDiag.SuppressResize = true;
			dtgLblCmbUnit_SensorDiag.TabIndex = 9;
			dtgLblCmbUnit_SensorDiag.ToolTipIcon = null;
			dtgLblCmbUnit_SensorDiag.ToolTipText = "TOOLTIP_PARA_SENS_DIAG";
			dtgLblCmbUnit_SensorDiag.UnitTextId = "";
			dtgLblCmbUnit_SensorDiag.VisibleLabel = true;
			dtgLblCmbUnit_SensorDiag.VisibleUnit = true;
			dtgLblCmbUnit_SensorDiag.WidthLabel = 140;
			dtgLblCmbUnit_SensorDiag.WidthUnit = 0;

			// 
			// dtgLblCmbUnit_EndMagnitude
			// 
			dtgLblCmbUnit_EndMagnitude.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_EndMagnitude.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_EndMagnitude.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_EndMagnitude.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_EndMagnitude.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_EndMagnitude.CaptionLabel = "DTM_PARA_END_MAG";
			dtgLblCmbUnit_EndMagnitude.CaptionUnit = "mV";
			dtgLblCmbUnit_EndMagnitude.ComboWidth = 210;
			dtgLblCmbUnit_EndMagnitude.CycleTimeCombo = 0;
			dtgLblCmbUnit_EndMagnitude.DataSource = null;
			dtgLblCmbUnit_EndMagnitude.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_EndMagnitude.DropDownHeight = 106;
			dtgLblCmbUnit_EndMagnitude.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_EndMagnitude.DropDownWidth = 120;
			dtgLblCmbUnit_EndMagnitude.Editable = true;
			dtgLblCmbUnit_EndMagnitude.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_EndMagnitude.FormatInfo = null;
			dtgLblCmbUnit_EndMagnitude.FormattingEnabled = true;
			dtgLblCmbUnit_EndMagnitude.IntegralHeight = false;
			dtgLblCmbUnit_EndMagnitude.ItemHeight = 13;
			dtgLblCmbUnit_EndMagnitude.LabelTextId = "DTM_PARA_END_MAG";
			dtgLblCmbUnit_EndMagnitude.LeftCombo = 170;
			dtgLblCmbUnit_EndMagnitude.LeftLabel = 0;
			dtgLblCmbUnit_EndMagnitude.LeftUnit = 386;
			dtgLblCmbUnit_EndMagnitude.Location = new Point(5, 213);
			dtgLblCmbUnit_EndMagnitude.MaxDropDownItems = 8;
			dtgLblCmbUnit_EndMagnitude.MaxLength = 0;
			dtgLblCmbUnit_EndMagnitude.Name = "dtgLblCmbUnit_EndMagnitude";
			dtgLblCmbUnit_EndMagnitude.ObjectNameCombo = "endMag";
			dtgLblCmbUnit_EndMagnitude.ObjectNameUnit = "mV";
			dtgLblCmbUnit_EndMagnitude.RegisterStatusCombo = false;
			dtgLblCmbUnit_EndMagnitude.RegisterStatusUnit = false;
			dtgLblCmbUnit_EndMagnitude.SelectedIndex = -1;
			dtgLblCmbUnit_EndMagnitude.SelectedItem = null;
			dtgLblCmbUnit_EndMagnitude.SelectedValue = null;
			dtgLblCmbUnit_EndMagnitude.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_EndMagnitude.ShowIcon = true;
			dtgLblCmbUnit_EndMagnitude.Size = new Size(386, 21);
			dtgLblCmbUnit_EndMagnitude.Sorted = false;
			dtgLblCmbUnit_EndMagnitude.SuppressResize = true;
			dtgLblCmbUnit_EndMagnitude.TabIndex = 7;
			dtgLblCmbUnit_EndMagnitude.ToolTipIcon = null;
			dtgLblCmbUnit_EndMagnitude.ToolTipText = "TOOLTIP_PARA_END_MAG";
			dtgLblCmbUnit_EndMagnitude.UnitTextId = "";
			dtgLblCmbUnit_EndMagnitude.VisibleLabel = true;
			dtgLblCmbUnit_EndMagnitude.VisibleUnit = true;
			dtgLblCmbUnit_EndMagnitude.WidthLabel = 140;
			dtgLblCmbUnit_EndMagnitude.WidthUnit = 0;

			// 
			// dtgLabelTextUnit_Assy_Pt
			// 
			dtgLabelTextUnit_Assy_Pt.AcceptsReturn = false;
			dtgLabelTextUnit_Assy_Pt.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_Assy_Pt.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_Assy_Pt.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_Assy_Pt.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_Assy_Pt.AutoSize = true;
			dtgLabelTextUnit_Assy_Pt.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_Assy_Pt.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_Assy_Pt.CaptionLabel = "DTM_PARA_ASSY_PT";
			dtgLabelTextUnit_Assy_Pt.CaptionUnit = "mV";
			dtgLabelTextUnit_Assy_Pt.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_Assy_Pt.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_Assy_Pt.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_Assy_Pt.HideSelection = true;
			dtgLabelTextUnit_Assy_Pt.LabelTextId = "DTM_PARA_ASSY_PT";
			dtgLabelTextUnit_Assy_Pt.LeftLabel = 0;
			dtgLabelTextUnit_Assy_Pt.LeftText = 170;
			dtgLabelTextUnit_Assy_Pt.LeftUnit = 296;
			dtgLabelTextUnit_Assy_Pt.Lines = new string[] { };
			dtgLabelTextUnit_Assy_Pt.Location = new Point(5, 101);
			dtgLabelTextUnit_Assy_Pt.MaxLength = 32767;
			dtgLabelTextUnit_Assy_Pt.MaxLimt = "";
			dtgLabelTextUnit_Assy_Pt.MinLimt = "";
			dtgLabelTextUnit_Assy_Pt.Multiline = false;
			dtgLabelTextUnit_Assy_Pt.Name = "dtgLabelTextUnit_Assy_Pt";
			dtgLabelTextUnit_Assy_Pt.ObjectNameDispVal = "";
			dtgLabelTextUnit_Assy_Pt.ObjectNameText = "asymmetricPot";
			dtgLabelTextUnit_Assy_Pt.ObjectNameUnit = "mV";
			dtgLabelTextUnit_Assy_Pt.PasswordChar = '\0';
			dtgLabelTextUnit_Assy_Pt.ReadOnly = false;
			dtgLabelTextUnit_Assy_Pt.RegisterStatusText = false;
			dtgLabelTextUnit_Assy_Pt.RegisterStatusUnit = false;
			dtgLabelTextUnit_Assy_Pt.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_Assy_Pt.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_Assy_Pt.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_Assy_Pt.ShowIcon = true;
			dtgLabelTextUnit_Assy_Pt.Size = new Size(357, 20);
			dtgLabelTextUnit_Assy_Pt.SuppressResize = true;
			dtgLabelTextUnit_Assy_Pt.TabIndex = 3;
			dtgLabelTextUnit_Assy_Pt.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_Assy_Pt.TextWidth = 120;
			dtgLabelTextUnit_Assy_Pt.ToolTipIcon = null;
			dtgLabelTextUnit_Assy_Pt.ToolTipText = "TOOLTIP_PARA_ASS_PT";
			dtgLabelTextUnit_Assy_Pt.UnitTextId = "";
			dtgLabelTextUnit_Assy_Pt.UseSystemPasswordChar = false;
			dtgLabelTextUnit_Assy_Pt.VisibleLabel = true;
			dtgLabelTextUnit_Assy_Pt.VisibleUnit = true;
			dtgLabelTextUnit_Assy_Pt.WidthLabel = 140;
			dtgLabelTextUnit_Assy_Pt.WidthUnit = 60;
			dtgLabelTextUnit_Assy_Pt.WordWrap = true;

			// 
			// dtgLabelTextUnit_IsoPotPt
			// 
			dtgLabelTextUnit_IsoPotPt.AcceptsReturn = false;
			dtgLabelTextUnit_IsoPotPt.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_IsoPotPt.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_IsoPotPt.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_IsoPotPt.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_IsoPotPt.AutoSize = true;
			dtgLabelTextUnit_IsoPotPt.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_IsoPotPt.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_IsoPotPt.CaptionLabel = "DTM_PARA_ISOPOT_PT";
			dtgLabelTextUnit_IsoPotPt.CaptionUnit = "pH";
			dtgLabelTextUnit_IsoPotPt.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_IsoPotPt.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_IsoPotPt.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_IsoPotPt.HideSelection = true;
			dtgLabelTextUnit_IsoPotPt.LabelTextId = "DTM_PARA_ISOPOT_PT";
			dtgLabelTextUnit_IsoPotPt.LeftLabel = 0;
			dtgLabelTextUnit_IsoPotPt.LeftText = 170;
			dtgLabelTextUnit_IsoPotPt.LeftUnit = 296;
			dtgLabelTextUnit_IsoPotPt.Lines = new string[] { };
			dtgLabelTextUnit_IsoPotPt.Location = new Point(5, 73);
			dtgLabelTextUnit_IsoPotPt.MaxLength = 32767;
			dtgLabelTextUnit_IsoPotPt.MaxLimt = "";
			dtgLabelTextUnit_IsoPotPt.MinLimt = "";
			dtgLabelTextUnit_IsoPotPt.Multiline = false;
			dtgLabelTextUnit_IsoPotPt.Name = "dtgLabelTextUnit_IsoPotPt";
			dtgLabelTextUnit_IsoPotPt.ObjectNameDispVal = "";
			dtgLabelTextUnit_IsoPotPt.ObjectNameText = "isopotentialPt";
			dtgLabelTextUnit_IsoPotPt.ObjectNameUnit = "pH";
			dtgLabelTextUnit_IsoPotPt.PasswordChar = '\0';
			dtgLabelTextUnit_IsoPotPt.ReadOnly = false;
			dtgLabelTextUnit_IsoPotPt.RegisterStatusText = false;
			dtgLabelTextUnit_IsoPotPt.RegisterStatusUnit = false;
			dtgLabelTextUnit_IsoPotPt.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_IsoPotPt.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_IsoPotPt.SetPrecision = System.Convert.ToInt16(1);
			dtgLabelTextUnit_IsoPotPt.ShowIcon = true;
			dtgLabelTextUnit_IsoPotPt.Size = new Size(357, 20);
			dtgLabelTextUnit_IsoPotPt.SuppressResize = true;
			dtgLabelTextUnit_IsoPotPt.TabIndex = 2;
			dtgLabelTextUnit_IsoPotPt.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_IsoPotPt.TextWidth = 120;
			dtgLabelTextUnit_IsoPotPt.ToolTipIcon = null;
			dtgLabelTextUnit_IsoPotPt.ToolTipText = "TOOLTIP_PARA_ISOPOT_PT";
			dtgLabelTextUnit_IsoPotPt.UnitTextId = "";
			dtgLabelTextUnit_IsoPotPt.UseSystemPasswordChar = false;
			dtgLabelTextUnit_IsoPotPt.VisibleLabel = true;
			dtgLabelTextUnit_IsoPotPt.VisibleUnit = true;
			dtgLabelTextUnit_IsoPotPt.WidthLabel = 140;
			dtgLabelTextUnit_IsoPotPt.WidthUnit = 60;
			dtgLabelTextUnit_IsoPotPt.WordWrap = true;

			// 
			// dtgLblCmbUnit_valence
			// 
			dtgLblCmbUnit_valence.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_valence.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_valence.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_valence.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_valence.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_valence.CaptionLabel = "DTM_PARA_VALENCE";
			dtgLblCmbUnit_valence.CaptionUnit = null;
			dtgLblCmbUnit_valence.ComboWidth = 210;
			dtgLblCmbUnit_valence.CycleTimeCombo = 0;
			dtgLblCmbUnit_valence.DataSource = null;
			dtgLblCmbUnit_valence.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_valence.DropDownHeight = 106;
			dtgLblCmbUnit_valence.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_valence.DropDownWidth = 120;
			dtgLblCmbUnit_valence.Editable = true;
			dtgLblCmbUnit_valence.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_valence.FormatInfo = null;
			dtgLblCmbUnit_valence.FormattingEnabled = true;
			dtgLblCmbUnit_valence.IntegralHeight = false;
			dtgLblCmbUnit_valence.ItemHeight = 13;
			dtgLblCmbUnit_valence.LabelTextId = "DTM_PARA_VALENCE";
			dtgLblCmbUnit_valence.LeftCombo = 170;
			dtgLblCmbUnit_valence.LeftLabel = 0;
			dtgLblCmbUnit_valence.LeftUnit = 386;
			dtgLblCmbUnit_valence.Location = new Point(5, 157);
			dtgLblCmbUnit_valence.MaxDropDownItems = 8;
			dtgLblCmbUnit_valence.MaxLength = 0;
			dtgLblCmbUnit_valence.Name = "dtgLblCmbUnit_valence";
			dtgLblCmbUnit_valence.ObjectNameCombo = "valence";
			dtgLblCmbUnit_valence.ObjectNameUnit = "";
			dtgLblCmbUnit_valence.RegisterStatusCombo = false;
			dtgLblCmbUnit_valence.RegisterStatusUnit = false;
			dtgLblCmbUnit_valence.SelectedIndex = -1;
			dtgLblCmbUnit_valence.SelectedItem = null;
			dtgLblCmbUnit_valence.SelectedValue = null;
			dtgLblCmbUnit_valence.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_valence.ShowIcon = true;
			dtgLblCmbUnit_valence.Size = new Size(386, 21);
			dtgLblCmbUnit_valence.Sorted = false;
			dtgLblCmbUnit_valence.SuppressResize = true;
			dtgLblCmbUnit_valence.TabIndex = 5;
			dtgLblCmbUnit_valence.ToolTipIcon = null;
			dtgLblCmbUnit_valence.ToolTipText = "TOOLTIP_PARA_VALENCE";
			dtgLblCmbUnit_valence.UnitTextId = "";
			dtgLblCmbUnit_valence.VisibleLabel = true;
			dtgLblCmbUnit_valence.VisibleUnit = true;
			dtgLblCmbUnit_valence.WidthLabel = 140;
			dtgLblCmbUnit_valence.WidthUnit = 0;

			// 
			// dtgLblCmbUnit_AnalyzeTyp
			// 

			dtgLblCmbUnit_AnalyzeTyp.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_AnalyzeTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_AnalyzeTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_AnalyzeTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_AnalyzeTyp.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_AnalyzeTyp.CaptionLabel = "DTM_PARA_ANALYZER_TYPE";
			dtgLblCmbUnit_AnalyzeTyp.CaptionUnit = null;
			dtgLblCmbUnit_AnalyzeTyp.ComboWidth = 210;
			dtgLblCmbUnit_AnalyzeTyp.CycleTimeCombo = 0;
			dtgLblCmbUnit_AnalyzeTyp.DataSource = null;
			dtgLblCmbUnit_AnalyzeTyp.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_AnalyzeTyp.DropDownHeight = 106;
			dtgLblCmbUnit_AnalyzeTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_AnalyzeTyp.DropDownWidth = 120;
			dtgLblCmbUnit_AnalyzeTyp.Editable = true;
			dtgLblCmbUnit_AnalyzeTyp.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_AnalyzeTyp.FormatInfo = null;
			dtgLblCmbUnit_AnalyzeTyp.FormattingEnabled = true;
			dtgLblCmbUnit_AnalyzeTyp.IntegralHeight = false;
			dtgLblCmbUnit_AnalyzeTyp.ItemHeight = 13;
			dtgLblCmbUnit_AnalyzeTyp.LabelTextId = "DTM_PARA_ANALYZER_TYPE";
			dtgLblCmbUnit_AnalyzeTyp.LeftCombo = 170;
			dtgLblCmbUnit_AnalyzeTyp.LeftLabel = 0;
			dtgLblCmbUnit_AnalyzeTyp.LeftUnit = 386;
			dtgLblCmbUnit_AnalyzeTyp.Location = new Point(5, 17);
			dtgLblCmbUnit_AnalyzeTyp.MaxDropDownItems = 8;
			dtgLblCmbUnit_AnalyzeTyp.MaxLength = 0;
			dtgLblCmbUnit_AnalyzeTyp.Name = "dtgLblCmbUnit_AnalyzeTyp";
			dtgLblCmbUnit_AnalyzeTyp.ObjectNameCombo = "analyzerType";
			dtgLblCmbUnit_AnalyzeTyp.ObjectNameUnit = "";
			dtgLblCmbUnit_AnalyzeTyp.RegisterStatusCombo = false;
			dtgLblCmbUnit_AnalyzeTyp.RegisterStatusUnit = false;
			dtgLblCmbUnit_AnalyzeTyp.SelectedIndex = -1;
			dtgLblCmbUnit_AnalyzeTyp.SelectedItem = null;
			dtgLblCmbUnit_AnalyzeTyp.SelectedValue = null;
			dtgLblCmbUnit_AnalyzeTyp.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_AnalyzeTyp.ShowIcon = true;
			dtgLblCmbUnit_AnalyzeTyp.Size = new Size(386, 21);
			dtgLblCmbUnit_AnalyzeTyp.Sorted = false;
			dtgLblCmbUnit_AnalyzeTyp.SuppressResize = true;
			dtgLblCmbUnit_AnalyzeTyp.TabIndex = 0;
			dtgLblCmbUnit_AnalyzeTyp.ToolTipIcon = null;
			dtgLblCmbUnit_AnalyzeTyp.ToolTipText = "TOOLTIP_PARA_ANALYZER_TYP";
			dtgLblCmbUnit_AnalyzeTyp.UnitTextId = "";
			dtgLblCmbUnit_AnalyzeTyp.VisibleLabel = true;
			dtgLblCmbUnit_AnalyzeTyp.VisibleUnit = true;
			dtgLblCmbUnit_AnalyzeTyp.WidthLabel = 140;
			dtgLblCmbUnit_AnalyzeTyp.WidthUnit = 0;

			// 
			// dtgLblCmbUnit_PV_Units
			// 
			dtgLblCmbUnit_PV_Units.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_PV_Units.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_PV_Units.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_PV_Units.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_PV_Units.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_PV_Units.CaptionLabel = "DTM_PARA_PV_UNITS";
			dtgLblCmbUnit_PV_Units.CaptionUnit = null;
			dtgLblCmbUnit_PV_Units.ComboWidth = 210;
			dtgLblCmbUnit_PV_Units.CycleTimeCombo = 0;
			dtgLblCmbUnit_PV_Units.DataSource = null;
			dtgLblCmbUnit_PV_Units.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_PV_Units.DropDownHeight = 106;
			dtgLblCmbUnit_PV_Units.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_PV_Units.DropDownWidth = 120;
			dtgLblCmbUnit_PV_Units.Editable = true;
			dtgLblCmbUnit_PV_Units.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_PV_Units.FormatInfo = null;
			dtgLblCmbUnit_PV_Units.FormattingEnabled = true;
			dtgLblCmbUnit_PV_Units.IntegralHeight = false;
			dtgLblCmbUnit_PV_Units.ItemHeight = 13;
			dtgLblCmbUnit_PV_Units.LabelTextId = "DTM_PARA_PV_UNITS";
			dtgLblCmbUnit_PV_Units.LeftCombo = 170;
			dtgLblCmbUnit_PV_Units.LeftLabel = 0;
			dtgLblCmbUnit_PV_Units.LeftUnit = 386;
			dtgLblCmbUnit_PV_Units.Location = new Point(5, 129);
			dtgLblCmbUnit_PV_Units.MaxDropDownItems = 8;
			dtgLblCmbUnit_PV_Units.MaxLength = 0;
			dtgLblCmbUnit_PV_Units.Name = "dtgLblCmbUnit_PV_Units";
			dtgLblCmbUnit_PV_Units.ObjectNameCombo = "primaryValueUnit";
			dtgLblCmbUnit_PV_Units.ObjectNameUnit = "";
			dtgLblCmbUnit_PV_Units.RegisterStatusCombo = false;
			dtgLblCmbUnit_PV_Units.RegisterStatusUnit = false;
			dtgLblCmbUnit_PV_Units.SelectedIndex = -1;
			dtgLblCmbUnit_PV_Units.SelectedItem = null;
			dtgLblCmbUnit_PV_Units.SelectedValue = null;
			dtgLblCmbUnit_PV_Units.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_PV_Units.ShowIcon = true;
			dtgLblCmbUnit_PV_Units.Size = new Size(386, 21);
			dtgLblCmbUnit_PV_Units.Sorted = false;
			dtgLblCmbUnit_PV_Units.SuppressResize = true;
			dtgLblCmbUnit_PV_Units.TabIndex = 4;
			dtgLblCmbUnit_PV_Units.ToolTipIcon = null;
			dtgLblCmbUnit_PV_Units.ToolTipText = "";
			dtgLblCmbUnit_PV_Units.UnitTextId = "";
			dtgLblCmbUnit_PV_Units.VisibleLabel = true;
			dtgLblCmbUnit_PV_Units.VisibleUnit = true;
			dtgLblCmbUnit_PV_Units.WidthLabel = 140;
			dtgLblCmbUnit_PV_Units.WidthUnit = 0;

			// 
			// dtgLblCmbUnit_pHSensTyp
			// 

			dtgLblCmbUnit_pHSensTyp.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_pHSensTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_pHSensTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_pHSensTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_pHSensTyp.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_pHSensTyp.CaptionLabel = "DTM_PARA_PH_SENS_TYP";
			dtgLblCmbUnit_pHSensTyp.CaptionUnit = null;
			dtgLblCmbUnit_pHSensTyp.ComboWidth = 210;
			dtgLblCmbUnit_pHSensTyp.CycleTimeCombo = 0;
			dtgLblCmbUnit_pHSensTyp.DataSource = null;
			dtgLblCmbUnit_pHSensTyp.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_pHSensTyp.DropDownHeight = 106;
			dtgLblCmbUnit_pHSensTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_pHSensTyp.DropDownWidth = 120;
			dtgLblCmbUnit_pHSensTyp.Editable = true;
			dtgLblCmbUnit_pHSensTyp.Enabled = false;
			dtgLblCmbUnit_pHSensTyp.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_pHSensTyp.FormatInfo = null;
			dtgLblCmbUnit_pHSensTyp.FormattingEnabled = true;
			dtgLblCmbUnit_pHSensTyp.IntegralHeight = false;
			dtgLblCmbUnit_pHSensTyp.ItemHeight = 13;
			dtgLblCmbUnit_pHSensTyp.LabelTextId = "DTM_PARA_PH_SENS_TYP";
			dtgLblCmbUnit_pHSensTyp.LeftCombo = 170;
			dtgLblCmbUnit_pHSensTyp.LeftLabel = 0;
			dtgLblCmbUnit_pHSensTyp.LeftUnit = 386;
			dtgLblCmbUnit_pHSensTyp.Location = new Point(5, 45);
			dtgLblCmbUnit_pHSensTyp.MaxDropDownItems = 8;
			dtgLblCmbUnit_pHSensTyp.MaxLength = 0;
			dtgLblCmbUnit_pHSensTyp.Name = "dtgLblCmbUnit_pHSensTyp";
			dtgLblCmbUnit_pHSensTyp.ObjectNameCombo = "pHSensor";
			dtgLblCmbUnit_pHSensTyp.ObjectNameUnit = "";
			dtgLblCmbUnit_pHSensTyp.RegisterStatusCombo = false;
			dtgLblCmbUnit_pHSensTyp.RegisterStatusUnit = false;
			dtgLblCmbUnit_pHSensTyp.SelectedIndex = -1;
			dtgLblCmbUnit_pHSensTyp.SelectedItem = null;
			dtgLblCmbUnit_pHSensTyp.SelectedValue = null;
			dtgLblCmbUnit_pHSensTyp.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_pHSensTyp.ShowIcon = true;
			dtgLblCmbUnit_pHSensTyp.Size = new Size(386, 21);
			dtgLblCmbUnit_pHSensTyp.Sorted = false;
			dtgLblCmbUnit_pHSensTyp.SuppressResize = true;
			dtgLblCmbUnit_pHSensTyp.TabIndex = 1;
			dtgLblCmbUnit_pHSensTyp.ToolTipIcon = null;
			dtgLblCmbUnit_pHSensTyp.ToolTipText = "TOOLTIP_PARA_PH_SENS_TYP";
			dtgLblCmbUnit_pHSensTyp.UnitTextId = "";
			dtgLblCmbUnit_pHSensTyp.VisibleLabel = true;
			dtgLblCmbUnit_pHSensTyp.VisibleUnit = true;
			dtgLblCmbUnit_pHSensTyp.WidthLabel = 140;
			dtgLblCmbUnit_pHSensTyp.WidthUnit = 0;

			// 
			// grpTempSensor
			// 
			grpTempSensor.Controls.Add(btnTCRecognition);
			grpTempSensor.Controls.Add(dtgLabelTextUnit_tempRecogStatus);
			grpTempSensor.Controls.Add(dtgLabelTextUnit_TempSensorType);
			grpTempSensor.Controls.Add(dtgLabelTextUnit_ManualTempSetPt);
			grpTempSensor.Controls.Add(dtgLabelTextUnit_PhSolnCoeff);
			grpTempSensor.Controls.Add(dtgLblCmbUnit_TempCompensation);
			grpTempSensor.Controls.Add(dtgLabelTextUnit_MVSolnCoeff);
			grpTempSensor.Controls.Add(dtgLblCmbUnit_TempUnit);
			grpTempSensor.Location = new Point(17, 345);
			grpTempSensor.Margin = new Padding(0);
			grpTempSensor.Name = "grpTempSensor";
			grpTempSensor.Size = new Size(397, 236);
			grpTempSensor.TabIndex = 8;
			grpTempSensor.TabStop = false;
			grpTempSensor.Text = "DTM_TEMP_SENS";

			// 
			// btnTCRecognition
			// 
			btnTCRecognition.AutoEllipsis = true;
			btnTCRecognition.ForeColor = SystemColors.ControlText;
			btnTCRecognition.Location = new Point(176, 201);
			btnTCRecognition.Name = "btnTCRecognition";
			btnTCRecognition.Size = new Size(117, 22);
			btnTCRecognition.TabIndex = 18;
			btnTCRecognition.Text = "TEMP_RUN_TC_RECOG";
			btnTCRecognition.UseVisualStyleBackColor = true;
			btnTCRecognition.Click += btnTCRecognition_Click;

			// 
			// dtgLabelTextUnit_tempRecogStatus
			// 
			dtgLabelTextUnit_tempRecogStatus.AcceptsReturn = false;
			dtgLabelTextUnit_tempRecogStatus.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_tempRecogStatus.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_tempRecogStatus.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_tempRecogStatus.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_tempRecogStatus.AutoSize = true;
			dtgLabelTextUnit_tempRecogStatus.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_tempRecogStatus.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_tempRecogStatus.CaptionLabel = "DTM_PARA_TC_REG_STATUS";
			dtgLabelTextUnit_tempRecogStatus.CaptionUnit = "";
			dtgLabelTextUnit_tempRecogStatus.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_tempRecogStatus.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_tempRecogStatus.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_tempRecogStatus.HideSelection = true;
			dtgLabelTextUnit_tempRecogStatus.LabelTextId = "DTM_PARA_TC_REG_STATUS";
			dtgLabelTextUnit_tempRecogStatus.LeftLabel = 0;
			dtgLabelTextUnit_tempRecogStatus.LeftText = 170;
			dtgLabelTextUnit_tempRecogStatus.LeftUnit = 296;
			dtgLabelTextUnit_tempRecogStatus.Lines = new string[] { };
			dtgLabelTextUnit_tempRecogStatus.Location = new Point(5, 175);
			dtgLabelTextUnit_tempRecogStatus.MaxLength = 32767;
			dtgLabelTextUnit_tempRecogStatus.MaxLimt = "";
			dtgLabelTextUnit_tempRecogStatus.MinLimt = "";
			dtgLabelTextUnit_tempRecogStatus.Multiline = false;
			dtgLabelTextUnit_tempRecogStatus.Name = "dtgLabelTextUnit_tempRecogStatus";
			dtgLabelTextUnit_tempRecogStatus.ObjectNameDispVal = "";
			dtgLabelTextUnit_tempRecogStatus.ObjectNameText = "TempSensorARStatus";
			dtgLabelTextUnit_tempRecogStatus.ObjectNameUnit = "";
			dtgLabelTextUnit_tempRecogStatus.PasswordChar = '\0';
			dtgLabelTextUnit_tempRecogStatus.ReadOnly = false;
			dtgLabelTextUnit_tempRecogStatus.RegisterStatusText = false;
			dtgLabelTextUnit_tempRecogStatus.RegisterStatusUnit = false;
			dtgLabelTextUnit_tempRecogStatus.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_tempRecogStatus.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_tempRecogStatus.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_tempRecogStatus.ShowIcon = true;
			dtgLabelTextUnit_tempRecogStatus.Size = new Size(337, 20);
			dtgLabelTextUnit_tempRecogStatus.SuppressResize = true;
			dtgLabelTextUnit_tempRecogStatus.TabIndex = 17;
			dtgLabelTextUnit_tempRecogStatus.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_tempRecogStatus.TextWidth = 120;
			dtgLabelTextUnit_tempRecogStatus.ToolTipIcon = null;
			dtgLabelTextUnit_tempRecogStatus.ToolTipText = "TOOLTIP_PARA_TEMP_SENS_TC_RECOG";
			dtgLabelTextUnit_tempRecogStatus.UnitTextId = "";
			dtgLabelTextUnit_tempRecogStatus.UseSystemPasswordChar = false;
			dtgLabelTextUnit_tempRecogStatus.VisibleLabel = true;
			dtgLabelTextUnit_tempRecogStatus.VisibleUnit = true;
			dtgLabelTextUnit_tempRecogStatus.WidthLabel = 140;
			dtgLabelTextUnit_tempRecogStatus.WidthUnit = 40;
			dtgLabelTextUnit_tempRecogStatus.WordWrap = true;

			// 
			// dtgLabelTextUnit_TempSensorType
			// 
			dtgLabelTextUnit_TempSensorType.AcceptsReturn = false;
			dtgLabelTextUnit_TempSensorType.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_TempSensorType.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_TempSensorType.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_TempSensorType.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_TempSensorType.AutoSize = true;
			dtgLabelTextUnit_TempSensorType.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_TempSensorType.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_TempSensorType.CaptionLabel = "DTM_PARA_TEMP_SENS_TYP";
			dtgLabelTextUnit_TempSensorType.CaptionUnit = "";
			dtgLabelTextUnit_TempSensorType.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_TempSensorType.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_TempSensorType.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_TempSensorType.HideSelection = true;
			dtgLabelTextUnit_TempSensorType.LabelTextId = "DTM_PARA_TEMP_SENS_TYP";
			dtgLabelTextUnit_TempSensorType.LeftLabel = 0;
			dtgLabelTextUnit_TempSensorType.LeftText = 170;
			dtgLabelTextUnit_TempSensorType.LeftUnit = 296;
			dtgLabelTextUnit_TempSensorType.Lines = new string[] { };
			dtgLabelTextUnit_TempSensorType.Location = new Point(5, 149);
			dtgLabelTextUnit_TempSensorType.MaxLength = 32767;
			dtgLabelTextUnit_TempSensorType.MaxLimt = "";
			dtgLabelTextUnit_TempSensorType.MinLimt = "";
			dtgLabelTextUnit_TempSensorType.Multiline = false;
			dtgLabelTextUnit_TempSensorType.Name = "dtgLabelTextUnit_TempSensorType";
			dtgLabelTextUnit_TempSensorType.ObjectNameDispVal = "";
			dtgLabelTextUnit_TempSensorType.ObjectNameText = "tempSensorType";
			dtgLabelTextUnit_TempSensorType.ObjectNameUnit = "";
			dtgLabelTextUnit_TempSensorType.PasswordChar = '\0';
			dtgLabelTextUnit_TempSensorType.ReadOnly = false;
			dtgLabelTextUnit_TempSensorType.RegisterStatusText = false;
			dtgLabelTextUnit_TempSensorType.RegisterStatusUnit = false;
			dtgLabelTextUnit_TempSensorType.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_TempSensorType.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_TempSensorType.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_TempSensorType.ShowIcon = true;
			dtgLabelTextUnit_TempSensorType.Size = new Size(337, 20);
			dtgLabelTextUnit_TempSensorType.SuppressResize = true;
			dtgLabelTextUnit_TempSensorType.TabIndex = 16;
			dtgLabelTextUnit_TempSensorType.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_TempSensorType.TextWidth = 120;
			dtgLabelTextUnit_TempSensorType.ToolTipIcon = null;
			dtgLabelTextUnit_TempSensorType.ToolTipText = "TOOLTIP_PARA_TEMP_SENS_TYP";
			dtgLabelTextUnit_TempSensorType.UnitTextId = "";
			dtgLabelTextUnit_TempSensorType.UseSystemPasswordChar = false;
			dtgLabelTextUnit_TempSensorType.VisibleLabel = true;
			dtgLabelTextUnit_TempSensorType.VisibleUnit = true;
			dtgLabelTextUnit_TempSensorType.WidthLabel = 140;
			dtgLabelTextUnit_TempSensorType.WidthUnit = 40;
			dtgLabelTextUnit_TempSensorType.WordWrap = true;

			// 
			// dtgLabelTextUnit_ManualTempSetPt
			// 
			dtgLabelTextUnit_ManualTempSetPt.AcceptsReturn = false;
			dtgLabelTextUnit_ManualTempSetPt.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_ManualTempSetPt.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_ManualTempSetPt.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_ManualTempSetPt.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_ManualTempSetPt.AutoSize = true;
			dtgLabelTextUnit_ManualTempSetPt.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_ManualTempSetPt.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_ManualTempSetPt.CaptionLabel = "DTM_PARA_MANUAL_TMP_SET_PT";
			dtgLabelTextUnit_ManualTempSetPt.CaptionUnit = "";
			dtgLabelTextUnit_ManualTempSetPt.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_ManualTempSetPt.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_ManualTempSetPt.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_ManualTempSetPt.HideSelection = true;
			dtgLabelTextUnit_ManualTempSetPt.LabelTextId = "DTM_PARA_MANUAL_TMP_SET_PT";
			dtgLabelTextUnit_ManualTempSetPt.LeftLabel = 0;
			dtgLabelTextUnit_ManualTempSetPt.LeftText = 170;
			dtgLabelTextUnit_ManualTempSetPt.LeftUnit = 296;
			dtgLabelTextUnit_ManualTempSetPt.Lines = new string[] { };
			dtgLabelTextUnit_ManualTempSetPt.Location = new Point(5, 71);
			dtgLabelTextUnit_ManualTempSetPt.MaxLength = 32767;
			dtgLabelTextUnit_ManualTempSetPt.MaxLimt = "";
			dtgLabelTextUnit_ManualTempSetPt.MinLimt = "";
			dtgLabelTextUnit_ManualTempSetPt.Multiline = false;
			dtgLabelTextUnit_ManualTempSetPt.Name = "dtgLabelTextUnit_ManualTempSetPt";
			dtgLabelTextUnit_ManualTempSetPt.ObjectNameDispVal = "";
			dtgLabelTextUnit_ManualTempSetPt.ObjectNameText = "manualTemp_value";
			dtgLabelTextUnit_ManualTempSetPt.ObjectNameUnit = "dummytemperatureUnit";
			dtgLabelTextUnit_ManualTempSetPt.PasswordChar = '\0';
			dtgLabelTextUnit_ManualTempSetPt.ReadOnly = false;
			dtgLabelTextUnit_ManualTempSetPt.RegisterStatusText = false;
			dtgLabelTextUnit_ManualTempSetPt.RegisterStatusUnit = false;
			dtgLabelTextUnit_ManualTempSetPt.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_ManualTempSetPt.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_ManualTempSetPt.SetPrecision = System.Convert.ToInt16(1);
			dtgLabelTextUnit_ManualTempSetPt.ShowIcon = true;
			dtgLabelTextUnit_ManualTempSetPt.Size = new Size(337, 20);
			dtgLabelTextUnit_ManualTempSetPt.SuppressResize = true;
			dtgLabelTextUnit_ManualTempSetPt.TabIndex = 13;
			dtgLabelTextUnit_ManualTempSetPt.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_ManualTempSetPt.TextWidth = 120;
			dtgLabelTextUnit_ManualTempSetPt.ToolTipIcon = null;
			dtgLabelTextUnit_ManualTempSetPt.ToolTipText = "TOOLTIP_PARA_MAN_TEMP_ST_PT";
			dtgLabelTextUnit_ManualTempSetPt.UnitTextId = "";
			dtgLabelTextUnit_ManualTempSetPt.UseSystemPasswordChar = false;
			dtgLabelTextUnit_ManualTempSetPt.VisibleLabel = true;
			dtgLabelTextUnit_ManualTempSetPt.VisibleUnit = true;
			dtgLabelTextUnit_ManualTempSetPt.WidthLabel = 140;
			dtgLabelTextUnit_ManualTempSetPt.WidthUnit = 40;
			dtgLabelTextUnit_ManualTempSetPt.WordWrap = true;
			dtgLabelTextUnit_ManualTempSetPt.Leave += dtgLabelTextUnit_ManualTempSetPt_Leave;

			// 
			// dtgLabelTextUnit_PhSolnCoeff
			// 
			dtgLabelTextUnit_PhSolnCoeff.AcceptsReturn = false;
			dtgLabelTextUnit_PhSolnCoeff.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_PhSolnCoeff.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_PhSolnCoeff.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_PhSolnCoeff.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_PhSolnCoeff.AutoSize = true;
			dtgLabelTextUnit_PhSolnCoeff.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_PhSolnCoeff.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_PhSolnCoeff.CaptionLabel = "DTM_PARA_PH_SOL_COEFF";
			dtgLabelTextUnit_PhSolnCoeff.CaptionUnit = "pH/10°C";
			dtgLabelTextUnit_PhSolnCoeff.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_PhSolnCoeff.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_PhSolnCoeff.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_PhSolnCoeff.HideSelection = true;
			dtgLabelTextUnit_PhSolnCoeff.LabelTextId = "DTM_PARA_PH_SOL_COEFF";
			dtgLabelTextUnit_PhSolnCoeff.LeftLabel = 0;
			dtgLabelTextUnit_PhSolnCoeff.LeftText = 170;
			dtgLabelTextUnit_PhSolnCoeff.LeftUnit = 296;
			dtgLabelTextUnit_PhSolnCoeff.Lines = new string[] { };
			dtgLabelTextUnit_PhSolnCoeff.Location = new Point(5, 97);
			dtgLabelTextUnit_PhSolnCoeff.MaxLength = 32767;
			dtgLabelTextUnit_PhSolnCoeff.MaxLimt = "";
			dtgLabelTextUnit_PhSolnCoeff.MinLimt = "";
			dtgLabelTextUnit_PhSolnCoeff.Multiline = false;
			dtgLabelTextUnit_PhSolnCoeff.Name = "dtgLabelTextUnit_PhSolnCoeff";
			dtgLabelTextUnit_PhSolnCoeff.ObjectNameDispVal = "";
			dtgLabelTextUnit_PhSolnCoeff.ObjectNameText = "pHSolnCoeff";
			dtgLabelTextUnit_PhSolnCoeff.ObjectNameUnit = "pH/10°C";
			dtgLabelTextUnit_PhSolnCoeff.PasswordChar = '\0';
			dtgLabelTextUnit_PhSolnCoeff.ReadOnly = false;
			dtgLabelTextUnit_PhSolnCoeff.RegisterStatusText = false;
			dtgLabelTextUnit_PhSolnCoeff.RegisterStatusUnit = false;
			dtgLabelTextUnit_PhSolnCoeff.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_PhSolnCoeff.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_PhSolnCoeff.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_PhSolnCoeff.ShowIcon = true;
			dtgLabelTextUnit_PhSolnCoeff.Size = new Size(357, 20);
			dtgLabelTextUnit_PhSolnCoeff.SuppressResize = true;
			dtgLabelTextUnit_PhSolnCoeff.TabIndex = 14;
			dtgLabelTextUnit_PhSolnCoeff.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_PhSolnCoeff.TextWidth = 120;
			dtgLabelTextUnit_PhSolnCoeff.ToolTipIcon = null;
			dtgLabelTextUnit_PhSolnCoeff.ToolTipText = "TOOLTIP_PARA_PH_SOL_COEFF";
			dtgLabelTextUnit_PhSolnCoeff.UnitTextId = "";
			dtgLabelTextUnit_PhSolnCoeff.UseSystemPasswordChar = false;
			dtgLabelTextUnit_PhSolnCoeff.VisibleLabel = true;
			dtgLabelTextUnit_PhSolnCoeff.VisibleUnit = true;
			dtgLabelTextUnit_PhSolnCoeff.WidthLabel = 140;
			dtgLabelTextUnit_PhSolnCoeff.WidthUnit = 60;
			dtgLabelTextUnit_PhSolnCoeff.WordWrap = true;

			// 
			// dtgLblCmbUnit_TempCompensation
			// 

			dtgLblCmbUnit_TempCompensation.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_TempCompensation.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_TempCompensation.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_TempCompensation.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_TempCompensation.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_TempCompensation.CaptionLabel = "DTM_PARA_TEMP_COMPENSATION";
			dtgLblCmbUnit_TempCompensation.CaptionUnit = null;
			dtgLblCmbUnit_TempCompensation.ComboWidth = 210;
			dtgLblCmbUnit_TempCompensation.CycleTimeCombo = 0;
			dtgLblCmbUnit_TempCompensation.DataSource = null;
			dtgLblCmbUnit_TempCompensation.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_TempCompensation.DropDownHeight = 106;
			dtgLblCmbUnit_TempCompensation.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_TempCompensation.DropDownWidth = 120;
			dtgLblCmbUnit_TempCompensation.Editable = true;
			dtgLblCmbUnit_TempCompensation.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_TempCompensation.FormatInfo = null;
			dtgLblCmbUnit_TempCompensation.FormattingEnabled = true;
			dtgLblCmbUnit_TempCompensation.IntegralHeight = false;
			dtgLblCmbUnit_TempCompensation.ItemHeight = 13;
			dtgLblCmbUnit_TempCompensation.LabelTextId = "DTM_PARA_TEMP_COMPENSATION";
			dtgLblCmbUnit_TempCompensation.LeftCombo = 170;
			dtgLblCmbUnit_TempCompensation.LeftLabel = 0;
			dtgLblCmbUnit_TempCompensation.LeftUnit = 386;
			dtgLblCmbUnit_TempCompensation.Location = new Point(5, 44);
			dtgLblCmbUnit_TempCompensation.MaxDropDownItems = 8;
			dtgLblCmbUnit_TempCompensation.MaxLength = 0;
			dtgLblCmbUnit_TempCompensation.Name = "dtgLblCmbUnit_TempCompensation";
			dtgLblCmbUnit_TempCompensation.ObjectNameCombo = "tempCompType";
			dtgLblCmbUnit_TempCompensation.ObjectNameUnit = "";
			dtgLblCmbUnit_TempCompensation.RegisterStatusCombo = false;
			dtgLblCmbUnit_TempCompensation.RegisterStatusUnit = false;
			dtgLblCmbUnit_TempCompensation.SelectedIndex = -1;
			dtgLblCmbUnit_TempCompensation.SelectedItem = null;
			dtgLblCmbUnit_TempCompensation.SelectedValue = null;
			dtgLblCmbUnit_TempCompensation.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_TempCompensation.ShowIcon = true;
			dtgLblCmbUnit_TempCompensation.Size = new Size(386, 21);
			dtgLblCmbUnit_TempCompensation.Sorted = false;
			dtgLblCmbUnit_TempCompensation.SuppressResize = true;
			dtgLblCmbUnit_TempCompensation.TabIndex = 12;
			dtgLblCmbUnit_TempCompensation.ToolTipIcon = null;
			dtgLblCmbUnit_TempCompensation.ToolTipText = "TOOLTIP_PARA_TEMP_COMPENSATION";
			dtgLblCmbUnit_TempCompensation.UnitTextId = "";
			dtgLblCmbUnit_TempCompensation.VisibleLabel = true;
			dtgLblCmbUnit_TempCompensation.VisibleUnit = true;
			dtgLblCmbUnit_TempCompensation.WidthLabel = 140;
			dtgLblCmbUnit_TempCompensation.WidthUnit = 0;

			// 
			// dtgLabelTextUnit_MVSolnCoeff
			// 
			dtgLabelTextUnit_MVSolnCoeff.AcceptsReturn = false;
			dtgLabelTextUnit_MVSolnCoeff.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLabelTextUnit_MVSolnCoeff.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLabelTextUnit_MVSolnCoeff.AutoCompleteMode = AutoCompleteMode.None;
			dtgLabelTextUnit_MVSolnCoeff.AutoCompleteSource = AutoCompleteSource.None;
			dtgLabelTextUnit_MVSolnCoeff.AutoSize = true;
			dtgLabelTextUnit_MVSolnCoeff.BackColorControl = SystemColors.Window;
			dtgLabelTextUnit_MVSolnCoeff.BorderStyle = BorderStyle.Fixed3D;
			dtgLabelTextUnit_MVSolnCoeff.CaptionLabel = "DTM_PARA_MV_SOL_COEFF";
			dtgLabelTextUnit_MVSolnCoeff.CaptionUnit = "mV/10°C";
			dtgLabelTextUnit_MVSolnCoeff.CharacterCasing = CharacterCasing.Normal;
			dtgLabelTextUnit_MVSolnCoeff.CycleTimeText = System.Convert.ToInt16(0);
			dtgLabelTextUnit_MVSolnCoeff.CycleTimeUnit = System.Convert.ToInt16(0);
			dtgLabelTextUnit_MVSolnCoeff.HideSelection = true;
			dtgLabelTextUnit_MVSolnCoeff.LabelTextId = "DTM_PARA_MV_SOL_COEFF";
			dtgLabelTextUnit_MVSolnCoeff.LeftLabel = 0;
			dtgLabelTextUnit_MVSolnCoeff.LeftText = 170;
			dtgLabelTextUnit_MVSolnCoeff.LeftUnit = 296;
			dtgLabelTextUnit_MVSolnCoeff.Lines = new string[] { };
			dtgLabelTextUnit_MVSolnCoeff.Location = new Point(5, 123);
			dtgLabelTextUnit_MVSolnCoeff.MaxLength = 32767;
			dtgLabelTextUnit_MVSolnCoeff.MaxLimt = "";
			dtgLabelTextUnit_MVSolnCoeff.MinLimt = "";
			dtgLabelTextUnit_MVSolnCoeff.Multiline = false;
			dtgLabelTextUnit_MVSolnCoeff.Name = "dtgLabelTextUnit_MVSolnCoeff";
			dtgLabelTextUnit_MVSolnCoeff.ObjectNameDispVal = "";
			dtgLabelTextUnit_MVSolnCoeff.ObjectNameText = "mVSolnCoeff";
			dtgLabelTextUnit_MVSolnCoeff.ObjectNameUnit = "mV/10°C";
			dtgLabelTextUnit_MVSolnCoeff.PasswordChar = '\0';
			dtgLabelTextUnit_MVSolnCoeff.ReadOnly = false;
			dtgLabelTextUnit_MVSolnCoeff.RegisterStatusText = false;
			dtgLabelTextUnit_MVSolnCoeff.RegisterStatusUnit = false;
			dtgLabelTextUnit_MVSolnCoeff.ScrollBars = ScrollBars.None;
			dtgLabelTextUnit_MVSolnCoeff.SetIcon = (ParameterIcon) (4);
			dtgLabelTextUnit_MVSolnCoeff.SetPrecision = System.Convert.ToInt16(0);
			dtgLabelTextUnit_MVSolnCoeff.ShowIcon = true;
			dtgLabelTextUnit_MVSolnCoeff.Size = new Size(357, 20);
			dtgLabelTextUnit_MVSolnCoeff.SuppressResize = true;
			dtgLabelTextUnit_MVSolnCoeff.TabIndex = 15;
			dtgLabelTextUnit_MVSolnCoeff.TextAlign = HorizontalAlignment.Right;
			dtgLabelTextUnit_MVSolnCoeff.TextWidth = 120;
			dtgLabelTextUnit_MVSolnCoeff.ToolTipIcon = null;
			dtgLabelTextUnit_MVSolnCoeff.ToolTipText = "TOOLTIP_PARA_MV_SOL_COEFF";
			dtgLabelTextUnit_MVSolnCoeff.UnitTextId = "";
			dtgLabelTextUnit_MVSolnCoeff.UseSystemPasswordChar = false;
			dtgLabelTextUnit_MVSolnCoeff.VisibleLabel = true;
			dtgLabelTextUnit_MVSolnCoeff.VisibleUnit = true;
			dtgLabelTextUnit_MVSolnCoeff.WidthLabel = 140;
			dtgLabelTextUnit_MVSolnCoeff.WidthUnit = 60;
			dtgLabelTextUnit_MVSolnCoeff.WordWrap = true;

			// 
			// dtgLblCmbUnit_TempUnit
			// 

			dtgLblCmbUnit_TempUnit.AlignmentLabel = ContentAlignment.BottomLeft;
			dtgLblCmbUnit_TempUnit.AlignmentUnit = ContentAlignment.MiddleLeft;
			dtgLblCmbUnit_TempUnit.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			dtgLblCmbUnit_TempUnit.AutoCompleteSource = AutoCompleteSource.ListItems;
			dtgLblCmbUnit_TempUnit.BackColorControl = SystemColors.Window;
			dtgLblCmbUnit_TempUnit.CaptionLabel = "DTM_PARA_TEMP_UNITS";
			dtgLblCmbUnit_TempUnit.CaptionUnit = null;
			dtgLblCmbUnit_TempUnit.ComboWidth = 210;
			dtgLblCmbUnit_TempUnit.CycleTimeCombo = 0;
			dtgLblCmbUnit_TempUnit.DataSource = null;
			dtgLblCmbUnit_TempUnit.DrawMode = DrawMode.Normal;
			dtgLblCmbUnit_TempUnit.DropDownHeight = 106;
			dtgLblCmbUnit_TempUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			dtgLblCmbUnit_TempUnit.DropDownWidth = 120;
			dtgLblCmbUnit_TempUnit.Editable = true;
			dtgLblCmbUnit_TempUnit.FlatStyle = FlatStyle.Standard;
			dtgLblCmbUnit_TempUnit.FormatInfo = null;
			dtgLblCmbUnit_TempUnit.FormattingEnabled = true;
			dtgLblCmbUnit_TempUnit.IntegralHeight = false;
			dtgLblCmbUnit_TempUnit.ItemHeight = 13;
			dtgLblCmbUnit_TempUnit.LabelTextId = "DTM_PARA_TEMP_UNITS";
			dtgLblCmbUnit_TempUnit.LeftCombo = 170;
			dtgLblCmbUnit_TempUnit.LeftLabel = 0;
			dtgLblCmbUnit_TempUnit.LeftUnit = 386;
			dtgLblCmbUnit_TempUnit.Location = new Point(5, 17);
			dtgLblCmbUnit_TempUnit.MaxDropDownItems = 8;
			dtgLblCmbUnit_TempUnit.MaxLength = 0;
			dtgLblCmbUnit_TempUnit.Name = "dtgLblCmbUnit_TempUnit";
			dtgLblCmbUnit_TempUnit.ObjectNameCombo = "temperatureUnit";
			dtgLblCmbUnit_TempUnit.ObjectNameUnit = "";
			dtgLblCmbUnit_TempUnit.RegisterStatusCombo = false;
			dtgLblCmbUnit_TempUnit.RegisterStatusUnit = false;
			dtgLblCmbUnit_TempUnit.SelectedIndex = -1;
			dtgLblCmbUnit_TempUnit.SelectedItem = null;
			dtgLblCmbUnit_TempUnit.SelectedValue = null;
			dtgLblCmbUnit_TempUnit.SetIcon = (ComboParameterIcon) (4);
			dtgLblCmbUnit_TempUnit.ShowIcon = true;
			dtgLblCmbUnit_TempUnit.Size = new Size(386, 21);
			dtgLblCmbUnit_TempUnit.Sorted = false;
			dtgLblCmbUnit_TempUnit.SuppressResize = true;
			dtgLblCmbUnit_TempUnit.TabIndex = 11;
			dtgLblCmbUnit_TempUnit.ToolTipIcon = null;
			dtgLblCmbUnit_TempUnit.ToolTipText = "TOOLTIP_PARA_TEMP_UNITS";
			dtgLblCmbUnit_TempUnit.UnitTextId = "";
			dtgLblCmbUnit_TempUnit.VisibleLabel = true;
			dtgLblCmbUnit_TempUnit.VisibleUnit = true;
			dtgLblCmbUnit_TempUnit.WidthLabel = 140;
			dtgLblCmbUnit_TempUnit.WidthUnit = 0;

			// 
			// SensorType
			// 
			AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(240, 240, 240);
			Controls.Add(grpTempSensor);
			Controls.Add(grpSensorType);
			Name = "SensorType";
			Size = new Size(435, 632);
			grpSensorType.ResumeLayout(false);
			grpSensorType.PerformLayout();
			grpTempSensor.ResumeLayout(false);
			grpTempSensor.PerformLayout();
			ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
