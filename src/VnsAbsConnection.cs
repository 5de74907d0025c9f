/*
 * Holds one managed object's attributes as plain fields and moves them to and from XML. Writable
 * properties check each new value against a regex attribute and then set a bit in dirtyMask0.
 * WriteXml reads those bits to emit all attributes, every attribute except the read-only ones, or
 * only the changed ones. LoadFromXml fills the fields straight from reader attributes, skipping
 * validation and dirty bits, and parks any attribute that is unknown or fails to convert in
 * xtraProperty. It then builds child objects for nested elements and loads them from the same
 * reader.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Instances form a tree: a parent keeps its children in child, and WriteXml and LoadFromXml
	/// walk that tree recursively.
	/// </summary>
	public class VnsAbsConnection: ManagedObject
	{
		/// <summary>
		/// Fields that have no setter below (childAction, configIssues, configSt, lcOwn, modTs,
		/// monPolDn, uid) only get values from LoadFromXml.
		/// </summary>
		string adjType;
		string childAction;
		string configIssues;
		string configSt;
		string connType;
		string descr;
		string lcOwn;
		string modTs;
		string monPolDn;
		string name;
		string ownerKey;
		string ownerTag;
		/// <summary>
		/// Holds 0 to 65535; an XML value outside that range never reaches this field (see
		/// LoadFromXml).
		/// </summary>
		ushort uid;
		string unicastRoute;

		/// <summary>
		/// Hides the base class's list with this type's own privilege names.
		/// </summary>
		new public static string[] AccessPrivilege = { "admin","nw-svc-policy" };

		/// <summary>
		/// Bits 0x1 to 0x8 are used directly in WriteXml for dn, rn, status and xtraProperty, so
		/// the per-field bits start at 0x10.
		/// </summary>
		private const uint FLD_MASK0_ADJTYPE = 0x10U;
		private const uint FLD_MASK0_CONNTYPE = 0x20U;
		private const uint FLD_MASK0_DESCR = 0x40U;
		private const uint FLD_MASK0_NAME = 0x80U;
		private const uint FLD_MASK0_OWNERKEY = 0x100U;
		private const uint FLD_MASK0_OWNERTAG = 0x200U;
		private const uint FLD_MASK0_UNICASTROUTE = 0x400U;
		/// <summary>
		/// Evaluates to 0x7FF: the four shared low bits plus the seven field bits, so MarkDirty
		/// flags every tracked value at once.
		/// </summary>
		private const uint FLD_MASK0 = (0xFU | FLD_MASK0_ADJTYPE | FLD_MASK0_CONNTYPE | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_UNICASTROUTE);

		public static readonly AciPropertyMeta AdjTypeMeta = new AciPropertyMeta("AdjType", "adjType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "L2","L3","defaultValue" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern allows up to ten comma-separated codes, for example "ok,missing-bd".
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd),){0,9}(defaultValue|ok|invalid-ctx|missing-connection|missing-peer-conn|missing-nodeinst|missing-subnet|conn-nonrenderable|missing-lif|missing-bd){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied","applying","defaultValue","failed-to-apply","none" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ConnTypeMeta = new AciPropertyMeta("ConnType", "connType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue","external","internal" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Allows up to three comma-separated words, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UnicastRouteMeta = new AciPropertyMeta("UnicastRoute", "unicastRoute", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue","false","no","true","yes" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Ties the class and element names, the rn template "AbsConnection-{name}", the child
		/// class names, the privileges and all sixteen property metas into one description.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsConnection", "vnsAbsConnection", "AbsConnection-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsRsAbsConnectionConns" }, new string[] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { AdjTypeMeta, ConfigIssuesMeta, ConfigStMeta, ConnTypeMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, UnicastRouteMeta });

		private static Dictionary<string, int> propertyIndex;


		public VnsAbsConnection() {
		}
		/// <summary>
		/// The parent link is set before this object is added to the parent's children, so the
		/// parent already sees a complete link.
		/// </summary>
		public VnsAbsConnection (ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Overwrites rather than ORs, which makes a later WriteXml with WriteXmlOption.Dirty emit
		/// every tracked attribute.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		[RegularExpression("^(L2|L3|defaultValue)$")]
		public string AdjType
		{
			set
			{
				// ValidateProperty throws ValidationException on a mismatch before the dirty bit
				// or field changes, so a rejected value leaves the object untouched;
				// RegularExpressionAttribute lets null and empty strings through.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "AdjType"
				});
				dirtyMask0 |= FLD_MASK0_ADJTYPE; adjType = value;
			}
			get
			{
				return adjType;
			}
		}
		/// <summary>
		/// Only code in this assembly or derived types can read this value; it is written out only
		/// when the option is All.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		public string ConfigIssues
		{
			get
			{
				return configIssues;
			}
		}
		public string ConfigSt
		{
			get
			{
				return configSt;
			}
		}
		[RegularExpression("^(defaultValue|external|internal)$")]
		public string ConnType
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "ConnType"
				});
				dirtyMask0 |= FLD_MASK0_CONNTYPE; connType = value;
			}
			get
			{
				return connType;
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "Descr"
				});
				dirtyMask0 |= FLD_MASK0_DESCR; descr = value;
			}
			get
			{
				return descr;
			}
		}
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}
		/// <summary>
		/// Name is the naming property: MakeRn builds the relative name from it.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "Name"
				});
				dirtyMask0 |= FLD_MASK0_NAME; name = value;
			}
			get
			{
				return name;
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "OwnerKey"
				});
				dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value;
			}
			get
			{
				return ownerKey;
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "OwnerTag"
				});
				dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value;
			}
			get
			{
				return ownerTag;
			}
		}
		/// <summary>
		/// Read-only because only LoadFromXml assigns uid.
		/// </summary>
		public ushort Uid
		{
			get
			{
				return uid;
			}
		}
		[RegularExpression("^(defaultValue|false|no|true|yes)$")]
		public string UnicastRoute
		{
			set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
					MemberName = "UnicastRoute"
				});
				dirtyMask0 |= FLD_MASK0_UNICASTROUTE; unicastRoute = value;
			}
			get
			{
				return unicastRoute;
			}
		}
		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses the element name of this class; the second overload lets a caller supply another
		/// name.
		/// </summary>
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsAbsConnection", option);
        }


		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that reports no changes writes nothing, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
			w.WriteStartElement(localName);
			// Writable attributes follow one rule: they are always written unless the option is
			// Dirty, and then only if their bit is set.
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_ADJTYPE) != 0))) {
				w.WriteAttributeString("adjType", adjType);

			}
			// Read-only attributes appear only with WriteXmlOption.All, because a Dirty or other
			// write has no use for them.
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("childAction", childAction);

			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("configIssues", configIssues);

			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("configSt", configSt);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_CONNTYPE) != 0))) {
				w.WriteAttributeString("connType", connType);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))) {
				w.WriteAttributeString("descr", descr);

			}
			// dn and the next few attributes are tracked by the shared low bits rather than their
			// own named constants.
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x1U) != 0))) {
				w.WriteAttributeString("dn", dn);

			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lcOwn", lcOwn);

			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("modTs", modTs);

			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("monPolDn", monPolDn);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0))) {
				w.WriteAttributeString("name", name);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0))) {
				w.WriteAttributeString("ownerKey", ownerKey);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0))) {
				w.WriteAttributeString("ownerTag", ownerTag);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x2U) != 0))) {
				// With no rn set, the relative name comes from dn: the regex removes everything up
				// to the last '/' outside square brackets. For example, "uni/tn-a/rsx-[p/q]"
				// becomes "rsx-[p/q]", since the '/' inside the brackets leaves the balancing
				// group open and the conditional rejects that match.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x4U) != 0))) {
				w.WriteAttributeString("status", status);

			}
			// If uid failed to parse during loading, its raw text sits in xtraProperty under
			// "Uid"; skipping here stops the attribute from being written twice.
			if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString(uid));

			}
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_UNICASTROUTE) != 0))) {
				w.WriteAttributeString("unicastRoute", unicastRoute);

			}
			// Extra attributes are written back under their original lower-case-first names,
			// undoing the upper-casing done in LoadFromXml.
			if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 0x8U) != 0))) {
				foreach (string k in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
				}
			}
			// Children are written before the end tag, so they nest inside this element and
			// receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
			// This is captured before the attribute loop because once the reader moves onto an
			// attribute, IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Each attribute is stored as given, with no regex check and no dirty bit, so a
			// freshly loaded object does not look changed.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "adjType":
							adjType = r.Value;
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "configIssues":
							configIssues = r.Value;
							break;
						case "configSt":
							configSt = r.Value;
							break;
						case "connType":
							connType = r.Value;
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
						case "modTs":
							modTs = r.Value;
							break;
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "ownerKey":
							ownerKey = r.Value;
							break;
						case "ownerTag":
							ownerTag = r.Value;
							break;
						case "rn":
							// The dn fallback applies only if the dn attribute came earlier in the
							// element; otherwise dn is still unset and the empty value is kept.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// A value such as "70000" or "abc" throws here; the catch below then
							// stores the raw text in xtraProperty under "Uid" and leaves uid as it
							// was.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastRoute":
							unicastRoute = r.Value;
							break;
						default:
							// Add throws on a repeated key; the catch below then overwrites the
							// entry, so the last value read wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Any attribute whose handling throws is kept as raw text instead of stopping
					// the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag to consume.
			if (wasEmpty) return;
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element; text and other non-element nodes are skipped.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name chooses the concrete type to create, and the child loads with
				// this object's handle.
				AciBase child = (AciBase)ClassFactory.CreateObject (r.Name);
				this.child.Add (child);
				child.LoadFromXml (r, Acihandle);
			}

		}

		/// <summary>
		/// Fills the Meta template with name; a null name yields "AbsConnection-", because
		/// String.Format writes null arguments as empty text.
		/// </summary>
		public override string MakeRn() {
			return String.Format("AbsConnection-{0}",name);
		}
		/// <summary>
		/// Returns the same fixed text on every call, whatever the fields hold.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
	}
}
