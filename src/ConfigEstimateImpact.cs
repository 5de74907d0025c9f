/*
 * Writes and reads the XML form of a config impact estimate call. The request carries a cookie
 * attribute and an inConfigs child. The reply is parsed back into four read-only config maps plus
 * the error and response attributes. WriteXml writes the start tag, the cookie, inConfigs and then
 * childWriteXml's output before closing. LoadFromXml reads all attributes first, then walks the
 * child elements until it reaches an end element.
 */
using System.Xml;


namespace Calranex.Aci
{
	public class ConfigEstimateImpact : ExternalMethod
	{
		string cookie;
		public string Cookie {
			get {
				return this.cookie;
			}
			set {
				cookie = value;
			}
		}

		ConfigMap inConfigs;
		public ConfigMap InConfigs {
			get {
				return this.inConfigs;
			}
			set {
				inConfigs = value;
			}
		}



		ConfigMap outAckables;
		public ConfigMap OutAckables {
			get {
				return this.outAckables;
			}
		}

		ConfigMap outAffected;
		public ConfigMap OutAffected {
			get {
				return this.outAffected;
			}
		}

		ConfigMap outOldAckables;
		public ConfigMap OutOldAckables {
			get {
				return this.outOldAckables;
			}
		}

		ConfigMap outOldAffected;
		public ConfigMap OutOldAffected {
			get {
				return this.outOldAffected;
			}
		}

		public ConfigEstimateImpact()
		{
		}

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// The error reply is a new instance with only errorCode, errorDescr and response set,
			// so no in or out field is carried over.
			return new ConfigEstimateImpact{errorCode = errorCode, errorDescr = errorDescr, response = "yes"};
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "configEstimateImpact", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			// A null field is left out rather than written as an empty attribute.
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", this.cookie);
			}
			if (this.inConfigs != null) {
				this.inConfigs.WriteXml(w, "inConfigs", option);
			}
			// childWriteXml runs after inConfigs and before the end tag, so whatever it writes
			// lands inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This flag must be read while the reader is still on the element, before
			// MoveToNextAttribute moves it onto attributes.
			bool IsEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// An unknown attribute name falls through the switch and is ignored, and a non-numeric
			// errorCode makes XmlConvert.ToUInt32 throw.
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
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
			// A self-closing element has no children or end tag, so reading on would consume the
			// parent's content.
			if (IsEmptyElement) {
				return;
			}
			bool skipRead = false;
			// Skip already leaves the reader on the node after the skipped element, so skipRead
			// suppresses the next Read. For <x/><outAffected>, skipping x leaves the reader on
			// outAffected, and that node must be examined rather than stepped over.
			while (skipRead || r.Read()) {
				skipRead = false;
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				switch (r.Name)
				{
					case "outAckables":
						// The map is created only when absent, so a repeated outAckables element
						// loads into the same map instead of replacing it.
						if (this.outAckables == null) {
							this.outAckables = new ConfigMap();
						}
						this.outAckables.LoadFromXml(r, Acihandle);
						break;
					case "outAffected":
						if (this.outAffected == null) {
							this.outAffected = new ConfigMap();
						}
						this.outAffected.LoadFromXml(r, Acihandle);
						break;
					case "outOldAckables":
						if (this.outOldAckables == null) {
							this.outOldAckables = new ConfigMap();
						}
						this.outOldAckables.LoadFromXml(r, Acihandle);
						break;
					case "outOldAffected":
						if (this.outOldAffected == null) {
							this.outOldAffected = new ConfigMap();
						}
						this.outOldAffected.LoadFromXml(r, Acihandle);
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
