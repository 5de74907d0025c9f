/*
 * Sends a request naming a file path and a cookie, and parses the reply into a ConfigConfig held
 * in OutConfig plus the inherited error fields. The path is length-checked when set, written only
 * when non-null, and never read back from the reply.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Schema;


namespace Calranex.Aci
{
	public class ConfigGetXmlFile : ExternalMethod
	{
		public ConfigGetXmlFile() : base() { }
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// The error reply is a separate instance, so the path and outConfig of this object are
			// not copied into it.
			return (ExternalMethod)new ConfigGetXmlFile { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
		}
		private string cookie;
		private string inFilePath;
		private ConfigConfig outConfig;

		// Property for accessing the Argument properties
		public string Cookie
		{
			get { return cookie; }
			set { cookie = value; }
		}
		// Property for accessing the Argument properties
		[StringLength(512, MinimumLength=0)]
		public string InFilePath
		{
			get { return inFilePath; }
			set
			{
				// A path longer than 512 characters throws ValidationException before assignment;
				// null passes the length check and clears the field.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null){ MemberName = "InFilePath" });
				inFilePath = value; 
			}
		}

		// Property for accessing the Managed Object children properties
		public ConfigConfig OutConfig
		{
			get { return outConfig; }
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configGetXmlFile", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Null arguments are omitted, so a request with no path carries no inFilePath
			// attribute.
			w.WriteStartElement(localName);
			if(this.cookie != null)
				w.WriteAttributeString("cookie", this.cookie);
			if(this.inFilePath != null)
				w.WriteAttributeString("inFilePath", this.inFilePath);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Only the cookie, error and response attributes are read; inFilePath and any other
			// attribute are skipped.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
						// Throws on text that is not a valid unsigned 32-bit number.
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					case "errorDescr":
						this.errorDescr = r.Value;
						break;
					case "invocationResult":
						this.invocationResult = r.Value;
						break;
					case "response":
						this.response = r.Value;
						break;
				}
			}

			// The flag was taken before the attribute walk, because IsEmptyElement is false on an
			// attribute node.
			if (isEmptyElement) return;

			bool skipRead = false;
			// Skip already positions the reader after the skipped element, so skipRead prevents
			// stepping past a following outConfig.
			while(skipRead || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				skipRead = false;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				switch (r.Name)
				{
					case "outConfig":
						// A second outConfig element loads into the same ConfigConfig rather than
						// replacing it.
						if(this.outConfig == null)
						{
							this.outConfig = new ConfigConfig();
						}
						outConfig.LoadFromXml(r, Acihandle);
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
