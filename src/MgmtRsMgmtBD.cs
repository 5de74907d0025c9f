/*
 * Models a managed object mapped to the XML element mgmtRsMgmtBD, with one writable string
 * attribute, tnFvBDName, and the rest read-only. LoadFromXml fills the private fields from XML
 * attributes and parses uid as a 16-bit number. It keeps unknown or unparsable attributes in the
 * inherited xtraProperty map and builds child objects from nested elements. The TnFvBDName setter
 * validates the value and raises its own bit in dirtyMask0. A WriteXml call with the Dirty option
 * then writes only those of dn, rn, status, tnFvBDName and the extra attributes whose bits are
 * set. MarkDirty sets all five bits, so a Dirty write that proceeds includes every one of these
 * groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// Fields start null, and uid starts at 0, until LoadFromXml runs; only tnFvBDName can also be
    /// changed through a property.
    /// </summary>
    public class MgmtRsMgmtBD : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnFvBDName;
        /// <summary>
        /// Stays 0 unless a uid attribute parses as a ushort in the range 0 to 65535.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 4 (value 16) is the only bit a setter raises; in this class bits 0 to 3 are set only
        /// by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0_TNFVBDNAME = 1u<<4;

        /// <summary>
        /// 1+2+4+8+16 = 31. In WriteXml, bit 0 gates dn, bit 1 rn, bit 2 status, bit 3 the extra
        /// attributes, and bit 4 tnFvBDName.
        /// </summary>
        private const uint FLD_MASK0 = 1u+2u+4u+8u+FLD_MASK0_TNFVBDNAME;
        private static Dictionary<string, int> attributeIndex;
        public MgmtRsMgmtBD() {}
        /// <summary>
        /// Registers both directions at once; pMo must not be null, because its AddManagedObject is
        /// called.
        /// </summary>
        public MgmtRsMgmtBD(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same four names as the privilege list given to Meta below; the two are
        /// separate arrays.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};
        /// <summary>
        /// Assigns 31, replacing any bits set earlier, so a later Dirty write includes dn, rn,
        /// status, tnFvBDName and every extra attribute.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This getter is protected internal, unlike the rest, so only this assembly and subclasses
        /// can read it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            /* Readonly property - Setter Disabled */
        }
        /// <summary>
        /// Each read-only getter returns the value last copied from XML, or null if the attribute
        /// was absent.
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
            /* Readonly property - Setter Disabled */
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string ModTs {
            get {
                return this.modTs;
            }
            /* Readonly property - Setter Disabled */
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string RType {
            get {
                return this.rType;
            }
            /* Readonly property - Setter Disabled */
        }
        public string State {
            get {
                return this.state;
            }
            /* Readonly property - Setter Disabled */
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TCl {
            get {
                return this.tCl;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TContextDn {
            get {
                return this.tContextDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TDn {
            get {
                return this.tDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TRn {
            get {
                return this.tRn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TType {
            get {
                return this.tType;
            }
            /* Readonly property - Setter Disabled */
        }
        /// <summary>
        /// Rejects anything except 0 to 64 letters, digits, hyphens, dots and underscores.
        /// RegularExpressionAttribute treats null and empty strings as valid, so both are accepted.
        /// </summary>
        [RegularExpression(@"^[\-\._a-zA-Z0-9]{0,64}$")]
        public string TnFvBDName {
            get {
                return this.tnFvBDName;
            }
            set {
                // Throws ValidationException before any state changes, so a rejected value such as
                // "bd 1" (with a space) leaves both the old name and the dirty bits untouched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "TnFvBDName"});
                // ORs the bit rather than assigning the mask, so bits already set stay set;
                // setting the same value again still marks the field dirty.
                this.dirtyMask0 |= FLD_MASK0_TNFVBDNAME;
                this.tnFvBDName = value;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
            /* Readonly property - Setter Disabled */
        }
        /// <summary>
        /// Appends directly to the inherited child list without setting mo's parent and without a
        /// duplicate check.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mgmtRsMgmtBD", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing, not even its element or its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only with All; the writable group below uses the
            // dirty mask instead.
            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("childAction", childAction);

            // For any option other than Dirty this attribute is always written; under Dirty it is
            // written only if bit 0 (value 1) is set.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0u)) 
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("forceResolve", forceResolve);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("monPolDn", monPolDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("rType", rType);

            // Uses the same bracket-aware fallback as in MgmtRsInstPCtx: with an empty rn and dn
            // uni/tn-x/rsmgmtBD, the written rn is rsmgmtBD. Gated on bit 1 (value 2) under Dirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0u)) 
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("state", state);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("stateQual", stateQual);

            // Gated on bit 2 (value 4) under Dirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0u)) 
            w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tContextDn", tContextDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tDn", tDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tRn", tRn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tType", tType);

            // Gated on bit 4 (value 16), which the TnFvBDName setter raises. If only that bit is
            // set, a Dirty write carries tnFvBDName and none of the other gated attributes.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_TNFVBDNAME) != 0u)) 
            w.WriteAttributeString("tnFvBDName", tnFvBDName);

            // Skipped when xtraProperty holds the key Uid, which happens when the uid attribute
            // failed to parse. The raw text is then written by the loop below instead, so uid is
            // never written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
            w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            // This if governs the whole foreach, so extra attributes are written together, gated
            // on bit 3 (value 8) under Dirty. Keys get their first letter lowered, which reverses
            // the raising done on load: FooBar becomes fooBar again.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0u)) 
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            // Children follow the attributes, because XmlWriter accepts attributes only while the
            // start element is open.
            childWriteXml(w, option);
	        w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag and leaves it on this element's end tag, or on its
        /// last attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured first, because IsEmptyElement is false once the reader moves onto an
            // attribute.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // An empty rn is derived from dn only if dn was read before it; otherwise
                        // the empty value is kept.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tnFvBDName":
                        this.tnFvBDName = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on non-numeric text or on values above 65535.
                        // The catch then keeps the raw text under the key Uid. For example,
                        // uid=70000 leaves the field at its previous value and stores 70000 as an
                        // extra attribute.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

// If new custom properties get added to APIC's future versions, they would be
// parsed here.
                    default:
                        // Unknown attributes are stored with their first letter raised, so fooBar
                        // becomes the key FooBar.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Catches the uid parse failure or a failing Add, and stores the raw value
                    // through the indexer so that any earlier entry for the same key is replaced.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would run into the
            // parent's content.
            if (empty) return;
            while (r.Read()) {
                // Each child's LoadFromXml consumes up to its own end tag, so the first end tag
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is picked by its element name, and the child is listed before
                // it loads, so it remains in the list even if its load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None, because the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");

        }
        /// <summary>
        /// Each descriptor pairs the C# name with its XML attribute name, CLR type, version
        /// constant and access type. It may also carry two numeric arguments, a pattern, allowed
        /// values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});

        /// <summary>
        /// Describes a four-digit year, month, day 00 to 31, T, hh:mm:ss, an optional three-digit
        /// fraction and an optional +hh:mm offset; never is also an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three of created, modified and deleted separated by commas, for example
        /// created,deleted; the pattern is unanchored.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","fvBD","unspecified"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});

        /// <summary>
        /// Same character class and length limit as the RegularExpression on TnFvBDName, but
        /// without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnFvBDNameMeta = new AciPropertyMeta("TnFvBDName","tnFvBDName",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\._a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor typed ushort, matching the uid field.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid","uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{},new string[] {"0-4294967295"});

        /// <summary>
        /// Marks the class InputOutput, unlike the OutputOnly MgmtRsInstPCtx, and lists seventeen
        /// property descriptors, including UidMeta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsMgmtBD","mgmtRsMgmtBD","rsmgmtBD",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string []{"FaultCounts","FaultInst","HealthInst"},new string []{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"},new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnFvBDNameMeta,UidMeta});
    }
}
