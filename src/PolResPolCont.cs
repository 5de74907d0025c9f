/*
 * Maps one polResPolCont XML element to fields and back. LoadFromXml fills the fields from
 * attributes, derives rn from dn when rn is empty, and builds the nested objects through
 * ClassFactory. WriteXml emits them again, choosing attributes by option. In Dirty mode the bits
 * in dirtyMask0 decide what is written: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra attributes and 0x10
 * name. The Name setter and MarkDirty set those bits, and attributes with no field or a failed
 * parse are kept in xtraProperty.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	public class PolResPolCont : ManagedObject {
		public static string[] AccessPrivilege = { "admin" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciMoMeta Meta = new AciMoMeta("PolResPolCont", "polResPolCont", "resPolCont", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FvRtdEpPInfoCont", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta }) { };
		public PolResPolCont() {}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, then appends itself to pMo's
		/// children.
		/// </summary>
		public PolResPolCont(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#pragma warning disable 414
		internal const uint FLD_MASK0_NAME = 0x10;
		#pragma warning restore 414
		/// <summary>
		/// Holds all five bits that WriteXml tests, so after MarkDirty a Dirty write emits dn, rn,
		/// status, name and every extra attribute.
		/// </summary>
		internal const uint FLD_MASK0 = 0x1f;
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		#pragma warning disable 649
		string childAction;
		string lcOwn;
		string modTs;
		string name;
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get {
				return name;
			}
			// Validation runs before anything changes, so a value breaking the anchored pattern
			// throws and leaves both the field and the dirty bit untouched. For example, "a b"
			// fails on the space, and a 65-character name fails on length.
			set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"}); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
		}
		ushort uid;
		protected internal string ChildAction { get { return childAction;} }
		public string LcOwn { get { return lcOwn;} }
		public string ModTs { get { return modTs;} }
		public ushort Uid { get { return uid;} }
		#pragma warning restore 649
		public void AddChild(ManagedObject mo) { child.Add(mo); }
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
			WriteXml(w, "polResPolCont", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
			// A clean object writes nothing in Dirty mode, not even its children.
			if( option == WriteXmlOption.Dirty && !IsDirty() ) return;
			w.WriteStartElement(localName);
			// childAction, lcOwn, modTs and uid are written only in All mode. dn, name, rn and
			// status are written in every mode except Dirty, where each needs its own bit.
			if( option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if( option != WriteXmlOption.Dirty || (dirtyMask0&0x1)!=0 ) w.WriteAttributeString("dn", dn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if( option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if( option != WriteXmlOption.Dirty || (dirtyMask0&FLD_MASK0_NAME)!=0 ) w.WriteAttributeString("name", name);
			// If rn is empty but dn is set, rn is taken from dn's last segment. The pattern strips
			// everything up to the final '/', so "uni/a/resPolCont" gives "resPolCont".
			if( option != WriteXmlOption.Dirty || (dirtyMask0&0x2)!=0 ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if( option != WriteXmlOption.Dirty || (dirtyMask0&0x4)!=0 ) w.WriteAttributeString("status", status);
			// This is skipped when a failed uid parse left the raw text in xtraProperty["Uid"].
			// The loop below writes that entry as well, so writing both would give two uid
			// attributes.
			if( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if( option != WriteXmlOption.Dirty || (dirtyMask0&0x8)!=0 ) foreach(string s in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured before the attribute loop, because once the reader sits on an
			// attribute IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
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
				case "name":
					name = r.Value;
					break;
				case "rn":
					// The derivation only works if dn came earlier in the same element. Bracket
					// counting keeps a '/' inside [ ] from splitting, so dn "a/b/rsx-[c/d]" gives
					// rn "rsx-[c/d]".
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "uid":
					// Text that is not a whole number from 0 to 65535, such as "70000", throws.
					// The catch then keeps it as xtraProperty["Uid"].
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					// Add throws if two attribute names yield the same key. The catch then
					// overwrites, so the later value wins.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no content, and reading further would consume the
			// parent's nodes.
			if (isEmptyElement) return;
			while (r.Read()){
				// Each child's LoadFromXml consumes up to its own end tag, so the first EndElement
				// seen here closes this element.
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;

				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
	public string MakePDn() {
		return string.Format("");
	}
	}
}
