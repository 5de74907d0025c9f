
/*
 * Gathers dn elements into a list. LoadFromXml builds a child through ClassFactory for each dn
 * element, lets it read its own subtree and skips every other element. WriteXml emits an element
 * with no attributes, only its children.
 */
namespace Calranex.Aci {
    public class DnSet : AciBase {

        public DnSet() {
        }

        public void AddChild(Dn mo) {
            this.child.Add((AciBase)mo);
        }

        // Written property value is defined as attribute
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dnSet", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            w.WriteStartElement(localName);

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {        
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes on the set are read past and ignored.
            while (r.MoveToNextAttribute())
                switch (r.Name) {            
                    default:
                        break;
            }
            if (isEmpty) return;
            bool skip = false;
            while (skip || r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                skip = false;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                switch (r.Name) {
                    // skip stays false here, so the next Read moves past where the child's loader
                    // stopped, such as a Dn's own end tag, and that tag is not taken as the set's
                    // end.
                    case "dn":{
						AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                        this.child.Add(ch);
                        ch.LoadFromXml(r, Acihandle);
                        break;
					}
                    default:
                        r.Skip();
                        skip = true;
                        break;
                }
            }
        }

    }
}
