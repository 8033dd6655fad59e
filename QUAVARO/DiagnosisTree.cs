using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace QUAVARO
{
    /// <summary>
    /// The diagnosis tree: the health root, its groups and under them the diagnosis conditions of
    /// the configuration file, each with a check mark. DiagnosisConfiguration shows the device's
    /// masking with it and reads the user's choice back.
    /// </summary>
    internal sealed class DiagnosisTree : UserControl, IView
    {
        #region Global variables declaration

        /// <summary>
        /// Class Name
        /// </summary>
        private const string COMPONENT_NAME = "DiagnosisTree";

        /// <summary>
        /// The groups under the health root: node name and resource id of its text.
        /// </summary>
        private static readonly string[,] groups =
        {
            { DiagConstants.NODE_ELECTRONICS, DiagConstants.RES_ELECTRONICS },
            { DiagConstants.NODE_SENSORACTUARORS, DiagConstants.RES_SENSORACTUATORS },
            { DiagConstants.NODE_INSTALLATIONSTARTUP, DiagConstants.RES_INSTALLATIONSTARTUP },
            { DiagConstants.NODE_PROCESS, DiagConstants.RES_PROCESS },
            { DiagConstants.NODE_OPERATINGCONDITIONS, DiagConstants.RES_OPERATINGCONDITIONS }
        };

        private RadTreeView radTreeView1;
        private DTGSVItems objSvItems;
        private string strConfigFileName;

        /// <summary>
        /// The condition nodes shown, with their properties from the configuration file.
        /// </summary>
        private readonly List<DiagNodeProperties> lstNodeProperties = new List<DiagNodeProperties>();

        /// <summary>
        /// Set while check marks are put from device data, so they do not count as user changes.
        /// </summary>
        private bool blnSettingCheckState;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosisTree()
        {
            radTreeView1 = new RadTreeView();
            radTreeView1.CheckBoxes = true;
            radTreeView1.ShowNodeToolTips = true;
            radTreeView1.Dock = DockStyle.Fill;
            radTreeView1.AfterCheck += new TreeViewEventHandler(radTreeView1_AfterCheck);
            Controls.Add(radTreeView1);
        }

        #region Internal Properties and Methods

        /// <summary>
        /// Sets the name of the diagnosis configuration file in the installation folder.
        /// </summary>
        internal string ConfigFileName
        {
            set { strConfigFileName = value; }
        }

        /// <summary>
        /// Builds the tree from the configuration file: the conditions available for this control
        /// type, under the group their Parent names, unchecked.
        /// </summary>
        internal void Initialize(IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            ClearNodes();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(alwaysView.GetDTGDlg.GetInstallationRoot + strConfigFileName);

            RadTreeNode rootNode = new RadTreeNode(alwaysView.LoadResString(DiagConstants.RES_HEALTH));
            rootNode.Name = DiagConstants.NODE_HEALTH;
            for (int i = 0; i < groups.GetLength(0); i++)
            {
                RadTreeNode groupNode = new RadTreeNode(alwaysView.LoadResString(groups[i, 1]));
                groupNode.Name = groups[i, 0];
                rootNode.Nodes.Add(groupNode);
            }

            foreach (XmlNode xNode in xmlDoc.DocumentElement.ChildNodes)
            {
                if (xNode.NodeType != XmlNodeType.Element)
                    continue;
                DiagNodeProperties nodeProperties = new DiagNodeProperties(xNode, objSvItems, alwaysView, controlType);
                RadTreeNode[] parentNodes = rootNode.Nodes.Find(nodeProperties.ParentName, false);
                if (!IsAvailable(nodeProperties.Availability, controlType) || parentNodes.Length == 0)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Diagnosis node not shown: " + nodeProperties.Name);
                    continue;
                }
                RadTreeNode conditionNode = new RadTreeNode(nodeProperties.DisplayText);
                conditionNode.Name = nodeProperties.Name;
                conditionNode.ToolTipText = nodeProperties.NodeToolTip;
                parentNodes[0].Nodes.Add(conditionNode);
                nodeProperties.DiagRadTreeNode = conditionNode;
                nodeProperties.Register();
                lstNodeProperties.Add(nodeProperties);
            }
            radTreeView1.Nodes.Add(rootNode);
            radTreeView1.ExpandAll();
            rootNode.EnsureVisible();
        }

        /// <summary>
        /// Puts the check mark of the named condition as the device holds it; an unknown name is
        /// ignored.
        /// </summary>
        internal void SetCheckState(string name, bool value)
        {
            DiagNodeProperties nodeProperties = FindNode(name);
            if (nodeProperties == null)
                return;
            blnSettingCheckState = true;
            nodeProperties.InitialCheckState = value;
            nodeProperties.DiagRadTreeNode.Checked = value;
            nodeProperties.SetModifiedState(true);
            blnSettingCheckState = false;
        }

        /// <summary>
        /// The check mark of the named condition; false for an unknown name.
        /// </summary>
        internal bool GetCheckState(string name)
        {
            DiagNodeProperties nodeProperties = FindNode(name);
            return nodeProperties != null && nodeProperties.DiagRadTreeNode.Checked;
        }

        /// <summary>
        /// Removes all nodes and unregisters their items.
        /// </summary>
        internal void ClearNodes()
        {
            foreach (DiagNodeProperties nodeProperties in lstNodeProperties)
                nodeProperties.UnRegister();
            lstNodeProperties.Clear();
            radTreeView1.Nodes.Clear();
        }

        #endregion

        #region Private Methods

        private DiagNodeProperties FindNode(string name)
        {
            return lstNodeProperties.Find(n => n.Name == name);
        }

        /// <summary>
        /// Whether a node with this availability belongs in a tree of this control type.
        /// </summary>
        private static bool IsAvailable(Availability availability, DiagnosisControlType controlType)
        {
            switch (availability)
            {
                case Availability.All:
                    return true;
                case Availability.Overview_Configure:
                    return controlType != DiagnosisControlType.OverviewSimulation;
                case Availability.Overview:
                    return controlType == DiagnosisControlType.Overview;
                case Availability.Overview_Simulation:
                    return controlType != DiagnosisControlType.Configure;
                case Availability.Configure:
                    return controlType == DiagnosisControlType.Configure;
                default:
                    return false;
            }
        }

        /// <summary>
        /// A check mark the user changes shows as modified until it is back at the device's state.
        /// </summary>
        private void radTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (blnSettingCheckState)
                return;
            DiagNodeProperties nodeProperties = lstNodeProperties.Find(n => n.DiagRadTreeNode == e.Node);
            if (nodeProperties != null)
                nodeProperties.SetModifiedState(true);
        }

        #endregion

        #region IView Members

        ViewResult IView.Destroy()
        {
            ClearNodes();
            if (objSvItems != null)
                objSvItems.Dispose();
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// The condition values only matter to an overview; the configuration tree shows none.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion
    }
}
