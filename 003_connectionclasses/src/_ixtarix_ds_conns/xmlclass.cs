/*
 * Parses a string of XML fragments by wrapping them in a temporary root element and returns that
 * root's top-level child nodes.
 */
using System.Xml;

using _ixtarix_codeparser;

namespace _ixtarix_ds_conns
{
    public class xmlclass
    {
        public XmlNodeList getnodelist (string pin_xml)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external resources such as DTDs or entities referenced by the
            // input are not fetched while loading.
            doc.XmlResolver = null;
            // The wrapper lets input with several top-level elements, or only text, parse as one
            // document; empty input gives an empty node list.
            doc.LoadXml("<temproot>" + pin_xml + "</temproot>");
            XmlElement root = doc.DocumentElement;
            return root.ChildNodes;
        }
        
    }
}
