/*
 * Writes and reads the XML form of a config export call. The request sends the cookie, file prefix
 * and shard id as attributes and the export policy as a child element. Setting the prefix or shard
 * id runs data annotation validation first. The reply supplies the export name, prefix and shard
 * id as attributes and the exported config as a child element that is created on demand. Writing
 * and parsing follow the same order and reader loop as the other call types.
 */
using System;
using System.Xml;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
	public class ConfigExport : ExternalMethod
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

		ConfigConfig inExportPolicy;
		public ConfigConfig InExportPolicy {
			get {
				return this.inExportPolicy;
			}
			set {
				inExportPolicy = value;
			}
		}

		string inFilePrefix;
		[StringLength(512, MinimumLength = 0)]
		public string InFilePrefix {
			get {
				return this.inFilePrefix;
			}
			set {
				// Validation throws ValidationException before the field is assigned, so a
				// rejected value leaves the old one in place. A prefix of 600 characters is
				// refused, while null passes StringLength.
				Validator.ValidateProperty(value, new ValidationContext(this){ MemberName = "InFilePrefix"});
				inFilePrefix = value;
			}
		}

		string inShardId;
		[Range(0, 32)]
		public string InShardId {
			get {
				return this.inShardId;
			}
			set {
				// The Range check compares the string as a number: "40" is rejected and "7" is
				// accepted. A null value passes.
				Validator.ValidateProperty(value, new ValidationContext(this){ MemberName = "InShardId"});
				inShardId = value;
			}
		}



		ConfigConfig outExportConfig;
		public ConfigConfig OutExportConfig {
			get {
				return this.outExportConfig;
			}
		}

		string outExportPName;
		public string OutExportPName {
			get {
				return this.outExportPName;
			}
		}

		string outFilePrefix;
		public string OutFilePrefix {
			get {
				return this.outFilePrefix;
			}
		}

		string outShardId;
		public string OutShardId {
			get {
				return this.outShardId;
			}
		}

		public ConfigExport()
		{
		}

		public override ExternalMethod ErrorResponse(uint errorCode, string errorDescr)
		{
			// Only the error fields and response are set on the fresh instance.
			return new ConfigExport{errorCode = errorCode, errorDescr = errorDescr, response = "yes"};
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "configExport", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			w.WriteStartElement(localName);
			if (this.cookie != null) {
				w.WriteAttributeString("cookie", this.cookie);
			}
			// XmlWriter needs attributes before any child content, so all three attributes come
			// ahead of inExportPolicy.
			if (this.inFilePrefix != null) {
				w.WriteAttributeString("inFilePrefix", this.inFilePrefix);
			}
			if (this.inShardId != null) {
				w.WriteAttributeString("inShardId", this.inShardId);
			}
			if (this.inExportPolicy != null) {
				this.inExportPolicy.WriteXml(w, "inExportPolicy", option);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool IsEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				switch (r.Name)
				{
					case "cookie":
						this.cookie = r.Value;
						break;
					case "errorCode":
						// A non-numeric errorCode makes XmlConvert.ToUInt32 throw.
						this.errorCode = XmlConvert.ToUInt32(r.Value);
						break;
					case "errorDescr":
						this.errorDescr = r.Value;
						break;
					case "invocationResult":
						this.invocationResult = r.Value;
						break;
					case "outExportPName":
						this.outExportPName = r.Value;
						break;
					case "outFilePrefix":
						this.outFilePrefix = r.Value;
						break;
					// Out values are stored as received, so outShardId never goes through the
					// Range check that the InShardId setter applies.
					case "outShardId":
						this.outShardId = r.Value;
						break;
					case "response":
						this.response = r.Value;
						break;
				}
			}
			// A self-closing element has nothing further to read.
			if (IsEmptyElement) {
				return;
			}
			bool skipRead = false;
			// skipRead keeps the node that Skip landed on from being passed over by another Read.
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
					case "outExportConfig":
						// The config is reused if it already exists, so a repeated outExportConfig
						// loads into the same object.
						if (this.outExportConfig == null) {
							this.outExportConfig = new ConfigConfig();
						}
						this.outExportConfig.LoadFromXml(r, Acihandle);
						break;
					default:
						// Any other child element, including inExportPolicy, is skipped with its
						// whole subtree.
						r.Skip();
						skipRead = true;
						break;
				}
			}
		}
	}
}
