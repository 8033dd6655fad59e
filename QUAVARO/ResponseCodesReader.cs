/*
 * Loads ResponseCode.xml from the directory of a given path into a two-level lookup and answers
 * description queries from it. The constructor loads the file and calls LoadXML, which maps each
 * ResponseCode element's command attribute to a table of its children's value attributes and their
 * Description attributes. GetDescription formats its two integers with the view's frame culture,
 * looks them up, and passes the found text through the view's LoadResString.
 */
using System;
using System.Xml;
using System.Collections;

namespace QUAVARO
{
    public class ResponseCodesReader
    {
        private XmlDocument objXmlDocument;
        /// <summary>
        /// Inner table for the ResponseCode node being parsed; a new one is created only for nodes
        /// with children, and it is then stored in htResponseCodes.
        /// </summary>
        private Hashtable htResCodValDesc;
        /// <summary>
        /// Outer table mapping the command attribute string to an inner Hashtable; it stays null
        /// when the constructor gets an empty name.
        /// </summary>
        private Hashtable htResponseCodes;
        private IAlwaysView objAlwaysView;


        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // With a null or empty name every field stays null, so GetDescription must not be
            // called on such an instance.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            // Keeps the directory part including the last backslash, e.g. "dir\\app.dll" gives
            // "dir\\ResponseCode.xml"; with no backslash LastIndexOf returns -1, the prefix is
            // empty and the file is looked up relative to the current directory.
            string strPhysicalPath = fileName.Substring(0, fileName.LastIndexOf('\\') + 1);
            string strResponsePath = strPhysicalPath + "ResponseCode.xml";
            objXmlDocument = new XmlDocument();
            // A null resolver keeps the document from fetching external resources such as DTDs.
            // Load runs outside LoadXML's try block, so a missing file or malformed XML throws
            // from the constructor.
            objXmlDocument.XmlResolver = null;
            objXmlDocument.Load(strResponsePath);
            htResponseCodes = new Hashtable();
            objAlwaysView = objectAlwaysView;

            LoadXML();
        }

        void LoadXML()
        {
            try
            {
                XmlNodeList nlResponse = objXmlDocument.SelectNodes("//ResponseCode");

                foreach (XmlNode nodeResponse in nlResponse)
                {
                    if (nodeResponse.Attributes["command"] == null)
                    {
                        continue;
                    }
                    string strCommand = nodeResponse.Attributes["command"].Value;
                    if (nodeResponse.ChildNodes.Count > 0)
                    {
                        htResCodValDesc = new Hashtable();
                        foreach (XmlNode nodeValue in nodeResponse.ChildNodes)
                        {
                            if (nodeValue.Attributes == null || nodeValue.Attributes["value"] == null ||
                                nodeValue.Attributes["Description"] == null)
                            {
                                continue;
                            }
                            // Hashtable.Add throws ArgumentException on a duplicate key, here or
                            // for a command below; that type is not caught, so it leaves the
                            // constructor.
                            htResCodValDesc.Add(nodeValue.Attributes["value"].Value,
                                                     nodeValue.Attributes["Description"].Value);
                        }
                    }
                    htResponseCodes.Add(strCommand, htResCodValDesc);
                }
            }
            catch (XmlException objExp)
            {
                // Only XML and null-reference errors are logged to Trace; the commands added
                // before the failure stay in the table.
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + objExp.Message + objExp.StackTrace);
            }
            catch (NullReferenceException objExp)
            {
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + objExp.Message + objExp.StackTrace);
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are the integers formatted with the view's frame culture, e.g. command 5 and
            // response 2 look up htResponseCodes["5"]["2"]; an unknown command or code yields an
            // empty string.
            Hashtable htSubCommad = (Hashtable)htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];

            if (htSubCommad == null)
            {
                return string.Empty;
            }
            else
            {
                if (htSubCommad.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
                {
                    string strInformationText = htSubCommad[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
                    if (strInformationText != null)
                    {
                        string strResValue = objAlwaysView.LoadResString(strInformationText);
                        return strResValue;
                    }
                }
            }
            return string.Empty;
        }
    }
}
