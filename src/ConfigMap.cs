/*
 * Reads and writes a configMap element that has no attributes of its own and holds pair children.
 * LoadFromXml ignores every attribute, builds an object through ClassFactory for each pair element
 * and skips any other element whole. WriteXml emits the element and its children with no dirty
 * check.
 */
using System.Xml;

namespace Calranex.Aci
{
    public class ConfigMap : AciBase
    {
        #region Constructors and Destructors
        public ConfigMap()
        {
            
        }
        #endregion

        #region Public Mo Specific methods
        public void AddChild(Pair mo)
        {
            child.Add(mo);
        }
        #endregion

        #region Public methods
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "configMap", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Written even under the Dirty option, since nothing here checks IsDirty.
            w.WriteStartElement(localName);
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are walked over, but none is stored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    default: break;
                }
            }
            if(isEmpty) return;
            // r.Skip leaves the reader on the node after the skipped element, so skipRead makes
            // the next pass examine that node instead of calling Read and passing over it.
            bool skipRead = false;
            while (skipRead || r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                skipRead = false;
                if (r.NodeType != XmlNodeType.Element) continue;
                switch (r.Name)
                {
                    case "pair":
                        AciBase di = ClassFactory.CreateObject(r.Name);
                        this.child.Add(di);
                        di.LoadFromXml(r, Acihandle);
                        break;
                    default:
                        r.Skip();skipRead = true; break;
                }
            }
        }
        #endregion

    }
}
