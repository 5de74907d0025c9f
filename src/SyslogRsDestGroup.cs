/*
 * Maps two syslog relation objects of the managed-object model to and from XML elements. The first
 * class has a writable tDn whose changes are tracked for partial writes. The second is named by
 * the DN it holds in tDn and has no setters at all. In both classes LoadFromXml fills private
 * fields from a reader's attributes, keeps unknown or unconvertible attributes in xtraProperty,
 * and then builds child objects through ClassFactory from nested elements. WriteXml reverses this,
 * and its option decides which attributes are written. Dirty-mode output depends on dirtyMask0
 * bits, which are set by MarkDirty or by a property setter.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;
    
    /// <summary>
    /// Per its metadata, tDn and status are the only ReadWrite attributes of this relation object;
    /// every other field is filled by LoadFromXml and read back through a getter. Its rn template
    /// in Meta is the plain text rsdestGroup with no placeholder, unlike the sibling class, whose
    /// rn carries its tDn.
    /// </summary>
    public class SyslogRsDestGroup : ManagedObject {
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
        /// <summary>
        /// uid is the only non-string field. LoadFromXml parses it as UInt16, so text outside 0 to
        /// 65535, or text that is not numeric, ends up in xtraProperty instead.
        /// </summary>
        private System.UInt16 uid;
        /// <summary>
        /// Bit 16 flags tDn as changed. In Dirty mode WriteXml tests bit 1 for dn, 2 for rn, 4 for
        /// status, 8 for the extra properties, and this bit for tDn.
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = 16;
        /// <summary>
        /// 31 is 1+2+4+8+16, the union of all five bits WriteXml tests, so MarkDirty flags every
        /// attribute that Dirty mode can write.
        /// </summary>
        private const UInt32 FLD_MASK0 = 31;
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// new hides the base member of the same name, so code that reads AccessPrivilege through
        /// the ManagedObject type sees the base value, not this array.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {
                "admin"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time, an
        /// optional three-digit fraction and an optional offset written only with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "local", 
                        "mo", 
                        "service"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "formed", 
                        "invalid-target", 
                        "missing-target", 
                        "unformed"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "default-target", 
                        "defaultValue", 
                        "mismatch-target", 
                        "none"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three comma-separated words taken from created, modified and
        /// deleted, such as "created,modified"; it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "syslogGroup", 
                        "unspecified"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// TDn is ReadWrite here, which fits it being the only property in this class with a
        /// setter.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "all", 
                        "defaultValue", 
                        "mo", 
                        "name"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Meta collects the property metadata above under the class and XML names. Its rn template
        /// has no placeholder, while the sibling's template embeds TDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogRsDestGroup", "syslogRsDestGroup", "rsdestGroup", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                        "FaultCounts", 
                        "FaultInst", 
                        "HealthInst"}, new string[] {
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
        
        public SyslogRsDestGroup() {
        }
        
        /// <summary>
        /// Links both ways, in this order: the parent is recorded on this object, then this object
        /// is added to the parent's managed objects.
        /// </summary>
        public SyslogRsDestGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            // Assigns rather than ORs, so afterwards every Dirty-mode attribute is written no
            // matter which bits were set before.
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
            // Sets bit 16 so that a later Dirty-mode write includes tDn; assigning the same value
            // again still marks it.
            set {
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        
        public string TType {
            get {
                return this.tType;
            }
        }
        
        public UInt16 Uid {
            get {
                return this.uid;
            }
        }
        
        /// <summary>
        /// Appends to the child list without recording a parent, unlike the constructor that takes
        /// pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses syslogRsDestGroup as the element name, the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syslogRsDestGroup", option);
        }
        
        /// <summary>
        /// All writes every field. Dirty writes only the attributes whose mask bits are set, and
        /// writes nothing when IsDirty is false. Any other option writes dn, rn, status, tDn and
        /// the extra properties, but none of the read-only state fields such as lcOwn or state.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Bit 1 governs dn; within this class only MarkDirty sets it.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", this.rType);
            }
            // rn falls back to the last path segment of dn when rn is null or empty. The
            // pattern strips everything up to the final slash, so dn "a/b/rsdestGroup" gives
            // "rsdestGroup". If both are empty, the empty rn is written as is.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 2) != 0))) {
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                    && !string.IsNullOrEmpty(this.dn)) 
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Bit 4 governs status; as with dn, only MarkDirty sets it within this class.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // Because the TDn setter raises this bit, changing TDn after a load and then writing
            // with Dirty sends tDn, plus any attributes whose bits were already set.
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", this.tType);
            }
            // A uid that failed to parse was stored in xtraProperty under Uid. In that case the
            // field, still 0 or its last good value, is skipped here and the raw text goes out
            // through the extras loop. This avoids writing two uid attributes on one element.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (((option != WriteXmlOption.Dirty) 
                        || ((this.dirtyMask0 & 8) != 0))) {
                // Keys go through Utils.FirstCharLower, the counterpart of the FirstCharUpper call
                // used when loading, so that extra attributes keep their XML names across a round
                // trip.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, after all attributes and before the end
            // tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the current element's attributes, then its nested elements until this element's
        /// end tag, and stops with the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once it is positioned on an attribute. Without this, a self-closing element
            // would fall into the child loop and read past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored here and passed on to every child loaded below.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The dn fallback only works if dn came earlier in attribute order; if
                            // an empty rn comes first, it stays empty. Square brackets are
                            // tracked, so a slash inside them does not count: dn
                            // "uni/a/rtdestGroup-[uni/x]" yields "rtdestGroup-[uni/x]".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "70000", which exceeds
                            // 65535, or "abc"; the catch below then keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Any attribute not named above is kept under its name passed through
                            // FirstCharUpper, so WriteXml can emit it again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // An exception from any case, such as a failed uid conversion or a failing
                    // Add, lands here. The indexer assignment then stores or overwrites the raw
                    // value, and loading carries on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            // The first Read leaves the attribute list for the next node; text, comments and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    // When each child's LoadFromXml consumes its own end tag, as this method does,
                    // the first EndElement seen here belongs to this element.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class to build, and the child is added to the list
                // before its own contents are read.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// string.Format with no placeholders returns its text unchanged, so this always gives
        /// "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
    ///<summary>
    /// Definition for rtdestGroup-{[tDn]}
    ///</summary>
    public class SyslogRtDestGroup : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 15 covers bits 1, 2, 4 and 8, and MarkDirty sets them. WriteXml in this class writes
        /// attributes only under All, though, so a Dirty write of a dirty object gives an element
        /// with no attributes, followed by its children.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        private static Dictionary<string, int> propertyIndex;
        
        public new static string[] AccessPrivilege = new string[] {
                "admin"};
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        "defaultValue", 
                        "syslogSrc", 
                        "unspecified"}, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// TDn is the naming property: its value fills the brackets of the rn template and of
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
                    }, new string[] {
                        "0-4294967295"});
        
        /// <summary>
        /// Marked OutputOnly with an empty third list, where the sibling's Meta is InputOutput and
        /// lists three names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogRtDestGroup", "syslogRtDestGroup", "rtdestGroup-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                        "admin"}, new AciPropertyMeta[] {
                            DnMeta, 
                            LcOwnMeta, 
                            ModTsMeta, 
                            RnMeta, 
                            StatusMeta, 
                            TClMeta, 
                            TDnMeta});
        
        public SyslogRtDestGroup() {
        }
        
        public SyslogRtDestGroup(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Writes the naming value straight into the field, since TDn has no setter, and leaves
        /// dirtyMask0 unchanged.
        /// </summary>
        public SyslogRtDestGroup(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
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
        
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "syslogRtDestGroup", option);
        }
        
        /// <summary>
        /// Every attribute is guarded by option == All. Any other option that gets past the IsDirty
        /// check writes an empty start element, then the children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                // Same fallback as in the sibling class: an empty rn is rebuilt from dn by
                // dropping everything up to the last slash outside square brackets.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                    && !string.IsNullOrEmpty(this.dn)) 
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool isEmptyElement = r.IsEmptyElement;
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // As in the sibling class, this only takes effect when dn was read
                            // before rn; otherwise the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps tDn in square brackets: tDn "uni/x" gives "rtdestGroup-[uni/x]", and a null tDn
        /// gives "rtdestGroup-[]" because string.Format treats a null argument as empty. The
        /// brackets are what let the rn fallback pattern skip slashes inside the DN.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtdestGroup-[{0}]", this.tDn);
        }
        /// <summary>
        /// No placeholders, so this always returns the text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
