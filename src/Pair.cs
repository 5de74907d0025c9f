using System.Linq;

namespace Calranex.Aci{
    public class Pair : AciBase
    {
        
        private string key;
                 
        public Pair()
        {
        }
        
        public string Key
        {
            get { return key; }
            set {  key = value;  }
        }
        /// <summary>
        ///Add Child inside parent mo
        /// </summary>
        /// <param name="mo">parent mo</param>
        public void AddChild(ManagedObject mo)
        {
            
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }
              
        /// <summary>
        /// Write Xml for the given mo.
        /// </summary>
        /// <param name="w">Xml writer.</param>
        /// <param name="option">WriteXmlOption.DirtyOnly or WriteXmlOption.All.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "pair", option);
        }
        /// <summary>
        /// Write Xml for the given mo.
        /// </summary>
        /// <param name="w">Xml writer.</param>
        /// <param name="localName">The local XML tag name.</param>
        /// <param name="option">WriteXmlOption.DirtyOnly or WriteXmlOption.All.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            w.WriteStartElement(localName);
            // The key is written even with the DirtyOnly option. Only the children receive the
            // option.
            w.WriteAttributeString("key", key);
            
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Load Xml based on the Xml reader, it could be used to load response message.
        /// </summary>
        /// <param name="r">Xml reader.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute
            // leaves the reader on an attribute node where it is always false.
            bool isempty = r.IsEmptyElement;
           
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    // Attributes other than key are ignored, so unknown response attributes do not
                    // fail the load.
                    case "key": key = (r.Value); break;
                    default:
                        break;
                }
            }
            
            if (isempty)
            {
            //Empty element, return here
                return;
            }
            else
            {
                // Each Read walks the element's direct content. A nested child's own LoadFromXml
                // consumes up to its end tag, so the next EndElement seen here closes this pair.
                while (r.Read())
                {
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (r.NodeType != System.Xml.XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The child type is chosen from the element name alone. Every element found
                    // under a pair is added as a child, whatever its name.
                    AciBase newchild = ClassFactory.CreateObject(r.Name);
                    child.Add(newchild);
                    newchild.LoadFromXml(r, Acihandle);
                    
                }
            
            }   
            return;
        }
    }
}
