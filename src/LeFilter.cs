namespace Calranex.Aci
{
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    /// <summary>
    /// LeFilter
    /// </summary>
    public class LeFilter : AbstractFilter
    {
        /// <summary>
        /// No comparison is made in this class. It only carries the class, property and value
        /// strings and writes them out as XML or as a filter expression.
        /// </summary>
        private string @class;
        /// <summary>
        /// Class
        /// </summary>
        /// 
        /// This is a mandatory option.
        /// 
        /// The comparison class name.
        /// 
        /// This LE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than or equal to the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than or
        /// equal to the specified value.
        public string Class
        {
            get
            {
                return this.@class;
            }

            set
            {
                // The check runs before the assignment, so a ValidationException leaves the
                // earlier value in place. What passes depends on the validation attributes
                // declared on Class.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Class" });
                this.@class = value;
            }
        }

        private string property;
        /// <summary>
        /// Property
        /// </summary>
        /// 
        /// This is a mandatory option.
        /// 
        /// A property name within the class specified in the class option.
        /// 
        /// This LE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than or equal to the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than or
        /// equal to the specified value.
        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                // As with Class, a failed check throws before the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Property" });
                this.property = value;
            }
        }

        private string value;
        /// <summary>
        /// Value
        /// </summary>
        /// 
        /// This is a mandatory option.
        /// 
        /// A comparison value in string form for the value in the property
        /// specified in the property option.
        /// 
        /// This LE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if the value
        /// of the property is lesser than or equal to the user specified value.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is lesser than or
        /// equal to the specified value.
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // Only the setter validates. LoadFromXml writes the field directly.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Value" });
                this.value = value;
            }
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "leFilter", option);
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Attributes must go out before childWriteXml adds any child content, because
            // XmlWriter rejects an attribute once element content has started.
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
            // This is read before moving to the attributes, because IsEmptyElement only reports on
            // the element node itself.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Fields are set directly, so setter validation never runs on loaded values. An absent
            // attribute leaves its field as it was, and unknown attributes are ignored.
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
                // A self-closing element has no children. The reader is left on the element or its
                // last attribute.
                return;
            }

            bool skip = false;

            // Skip already moves past the skipped subtree onto the next node. The flag makes the
            // loop examine that node instead of reading past it.
            while (skip || r.Read())
            {
                skip = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Child subtrees are skipped whole, so the first end tag seen here is this
                    // element's own. The reader stays on it.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    default:
                        // No child element is recognised, and each is dropped with all its
                        // content.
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
            this.WriteString(w, "le");
        }

        /// <summary>
        /// WriteString method
        /// </summary>
        public override void WriteString(StringWriter w, string localName)
        {
            // With Class "a", Property "b" and Value "5", this writes le(a.b,"5"). Any
            // childWriteString output lands before the closing parenthesis, and the value is
            // quoted as stored.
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
