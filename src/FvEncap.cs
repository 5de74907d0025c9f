/*
 * Represents one encapsulation object in a managed-object tree, keyed by its encap string, and
 * converts it to and from XML. Setters for Descr, Encap and Name set bits in the inherited
 * dirtyMask0, and in Dirty mode WriteXml reads those bits to emit only the attributes that
 * changed; MarkDirty sets every bit at once. LoadFromXml fills fields straight from attributes
 * without touching the mask, keeps unrecognized attributes in xtraProperty, and builds child
 * objects recursively through ClassFactory. The static Meta fields describe each property's
 * pattern and access, and MakeRn produces the relative name that Meta's "e-{[Encap]}" template
 * describes.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    
    
    public class FvEncap : ManagedObject {

private string childAction;
private string descr;
private string encap;
private string lcOwn;
private string modTs;
private string name;
private ushort uid;
/// <summary>
/// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 for dn, rn, status and the extra
/// properties; these constants take the next three bits, and FLD_MASK0 (0x7f) is the union of all
/// seven.
/// </summary>
private const uint FLD_MASK0_DESCR = 0x000010U;
private const uint FLD_MASK0_ENCAP = 0x000020U;
private const uint FLD_MASK0_NAME = 0x000040U;
private const uint FLD_MASK0 = 0x00007fU;

private static Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-connectivity-l2"};
        
        public FvEncap() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded here and this object is appended to the parent's
        /// children, so one call places it in the tree.
        /// </summary>
        public FvEncap(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// The encap is assigned to the field, not through Encap, so its dirty bit stays clear
        /// until MarkDirty runs or the setter is used.
        /// </summary>
        public FvEncap(ManagedObject pMo, string encap) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.encap = encap;
        }
        
        /// <summary>
        /// Replaces the mask rather than ORing into it, setting all seven bits so that a Dirty
        /// write emits every writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// ValidateProperty checks the value against this attribute and throws ValidationException
        /// on a mismatch before the mask or the field changes, so a rejected value, such as one of
        /// 129 characters, leaves the object as it was.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 = dirtyMask0 | 0x000010U;
                this.descr = value;
            }
        }
        
        /// <summary>
        /// Unlike Descr and Name, this setter runs no pattern check; it only flags bit 0x20 and
        /// stores the value.
        /// </summary>
        public string Encap {
            get {
                return this.encap;
            }
            set {
                dirtyMask0 = dirtyMask0 | 0x000020U;
                this.encap = value;
            }
        }
        
        /// <summary>
        /// LcOwn, ModTs and Uid have no setter and receive values only in LoadFromXml.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 = dirtyMask0 | 0x000040U;
                this.name = value;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// add child to this mo
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvEncap", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated on All are the read-only ones. The others are written for any
            // option except Dirty, and in Dirty mode only when their mask bit is set: after only
            // Name is set on a loaded object, a Dirty write emits name (bit 0x40) and no other
            // attribute.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_DESCR) != 0U))) {
                w.WriteAttributeString("descr", this.descr);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x000001U) != 0U))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_ENCAP) != 0U))) {
                w.WriteAttributeString("encap", this.encap);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_NAME) != 0U))) {
                w.WriteAttributeString("name", this.name);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x000002U) != 0U))) {
                // If rn is empty, it is derived as the last segment of dn. For example, dn
                // "a/b/e-[vlan-10]" gives "e-[vlan-10]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x000004U) != 0U))) {
                w.WriteAttributeString("status", this.status);
            }
            // This check keeps uid from being written twice. When uid text failed to parse,
            // LoadFromXml stored it raw under "Uid" in xtraProperty, and the loop below writes
            // that entry instead.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x000008U) != 0U))) {
                foreach (string name in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
                }
            }
            // Children are written inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
       		// The flag is read before moving to the attributes, because IsEmptyElement is false
       		// once the reader sits on an attribute. It tells whether any child content follows.
       		bool empty = r.IsEmptyElement; 
			// The handle is stored on this object and passed to every child loaded below.
			SetHandle(Acihandle);
			// Values are stored as raw strings, and dirtyMask0 is left unchanged.
			while (r.MoveToNextAttribute()) {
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
                     case "encap":
                            this.encap = r.Value;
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
                     case "rn":
                            // The fallback needs dn. If the rn attribute comes before dn in the
                            // element, dn is still null here, so rn keeps the empty value and
                            // WriteXml derives it later.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                     case "status":
                            this.status = r.Value;
                        break;
                     case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a number from 0 to
                            // 65535. For example, "70000" goes to the catch below and is kept in
                            // xtraProperty under "Uid", leaving uid unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                     default:
                        // Unknown attributes are stored under a key whose first letter is
                        // uppercased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                             }
				}catch(Exception e)
				{
					// This runs for any failure in the switch.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so returning here keeps the read
			// loop from consuming its siblings and the parent's end tag.
			if(empty) 
			{
				return;
			}
			// Each child's own LoadFromXml consumes everything up to its end tag, so the first
			// EndElement seen here closes this element and ends the load. Text and other
			// non-element nodes are skipped.
			while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
				// The element name selects the class, and the child is added to the list before
				// its content is loaded.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r,Acihandle);
			}
        }
        
        /// <summary>
        /// For encap "vlan-10" this returns "e-[vlan-10]". The rn regex keeps such a name intact
        /// because its slash search skips bracketed text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("e-[{0}]", this.encap);
        }
        
        /// <summary>
        /// Always returns the literal text "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

/// <summary>
/// Each pattern repeats the property's RegularExpression attribute without the ^ and $ anchors.
/// </summary>
public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
/// <summary>
/// Encap is the Naming property, matching its use in MakeRn and in Meta's rn template. Its pattern
/// allows "unknown", or vlan-, vxlan- or nvgre- followed by a number with no leading zero, such as
/// "vxlan-5000".
/// </summary>
public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap","encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",
}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
"defaultValue", "never",
}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {

}, new string[] {"0-4294967295"}
);
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {

}, new string[] {"0-4294967295"}
);

/// <summary>
/// The privilege list repeats AccessPrivilege, and the property array holds the nine property
/// descriptors in alphabetical order.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("FvEncap", "fvEncap", "e-{[Encap]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"admin", "tenant-connectivity-l2"}, new AciPropertyMeta[] {DescrMeta, DnMeta, EncapMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
}
}
