/*
 * Models one controller hardware record that reads itself from an XML element and writes itself
 * back out. LoadFromXml fills the private fields from the element's attributes and keeps unknown
 * or unparsable attributes in xtraProperty. It then builds each nested element as a child through
 * ClassFactory. WriteXml reverses this, picking which attributes to emit from the WriteXmlOption
 * and the bits in dirtyMask0. The four writable properties validate a value before storing it and
 * set their own dirty bit, which is how a Dirty write emits only changed attributes. Static meta
 * objects describe each property and the naming pattern that MakeRn follows.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;
	using System.ComponentModel.DataAnnotations;
	using System.Text.RegularExpressions;

	public class CompatCtlrHw:ManagedObject
	{

		/// <summary>
		/// childAction, lcOwn, modTs and uid have no setters, so only LoadFromXml fills them, and
		/// WriteXml writes them only under WriteXmlOption.All.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string model;
		private string name;
		private ushort uid;
		private string vendor;
		/// <summary>
		/// Field bits start at 0x10 because WriteXml reads the low bits 1, 2, 4 and 8 of dirtyMask0
		/// for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR=0x10;
		private const uint FLD_MASK0_MODEL=0x20;
		private const uint FLD_MASK0_NAME=0x40;
		private const uint FLD_MASK0_VENDOR=0x80;
		/// <summary>
		/// 0xff is the four field bits plus those four low bits, so after MarkDirty a Dirty write
		/// emits every attribute it can.
		/// </summary>
		private const uint FLD_MASK0=0xff;


		public static string[] AccessPrivilege	= { "admin" };

		public CompatCtlrHw() {
		}
		public CompatCtlrHw(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
protected internal string ChildAction { get { return childAction; } }

		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr
		{
		get 
			{
				return descr;
			}
		set
			{
				// Validation runs before the mask and the field change, so a value that fails the
				// pattern throws and leaves both as they were.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr=value;
			}
		}
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }

		[StringLength(512, MinimumLength=0)]
		public string Model
		{
		get 
			{
				return model;
			}
		set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Model"});
				dirtyMask0 |= FLD_MASK0_MODEL;
				model=value;
			}
		}

		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name
		{
		get 
			{
				return name;
			}
		set
			{
				// Name feeds MakeRn, so this pattern also bounds the relative name to letters,
				// digits and the characters - . : _ up to 64 of them.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
				dirtyMask0 |= FLD_MASK0_NAME;
				name=value;
			}
		}
		public ushort Uid { get { return uid; } }

		[StringLength(512, MinimumLength=0)]
		public string Vendor
		{
		get 
			{
				return vendor;
			}
		set
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Vendor"});
				dirtyMask0 |= FLD_MASK0_VENDOR;
				vendor=value;
			}
		}

		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "compatCtlrHw", option); }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// A Dirty write of an unchanged object produces nothing, not even an empty element,
			// and its children are skipped with it.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// Any option other than Dirty writes the attribute unconditionally; Dirty writes it
			// only when its bit is set.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!=0)
			w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1)!=0)
			w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MODEL)!=0)
			w.WriteAttributeString("model", model);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!=0)
			w.WriteAttributeString("name", name);
			// With no stored rn, everything up to the last slash that lies outside square brackets
			// is stripped from dn: "uni/x/ctlrhw-c1" gives "ctlrhw-c1", and "a/rn-[b/c]" gives
			// "rn-[b/c]" because the later slash sits inside brackets.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2)!=0)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4)!=0)
			w.WriteAttributeString("status", status);
			// "Uid" ends up in xtraProperty when the uid attribute failed to parse; the raw text
			// is then written by the loop below, so only one uid attribute appears.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VENDOR)!=0)
			w.WriteAttributeString("vendor", vendor);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8)!=0) {
				// Keys were stored with FirstCharUpper during loading, and lowering the first
				// character turns them back into attribute names.
				foreach (string k in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
				}
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement reports false.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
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
				case "modTs":
					modTs = r.Value;
					break;
				case "model":
					model = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "rn":
					rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "uid":
					// XmlConvert.ToUInt16 throws on text such as "abc" or on "70000", which is out
					// of range; the catch below then keeps the text.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				case "vendor":
					vendor = r.Value;
					break;
				default:
					// Unknown attributes are kept so they can be written back.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// The indexer replaces rather than adds, so any failure in a case still stores
					// the raw value and loading goes on with the next attribute.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if (empty) return;
			// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
			// closes this element.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase m = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(m);
				m.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() {
			// A name of "c1" gives "ctlrhw-c1", matching the "ctlrhw-{name}" pattern in Meta.
			return string.Format("ctlrhw-{0}", name);
		}
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// The pattern is the Descr validation pattern without its anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The 0 and 512 bounds match the StringLength attribute on Model.
		/// </summary>
		public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// This naming pattern must stay in step with MakeRn and with the NameMeta rules.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta ("CompatCtlrHw", "compatCtlrHw", "ctlrhw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
			"CompatRtSuppHw"
		}, new string[] {
			"admin"
		}, new AciPropertyMeta[] {
			DescrMeta,
			DnMeta,
			LcOwnMeta,
			ModTsMeta,
			ModelMeta,
			NameMeta,
			RnMeta,
			StatusMeta,
			UidMeta,
			VendorMeta
		});

	}
}
