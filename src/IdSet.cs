using System.Xml;

namespace Calranex.Aci
{
    /** 
    * A mit object class that implements the Managed Information Tree (MIT) object <b>IdSet</b> <br>
    * Class Id : 6142<br>
    ----------META INFORMATION---------- <br>
    Class Label             : Id Set <br>
    Class Description       : No additional description available <br>
    Class Mo Naming         : <br>
    -----------------------------------<br>
    */
    public class IdSet : AciBase
    {
        public IdSet()
        {

        }

        /// <summary>
        /// Accepts only Id, so a set built through this method holds nothing but Id children.
        /// </summary>
        public void AddChild(Id mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "idSet", option);
        }

        //Virtual override for WriteXml.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // No Dirty check and no attributes; the content comes entirely from the children.
            w.WriteStartElement(localName);

            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Virtual override for LoadFromXml. Currently uses the below code to load XML attributes
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            var emptyEle = r.IsEmptyElement; // Check for empty XML element <foo/> ; will skip loading children
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {

                    default:
                        break;
                }
            }

            // This code will return immediately if it is called on an EmptyElement,
            // because the while loop below expects an end element.
            if (emptyEle) return;

            // Set after Skip so the node Skip landed on is examined instead of being read past.
            bool readFlag = false;
            while (readFlag || r.Read())
            {
                readFlag = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }


                switch (r.Name)
                {
                // Only "id" elements become children. Everything else is skipped with its subtree.
                case "id":
                        AciBase childMo = ClassFactory.CreateObject(r.Name);
                        this.child.Add(childMo);
                        childMo.LoadFromXml(r, Acihandle);
                        break;


                    default:
                        r.Skip();
                        readFlag = true;
                        break;
                }
            }
        }


    }

}
