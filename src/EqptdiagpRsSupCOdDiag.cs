/*
 * Models one relation object as a managed object that converts to and from an XML element named
 * eqptdiagpRsSupCOdDiag, with tDn as its naming value. LoadFromXml fills the private fields from
 * attributes, keeps unknown or unparsable attributes in xtraProperty, and builds child objects
 * through ClassFactory. WriteXml writes the fields back and then recurses into the children. A
 * five-bit dirtyMask0, held by the base class, decides which attributes a Dirty write emits. The
 * TDn setter and MarkDirty set bits in it, while values loaded from XML set none.
 */
using System;
using Calranex.Aci;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Among the properties declared here only TDn has a setter; every other value arrives through
    /// LoadFromXml and is exposed through a getter.
    /// </summary>
    public class EqptdiagpRsSupCOdDiag : ManagedObject
    {
        
        /// <summary>
        /// Written only when WriteXml runs with WriteXmlOption.All, and it has no entry in the
        /// property list of Meta.
        /// </summary>
        private string childAction;
        
        private string forceResolve;
        
        private string lcOwn;
        
        private string modTs;
        
        private string monPolDn;
        
        private string nodeId;
        
        private string rType;
        
        private string state;
        
        private string stateQual;
        
        private string tCl;
        
        private string tDn;
        
        private string tType;
        
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so the value always lies in 0 to 65535; attribute text
        /// outside that range stays in xtraProperty instead.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Bit 4 of dirtyMask0. The TDn setter ORs it in, and WriteXml tests it to decide whether a
        /// Dirty write includes tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10; 
		
        /// <summary>
        /// All five dirty bits together, as tested in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8
        /// extra properties and 0x10 tDn, so 1+2+4+8+16 = 0x1F.
        /// </summary>
        private const uint FLD_MASK0 = 0x1F; 
                /// <summary>
                /// Creates a detached object with no parent; its values come later from LoadFromXml
                /// or the TDn setter.
                /// </summary>
                public EqptdiagpRsSupCOdDiag()
        {
        }
        
        /// <summary>
        /// Links the two objects both ways: it records pMo as the parent and adds this object to
        /// pMo. pMo must not be null, since AddManagedObject is called on it. No dirty bit is set
        /// here.
        /// </summary>
        public EqptdiagpRsSupCOdDiag(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public EqptdiagpRsSupCOdDiag(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        
        /// <summary>
        /// Assigns rather than ORs, so all five bits end up set whatever was set before. The next
        /// Dirty write therefore considers dn, rn, status, tDn and the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Holds the same single privilege as the privilege list in Meta, but as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                    "Dn", 
                    "dn", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    0x0u, 
                    0x100u, 
                    null, 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The meta is ReadOnly, which matches the getter-only property, and it lists the accepted
        /// words, including both yes/no and true/false forms.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                    "ForceResolve", 
                    "forceResolve", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "false", 
                        "no", 
                        "true", 
                        "yes"}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                    "LcOwn", 
                    "lcOwn", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "implicit", 
                        "local", 
                        "policy", 
                        "replica", 
                        "resolveOnBehalf"}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The pattern wants a four-digit year, a month from 01 to 12, a day from 00 to 31, then T
        /// and an hour from 00 to 23 with minutes and seconds. An optional dot with three digits
        /// may follow, and then an optional offset, which must begin with +.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                    "ModTs", 
                    "modTs", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
                    new string[] {
                        "defaultValue", 
                        "never"}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                    "MonPolDn", 
                    "monPolDn", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    0x0u, 
                    0x100u, 
                    null, 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
                    "NodeId", 
                    "nodeId", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "not-found"}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                    "RType", 
                    "rType", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "local", 
                        "mo", 
                        "service"}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// The rn is ReadOnly here. MakeRn builds it from tDn, and WriteXml and LoadFromXml fall
        /// back to cutting it out of dn when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                    "Rn", 
                    "rn", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    0x0u, 
                    0x100u, 
                    null, 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                    "State", 
                    "state", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "formed", 
                        "invalid-target", 
                        "missing-target", 
                        "unformed"}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                    "StateQual", 
                    "stateQual", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "default-target", 
                        "defaultValue", 
                        "mismatch-target", 
                        "none"}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property in the list. Its pattern allows up to three of the
        /// words created, modified and deleted, joined by commas, as in "created,modified", and the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                    "Status", 
                    "status", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadWrite, 
                    null, 
                    null, 
                    "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// These are the target class words accepted for this relation: eqptSupC, unspecified or
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                    "TCl", 
                    "tCl", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "defaultValue", 
                        "eqptSupC", 
                        "unspecified"}, 
                    new string[] {
                        "0-4294967295"});

        /// <summary>
        /// TDn is the one Naming property, and its value fills the bracketed part of the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                    "TDn", 
                    "tDn", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.Naming, 
                    0x0u, 
                    0x100u, 
                    null, 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                    "TType", 
                    "tType", 
                    typeof(string),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {
                        "all", 
                        "defaultValue", 
                        "mo", 
                        "name"}, 
                    new string[] {
                        "0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
                    "Uid", 
                    "uid", 
                    typeof(ushort),
                    _VersionMeta.Version102j, 
                    AciPropertyMeta.AccessType.ReadOnly, 
                    null, 
                    null, 
                    null, 
                    new string[] {}, 
                    new string[] {
                        "0-4294967295"});
        /// <summary>
        /// Brings the class description together: the class name in both casings, the rn template
        /// that MakeRn follows, the access type, three child class names, the admin privilege, and
        /// the fifteen property metas in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                    "EqptdiagpRsSupCOdDiag", 
                    "eqptdiagpRsSupCOdDiag", 
                    "rssupCOdDiag-{[TDn]}", 
                    _VersionMeta.Version102j, 
                    AciMoMeta.AccessType.InputOutput, 
                    new string[] {
                        "FaultCounts", 
                        "FaultInst", 
                        "HealthInst"}, 
                    new string[] {
                        "admin"}, 
                    new AciPropertyMeta[] {
                        DnMeta, 
                        ForceResolveMeta, 
                        LcOwnMeta, 
                        ModTsMeta, 
                        MonPolDnMeta, 
                        NodeIdMeta, 
                        RTypeMeta, 
                        RnMeta, 
                        StateMeta, 
                        StateQualMeta, 
                        StatusMeta, 
                        TClMeta, 
                        TDnMeta, 
                        TTypeMeta, 
                        UidMeta});
        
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
        
        public string NodeId {
            get {
                return this.nodeId;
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
        /// The setter ORs in only FLD_MASK0_TDN, so any bits set earlier stay on. LoadFromXml
        /// assigns the field directly and never comes through here.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
            set {
                this.tDn = value;
                this.dirtyMask0 |= FLD_MASK0_TDN;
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
        
                /// <summary>
                /// Only appends to the child list. Unlike the constructors, it neither sets the
                /// parent of mo nor calls AddManagedObject.
                /// </summary>
                public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
                /// <summary>
                /// Supplies the class's own element name; a caller who needs another tag uses the
                /// overload that takes localName.
                /// </summary>
                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptdiagpRsSupCOdDiag", option);
        }
        
                /// <summary>
                /// Attributes are written in a fixed order. With All, everything is written. With
                /// Dirty, only those of dn, rn, status, tDn and the extras whose bits are set. With
                /// any other option the five bit-gated groups are written regardless of their bits
                /// and the All-only fields are left out.
                /// </summary>
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty write of an object that reports no change emits no element at all, so its
            // children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // If a Dirty write goes ahead with only 0x10 set, as after the two-argument
            // constructor, the element carries tDn but no dn.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", this.nodeId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0))
            {
                // If no rn is held, it is taken from dn by removing everything up to the last
                // slash outside brackets. For example, dn "uni/x/rssupCOdDiag-[t1]" gives rn "rssupCOdDiag-[t1]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Among the members shown, only MarkDirty turns on bit 0x4, because status has no
            // setter in this class.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when a raw uid text is held in xtraProperty, so that the extras loop below
            // writes that text and the element does not get uid twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // The keys were stored through FirstCharUpper on load and pass through FirstCharLower
            // here. The group is gated by bit 0x8, so a Dirty write without that bit also drops
            // any raw uid kept there.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))
            {
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after every attribute, because the end tag
            // comes only once they have been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
                /// <summary>
                /// Reads the current element's attributes and then, unless the element is empty,
                /// its child elements up to this element's end tag.
                /// </summary>
                public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Taken before moving to the attributes, because IsEmptyElement is true only while the
            // reader sits on the element node itself.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "nodeId":
                                this.nodeId = r.Value;
                                break;
                        case "rType":
                                this.rType = r.Value;
                                break;
                        case "rn":
                                // This relies on dn having been read first. Attributes are handled
                                // in document order, so if rn="" comes before dn, dn is still
                                // unset and rn stays empty.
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
                                // Assigned to the field rather than through TDn, so a loaded
                                // object gets no tDn dirty bit.
                                this.tDn = r.Value;
                                break;
                        case "tType":
                                this.tType = r.Value;
                                break;
                        case "uid":
                                // XmlConvert.ToUInt16 throws on text such as "70000" or "abc". The
                                // catch below then keeps that text in xtraProperty under "Uid",
                                // and uid keeps its earlier value.
                                this.uid = XmlConvert.ToUInt16(r.Value);
                                break;
                        default:
                                // Any attribute not listed above is kept under its name with
                                // FirstCharUpper applied, so that a later WriteXml can emit it
                                // again.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch
                {
                    // Reached when a parse fails or when Add throws, for example on a key already
                    // stored by an earlier load into this object. The indexer overwrites, so the
                    // newest value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    
                }
            }
            // An empty element has no end tag and no content, so reading on would step into the
            // parent's content.
            if (empty)
            {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // is this element's own. Text, whitespace and other node types are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The type is chosen from the element name. The child is put in the list before it
                // loads and gets the same handle, but no parent link is set here.
                AciBase _ref = ClassFactory.CreateObject(r.Name);
                this.child.Add(_ref);
                _ref.LoadFromXml(r, Acihandle);
            }
        }
        
                /// <summary>
                /// Wraps tDn in brackets: tDn "sys/ch" gives "rssupCOdDiag-[sys/ch]", and a null
                /// tDn gives "rssupCOdDiag-[]".
                /// </summary>
                public override string MakeRn() {
            return string.Format("rssupCOdDiag-[{0}]", this.tDn);
        }
        
                /// <summary>
                /// Returns the fixed text "None" without looking at the parent or at dn.
                /// </summary>
                public string MakePDn() {
            return string.Format("None");
        }
    }
}
