/*
 * Carries a cookie and an inStimuli method set as an ExternalMethod, writes them to XML, and on
 * load reads back the cookie and inherited result attributes. Nested elements are skipped on load,
 * so inStimuli is never rebuilt from XML.
 */
namespace Calranex.Aci {
	public class MethodVessel : ExternalMethod {
		private string cookie;
		private MethodSet inStimuli;

		public MethodVessel() {
		}

		/// <summary>
		/// Returns a fresh object carrying only the error code, the description and response yes;
		/// cookie and inStimuli stay null.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			return new MethodVessel() { errorCode = errorCode, errorDescr = errorDescr, response = "yes", };
		}

		public string Cookie {
			get {
				return this.cookie;
			}

			set {
				this.cookie = value;
			}
		}

		public MethodSet InStimuli {
			get {
				return this.inStimuli;
			}

			set {
				this.inStimuli = value;
			}
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "methodVessel", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (this.cookie != null) w.WriteAttributeString("cookie", this.cookie);
			// Null members are omitted, and inStimuli is written as a nested element named
			// inStimuli, ahead of other children.
			if (this.inStimuli != null) this.inStimuli.WriteXml(w, "inStimuli", option);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
						// This parse is not wrapped in a try, so a non-numeric errorCode throws
						// out of LoadFromXml.
						this.errorCode = System.Xml.XmlConvert.ToUInt32(r.Value);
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
					default:
						break;
				}
			}
			if (isEmptyElement) return;
			bool read = false;
		    // Skip already leaves the reader on the node after the skipped element, so read=true
		    // makes the loop test that node instead of calling Read and losing it.
		    while (read || r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				read = false;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				switch (r.Name)
				{
					default:
						r.Skip();
						read = true;
						continue;
				}
			}
		}
	}
}
