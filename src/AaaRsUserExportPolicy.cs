/*
 * Represents a relation record that can be built from a target tDn and written out with only its
 * changed attributes. LoadFromXml fills the fields from an element's attributes, sends unknown or
 * unparseable values to the inherited xtraProperty bag and recurses into child elements through
 * ClassFactory. The TDn setter and MarkDirty set bits in dirtyMask0. WriteXml with option Dirty
 * writes only the attributes whose bits are set, while All writes every field. MakeRn puts tDn in
 * square brackets, which the dn-to-rn pattern treats as part of one segment.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Only tDn has a setter. dn, rn and status are inherited, and loading assigns fields directly,
    /// so it sets no dirty bits.
    /// </summary>
    public class AaaRsUserExportPolicy : ManagedObject {
        public AaaRsUserExportPolicy() {
            
        }
        
        /// <summary>
        /// Links to pMo both ways, as its parent and as one of pMo's managed objects. pMo must be
        /// non-null, because it is dereferenced.
        /// </summary>
        public AaaRsUserExportPolicy(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public AaaRsUserExportPolicy(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned after the parent link. MakeRn reads tDn, so before this line it would give
            // rsuserExportPolicy-[].
            this.TDn = tDn;
        }

        /// <summary>
        /// Sets all five bits 0x01 through 0x10, so a Dirty write then includes dn, rn, status, the
        /// extra properties and tDn.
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
        
        public string MonPolDn {
            get {
                return this.monPolDn;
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
                this.tDn = value;
                // Bit 0x10 is only added here. MarkDirty sets the full mask, which also includes
                // it, so nothing in this class clears it.
                dirtyMask0 |= FLD_MASK0_TDN;
            }
        }
        
        public string TType {
            get {
                return this.tType;
            }
        }
        
        /// <summary>
        /// Stays 0 when the uid attribute is missing or fails to parse.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends straight to the inherited child list; unlike the constructors, it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Writes under the element name aaaRsUserExportPolicy by delegating to the overload that
        /// takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRsUserExportPolicy", option);
        }
        
        /// <summary>
        /// Under option Dirty, the element is skipped unless IsDirty() is true. Attributes guarded
        /// by a bit are written under any option other than Dirty, or under Dirty when that bit is
        /// set; the rest appear only under All. For example, if only the TDn setter has run, a
        /// Dirty write has tDn but no dn, rn, status, state or monPolDn.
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
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x01u) != 0))) {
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", rType);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x02u) != 0))) {
                // Same dn-to-rn rule as on load. For dn a/b/rsuserExportPolicy-[c/d], the longest
                // prefix ending in a slash outside brackets is a/b/, so rn becomes
                // rsuserExportPolicy-[c/d]; the slash inside the brackets is not a split point.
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
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x04u) != 0))) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", tType);
            }
            // uid is skipped when xtraProperty holds a Uid key, because that entry is written by
            // the extra-property loop below and an element cannot carry one attribute name twice.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                // XmlConvert writes the ushort as plain decimal text.
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 0x08 covers the whole xtraProperty bag, so under Dirty either every extra
            // attribute is written or none. Each name goes through Utils.FirstCharLower.
            if (((option != WriteXmlOption.Dirty) 
                        || ((dirtyMask0 & 0x08u) != 0))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children come after all attributes, because XmlWriter rejects an attribute once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes, then child elements up to the matching end tag. Fields are assigned
        /// directly, not through the TDn setter, so loading leaves dirtyMask0 as it was.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before MoveToNextAttribute moves the reader onto an
            // attribute node.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // rn is rebuilt from dn only when this attribute is empty and dn has
                            // already been read in document order; otherwise the raw value is
                            // kept.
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
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or lies
                            // outside 0 to 65535, for example 70000. The catch then keeps the raw
                            // text in xtraProperty, and uid keeps its earlier value.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under Utils.FirstCharUpper of their name
                            // and are written back by WriteXml.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If a case above throws, the value is stored through the indexer, which
                    // replaces rather than adds, so one attribute does not stop the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty) {
                return;
            }
            // Stops at the first EndElement. A child loaded the same way consumes its own subtree,
            // so that EndElement closes this element. Non-element nodes are skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The factory result must be an AciBase, because the cast is unchecked. It joins
                // child before loading, with the same handle.
                AciBase a = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fills the Meta pattern rsuserExportPolicy-{[TDn]}. tDn a/b gives
        /// rsuserExportPolicy-[a/b], and a null tDn gives rsuserExportPolicy-[], since
        /// string.Format renders null as empty.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsuserExportPolicy-[{0}]", this.tDn);
        }
        
        /// <summary>
        /// Returns the literal text None, not a null reference.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Static readonly initializers run in declaration order, so each property meta exists
        /// before Meta's array uses it.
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
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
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
                    "dbgexpCoreP",
                    "dbgexpExportP",
                    "dbgexpTechSupOnD",
                    "dbgexpTechSupP",
                    "defaultValue",
                    "unspecified"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// TDn is the only property marked Naming, matching the bracketed tDn in the rn pattern and
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    "all",
                    "defaultValue",
                    "mo",
                    "name"}, new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Typed ushort to match the uid field and XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        /// <summary>
        /// Its rn pattern is the template MakeRn fills, and its privilege list matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRsUserExportPolicy", "aaaRsUserExportPolicy", "rsuserExportPolicy-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                    "FaultCounts",
                    "FaultInst",
                    "HealthInst"}, new string[] {
                    "aaa",
                    "admin"}, new AciPropertyMeta[] {
                    DnMeta,
                    ForceResolveMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    MonPolDnMeta,
                    RTypeMeta,
                    RnMeta,
                    StateMeta,
                    StateQualMeta,
                    StatusMeta,
                    TClMeta,
                    TDnMeta,
                    TTypeMeta,
                    UidMeta});
        
        /// <summary>
        /// Bit for tDn, set by the TDn setter. Bits 0x01, 0x02, 0x04 and 0x08 guard dn, rn, status
        /// and the extra properties in WriteXml.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        /// <summary>
        /// 0x1f is the union of all five dirty bits, 0x01 through 0x10.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Same two privileges as listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "aaa",
                "admin"};
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        private static Dictionary<string, int> propertyIndex;
    }
}
