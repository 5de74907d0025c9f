/*
 * Models one managed object that travels as an XML element with attributes. Static metadata tables
 * describe each attribute, and instance fields hold its values. Writable property setters validate
 * a value against the property's RegularExpression attribute before storing it, then set a bit in
 * dirtyMask0. WriteXml reads those bits, so Dirty output holds only changed attributes, while All
 * output also carries the read-only ones. LoadFromXml fills fields straight from attributes
 * without validation or dirty bits, keeps unknown or unparseable attributes in xtraProperty, and
 * builds a child object for each nested element.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	public class SpanVSrcDef : ManagedObject {

		/// <summary>
		/// Lists the same two privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-protocol-l2" };

		/// <summary>
		/// The pattern is the Descr RegularExpression pattern without the ^ and $ anchors.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed values are the same four words that the Dir setter's anchored pattern
		/// accepts.
		/// </summary>
		public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta("Dir","dir",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"both", "defaultValue", "in", "out"},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,256,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EpgIDMeta = new AciPropertyMeta("EpgID","epgID",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,512,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate","fstate",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue", "invalid-src-epg-type", "invalid-src-port-type", "no-fault", "no-vpc-src-for-local-dest", "nonlocal-src-port", "src-epg-not-available", "src-epg-not-ready", "src-port-same-as-dest"},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap","fstateMap",typeof(ulong),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,256,null,new string[] {},new string[] {"0-4294967295"});
		/// <summary>
		/// The only property marked Naming; its value fills the {name} slot of the rn template in
		/// Meta and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,64}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0U,256,null,new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295"});

		/// <summary>
		/// Combines the XML element name, the rn template, the child class names that may appear,
		/// the privileges, and all fifteen property metas above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanVSrcDef","spanVSrcDef",@"vsrcdef-{name}",_VersionMeta.Version102j,(AciMoMeta.AccessType.InputOutput),new string[]{"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SpanCEpDef", "SpanRsSrcToEpg", "SpanRsSrcToPathEp", "SpanRsSrcToVPort", "SpanRsSrcToVPortDef", "SpanRsVsrcToEpg"},new string[]{"admin", "tenant-protocol-l2"},new AciPropertyMeta[]{ DescrMeta, DirMeta, DnMeta, EpgIDMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

		private string childAction;
		private string descr;
		private string dir;
		private string epgID;
		private string fstate;
		private ulong fstateMap;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string ownerKey;
		private string ownerTag;
		private ushort uid;
		/// <summary>
		/// Bits 4 to 8 flag the five writable properties of this class. WriteXml tests bits 0 to 3
		/// directly for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = (uint)1UL << 4;
		private const uint FLD_MASK0_DIR = (uint)1UL << 5;
		private const uint FLD_MASK0_NAME = (uint)1UL << 6;
		private const uint FLD_MASK0_OWNERKEY = (uint)1UL << 7;
		private const uint FLD_MASK0_OWNERTAG = (uint)1UL << 8;
		/// <summary>
		/// All nine bits 0 through 8 set, which is 511.
		/// </summary>
		private const uint FLD_MASK0 = (uint)1UL << 0|(uint)1UL << 1|(uint)1UL << 2|(uint)1UL << 3|FLD_MASK0_DESCR|FLD_MASK0_DIR|FLD_MASK0_NAME|FLD_MASK0_OWNERKEY|FLD_MASK0_OWNERTAG;
		static Dictionary<string, int> propertyIndex;
		public SpanVSrcDef() { }
		/// <summary>
		/// Links both ways: records pMo as parent and registers this object among pMo's children.
		/// </summary>
		public SpanVSrcDef(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns rather than ORs, so every flagged attribute (dn, rn, status, extra properties
		/// and the five writable ones) appears in the next Dirty write.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		} // MarkDirty()
		/// <summary>
		/// Filled only by LoadFromXml and written only when the option is All.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		[ RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get {
				return descr;
			}
			set {
				// ValidateProperty throws ValidationException on a mismatch before the bit or
				// field changes, so a rejected value leaves the object untouched. For example, a
				// 129-character string fails {0,128}. The RegularExpression attribute lets null
				// and empty strings pass.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}
		[ RegularExpression(@"^(both|defaultValue|in|out)$")]
		public string Dir {
			get {
				return dir;
			}
			set {
				// Matching is case-sensitive, so "In" is rejected while "in" is accepted.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Dir" });
				dirtyMask0 |= FLD_MASK0_DIR;
				dir = value;
			}
		}
		/// <summary>
		/// This and the other getter-only properties below get values only from LoadFromXml.
		/// </summary>
		public string EpgID {
			get {
				return epgID;
			}
		}
		public string Fstate {
			get {
				return fstate;
			}
		}
		public ulong FstateMap {
			get {
				return fstateMap;
			}
		}
		public string LcOwn {
			get {
				return lcOwn;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public string MonPolDn {
			get {
				return monPolDn;
			}
		}
		[ RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name {
			get {
				return name;
			}
			set {
				// Changing Name changes the result of MakeRn.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}
		[ RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get {
				return ownerKey;
			}
			set {
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value;
			}
		}
		[ RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get {
				return ownerTag;
			}
			set {
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value;
			}
		}
		public ushort Uid {
			get {
				return uid;
			}
		}
		/// <summary>
		/// Appends to child without setting this object as the child's parent, unlike the
		/// parent-taking constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		} 
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
		{
			// The default element name matches the XML name held in Meta.
			WriteXml(w, "spanVSrcDef", option);
		} // WriteXml()
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
		{
			// When nothing is dirty, no element is written at all, not even an empty one.
			if((option == WriteXmlOption.Dirty) && (!IsDirty())) 
			{
				return ;
			} // if()
			w.WriteStartElement(localName);
			// All writes every attribute. Dirty writes only attributes whose bit is set. Any other
			// option writes the writable and identity attributes but skips the read-only state.
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("childAction", childAction); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) 
			{
				w.WriteAttributeString("descr", descr); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DIR) != 0)) 
			{
				w.WriteAttributeString("dir", dir); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1UL << 0) != 0)) 
			{
				w.WriteAttributeString("dn", dn); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("epgID", epgID); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("fstate", fstate); 
			}
			// Skipped when LoadFromXml stored a value it could not parse under this key, because
			// the xtraProperty loop writes that key. Writing both would repeat the attribute,
			// which XmlWriter rejects.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap")) 
			{
				w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap)); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lcOwn", lcOwn); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("modTs", modTs); 
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("monPolDn", monPolDn); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) 
			{
				w.WriteAttributeString("name", name); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) 
			{
				w.WriteAttributeString("ownerKey", ownerKey); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) 
			{
				w.WriteAttributeString("ownerTag", ownerTag); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1UL << 1) != 0)) 
			{
				// With rn empty and dn set, rn is derived by deleting everything up to the last
				// slash outside square brackets. The balancing group d counts bracket depth, and
				// the conditional refuses a slash while depth is non-zero. For example,
				// "uni/tn-a/vsrcdef-s1" gives "vsrcdef-s1", and "uni/x-[a/b]" gives "x-[a/b]".
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1UL << 2) != 0)) 
			{
				w.WriteAttributeString("status", status); 
			}
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(uid)); 
			}
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & (uint)1UL << 3) != 0)) 
			{
				// The first letter is lowered again to restore the XML attribute name from the key
				// that LoadFromXml upper-cased.
				foreach (string key in xtraProperty.Keys) 
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
				}
			}
			// Children are written after all attributes and before the end tag, as XML requires.
			this.childWriteXml(w,option);
			w.WriteEndElement();
		} // WriteXml()
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving to the attributes, because on an attribute node IsEmptyElement
			// reports false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle); // sets current obj's handle to given handle
			while (r.MoveToNextAttribute()) 
			{
				try 
				{
					// Fields are assigned directly, bypassing the setters, so loading neither
					// validates values nor sets dirty bits.
					switch(r.Name) 
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dir":
							dir = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "epgID":
							epgID = r.Value;
							break;
						case "fstate":
							fstate = r.Value;
							break;
						case "fstateMap":
							// A value like "-1" or "abc" makes XmlConvert throw; the catch then
							// keeps the raw text under "FstateMap" in xtraProperty.
							fstateMap = XmlConvert.ToUInt64(r.Value);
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
							// Attributes arrive in document order, so dn is available here only if
							// the dn attribute came before rn. Otherwise an empty rn stays empty.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// If Add throws, the catch below stores the value through the indexer
							// instead.
							xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch 
				{
					// Any failure in a case, such as a bad number, keeps the raw text as an extra
					// property instead of aborting the load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume the
			// parent's nodes.
			if (isEmptyElement) 
			{
				return ;
			}
			// Text, whitespace and comments are skipped. Each nested element is created from its
			// tag name through ClassFactory and loads its own subtree, end tag included, so the
			// first EndElement seen here is this element's own.
			while (r.Read()) 
			{
				if(r.NodeType == XmlNodeType.EndElement) 
				{
					return ; //otherwise, this method may read contents of calling methods' contents
				}
				if(r.NodeType != XmlNodeType.Element) 
				{
					continue;
				}
				AciBase aci = ClassFactory.CreateObject(r.Name);
				child.Add(aci);
				aci.LoadFromXml(r, Acihandle);
			} // while()
		} // LoadFromXml
		public override string MakeRn() 
		{
			// For example, name "s1" gives "vsrcdef-s1", and a null name gives "vsrcdef-", since
			// string.Format treats null as empty.
			return string.Format(@"vsrcdef-{0}", name);
		} // MakeRn()
		public  string MakePDn() 
		{
            // Returns the fixed text "None" whatever the object's state.
            return string.Format(@"None");
		} // MakePDn()
	} // class
} // namespace
