/*
 * Builds the XML for a call that takes a cookie, a policy name and a user name, and parses its
 * reply into an output policy name, a ConfigSet child and the inherited error fields. Callers set
 * the arguments, write the request with WriteXml, and read OutAuthToken and OutPolicyName only
 * after LoadFromXml has run on the reply.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Schema;


namespace Calranex.Aci
{
	public class ConfigGenerateImportAuthToken : ExternalMethod
	{
		public ConfigGenerateImportAuthToken() : base() { }
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// The error reply is a separate instance; its arguments and outputs stay null.
			return (ExternalMethod)new ConfigGenerateImportAuthToken { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
		}
		private string cookie;
		private string inPolicyName;
		private string inUserName;
		private ConfigSet outAuthToken;
		private string outPolicyName;

		// Property for accessing the Argument properties
		public string Cookie
		{
			get { return cookie; }
			set { cookie = value; }
		}
		// Property for accessing the Argument properties
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string InPolicyName
		{
			get { return inPolicyName; }
			set
			{
				// ValidationException is thrown before the field changes when the value exceeds 16
				// characters or contains characters outside the pattern; null and empty strings
				// pass.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "InPolicyName" });
				inPolicyName = value; 
			}
		}
		// Property for accessing the Argument properties
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
		public string InUserName
		{
			get { return inUserName; }
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "InUserName" });
				inUserName = value; 
			}
		}

		// Property for accessing the Managed Object children properties
		public ConfigSet OutAuthToken
		{
			get { return outAuthToken; }
		}
		public string OutPolicyName
		{
			get { return outPolicyName; }
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configGenerateImportAuthToken", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A null argument is left out entirely rather than written as an empty attribute.
			w.WriteStartElement(localName);
			if(this.cookie != null)
				w.WriteAttributeString("cookie", this.cookie);
			if(this.inPolicyName != null)
				w.WriteAttributeString("inPolicyName", this.inPolicyName);
			if(this.inUserName != null)
				w.WriteAttributeString("inUserName", this.inUserName);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Unknown attributes fall through the switch without being kept.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
						// A non-numeric or out-of-range value makes XmlConvert throw, and nothing
						// here catches it.
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					case "errorDescr":
						this.errorDescr = r.Value;
						break;
					case "invocationResult":
						this.invocationResult = r.Value;
						break;
					case "outPolicyName":
						this.outPolicyName = r.Value;
						break;
					case "response":
						this.response = r.Value;
						break;
				}
			}

			// A self-closing reply has no children, so reading on would consume nodes belonging to
			// the parent.
			if (isEmptyElement) return;

			bool skipRead = false;
			// After Skip the reader already rests on the next node; skipRead makes the loop
			// examine that node instead of reading past it.
			while(skipRead || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				skipRead = false;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				switch (r.Name)
				{
					case "outAuthToken":
						// The ConfigSet is created on first sight; later outAuthToken elements
						// reuse it.
						if(this.outAuthToken == null)
						{
							this.outAuthToken = new ConfigSet();
						}
						outAuthToken.LoadFromXml(r, Acihandle);
						break;
					default:
						r.Skip();
						skipRead = true;
						break;
				}
			}
		}
	}
}
