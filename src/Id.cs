using System;
using System.Xml;

namespace Calranex.Aci
{
    /** 
    * A mit object class that implements the Managed Information Tree (MIT) object <b>Id</b> <br>
    * Class Id : 6141<br>
    ----------META INFORMATION---------- <br>
    Class Label             : Id <br>
    Class Description       : This container holds an instance of a resource being matched <br>
    Class Mo Naming         : <br>
    -----------------------------------<br>
    */
    public class Id : AciBase
    {
        public Id()
        {

        }


        /**<pre> Member for the class. <br>
        ----------META INFORMATION----------<br>
        Label                  : Value <br>
        Type                   : Scalar<br>
        Lower Range Inclusive  : NA<br>
        Upper Range Inclusive  : NA<br>
        Xsd Type               : string <br>
        Property Name          : value<br>
        Access                 : Read-write<br>
        </pre> */
        private string value;
        public string Value
        {
            set
            {
                this.value = value;
            }
            get
            {
                return this.value;
            }
        }




        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "id", option);
        }

        //Virtual override for WriteXml.
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Unlike the ManagedObject classes, there is no Dirty check here; the element and its
            // value are written in every mode.
            w.WriteStartElement(localName);

                w.WriteAttributeString("value", this.value);


            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        //Virtual override for LoadFromXml. Currently uses the below code to load XML attributes
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop moves the reader away from the element node.
            var emptyEle = r.IsEmptyElement; // Check for empty XML element <foo/> ; will skip loading children
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    // Only "value" is read. Other attributes are dropped, not kept.
                    case "value":
                        this.value = r.Value;
                        break;


                    default:
                        break;
                }
            }

            // This code will return immediately if it is called on an EmptyElement,
            // because the while loop below expects an end element.
            if (emptyEle) return;

            // Skip already moves the reader to the next node. The flag stops Read from advancing
            // again and losing that node.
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

                    // Child elements are never loaded; each one is skipped whole, subtree
                    // included.
                    default:
                        r.Skip();
                        readFlag = true;
                        break;
                }
            }
        }


    }

}
