using System.Xml;

namespace LXFirmwareUpdate
{
    public static class XMLHelper
    {
        /// <summary>
        /// The first node of the file that matches xpath (relative to the document, so a bare name
        /// selects the root element of that name), or null.
        /// </summary>
        public static XmlNode GetXmlNodeByXpath(string xmlFileName, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFileName);
            return doc.SelectSingleNode(xpath);
        }
    }
}
