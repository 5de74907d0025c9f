/*
 * Converts one managed object of class L3RsLbIfToLocale between an XML element and C# fields, and
 * tracks which fields changed. LoadFromXml copies attributes into fields, parses uid as an
 * unsigned 16-bit number, keeps unknown attributes in xtraProperty and builds children through
 * ClassFactory. WriteXml writes the values back in one of two modes. A full write emits every
 * attribute. A Dirty write emits only dn, rn, status, tDn and the extra properties whose bits are
 * set in the inherited dirtyMask0. The TDn setter and MarkDirty set those bits; loading assigns
 * fields directly and sets none.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;
    
    
    /// <summary>
    /// Meta marks this class InputOutput, lists five privileges and fourteen properties, and names
    /// instances by the pattern rslbIfToLocale-{[TDn]}, which MakeRn follows.
    /// </summary>
    public class L3RsLbIfToLocale : ManagedObject {
        
        // Managed Object Meta
        public static string[] AccessPrivilege = new string[5]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0" +
                "-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)(0)), ((uint)(256)), null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvLocale", "unspecified"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RsLbIfToLocale", "l3MkIhKnNzJmblky", "rslbIfToLocale-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[0], new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[]{
                    DnMeta,
                    ForceResolveMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    ParentSKeyMeta,
                    RTypeMeta,
                    RnMeta,
                    StateMeta,
                    StateQualMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta,
                    TTypeMeta,
                    UidMeta});
        
        private string childAction;
        
        private string forceResolve;
        
        private string lcOwn;
        
        private string modTs;
        
        private string parentSKey;
        
        private string rType;
        
        private string state;
        
        private string stateQual;
        
        private string tCl;
        
        private string tDn;
        
        private string tType;
        
        /// <summary>
        /// Stays 0 unless a uid attribute parses. If parsing fails, the text is kept in
        /// xtraProperty under Uid instead.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Value 31 covers bits 1, 2, 4, 8 and 16, which WriteXml reads as dn, rn, status, extra
        /// properties and tDn. MarkDirty copies all five bits in at once.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        
        /// <summary>
        /// Bit 16 is the only bit set by a property setter in this class; here the lower four bits
        /// are set only by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0_TDN = 1u << 4;

        /// <summary>
        /// Leaves every field unset, with uid 0, and links no parent.
        /// </summary>
        public L3RsLbIfToLocale() {
        }
        
        /// <summary>
        /// Links both ways, recording the parent and adding this object to it. pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public L3RsLbIfToLocale(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public L3RsLbIfToLocale(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        
        public override void MarkDirty() {
            // Replaces the mask with 31, so a following Dirty write emits dn, rn, status, tDn and
            // every extra property.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        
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
        
        public string ParentSKey {
            get {
                return this.parentSKey;
            }
        }
        
        public string RType {
            get {
                return this.rType;
            }
        }
        
        public string State {
            get {
                return this.state;
            }
        }
        
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        
        public string TCl {
            get {
                return this.tCl;
            }
        }
        
        public string TDn {
            get {
                return this.tDn;
            }
            set {
                // The bit is set on every assignment, even of the same value or null, so the next
                // Dirty write always includes tDn. MakeRn uses the new value from then on.
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        
        public string TType {
            get {
                return this.tType;
            }
        }
        
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list without setting the added object's parent,
            // unlike the constructors.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same element name that Meta gives.
            this.WriteXml(w, "l3MkIhKnNzJmblky", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that reports no change emits nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes gated on All appear only in full writes. Those gated on option != Dirty
            // appear under every option except Dirty, and under Dirty only when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // For example, after only the TDn setter the mask is 16. A Dirty write then emits tDn
            // alone among the attributes, skipping dn, rn, status and the extra properties.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0)) {
                // Uses the same fallback as reading: with an empty rn, dn
                // uni/tn-a/x-1/rslbIfToLocale-[topology/pod-1/node-101] is written as
                // rslbIfToLocale-[topology/pod-1/node-101]. Slashes inside brackets do not end the
                // removed prefix.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when xtraProperty holds Uid, which happens when LoadFromXml failed to parse
            // the value. The loop below then writes the raw text, so the element never gets two
            // uid attributes.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if ((option != WriteXmlOption.Dirty) || (((dirtyMask0 & 8)) != 0)) {
                // Keys get a lowercase first letter again, so an unknown attribute foo, stored as
                // Foo, is written back as foo.
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved before moving through the attributes, because XmlReader reports IsEmptyElement
            // as false on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child loaded below.
            this.SetHandle(Acihandle);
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
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Applies only if dn appeared earlier in the element; otherwise the
                            // empty rn is kept as it is.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            // Assigned to the field, not through the TDn setter, so loading does
                            // not mark tDn dirty.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a whole number from
                            // 0 to 65535, such as 70000 or -1. The catch below then keeps the raw
                            // text under Uid, and uid keeps its earlier value.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are stored with their first letter raised, and
                            // WriteXml lowers it again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If storing the attribute throws, the raw value is stored under the
                    // capitalised name, overwriting any earlier entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                // Relies on each child's LoadFromXml returning at its own end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child;
                // The element name selects the child type, which must be an AciBase or the cast
                // throws. The child is added to the list before it loads.
                child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows Meta's pattern: tDn topology/pod-1/node-101 gives
            // rslbIfToLocale-[topology/pod-1/node-101], and a null tDn gives rslbIfToLocale-[].
            return string.Format("rslbIfToLocale-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Returns the fixed text None, because the format string has no placeholders.
            return string.Format("None");
        }
    }
}
