/*
 * Holds one string and maps it to and from an element with a single "value" attribute. LoadFromXml
 * reads that attribute and skips any nested elements, so no children are ever added from XML.
 */
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;

namespace Calranex.Aci
{
    public class ClassId : AciBase
    {
        private string value;

        public ClassId()
        {

        }

        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "classId", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            w.WriteAttributeString("value", value);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before attributes are visited, since IsEmptyElement is false on attribute
            // nodes.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "value":
                        value = r.Value;
                        break;
                    // Attributes other than "value" are dropped and not kept anywhere.
                    default:
                        break;
                }
            }

            if (isEmpty)
            {
                return;
            }

            // Skip already moves the reader to the node after the skipped subtree. The flag stops
            // the loop from calling Read again, which would pass over that node, possibly a
            // sibling or this element's end tag.
            bool skipped = false;
            while (skipped || r.Read())
            {
                // This check comes before the flag is reset, so an end tag reached by Skip still
                // ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                skipped = false;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (r.Name)
                {
                    default:
                        r.Skip();
                        skipped = true;
                        continue;
                       
                }
            }
        }
    }
}
