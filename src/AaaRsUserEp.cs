/*
 * Holds one relation record as a managed object that is filled from XML and written back out as
 * XML. LoadFromXml copies each known attribute into its field and keeps unknown or unparseable
 * ones in the inherited xtraProperty bag. It then builds nested objects through ClassFactory and
 * recurses into them. WriteXml emits the fields as attributes and then the children through
 * childWriteXml. Both paths share one rule for rn: when rn is empty but dn is set, it is rebuilt
 * from dn by stripping every parent segment.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// No property here has a setter, so fields change only through LoadFromXml. dn, rn and status
    /// are inherited rather than declared below.
    /// </summary>
    public class AaaRsUserEp : ManagedObject {
        /// <summary>
        /// Leaves every field null until LoadFromXml runs.
        /// </summary>
        public AaaRsUserEp() {
            
        }
        
        /// <summary>
        /// Links this object to pMo in both directions: it records pMo as its parent and adds
        /// itself to pMo's managed objects. pMo must not be null, because it is dereferenced.
        /// </summary>
        public AaaRsUserEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Sets all four low bits of dirtyMask0 (0x0f) at once. WriteXml in this class tests no
        /// single bit, only IsDirty().
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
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
        
        /// <summary>
        /// Read-only here; in this class tDn is assigned only while loading from XML.
        /// </summary>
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
        
        /// <summary>
        /// Appends straight to the inherited child list, the same list LoadFromXml fills and
        /// childWriteXml writes. Unlike the pMo constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Writes under the element name aaaRsUserEp by delegating to the overload that takes a
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRsUserEp", option);
        }
        
        /// <summary>
        /// With option Dirty, the whole element, children included, is skipped unless IsDirty() is
        /// true. Every attribute below is guarded by option All, so under any other option only the
        /// start tag, the children and the end tag are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (IsDirty() == false))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", rType);
            }
            if ((option == WriteXmlOption.All)) {
                // If rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // matches the longest prefix that ends in a slash outside square brackets,
                // counting bracket depth with the balancing group d, and removes that prefix. For
                // dn a/b-[c/d]/e the prefix a/b-[c/d]/ is dropped, giving e; the slash inside
                // [c/d] is at depth 1 and cannot end the prefix. A dn with no such slash is
                // returned whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) 
                                    && string.IsNullOrEmpty(dn) == false) 
                                    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", tType);
            }
            // Children come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the element the reader is on: first its attributes, then, unless it is
        /// self-closing, each child element up to the matching end tag. Acihandle is stored with
        /// SetHandle and passed on to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured now. After MoveToNextAttribute the reader sits on an
            // attribute node and no longer reports the element's state.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // r.Name is coalesced to an empty string so the switch always has a value; any
                    // unmatched name falls to the default case.
                    switch ((r.Name ?? "")) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "forceResolve":
                            forceResolve = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        // rn is rebuilt from dn only when this attribute is empty and dn has
                        // already been read. Attributes arrive in document order, so an empty rn
                        // placed before dn stays empty.
                        case "rn":
                            rn = ((string.IsNullOrEmpty(r.Value) 
                                        && string.IsNullOrEmpty(dn) == false) 
                                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "state":
                            state = r.Value;
                            break;
                        case "stateQual":
                            stateQual = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under Utils.FirstCharUpper of their
                            // name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If a case above throws, the value is stored through the indexer instead,
                    // which replaces rather than adds, so one bad attribute does not end the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // The loop ends at the first EndElement. A child whose LoadFromXml works like this one
            // stops at its own end tag, so the EndElement met here is this element's. Text,
            // comments and whitespace are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The cast is unchecked, so the factory result must be an AciBase. The object
                // joins child before it is loaded.
                AciBase a = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// The relative name is the fixed string rsuserEp, the same as the rn pattern in Meta.
        /// </summary>
        public override string MakeRn() {
            return "rsuserEp";
        }
        
        /// <summary>
        /// Returns the fixed parent name secRelnHolder; string.Format with no placeholders returns
        /// its format text unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("secRelnHolder");
        }
        /// <summary>
        /// Static readonly initializers run in declaration order, so every property meta exists
        /// before Meta's array refers to it.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "false",
                    "no",
                    "true",
                    "yes"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue",
                    "never"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "local",
                    "mo",
                    "service"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "defaultValue",
                    "formed",
                    "invalid-target",
                    "missing-target",
                    "unformed"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "default-target",
                    "defaultValue",
                    "mismatch-target",
                    "none"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "aaaUserEp",
                    "defaultValue",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "all",
                    "defaultValue",
                    "mo",
                    "name"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Gathers the property metas in attribute-name order. Its rn pattern rsuserEp matches
        /// MakeRn, and its privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRsUserEp", "aaaRsUserEp", "rsuserEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "admin"}, new AciPropertyMeta[] {
                    DnMeta,
                    ForceResolveMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    RTypeMeta,
                    RnMeta,
                    StateMeta,
                    StateQualMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta,
                    TTypeMeta});
        
        /// <summary>
        /// Four dirty bits, 0x01 through 0x08, which MarkDirty sets together.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private static Dictionary<string, int> propertyIndex;
    }
}
