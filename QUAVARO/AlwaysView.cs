/*
 * Acts as the always-present view that the frame and the other views work through.
 * SetAppletItemManagRef wraps the applet item manager, registers menus, private and device items
 * and sequences, and publishes the view through Helper; the other callbacks depend on that setup
 * having run. NotifyChanged then receives every item change. It mirrors tag and descriptor between
 * device and frame items, follows lock, user level, country code and connection, and passes all
 * other items to their item, sequence or record. The sequence handlers share currentSequence and
 * per-sequence flags to run one adjust after each read and to chain follow-up sequences after
 * writes. The IDTMStartAlwaysCallback members build comparison datasets, device status and range
 * checks, and DisposeInternal releases everything once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Threading;
using DRAVEVIO.DTM500.Library;


namespace QUAVARO
{
    /// <summary>
    /// This Class is implemented for maintenance of the view of DTM StartAlways Applet for pHHART.
    /// </summary>
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, IDisposable
    {
        #region "Member Variables"

        /// <summary>
        /// Every trace line in this class uses this label as its source except the one after
        /// RegisterSequences in SetAppletItemManagRef, which logs under its own text. Filtering the
        /// trace by this label therefore finds nearly all of the view's messages, but not the
        /// sequence registration message.
        /// </summary>
        private const string COMPONENT_NAME = "ABBDTMStarlight_pHHART DTMStartAlways View";
        /// <summary>
        /// Created in the constructor and switched with the culture each time NotifyChanged sees a
        /// new country code. DisposeInternal sets it to null. After that the private loaders return
        /// null or an empty string, but the IAlwaysView loaders and GetTextFromResource use it
        /// without a check and throw.
        /// </summary>
        private IResourceServer objResourseServer;
        /// <summary>
        /// Taken from Dlg.GetInstance in SetAppletItemManagRef. It supplies the installation root
        /// for the response-code file path, other views read it through GetDTGDlg, and
        /// DisposeInternal calls CleanUp on it without a null check.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Built on dtgItems in SetAppletItemManagRef and filled by RegisterMenus.
        /// SetConnectionStateMenus passes it each new connect state, and GetMenu hands its menus to
        /// other views. It is null before setup and after disposal.
        /// </summary>
        private DTGMenuManager objMenuManager;
        /// <summary>
        /// Null until the first sequence item is dispatched through NotifyChanged, and after that
        /// the last sequence dispatched. Every SequenceStateChanged handler in this class calls
        /// Adjust and STOP on this field rather than on the event sender.
        /// </summary>
        private DTGSequence currentSequence;
        /// <summary>
        /// Passed to OnItemListChanged whenever applet item handle 5 changes without the lStateInfo
        /// bit that NotifyChanged tests. Both single-data-access callbacks set it from the access
        /// type: write types give SECURITY and read types give SOFTWARE, and any other type leaves
        /// it as it was.
        /// </summary>
        private ItemListtype enumType;
        /// <summary>
        /// Stored by Initialize and null before that, which is why NotifyChanged tests it before
        /// reporting an item-list change. DisposeInternal asks it to release its reference to this
        /// view and then clears it.
        /// </summary>
        IFDTManagerCallback objFDTManagerCallback;
        /// <summary>
        /// The manager handed to SetAppletItemManagRef. This class uses it directly for
        /// handle-level work, such as the string copies between tag items, date reads for the
        /// comparison, unsigned reads and float writes in the IonCon logic, and view unregistration
        /// on disposal.
        /// </summary>
        IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Created on dtgItems in SetAppletItemManagRef. NotifyChanged finds records here by item
        /// name, and CreateComponents hands it to RecordMgr together with the sequence manager.
        /// </summary>
        private DTGRecordManager objRecordManager;
        /// <summary>
        /// Holds every sequence that RegisterSequences registers. NotifyChanged looks sequences up
        /// here by item name before raising their events, and RegisterSequences also checks it so
        /// that Download and Download_ManualTempSetPt are not registered twice.
        /// </summary>
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Null until SetAppletItemManagRef runs. The callback methods test it first, and all
        /// except GetOnlineDeviceStatus report true when it is null. GetOnlineDeviceStatus reports
        /// false. NotifyChanged returns success without doing anything.
        /// </summary>
        private DTGSVItems dtgItems;
        /// <summary>
        /// Static, so the upload read-armed state is shared across all AlwaysView instances in the
        /// process.
        /// </summary>
        private static bool blnRead;
        /// <summary>
        /// Starts at 0, so the first country code notification with any other value switches the
        /// culture, and a notification of 0 changes nothing. The value travels with
        /// OnUploadCompleted and OnCultureChanged and is readable through GetCountryCode.
        /// </summary>
        int intCountrycode;
        private int[] intDiagTmp = new int[4];
        private int[] intDiagExtTmp = new int[6];
        private byte[] bytDiagbytes = new byte[4];
        private byte[] bytDiagExtbytes = new byte[8];
        /// <summary>
        /// Replaced by the array read from the device status item in GetOnlineDeviceStatus. Its
        /// initial four elements matter only if that read never happens.
        /// </summary>
        int[] intarrDiagTmp = new int[4];
        /// <summary>
        /// Four bytes reused across GetOnlineDeviceStatus calls. If a later read returns fewer than
        /// four elements, the bytes it does not overwrite keep the values of the previous call and
        /// still feed the status word.
        /// </summary>
        byte[] bytarrDiagbytes = new byte[4];
        /// <summary>
        /// Holds the enum text for the diagnosis bits. GetOnlineDeviceStatus refreshes it once per
        /// call and passes it by reference to the per-bit text lookup.
        /// </summary>
        string enmStr = string.Empty;
        /// <summary>
        /// Set only from the user-level item in NotifyChanged. Until the first such notification it
        /// holds the enum's default value, and UserLevel reports that default.
        /// </summary>
        private SV4USER objUserLevel;
        /// <summary>
        /// Mirror of the shared CommunicationActive item for writes made through
        /// SetCommunicationActive and the CommunicationActive setter. The main and easy-setup
        /// upload handlers write the item directly and leave this field unchanged.
        /// </summary>
        private bool blnCommunicationActive = false;
        /// <summary>
        /// Built from the installation root and the help file name in SetAppletItemManagRef, and
        /// handed out through ResCodeReader. It is null until that setup has run.
        /// </summary>
        private ResponseCodesReader objResCodeReader;
        /// <summary>
        /// Replaced on every country-code change. All numeric and string conversions in this class
        /// follow it.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture = new System.Globalization.CultureInfo(1033);
        /// <summary>
        /// Each upload sequence has a pair of flags. The first is set on READ_ACTIVE. The second
        /// guards the adjust while it runs on the next IDLE, and both are cleared once the adjust
        /// has been requested, so one read phase gives exactly one adjust.
        /// </summary>
        private bool blnReadActiveMainUpload = false;
        private bool blnDoAdjustMainUpload = false;
        private bool blnReadActiveEasySetupUpload = false;
        private bool blnDoAdjustEasySetupUpload = false;
        private bool blnReadActiveIdentifyUpload = false;
        private bool blnDoAdjustIdentifyUpload = false;
        private bool blnReadActiveParUpload = false;
        private bool blnAdjustInReadActiveParUpload = false;
        private bool blnReadActiveCalUpload = false;
        private bool blnAdjustInReadActiveCalUpload = false;
        /// <summary>
        /// The readback uses the same pair scheme as the uploads. It is armed on READ_ACTIVE of
        /// Parameterize_Readback and consumed by the following IDLE.
        /// </summary>
        private bool blnReadActiveReadback = false;
        private bool blnAdjustInReadActiveReadback = false;
        /// <summary>
        /// Last lock state seen. FDTLockStatus fires only when a lock notification changes it, with
        /// 1 for locked and 0 for unlocked, so repeated notifications of the same state raise
        /// nothing.
        /// </summary>
        private bool blnFDTLock = false;
        /// <summary>
        /// Set at the end of every DisposeInternal call that completes, and tested at its start, so
        /// the release work runs at most once.
        /// </summary>
        private bool blnIsDisposed = false;
        /// <summary>
        /// Updated only by SetConnectState, from the connect item. StartSequence refuses every
        /// start while it is false, and IsConnected reports it without reading the item again.
        /// </summary>
        private bool blnIsConnected = false;
        /// <summary>
        /// Not read or written elsewhere in this class. Other views set and read it through
        /// ParameterizeDownloadFinish.
        /// </summary>
        private bool blnParameterizeDownloadFinish = false;
        /// <summary>
        /// Bit mask walked from 1 upward, doubling each step, to test each bit of the device status
        /// word.
        /// </summary>
        private UInt64 ulErrValue = 0;
        /// <summary>
        /// Set when an easy-setup download reaches WRITE_ACTIVE and consumed by the following IDLE.
        /// Only that IDLE starts the follow-up sequences.
        /// </summary>
        bool blnWriteEasySetup;
        /// <summary>
        /// Both easy-setup download registrations assign this field, so it ends up referring to the
        /// manual-temperature one. The two registrations share a handler.
        /// </summary>
        DTGSequence seqEasySetupDownload;
        /// <summary>
        /// Used during RegisterSequences to test for and register the two download sequences. It
        /// ends up holding Download_ManualTempSetPt whether that sequence was found or newly
        /// registered.
        /// </summary>
        DTGSequence objDownloadSeq;
        /// <summary>
        /// Set on a download's WRITE_ACTIVE and cleared on its IDLE. The IDLE branch starts the
        /// readback whether or not this flag was set.
        /// </summary>
        bool blnDownloadWriteActive = false;
        /// <summary>
        /// Stored for other views through SimNotAllowed. Nothing in this class reads it.
        /// </summary>
        private bool blnSimulationNotAllowed = false;
        /// <summary>
        /// Stored for other views through AnalyserType. It is separate from the analyzerType item
        /// that NotifyChanged reads for the IonCon logic.
        /// </summary>
        private int intAnalyserType;
        /// <summary>
        /// Raised while a read or write phase runs and lowered when an upload or readback adjust is
        /// requested, when the upload adjust in NotifyChanged fails to start, or on an easy-setup
        /// download's IDLE. Other views read and set it through UpdateLimits.
        /// </summary>
        private bool blnUpdateLimits = false;
        /// <summary>
        /// Stored for other views through the blnStarted4mCal property. This class neither sets nor
        /// reads it itself.
        /// </summary>
        private bool blnStarted4mCal = false;
        /// <summary>
        /// Set by other views through AlteredManTempSetPt. When it is true, a finished download
        /// starts Download_ManualTempSetPt and a finished easy-setup download starts
        /// EasySetup_Download_WithManualTemp before the usual follow-up. The handler then clears
        /// it.
        /// </summary>
        private bool blnAlteredManTempSetPt = false;
        /// <summary>
        /// Refreshed from manualTemp_value on every temperature unit change in NotifyChanged. Other
        /// views read or overwrite it through ManualTempCurrentVal.
        /// </summary>
        double dblManualTempCurrentVal = 0;
        /// <summary>
        /// Stored for other views through DiscardChanges. Nothing in this class acts on it.
        /// </summary>
        private bool blnDiscardChanges = false;
        #endregion

        # region "Internal Enum Definitions "

        /// <summary>
        /// Bit flags of a menu state value. For example, 3 means visible and active but not
        /// checked.
        /// </summary>
        internal enum MenuStatusMasks
        {
            IsVisible = 0x1,
            /// <summary>
            /// IsCommunicationSet tests only this bit of the connect menu state.
            /// </summary>
            IsActive = 0x2,
            IsChecked = 0x4
        }
        #endregion

        #region "Events Defintions"

        /// <summary>
        /// Event to pass the event message to Frame who has registered for the same
        /// </summary>
        public event EventHandler<CustomEventArgs> OnUploadCompleted;

        /// <summary>
        /// Raised with the new country code when NotifyChanged sees it change, and with default
        /// arguments from CultureChanged. The IAlwaysView event adds and removes handlers on this
        /// one.
        /// </summary>
        public event EventHandler<CultureArgs> OnCultureChanged;

        /// <summary>
        /// Event to pass the event message to Frame who has registered for the same
        /// </summary>
        public event EventHandler<CustomEventArgs> FDTLockStatus;
        /// <summary>
        /// RecordMgr's abort event is re-raised here with its original sender, so subscribers see
        /// the record manager object as the sender, not this view.
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        /// <summary>
        /// Raised with the item name whenever a sequence item reports IDLE through NotifyChanged,
        /// after the sequence's own handlers have run.
        /// </summary>
        public event EventHandler<CustomEventArgs> SeqComplete;

        #endregion

        # region "Constructor/Destructor"

        /// <summary>
        /// Constructor (Default)
        /// </summary>
        public AlwaysView()
        {
            // SOFTWARE is the item list reported to the frame until a single-data-access write
            // switches it to SECURITY.
            enumType = ItemListtype.SOFTWARE;
            // The resource server and the conversion culture both start in en-US, so resource
            // texts and numbers are handled with US settings until the first country code arrives.
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
            objCurrentCulture = new System.Globalization.CultureInfo("en-US");
        }

        #endregion      

        #region IView Member

        /// <summary>
        /// IView method defintion for Destroy
        /// </summary>
        /// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Destroy does the same release as Dispose but does not suppress finalization. Calling
            // both is harmless, because the second call finds blnIsDisposed set.
            DisposeInternal();
            return ViewResult.VIEW_NO_ERROR;
        }

        /// <summary>
        /// IView method defintion for Hide
        /// </summary>
        /// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
        ViewResult IView.Hide()
        {
            // Hide and Show change nothing for this view and always report success.
            return ViewResult.VIEW_NO_ERROR;
        }

        /// <summary>
        /// Supports the implementation of IDTM StartAlways IView NotifyChanged() method
        /// for receiving events on applet item changes provided by the applet item manager
        /// </summary>
        /// <returns>On success VIEW_NO_ERROR on error VIEW_ERROR</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The handle is looked up, its value is read once, and a fixed set of item names is
            // handled in this method. Every other item goes by its type to the item, sequence or
            // record that owns it. Finally a change on handle 5 may be reported to the frame.
            try
            {
                // Checking the value if null return VIEW_NO_ERROR
                if (dtgItems == null)// not useful for start always
                    return ViewResult.VIEW_NO_ERROR;


                // A handle that dtgItems does not know returns success at once. The item-list
                // report at the end is then also skipped, even for handle 5.
                DTGSVItem objSVItem = dtgItems.GetItemByHandle(lAppletItemHandle);

                // If  objSVItem is null return VIEW_NO_ERROR
                if (objSVItem == null)
                    return ViewResult.VIEW_NO_ERROR;

                // The value read here feeds the lock, user-level, upload-state and country-code
                // cases and the default dispatch. The tag, device-id and analyser cases read their
                // items again by name.
                object objVal = dtgItems.GetItemCurrentValue(objSVItem.ItemName);

                switch (objSVItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":// Checking the value of the SVD object is"&&private_Fdt&&Locked" for FDTLockStatus
                        {
                            // If the value is text that Convert.ToBoolean cannot parse, it throws
                            // FormatException. The general catch below swallows that, and the
                            // method reports success with the lock state unchanged.
                            bool blnFDTLocking = Convert.ToBoolean(objVal, objCurrentCulture);
                            if (blnFDTLock != blnFDTLocking)
                            {
                                blnFDTLock = blnFDTLocking;
                                if (blnFDTLock)
                                {
                                    if (FDTLockStatus != null)
                                    {
                                        FDTLockStatus(this, new CustomEventArgs(1));
                                    }
                                }
                                else
                                {
                                    if (FDTLockStatus != null)
                                    {
                                        FDTLockStatus(this, new CustomEventArgs(0));
                                    }
                                }
                            }
                        }
                        break;
                    case "tag":
                        {
                            // Bit 8 of lStateInfo gates the copy to the frame tag. Only when that
                            // bit is clear is the DTM tag pushed to the frame item. The copy into
                            // Paramtag happens regardless of that bit.
                            if ((lStateInfo & 8) == 0)
                            {
                                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("tag").ItemHandle,
                                        dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true);
                            }
                            // Paramtag is always brought into line with tag, so the stored
                            // parameter copy follows every tag change.
                            CopyStringsBetweenAppletItems(dtgItems.GetItemByName("tag").ItemHandle,
                                                        dtgItems.GetItemByName("Paramtag").ItemHandle, false, true);
                            break;
                        }
                    case "&&private_PM&&TagName":
                        {

                            if ((lStateInfo & 8) == 0)
                            {
                                // Copying back toward tag passes bSync true, so a frame tag longer
                                // than 8 characters is cut to 8 and upper-cased before it lands in
                                // tag.
                                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                                        dtgItems.GetItemByName("tag").ItemHandle, true, true);
                            }
                            break;
                        }
                    case "descriptor":
                        {
                            if ((lStateInfo & 8) == 0)
                            {
                                // The descriptor copy to the frame item uses bSync false, so the
                                // text goes across unchanged in length and case.
                                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("descriptor").ItemHandle,
                                        dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false);
                            }
                            break;
                        }
                    case "&&private_PM&&Descriptor":
                        {
                            if ((lStateInfo & 8) == 0)
                            {
                                // The copy back into descriptor passes bSync true with bTag false,
                                // so the text is cut to 16 characters and upper-cased.
                                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                                        dtgItems.GetItemByName("descriptor").ItemHandle, true, false);
                            }
                            break;
                        }
                    case "&&private&&UserLevel":// Checking the value of the SVD object is"&&private&&UserLevel" for User Privilige Settings
                        {
                            // The level arrives as a number and is cast through int to SV4USER, so
                            // a fractional value is truncated. For example, 2.7 becomes level 2.
                            double UserLev = Convert.ToDouble(objVal, objCurrentCulture);
                            objUserLevel = (SV4USER)(int)UserLev;
                            // Written through LogError although it is not an error, so every
                            // user-level change shows in the trace.
                            DebugTrace.LogError(COMPONENT_NAME, "Userlevel " + objUserLevel.ToString());
                        }
                      break;
                    case "mfrId":
                    case "mfrDeviceType":
                        {
                            // Builds the displayed device id as "0x" followed by the hex of mfrId
                            // and then mfrDeviceType, with no padding. For example, mfrId 26 and
                            // type 5 give "0x1A5". Either item changing rebuilds the whole text
                            // from both current values.
                            int mfrId = Convert.ToInt32(dtgItems.GetItemCurrentValue("mfrId"), objCurrentCulture.NumberFormat);
                            int mfrDeviceType = Convert.ToInt32(dtgItems.GetItemCurrentValue("mfrDeviceType"), objCurrentCulture.NumberFormat);
                            dtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + mfrId.ToString("X") + mfrDeviceType.ToString("X"));
                            break;
                        }
                    case "analyzerType":
                        {
                            // IdenAnalyzerType mirrors the cached value. The business logic is
                            // driven by the device-side value read with the second argument true,
                            // and the two may differ.
                            int analyzerType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType"), objCurrentCulture);
                            dtgItems.PutItemValue("IdenAnalyzerType", analyzerType);
                            int nDevAnalyserType = Convert.ToInt32(dtgItems.GetItemCurrentValue("analyzerType", true), objCurrentCulture);
                            ApplyBusinessLogic_IonCon(nDevAnalyserType);
                            break;
                        }
                    case "&&private&&Connect":
                        {
                            // A change of the connect item reads the item again, updates
                            // blnIsConnected and passes the new state to the menu manager.
                            SetConnectionStateMenus();
                            break;

                        }
                    case "linearity":
                        {

                            // A change of linearity chooses the print layout again from the new
                            // value.
                            UpdatePrintFileName();
                            break;
                        }
                    case "temperatureUnit":
                        {
                            // A temporary item is registered, written and unregistered within this
                            // case. Its value therefore does not persist past this handler.
                            dtgItems.Register(DataTypeId.INTEGER8, "dummytemperatureUnit", false, DTGSVItemType.SV_DTGSVITEM);
                            int intTemperatureUnit = Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCurrentCulture);
                            dtgItems.PutItemValue("dummytemperatureUnit", intTemperatureUnit);
                            dtgItems.UnRegister(dtgItems.GetItemByName("dummytemperatureUnit"));
                            // Keeps a copy of the manual temperature whenever the unit changes.
                            // This lets other code compare against the value that was in effect at
                            // the time of the unit change.
                            dblManualTempCurrentVal = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"));
                            break;
                        }
                    case "&&Sequence_State&&UPLOAD":
                        {
                            // The state is truncated to int before the comparisons, so a
                            // fractional value compares as its whole part.
                            double dbSeqState = Convert.ToDouble(objVal, objCurrentCulture.NumberFormat);

                            // Two-step handshake on the upload state item. READ_ACTIVE arms blnRead,
                            // and only a later IDLE while armed starts the upload adjust. A
                            // IDLE without a prior READ_ACTIVE does nothing. blnRead is static,
                            // so the armed state is shared by every instance.
                            if ((int)dbSeqState == (int)Sequence.READ_ACTIVE)
                            {
                                blnRead = true;
                            }
                            else if (((int)dbSeqState == (int)Sequence.IDLE) && blnRead)
                            {
                                blnRead = false;
                                // The upload adjust is started by name through dtgItems, not
                                // through currentSequence, so it does not depend on which sequence
                                // NotifyChanged dispatched last.
                                GeneralCodes gRet = dtgItems.StartAdjust("UPLOAD");
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    // blnUpdateLimits is cleared only when the adjust fails to
                                    // start. On success it is left as it was.
                                    blnUpdateLimits = false;
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to do Upload Adjust");
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Adjust Started Successfully");
                                }
                            }
                            break;
                        }
                    case "&&private&&CountryCode":
                        /* Gets the coutry code and update the corresponding language*/
                        {
                            double objCountrycode = Convert.ToDouble(objVal, objCurrentCulture.NumberFormat);
                            // The double is converted to int with rounding to the nearest integer,
                            // halves to even. For example, 1033.0 gives 1033 and 2.5 would give 2.
                            int intCCode = Convert.ToInt32(objCountrycode, objCurrentCulture.NumberFormat);

                            // The culture is changed only when the country code actually differs.
                            // Repeating the same code leaves the resource server and number
                            // formats untouched.
                            if (intCountrycode != intCCode)
                            {
                                intCountrycode = intCCode;
                                // The resource server and objCurrentCulture are switched together,
                                // so loaded texts and number parsing follow the same country.
                                // CultureInfo throws for a code it does not know, and the general
                                // catch then swallows the exception after intCountrycode has
                                // already changed.
                                objResourseServer.SetCulture(intCountrycode);
                                // From here on, every Convert call in this class parses and
                                // formats using this country's culture instead of en-US.
                                objCurrentCulture = new System.Globalization.CultureInfo(intCountrycode);
                                if (OnCultureChanged != null)
                                {
                                    OnCultureChanged(this, new CultureArgs(intCountrycode));
                                }
                            }
                        }
                        break;
                    default:
                        // Updates if svdObject type is SVItem.
                        switch (objSVItem.ItemType)
                        {
                            case DTGSVItemType.SV_DTGSVITEM:
                                {
                                    // Records which item raised the event before dispatching, so
                                    // that handlers can read it from Helper.
                                    Helper.CurrentObjectName = objSVItem.ItemName;
                                    // The item raises its own event with the value, the state bits
                                    // and the shadow flag it received, so its subscribers see the
                                    // same arguments as this view.
                                    objSVItem.RaiseEvent(objVal, lStateInfo, bShadowValue);
                                    break;
                                }
                            case DTGSVItemType.SV_DTGSEQUENCE: // Updates if svdObject type is Sequence.
                                {
                                    // A sequence item whose name is not a registered sequence is
                                    // ignored here. The handle-5 check at the end still runs.
                                    DTGSequence objTempSequence = objSequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);

                                    if (objTempSequence == null)
                                        break;

                                    Helper.CurrentSequenceName = objTempSequence.Identifier;
                                    // The sequence is looked up a second time and stored in
                                    // currentSequence. The IDLE handlers call Adjust and STOP
                                    // on this field, so they act on whichever sequence was raised
                                    // last.
                                    currentSequence = objSequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                                    if (currentSequence == null)
                                        break;

                                    currentSequence.RaiseEvent(objSVItem.ItemName, objVal, lStateInfo, bShadowValue);
                                    // Views that start a sequence here hear of its end through SeqComplete.
                                    if (objVal != null && Convert.ToInt32(objVal) == (int)Sequence.IDLE)
                                    {
                                        OnSeqComplete(objSVItem.ItemName);
                                    }
                                    break;
                                }
                            case DTGSVItemType.SV_DTGRECORD:// Updates if svdObject type is Record
                                {
                                    // Record items are looked up by the item name. A name with no
                                    // record is skipped without a log entry.
                                    DTGRecord objDTGRecord = objRecordManager.GetRecordByIdentifier(objSVItem.ItemName);
                                    if (objDTGRecord != null)
                                    {
                                        Helper.CurrentRecordName = objDTGRecord.Identifier;
                                        objDTGRecord.RaiseEvent(objSVItem.ItemName, objVal, lStateInfo, bShadowValue);
                                    }
                                    break;
                                }
                        }
                        break;
                }

                // Only a change on applet item handle 5 with bit 8 of lStateInfo clear tells the
                // frame that the item list changed. enumType decides which list is reported.
                if (lAppletItemHandle == 5 && (lStateInfo & 8) <= 0)
                {
                    if (objFDTManagerCallback != null)
                    {
                        objFDTManagerCallback.OnItemListChanged(enumType);
                    }
                }

                return ViewResult.VIEW_NO_ERROR;
            }
            catch (NullReferenceException NullExcep)
            {
                // A null reference anywhere above is logged with its stack trace and reported as
                // VIEW_ERROR. Any other exception is swallowed by the catch below and reported as
                // VIEW_NO_ERROR.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.NotifyChanged :" + NullExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + NullExcep.StackTrace);
                return ViewResult.VIEW_ERROR;
            }
            catch (Exception)
            {
                return ViewResult.VIEW_NO_ERROR;
            }
        }

        #region ApplyBusinessLogic

        /// <summary>
        /// Applies the range limits for an IonCon analyser type.
        /// </summary>
        public void ApplyBusinessLogic_IonCon(int nDevAnalyserType)
        {
            // Applies only when the device-side analyser type is 117. Any other type leaves
            // linearity and the range limits untouched.
            if (117 == nDevAnalyserType)
            {
                // Linearity is forced to 0 for this analyser type before the range is worked out.
                dtgItems.PutItemValue("linearity", 0);

                // endMag and magnitudes arrive as selection indices 1 to 3 and are replaced by
                // numbers parsed from resource strings. Any other index, including the -1 returned
                // on a read failure, is used as a number directly.
                double endMag = GetUIntObjectValue(objAppletItemManager, "endMag", false);
                if (1 == endMag)
                {
                    endMag = Convert.ToDouble(LoadResString("ENUM_ENDMAG_10"));
                }
                else if (2 == endMag)
                {
                    endMag = Convert.ToDouble(LoadResString("ENUM_ENDMAG_100"));
                }
                else if (3 == endMag)
                {
                    endMag = Convert.ToDouble(LoadResString("ENUM_ENDMAG_1000"));
                }
                // Magnitude is resolved like endMag, from its own three resource keys. A value
                // outside 1 to 3 is used as the exponent directly.
                double magnitude = GetUIntObjectValue(objAppletItemManager, "magnitudes", false);
                if (1 == magnitude)
                {
                    magnitude = Convert.ToDouble(LoadResString("ENUM_MAGNITUDES_1"));
                }
                else if (2 == magnitude)
                {
                    magnitude = Convert.ToDouble(LoadResString("ENUM_MAGNITUDES_2"));
                }
                else if (3 == magnitude)
                {
                    magnitude = Convert.ToDouble(LoadResString("ENUM_MAGNITUDES_3"));
                }
                // The low limit is the end value divided by ten to the power of the magnitude. For
                // example, if endMag resolves to 1000 and magnitude to 3, the low limit is 1000 /
                // 10^3 = 1 and the high limit is 1000.
                double temp2 = endMag / (Math.Pow(10, magnitude));
                // Both limits are narrowed to float before the write and are written by handle,
                // looked up by name. A failure of either write is only logged, so the two limits
                // can end up out of step.
                UpdateFloatSVDObject(objAppletItemManager, "pvRange_loLim", (float)temp2);
                UpdateFloatSVDObject(objAppletItemManager, "pvRange_hiLim", (float)(endMag));
            }
        }

        /// <summary>
        /// This function reads the unsigned integer value of an SVD object.
        /// </summary>
        public double GetUIntObjectValue(IAppletItemManager objAppManager, string objectName, bool shadow)
        {
            int iApplItemHandle = 0;
            // -1 is the result when no value can be read. Callers get no other failure signal and
            // use it as an ordinary number.
            double iValue = -1;
            GeneralCodes gRet = GeneralCodes.E_FAIL;

            // Both failures are only logged. Callers cannot tell a failed read from a real value
            // of -1.
            gRet = objAppManager.GetItemHandle(objectName, out iApplItemHandle);
            if (gRet != GeneralCodes.S_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                gRet = objAppManager.fncGetUInt(iApplItemHandle, ref iValue, shadow);
                if (gRet != GeneralCodes.S_OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to update the value for " + objectName);
                }
            }
            return iValue;
        }


        /// <summary>
        /// This function updates SVD object.
        /// </summary>
        public void UpdateFloatSVDObject(IAppletItemManager objAppManager, string objectName, float value)
        {
            // Looks the handle up by name and writes the float. Either failure is logged and
            // otherwise ignored, so the caller gets no result.
            int iApplItemHandle = 0;
            GeneralCodes gRet = GeneralCodes.E_FAIL;

            gRet = objAppManager.GetItemHandle(objectName, out iApplItemHandle);
            if (gRet != GeneralCodes.S_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to get the Item Handle for " + objectName);
            }
            else
            {
                gRet = objAppManager.fncPutFloatValue(iApplItemHandle, value);

                if (gRet != GeneralCodes.S_OK)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to update the value for " + objectName);
                }
            }
        }


        #endregion

        /// <summary>
        /// Updates the Print File NAme depending on the type of curve used, user or standard.
        /// </summary>
        private void UpdatePrintFileName()
        {
            // The value is parsed with the current culture's number format. If Convert cannot turn
            // it into an int, the exception reaches NotifyChanged, which swallows it and leaves
            // the print file unchanged.
            int intLinearity = Convert.ToInt32(dtgItems.GetItemCurrentValue("linearity"), objCurrentCulture.NumberFormat);

            // Linearity 4 selects the function-generator print layout. Every other value selects
            // the standard layout.
            if (intLinearity == 4)
            {
                dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM APA592PH-HART Print_FnGenerator.xml");
            }
            else
            {
                dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM APA592PH-HART Print.xml");
            }
        }

        /// <summary>
        /// IView method defintion for SetAppletItemManagRef
        /// </summary>
        /// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Builds the item wrappers, menus, private items and sequences in a fixed order. Menus
            // must exist before SetConnectionStateMenus enables or disables them. The sequence
            // manager must exist before RegisterSequences and CreateComponents.
            ViewResult enmViewStatus = ViewResult.VIEW_ERROR;
            // Starts true and is cleared by each required registration that fails. The optional
            // registrations only log, as noted further down.
            bool blnRegSucceeded = true;
            try
            {
                // The manager is stored first, so the string copies, IonCon logic and disposal can
                // use it even if a later step here throws.
                objAppletItemManager = clsAppletItemManager;
                dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The dialog instance is fetched before any registration. It supplies the
                // installation root used near the end of this method.
                objDlg = Dlg.GetInstance;

                // The constructor call cannot give null, so this guard never fires. If it did, the
                // method would return success with nothing registered.
                if (dtgItems == null)
                {

                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VIEW_NO_ERROR; // exit as invalid DTGSVItems object
                }

                // All three managers are built on the same DTGSVItems, so menus, records and
                // sequences share its registrations and view handle.
                objMenuManager = new DTGMenuManager(dtgItems);
                objRecordManager = new DTGRecordManager(dtgItems);
                objSequenceManager = new DTGSequenceManager(dtgItems);

                RegisterMenus();

                // Registering SVD Object For Upload Sequence
                if (dtgItems.Register(DataTypeId.INTEGER8, "&&Sequence_State&&UPLOAD", false,
                    DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    // A failure here clears blnRegSucceeded. Setup still continues, so the method
                    // ends with VIEW_ERROR after doing all of its remaining work.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Upload Sequence State");
                    blnRegSucceeded = false;
                }

                // Registering SVD Object For Connect Menu
                if (dtgItems.Register(DataTypeId.INTEGER8, "&&private&&Connect", false,
                    DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item connect");
                    blnRegSucceeded = false;
                }

                // Failure to register PRINT_FILE, the connect menu state, CommunicationActive or
                // manualTemp_value is only logged. These four do not turn the result into
                // VIEW_ERROR.
                if (dtgItems.Register(DataTypeId.ASCII, "&&private&&PRINT_FILE", false,
                        DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PrintFile");
                }

                if (dtgItems.Register(DataTypeId.INTEGER8, "&&Menu_State&&Connect", false,
                    DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item MenuStateConnect");
                }

                if (dtgItems.Register(DataTypeId.BOOLEAN, "&&private&&CommunicationActive", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register &&private&&CommunicationActive");
                }

                // The connect item must be registered first, because SetConnectState reads its
                // current value.
                SetConnectState();
                // SetConnectionStateMenus calls SetConnectState again, so the connect item is read
                // twice here. Both reads use the en-US culture from the constructor, because the
                // country code item is registered only further down.
                SetConnectionStateMenus();

                if (dtgItems.Register(DataTypeId.INTEGER8, "&&private&&CountryCode", false,
                    DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item country code");
                    // Without the country code item, NotifyChanged never hears of a country
                    // change, and the view stays in en-US.
                    blnRegSucceeded = false;
                }

                if (dtgItems.Register(DataTypeId.INTEGER8, "&&private&&UserLevel", false, DTGSVItemType.SV_DTGSVITEM)
                    == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item "
                        + "PRIV_APPLETITEM_USERLEVEL");
                    // Without the user-level item, objUserLevel keeps its default value.
                    blnRegSucceeded = false;
                }
                if (dtgItems.Register(DataTypeId.FLOATING, "manualTemp_value", false,
                    DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : manualTemp_value");
                }

                // Sequences are registered after the private items and before the device items,
                // and they need objSequenceManager from above.
                RegisterSequences();
                DebugTrace.LogError("SetAppItemMgr called ", "Sequences Registered");

                // mfrId, mfrDeviceType, analyzerType and pollAddr are registered with the third
                // argument true. The display and private items pass false.
                if (dtgItems.Register(DataTypeId.INTEGER8, "mfrId", true, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register mfrId");
                    blnRegSucceeded = false;
                }

                if (dtgItems.Register(DataTypeId.INTEGER8, "mfrDeviceType", true, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register mfrDeviceType");
                    blnRegSucceeded = false;
                }

                // The display text is written by NotifyChanged whenever mfrId or mfrDeviceType
                // changes. Without this item those writes have nowhere to go.
                if (dtgItems.Register(DataTypeId.ASCII, "DEVICE_ID_DISPLAY", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register DEVICE_ID_DISPLAY");
                    blnRegSucceeded = false;
                }

                // Receives a copy of analyzerType from NotifyChanged.
                if (dtgItems.Register(DataTypeId.INTEGER8, "IdenAnalyzerType", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register IdenAnalyzerType");
                    blnRegSucceeded = false;
                }

                if (dtgItems.Register(DataTypeId.INTEGER8, "analyzerType", true, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register analyzerType");
                    blnRegSucceeded = false;
                }
                if (dtgItems.Register(DataTypeId.INTEGER8, "IdenPollAddr", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register IdenPollAddr");
                    blnRegSucceeded = false;
                }
                if (dtgItems.Register(DataTypeId.INTEGER8, "pollAddr", true, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register pollAddr");
                    blnRegSucceeded = false;
                }

                // NotifyChanged keeps Paramtag equal to tag on every tag change, so both must be
                // registered for that copy to find their handles.
                if (dtgItems.Register(DataTypeId.PACKED_ASCII, "Paramtag", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Param Tag name for DTM");
                    blnRegSucceeded = false;
                }
                // Registering SVD Object For tagname
                if (dtgItems.Register(DataTypeId.ASCII, "&&private_PM&&TagName", false,
                        DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    // The frame tag item is the other end of the two-way tag copy in
                    // NotifyChanged. Its handle is looked up by name on every tag change.
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for Frame");
                    blnRegSucceeded = false;
                }

                // The tag case in NotifyChanged reads this item's handle. If the registration
                // fails, that lookup gives null, the resulting NullReferenceException makes
                // NotifyChanged return VIEW_ERROR.
                if (dtgItems.Register(DataTypeId.PACKED_ASCII, "tag", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                    blnRegSucceeded = false;
                }
                // The descriptor is kept in step with the frame like the tag.
                if (dtgItems.Register(DataTypeId.PACKED_ASCII, "descriptor", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Descriptor for DTM");
                    blnRegSucceeded = false;
                }
                if (dtgItems.Register(DataTypeId.ASCII, "&&private_PM&&Descriptor", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Descriptor for Frame");
                    blnRegSucceeded = false;
                }
                // Registering linearity and temperatureUnit lets NotifyChanged see their changes,
                // which select the print layout and refresh the manual temperature copy.
                if (dtgItems.Register(DataTypeId.INTEGER8, "linearity", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : linearity");
                    blnRegSucceeded = false;
                }
                if (dtgItems.Register(DataTypeId.INTEGER8, "temperatureUnit", false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register : temperatureUnit");
                    blnRegSucceeded = false;
                }

                // Any failed registration among the remaining items makes the result VIEW_ERROR.
                // Setup still continues, so Helper and the components are created either way.
                if (blnRegSucceeded)
                    enmViewStatus = ViewResult.VIEW_NO_ERROR;
                else
                    enmViewStatus = ViewResult.VIEW_ERROR;

                // Publishes this instance through Helper. The easy-setup handler starts its
                // follow-up sequences through this reference.
                Helper.AlwaysView = this;

                // The response-code file path is the installation root joined directly to the help
                // file name, with no separator added here.
                string strHelpFilePath = objDlg.GetInstallationRoot + (dtgItems.FetchHelpFileName());
                objResCodeReader = new ResponseCodesReader(strHelpFilePath, this);

                #region "Create the components required for the Always View DTM."
                // Components are created last, after Helper.AlwaysView and the response-code
                // reader are set.
                CreateComponents();
                #endregion

                return enmViewStatus;

            }
            catch (NullReferenceException MNullExep)
            {
                // Only null references are caught here. Any other exception from setup reaches the
                // caller with the view half built.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IView.SetAppletItemManagRef :" + MNullExep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + MNullExep.StackTrace);
                return ViewResult.VIEW_ERROR;
            }//try-catch
        }//SetAppletItemManagRef

        /// <summary>
        /// IView method defintion for Show
        /// </summary>
        /// <returns>DRAVEVIO.DTM500.Library.ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_NO_ERROR;
        }

        #endregion

        #region Functions for Managanging SVD Object Handling

        /// <summary>
        /// This function creates the records and sequence maintenance class and registers.
        /// </summary>
        private void CreateComponents()
        {
            // The record manager's abort event is forwarded to the frame through
            // recordMgr_OnAbortSequence.
            RecordMgr objRecordMgr = new RecordMgr(objRecordManager, objSequenceManager, this, objAppletItemManager);
            objRecordMgr.OnAbortSequence+=new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
            objRecordMgr.Register();
            // The sequence helper needs only the sequence manager. Neither helper object is kept
            // in a field after its registration.
            SequenceMgr objSeqMgr = new SequenceMgr(objSequenceManager);
            objSeqMgr.Register();

            DebugTrace.LogError(COMPONENT_NAME, "SVD objects registration completed successfully!");
        }

        #endregion

        #region Functions for Managing Menus
        /// <summary>
        ///  This function initially adds the menus for the main view and various submenus.
        /// </summary>
        private void RegisterMenus()
        {
            // Main level menus
            objMenuManager.AddMenu("Connect", MenuType.ENUM_LIST_1);	// DTM Menu:Connect (always visible)
            // The menus are added under three MenuType values. The menu manager later enables or
            // disables them by connect state through EnableDisableMenus.
            objMenuManager.AddMenu("Disconnect", MenuType.ENUM_LIST_0);    // DTM Menu:Disconnect(visibility is on basis of protocol selection)
            objMenuManager.AddMenu("Identification", MenuType.ENUM_LIST_2);// DTM Menu:Idenetification (always visible)
            objMenuManager.AddMenu("MainOperation", MenuType.ENUM_LIST_2);    // DTM Menu:MainOperation (always visible)
            objMenuManager.AddMenu("About", MenuType.ENUM_LIST_2);    // DTM Menu:About (always visible)
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.ENUM_LIST_2);// DTM Menu:Load From Database (always visible)
            objMenuManager.AddMenu("SaveToDataBase", MenuType.ENUM_LIST_2);// DTM Menu:Save To Database (always visible)
            objMenuManager.AddMenu("Print", MenuType.ENUM_LIST_2);// DTM Menu:Print (always visible)
            objMenuManager.AddMenu("Parameterize", MenuType.ENUM_LIST_2);// DTM Menu:Parametrize (always visible)
            objMenuManager.AddMenu("Calibration", MenuType.ENUM_LIST_0);// DTM Menu:Calibration (visibility is on basis of protocol selection))
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.ENUM_LIST_0);// DTM Menu:MenSetSlaveAddr (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("LoadFromDevice", MenuType.ENUM_LIST_0);//DTM Menu:Load From Device    (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("SaveToDevice", MenuType.ENUM_LIST_0);// DTM Menu:Save To Device   (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("EasySetUp", MenuType.ENUM_LIST_0);// DTM Menu:Easy Setup      (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("Diagnosis", MenuType.ENUM_LIST_0);// DTM Menu:Diagnostics      (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("Simulation", MenuType.ENUM_LIST_0);// DTM Menu:Simulations     (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("Operate", MenuType.ENUM_LIST_0);// DTM Menu:Operate     (visibility is on basis of protocol selection)
            objMenuManager.AddMenu("Resets", MenuType.ENUM_LIST_0);// DTM Menu:Resets     (visibility is on basis of protocol selection)


            // Easy Setup Menu Init for Menu State

            int iApplItemMenuState = 0;
            // The two easy-setup menu state items are registered straight at the applet item
            // manager, not through dtgItems, and each gets the value 2 only when its registration
            // succeeds. Read with MenuStatusMasks, 2 sets only IsActive.
            GeneralCodes gRet;
            gRet = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpSensorType_easySetup",
                false, dtgItems.ViewHandle, ref iApplItemMenuState, 0, 0);
            if (gRet == GeneralCodes.S_OK)
            {
                gRet = dtgItems.AppletItemManager.fncPutUIntValue(iApplItemMenuState, 2);
            }
            // iApplItemMenuState is reused for the second handle. If this registration fails, the
            // first handle stays in the variable but is not written again.
            gRet = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpInputOutput_easySetup",
            false, dtgItems.ViewHandle, ref iApplItemMenuState, 0, 0);
            if (gRet == GeneralCodes.S_OK)
            {
                gRet = dtgItems.AppletItemManager.fncPutUIntValue(iApplItemMenuState, 2);
            }

        } //RegisterMenus

        /// <summary>
        /// Function to Enable / Disable the Menus based on the Connection state.
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // The connect item is read once and the result goes to the menu manager. The same read
            // also refreshes blnIsConnected as a side effect.
            ConnectState connectState = SetConnectState();

            objMenuManager.EnableDisableMenus(connectState);
        }

        /// <summary>
        /// Function to Set Connection State.
        /// </summary>
        private ConnectState SetConnectState()
        {
            ConnectState connectState = ConnectState.COMM_NOT_ESTABLISHED;
            // The stored value is converted to Int16 and cast to ConnectState, so any number maps
            // to some state. Only COMM_ESTABLISHED counts as connected, and a value above Int16's
            // range throws OverflowException.
            connectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
            if (connectState == ConnectState.COMM_ESTABLISHED)
            {
                blnIsConnected = true;
            }
            else
            {
                blnIsConnected = false;
            }
            return connectState;
        }

        #endregion

        /// <summary>
        /// Compares the cached value (second argument false) with the device value (true). On a
        /// mismatch it sets bStatus false and appends one StatusInformation entry at intCount. The
        /// caller's array must have room for every possible mismatch.
        /// </summary>
        private void GetOnlineDiagnosis(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref StatusInformation[] StatusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {
            double dblRealVal, dblCacheVal;
            dblRealVal = dblCacheVal = 0;

            // An item that is not already registered is registered just for this comparison. It is
            // unregistered at the end, so the view's own registrations are left as they were. If
            // the registration fails, the item is skipped without affecting bStatus.
            if (!bRegistered)
            {
                if (dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SV_DTGSVITEM) == null)
                {
                    return;
                }
            }

            // Numeric kinds are compared as doubles, text kinds after trimming, and dates element
            // by element. Any other data type compares nothing but still unregisters a temporary
            // item.
            switch (enmDataTypeId)
            {
                case DataTypeId.INTEGER8:
                case DataTypeId.FLOATING:
                case DataTypeId.INTEGER16:
                case DataTypeId.INDEX:
                    dblRealVal = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);
                    dblCacheVal = Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject, true), objCurrentCulture);
                    // Each mismatch takes the slot at intCount and stores that number as its
                    // index. Entries therefore run 0, 1, 2 in the order the mismatches are found,
                    // with no gaps.
                    if (dblCacheVal != dblRealVal && dblCacheVal != double.NaN && dblRealVal != double.NaN)
                    {
                        bStatus = false;
                        if (bIdentify)
                        {
                            StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                        }
                        else
                        {
                            StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                        }
                        StatusInfo[intCount].name = svdObject;
                        StatusInfo[intCount].index = intCount;
                        intCount++;
                    }
                    break;
                case DataTypeId.ASCII:
                    {
                        string cacheStr = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject),
                            objCurrentCulture);
                        string RealStr = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true),
                            objCurrentCulture);
                        // Strings are compared after trimming, ordinally under the current culture
                        // rules. A difference only in surrounding spaces is not a mismatch.
                        if (string.Compare(cacheStr.Trim(), RealStr.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;
                case DataTypeId.PACKED_ASCII:
                case DataTypeId.OCTET_STRING:
                    {
                        string strCache = string.Empty;
                        string strReal = string.Empty;

                        strCache = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, false),
                            objCurrentCulture.NumberFormat);

                        strReal = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, true),
                            objCurrentCulture.NumberFormat);
                        // Packed and octet strings use the same trimmed comparison as ASCII, but
                        // their values are formatted with the culture's number format instead of
                        // the culture.
                        if (string.Compare(strCache.Trim(), strReal.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;
                case DataTypeId.DATE:
                    {
                        int[] intCache = null;
                        int[] intReal = null;
                        // Dates are read as integer arrays through the manager. If either array
                        // comes back null, CompareArrayData reports them as different.
                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref intCache, false);
                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, ref intReal, true);

                        // Dates are compared element by element. A length difference or a null
                        // from either read counts as a mismatch.
                        if (!CompareArrayData(intCache, intReal))
                        {
                            bStatus = false;
                            if (bIdentify)
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            }
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;
            }

            if (!bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }
        }

        /// <summary>
        /// Turns each integer into the character with that code. For example, {72, 105} becomes
        /// "Hi". A value outside the char range makes Convert.ToChar throw OverflowException.
        /// </summary>
        private static string ConvertToString(int[] value)
        {
            StringBuilder dString = new StringBuilder();
            // A null array makes the foreach throw NullReferenceException. Both dataset callbacks
            // catch that and return false.
            foreach (int chr in value)
            {
                dString.Append(Convert.ToChar(chr).ToString());
            }

            return dString.ToString();
        }

        /// <summary>
        /// Adds one Parameter/Value pair at intCount and advances intCount. If the item can be
        /// neither found nor registered, only bStatus is cleared and no slot is used.
        /// </summary>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool shadow, int groupName)
        {
            // An item that is missing, or registered with the other shadow setting, is registered
            // again with the requested shadow flag and group. Nothing unregisters it afterwards,
            // so it stays registered for later calls.
            DTGSVItem objSVItem = dtgItems.GetItemByName(svdObject);
            if (objSVItem == null)
            {
                objSVItem = dtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SV_DTGSVITEM);
            }
            else if (objSVItem.Shadow != shadow)
            {
                objSVItem = dtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.SV_DTGSVITEM);
            }

            if (objSVItem != null)
            {
                string strTemp = string.Empty;
                if (enmDataTypeId == DataTypeId.PACKED_ASCII)
                {
                    // Packed ASCII is read with the one-argument overload. Only the last branch
                    // passes the shadow flag to the read.
                    strTemp = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture.NumberFormat);
                }
                else if (enmDataTypeId == DataTypeId.OCTET_STRING)
                {
                    // OCTET_STRING values are cast straight to int[]. Any other runtime type
                    // throws InvalidCastException, which none of the callers catch.
                    int[] arrData = (int[])dtgItems.GetItemCurrentValue(svdObject, false);
                    strTemp = ConvertToString(arrData);
                }
                else
                {
                    // Everything else, DATE included, is turned into text by Convert.ToString
                    // under the current culture, so decimals use that country's separator.
                    strTemp = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject, shadow), objCurrentCulture);
                }
                // The write goes into the caller's array at intCount without a bounds check. The
                // caller sizes the array to the number of calls it makes.
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = strTemp;
                intCount++;
            }
            else
            {
                bStatus = false;
            }
        }

        /// <summary>
        /// Reads one item's current value as text into Dataset at intCount. bRegistered is a value
        /// parameter, so setting it inside only tells this call to unregister its own temporary
        /// item, and the caller's flag does not change. Every caller passes false.
        /// </summary>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {
            // The item name and the running status are traced before and after each read. The
            // count of trace lines grows with the dataset.
            DebugTrace.LogError(COMPONENT_NAME, " svdObject + +++++  bStatus" + svdObject + "   " + bStatus);
            string strTemp = string.Empty;
            // Registers the item only when it is missing, and in that case unregisters it after
            // reading. Items that were already present stay registered.
            DTGSVItem objSVItem = dtgItems.GetItemByName(svdObject);
            if (objSVItem == null)
            {
                objSVItem = dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.SV_DTGSVITEM);
                bRegistered = true;
            }
            // Only a failed registration clears bStatus. The slot is then left at its default, and
            // intCount does not move.
            if(objSVItem == null)
            {
                bStatus = false;
                return;
            }

            if (enmDataTypeId == DataTypeId.PACKED_ASCII)
            {
                strTemp = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture.NumberFormat);
            }
            else if (enmDataTypeId == DataTypeId.OCTET_STRING)
            {
                int[] arrData = (int[])dtgItems.GetItemCurrentValue(svdObject, false);
                strTemp = ConvertToString(arrData);
            }
            else
            {
                strTemp = Convert.ToString(dtgItems.GetItemCurrentValue(svdObject), objCurrentCulture);

            }
            Dataset[intCount].Parameter = svdObject;
            Dataset[intCount].Value = strTemp;
            if (bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }

            intCount++;
            DebugTrace.LogError(COMPONENT_NAME, " svdObject + +++++  bStatus" + svdObject + "   " + bStatus);
        }

        /// <summary>
        /// Writes the item's current value back to itself as a validity probe. A rejected write
        /// records one status entry at intCount. A missing item counts as valid.
        /// </summary>
        bool SingleDataAccessCheckValidity(string strSVDObjectName, int intCount, ref StatusInformation[] StatusInfo)
        {
            GeneralCodes gCache;
            bool bStatus = true;
            object objValue = null;

            DTGSVItem obj = dtgItems.GetItemByName(strSVDObjectName);

            if (obj != null)
            {
                // The value is read through the item object and written back by name, unchanged.
                // Any code other than S_OK from that write marks the item invalid.
                objValue = dtgItems.GetItemCurrentValue(obj);
                gCache = dtgItems.PutItemValue(strSVDObjectName, objValue);

                if (gCache != GeneralCodes.S_OK)
                {
                    bStatus = false;

                    // The slot index is passed in. Unlike GetOnlineDiagnosis, this method does not
                    // advance it; the caller moves j forward after a failure.
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }

            }


            return bStatus;
        }

        /// <summary>
        /// Two null or differently sized arrays are reported as different.
        /// </summary>
        private static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            if (null == arrBase || null == arrCmp)
            {
                return false;
            }

            if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }

            // Elements are compared in order, and the first difference ends the loop. Equal length
            // and contents give true, including two empty arrays.
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The value of the first handle is copied into the second handle. The write happens only
        /// when the two differ after NUL bytes are stripped and the text is trimmed. When bSync is
        /// true, the copied text is also cut to 8 characters (tag) or 16 characters (descriptor)
        /// and upper-cased.
        /// </summary>
        private void CopyStringsBetweenAppletItems(int iResult, int iSource, bool bSync, bool bTag)
        {
            // Only null-reference and index errors are caught and logged here. Any other exception
            // from the manager reaches NotifyChanged, which swallows it.
            try
            {
                string strResult = string.Empty;
                string strSource = string.Empty;
                string strOldSource = string.Empty;

                // The variable names run opposite to the parameters. strOldSource holds the
                // current destination value, and strSource holds the value taken from iResult.
                objAppletItemManager.fncGetAsString(iSource, ref strResult, false);
                if (!string.IsNullOrEmpty(strResult))
                {
                    // The destination text, with NULs removed and blanks trimmed, becomes the
                    // baseline for the comparison. An empty read leaves the baseline empty.
                    strOldSource = StripASCIIZeros(strResult);
                }

                // strResult is reused between the two reads. If this second read leaves the string
                // null or empty, strSource stays empty rather than taking the first value.
                objAppletItemManager.fncGetAsString(iResult, ref strResult, false);
                if (!string.IsNullOrEmpty(strResult))
                {
                    strSource = StripASCIIZeros(strResult);
                }

                // When a copy echoes back through NotifyChanged, this check ends the round trip
                // once both sides agree. For example, a 15-character tag goes to the frame whole,
                // comes back cut to 8, then goes to the frame again as those 8 and stops.
                if (strSource.Trim() != strOldSource.Trim())
                {
                    if (bSync)
                    {
                        // Chopping happens after the comparison, so text that differs only past
                        // the cut length still causes a write of the shortened value.
                        strSource = ChopString(strSource, bTag);
                    }
                    // The write goes to iSource, the second argument, so the text flows from the
                    // first handle to the second. The return code is only logged.
                    GeneralCodes gResult = objAppletItemManager.fncPutValueAsString(iSource, strSource);
                    DebugTrace.LogError(COMPONENT_NAME, "In CopyStringsBetweenAppletItems: " + gResult.ToString());

                }
            }
            catch (NullReferenceException excep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + excep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + excep.StackTrace);
            }
            catch (IndexOutOfRangeException excep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + excep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + excep.StackTrace);
            }
        }

        /// <summary>
        /// Removes every character whose ASCII-encoded byte is zero. A non-ASCII character encodes
        /// as '?' (63), so it is kept unchanged.
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                // Starts empty, so a null or empty input returns an empty string without entering
                // the loop.
                string stData = string.Empty;
                System.Text.StringBuilder strTemp = new StringBuilder(stData);
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] charArray = strData.ToCharArray();
                    // Encoding.ASCII gives zero only for the NUL character, so the byte at each
                    // position decides whether the character at that position is kept. For
                    // example, "AB\0C" gives "ABC".
                    byte[] byteArray = Encoding.ASCII.GetBytes(strData);
                    for (int st = 0; st < charArray.Length; st++)
                    {
                        if (byteArray[st] != 0)
                        {
                            strTemp.Append(charArray[st]);
                        }
                    }

                    stData = strTemp.ToString();

                    // An empty separator array makes TrimStart and TrimEnd remove white space, so
                    // leading and trailing blanks are dropped along with the NULs.
                    stData = stData.TrimStart(new char[0]).TrimEnd(new char[0]);
                }
                return stData;
            }
            catch (NullReferenceException excep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + excep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + excep.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException excep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + excep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + excep.StackTrace);
                return "";
            }
        }

        /// <summary>
        /// Keeps the first 8 characters for a tag, or the first 16 otherwise, in upper case under
        /// the current culture. A shorter input throws ArgumentOutOfRangeException inside
        /// Substring, and the catch keeps the whole string, upper-cased. For example, "abc" becomes
        /// "ABC", and "pump_station_01" with bTag true becomes "PUMP_STA".
        /// </summary>
        private string ChopString(string strBase, bool bTag)
        {
            if (bTag)
            {
                try
                {
                    // ToUpper uses objCurrentCulture, so case mapping follows the country last set
                    // through NotifyChanged.
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {

                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            return strBase;
        }

        /// <summary>
        /// Each sequence name is registered once here and tied to its state handler.
        /// UploadUserCurve shares the main upload handler.
        /// </summary>
        private void RegisterSequences()
        {
            // Each registration returns the sequence whose state changes are routed to the handler
            // attached on the next line. The second argument is 0 for every registration here.
            DTGSequence objeUploadSeq = objSequenceManager.RegisterSequence("UPLOAD", 0);
            objeUploadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqMainUpload_SequenceStateChanged);

            DTGSequence objeParametrizeUpload = objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            objeParametrizeUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeUpload_SequenceStateChanged);

            DTGSequence objeParametrizeReadback = objSequenceManager.RegisterSequence("Parameterize_Readback", 0);
            objeParametrizeReadback.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeReadback_SequenceStateChanged);

            // For EasySetup Menu
            DTGSequence objEasySetupUpload = objSequenceManager.RegisterSequence("EasySetup_Upload", 0);
            objEasySetupUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEasySetupUpload_SequenceStateChanged);

            // For IDENTIFY Menu
            DTGSequence objIdentifyUpload = objSequenceManager.RegisterSequence("Identify_Upload", 0);
            objIdentifyUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqIdentifyUpload_SequenceStateChanged);

            // For Calibration Menu
            DTGSequence objCalibrationUpload = objSequenceManager.RegisterSequence("Calibration_Upload", 0);
            objCalibrationUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCalibrationUpload_SequenceStateChanged);

            // For UploadUserCurve Menu
            DTGSequence uploadUserCurveSeq = objSequenceManager.RegisterSequence("UploadUserCurve", 0);
            uploadUserCurveSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqMainUpload_SequenceStateChanged);

            // For EasySetup_Download Sequence
            seqEasySetupDownload = objSequenceManager.RegisterSequence("EasySetUp_Download", 0);
            seqEasySetupDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEasySetupDownload_SequenceStateChanged);

            // For EASYSETUP_DOWNLOAD_WITHMANUAL_TEMP Sequence
            seqEasySetupDownload = objSequenceManager.RegisterSequence("EasySetup_Download_WithManualTemp", 0);
            // Both easy-setup downloads share one handler and one write flag, so a write seen on
            // either one arms the follow-up for the next IDLE of either.
            seqEasySetupDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEasySetupDownload_SequenceStateChanged);

            // Download and Download_ManualTempSetPt are registered only if not already present. If
            // they are already present, no handler is attached here. objDownloadSeq ends up
            // referring to the manual-temperature one.
            objDownloadSeq = objSequenceManager.GetSequenceByIdentifier("Download");
            if (objDownloadSeq == null)
            {
                objDownloadSeq = objSequenceManager.RegisterSequence("Download", 0);
                objDownloadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownloadSeq_SequenceStateChanged);
            }

            // For Download_ManualTempSetup Sequence
            objDownloadSeq = objSequenceManager.GetSequenceByIdentifier("Download_ManualTempSetPt");
            if (objDownloadSeq == null)
            {
                objDownloadSeq = objSequenceManager.RegisterSequence("Download_ManualTempSetPt", 0);
                objDownloadSeq.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownloadSeq_SequenceStateChanged);
            }

            // The steps of the Extras view's factory reset, without a handler here: RecordMgr finds
            // the one Extras names by this name, so that its abort of a failed command ends it.
            objSequenceManager.RegisterSequence("WriteServicePassword", 0);
            objSequenceManager.RegisterSequence("ResetToFactoryDefault", 0);
        }

        #region CommunicationActive
        /// <summary>
        /// Keeps the field and the shared CommunicationActive item together. The item write is
        /// skipped before dtgItems exists.
        /// </summary>
        private void SetCommunicationActive(bool isActive)
        {
            blnCommunicationActive = isActive;
            if (dtgItems != null)
            {
                dtgItems.PutItemValue("&&private&&CommunicationActive", isActive);
            }
        }
        #endregion

        #region  "Eventhandling for SequenceStateChanged"

        /// <summary>
        /// Handles both easy-setup downloads. It stops currentSequence on every state except IDLE
        /// and, after a write has been seen, chains the follow-up sequences through
        /// Helper.AlwaysView, which SetAppletItemManagRef set to this view.
        /// </summary>
        private void seqEasySetupDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // A write in progress marks communication busy and turns on limit updates. The
                // sequence is then stopped, as it is for every state other than IDLE.
                if (e.SeqState == Sequence.WRITE_ACTIVE)
                {
                    blnWriteEasySetup = true;
                    SetCommunicationActive(true);
                    blnUpdateLimits = true;
                    currentSequence.DOAction(Sequence.STOP);
                }
                if (e.SeqState != Sequence.IDLE)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
                else if (e.SeqState == Sequence.IDLE)
                {
                    // The follow-up uploads run only if this instance saw the write phase first. A
                    // IDLE without a prior write does nothing.
                    if (blnWriteEasySetup)
                    {
                        blnWriteEasySetup = false;
                        blnUpdateLimits = false;
                        if (blnAlteredManTempSetPt)
                        {
                            // When the manual temperature set point was changed, the
                            // manual-temperature download is started before the parameter upload.
                            // Both go through StartSequence, so nothing starts while disconnected.
                            Helper.AlwaysView.StartSequence("EasySetup_Download_WithManualTemp");
                        }
                        // Parameterize_Upload is requested whether or not the manual-temperature
                        // download was started. CommunicationActive is cleared as soon as the
                        // starts are requested, not when they finish.
                        Helper.AlwaysView.StartSequence("Parameterize_Upload");
                        SetCommunicationActive(false);
                        blnAlteredManTempSetPt = false;
                    }
                }
            }
            catch (Exception)
            {
                // On any exception the sequence is still stopped unless the state was IDLE, and
                // the exception goes no further.
                if (e.SeqState != Sequence.IDLE)
                {
                    if (currentSequence != null)
                        currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// The calibration upload follows the same read-then-adjust pattern as the other uploads
        /// but changes neither the limit updates nor CommunicationActive.
        /// </summary>
        private void seqCalibrationUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveCalUpload = true;
                        break;

                    case Sequence.IDLE:
                        {
                            // The adjust runs once per READ_ACTIVE/IDLE pair. Both flags are
                            // reset afterwards, so the next IDLE without a new READ_ACTIVE is
                            // ignored.
                            if (blnReadActiveCalUpload && !blnAdjustInReadActiveCalUpload)
                            {
                                blnAdjustInReadActiveCalUpload = true;
                                // NotifyChanged sets currentSequence to the sequence whose event
                                // it raises, so on that path Adjust applies to this calibration
                                // sequence.
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Calibration_Upload. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Calibration_Upload Sequence");
                                }

                                blnAdjustInReadActiveCalUpload = false;
                                blnReadActiveCalUpload = false;
                            }
                        }
                        break;
                }

                // Every state except IDLE stops currentSequence, even if currentSequence is
                // not the sequence that raised the event.
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        #endregion

        /// <summary>
        /// Compares 32 items between their two value sources through GetOnlineDiagnosis. A mismatch
        /// on any item clears bStatus, and Status then reports NO_MATCH, while the return value
        /// reports only whether the comparison ran.
        /// </summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            // Declared outside the try so that the null-reference catch can still report the
            // result of the items compared before the failure.
            bool bStatus = true;

            try
            {
                // Room for 32 mismatches, and 32 items are compared below, so every item can
                // mismatch without overflowing.
                StatusInfo = new StatusInformation[32];
                int intCount = 0;

                // With no items there is nothing to compare, and the sets are reported as
                // matching.
                if (dtgItems == null)
                {
                    Status = DatasetComparisonStatusFlag.DATASET_MATCH;
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
                    return true;
                }

                // The first seven items are compared as Identify data and the rest as Parameterize
                // data; only the text of the status entry differs.
                GetOnlineDiagnosis(DataTypeId.DATE, "deviceInstallDate", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.PACKED_ASCII, "tag", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "finalAssyNumber", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.PACKED_ASCII, "descriptor", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.PACKED_ASCII, "deviceMessage", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.ASCII, "longTag", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "sensorSerialNumber", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "analyzerType", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "pHSensor", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "isopotentialPt", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "asymmetricPot", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "primaryValueUnit", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "valence", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "magnitudes", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "endMag", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "endMv", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "sensorDiag", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "refImpedanceLimit", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "temperatureUnit", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "tempCompType", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "manualTemp_value", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "pHSolnCoeff", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "mVSolnCoeff", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "pvRange_loLim", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "pvRange_hiLim", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.FLOATING, "damping", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "linearity", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "alarmSelection", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "pollAddr", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "numberRespPream", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "burstModeSelectCode", ref bStatus, ref StatusInfo, ref intCount, false, false);
                GetOnlineDiagnosis(DataTypeId.INTEGER8, "burstCmdNumber", ref bStatus, ref StatusInfo, ref intCount, false, false);

                if (bStatus)
                {
                    Status = DatasetComparisonStatusFlag.DATASET_MATCH;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.NO_MATCH;
                }
                // Returns true whenever the comparison ran. The result itself is carried by
                // Status.
                return true;
            }
            catch (NullReferenceException excep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CompareOnlineDiagnosisDataset" + excep.Message + excep.StackTrace);
                // Status reflects only the items compared before the failure. The return value is
                // true only if dtgItems is null at this point.
                if (bStatus)
                {
                    Status = DatasetComparisonStatusFlag.DATASET_MATCH;
                }
                else
                {
                    Status = DatasetComparisonStatusFlag.NO_MATCH;
                }
                if (dtgItems == null)
                {
                    return true;
                }
                return false;
            }
            catch (OverflowException OExcep)
            {
                // An overflow returns false without setting Status, so the caller sees whatever
                // Status held before the call.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + OExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + OExcep.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The return value is false if any item could not be registered for reading.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            bool bStatus = true;

            try
            {
                if (dtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return true;
                }
                // Room for 32 entries, matching the 32 items read below.
                Dataset = new DatasetItem[32];
                int intCount = 0;
                // Items are read in the same order as the comparison list, and each call passes
                // false, so only missing items are registered and then removed again.
                GetDatasetforDiagnosisComparison(DataTypeId.DATE, "deviceInstallDate", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "tag", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "finalAssyNumber", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "descriptor", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "deviceMessage", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.ASCII, "longTag", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "sensorSerialNumber", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "analyzerType", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "pHSensor", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "isopotentialPt", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "asymmetricPot", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "primaryValueUnit", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "valence", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "magnitudes", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "endMag", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "endMv", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "sensorDiag", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "refImpedanceLimit", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "temperatureUnit", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "tempCompType", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "manualTemp_value", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pHSolnCoeff", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "mVSolnCoeff", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvRange_loLim", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvRange_hiLim", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.FLOATING, "damping", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "linearity", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "alarmSelection", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "pollAddr", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "numberRespPream", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "burstModeSelectCode", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "burstCmdNumber", ref bStatus, ref Dataset, ref intCount, false);
                DebugTrace.LogError(COMPONENT_NAME, " svdObject + +++++  bStatus" + bStatus);
                return bStatus;
            }
            catch (NullReferenceException nullExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in FetchDatasetforDiagnosisComparison" + nullExcep.Message + nullExcep.StackTrace);
                if (dtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, " +++++++++++++Returning true");
                    return true;
                }
                DebugTrace.LogError(COMPONENT_NAME, " +++++++++++++Returning FALSE");
                return false;
            }
            catch (OverflowException OExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + OExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + OExcep.StackTrace);
                DebugTrace.LogError(COMPONENT_NAME, " +++++++++++++Returning FALSESS");
                return false;
            }
        }

        /// <summary>
        /// Builds the single-data-access dataset from 43 items, the 32 comparison items plus the
        /// buffer and calibration values. Despite its name, bRegistered is used here as the shadow
        /// setting of every read, not as a registration flag.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            bool bStatus = true;

            try
            {
                if (dtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return true;
                }

                bool bRegistered = false;
                // Write access switches the reported item list to SECURITY and reads cached
                // values. Read access switches it to SOFTWARE and reads device values. Any other
                // type keeps the previous list and reads cached values.
                if(Type == SingleDataAccessType.Write_IdentifyOnly || Type == SingleDataAccessType.Write_IdentifyNParameterize)
                {
                    enumType = ItemListtype.SECURITY;
                    bRegistered = true;
                }

                else if(Type == SingleDataAccessType.Read_IdentifyOnly || Type == SingleDataAccessType.Read_IdentifyNParameterize)
                {
                    enumType = ItemListtype.SOFTWARE;
                    bRegistered = false;
                }                

                // Room for 43 entries, matching the 43 items read below.
                Dataset = new DatasetItem[43];
                int intCount = 0;

                // The group value 0x5 is passed through unchanged to every registration made here.
                FetchDatasetforDiagnosisComparison(DataTypeId.DATE, "deviceInstallDate", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "tag", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "finalAssyNumber", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "descriptor", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.PACKED_ASCII, "deviceMessage", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.ASCII, "longTag", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "sensorSerialNumber", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "analyzerType", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "pHSensor", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "isopotentialPt", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "asymmetricPot", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "primaryValueUnit", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "valence", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "magnitudes", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "endMag", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "endMv", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "sensorDiag", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "refImpedanceLimit", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "temperatureUnit", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "tempCompType", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "manualTemp_value", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pHSolnCoeff", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "mVSolnCoeff", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvRange_loLim", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvRange_hiLim", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "damping", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "linearity", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "alarmSelection", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "pollAddr", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "numberRespPream", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "burstModeSelectCode", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "burstCmdNumber", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                // The entries from here on are not in the 32-item comparison list, and
                // VerifyDatasetandUpdateforSingleDataAccess does not probe them.
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "bufferType", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "bufferValue1", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "bufferValue2", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.INTEGER8, "temperature", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvSlope", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvOffset", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "tempSlope", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "tempOffset_value", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvSlopeAlarmLimitHi", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvSlopeAlarmLimitLo", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                FetchDatasetforDiagnosisComparison(DataTypeId.FLOATING, "pvOffsetAlarmLimit", ref bStatus, ref Dataset, ref intCount, bRegistered, 0x5);
                return bStatus;
            }
            catch (NullReferenceException nullExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in FetchDatasetforSingleDataAccess" + nullExcep.Message + nullExcep.StackTrace);
                if (dtgItems == null)
                {
                    return true;
                }
                return false;
            }
            catch (OverflowException OExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + OExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + OExcep.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Reports NOT_NORMAL with one connection entry when the device is not connected. Otherwise
        /// each set alarm bit that has a text becomes one StatusInfo entry. The method returns true
        /// for both outcomes and false when dtgItems is missing or a caught exception occurs.
        /// </summary>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            if (dtgItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }
            DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
            // bRes starts true, so a status item that cannot be registered, or has no set bit with
            // a text, leaves Status NORMAL.
            bool bRes = true;
            UInt32 DevVal = 0;
            try
            {
                // One entry for each of the 32 alarm bits, plus the connection entry.
                StatusInfo = new StatusInformation[33];

                // Counts the entries written. When the connection entry is used, it takes slot 0
                // and is the only entry.
                int intStatusInfoCount = 0;
                string strTemp;

                ConnectState connectState = ConnectState.COMM_NOT_ESTABLISHED;

                connectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
                if (connectState != ConnectState.COMM_ESTABLISHED)
                {
                    // If the first read shows no connection, the caller is blocked for 20 seconds
                    // before one final check. After that check no further retry is made.
                    System.Threading.Thread.Sleep(20000);
                }
                // The second read decides. A connection established during the wait is accepted
                // and the alarm bits are read.
                connectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
                if (connectState != ConnectState.COMM_ESTABLISHED)
                {
                    StatusInfo[intStatusInfoCount].description = "Error in Establishing Connection";
                    StatusInfo[intStatusInfoCount].name = "Connection";
                    StatusInfo[intStatusInfoCount].index = intStatusInfoCount;
                    Status = DeviceStatusFlag.NOT_NORMAL;
                    return true;
                }

                // The status item is registered only for this call, with the third argument true,
                // and unregistered after the bits are read. If the registration fails, no alarms
                // are looked for.
                if (dtgItems.Register(DataTypeId.BIT_ENUM, "diagnosisDeviceStatus", true,
        DTGSVItemType.SV_DTGSVITEM) != null)
                {
                    // Each returned element is converted to one byte and the four bytes form a
                    // little-endian UInt32. For example, {0x01, 0x00, 0x00, 0x80} gives
                    // 0x80000001. A value above 255 makes Convert.ToByte throw OverflowException,
                    // and that exception is not caught here. Elements after the fourth are not
                    // alarms and are left out.
                    intarrDiagTmp = (int[])dtgItems.GetItemCurrentValue("diagnosisDeviceStatus");
                    for (int j = 0; j < intarrDiagTmp.Length && j < bytarrDiagbytes.Length; j++)
                    {
                        bytarrDiagbytes[j] = Convert.ToByte(intarrDiagTmp[j]);
                    }

                    DevVal = BitConverter.ToUInt32(bytarrDiagbytes, 0);
                    enmStr = dtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");
                    // The mask is a field, so it is reset to bit 0 on every call rather than
                    // continuing from the previous one.
                    ulErrValue = 0x00000001;

                    // Walks all 32 bits from bit 0 upward, and the bit position is the index
                    // looked up in the enum string. For example, DevVal 0x00000005 has bits 0
                    // and 2 set, so only the texts at indices 0 and 2 are reported. A set bit
                    // whose text is empty is not counted as an alarm.
                    for (int iTempIndex = 0; iTempIndex <= 31; iTempIndex++)
                    {
                        if ((DevVal & ulErrValue) != 0)
                        {
                            strTemp = DTGHelper.FncStringValFromEnmString(ref enmStr, iTempIndex);
                            if (!string.IsNullOrEmpty(strTemp))
                            {
                                bRes = false;
                                StatusInfo[intStatusInfoCount].description = "Alarm detetced in " + strTemp;
                                StatusInfo[intStatusInfoCount].name = strTemp;
                                StatusInfo[intStatusInfoCount].index = intStatusInfoCount;

                                intStatusInfoCount++;
                            }
                        }
                        // Doubling moves the mask to the next bit. After the last step it reaches
                        // 2 to the 32nd, which is outside the UInt32 and is never tested.
                        ulErrValue *= 2;
                    }

                    // Unregistration runs only when the registration succeeded. An exception
                    // before this line leaves the item registered.
                    dtgItems.UnRegister(dtgItems.GetItemByName("diagnosisDeviceStatus"));


                }

                if (bRes)
                {
                    Status = DeviceStatusFlag.NORMAL;
                }
                else
                {
                    Status = DeviceStatusFlag.NOT_NORMAL;
                }

                DebugTrace.LogError(COMPONENT_NAME, "Finished GetOnlineDeviceStatusResult--" + bRes);
                return true;
            }
            catch (NullReferenceException nullExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + nullExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullExcep.StackTrace);
                if (dtgItems == null)
                {
                    return true;
                }
                return false;
            }
            catch (IndexOutOfRangeException outExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + outExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + outExcep.StackTrace);
                return false;
            }
        }

        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            try
            {
                // Storing the callback is all this method does, so it returns true.
                objFDTManagerCallback = fDTManagerCallback;
                return true;
            }
            catch (NullReferenceException nullExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.Initialize :" + nullExcep.Message);
                return false;
            }
        }

        /// <summary>
        /// Supports the implementation of IDTMStartAlways VerifyDataset method
        /// Perform verification
        /// </summary>
        /// <returns>Success True on error False</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            try
            {
                if (dtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return true;
                }
                // Checks each item against a fixed inclusive range and stops at the first one out
                // of range. Items that cannot be registered are skipped and count as valid. Items
                // registered only for the check are unregistered again.
                bool bStatus = true;
                bool bRegistered = false;
                double dValue;

                #region Compare & Verify Range of SVD Objects

                // Damping
                bRegistered = false;
                DTGSVItem objSVItem = dtgItems.GetItemByName("damping");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "damping", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("damping"), objCurrentCulture);

                    // Damping must lie in 0.0 to 99.9. For example, 99.9 passes and 100 fails.
                    if (!(dValue >= 0.0 && dValue <= 99.90))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("damping"));
                    }
                }

                // A failed item returns at once, so later items are neither registered nor read.
                if (!bStatus)
                {
                    return bStatus;
                }

                // RespPreams
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("numberRespPream");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.INTEGER8, "numberRespPream", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("numberRespPream"), objCurrentCulture);

                    // The number of response preambles must lie in 5 to 20.
                    if (!(dValue >= 5 && dValue <= 20))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("numberRespPream"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Refimpedance
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("refImpedanceLimit");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "refImpedanceLimit", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("refImpedanceLimit"), objCurrentCulture);
                    // The reference impedance limit must lie in 1 to 1000. For example, 0.5 fails
                    // and 1000 passes.
                    if (!(dValue >= 1 && dValue <= 1000))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("refImpedanceLimit"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Iso Pt
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("isopotentialPt");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "isopotentialPt", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("isopotentialPt"), objCurrentCulture);
                    // The isopotential point must lie in -20 to 20. For example, -20 passes and
                    // 20.5 fails.
                    if (!(dValue >= -20 && dValue <= 20))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("isopotentialPt"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Asym Pt
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("asymmetricPot");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "asymmetricPot", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("asymmetricPot"), objCurrentCulture);
                    // The asymmetry potential must lie in -2000 to 2000 inclusive.
                    if (!(dValue >= -2000 && dValue <= 2000))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("asymmetricPot"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // PH Solution
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pHSolnCoeff");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pHSolnCoeff", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pHSolnCoeff"), objCurrentCulture);
                    // The pH solution coefficient must lie in -10 to 10. The mV coefficient,
                    // checked next, allows the wider -20 to 20.
                    if (!(dValue >= -10 && dValue <= 10))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pHSolnCoeff"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Mv Solution
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("mVSolnCoeff");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "mVSolnCoeff", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("mVSolnCoeff"), objCurrentCulture);
                    if (!(dValue >= -20 && dValue <= 20))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("mVSolnCoeff"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Manual Temperature
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("manualTemp_value");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "manualTemp_value", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("manualTemp_value"), objCurrentCulture);
                    // The allowed manual temperature depends on the unit code. Code 32 allows -20
                    // to 150 and code 33 allows -4 to 302. Any other unit code skips the check.
                    double dtTemp = (Convert.ToInt32(dtgItems.GetItemCurrentValue("temperatureUnit"), objCurrentCulture));
                    // The unit is converted to int and widened to double before the comparison
                    // with the two constants.
                    if (dtTemp == Constants.TEMPERATURE_DEGC)
                    {
                        if (!(dValue >= -20 && dValue <= 150))
                        {
                            bStatus = false;
                        }
                    }
                    else if (dtTemp == Constants.TEMPERATURE_DEGF)
                    {
                        if (!(dValue >= -4 && dValue <= 302))
                        {
                            bStatus = false;
                        }
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("manualTemp_value"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Fixed Output:
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("fixedOutputValue");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "fixedOutputValue", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("fixedOutputValue"), objCurrentCulture);
                    // The fixed output value must lie in 0 to 23.6.
                    if (!(dValue >= 0 && dValue <= 23.6))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("fixedOutputValue"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Trim DAc Lower
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("trimDacLowerEndpoint");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "trimDacLowerEndpoint", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("trimDacLowerEndpoint"), objCurrentCulture);
                    // The lower trim endpoint must lie in 3.5 to 4.5, and the upper one, checked
                    // next, in 19.5 to 20.5.
                    if (!(dValue >= 3.5 && dValue <= 4.5))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("trimDacLowerEndpoint"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Trim DAC Upper
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("trimDacUpperEndpoint");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "trimDacUpperEndpoint", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("trimDacUpperEndpoint"), objCurrentCulture);
                    if (!(dValue >= 19.5 && dValue <= 20.5))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("trimDacUpperEndpoint"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // pv Slope
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pvSlope");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pvSlope", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvSlope"), objCurrentCulture);
                    // The slope must lie in 40 to 150, which covers both slope alarm ranges
                    // checked further down.
                    if (!(dValue >= 40 && dValue <= 150))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvSlope"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // pvOffset
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pvOffset");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pvOffset", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvOffset"), objCurrentCulture);
                    // The offset must lie in -1000 to 1000. The offset alarm limit further down
                    // uses 0 to 1000.
                    if (!(dValue >= -1000 && dValue <= 1000))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvOffset"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // tempSlope
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("tempSlope");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "tempSlope", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("tempSlope"), objCurrentCulture);
                    // The temperature slope allows 20 to 150, a lower floor than the 40 used for
                    // the primary slope.
                    if (!(dValue >= 20 && dValue <= 150))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("tempSlope"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // temp Offset
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("tempOffset_value");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "tempOffset_value", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("tempOffset_value"), objCurrentCulture);
                    // The temperature offset must lie in -40 to 40. For example, -40 passes and
                    // 40.1 fails.
                    if (!(dValue >= -40 && dValue <= 40))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("tempOffset_value"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // pvSlopeAlarm Hi
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pvSlopeAlarmLimitHi");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pvSlopeAlarmLimitHi", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvSlopeAlarmLimitHi"), objCurrentCulture);
                    // The slope alarm limits split at 100. The high limit must lie in 100 to 150
                    // and the low limit in 40 to 100, so 100 is accepted by both.
                    if (!(dValue >= 100 && dValue <= 150))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvSlopeAlarmLimitHi"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // pvSlopeAlarm Lo
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pvSlopeAlarmLimitLo");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pvSlopeAlarmLimitLo", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvSlopeAlarmLimitLo"), objCurrentCulture);
                    if (!(dValue >= 40 && dValue <= 100))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvSlopeAlarmLimitLo"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // pvOffset Alarm Limit
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("pvOffsetAlarmLimit");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "pvOffsetAlarmLimit", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("pvOffsetAlarmLimit"), objCurrentCulture);
                    // The offset alarm limit must lie in 0 to 1000, so a negative limit fails.
                    if (!(dValue >= 0 && dValue <= 1000))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("pvOffsetAlarmLimit"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Buffer Temperature 1
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("bufferTable1Temp");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "bufferTable1Temp", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("bufferTable1Temp"), objCurrentCulture);
                    // Both buffer table temperatures use -20 to 150 whatever the temperature unit.
                    // That is the same range a manual temperature gets under unit code 32.
                    if (!(dValue >= -20 && dValue <= 150))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("bufferTable1Temp"));
                    }
                }

                if (!bStatus)
                {
                    return bStatus;
                }

                // Buffer Temperature 2
                bRegistered = false;
                objSVItem = dtgItems.GetItemByName("bufferTable2Temp");
                if (objSVItem == null)
                {
                    objSVItem = dtgItems.Register(DataTypeId.FLOATING, "bufferTable2Temp", false, DTGSVItemType.SV_DTGSVITEM);
                    bRegistered = true;
                }
                if (objSVItem != null)
                {
                    dValue = Convert.ToDouble(dtgItems.GetItemCurrentValue("bufferTable2Temp"), objCurrentCulture);
                    if (!(dValue >= -20 && dValue <= 150))
                    {
                        bStatus = false;
                    }

                    if (bRegistered)
                    {
                        dtgItems.UnRegister(dtgItems.GetItemByName("bufferTable2Temp"));
                    }
                }


                #endregion
                // Reaching here means every checked item was in range. The last buffer temperature
                // result is returned directly.
                return bStatus;
            }//try
            catch (NullReferenceException nullExcep)
            {
                // Null, overflow and invalid-cast exceptions all return false. A FormatException
                // from a conversion is not among them and reaches the caller.
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + nullExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullExcep.StackTrace);
                return false;
            }
            catch (OverflowException OExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + OExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + OExcep.StackTrace);
                return false;
            }
            catch (InvalidCastException invExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + invExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + invExcep.StackTrace);
                return false;
            }
        }//VerifyDataset

        /// <summary>
        /// Probes only the parameters named in the cases below. Any other parameter in the dataset
        /// is ignored. Each failure fills the next status slot, and j counts the failures.
        /// </summary>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            if (dtgItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }

            try
            {
                bool bStatus = true;
                int j = 0;
                // Room for 32 failure entries. A dataset that repeats known names more than 32
                // times with failures would overflow it.
                StatusInfo = new StatusInformation[32];

                // A null Dataset makes the foreach throw NullReferenceException, which the catch
                // below turns into false.
                foreach (DatasetItem pair in Dataset)
                {
                    switch (pair.Parameter)
                    {
                        case "tag":
                        {
                            // j is both the slot to fill and the failure count. It advances only
                            // on a failure, so the failure entries sit in consecutive slots.
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "deviceInstallDate":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "descriptor":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "deviceMessage":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "finalAssyNumber":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "longTag":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "sensorSerialNumber":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "analyzerType":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "pHSensor":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "isopotentialPt":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "asymmetricPot":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "primaryValueUnit":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "valence":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "magnitudes":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "endMag":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "endMv":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "sensorDiag":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "refImpedanceLimit":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "temperatureUnit":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "tempCompType":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "manualTemp_value":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "pHSolnCoeff":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "mVSolnCoeff":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "pollAddr":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "numberRespPream":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "burstModeSelectCode":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "burstCmdNumber":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "pvRange_loLim":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "pvRange_hiLim":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "damping":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "linearity":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        case "alarmSelection":
                        {
                            bool bStatus1 = SingleDataAccessCheckValidity(pair.Parameter, j, ref StatusInfo);
                            if (bStatus1 == true)
                            {
                                break;
                            }
                            else
                            {
                                bStatus = bStatus & bStatus1;
                                j = j + 1;
                                break;
                            }
                        }
                        // Parameters not named above, such as the buffer and calibration entries
                        // of the 43-item dataset, are neither probed nor counted.
                        default:
                            break;
                    }
                }

                // Sets the item list reported later on a handle-5 change, the same way
                // FetchDatasetforSingleDataAccess does.
                if(Type == SingleDataAccessType.Write_IdentifyOnly || Type == SingleDataAccessType.Write_IdentifyNParameterize)
                {
                    enumType = ItemListtype.SECURITY;
                }

                else if(Type == SingleDataAccessType.Read_IdentifyOnly || Type == SingleDataAccessType.Read_IdentifyNParameterize)
                {
                    enumType = ItemListtype.SOFTWARE;
                }

                // Returns true when every probed item was accepted. The failure entries stay in
                // StatusInfo, and the unused slots keep their defaults.
                return bStatus;

            }//try
            catch (NullReferenceException nullExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + nullExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + nullExcep.StackTrace);
                return false;
            }
            catch (OverflowException OExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + OExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + OExcep.StackTrace);
                return false;
            }
            catch (InvalidCastException invExcep)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + invExcep.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + invExcep.StackTrace);
                return false;
            }
        }//VerifyDatasetandUpdateforSingleDataAccess

        #region IResourceServer Members

        /// <summary>
        /// Returns null after disposal, when objResourseServer has been cleared.
        /// GetIconFromResource then casts that null to Icon without error.
        /// </summary>
        private object LoadResIcon(string resourceId)
        {
            if (objResourseServer != null)
            {
                return (objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM APA592PH HARTResources"));
            }
            return null;
        }

        private object LoadResImage(string resourceId)
        {
            if (objResourseServer != null)
            {
                return (objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM APA592PH HARTResources"));
            }
            return null;
        }

        /// <summary>
        /// Looks up the string in memory first. Only when the lookup returns the key itself,
        /// meaning it was not found, is the resource file searched.
        /// </summary>
        private string LoadResString(string resourceName)
        {
            string resoureValue = string.Empty;
            if (objResourseServer != null)
            {
                resoureValue = objResourseServer.GetString(resourceName);
                if (resoureValue.Equals(resourceName))
                {
                    resoureValue = objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM APA592PH HARTResources");
                }
            }
            return resoureValue;
        }

        #endregion
      
        /// <summary>
        /// Forwards a culture change as OnCultureChanged with default CultureArgs, so subscribers
        /// get no country code on this path.
        /// </summary>
        private void CultureChanged(object sender, CultureArgs e)
        {
            if (OnCultureChanged != null)
            {
                OnCultureChanged(this, new CultureArgs());
            }
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)LoadResImage(ResourceId);
        }

        /// <summary>
        /// Unlike LoadResString, this reads objResourseServer without a null check, so it throws
        /// after disposal.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            string res = "";
            res = objResourseServer.GetString(ResourceId);
            if (res == ResourceId)
            {
                // After a miss, LoadResString repeats the in-memory lookup and then searches the
                // resource file. If the file has no entry either, the result is whatever the file
                // lookup returns.
                res = LoadResString(ResourceId);
            }
            return (res);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The MDI launch setting is accepted and ignored.
            set
            {
            }
        }

        /// <summary>
        /// Audit trail, data state and easy-setup navigation calls have no effect on this view.
        /// They exist only to satisfy IResource.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }



        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// The sender passed on is the RecordMgr that raised the abort, not this view.
        /// </summary>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            if (OnAbortSequence != null)
            {
                OnAbortSequence(sender, e);
            }
        }
        /// <summary>
        /// Shared by UPLOAD and UploadUserCurve. READ_ACTIVE arms the read and enables limit updates.
        /// The following IDLE runs one adjust, clears the busy flag and limit updates, and
        /// raises OnUploadCompleted with the current country code.
        /// </summary>
        private void seqMainUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnUpdateLimits = true;
                        blnReadActiveMainUpload = true;
                        break;

                    case Sequence.IDLE:
                        {
                            if (blnReadActiveMainUpload && !blnDoAdjustMainUpload)
                            {
                                blnDoAdjustMainUpload = true;
                                // NotifyChanged sets currentSequence to the sequence it raises
                                // just before this handler runs on that path, so the adjust is
                                // applied to the upload that reported IDLE.
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Upload. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Upload Sequence");
                                }

                                // Only the item is cleared here. blnCommunicationActive keeps its
                                // value, so the CommunicationActive getter can still report true.
                                dtgItems.PutItemValue("&&private&&CommunicationActive", false);

                                blnDoAdjustMainUpload = false;
                                blnReadActiveMainUpload = false;

                                blnUpdateLimits = false;

                                if (OnUploadCompleted != null)
                                {
                                    // Subscribers receive the country code current at the end of
                                    // the upload. They get it only when an adjust was armed by a
                                    // prior READ_ACTIVE.
                                    OnUploadCompleted(this, new CustomEventArgs(intCountrycode));
                                }
                            }
                        }
                        break;

                    // An aborted upload clears the shared busy flag so the UI can continue.
                    case Sequence.ABORTED:
                        {
                            dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Handles Parameterize_Upload, which the easy-setup download requests after its write
        /// phase.
        /// </summary>
        private void seqParametrizeUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveParUpload = true;
                        break;

                    // Like the main upload, the parameter upload raises OnUploadCompleted after
                    // the adjust. It does not clear CommunicationActive.
                    case Sequence.IDLE:
                        {
                            if (blnReadActiveParUpload && !blnAdjustInReadActiveParUpload)
                            {
                                blnAdjustInReadActiveParUpload = true;
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Parametrize_Upload. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Parametrize_Upload Sequence");
                                }

                                blnAdjustInReadActiveParUpload = false;
                                blnReadActiveParUpload = false;

                                blnUpdateLimits = false;

                                if (OnUploadCompleted != null)
                                {
                                    OnUploadCompleted(this, new CustomEventArgs(intCountrycode));
                                }

                            }
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Handles Parameterize_Readback, which every IDLE of a download started by this class's
        /// download handler requests.
        /// </summary>
        private void seqParametrizeReadback_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveReadback = true;
                        break;

                    // The readback adjust raises no completion event. It only clears limit
                    // updates.
                    case Sequence.IDLE:
                        {
                            if (blnReadActiveReadback && !blnAdjustInReadActiveReadback)
                            {
                                blnAdjustInReadActiveReadback = true;
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Parametrize_Readback. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Parametrize_Readback Sequence");
                                }

                                blnAdjustInReadActiveReadback = false;
                                blnReadActiveReadback = false;

                                blnUpdateLimits = false;
                            }
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Handles Download and Download_ManualTempSetPt when this view registered them. Every IDLE
        /// requests the readback, including the IDLE of the manual-temperature download itself. The
        /// flag is cleared by then, so that second IDLE does not start the manual-temperature
        /// download again.
        /// </summary>
        private void objDownloadSeq_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                Sequence objSeq = e.SeqState;

                switch (objSeq)
                {
                    // A download write phase turns on limit updates, which are not cleared again
                    // in this handler.
                    case Sequence.WRITE_ACTIVE:
                        {
                            blnUpdateLimits = true;
                            blnDownloadWriteActive = true;
                        }
                        break;


                    case Sequence.IDLE:
                        {
                            if (blnDownloadWriteActive)
                            {
                                blnDownloadWriteActive = false;
                            }
                            // After a download completes, the manual-temperature download is
                            // started first when the set point changed, then the readback. These
                            // calls go through dtgItems directly, so the connection check in
                            // StartSequence is bypassed.
                            if (blnAlteredManTempSetPt)
                            {
                                // Started directly through dtgItems, so these starts do not depend
                                // on blnIsConnected and return codes are not checked.
                                dtgItems.StartSequence("Download_ManualTempSetPt");
                            }
                            dtgItems.StartSequence("Parameterize_Readback");
                            blnAlteredManTempSetPt = false;
                        }
                        break;
                }

                // Every state except IDLE stops the download that raised it.
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }

            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Handles EasySetup_Upload. Its read phase also turns on limit updates, and ABORTED clears
        /// the shared busy item the same way as in the main upload.
        /// </summary>
        private void seqEasySetupUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveEasySetupUpload = true;
                        blnUpdateLimits = true;
                        break;

                    case Sequence.IDLE:
                        {
                            if (blnReadActiveEasySetupUpload && !blnDoAdjustEasySetupUpload)
                            {
                                blnDoAdjustEasySetupUpload = true;
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for EasySetup_Upload. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for EasySetup_Upload Sequence");
                                }

                                blnDoAdjustEasySetupUpload = false;
                                blnReadActiveEasySetupUpload = false;
                                blnUpdateLimits = false;
                            }
                        }
                        break;

                    case Sequence.ABORTED:
                        {
                            dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        /// <summary>
        /// Handles Identify_Upload. Unlike the other uploads, it leaves the limit updates and the
        /// busy item alone.
        /// </summary>
        private void seqIdentifyUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.READ_ACTIVE:
                        blnReadActiveIdentifyUpload = true;
                        break;

                    case Sequence.IDLE:
                        {
                            if (blnReadActiveIdentifyUpload && !blnDoAdjustIdentifyUpload)
                            {
                                blnDoAdjustIdentifyUpload = true;
                                GeneralCodes gRet = currentSequence.Adjust();
                                if (gRet != GeneralCodes.S_OK)
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Failed to start Adjust for Identify_Upload. reason :" + gRet.ToString());
                                }
                                else
                                {
                                    DebugTrace.LogError(COMPONENT_NAME, "Started Adjust for Identify_Upload Sequence");
                                }

                                blnDoAdjustIdentifyUpload = false;
                                blnReadActiveIdentifyUpload = false;
                            }
                        }
                        break;
                }

                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.IDLE && currentSequence != null)
                {
                    currentSequence.DOAction(Sequence.STOP);
                }
            }
        }

        private void OnSeqComplete(string seqName)
        {
            if (SeqComplete != null)
            {
                SeqComplete(this, new CustomEventArgs(seqName));
            }
        }


        /// <summary>
        /// In IAlwaysView GetMenu(string menuIdentifier)
        /// </summary>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            // Needs the menu manager, so it works only between SetAppletItemManagRef and disposal.
            // Outside that window objMenuManager is null.
            return objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// In IAlwaysView LoadResIcon(string resourceId)
        /// </summary>
        object IAlwaysView.LoadResIcon(string resourceId)
        {
            // Unlike the private loaders, these three read objResourseServer without a null check.
            // LoadResString here also goes straight to the file and skips the in-memory lookup.
            return (objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM APA592PH HARTResources"));
        }

        /// <summary>
        /// In IAlwaysView LoadResImage(string resourceId)
        /// </summary>
        object IAlwaysView.LoadResImage(string resourceId)
        {
            return (objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM APA592PH HARTResources"));
        }

        /// <summary>
        /// In IAlwaysView LoadResString(string resourceName)
        /// </summary>
        string IAlwaysView.LoadResString(string resourceName)
        {
            return (objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM APA592PH HARTResources"));
        }

        /// <summary>
        /// In IAlwaysView GetCountryCode
        /// </summary>
        int IAlwaysView.GetCountryCode
        {
            get
            {
                return intCountrycode;
            }
        }

        bool IAlwaysView.IsConnected
        {
            get
            {
                // Reports the state from the last SetConnectState call, not a fresh read of the
                // connect item.
                return blnIsConnected;
            }
        }


        /// <summary>
        /// In IAlwaysView IsCommunicationSet()
        /// </summary>
        bool IAlwaysView.IsCommunicationSet()
        {
            // Reads the connect menu state item and tests only the IsActive bit. For example, 3
            // and 2 give true, while 1 and 0 give false.
            double enmConnect = Convert.ToDouble(dtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), objCurrentCulture.NumberFormat);
            if (((int)enmConnect & (int)MenuStatusMasks.IsActive) != 0)
                return true;

            return false;
        }

        /// <summary>
        /// In IAlwaysView StartSequence(string sequenceName)
        /// </summary>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            // S_FALSE is returned when not connected, so callers can tell a refused start from a
            // ForceSequence failure.
            GeneralCodes gRetCode = GeneralCodes.S_FALSE;

            if (blnIsConnected == false)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return gRetCode;
            }

            // The code from ForceSequence is returned as it is, on both success and failure. Only
            // the log line differs.
            gRetCode = dtgItems.ForceSequence(sequenceName);
            if (gRetCode != GeneralCodes.S_OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return gRetCode;
            }

            DebugTrace.LogError(COMPONENT_NAME, "Sequence Started Successfully " + sequenceName);
            return gRetCode;
        }

        /// <summary>
        /// In IAlwaysView OnCultureChanged
        /// </summary>
        event EventHandler<CultureArgs> IAlwaysView.OnCultureChanged
        {
            add
            {
                // Handlers added through the interface land on the class event, so they receive
                // both the country code changes and the default-argument raises from
                // CultureChanged.
                OnCultureChanged += value;
            }

            remove
            {
                OnCultureChanged -= value;
            }
        }

        /// <summary>
        /// In IAlwaysView CommunicationActive
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }

            // The item is written only on a real change, so setting the same value twice sends
            // nothing.
            set
            {
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    dtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>
        /// In IAlwaysView UserLevel
        /// </summary>
        SV4USER IAlwaysView.UserLevel
        {
            get
            {
                return objUserLevel;
            }
        }

        /// <summary>
        /// In IAlwaysView GetFDTLockStatus
        /// </summary>
        bool IAlwaysView.GetFDTLockStatus
        {
            get
            {
                return blnFDTLock;
            }
        }

        /// <summary>
        /// In IAlwaysView GetDTGDlg
        /// </summary>
        IDlg IAlwaysView.GetDTGDlg
        {
            get
            {
                return objDlg;
            }
        }

        /// <summary>
        /// In IAlwaysView CurrentFrameCulture
        /// </summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get
            {
                // A new CultureInfo is created on each country change, so callers holding an older
                // reference keep the previous culture.
                return objCurrentCulture;
            }
        }

        /// <summary>
        /// In IAlwaysView ResCodeReader
        /// </summary>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                // Null until SetAppletItemManagRef has built the reader.
                return objResCodeReader;
            }
        }

        /// <summary>
        /// In IAlwaysView ParameterizeDownloadFinish
        /// </summary>
        bool IAlwaysView.ParameterizeDownloadFinish
        {
            get
            {
                return blnParameterizeDownloadFinish;
            }

            set
            {
                blnParameterizeDownloadFinish = value;
            }
        }

        /// <summary>
        /// In IAlwaysView SimNotAllowed
        /// </summary>
        bool IAlwaysView.SimNotAllowed
        {
            get
            {
                return blnSimulationNotAllowed;
            }

            set
            {
                blnSimulationNotAllowed = value;
            }



        }

        /// <summary>
        /// In IAlwaysView AnalyserType
        /// </summary>
        int IAlwaysView.AnalyserType
        {
            get
            {
                return intAnalyserType;
            }

            set
            {
                intAnalyserType = value;
            }
        }

        /// <summary>
        /// In IAlwaysView UpdateLimits
        /// </summary>
        bool IAlwaysView.UpdateLimits
        {
            get
            {
                // Shared with the sequence handlers, which raise and lower the flag around read
                // and write phases. A value set here can therefore be overwritten by the next
                // sequence state change.
                return blnUpdateLimits;
            }

            set
            {
                blnUpdateLimits = value;
            }
        }

        /// <summary>
        /// In IAlwaysView blnStarted4mCal
        /// </summary>
        bool IAlwaysView.blnStarted4mCal
        {
            get
            {
                return blnStarted4mCal;
            }

            set
            {
                blnStarted4mCal = value;
            }
        }

        bool IAlwaysView.AlteredManTempSetPt
        {
            get
            {
                return blnAlteredManTempSetPt;
            }

            set
            {
                blnAlteredManTempSetPt = value;
            }
        }


        double IAlwaysView.ManualTempCurrentVal
        {
            get
            {
                return dblManualTempCurrentVal;
            }

            set
            {
                dblManualTempCurrentVal = value;
            }
        }

        bool IAlwaysView.DiscardChanges
        {

            get
            {
                return blnDiscardChanges;
            }

            set
            {
                blnDiscardChanges = value;
            }
        }


        public void Dispose()
        {
            // Dispose and IView.Destroy share DisposeInternal, so either can be called first and
            // the second call does nothing.
            DisposeInternal();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs its body at most once. It unregisters the view, releases the frame's reference,
        /// disposes the items and cleans up the dialog. Later calls do nothing.
        /// </summary>
        private void DisposeInternal()
        {
            if (!blnIsDisposed)
            {

                if (objAppletItemManager != null)
                {
                    // The view is unregistered from the manager before the reference to it is
                    // dropped.
                    objAppletItemManager.fncUnRegisterView(this);
                }
                objAppletItemManager = null;

                if (objFDTManagerCallback != null)
                {
                    // The frame callback is asked to release its reference to this view before the
                    // field is cleared.
                    objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                }
                objFDTManagerCallback = null;

                // dtgItems and objDlg are used without null checks. If the view is disposed before
                // SetAppletItemManagRef ran, this throws NullReferenceException and blnIsDisposed
                // is left false.
                dtgItems.Dispose();

                objRecordManager = null;
                objResourseServer = null;
                objMenuManager = null;
                objSequenceManager = null;
                // The dialog is cleaned up last, after every manager reference has been cleared.
                objDlg.CleanUp();
            }
            // Set even when nothing was released, so a second Destroy or Dispose is a no-op.
            blnIsDisposed = true;
        }
    }
}
