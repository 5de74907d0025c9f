/*
 * Represents a remote method call that takes a map of configurations. WriteXml sends cookie and
 * inRspSubtree as attributes and inConfigs as a nested element. LoadFromXml reads a reply into the
 * same type, putting its outConfigs element into a ConfigMap exposed read-only as OutConfigs.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigConfMos : ExternalMethod {
		private string cookie;
		private ConfigMap inConfigs;
		private string inRspSubtree;
		private ConfigMap outConfigs;

		/// <summary>Constructor.</summary>
		public ConfigConfMos() {
		}

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigConfMos tempMethod = new ConfigConfMos();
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

		public ConfigMap InConfigs {
			get {
				return inConfigs;
			}
			set {
				inConfigs = value;
			}
		}

		/// <summary>
		/// The setter accepts only full, modified or no; the check runs before the field is set, so
		/// a rejected value throws and the old one stays.
		/// </summary>
		[RegularExpression(@"^(full|modified|no)$")]
		public string InRspSubtree {
			get {
				return inRspSubtree;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InRspSubtree" });
				inRspSubtree = value;
			}
		}

		public ConfigMap OutConfigs {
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
			WriteXml(w, "configConfMos", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Null fields are omitted rather than written as empty attributes, so the request
			// carries only what the caller set; OutConfigs is never written.
			w.WriteStartElement(localName);
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (this.inRspSubtree != null) {
				w.WriteAttributeString("inRspSubtree", inRspSubtree);
			}
			if (this.inConfigs != null) {
				this.inConfigs.WriteXml(w, "inConfigs", option);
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

			// A self-closing reply has no child nodes, so the method returns after the attributes
			// and OutConfigs stays null.
			if (empty) {
				return;
			}
			bool more = false;
			// more is true only right after a Skip, which has already moved to the next node;
			// otherwise Read advances. After the outConfigs loader returns, for example, Read
			// moves the reader on from that element.
			while (more || r.Read()) {
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				more = false;
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
				switch (r.Name) {
				case "outConfigs":
					if(this.outConfigs == null) {
						this.outConfigs = new ConfigMap();
					}
					this.outConfigs.LoadFromXml(r, Acihandle);
					break;
				default:
					r.Skip();
					more = true;
					break;
				}
			}
		}

		#endregion Serialization/Deserialization
	}
}
