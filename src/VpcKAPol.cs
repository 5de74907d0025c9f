 /*
  * Holds one policy object as strings, validates writable values against fixed regular expressions
  * on set, and tracks which ones changed in a bit mask so the XML writer can emit only those. Each
  * setter validates first, then ORs its bit into dirtyMask0, then stores the value, while
  * MarkDirty sets every bit at once. WriteXml chooses which attributes to emit from the option and
  * the mask, and LoadFromXml fills the fields back from attributes. Unrecognised or unconvertible
  * attributes go into xtraProperty, and child elements are built through ClassFactory. The static
  * meta entries repeat each property's pattern, constants and ranges for use outside this class.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Text.RegularExpressions;
 using System.Xml;
 using Calranex.Aci;
 namespace Calranex.Aci {
	 public class VpcKAPol:ManagedObject {
		 public VpcKAPol() { }
		 /// <summary>
		 /// Sets the parent first and then registers this object in the parent's children, so pMo
		 /// must be non-null; unlike AddChild, the link runs in both directions.
		 /// </summary>
		 public VpcKAPol(ManagedObject pMo) {
			 this.SetParentManagedObject(pMo);
			 pMo.AddManagedObject(this);
		 }
		 /// <summary>
		 /// Assigns rather than ORs, so all fifteen bits 0x1 through 0x4000 end up set, including
		 /// the dn, rn, status and extra-property bits that no setter here touches; the next Dirty
		 /// write then emits every mask-gated attribute.
		 /// </summary>
		 public override void MarkDirty() {
			 this.dirtyMask0=FLD_MASK0;
		 }
		 /// <summary>
		 /// Has no setter; its value comes only from LoadFromXml and is written back only under
		 /// WriteXmlOption.All.
		 /// </summary>
		 protected internal string ChildAction { get { return this.childAction; } }
		 /// <summary>
		 /// Validation runs before the mask and field are touched, so a rejected value throws a
		 /// ValidationException and leaves both unchanged; RegularExpressionAttribute treats null
		 /// or empty as valid, so clearing the value always succeeds.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		 public string Descr { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("Descr")}); this.dirtyMask0|=FLD_MASK0_DESCR; this.descr=value; } get { return this.descr; } }
		 /// <summary>
		 /// Accepts 3 through 10 or the literal defaultValue, so "2" and "11" both throw.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([3-9]|10|defaultValue)$")]
		 public string FlushTout { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("FlushTout")}); this.dirtyMask0|=FLD_MASK0_FLUSHTOUT; this.flushTout=value; } get { return this.flushTout; } }
		 /// <summary>
		 /// Covers 400 through 10000: "400" matches the three-digit branch starting at 4, "9999"
		 /// the four-digit branch, "10000" the literal branch, and "399" and "10001" fail.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([4-9][0-9]{2}|[1-9][0-9]{3}|10000|defaultValue)$")]
		 public string Interval { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("Interval")}); this.dirtyMask0|=FLD_MASK0_INTERVAL; this.interval=value; } get { return this.interval; } }
		 /// <summary>
		 /// Read-only here; set only by LoadFromXml and emitted only under WriteXmlOption.All, the
		 /// same as ModTs.
		 /// </summary>
		 public string LcOwn { get { return this.lcOwn; } }
		 public string ModTs { get { return this.modTs; } }
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
		 public string Name { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("Name")}); this.dirtyMask0|=FLD_MASK0_NAME; this.name=value; } get { return this.name; } }
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^(critical|defaultValue|flash|flash-override|immediate|internet|network|priority|routine)$")]
		 public string PrecType { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("PrecType")}); this.dirtyMask0|=FLD_MASK0_PRECTYPE; this.precType=value; } get { return this.precType; } }
		 /// <summary>
		 /// Only a single digit 0 through 7 or defaultValue passes, so "8" and "07" throw.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-7]|defaultValue)$")]
		 public string PrecValue { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("PrecValue")}); this.dirtyMask0|=FLD_MASK0_PRECVALUE; this.precValue=value; } get { return this.precValue; } }
		 /// <summary>
		 /// Accepts 3 through 20: "1[0-9]" covers 10 to 19 and "20" is listed on its own.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([3-9]|1[0-9]|20|defaultValue)$")]
		 public string Timeout { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("Timeout")}); this.dirtyMask0|=FLD_MASK0_TIMEOUT; this.timeout=value; } get { return this.timeout; } }
		 /// <summary>
		 /// Accepts 0 through 255 without leading zeros: "7" and "255" pass, while "07" and "256"
		 /// are rejected because the last branch only allows 250 to 255.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5]|defaultValue)$")]
		 public string TosByte { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("TosByte")}); this.dirtyMask0|=FLD_MASK0_TOSBYTE; this.tosByte=value; } get { return this.tosByte; } }
		 /// <summary>
		 /// Only these seven literal words pass, matched case-sensitively and in full.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|noCfg|precedence-type|precedence-value|tos-byte|tos-type|tos-value)$")]
		 public string TosCfgType { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("TosCfgType")}); this.dirtyMask0|=FLD_MASK0_TOSCFGTYPE; this.tosCfgType=value; } get { return this.tosCfgType; } }
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|max-reliability|max-throughput|min-delay|min-monetary-cost|normal)$")]
		 public string TosType { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("TosType")}); this.dirtyMask0|=FLD_MASK0_TOSTYPE; this.tosType=value; } get { return this.tosType; } }
		 /// <summary>
		 /// Accepts 0 through 15: "1[0-5]" covers 10 to 15, so "16" throws.
		 /// </summary>
		 [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|1[0-5]|defaultValue)$")]
		 public string TosValue { set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this,null,null) {MemberName=("TosValue")}); this.dirtyMask0|=FLD_MASK0_TOSVALUE; this.tosValue=value; } get { return this.tosValue; } }
		 /// <summary>
		 /// Parsed from the uid attribute as an unsigned 16-bit value and never set through this
		 /// class's properties.
		 /// </summary>
		 public ushort Uid { get { return this.uid; } }
		 /// <summary>
		 /// Appends to the child list without setting the child's parent, in contrast to the
		 /// one-argument constructor.
		 /// </summary>
		 public void AddChild(ManagedObject mo) {
			 this.child.Add(mo);
		 }
		 /// <summary>
		 /// Uses "vpcKAPol" as the element name when the caller gives none.
		 /// </summary>
		 public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All) {
			 this.WriteXml(w,"vpcKAPol",option);
		 }
		 /// <summary>
		 /// Dirty skips clean objects and writes only attributes whose mask bit is set; All writes
		 /// every attribute including the read-only childAction, lcOwn, modTs and uid; any other
		 /// option writes the mask-gated attributes as under All but leaves out those four.
		 /// </summary>
		 public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All) {
			 if (option==WriteXmlOption.Dirty&&!this.IsDirty()) return;
			 w.WriteStartElement(localName);
			 if (option==WriteXmlOption.All) {
				 w.WriteAttributeString("childAction",this.childAction);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_DESCR)!=0) {
				 w.WriteAttributeString("descr",this.descr);
			 }
			 // Bits 0x1, 0x2, 0x4 and 0x8 gate dn, rn, status and the extra properties; no setter
			 // in this class sets them, so inside this file only MarkDirty does.
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&0x1)!=0) {
				 w.WriteAttributeString("dn",this.dn);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_FLUSHTOUT)!=0) {
				 w.WriteAttributeString("flushTout",this.flushTout);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_INTERVAL)!=0) {
				 w.WriteAttributeString("interval",this.interval);
			 }
			 if (option==WriteXmlOption.All) {
				 w.WriteAttributeString("lcOwn",this.lcOwn);
			 }
			 if (option==WriteXmlOption.All) {
				 w.WriteAttributeString("modTs",this.modTs);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_NAME)!=0) {
				 w.WriteAttributeString("name",this.name);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_PRECTYPE)!=0) {
				 w.WriteAttributeString("precType",this.precType);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_PRECVALUE)!=0) {
				 w.WriteAttributeString("precValue",this.precValue);
			 }
			 // Slashes inside square brackets are skipped by the balancing group d, so a dn of
			 // "x/y[p/q]" yields "y[p/q]"; the rebuilt value is only written, not stored back into
			 // rn.
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&0x2)!=0) {
				 // When rn is empty but dn is known, rn is rebuilt from dn. The pattern strips
				 // everything up to the last slash, so "a/b/kapol" gives "kapol".
				 w.WriteAttributeString("rn",String.IsNullOrEmpty(this.rn)&&!String.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):this.rn);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&0x4)!=0) {
				 w.WriteAttributeString("status",this.status);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_TIMEOUT)!=0) {
				 w.WriteAttributeString("timeout",this.timeout);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_TOSBYTE)!=0) {
				 w.WriteAttributeString("tosByte",this.tosByte);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_TOSCFGTYPE)!=0) {
				 w.WriteAttributeString("tosCfgType",this.tosCfgType);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_TOSTYPE)!=0) {
				 w.WriteAttributeString("tosType",this.tosType);
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&FLD_MASK0_TOSVALUE)!=0) {
				 w.WriteAttributeString("tosValue",this.tosValue);
			 }
			 // An extra property loaded under the key "Uid" stands in for the typed field, so uid
			 // is written once, by the extra-property loop below.
			 if (option==WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
				 w.WriteAttributeString("uid",System.Xml.XmlConvert.ToString(this.uid));
			 }
			 if (option!=WriteXmlOption.Dirty||(this.dirtyMask0&0x8)!=0) {
				 // Each key goes through Utils.FirstCharLower, matching the Utils.FirstCharUpper
				 // applied when the key was stored in LoadFromXml.
				 foreach (string key in this.xtraProperty.Keys) {
					 w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				 }
			 }
			 // Children are written before the end element, so they nest inside this object's
			 // element, and the same option is passed down to them.
			 this.childWriteXml(w,option);
			 w.WriteEndElement();
		 }
		 /// <summary>
		 /// Reads attributes into the fields without running the validating setters or touching
		 /// dirtyMask0, so out-of-range values from XML are kept as given.
		 /// </summary>
		 public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null) {
			 // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
			 // as false while positioned on an attribute node.
			 bool isEmptyElement = r.IsEmptyElement;
			 this.SetHandle(Acihandle);
			 while (r.MoveToNextAttribute()) {
				 // When a case throws, the catch stores the raw text under the capitalised name: a
				 // uid of "70000" or "abc" fails in XmlConvert.ToUInt16 and lands under "Uid",
				 // which then makes WriteXml skip the typed uid; if the default case's Add rejects
				 // an existing key, the indexer overwrites it instead.
				 try {
					 switch (r.Name) {
						 case "childAction":
							 this.childAction = r.Value;
							 break;
						 case "descr":
							 this.descr = r.Value;
							 break;
						 case "dn":
							 this.dn = r.Value;
							 break;
						 case "flushTout":
							 this.flushTout = r.Value;
							 break;
						 case "interval":
							 this.interval = r.Value;
							 break;
						 case "lcOwn":
							 this.lcOwn = r.Value;
							 break;
						 case "modTs":
							 this.modTs = r.Value;
							 break;
						 case "name":
							 this.name = r.Value;
							 break;
						 case "precType":
							 this.precType = r.Value;
							 break;
						 case "precValue":
							 this.precValue = r.Value;
							 break;
						 case "rn":
							 // Rebuilding from dn only works if the dn attribute came earlier in
							 // the element; with rn first, an empty rn stays empty.
							 this.rn = String.IsNullOrEmpty(r.Value)&&!String.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
							 break;
						 case "status":
							 this.status = r.Value;
							 break;
						 case "timeout":
							 this.timeout = r.Value;
							 break;
						 case "tosByte":
							 this.tosByte = r.Value;
							 break;
						 case "tosCfgType":
							 this.tosCfgType = r.Value;
							 break;
						 case "tosType":
							 this.tosType = r.Value;
							 break;
						 case "tosValue":
							 this.tosValue = r.Value;
							 break;
						 case "uid":
							 this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							 break;

						 default:
						 // Unknown attributes are kept with a capitalised first letter so they
						 // survive a round trip through WriteXml.
						 this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
							 break;
					 }
				 } catch (Exception) {
						 this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				 }
			 }
			 // An empty element has no content or end tag, so reading on would consume the
			 // following sibling nodes as children.
			 if (isEmptyElement) return;
			 // Text, whitespace and comment nodes are skipped; the first EndElement seen ends the
			 // loop, which relies on each child's LoadFromXml reading through its own end element.
			 while (r.Read()) {
				 if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				 if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				 // The child's type comes from the element name alone, and it is added to the list
				 // before it finishes loading.
				 AciBase childMo = ClassFactory.CreateObject(r.Name);
				 child.Add(childMo);
				 childMo.LoadFromXml(r,Acihandle);
			 }
		 }

		 /// <summary>
		 /// Returns the literal "None" whatever the object holds; String.Format with no arguments
		 /// only copies the format.
		 /// </summary>
		 public string MakePDn() {
			 return String.Format("None");
		 }
		 /// <summary>
		 /// Lists the same two privileges as the Meta entry below.
		 /// </summary>
		 public static string[] AccessPrivilege = {"admin","fabric-connectivity-l1",};
		 /// <summary>
		 /// The pattern is the setter's regular expression without the ^ and $ anchors.
		 /// </summary>
		 public static readonly AciPropertyMeta DescrMeta=new AciPropertyMeta("Descr", "descr", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {},new string[] {"0-4294967295",}){};
		 /// <summary>
		 /// Dn and Rn are the only entries here with the numeric arguments 0 and 256; both are
		 /// ReadOnly, and this class has no public property for either.
		 /// </summary>
		 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295",}){};
		 /// <summary>
		 /// The "3-10" range and the defaultValue constant together give the same set of values as
		 /// the FlushTout setter's pattern, as the other numeric entries do with theirs.
		 /// </summary>
		 public static readonly AciPropertyMeta FlushToutMeta=new AciPropertyMeta("FlushTout", "flushTout", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"3-10",}){};
		 public static readonly AciPropertyMeta IntervalMeta=new AciPropertyMeta("Interval", "interval", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"400-10000",}){};
		 public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",},new string[] {"0-4294967295",}){};
		 /// <summary>
		 /// Matches a date and time such as 2000-01-31T23:59:59.123+05:30, with optional
		 /// milliseconds and offset; "never" and defaultValue are accepted as constants.
		 /// </summary>
		 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never",},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta NameMeta=new AciPropertyMeta("Name", "name", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta PrecTypeMeta=new AciPropertyMeta("PrecType", "precType", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"critical","defaultValue","flash","flash-override","immediate","internet","network","priority","routine",},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta PrecValueMeta=new AciPropertyMeta("PrecValue", "precValue", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"0-7",}){};
		 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[] {},new string[] {"0-4294967295",}){};
		 /// <summary>
		 /// Allows up to three of created, modified and deleted separated by commas, e.g.
		 /// "created,modified"; the entry is ReadWrite although this class exposes no Status
		 /// property.
		 /// </summary>
		 public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta TimeoutMeta=new AciPropertyMeta("Timeout", "timeout", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"3-20",}){};
		 public static readonly AciPropertyMeta TosByteMeta=new AciPropertyMeta("TosByte", "tosByte", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"0-255",}){};
		 public static readonly AciPropertyMeta TosCfgTypeMeta=new AciPropertyMeta("TosCfgType", "tosCfgType", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue","noCfg","precedence-type","precedence-value","tos-byte","tos-type","tos-value",},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta TosTypeMeta=new AciPropertyMeta("TosType", "tosType", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue","max-reliability","max-throughput","min-delay","min-monetary-cost","normal",},new string[] {"0-4294967295",}){};
		 public static readonly AciPropertyMeta TosValueMeta=new AciPropertyMeta("TosValue", "tosValue", typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,null,new string[] {"defaultValue",},new string[] {"0-15",}){};
		 public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {"0-4294967295",}){};
		 /// <summary>
		 /// Lists all seventeen property meta entries in alphabetical order; childAction has no
		 /// entry.
		 /// </summary>
		 public static readonly AciMoMeta Meta = new AciMoMeta("VpcKAPol", "vpcKAPol",@"kapol",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[]{},new string[]{"admin","fabric-connectivity-l1",},new AciPropertyMeta[]{DescrMeta,DnMeta,FlushToutMeta,IntervalMeta,LcOwnMeta,ModTsMeta,NameMeta,PrecTypeMeta,PrecValueMeta,RnMeta,StatusMeta,TimeoutMeta,TosByteMeta,TosCfgTypeMeta,TosTypeMeta,TosValueMeta,UidMeta}){};

		 /// <summary>
		 /// All property fields start as null until LoadFromXml or a setter fills them.
		 /// </summary>
		 private string childAction;
		 private string descr;
		 private string flushTout;
		 private string interval;
		 private string lcOwn;
		 private string modTs;
		 private string name;
		 private string precType;
		 private string precValue;
		 private string timeout;
		 private string tosByte;
		 private string tosCfgType;
		 private string tosType;
		 private string tosValue;
		 private ushort uid;
		 #region Mo manipulation Property
		 /// <summary>
		 /// The field bits start at 0x10 because WriteXml uses 0x1 to 0x8 for dn, rn, status and
		 /// the extra properties; FLD_MASK0 is 0x7fff, the union of all fifteen bits.
		 /// </summary>
		 private const uint FLD_MASK0_DESCR=0x10;
		 private const uint FLD_MASK0_FLUSHTOUT=0x20;
		 private const uint FLD_MASK0_INTERVAL=0x40;
		 private const uint FLD_MASK0_NAME=0x80;
		 private const uint FLD_MASK0_PRECTYPE=0x100;
		 private const uint FLD_MASK0_PRECVALUE=0x200;
		 private const uint FLD_MASK0_TIMEOUT=0x400;
		 private const uint FLD_MASK0_TOSBYTE=0x800;
		 private const uint FLD_MASK0_TOSCFGTYPE=0x1000;
		 private const uint FLD_MASK0_TOSTYPE=0x2000;
		 private const uint FLD_MASK0_TOSVALUE=0x4000;
		 private const uint FLD_MASK0=0x7fff; 
		 #endregion

		 #region Class Factory
		 private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		 #endregion
	  }
 }
