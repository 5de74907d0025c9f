/*
 * Carries one external method call as an XML element. WriteXml writes the settable cookie, InName
 * and InPamRequestTransactionId values as attributes, while LoadFromXml reads back only cookie and
 * the inherited error, invocation and response attributes. ErrorResponse builds a fresh instance
 * holding only error data rather than changing this one. The WriteXml overload that takes an
 * element name does the work, and the other overload just supplies the default name.
 */
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Web;
namespace Calranex.Aci
{
    public class AaaNotifyPersistifyCompleted : ExternalMethod
    {
        #region PROPERTIES

        private string cookie;
        private string inName;
        /// <summary>
        /// Always serialized, so a value that was never set goes out as 0 rather than being left
        /// out.
        /// </summary>
        private ulong inPamRequestTransactionId;

        #endregion

        #region CONSTRUCTOR

        // Constructor
		public AaaNotifyPersistifyCompleted()
         {
        }

        #endregion

        #region IMPLEMENTATION

        public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
        {
            //Hack. Response is to over ride the parent response value
            return new AaaNotifyPersistifyCompleted { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
        }
        #endregion

        #region FIELD CONTROL FLAGS

        #endregion

        #region GET-SET Properties

        
        public string Cookie { get { return cookie; } set { cookie = value; } }

        /// <summary>
        /// The setter checks this pattern before storing, so a value over 16 characters or with
        /// other characters throws a ValidationException and leaves the old value in place. Null
        /// and empty pass, since the attribute treats them as valid.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string InName { get { return inName; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InName" }); inName = value; } }

        public ulong InPamRequestTransactionId { get { return inPamRequestTransactionId; } set { inPamRequestTransactionId = value; } }
        #endregion

        #region WRITERS

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "aaaNotifyPersistifyCompleted", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
            // A null string is left out entirely, whereas an empty string still produces an empty
            // attribute.
            if (cookie != null) { w.WriteAttributeString("cookie", cookie); }

            if (inName != null) { w.WriteAttributeString("inName", inName); }        
            w.WriteAttributeString("inPamRequestTransactionId", XmlConvert.ToString(inPamRequestTransactionId));

            // Child content goes in after all attributes, because attributes can only be written
            // while the start tag is still open.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion

        #region READERS

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            //Following conditions add in case of no child tag. In case of empty element
            var skip = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Only these five attribute names are taken; any other attribute, including inName and
            // inPamRequestTransactionId, is ignored.
            while (r.MoveToNextAttribute())
            {
                switch (r.Name)
                {
                case "cookie":
                    cookie = r.Value;
                    break;
                
                case "errorCode":
                    errorCode = XmlConvert.ToUInt32(r.Value);
                    break;
                
                case "errorDescr":
                    errorDescr = r.Value;
                    break;
                
                case "invocationResult":
                    invocationResult = r.Value;
                    break;
                
                case "response":
                    response = r.Value;
                    break;
                }
            }

            // A self-closing element has no end element to read up to, so reading on would consume
            // the parent's content.
            if (skip) { return; }
                    
            
            var boolReadNext = false;
            while (boolReadNext || r.Read())
            {
                boolReadNext = false;
                
                //Break if EndElement.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                else if(r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;   
                }
                //Child objects
				switch (r.Name)
				{
					default:
                        r.Skip();
                        // Skip has already moved past the child's subtree onto the next node, so
                        // the flag makes the loop examine that node without calling Read again,
                        // which would miss it.
                        boolReadNext = true;
                        break;
                }
            }
        }

        #endregion
    }
}
