/*
 * Sends a request whose only argument is a cookie, and parses the reply into a ConfigSet held in
 * OutImData plus the inherited error fields. WriteXml emits just the cookie and any children;
 * LoadFromXml keeps only the outImData child element.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Schema;


namespace Calranex.Aci
{
	public class ConfigGetVmmInventory : ExternalMethod
	{
		public ConfigGetVmmInventory() : base() { }
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// The returned object carries only the error fields and response "yes".
			return (ExternalMethod)new ConfigGetVmmInventory { errorCode = errorCode, errorDescr = errorDescr, response = "yes" };
		}
		private string cookie;
		private ConfigSet outImData;

		// Property for accessing the Argument properties
		public string Cookie
		{
			get { return cookie; }
			set { cookie = value; }
		}

		// Property for accessing the Managed Object children properties
		public ConfigSet OutImData
		{
			get { return outImData; }
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "configGetVmmInventory", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			// The cookie is the sole attribute, and it is omitted when null.
			if(this.cookie != null)
				w.WriteAttributeString("cookie", this.cookie);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Unlisted attributes are dropped.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
						// Throws on a value that is not a valid unsigned 32-bit number.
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

			if (isEmptyElement) return;

			bool skipRead = false;
			// skipRead avoids a second advance after Skip, which already moved the reader to the
			// following node.
			while(skipRead || r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) break;
				skipRead = false;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				switch (r.Name)
				{
					case "outImData":
						// Reuses the existing ConfigSet when outImData appears more than once.
						if(this.outImData == null)
						{
							this.outImData = new ConfigSet();
						}
						outImData.LoadFromXml(r, Acihandle);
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
