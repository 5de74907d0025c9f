/*
 * Represents one remote method call over a set of dns. WriteXml emits cookie and inHierarchical as
 * attributes and inConfig and inDns as nested elements. LoadFromXml reads a reply's cookie, error
 * and result attributes, and puts its outConfigs element into the read-only OutConfigs result.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigConfMoGroup : ExternalMethod {
		private string cookie;
		private ConfigConfig inConfig;
		private DnSet inDns;
		private string inHierarchical;
		private ConfigSet outConfigs;

		/// <summary>Constructor.</summary>
		public ConfigConfMoGroup() {
		}

		/// <summary>
		/// Produces a new error reply holding only errorCode, errorDescr and a response of "yes";
		/// this object is left unchanged.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigConfMoGroup tempMethod = new ConfigConfMoGroup();
			tempMethod.errorCode = errorCode;
			tempMethod.errorDescr = errorDescr;
			tempMethod.response = "yes";
			return tempMethod;
		}

		
		#region Property Accessors

		public string Cookie {
			get {
				return cookie;
			}
			set {
				cookie = value;
			}
		}

		public ConfigConfig InConfig {
			get {
				return inConfig;
			}
			set {
				inConfig = value;
			}
		}

		public DnSet InDns {
			get {
				return inDns;
			}
			set {
				inDns = value;
			}
		}

		[RegularExpression(@"^(false|no|true|yes)$")]
		public string InHierarchical {
			get {
				return inHierarchical;
			}
			set {
				// ValidateProperty throws for a value other than false, no, true or yes, so the
				// assignment below runs only for accepted values.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InHierarchical" });
				inHierarchical = value;
			}
		}

		public ConfigSet OutConfigs {
			get {
				return outConfigs;
			}
		}

		#endregion Property Accessors
		#region Serialization/Deserialization

		/// <summary>
		/// Writes object in xml format.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "configConfMoGroup", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			w.WriteStartElement(localName);
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (this.inHierarchical != null) {
				w.WriteAttributeString("inHierarchical", inHierarchical);
			}
			if (this.inConfig != null) {
				this.inConfig.WriteXml(w, "inConfig", option);
			}
			if (this.inDns != null) {
				this.inDns.WriteXml(w, "inDns", option);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads object from xml
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Only the listed reply attributes are stored; any other attribute name reaches the
			// default branch and is dropped.
			while (r.MoveToNextAttribute()) {
				switch (r.Name) {
				case "cookie":
					this.cookie = (r.Value);
					break;
				case "errorCode":
					this.errorCode = XmlConvert.ToUInt32(r.Value);
					break;
				case "errorDescr":
					this.errorDescr = (r.Value);
					break;
				case "invocationResult":
					this.invocationResult = (r.Value);
					break;
				case "response":
					this.response = (r.Value);
					break;
				default:
					break;
				}
			}

			if (empty) {
				return;
			}
			bool more = false;
			while (more || r.Read()) {
				// This is the closing tag of the element being loaded, so the method stops here
				// and leaves the reader on that tag for the caller.
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				more = false;
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
				switch (r.Name) {
				case "outConfigs":
					// A second outConfigs element in the same reply loads into the existing
					// ConfigSet rather than replacing it.
					if(this.outConfigs == null) {
						this.outConfigs = new ConfigSet();
					}
					this.outConfigs.LoadFromXml(r, Acihandle);
					break;
				default:
					// Skip moves past the whole unknown element to the next node; setting more
					// keeps another Read from passing over that node.
					r.Skip();
					more = true;
					break;
				}
			}
		}

		#endregion Serialization/Deserialization
	}
}
