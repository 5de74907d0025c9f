
/*
 * Holds one dn string as an XML element. LoadFromXml keeps the value attribute and drops every
 * child element. WriteXml writes the value back as an attribute, followed by the inherited child
 * list.
 */
namespace Calranex.Aci {
    public class Dn : AciBase {

        private string value;

        /// Empty constructor may be used if the user of this SDK wants to analyse an ACI response.
        public Dn() {
        }

        public string Value{
            get { return this.value; }
            set { 
                this.value = value; 
            }
        }

        // Written property value is defined as attribute
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dn", option);
        }

        /// <summary>
        /// Writes the value attribute whatever the option is; option only passes on to the
        /// children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            w.WriteStartElement(localName);
                w.WriteAttributeString("value", this.value);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {        
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                switch (r.Name) {            
                    case "value":
                        this.value = r.Value;
    					break;            
                    default:
                        break;
            }
            if (isEmpty) return;
            // After Skip the reader already sits on the next node, so skip makes the loop test
            // that node instead of calling Read and passing over it.
            bool skip = false;
            while (skip || r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                skip = false;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                switch (r.Name) {
                    default:
                        r.Skip();
                        skip = true;
                        break;
                }
            }
        }

    }
}
