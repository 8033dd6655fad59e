// Stand-in for the missing DTM500 framework library: dialogs, help, resources, print view, trace
// and the data-set structures, written from the project's calls. Not the real library.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    public static class DebugTrace
    {
        public static void LogError(string component, string message)
        {
            System.Diagnostics.Trace.WriteLine(component + ": " + message);
        }
    }

    /// <summary>Message boxes and error reports. A test may answer the boxes through Answer.</summary>
    public class Dlg : IDlg
    {
        private static readonly Dlg instance = new Dlg();

        public static IDlg GetInstance { get { return instance; } }

        /// <summary>When set, answers message boxes instead of the user (text, buttons → answer).</summary>
        public static Func<string, MessageBoxButtons, DialogResult> Answer;

        /// <summary>The texts of the message boxes and error reports shown so far.</summary>
        public static readonly List<string> Shown = new List<string>();

        public void DTGErrorMsg(string component, SeverityLevel severity, string message)
        {
            Shown.Add(message);
            Console.Error.WriteLine(component + " [" + severity + "]: " + message);
        }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
        {
            Shown.Add(text);
            if (Answer != null)
                return Answer(text, buttons);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        }

        /// <summary>The DTM's folder, written as the frame's platform writes paths (run Mono with MONO_IOMAP=all).</summary>
        public string GetInstallationRoot
        {
            get { return (Path.GetDirectoryName(typeof(Dlg).Assembly.Location) + "\\").Replace('/', '\\'); }
        }

        public IAppletItemManager AppletItemMngRef { set { } }

        public CultureInfo GetOSCultureInfo { get { return CultureInfo.CurrentCulture; } }

        public void CleanUp()
        {
        }
    }

    /// <summary>Plain stand-in for the help viewer: it records and prints the topic asked for, the owner's context help id.</summary>
    public class DlgHelp : IDlgHelp
    {
        public static string LastTopic;

        public void ShowHelp(Control owner, int countryCode, string helpFile)
        {
            IContextHelp context = owner as IContextHelp;
            LastTopic = helpFile + "#" + (context == null ? 0 : context.ContextHelpID);
            Console.WriteLine("Help: " + LastTopic);
        }
    }

    /// <summary>Plain stand-in for the print view: it records that it was shown and prints the print file named.</summary>
    public class DTMPrintView : IView
    {
        public static int Shown;
        private DTGSVItems items;

        public ViewResult Destroy() { return ViewResult.VIEW_SUCCESS; }
        public ViewResult Hide() { return ViewResult.VIEW_SUCCESS; }

        public ViewResult Show()
        {
            Shown++;
            Console.WriteLine("Print: " + (items == null ? "" : items.GetItemCurrentValue("&&private&&PRINT_FILE")));
            return ViewResult.VIEW_SUCCESS;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.VIEW_SUCCESS; }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.VIEW_SUCCESS;
        }
    }

    /// <summary>
    /// The DTM's texts: "name value" entries of the .resx file "baseName[.culture].resx" in the
    /// installation folder. An id with no text is returned as it is.
    /// </summary>
    public class ResourceServer : IResourceServer
    {
        private readonly Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>();
        private string culture = "";

        public void SetCulture(string name)
        {
            culture = name ?? "";
        }

        public void SetCulture(int countryCode)
        {
            culture = new CultureInfo(countryCode).Name;
        }

        /// <summary>The id itself: the stand-in has no string table.</summary>
        public string GetString(string id)
        {
            return id;
        }

        public string GetStringFromFile(string id, string baseName)
        {
            if (id == null)
                return "";
            string text;
            if (Load(baseName + "." + culture).TryGetValue(id, out text) || Load(baseName).TryGetValue(id, out text))
                return text;
            return id;
        }

        private Dictionary<string, string> Load(string name)
        {
            Dictionary<string, string> table;
            if (files.TryGetValue(name, out table))
                return table;
            table = new Dictionary<string, string>();
            string path = Dlg.GetInstance.GetInstallationRoot + name + ".resx";
            if (File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                foreach (XmlElement data in doc.SelectNodes("/root/data"))
                    table[data.GetAttribute("name")] = data.SelectSingleNode("value")?.InnerText ?? "";
            }
            return files[name] = table;
        }

        public object GetIconFromFile(string id, string baseName)
        {
            return null;
        }

        public object GetImageFromFile(string id, string baseName)
        {
            return null;
        }
    }

    public static class DTGHelper
    {
        /// <summary>
        /// The text of one value of a device enumeration given as FncEnumFromDdm2String returns it
        /// ("value;text" pairs separated by '|'); "" when the value is not listed.
        /// </summary>
        public static string FncStringValFromEnmString(ref string enumString, int value)
        {
            foreach (string entry in (enumString ?? "").Split('|'))
            {
                int sep = entry.IndexOf(';');
                int key;
                if (sep > 0 && int.TryParse(entry.Substring(0, sep), out key) && key == value)
                    return entry.Substring(sep + 1);
            }
            return "";
        }
    }

    public struct DatasetItem
    {
        public string Parameter { get; set; }
        public string Value { get; set; }
    }

    public struct StatusInformation
    {
        public string name { get; set; }
        public int index { get; set; }
        public string description { get; set; }
    }
}
