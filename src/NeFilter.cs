namespace Calranex.Aci
{
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    /// <summary>
    /// NeFilter
    /// </summary>
    public class NeFilter : AbstractFilter
    {
        /// <summary>
        /// This class holds the three strings of the filter and writes them out. Matching is not
        /// done here.
        /// </summary>
        private string @class;
        /// <summary>
        /// Class
        /// </summary>
        /// 
        /// This is a mandatory option.
        /// 
        /// The desired class name.
        /// 
        /// This NE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if both
        /// values are not equal.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is not equal to
        /// the specified value.
        public string Class
        {
            get
            {
                return this.@class;
            }

            set
            {
                // The value is checked before it is stored, so a ValidationException leaves the
                // old value unchanged. Validation attributes on Class decide what passes.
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
        /// The desired property within the class specified in the class option.
        /// 
        /// This NE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if both
        /// values are not equal.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is not equal to
        /// the specified value.
        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                // As for Class, a failed check throws before assignment.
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
        /// A value that the desired property specified in the property option is
        /// not equal to. Illegal inputs for this option are "+*=():,-/ \"
        /// 
        /// This NE filter compares the value of a single property in a class with
        /// a user-specified value. This filter is considered to pass if both
        /// values are not equal.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified property value is not equal to
        /// the specified value.
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // This setter is the only place Value is validated. LoadFromXml assigns the field
                // directly.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Value" });
                this.value = value;
            }
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "neFilter", option);
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The three attributes precede childWriteXml because XmlWriter throws if an attribute
            // follows element content.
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
            // This is taken before the attribute loop, because once the reader is on an attribute,
            // IsEmptyElement says nothing about the element.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Direct field assignment bypasses setter validation. Absent attributes leave fields
            // unchanged, and unknown ones are ignored.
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
                // An empty element has no children. The reader remains on the element or its last
                // attribute.
                return;
            }

            bool skip = false;

            // Skip has already advanced to the next node. Reusing it through the flag avoids a
            // Read that would step over it.
            while (skip || r.Read())
            {
                skip = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // With children skipped whole, the first end tag reached closes this element.
                    // The reader is left on it.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    default:
                        // No child element is recognised, and each is skipped together with its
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
            this.WriteString(w, "ne");
        }

        /// <summary>
        /// WriteString method
        /// </summary>
        public override void WriteString(StringWriter w, string localName)
        {
            // For Class "a", Property "b" and Value "5", this writes ne(a.b,"5"). Any
            // childWriteString output comes before the closing parenthesis, and the value is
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
