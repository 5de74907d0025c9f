/*
 * Models one managed object with the XML tag bgpRRNodePEp using the same scheme: validating
 * setters that set bits in dirtyMask0, a writer that filters attributes by option and by those
 * bits, and a loader that fills fields directly and builds nested elements through ClassFactory.
 * Only Descr and Id can be set here. Name, monPolDn, lcOwn and modTs come only from loaded XML,
 * and only a full write emits them. The rn is built from the id.
 */
namespace Calranex.Aci{
	using System.ComponentModel.DataAnnotations;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text.RegularExpressions;
	using System.Xml;
	public class BgpRRNodePEp : ManagedObject{
		public BgpRRNodePEp(): base(){}
		/// <summary>
		/// Links both ways: this object gets pMo as its parent and pMo lists this object; a null
		/// pMo fails at the AddManagedObject call.
		/// </summary>
		public BgpRRNodePEp(ManagedObject pMo): base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets bits 0 to 5: the four base flags plus the Descr and Id bits, so a later Dirty write
		/// emits every settable attribute.
		/// </summary>
		public override void MarkDirty(){dirtyMask0 = FLD_MASK0;}
		protected internal string ChildAction{
			get {return childAction;}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr{
			get {return descr;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Descr"});  dirtyMask0 |= FLD_MASK0_DESCR; descr = value;}
		}
		/// <summary>
		/// Accepts 1 to 16000 or defaultValue. For example, "15999" matches 1[0-5][0-9]{3}, "16000"
		/// has its own branch, and "16001" fails every branch.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|1[0-5][0-9]{3}|16000|defaultValue)$")]
		public string Id{
			get {return id;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Id"});  dirtyMask0 |= FLD_MASK0_ID; id = value;}
		}
		public string LcOwn{
			get {return lcOwn;}
		}
		public string ModTs{
			get {return modTs;}
		}
		public string MonPolDn{
			get {return monPolDn;}
		}
		/// <summary>
		/// Unlike Descr and Id, this has no setter here, since NameMeta marks it read-only.
		/// </summary>
		public string Name{
			get {return name;}
		}
		public ushort Uid{
			get {return uid;}
		}
		public void AddChild(ManagedObject mo){child.Add(mo);}
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){WriteXml(w, "bgpRRNodePEp", option);}
		/// <summary>
		/// All writes everything. Dirty writes only flagged attributes. Any other option writes
		/// descr, dn, id, rn, status and extras, but drops childAction, lcOwn, modTs, monPolDn,
		/// name and uid.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
			// An unchanged object writes nothing in Dirty mode and skips its children.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
			// Id is the naming property, so in Dirty mode it appears only after the Id setter or
			// MarkDirty has set bit 1u << 5.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ID) != 0) w.WriteAttributeString("id", id);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			// If rn is empty but dn is set, everything up to the last slash outside square
			// brackets is stripped; for example, "a/b/node-101" gives "node-101".
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
			// When a uid failed to parse on load, its raw text is kept under Uid and written by
			// the extra-property loop instead.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Fills the fields directly, without validation or dirty bits; an unknown attribute, or
		/// one whose value fails to convert, lands in xtraProperty, and a repeated key keeps the
		/// latest value.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){
			// Read before moving to the attributes, because IsEmptyElement only holds on the
			// element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()){
				try{
				switch(r.Name){
					case "childAction":
						childAction = r.Value;
					break;
					case "descr":
						descr = r.Value;
					break;
					case "dn":
						dn = r.Value;
					break;
					case "id":
						id = r.Value;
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
					case "rn":
						// The rn is derived from dn only if the dn attribute came earlier in
						// document order.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
					break;
					case "status":
						status = r.Value;
					break;
					case "uid":
						uid = XmlConvert.ToUInt16(r.Value);
					break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// An empty element has no content or end tag to consume.
			if(isEmptyElement) return;
			// Non-element nodes are skipped; each element is built by ClassFactory, added to child
			// and loaded with the same handle, until an EndElement is seen.
			while(r.Read()){
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add(c);
				c.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// For example, id "101" gives "node-101"; a null id gives "node-".
		/// </summary>
		public override string MakeRn(){return string.Format("node-{0}", id);}
		public string MakePDn(){return string.Format("None");}
		public static string[] AccessPrivilege = new[] {"admin","fabric-protocol-l3"};
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// The naming property fills {id} in the rn template, within the range 1 to 16000 or
		/// defaultValue.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] {"defaultValue"}, new[] {"1-16000"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Unlike Name in BgpPeerPfxPol, this pattern allows an empty name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private ushort uid;
		/// <summary>
		/// Bits 0 to 3 are the base flags, so Descr takes bit 4 and Id bit 5, and FLD_MASK0 = 0x3F
		/// covers exactly bits 0 to 5.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 1u << 4;
		private const uint FLD_MASK0_ID = 1u << 5;
		private const uint FLD_MASK0 = 0x3F;
		private static Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// The rn template "node-{id}" matches MakeRn. The descriptor also lists four class names,
		/// the same privileges as AccessPrivilege, and the ten property metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("BgpRRNodePEp", "bgpRRNodePEp", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new [] {"BgpInvalidRREp", "FaultCounts", "FaultDelegate", "HealthInst"}, new[] {"admin","fabric-protocol-l3"}, new AciPropertyMeta[] {DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
	}
}
