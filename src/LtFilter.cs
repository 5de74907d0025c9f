namespace Calranex.Aci
{
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    /// <summary>
    /// LtFilter
    /// </summary>
    public class LtFilter : AbstractFilter
    {
        /// <summary>
        /// This class only holds and serialises the class, property and value strings. It makes no
        /// comparison itself.
        /// </summary>
        private string @class;
        /// <summary>
        /// Class
        /// </summary>
        /// 
        /// This is a mandatory attribute.
        /// 
        /// The comparison class name.
        /// 
        /// This LT filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than the
        /// specified value.
        public string Class
        {
            get
            {
                return this.@class;
            }

            set
            {
                // Validation happens before the field is written, so a ValidationException keeps
                // the previous value. The attributes declared on Class decide what passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Class" });
                this.@class = value;
            }
        }

        private string property;
        /// <summary>
        /// Property
        /// </summary>
        /// 
        /// This is a mandatory attribute.
        /// 
        /// A property name within the class specified in the class attribute.
        /// 
        /// This LT filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than the
        /// specified value.
        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                // A failed check throws before the field changes, as for Class.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Property" });
                this.property = value;
            }
        }

        private string value;
        /// <summary>
        /// Value
        /// </summary>
        /// 
        /// This is a mandatory attribute.
        /// 
        /// A comparison value in string form for the value in the property
        /// specified in the property attribute.
        /// 
        /// This LT filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than the
        /// specified value.
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // LoadFromXml sets this field without going through this setter.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Value" });
                this.value = value;
            }
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "ltFilter", option);
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Attributes are written before childWriteXml, since XmlWriter refuses an attribute
            // after element content has begun.
            w.WriteStartElement(localName);
            w.WriteAttributeString("class", this.@class);
            w.WriteAttributeString("property", this.property);
            w.WriteAttributeString("value", this.value);
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// LoadFromXml method
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured on the element node. After MoveToNextAttribute, IsEmptyElement
            // no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Assigning the fields directly skips setter validation. A missing attribute keeps the
            // field's current value, and unrecognised attributes are ignored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                    case "class":
                        this.@class = r.Value;
                        break;

                    case "property":
                        this.property = r.Value;
                        break;

                    case "value":
                        this.value = r.Value;
                        break;

                    default:
                        break;
                }
            }

            if (isEmpty)
            {
                // A self-closing element has no children to read. The reader stays on the element
                // or its last attribute.
                return;
            }

            bool skip = false;

            // After Skip the reader already sits on the following node. The flag makes the loop
            // test that node rather than call Read and pass over it.
            while (skip || r.Read())
            {
                skip = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Because children are skipped whole, this end tag is this element's own. The
                    // reader is left on it.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    default:
                        // Every child element is discarded with its whole subtree.
                        r.Skip();
                        skip = true;
                        break;
                }
            }
        }

        /// <summary>
        /// WriteString method
        /// </summary>
        public override void WriteString(StringWriter w)
        {
            this.WriteString(w, "lt");
        }

        /// <summary>
        /// WriteString method
        /// </summary>
        public override void WriteString(StringWriter w, string localName)
        {
            // Class "a", Property "b" and Value "5" give lt(a.b,"5"). Output from childWriteString
            // goes inside the parentheses after the value, which is quoted as stored.
            w.Write(localName + "(");
            w.Write(this.@class);
            w.Write(".");
            w.Write(this.property);
            w.Write(",");
            w.Write("\"" + this.value + "\"");
            this.childWriteString(w, true);
            w.Write(")");
        }
    }
}
