/*
 * Builds one diagnosis entry of a device tree view from an XML element and keeps its tree node in
 * step with a device value. The XML constructor reads names, resource-resolved texts, availability
 * and a list of value-to-message conditions. It then creates unregistered DTGSVItem objects for
 * the value, configuration-enable and simulation-enable names. Register must follow: it registers
 * those items, reads the current value and refreshes the node, while ValueChanged later stores new
 * values and sets blnValueChanged so a caller can refresh again. The refresh methods add cause and
 * action child nodes, set icon indices and push the highest index up to the depth-1 and depth-0
 * ancestors, whose text and a shared private status item follow the root's icon.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Telerik.WinControls.UI;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace QUAVARO
{
    /// <summary>
    /// It parses diagnosis node properties from XML configuration file and 
    /// stores all data that is required for constructing diagnosis tree view
    /// </summary>
    internal sealed class DiagNodeProperties : IDisposable
    {
        #region Global variables declaration

        /// <summary>
        /// Class Name
        /// </summary>
        private const string COMPONENT_NAME = "DiagNodeProperties";

        /// <summary>
        /// DiagNodeProperties class events declaration
        /// </summary>
        public event RadTreeNodeData RadTreeNodeDataHandler;
        /// <summary>
        /// Raised by SetMessageNodesForOverview, outside Register, when the node already has child
        /// messages and the device value has dropped to zero, before those children are cleared.
        /// </summary>
        public event RemoveRadTreeNode OnRemoveRadTreeNode;
        /// <summary>
        /// Raised with a value of 0 after each overview refresh that gets past the early checks,
        /// and again after the root icon is recomputed.
        /// </summary>
        public event RadTreeNodeData RadTreeNodeStatusData;

        // Variable declarations for Device resources
        internal DTGSVItems objSvItems;             
        /// <summary>
        /// Created in InitSVdObjects only when SVDObjectConfigEnable is given; Register reads its
        /// current value into enableValue.
        /// </summary>
        internal DTGSVItem objSvItemConfigEnable;
        /// <summary>
        /// Created only when SVDObjectSimlnEnable is given; it is registered and unregistered, but
        /// its value is not read in this class.
        /// </summary>
        internal DTGSVItem objSvItemSimlnEnable;
        /// <summary>
        /// An object identifying the DTMAmpLib DtgSVItem object
        /// </summary>
        private DTGSVItem objSvItemValue;

        /// <summary>
        /// An object identifying the IDlg Interface
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Map name
        /// </summary>
        private string strObjectValue;

        /// <summary>
        /// Variable declaration for storing descriptor object name
        /// </summary>
        private string strObjectConfigEnable;

        /// <summary>
        /// Name from the SVDObjectSimlnEnable element; null when the element is absent, which skips
        /// creating objSvItemSimlnEnable.
        /// </summary>
        private string strObjectSimlnEnable;

        /// <summary>
        /// Scratch result of parsing each condition's Value in SetMessageNodesForOverview.
        /// </summary>
        private int intResult;

        /// <summary>
        /// Variable declaration for Device value object
        /// </summary>
        private object objDiagValue;

        /// <summary>
        /// Result of converting the configuration-enable item to bool in Register, and false until
        /// then; when false, any value not above zero hides the node in the overview refresh, not
        /// only zero.
        /// </summary>
        private bool enableValue;

        /// <summary>
        /// True only while Register runs its refresh, so SetMessageNodesForOverview drops old
        /// children without raising OnRemoveRadTreeNode.
        /// </summary>
        private bool blnRegister;

        /// <summary>
        /// Set by the ValueChanged handler when a new value arrives and cleared at the start of
        /// each refresh method, so it marks a value the tree has not yet been refreshed for.
        /// </summary>
        internal bool blnValueChanged;

        /// <summary>
        /// View providing resource strings, culture and connection state.
        /// </summary>
        private IAlwaysView alwaysView;

        /// <summary>
        /// node property specified in the XML file.
        /// </summary>
        private XmlNode xNode;

        // General diagnosis node properties
        /// <summary>
        /// Node name
        /// </summary>
        private string name;

        /// <summary>
        /// Parent node name
        /// </summary>
        private string parentName;

        /// <summary>
        /// Node display text
        /// </summary>
        private string displayText;

        /// <summary>
        /// Node control type
        /// </summary>
        internal DiagnosisControlType controlType;

        /// <summary>
        /// Message condition values
        /// </summary>
        private List<MessageConditionStruct> messageCondition;

        /// <summary>
        /// Node availability
        /// </summary>
        private Availability availability;

        /// <summary>
        /// Diagnosis Tree node
        /// </summary>
        private RadTreeNode diagRadTreeNode;

        /// <summary>
        /// Node tool tip
        /// </summary>
        private string nodeToolTip;

        /// <summary>
        /// Initial check state
        /// </summary>
        private bool initialCheckState;

        /// <summary>
        /// To change the culture from windows culture to NET framework Culture
        /// </summary>
        CultureInfo objCulture = new CultureInfo(1033);

        #endregion 

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="initCheckState"></param>
        /// <param name="radTreeNode"></param>
        /// <param name="svitems"></param>
        internal DiagNodeProperties(bool initCheckState, RadTreeNode radTreeNode, DTGSVItems svitems)
        {
            // This constructor reads no XML and creates no SV items, so name, conditions and
            // alwaysView stay null, controlType keeps its default, and objCulture keeps the 1033
            // (en-US) culture.
            this.initialCheckState = initCheckState;
            this.diagRadTreeNode = radTreeNode;
            this.objSvItems = svitems;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="svitems"></param>
        /// <param name="alwaysView"></param>
        /// <param name="controlType"></param>
        internal DiagNodeProperties(XmlNode node, DTGSVItems svitems,
            IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            xNode = node;
            objSvItems = svitems;
            this.alwaysView = alwaysView;
            this.controlType = controlType;
            // LoadProperties reads xNode, alwaysView and objSvItems, so it must come after the
            // assignments above; diagRadTreeNode is not set by this constructor and must be
            // assigned through DiagRadTreeNode before any refresh.
            LoadProperties();
        }

        #region Public Properties

        /// <summary>
        /// Gets the node name
        /// </summary>
        internal string Name
        {
            get
            {
                return name;
            }
        }

        /// <summary>
        /// Gets the node Parent name
        /// </summary>
        internal string ParentName
        {
            get
            {
                return parentName;
            }
        }

        /// <summary>
        /// Gets the node display text
        /// </summary>
        internal string DisplayText
        {
            get
            {
                return displayText;
            }
        }

        /// <summary>
        /// Gets message condition
        /// </summary>
        internal List<MessageConditionStruct> MessageCondition
        {
            get
            {
                return messageCondition;
            }
        }

        /// <summary>
        /// Gets the node availability
        /// </summary>
        internal Availability Availability
        {
            get
            {
                return availability;
            }
        }

        /// <summary>
        /// Gets and sets the diagnoses tree node
        /// </summary>
        internal RadTreeNode DiagRadTreeNode
        {
            get
            {
                return diagRadTreeNode;
            }
            set
            {
                // Every refresh and SetModifiedState work on this node and its ancestors, so it
                // must be set before they are called when the XML constructor was used.
                diagRadTreeNode = value;
            }
        }

        /// <summary>
        /// Gets node tooltip
        /// </summary>
        internal string NodeToolTip
        {
            get
            {
                return nodeToolTip;
            }
        }

        /// <summary>
        /// Gets and sets the initial check state
        /// </summary>
        internal bool InitialCheckState
        {
            get
            {
                return this.initialCheckState;
            }
            set
            {
                // SetModifiedState compares this with the node's Checked state to choose between
                // the unmodified and Modified icons; calling it with allowPencil false resets this
                // to false.
                this.initialCheckState = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Loads node properties from XMLnode
        /// </summary>
        private void LoadProperties()
        {
            // Replaces the default culture with the view's country code; every later parse and
            // conversion in this class uses it, except one zero check in
            // SetMessageNodesForOverview that uses CurrentFrameCulture.
            objCulture = new CultureInfo(alwaysView.GetCountryCode);
            XmlNode tempNode = null;

            //Name
            tempNode = XMLHelper.GetSpecificNode(xNode, "Name");
            // Each element below is optional; when it is absent the field keeps its earlier value,
            // which is null or the enum default.
            if (tempNode != null)
            {
                // Name, DisplayText, ToolTip and the condition cause and action texts are resolved
                // through LoadResString, while Parent and the SVD object names are kept as raw XML
                // text.
                name = alwaysView.LoadResString(XMLHelper.GetNodeValue(tempNode));
            }

            //ParentName
            tempNode = XMLHelper.GetSpecificNode(xNode, "Parent");
            if (tempNode != null)
            {
                parentName = XMLHelper.GetNodeValue(tempNode);
            }

            //DisplayText
            tempNode = XMLHelper.GetSpecificNode(xNode, "DisplayText");
            if (tempNode != null)
            {
                displayText = alwaysView.LoadResString(XMLHelper.GetNodeValue(tempNode));
            }

            //Map name
            tempNode = XMLHelper.GetSpecificNode(xNode, "SVDObjectValue");
            if (tempNode != null)
            {
                // An empty or absent name leaves the matching DTGSVItem uncreated in
                // InitSVdObjects.
                strObjectValue = XMLHelper.GetNodeValue(tempNode);
            }

            //Descriptor object name
            tempNode = XMLHelper.GetSpecificNode(xNode, "SVDObjectConfigEnable");
            if (tempNode != null)
            {
                strObjectConfigEnable = XMLHelper.GetNodeValue(tempNode);
            }
            //Descriptor object name
            tempNode = XMLHelper.GetSpecificNode(xNode, "SVDObjectSimlnEnable");
            if (tempNode != null)
            {
                strObjectSimlnEnable = XMLHelper.GetNodeValue(tempNode);
            }

            //ToolTip
            tempNode = XMLHelper.GetSpecificNode(xNode, "ToolTip");
            if (tempNode != null)
            {
                nodeToolTip = alwaysView.LoadResString(XMLHelper.GetNodeValue(tempNode));
            }

            //Available
            tempNode = XMLHelper.GetSpecificNode(xNode, "Available");
            if (tempNode != null)
            {
                // The text must be an integer; it is read with the country culture and cast to
                // Availability, and non-numeric text makes int.Parse throw out of the constructor.
                availability = (Availability)(int.Parse(XMLHelper.GetNodeValue(tempNode), objCulture));
            }

            //MessageCondition
            XmlNode msgNode = XMLHelper.GetSpecificNode(xNode, "MessageCondition");
            //ReadValue
            XmlNode[] readValueNodes = msgNode == null ? null : XMLHelper.GetChildNodes(msgNode.ChildNodes, "ReadValue");
            // readValueNodes is null when MessageCondition is absent; then messageCondition stays
            // null and both refresh methods return before touching the tree.
            if (readValueNodes != null)
            {
                messageCondition = new List<MessageConditionStruct>();
                XmlNode tempNode2 = null;
                MessageConditionStruct msg;
                // Each ReadValue becomes one entry, kept in document order; Value and IconIndex
                // stay text here and are parsed as integers only when a refresh compares or
                // applies them.
                foreach (XmlNode thisNode in readValueNodes)
                {
                    msg = new MessageConditionStruct();
                    //Value
                    tempNode2 = XMLHelper.GetSpecificNode(thisNode, "Value");
                    msg.value = XMLHelper.GetNodeValue(tempNode2);
                    //DiagCause
                    tempNode2 = XMLHelper.GetSpecificNode(thisNode, "DiagCause");
                    msg.diagCause = alwaysView.LoadResString(XMLHelper.GetNodeValue(tempNode2));
                    //DiagAction
                    tempNode2 = XMLHelper.GetSpecificNode(thisNode, "DiagAction");
                    msg.diagAction = alwaysView.LoadResString(XMLHelper.GetNodeValue(tempNode2));
                    //Severity
                    tempNode2 = XMLHelper.GetSpecificNode(thisNode, "Severity");
                    msg.severity = XMLHelper.GetNodeValue(tempNode2);
                    //IconIndex
                    tempNode2 = XMLHelper.GetSpecificNode(thisNode, "IconIndex");
                    msg.iconIndex = XMLHelper.GetNodeValue(tempNode2);
                    messageCondition.Add(msg);
                }
            }

            //Initialize SV Device Resources
            InitSVdObjects();
        }

        /// <summary>
        /// Sets the message nodes for overview control
        /// </summary>
        internal void SetMessageNodesForOverview()
        {
            // Clearing the flag first marks the current value as handled even when the checks
            // below return early.
            blnValueChanged = false;
            //To populate status
            try
            {
                // Nothing is done until Register or ValueChanged has supplied a value, nor for the
                // health root itself, for nodes without conditions, or for Configure and
                // OverviewSimulation controls.
                if ((objDiagValue == null) || (string.Equals(diagRadTreeNode.Name, "nodeHealth"))
                || (messageCondition == null) || controlType == DiagnosisControlType.Configure || controlType == DiagnosisControlType.OverviewSimulation)
                    return;
                // During Register the old children are just dropped; afterwards a node that had
                // children and now reads zero is announced through OnRemoveRadTreeNode first.
                if (blnRegister)
                {
                    DiagRadTreeNode.Nodes.Clear();
                }
                else
                {
                    // This zero check converts with alwaysView.CurrentFrameCulture, while the
                    // checks below use objCulture.
                    if (DiagRadTreeNode.Nodes.Count > 0 && Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture) == 0)
                    {
                        this.OnRemoveRadTreeNode(diagRadTreeNode);
                    }
                    DiagRadTreeNode.Nodes.Clear();

                }
                // The texts are placeholders; a matching condition overwrites them, and without a
                // match neither node is added, so a positive value with no matching entry leaves
                // the node without children.
                RadTreeNode possibleCause = new RadTreeNode("DTM_POSSIBLECAUSE");
                RadTreeNode suggestAction = new RadTreeNode("DTM_SUGGESTEDACTION");
                // Only a positive value is looked up; for example a value of 3 matches the entry
                // whose Value parses to 3, and an entry with Value 5 is skipped.
                if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) > 0)
                {
                    foreach (MessageConditionStruct msg in messageCondition)
                    {
                        // A Value that is not an integer ends the whole refresh, after the
                        // children were cleared and before any event or ancestor update.
                        if (!int.TryParse(msg.value, NumberStyles.Any, objCulture.NumberFormat, out intResult))
                        {
                            return;
                        }
                        if (intResult == Convert.ToInt32(objDiagValue, objCulture.NumberFormat))
                        {
                            possibleCause.Text = alwaysView.LoadResString("DTM_POSSIBLECAUSE") + ": "
                                + alwaysView.LoadResString(msg.diagCause); 
                            suggestAction.Text = alwaysView.LoadResString("DTM_SUGGESTEDACTION") + ": "
                                + alwaysView.LoadResString(msg.diagAction);
                            // Each child line is added only when its text from the XML is
                            // non-empty, so a condition may show a cause without an action.
                            if (!string.IsNullOrEmpty(msg.diagCause))
                            {
                                diagRadTreeNode.Nodes.Add(possibleCause);
                            }
                            if (!string.IsNullOrEmpty(msg.diagAction))
                            {
                                diagRadTreeNode.Nodes.Add(suggestAction);
                            }
                            // IconIndex must be an integer, or the parse throws into the catch
                            // below; when several entries share a value, the last one sets the
                            // icon.
                            diagRadTreeNode.ImageIndex = int.Parse(msg.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.SelectedImageIndex = int.Parse(msg.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.Visible = true;
                            // The event is invoked without a subscriber check, so a handler must
                            // be attached before refreshing; it receives the current value.
                            RadTreeNodeDataHandler(diagRadTreeNode, Convert.ToInt32(objDiagValue, objCulture.NumberFormat));
                        }
                    }
                }
                else if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) == 0 || !enableValue)
                {
                    // Zero, or any value not above zero while enableValue is false, resets the
                    // icon to index 2 and hides the node; a negative value with enableValue true
                    // changes nothing here.
                    diagRadTreeNode.ImageIndex = 2;
                    diagRadTreeNode.SelectedImageIndex = 2;
                    diagRadTreeNode.Visible = false;
                }
                // Raised on every refresh that passes the early checks and does not end on a bad
                // Value, whatever the branch above did.
                this.RadTreeNodeStatusData(diagRadTreeNode, 0);

                // The ancestor walk runs only for nodes that have an ancestor at depth 1.
                if (diagRadTreeNode.Name != "nodeHealth" && diagRadTreeNode.GetParentByDepth(1) != null)
                {
                    //Parent Maintenance level
                    if (diagRadTreeNode.GetParentByDepth(1).ImageIndex != diagRadTreeNode.ImageIndex)
                    {
                        // When the depth-1 ancestor's icon differs from this node's, it is
                        // recomputed as the largest index among its children, starting from 2:
                        // children at 2, 5 and 3 give 5, and children all below 2 still give 2.
                        diagRadTreeNode.GetParentByDepth(1).ImageIndex = 2;
                        diagRadTreeNode.GetParentByDepth(1).SelectedImageIndex = 2;
                        foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(1).Nodes)
                        {
                            if (node.ImageIndex > diagRadTreeNode.GetParentByDepth(1).ImageIndex)
                            {
                                diagRadTreeNode.GetParentByDepth(1).ImageIndex = node.ImageIndex;
                                diagRadTreeNode.GetParentByDepth(1).SelectedImageIndex = node.ImageIndex;
                            }
                        }
                    }
                    //Parent level
                    if (diagRadTreeNode.GetParentByDepth(0).ImageIndex != diagRadTreeNode.GetParentByDepth(1).ImageIndex)
                    {
                        // The depth-0 root is recomputed the same way from its direct children,
                        // which include the ancestor just updated; ties pass the >= test, so the
                        // root also takes the SelectedImageIndex of the last child at its maximum.
                        diagRadTreeNode.GetParentByDepth(0).ImageIndex = 2;
                        diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex = 2;
                        foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(0).Nodes)
                        {
                            if (node.ImageIndex >= node.GetParentByDepth(0).ImageIndex)
                            {
                                node.GetParentByDepth(0).ImageIndex = node.ImageIndex;
                                node.GetParentByDepth(0).SelectedImageIndex = node.SelectedImageIndex;
                            }
                        }
                        // The health text and shared status item follow the new root icon, and the
                        // status event is raised again so listeners see the result.
                        setRootNodeText(diagRadTreeNode);
                        this.RadTreeNodeStatusData(diagRadTreeNode, 0);
                    }

                    //Expand the TreeNode 
                    if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, objCulture))
                    {
                        // A node whose icon is above the Ok index is brought into view by
                        // expanding both it and its depth-1 ancestor.
                        diagRadTreeNode.GetParentByDepth(1).Expand();
                        diagRadTreeNode.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed parse or an event with no subscriber, is only
                // logged, so the tree can be left partly updated.
                DebugTrace.LogError("DTM Diagnosis", ex.Message + " \n" + ex.StackTrace);
            }
        }
        /// <summary>
        /// Sets message nodes for overview simulation control
        /// </summary>
        internal void SetMessageNodesForOverviewSimulation()
        {
            // Clearing the flag first marks the current value as handled even on an early return.
            blnValueChanged = false;
            try
            {
                bool checkState = false;

                // Same early exits as the overview refresh, except that here the Overview control
                // type is the one skipped.
                if ((objDiagValue == null) || (string.Equals(diagRadTreeNode.Name, "nodeHealth"))
                || (messageCondition == null) || controlType == DiagnosisControlType.Configure || controlType == DiagnosisControlType.Overview)
                    return;
                // The checked state is remembered so a matched node is checked again after its
                // children are rebuilt.
                if (diagRadTreeNode.Checked)
                {
                    checkState = true;
                }
                // Children are always cleared here; unlike the overview refresh, no remove event,
                // visibility change or data event is raised.
                DiagRadTreeNode.Nodes.Clear();
                RadTreeNode possibleCause = new RadTreeNode("DTM_POSSIBLECAUSE");
                RadTreeNode suggestAction = new RadTreeNode("DTM_SUGGESTEDACTION");
                if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) > 0)
                {
                    foreach (MessageConditionStruct msg in messageCondition)
                    {
                        // int.Parse is used, so a non-integer Value throws into the catch instead
                        // of returning quietly; both cause and action lines are added even when
                        // their text is empty.
                        if (int.Parse(msg.value, objCulture.NumberFormat) == Convert.ToInt32(objDiagValue, objCulture.NumberFormat))
                        {
                            possibleCause.Text = alwaysView.LoadResString("DTM_POSSIBLECAUSE") + ": "
                                    + alwaysView.LoadResString(msg.diagCause);
                            suggestAction.Text = alwaysView.LoadResString("DTM_SUGGESTEDACTION") + ": "
                                + alwaysView.LoadResString(msg.diagAction);
                            diagRadTreeNode.Nodes.Add(possibleCause);
                            diagRadTreeNode.Nodes.Add(suggestAction);
                            if (checkState)
                            {
                                diagRadTreeNode.Checked = true;
                            }
                            diagRadTreeNode.ImageIndex = int.Parse(msg.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.SelectedImageIndex = int.Parse(msg.iconIndex, objCulture.NumberFormat);
                        }
                    }
                }
                else
                {
                    // Any value of zero or less resets the icon to index 2 regardless of
                    // enableValue.
                    diagRadTreeNode.ImageIndex = 2;
                    diagRadTreeNode.SelectedImageIndex = 2;
                }
                if (diagRadTreeNode.Name != "nodeHealth" && diagRadTreeNode.GetParentByDepth(1) != null)
                {
                    //Parent Maintenanace level
                    if (diagRadTreeNode.GetParentByDepth(1).ImageIndex != diagRadTreeNode.ImageIndex)
                    {
                        // The depth-1 ancestor takes the largest child index, starting from 2, as
                        // in the overview refresh.
                        diagRadTreeNode.GetParentByDepth(1).ImageIndex = 2;
                        diagRadTreeNode.GetParentByDepth(1).SelectedImageIndex = 2;
                        foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(1).Nodes)
                        {
                            if (node.ImageIndex > diagRadTreeNode.GetParentByDepth(1).ImageIndex)
                            {
                                diagRadTreeNode.GetParentByDepth(1).ImageIndex = node.ImageIndex;
                                diagRadTreeNode.GetParentByDepth(1).SelectedImageIndex = node.ImageIndex;
                            }
                        }
                    }

                    //Expand the TreeNode / child node
                    if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, objCulture.NumberFormat))
                    {
                        // Expansion happens before the root update here, the reverse of the
                        // overview refresh.
                        diagRadTreeNode.GetParentByDepth(1).Expand();
                        diagRadTreeNode.Expand();
                    }

                    //Root Node - Health Node
                    if (diagRadTreeNode.GetParentByDepth(0).ImageIndex != diagRadTreeNode.GetParentByDepth(1).ImageIndex)
                    {
                        // The root restarts from index 4, not 2, so here it never drops below 4:
                        // children at 2, 3 and 6 give 6, and children at 2 and 3 leave 4.
                        diagRadTreeNode.GetParentByDepth(0).ImageIndex = 4;
                        diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex = 4;
                        foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(0).Nodes)
                        {
                            if (node.ImageIndex >= node.GetParentByDepth(0).ImageIndex)
                            {
                                node.GetParentByDepth(0).ImageIndex = node.ImageIndex;
                                node.GetParentByDepth(0).SelectedImageIndex = node.SelectedImageIndex;
                            }
                        }
                        // Updates the health text and status item; no status event is raised in
                        // simulation.
                        setRootNodeText(diagRadTreeNode);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, without the stack trace.
                DebugTrace.LogError("Diagnosis Exception", ex.Message);
            }
        }

        /// <summary>
        /// Initializes the SVItems already existing in the System vector
        /// </summary>
        internal bool InitSVdObjects()
        {
            // Create one extra SV Item for health status of diagnoses
            if (objSvItems.GetItemByName("&&private&&DiagnosisStatus") == null)
                objSvItems.Register(DataTypeId.DTG_UNSIGNED8, "&&private&&DiagnosisStatus", false, DTGSVItemType.DTG_SV);

            // The status item registered above is shared by every instance on the same collection,
            // and setRootNodeText writes it; the items created below are only built here, as
            // unsigned 8-bit values, and Register adds them to the collection.
            if(strObjectConfigEnable!=null && strObjectConfigEnable.Length>0)
            {
                objSvItemConfigEnable = new DTGSVItem(strObjectConfigEnable,DataTypeId.DTG_UNSIGNED8,0,false);
                objSvItemConfigEnable.ItemType = DTGSVItemType.DTG_SV;
            }
            if (strObjectSimlnEnable != null && strObjectSimlnEnable.Length > 0)
            {
                objSvItemSimlnEnable = new DTGSVItem(strObjectSimlnEnable, DataTypeId.DTG_UNSIGNED8, 0, false);
                objSvItemSimlnEnable.ItemType = DTGSVItemType.DTG_SV;
            }

            if (strObjectValue != null && strObjectValue.Length > 0)
            {
                objSvItemValue = new DTGSVItem(strObjectValue, DataTypeId.DTG_UNSIGNED8, 0, false);
                objSvItemValue.ItemType = DTGSVItemType.DTG_SV;
                // Only the value item listens for changes; the handler stores new values for the
                // next refresh but does not redraw the tree.
                objSvItemValue.ValueChanged += new EventHandler<ValueChangedEventArgs>(objSvItemValue_ValueChanged);            
            }
            // Always reports true; registration results appear only in Register.
            return true;
        }

        /// <summary>
        /// To set modified/error/ok state to tree nodes
        /// </summary>
        /// <param name="allowPencil"></param>
        internal void SetModifiedState(bool allowPencil)
        {
            try
            {
                // With allowPencil false the method only clears initialCheckState, so the next
                // enabled call treats any checked node as modified.
                if (allowPencil)
                {
                    // A node whose Checked state still equals its initial state gets the
                    // unmodified icons; otherwise it gets the Modified icon.
                    if (initialCheckState == diagRadTreeNode.Checked)
                    {
                        // When controlType is the enum's zero value, an unchanged node is left as
                        // it is.
                        if (controlType != default(DiagnosisControlType))
                        {
                            if (controlType != DiagnosisControlType.Configure)
                            {
                                // Outside Configure the node returns to the Ok icon, and the
                                // ancestors are rebuilt only when both the depth-1 and depth-0
                                // ancestors exist.
                                diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, objCulture);
                                diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, objCulture);
                                if (null != diagRadTreeNode.GetParentByDepth(1) && null != diagRadTreeNode.GetParentByDepth(0))
                                {
                                    diagRadTreeNode.Collapse(); 
                                    // Every depth-1 node is recomputed from its own children only
                                    // when the root's icon differs from the depth-1 ancestor's,
                                    // with the root restarting from index 4.
                                    if (diagRadTreeNode.GetParentByDepth(0).ImageIndex != diagRadTreeNode.GetParentByDepth(1).ImageIndex)
                                    {
                                        diagRadTreeNode.GetParentByDepth(0).ImageIndex = 4;
                                        diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex = 4;
                                        foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(0).Nodes)
                                        {
                                            // Each depth-1 node restarts at 0 and takes its
                                            // children's maximum, except that a child at index 1
                                            // sets it to 1 and stops the scan: children at 5, 1
                                            // and 3 give 1, and children at 2 and 5 give 5.
                                            node.ImageIndex = 0;
                                            node.SelectedImageIndex = 0;
                                            foreach (RadTreeNode childNode in node.Nodes)
                                            {
                                                if (childNode.ImageIndex == 1)
                                                {
                                                    node.ImageIndex = 1;
                                                    node.SelectedImageIndex = 1;
                                                    if (node.ImageIndex >= node.GetParentByDepth(0).ImageIndex)
                                                    {
                                                        node.GetParentByDepth(0).ImageIndex = node.ImageIndex;
                                                        node.GetParentByDepth(0).SelectedImageIndex = node.SelectedImageIndex;
                                                    }
                                                    break;
                                                }
                                                if (node.ImageIndex < childNode.ImageIndex)
                                                {
                                                    node.ImageIndex = childNode.ImageIndex;
                                                    node.SelectedImageIndex = childNode.ImageIndex;
                                                }
                                            }
                                            // The root keeps the largest depth-1 index that
                                            // reaches its starting 4, so a node at 1 never changes
                                            // it.
                                            if (node.ImageIndex >= node.GetParentByDepth(0).ImageIndex)
                                            {
                                                node.GetParentByDepth(0).ImageIndex = node.ImageIndex;
                                                node.GetParentByDepth(0).SelectedImageIndex = node.SelectedImageIndex;
                                            }
                                        }
                                        setRootNodeText(diagRadTreeNode);
                                    }
                                }
                            }
                            else
                            {
                                // In Configure the icons use NotModified, and every depth-1 node
                                // under the root takes the larger of NotModified and its
                                // children's indices; only ImageIndex is raised,
                                // SelectedImageIndex stays at NotModified, and a node without a
                                // root throws a NullReferenceException reported below.
                                diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture.NumberFormat);
                                diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture.NumberFormat);
                                foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(0).Nodes)
                                {
                                    node.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                    node.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                    foreach (RadTreeNode childNode in node.Nodes)
                                    {
                                        if (node.ImageIndex < childNode.ImageIndex)
                                        {
                                            node.ImageIndex = childNode.ImageIndex;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A changed check state always shows the Modified icon; only Configure
                        // controls then recompute the depth-1 nodes as above, and no root text is
                        // updated in this branch.
                        diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, objCulture);
                        diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, objCulture);
                        if (controlType != default(DiagnosisControlType) && controlType == DiagnosisControlType.Configure)
                        {
                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(0).Nodes)
                            {
                                node.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                node.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                foreach (RadTreeNode childNode in node.Nodes)
                                {
                                    if (node.ImageIndex < childNode.ImageIndex)
                                    {
                                        node.ImageIndex = childNode.ImageIndex;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                    initialCheckState = false;
            }
            catch (NullReferenceException ex)
            {
                // Only null-reference failures are caught; they are shown through a dialog created
                // on first use, and other exceptions propagate to the caller.
                if (objDlg == null)
                    objDlg = new Dlg();
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.enumSeverityError, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Maps the root's SelectedImageIndex to a health text and the shared status value for five
        /// known indices, and any other index leaves both unchanged; the parameter hides the field
        /// of the same name, and when disconnected only the status is set to Unknown while the text
        /// is untouched.
        /// </summary>
        private void setRootNodeText(RadTreeNode diagRadTreeNode)
        {
            if (alwaysView.IsConnected)
            {
                if (diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Ok, objCulture))
                {
                    diagRadTreeNode.GetParentByDepth(0).Text = alwaysView.LoadResString("DTM_HEALTH") + " : "
                        + alwaysView.LoadResString("DTM_NAMUR_OK");
                    objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OK);
                }
                else if (diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Fail, objCulture))
                {
                    diagRadTreeNode.GetParentByDepth(0).Text = alwaysView.LoadResString("DTM_HEALTH") + " : "
                        + alwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Failure);
                }
                else if (diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Maintenance, objCulture))
                {
                    diagRadTreeNode.GetParentByDepth(0).Text = alwaysView.LoadResString("DTM_HEALTH") + " : "
                         + alwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.MaintianceRequest);
                }
                else if (diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.OutOfSpecs, objCulture))
                {
                    diagRadTreeNode.GetParentByDepth(0).Text = alwaysView.LoadResString("DTM_HEALTH") + " : "
                        + alwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                    objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.OutOfScpecification);
                }
                else if (diagRadTreeNode.GetParentByDepth(0).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Test, objCulture))
                {
                    diagRadTreeNode.GetParentByDepth(0).Text = alwaysView.LoadResString("DTM_HEALTH") + " : "
                        + alwaysView.LoadResString("DTM_NAMUR_FUNCTION_CHECK");
                    objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.FunctionCheck);
                }
            }
            else
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.Unknown);
        }

        /// <summary>
        /// Registers the Diagnosis Object
        /// </summary>
        /// <returns></returns>
        internal bool Register()
        {
            // ret reports only the last registration attempted, because each Register call below
            // overwrites it; it stays true when no items were created.
            bool ret = true;
            try
            {
                if (objSvItemValue != null)
                {
                    // The current value is read only after a successful registration; without it
                    // objDiagValue stays null and the refresh returns early.
                    ret = objSvItems.Register(objSvItemValue);
                    if (ret)
                        objDiagValue = objSvItems.GetItemCurrentValue(objSvItemValue);
                }
                if(objSvItemConfigEnable!=null)
                {
                    ret = objSvItems.Register(objSvItemConfigEnable);
                    if(ret)
                    {
                        object blnEnable = objSvItems.GetItemCurrentValue(objSvItemConfigEnable);
                        // Convert.ToBoolean turns any nonzero reading into true.
                        enableValue = Convert.ToBoolean(blnEnable,objCulture.NumberFormat);
                    }
                }
                if (objSvItemSimlnEnable != null)
                {
                    // The simulation-enable item is registered, but its value is not read.
                    ret = objSvItems.Register(objSvItemSimlnEnable);
                }
                // blnRegister brackets the refresh so the overview path clears old children
                // without raising OnRemoveRadTreeNode; Configure controls get no refresh here.
                blnRegister = true;
                if (controlType == DiagnosisControlType.Overview)
                {
                    SetMessageNodesForOverview();
                }
                else if (controlType == DiagnosisControlType.OverviewSimulation)
                {
                    SetMessageNodesForOverviewSimulation();
                }
                blnRegister = false;
                return ret;
            }
            catch (NullReferenceException ex)
            {
                // Only null-reference failures are caught and reported through the shared dialog
                // instance; ret then holds the last result assigned before the failure.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.enumSeverityError, ex.Message + ex.StackTrace);
                return ret;
            }
        }

        /// <summary>
        /// Unregisters all Diagnosis Device resources 
        /// </summary>
        internal void UnRegister()
        {
            // Releases each item that InitSVdObjects created; the shared status item stays
            // registered, and the ValueChanged subscription on the value item is kept.
            if (null != objSvItemConfigEnable)
            {
                objSvItems.UnRegister(objSvItemConfigEnable);
            }
            if (null != objSvItemSimlnEnable)
            {
                objSvItems.UnRegister(objSvItemSimlnEnable);
            }
            if (null != objSvItemValue)
            {
                this.objSvItems.UnRegister(this.objSvItemValue);
            }
        }

        /// <summary>
        /// To update the change in diagnosis node
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objSvItemValue_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Both operands are object, so != compares references: a newly boxed value counts as a
            // change even when it equals the stored number.
            if (e.Value != objDiagValue)
            {
                objDiagValue = e.Value;
                // The tree is not redrawn here; the flag tells the caller that a refresh method
                // should run.
                this.blnValueChanged = true;
            }
        }
        void IDisposable.Dispose()
        {

        }
        #endregion
    }
}
