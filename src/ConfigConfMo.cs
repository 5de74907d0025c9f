/*
 * Wraps one remote method call aimed at a single dn. The cookie, dn and inRspSubtree attributes
 * plus an inConfig element form the request that WriteXml writes. LoadFromXml fills the same type
 * from a reply, including the read-only OutConfig result.
 */
namespace Calranex.Aci {
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;

	public class ConfigConfMo : ExternalMethod {
		private string cookie;
		private string dn;
		private ConfigConfig inConfig;
		private string inRspSubtree;
		private ConfigConfig outConfig;

		/// <summary>Constructor.</summary>
		public ConfigConfMo() {
		}

		/// <summary>
		/// The error reply is a fresh object, so the dn, inConfig and other inputs of this instance
		/// do not carry over to it.
		/// </summary>
		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr) {
			ConfigConfMo tempMethod = new ConfigConfMo();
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

		public string Dn {
			get {
				return dn;
			}
			set {
				dn = value;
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

		/// <summary>
		/// Only "full", "modified" or "no" pass the setter check; any other text throws before the
		/// field changes.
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

		public ConfigConfig OutConfig {
			get {
				return outConfig;
			}
		}

		#endregion Property Accessors
		#region Serialization/Deserialization

		/// <summary>
		/// Writes object in xml format.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "configConfMo", option);
		}

		/// <summary>
		/// Writes object in xml format with custom object name.
		/// </summary>
		/// <param name="localName">To create custom tag.</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// option filters nothing here; it is only handed on to inConfig and the children.
			w.WriteStartElement(localName);
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", cookie);
			}
			if (this.dn != null) {
				w.WriteAttributeString("dn", dn);
			}
			if (this.inRspSubtree != null) {
				w.WriteAttributeString("inRspSubtree", inRspSubtree);
			}
			if (this.inConfig != null) {
				this.inConfig.WriteXml(w, "inConfig", option);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads object from xml
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first because after MoveToNextAttribute the reader sits on an attribute,
			// where IsEmptyElement reports false, so a self-closing reply would otherwise fall
			// into the child loop.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				switch (r.Name) {
				case "cookie":
					this.cookie = (r.Value);
					break;
				case "dn":
					this.dn = (r.Value);
					break;
				case "errorCode":
					// XmlConvert.ToUInt32 throws on text that is not a whole number from 0 to
					// 4294967295, and nothing here catches it, so a bad errorCode aborts the load.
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
				switch (r.Name) {
				case "outConfig":
					if(this.outConfig == null) {
						this.outConfig = new ConfigConfig();
					}
					this.outConfig.LoadFromXml(r, Acihandle);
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
