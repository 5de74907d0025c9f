/*
 * Models one managed object with the XML tag bgpPeerPfxPol, which can be read from an XML element
 * and written back as XML. Each public setter checks its value against a pattern, then sets a bit
 * in dirtyMask0. WriteXml in Dirty mode uses those bits to emit only the changed attributes.
 * LoadFromXml assigns the fields directly, keeps any attribute it does not recognise in
 * xtraProperty, and builds nested elements as children through ClassFactory. The static meta
 * objects describe each property's wire name, access kind and allowed words or ranges.
 */
namespace Calranex.Aci{
	using System.ComponentModel.DataAnnotations;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text.RegularExpressions;
	using System.Xml;
	public class BgpPeerPfxPol : ManagedObject{
		public BgpPeerPfxPol(): base(){}
		/// <summary>
		/// Links both ways: this object gets pMo as its parent and pMo lists this object; a null
		/// pMo fails at the AddManagedObject call.
		/// </summary>
		public BgpPeerPfxPol(ManagedObject pMo): base(){
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets bits 0 to 11: the base flags for dn, rn, status and extra properties (1, 2, 4, 8)
		/// plus all eight field bits. A later Dirty write then emits every attribute except the
		/// read-only ones, which only a full write includes.
		/// </summary>
		public override void MarkDirty(){dirtyMask0 = FLD_MASK0;}
		[RegularExpression("^(defaultValue|log|restart|shut)$")]
		public string Action{
			get {return action;}
			// Validation runs first and throws a ValidationException on a mismatch, so a rejected
			// value neither sets the dirty bit nor replaces the field. The same order holds in
			// every setter below.
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Action"});  dirtyMask0 |= FLD_MASK0_ACTION; action = value;}
		}
		/// <summary>
		/// Has no setter; only LoadFromXml fills it, and only a WriteXmlOption.All write emits it.
		/// </summary>
		protected internal string ChildAction{
			get {return childAction;}
		}
		/// <summary>
		/// Allows up to 128 of the listed characters, so an empty string passes;
		/// RegularExpressionAttribute also lets null through without matching.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr{
			get {return descr;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Descr"});  dirtyMask0 |= FLD_MASK0_DESCR; descr = value;}
		}
		public string LcOwn{
			get {return lcOwn;}
		}
		/// <summary>
		/// The pattern takes a number from 1 to 300000 or the meta's named value. Setting "0" or
		/// "300001" throws and leaves the old value in place.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,4}|[1-2][0-9]{5}|300000|defaultValue)$")]
		public string MaxPfx{
			get {return maxPfx;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="MaxPfx"});  dirtyMask0 |= FLD_MASK0_MAXPFX; maxPfx = value;}
		}
		public string ModTs{
			get {return modTs;}
		}
		/// <summary>
		/// Allows 1 to 64 letters, digits, dashes, dots, colons or underscores. NameMeta marks this
		/// as the naming property, and MakeRn builds the rn from it.
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name{
			get {return name;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});  dirtyMask0 |= FLD_MASK0_NAME; name = value;}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey{
			get {return ownerKey;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="OwnerKey"});  dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value;}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag{
			get {return ownerTag;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="OwnerTag"});  dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value;}
		}
		/// <summary>
		/// Accepts 1 to 65535 or the words defaultValue and infinite, with the branches split by
		/// digit count. For example, "65535" matches 6553[0-5], while "65536" and "0" fail every
		/// branch.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue|infinite)$")]
		public string RestartTime{
			get {return restartTime;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="RestartTime"});  dirtyMask0 |= FLD_MASK0_RESTARTTIME; restartTime = value;}
		}
		/// <summary>
		/// Accepts 1 to 100 or defaultValue: "100" has its own branch, while "0" and "101" are
		/// rejected.
		/// </summary>
		[RegularExpression(@"^([1-9]|[1-9][0-9]|100|defaultValue)$")]
		public string Thresh{
			get {return thresh;}
			set {Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Thresh"});  dirtyMask0 |= FLD_MASK0_THRESH; thresh = value;}
		}
		public ushort Uid{
			get {return uid;}
		}
		/// <summary>
		/// Only appends to child and does not set this object as the parent, unlike the pMo
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo){child.Add(mo);}
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){WriteXml(w, "bgpPeerPfxPol", option);}
		/// <summary>
		/// Each attribute falls into one of three cases. All writes everything. Dirty writes only
		/// attributes whose bit is set. Any other option writes the settable ones plus dn, rn,
		/// status and extras, but drops childAction, lcOwn, modTs and uid.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
			// In Dirty mode an unchanged object writes nothing, not even an empty element, and its
			// children are never visited.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ACTION) != 0) w.WriteAttributeString("action", action);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			// Bits 1, 2, 4 and 8 are the base flags for dn, rn, status and the extra-property bag;
			// the field bits of this class start at 1u << 4.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MAXPFX) != 0) w.WriteAttributeString("maxPfx", maxPfx);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RESTARTTIME) != 0) w.WriteAttributeString("restartTime", restartTime);
			// When rn is empty but dn is set, the regex tracks bracket depth with balancing groups
			// and strips everything up to the last slash outside square brackets. For example,
			// "uni/tn-a/bgpPfxP-p1" gives "bgpPfxP-p1", and "a/b-[c/d]" gives "b-[c/d]".
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_THRESH) != 0) w.WriteAttributeString("thresh", thresh);
			// If a uid from XML failed to parse, its raw text sits under the key Uid in
			// xtraProperty. The loop below then writes it, instead of this attribute being taken
			// from the uid field.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// All extra attributes share bit 8, so in Dirty mode they are written together or not
			// at all.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			// Children are written before the end tag so that they nest inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Fields are assigned directly, bypassing the setters' validation and leaving dirtyMask0
		/// untouched.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null){
			// Captured before the attribute loop because IsEmptyElement is only meaningful while
			// the reader sits on the element node.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()){
				try{
				switch(r.Name){
					case "action":
						action = r.Value;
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
					case "maxPfx":
						maxPfx = r.Value;
					break;
					case "modTs":
						modTs = r.Value;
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
					case "restartTime":
						restartTime = r.Value;
					break;
					case "rn":
						// Attributes are read in document order, so the rn is derived from dn only
						// if dn came earlier; otherwise an empty rn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
					break;
					case "status":
						status = r.Value;
					break;
					case "thresh":
						thresh = r.Value;
					break;
					case "uid":
						// A non-numeric or out-of-range value makes XmlConvert throw; the catch
						// below then keeps the raw text in xtraProperty under Uid.
						uid = XmlConvert.ToUInt16(r.Value);
					break;
					default:
						// Add throws if the key already exists, and the catch then overwrites it
						// through the indexer, so the latest value wins.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}}catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
			// An empty element has no content and no end tag, so reading on would run into the
			// parent's content.
			if(isEmptyElement) return;
			// Text, whitespace and comments are skipped. Each element tag is turned into an object
			// by ClassFactory, added to child before loading, and loaded with the same handle. The
			// first EndElement this loop sees stops it.
			while(r.Read()){
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add(c);
				c.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// For example, name "pfx1" gives "bgpPfxP-pfx1", which matches the template in Meta; a
		/// null name gives "bgpPfxP-".
		/// </summary>
		public override string MakeRn(){return string.Format("bgpPfxP-{0}", name);}
		/// <summary>
		/// Returns the fixed text "None" regardless of the object's state.
		/// </summary>
		public string MakePDn(){return string.Format("None");}
		/// <summary>
		/// Holds the same two privilege names that Meta carries.
		/// </summary>
		public static string[] AccessPrivilege = new[] {"admin","tenant-ext-protocol-l3"};
		public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"defaultValue", "log", "restart", "shut"}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta MaxPfxMeta = new AciPropertyMeta("MaxPfx", "maxPfx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"defaultValue"}, new[] {"1-300000"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue", "never"}, new[] {"0-4294967295"});
		/// <summary>
		/// AccessType.Naming ties this property to the {name} slot of the rn template in Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta RestartTimeMeta = new AciPropertyMeta("RestartTime", "restartTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"defaultValue", "infinite"}, new[] {"1-65535"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
		/// <summary>
		/// Allows up to three comma-separated words from created, modified and deleted, such as
		/// "created,modified"; an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});
		public static readonly AciPropertyMeta ThreshMeta = new AciPropertyMeta("Thresh", "thresh", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new[] {"defaultValue"}, new[] {"1-100"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
		private string action;
		private string childAction;
		private string descr;
		private string lcOwn;
		private string maxPfx;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private string restartTime;
		private string thresh;
		private ushort uid;
		/// <summary>
		/// Bits 0 to 3 belong to the base flags, so Action through Thresh take bits 4 to 11, and
		/// FLD_MASK0 = 0xFFF covers exactly bits 0 to 11.
		/// </summary>
		private const uint FLD_MASK0_ACTION = 1u << 4;
		private const uint FLD_MASK0_DESCR = 1u << 5;
		private const uint FLD_MASK0_MAXPFX = 1u << 6;
		private const uint FLD_MASK0_NAME = 1u << 7;
		private const uint FLD_MASK0_OWNERKEY = 1u << 8;
		private const uint FLD_MASK0_OWNERTAG = 1u << 9;
		private const uint FLD_MASK0_RESTARTTIME = 1u << 10;
		private const uint FLD_MASK0_THRESH = 1u << 11;
		private const uint FLD_MASK0 = 0xFFF;
		private static Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// The rn template "bgpPfxP-{name}" matches MakeRn. The descriptor also carries two class
		/// names (BgpRtPeerPfxPol and FaultDelegate), the privileges, and the fourteen property
		/// metas.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("BgpPeerPfxPol", "bgpPeerPfxPol", "bgpPfxP-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new [] {"BgpRtPeerPfxPol", "FaultDelegate"}, new[] {"admin","tenant-ext-protocol-l3"}, new AciPropertyMeta[] {ActionMeta, DescrMeta, DnMeta, LcOwnMeta, MaxPfxMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RestartTimeMeta, RnMeta, StatusMeta, ThreshMeta, UidMeta});
	}
}
