/*
 * Models one firmware-source managed object, keeping its settings and state in fields and
 * converting them to and from an XML element named firmwareCcoSource. Writable properties first
 * check the value against their data-annotation attribute, then set a bit in dirtyMask0. In Dirty
 * mode, WriteXml uses that mask to emit only the changed attributes. LoadFromXml fills the fields
 * straight from reader attributes, keeps unknown or unparseable ones in xtraProperty, and builds
 * nested elements into child objects through ClassFactory. WriteXml later writes those extra
 * attributes and children back out, and the static AciPropertyMeta fields describing each
 * attribute are gathered into Meta.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	public class FirmwareCcoSource : ManagedObject
	{
		public FirmwareCcoSource() {}
		/// <summary>
		/// Links this object to pMo in both directions: it first records pMo as its parent, then
		/// adds itself to pMo's objects, so parent and child agree.
		/// </summary>
		public FirmwareCcoSource(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets every bit of FLD_MASK0, so the next Dirty-mode WriteXml writes dn, rn, status, the
		/// extra attributes and every writable field, as if each had just been set.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-util" };
		public static readonly AciPropertyMeta AuthPassMeta = new AciPropertyMeta("AuthPass", "authPass", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "key", "password" }, new string[] { "0-4294967295" });

		/// <summary>
		/// ValidateProperty checks the value against the RegularExpression attribute and throws
		/// ValidationException on a mismatch before the dirty bit or the field changes, so a
		/// rejected value leaves both untouched. For example, "token" throws, while "key" sets bit
		/// 4 and stores the value. Null or empty passes, because RegularExpressionAttribute accepts
		/// them.
		/// </summary>
		[RegularExpression("^(defaultValue|key|password)$")]
		public string AuthPass { get { return authPass; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AuthPass" }); dirtyMask0 |= FLD_MASK0_AUTHPASS; authPass = value; } }

		protected internal string ChildAction { get { return childAction; } }

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The attribute pattern wraps the meta pattern in ^ and $, so the whole string must be 0
		/// to 128 characters from the listed set; without the anchors a partial match would pass.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { get { return descr; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" }); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public string LcOwn { get { return lcOwn; } }

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LoadCatalogIfExistsAndNewerMeta = new AciPropertyMeta("LoadCatalogIfExistsAndNewer", "loadCatalogIfExistsAndNewer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string LoadCatalogIfExistsAndNewer { get { return loadCatalogIfExistsAndNewer; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "LoadCatalogIfExistsAndNewer" }); dirtyMask0 |= FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER; loadCatalogIfExistsAndNewer = value; } }

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public string ModTs { get { return modTs; } }

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public string MonPolDn { get { return monPolDn; } }

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Name feeds MakeRn, so this pattern (1 to 64 letters, digits, '-', '.', ':' or '_')
		/// bounds the rn built from it; a rejected name throws and keeps the previous one.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { get { return name; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; } }

		public static readonly AciPropertyMeta PasswordMeta = new AciPropertyMeta("Password", "password", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike the validated setters, Password and PollingInterval store any value and only set
		/// their dirty bit.
		/// </summary>
		public string Password { get { return password; } set { dirtyMask0 |= FLD_MASK0_PASSWORD; password = value; } }

		public static readonly AciPropertyMeta PollingIntervalMeta = new AciPropertyMeta("PollingInterval", "pollingInterval", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public uint PollingInterval { get { return pollingInterval; } set { dirtyMask0 |= FLD_MASK0_POLLINGINTERVAL; pollingInterval = value; } }

		public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "http", "local", "scp", "usbkey" }, new string[] { "0-4294967295" });

		[RegularExpression("^(defaultValue|http|local|scp|usbkey)$")]
		public string Proto { get { return proto; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Proto" }); dirtyMask0 |= FLD_MASK0_PROTO; proto = value; } }

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public ushort Uid { get { return uid; } }

		public static readonly AciPropertyMeta UrlMeta = new AciPropertyMeta("Url", "url", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// StringLength caps the value at 512 characters: a 513-character string throws
		/// ValidationException and leaves url unchanged, while null passes.
		/// </summary>
		[StringLength(512, MinimumLength=0)]
		public string Url { get { return url; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Url" }); dirtyMask0 |= FLD_MASK0_URL; url = value; } }

		public static readonly AciPropertyMeta UserMeta = new AciPropertyMeta("User", "user", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[a-zA-Z][a-zA-Z0-9_.-]{1,31}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Requires a letter followed by 1 to 31 letters, digits, '_', '.' or '-', so 2 to 32
		/// characters in all: "a" alone throws, "ab" passes.
		/// </summary>
		[RegularExpression("^[a-zA-Z][a-zA-Z0-9_.-]{1,31}$")]
		public string User { get { return user; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "User" }); dirtyMask0 |= FLD_MASK0_USER; user = value; } }

		/// <summary>
		/// Ties the class to the XML name firmwareCcoSource and to the rn pattern ccosrc-{name}
		/// that MakeRn fills; it also lists class names, the same privileges as AccessPrivilege and
		/// every property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCcoSource", "firmwareCcoSource", "ccosrc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "FirmwareDownload", "HealthInst" }, new string[] { "admin", "fabric-protocol-util" }, new AciPropertyMeta[] { AuthPassMeta, DescrMeta, DnMeta, LcOwnMeta, LoadCatalogIfExistsAndNewerMeta, ModTsMeta, MonPolDnMeta, NameMeta, PasswordMeta, PollingIntervalMeta, ProtoMeta, RnMeta, StatusMeta, UidMeta, UrlMeta, UserMeta });

		// Local property declaration starts here
		private string authPass;
		private string childAction;
		private string descr;
		/// <summary>
		/// lcOwn, modTs, monPolDn and uid have only getters, so LoadFromXml is their only writer
		/// here, and WriteXml emits them only under WriteXmlOption.All.
		/// </summary>
		private string lcOwn;
		private string loadCatalogIfExistsAndNewer;
		private string modTs;
		private string monPolDn;
		private string name;
		private string password;
		private uint pollingInterval;
		private string proto;
		private ushort uid;
		private string url;
		private string user;

		// Property mask implementation starts here
		private const uint FLD_MASK0 = 15
			| FLD_MASK0_AUTHPASS
			| FLD_MASK0_DESCR
			| FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER
			| FLD_MASK0_NAME
			| FLD_MASK0_PASSWORD
			| FLD_MASK0_POLLINGINTERVAL
			| FLD_MASK0_PROTO
			| FLD_MASK0_URL
			| FLD_MASK0_USER
			;
		/// <summary>
		/// Field bits start at 4 because WriteXml uses bits 0 to 3 directly for dn (1), rn (2),
		/// status (4) and extra attributes (8); FLD_MASK0 is those four plus bits 4 to 12, 0x1FFF.
		/// </summary>
		private const uint FLD_MASK0_AUTHPASS = 1 << 4;
		private const uint FLD_MASK0_DESCR = 1 << 5;
		private const uint FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER = 1 << 6;
		private const uint FLD_MASK0_NAME = 1 << 7;
		private const uint FLD_MASK0_PASSWORD = 1 << 8;
		private const uint FLD_MASK0_POLLINGINTERVAL = 1 << 9;
		private const uint FLD_MASK0_PROTO = 1 << 10;
		private const uint FLD_MASK0_URL = 1 << 11;
		private const uint FLD_MASK0_USER = 1 << 12;






		/// <summary>
		/// Appends straight to the inherited child list without setting mo's parent, unlike the pMo
		/// constructor, which links both sides.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Writes under the class's own element name; callers needing another name call the
		/// overload directly.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "firmwareCcoSource", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode nothing at all is written, not even an empty element, when IsDirty
			// reports no change.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Writable attributes share one rule: any option other than Dirty writes them, and
			// Dirty writes them only when their bit is set. Read-only ones such as childAction are
			// written only under All.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_AUTHPASS) != 0) w.WriteAttributeString("authPass", authPass);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_LOADCATALOGIFEXISTSANDNEWER) != 0) w.WriteAttributeString("loadCatalogIfExistsAndNewer", loadCatalogIfExistsAndNewer);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PASSWORD) != 0) w.WriteAttributeString("password", password);
			// Skipped when LoadFromXml failed to parse pollingInterval and kept the raw text under
			// the key PollingInterval; the extra-attribute loop writes that text instead, so the
			// attribute is not written twice.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_POLLINGINTERVAL) != 0) && !xtraProperty.ContainsKey("PollingInterval")) w.WriteAttributeString("pollingInterval", System.Xml.XmlConvert.ToString(pollingInterval));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROTO) != 0) w.WriteAttributeString("proto", proto);
			// When rn is empty it is derived from dn by deleting everything up to the last '/'
			// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
			// rejects a '/' while any bracket is open. For example, uni/fabric/fwrepop/ccosrc-a
			// gives ccosrc-a, and a/[b/c] gives [b/c].
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) w.WriteAttributeString("status", status);
			// Same guard as pollingInterval: a raw uid kept in xtraProperty after a failed parse
			// replaces the typed value.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_URL) != 0) w.WriteAttributeString("url", url);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_USER) != 0) w.WriteAttributeString("user", user);
			// Extra attributes get their first letter lowered again, reversing the FirstCharUpper
			// applied when LoadFromXml stored them.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) { foreach (var key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
			// Children are written inside this element, before it is closed, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
			// attribute node, where it no longer describes the element.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly rather than through the properties, so loaded values
			// skip validation and set no dirty bits.
			while ( r.MoveToNextAttribute()) {
				try {
				switch( r.Name ) {
				case "authPass":
					authPass = r.Value;
					break;
				case "childAction":
					childAction = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "loadCatalogIfExistsAndNewer":
					loadCatalogIfExistsAndNewer = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "monPolDn":
					monPolDn = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "password":
					password = r.Value;
					break;
				case "pollingInterval":
					// A value that is not a valid uint, such as "-1" or "4294967296", throws; the
					// catch then stores the raw text as PollingInterval in xtraProperty, and the
					// field keeps its old value.
					pollingInterval = XmlConvert.ToUInt32(r.Value);
					break;
				case "proto":
					proto = r.Value;
					break;
				case "rn":
					// The fallback uses dn only if dn is already non-empty at this point, so with
					// an empty rn read before dn, rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "uid":
					// Values above 65535 overflow ushort and end up in xtraProperty under Uid.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				case "url":
					url = r.Value;
					break;
				case "user":
					user = r.Value;
					break;
				default:
					// Unknown attributes are kept under a key whose first letter is upper-cased;
					// the catch below stores, by index, the raw text of any attribute whose
					// handling throws here or above.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes after it.
			if (isEmpty) return;
			// Each child element is created from its tag name and loads its own subtree, so the
			// first EndElement reached here is this element's own end, which ends the load.
			while( r.Read() ) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				base.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// A null or empty name yields just "ccosrc-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("ccosrc-{0}", name);
		}

		/// <summary>
		/// Returns a fixed parent path, independent of any field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("uni/fabric/fwrepop");
		}
		private static Dictionary<string, int> propertyIndex = null;
	}
}
