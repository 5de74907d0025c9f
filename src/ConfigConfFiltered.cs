/*
 * Models one remote method call as an object. Callers set the classId, cookie, inHierarchical,
 * inConfig and inFilter inputs, and WriteXml turns them into a request element. LoadFromXml reads
 * a reply element back, keeping its cookie, error and result attributes plus any outConfigs child.
 * OutConfigs has no setter, so only LoadFromXml fills it. ErrorResponse builds a separate
 * reply-shaped instance.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigConfFiltered : ExternalMethod {
		private string classId;
		private string cookie;
		private ConfigConfig inConfig;
		private FilterFilter inFilter;
		private string inHierarchical;
		private ConfigSet outConfigs;

		/// <summary>Constructor.</summary>
		public ConfigConfFiltered() {
		}

		/// <summary>
		/// Returns a new instance instead of changing this one; none of this call's inputs are
		/// copied, only the error code, the description and a response of "yes".
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigConfFiltered tempMethod = new ConfigConfFiltered();
			tempMethod.errorCode = errorCode;
			tempMethod.errorDescr = errorDescr;
			tempMethod.response = "yes";
			return tempMethod;
		}

		
		#region Property Accessors

		public string ClassId {
			get {
				return classId;
			}
			set {
				classId = value;
			}
		}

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

		public FilterFilter InFilter {
			get {
				return inFilter;
			}
			set {
				inFilter = value;
			}
		}

		/// <summary>
		/// The setter checks this pattern before storing, so a value such as "1" throws a
		/// ValidationException and the old value stays; null and empty strings pass, as the
		/// attribute accepts them.
		/// </summary>
		[RegularExpression(@"^(false|no|true|yes)$")]
		public string InHierarchical {
			get {
				return inHierarchical;
			}
			set {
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
			WriteXml(w, "configConfFiltered", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			w.WriteStartElement(localName);
			// Attributes have to come before the nested inConfig and inFilter elements, because
			// XmlWriter rejects attributes once element content has begun; null inputs are left
			// out.
			if (this.classId != null) {
				w.WriteAttributeString("classId", classId);
			}
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (this.inHierarchical != null) {
				w.WriteAttributeString("inHierarchical", inHierarchical);
			}
			if (this.inConfig != null) {
				this.inConfig.WriteXml(w, "inConfig", option);
			}
			if (this.inFilter != null) {
				this.inFilter.WriteXml(w, "inFilter", option);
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
				case "classId":
					this.classId = (r.Value);
					break;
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
			// Skip already leaves the reader on the node after the skipped element, so this flag
			// makes the next pass test that node instead of calling Read and passing over it. With
			// <x/><outConfigs/>, skipping x lands on outConfigs, which is then loaded.
			bool more = false;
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
						this.outConfigs = new ConfigSet();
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
