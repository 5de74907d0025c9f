/*
 * Represents a remote debug call with cookie, inSubtree and inUrl inputs. The setters for the last
 * two validate their values. WriteXml writes each non-null input as an attribute. LoadFromXml
 * reads the reply attributes and skips any child elements, since this call has no output field.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigDebugResolve : ExternalMethod {
		private string cookie;
		private string inSubtree;
		private string inUrl;

		/// <summary>Constructor.</summary>
		public ConfigDebugResolve() {
		}

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigDebugResolve tempMethod = new ConfigDebugResolve();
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
		/// inSubtree accepts only false, no, true or yes; any other text throws in the setter
		/// before the field changes.
		/// </summary>
		[RegularExpression(@"^(false|no|true|yes)$")]
		public string InSubtree {
			get {
				return inSubtree;
			}
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InSubtree" });
				inSubtree = value;
			}
		}

		/// <summary>
		/// Null or a URL of up to 512 characters passes; a longer string throws.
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
			WriteXml(w, "configDebugResolve", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Nothing but children is nested here, since every input of this call is a plain
			// string attribute.
			w.WriteStartElement(localName);
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (this.inSubtree != null) {
				w.WriteAttributeString("inSubtree", inSubtree);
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
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				switch (r.Name) {
				case "cookie":
					this.cookie = (r.Value);
					break;
				case "errorCode":
					// A non-numeric or out-of-range errorCode makes XmlConvert.ToUInt32 throw,
					// which ends the load with the attributes read so far already stored.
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
				// Reaching an end element returns with the reader on this element's closing tag,
				// after every earlier child has been skipped whole.
				if (r.NodeType.Equals(XmlNodeType.EndElement)) {
					return;
				}
				more = false;
				if (!r.NodeType.Equals(XmlNodeType.Element)) {
					continue;
				}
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
