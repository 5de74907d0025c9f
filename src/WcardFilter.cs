namespace Calranex.Aci
{
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.IO;

    /// <summary>
    /// WcardFilter
    /// </summary>
    public class WcardFilter : AbstractFilter
    {
        /// <summary>
        /// This class carries the class, property and wildcard value as strings and serialises
        /// them. It performs no matching itself.
        /// </summary>
        private string @class;
        /// <summary>
        /// Class
        /// </summary>
        /// 
        /// This is a mandatory option.
        /// 
        /// The name of the class that will be queried.
        /// 
        /// This Wildcard (WCARD) filter evaluates a single property in a class
        /// using a wildcard. This filter is considered to pass, if a provided
        /// wildcard expression is found to be a match.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified value string matches the desired
        /// expression.
        public string Class
        {
            get
            {
                return this.@class;
            }

            set
            {
                // Validation precedes assignment, so a ValidationException keeps the prior value.
                // What is accepted is set by the validation attributes on Class.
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
        /// The property within the specified class that will be checked to see if
        /// it matches the provided wildcard expression.
        /// 
        /// This Wildcard (WCARD) filter evaluates a single property in a class
        /// using a wildcard. This filter is considered to pass, if a provided
        /// wildcard expression is found to be a match.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified value string matches the desired
        /// expression.
        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                // Same rule as Class: a failed check throws before the field changes.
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
        /// The value of the property that will be checked to see if the value
        /// matches the provided wildcard expression. For example, if you want to
        /// check for tenants who have "prod" in their name, the value string would
        /// be "prod."
        /// 
        /// This Wildcard (WCARD) filter evaluates a single property in a class
        /// using a wildcard. This filter is considered to pass, if a provided
        /// wildcard expression is found to be a match.
        /// 
        /// When this filter is passed through a query, it will return all objects
        /// of a specified class if the specified value string matches the desired
        /// expression.
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // Only this setter validates. Values read by LoadFromXml go straight into the
                // field.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Value" });
                this.value = value;
            }
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "wcardFilter", option);
        }

        /// <summary>
        /// WriteXml method
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Attributes have to be written before childWriteXml, since XmlWriter will not accept
            // an attribute after element content.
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
            // This must be read while the reader is still on the element, because IsEmptyElement
            // does not describe the element once on an attribute.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);

            // Fields are assigned without the setters, so loaded values are not validated. A
            // missing attribute leaves its field as before, and unknown attributes are ignored.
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
                // A self-closing element has no children. The reader is left on the element or on
                // its last attribute.
                return;
            }

            bool skip = false;

            // Skip already lands on the node after the skipped subtree. The flag lets the loop
            // inspect that node instead of reading beyond it.
            while (skip || r.Read())
            {
                skip = false;
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Since child subtrees are skipped whole, this end tag is this element's own.
                    // The reader stops on it.
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                switch (r.Name)
                {
                    default:
                        // No child element is recognised, and each is dropped with everything
                        // inside it.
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
            this.WriteString(w, "wcard");
        }

        /// <summary>
        /// WriteString method
        /// </summary>
        public override void WriteString(StringWriter w, string localName)
        {
            // With Class "a", Property "b" and Value "prod", this writes wcard(a.b,"prod"). Any
            // childWriteString output precedes the closing parenthesis, and the value is quoted as
            // stored.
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
