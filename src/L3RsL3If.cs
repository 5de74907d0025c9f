/*
 * Converts one managed object of class l3RsL3If between an XML element and C# fields. LoadFromXml
 * copies the element's attributes into fields and builds child objects through ClassFactory.
 * WriteXml writes those fields back as attributes, followed by the children. The naming value tDn
 * feeds MakeRn, while dn, rn, status, child, xtraProperty and dirtyMask0 are inherited. Loading
 * assigns fields directly, so it never touches the dirty mask; in this class only MarkDirty
 * changes it.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;
    
    
    /// <summary>
    /// Meta marks this class OutputOnly, gives it two privileges and thirteen properties, and names
    /// instances by the pattern rsl3If-{[TDn]}, which MakeRn follows.
    /// </summary>
    public class L3RsL3If : ManagedObject {
        
        // Managed Object Meta
        public static string[] AccessPrivilege = new string[2]{"access-connectivity-l3", "admin"};
        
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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvIfConn", "unspecified"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, ((uint)(0)), ((uint)(256)), null, new string[0], new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});
        
        /// NameMeta is _VersionMeta.Version102j
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RsL3If", "l3RsL3If", "rsl3If-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"access-connectivity-l3", "admin"}, new AciPropertyMeta[]{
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
                    TTypeMeta});
        
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back only in full
        /// writes; no setter exists.
        /// </summary>
        private string childAction;
        
        private string forceResolve;
        
        private string lcOwn;
        
        private string modTs;
        
        private string parentSKey;
        
        private string rType;
        
        private string state;
        
        private string stateQual;
        
        private string tCl;
        
        /// <summary>
        /// The only naming value: MakeRn wraps it in square brackets. It is set by the two-argument
        /// constructor or by the tDn attribute, never through a property setter.
        /// </summary>
        private string tDn;
        
        private string tType;
        
        /// <summary>
        /// Value 15 covers the four low bits 1, 2, 4 and 8; MarkDirty copies it into dirtyMask0 as
        /// a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field unset and links no parent; LoadFromXml or another object's child list
        /// can fill it in later.
        /// </summary>
        public L3RsL3If() {
        }
        
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public L3RsL3If(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public L3RsL3If(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned straight to the field, so building the object this way sets no bit in
            // dirtyMask0.
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
            // Overwrites rather than ORs, so after this call the mask is exactly 15, whatever bits
            // were set before.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// This and the other public properties have getters only; their fields change only through
        /// LoadFromXml or the constructor.
        /// </summary>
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
        }
        
        public string TType {
            get {
                return this.tType;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            // Appends to the inherited child list without calling SetParentManagedObject, unlike
            // the constructors, so the added object's parent link stays as the caller left it.
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name l3RsL3If, the same name that Meta gives.
            this.WriteXml(w, "l3RsL3If", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that reports no change emits nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute here is gated on All. Under any other option, Dirty included, the
            // element is written with no attributes and only its children follow. Entries in
            // xtraProperty are not written by this method.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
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
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived by deleting the longest leading
                // part of dn that ends in a slash outside square brackets. The balancing group d
                // counts open brackets, and the conditional rejects a prefix that leaves one open.
                // For dn uni/tn-a/out-b/rsl3If-[topology/pod-1/paths-101], the prefix
                // uni/tn-a/out-b/ is removed and rsl3If-[topology/pod-1/paths-101] is written. A
                // dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children come after all attributes and before the end tag, and the same option is
            // passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved before moving through the attributes, because XmlReader reports IsEmptyElement
            // as false on an attribute node. The saved value decides later whether to read child
            // nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed to every child loaded below, so the whole loaded tree
            // receives it.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // Values are stored as given, without checking them against the allowed values
                    // or patterns in the metadata.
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
                            // Depends on attribute order: the fallback applies only if dn appeared
                            // earlier in the element. Otherwise this.dn is still unset and the
                            // empty rn is kept. The regex works as in WriteXml.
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
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with an uppercase first letter.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If storing the attribute throws, the indexer stores the raw value under the
                    // same capitalised key, overwriting any earlier entry.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the nodes that follow it in the parent.
            if (isEmptyElement) {
                return;
            }
            // Relies on each child's LoadFromXml, like this one, returning at its own end tag. The
            // first EndElement seen here therefore closes this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child;
                // The element name selects the child type, and the result must be an AciBase or
                // the cast throws. The child is added to the list before it loads, so a failure
                // during its load leaves a partly filled child in the list.
                child = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Follows Meta's pattern rsl3If-{[TDn]}: tDn topology/pod-1/paths-101 gives
            // rsl3If-[topology/pod-1/paths-101], and a null tDn gives rsl3If-[].
            return string.Format("rsl3If-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Returns the fixed text None, because the format string has no placeholders; no
            // parent dn is computed.
            return string.Format("None");
        }
    }
}
