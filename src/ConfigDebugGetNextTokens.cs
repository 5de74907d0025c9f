/*
 * Represents a remote debug call that carries a cookie and an inUrl string. WriteXml writes only
 * the two attributes that are set, and LoadFromXml reads back a reply's cookie, error and result
 * attributes. The type holds no output field, so every child element of a reply is skipped.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigDebugGetNextTokens : ExternalMethod {
		private string cookie;
		private string inUrl;

		/// <summary>Constructor.</summary>
		public ConfigDebugGetNextTokens() {
		}

		/// <summary>
		/// The error reply is a new object; this call's cookie and inUrl are not copied into it.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigDebugGetNextTokens tempMethod = new ConfigDebugGetNextTokens();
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

		/// <summary>
		/// The setter enforces a length of at most 512 characters, so a 513-character URL throws a
		/// ValidationException and the field keeps its previous value; null passes.
		/// </summary>
		[StringLength(512, MinimumLength = 0)]
		public string InUrl {
			get {
				return inUrl;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InUrl" });
				inUrl = value;
			}
		}

		#endregion Property Accessors
		#region Serialization/Deserialization

		/// <summary>
		/// Writes object in xml format.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "configDebugGetNextTokens", option);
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
			if (this.inUrl != null) {
				w.WriteAttributeString("inUrl", inUrl);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads object from xml
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be taken before the attribute loop moves the reader off the element, or a
			// self-closing reply would not be recognised.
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

			if (empty) {
				return;
			}
			bool more = false;
			while (more || r.Read()) {
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				more = false;
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
				// No element names are recognised here, so each child element is skipped whole;
				// more stops the next Read from jumping over the node that Skip already landed on.
				switch (r.Name) {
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
