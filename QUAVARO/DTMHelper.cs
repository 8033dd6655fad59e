using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace QUAVARO
{
    /// <summary>
    /// Objects shared by the DTM's views, and the navigation trees of the views.
    /// </summary>
    internal static class DTMHelper
    {
        #region Member Variables
        internal static IAlwaysView objAlwaysView;
        internal static IDlg objDlg;
        internal static DTGSVItems objSvItems;

        /// <summary>
        /// The trees by view: the root's resource key, then each node's key with the keys of its
        /// children. A node's text is the resource text of its key, its name the key itself.
        /// </summary>
        private static readonly Dictionary<string, KeyValuePair<string, string[][]>> trees = new Dictionary<string, KeyValuePair<string, string[][]>>
        {
            { "Resets", new KeyValuePair<string, string[][]>("DTM_RESET", new[] { new[] { "DTM_EXT_RST" } }) },
            { "Calibration", new KeyValuePair<string, string[][]>("DTM_CALIBRATION", new[] {
                new[] { "DTM_PV_MANUAL_CAL" },
                new[] { "DTM_AUTO_BUFF_CAL", "DTM_AUTO_BUFF_SETUP", "DTM_PERFORM_AUTO_BUFF_CAL" },
                new[] { "DTM_TEMP_CAL" },
                new[] { "DTM_ANALOG_OP_RTIM" },
                new[] { "DTM_EDIT_PV_TEMP_CAL" },
                new[] { "DTM_RST_PV_TEMP_CAL" },
                new[] { "DTM_PV_CAL_ALARM_LIM" },
                new[] { "DTM_PV_CAL_TREND" } }) },
            { "Parameterize", new KeyValuePair<string, string[][]>("PARAMETERIZE", new[] {
                new[] { "DTM_OVERVIEW" },
                new[] { "DTM_DEVICE_SETUP", "DTM_SENSOR_TYP", "DTM_TEMP_SENS" },
                new[] { "DTM_IP_OP", "DTM_SPL_CRV" },
                new[] { "DTM_COMM" },
                new[] { "DTM_GENERAL" } }) },
        };
        #endregion

        #region Public Methods
        /// <summary>
        /// Fills the tree with the navigation of the named view: a root with one node per page.
        /// An unknown view gets an empty tree.
        /// </summary>
        internal static void MakeTree(ref RadTreeView radTreeView, string strTreeName)
        {
            radTreeView.Nodes.Clear();
            KeyValuePair<string, string[][]> tree;
            if (objAlwaysView == null || !trees.TryGetValue(strTreeName, out tree))
                return;
            RadTreeNode root = MakeNode(tree.Key);
            foreach (string[] keys in tree.Value)
            {
                RadTreeNode node = MakeNode(keys[0]);
                for (int i = 1; i < keys.Length; i++)
                    node.Nodes.Add(MakeNode(keys[i]));
                root.Nodes.Add(node);
            }
            radTreeView.Nodes.Add(root);
        }
        #endregion

        #region Private Methods
        private static RadTreeNode MakeNode(string strKey)
        {
            RadTreeNode node = new RadTreeNode(objAlwaysView.LoadResString(strKey));
            node.Name = strKey;
            return node;
        }
        #endregion
    }
}
