/*
 * Two managed-object classes hold the same attribute set, a group of strings plus a 16-bit uid,
 * and move it between private fields and XML elements. LoadFromXml copies each known attribute
 * into its field and keeps unknown or unparsable ones in xtraProperty. It then builds each child
 * element through ClassFactory and hands the reader to that child. WriteXml goes the other way:
 * option All writes every attribute, while option Dirty writes only the groups whose bits are set
 * in dirtyMask0 (1 dn, 2 rn, 4 status, 8 extra properties, 16 tDn), and children follow through
 * childWriteXml. The TDn setter sets bit 16 and MarkDirty sets all five bits, so a Dirty write
 * after either call carries tDn.
 */
using System;

namespace Calranex.Aci {
    /// <summary>
    /// Identified under its parent by tDn: both MakeRn and the rn pattern in Meta wrap tDn in
    /// brackets after "rsspCardP-". Only TDn has a setter, so every other attribute changes only
    /// when LoadFromXml runs.
    /// </summary>
    public class FabricRsSpCardP : ManagedObject {
        /// <summary>
        /// Leaves every string field null and uid at 0, and sets no parent link.
        /// </summary>
        public FabricRsSpCardP() {
        }
        /// <summary>
        /// Links the object both ways: the parent is recorded on this object, then this object is
        /// registered with the parent. pMo must not be null, because AddManagedObject is called on
        /// it.
        /// </summary>
        public FabricRsSpCardP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsSpCardP(ManagedObject pMo, string tDn) {
            // The parent registers the object before tDn is assigned, so tDn is still null at that
            // moment.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        /// <summary>
        /// Replaces the mask with 31, which is 1+2+4+8+16, instead of adding bits. A following
        /// WriteXml with option Dirty then writes dn, rn, status, tDn and every extra property.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// This getter and the read-only ones below only expose values stored by LoadFromXml. No
        /// code in this class sets them otherwise.
        /// </summary>
        public string ForceResolve {
            get {
                return forceResolve;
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

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
            // Bit 16 is ORed in, so bits set earlier stay. Assigning the same value again still
            // marks tDn dirty.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Stays 0 when the uid attribute is absent or cannot be parsed. In the second case the raw
        /// text sits in xtraProperty under the key made from "uid".
        /// </summary>
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. Unlike the pMo constructors, it
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsSpCardP", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, so
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes guarded by option == All appear only in a full dump, never in a Dirty or
            // other partial write.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // The bit-tested groups are written whenever option is not Dirty. Under Dirty, each is
            // written only when its bit is set; bit 1 guards dn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))) {
                // When rn is empty but dn is known, rn is derived from dn. The regex tracks square
                // brackets with a balancing group and strips everything up to and including the
                // last "/" outside any brackets. For dn "uni/fabric/rsspCardP-[uni/a/b]" the
                // slashes inside the brackets are passed over and the written rn is
                // "rsspCardP-[uni/a/b]". The derived value is written but not stored back into rn.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && (!String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            // Bit 4 guards status.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            // Bit 16, set by the TDn setter, guards tDn.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Skipped when xtraProperty has a "Uid" key, which LoadFromXml creates when the uid
            // text fails to parse. The extra-property loop below then writes that raw text back,
            // so the attribute appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            // Bit 8 gates all extra properties together. Keys are turned back into attribute names
            // with FirstCharLower, pairing with the FirstCharUpper used on load.
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))) {
                foreach (string c in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }
            // Children go inside this element after all attributes, with the same option passed
            // down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must start on this object's element. Fields are overwritten only for
        /// attributes present; others keep their values. For an empty element the reader is left on
        /// the last attribute; otherwise it is left on this element's end tag.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool c = r.IsEmptyElement;
            // The handle is set before parsing, and the same handle is passed to every child built
            // below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                            // The fallback uses dn as read so far. If the dn attribute comes after
                            // rn in the element, dn is still unset here and the empty value is
                            // kept.
                            rn = (String.IsNullOrEmpty(r.Value) && (!String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // Assigned to the field directly, not through TDn, so loading sets no
                            // dirty bit.
                            tDn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "uid":
                            // Text that is not a number from 0 to 65535, such as "70000" or "abc",
                            // makes ToUInt16 throw, and the value lands in the catch.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under the key FirstCharUpper makes from
                            // their name. WriteXml's check for "Uid" relies on the key this
                            // produces for "uid".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
#pragma warning disable 0168
                catch (Exception e) {

                    // Any exception in a case, such as a bad uid or a throwing Add, stores the raw
                    // text through the indexer, which overwrites instead of adding. The field for
                    // that attribute keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
#pragma warning restore 0168
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's nodes.
            if (c) {
                return;
            }
            // The first end tag met is taken as this element's own. That relies on each child's
            // LoadFromXml leaving the reader on the child's end tag, as this method does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to build. The child enters the list before it
                // loads its own attributes and children.
                AciBase aMo = ClassFactory.CreateObject(r.Name);
                child.Add(aMo);
                aMo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// A tDn of "uni/a" gives "rsspCardP-[uni/a]". A null tDn gives "rsspCardP-[]", because
        /// String.Format writes null arguments as empty text.
        /// </summary>
        public override string MakeRn() {
            return String.Format("rsspCardP-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the literal text "None" whatever the object holds.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Each metadata entry pairs the C# property name with its XML attribute name, value type
        /// and access kind. Its string arrays list the named values given for the attribute, and
        /// are empty where none are given.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
            typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null, new string[] {},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve",
            "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts year-month-day, a "T", then hours:minutes:seconds. It may add a
        /// three-digit fraction and a "+hh:mm" offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",
            typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite entry in this class. Its pattern allows up to three of created,
        /// modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "fabricSpCardP", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked as the naming property, matching its place inside the rn built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u,
            null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Typed ushort, matching the field parsed with ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the XML element name and the rn pattern, where {[TDn]} is
        /// the bracketed tDn that MakeRn produces. The property array holds all fourteen metadata
        /// entries declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSpCardP", "fabricRsSpCardP", "rsspCardP-{[TDn]}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DnMeta,
                ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta,
                StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// Holds the same two privilege names as the Meta entry.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        #region Subclasses

        #endregion Subclasses

        #region Variables

        #region BaseProperties

        /// <summary>
        /// Written only in a full dump; no dirty bit covers it.
        /// </summary>
        private string childAction;
        #endregion BaseProperties

        #region ConfigProperties

        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// Changed through TDn, which sets bit 16, or directly by LoadFromXml, which sets no bit.
        /// </summary>
        private string tDn;
        private string tType;
        /// <summary>
        /// Unsigned 16-bit, so values above 65535 never reach this field.
        /// </summary>
        private ushort uid;
        #endregion ConfigProperties

        #region NamedProperties

        #endregion NamedProperties

        #region ErrorProperties

        #endregion ErrorProperties

        #region Reference Collections

        #endregion Reference Collections

        #region InverseReferenceCollections

        #endregion InverseReferenceCollections

        #region Constants

        /// <summary>
        /// Declared new to hide same-named inherited constants. 16 is the fifth bit, after 1, 2, 4
        /// and 8, which WriteXml uses as literals.
        /// </summary>
        private new const uint FLD_MASK0_TDN = 16;
        /// <summary>
        /// 31 is the sum of all five bits, 1+2+4+8+16.
        /// </summary>
        private new const uint FLD_MASK0 = 31;

        #endregion Constants
        #endregion Variables
    }
    /// <summary>
    /// Has the same fields, getters and XML handling as FabricRsSpCardP, but writes the element
    /// "fabricRsSpCardPGrp". It offers no tDn constructor or MakeRn. Its Meta gives the fixed rn
    /// "rsspCardPGrp" and marks tDn as ReadWrite rather than naming.
    /// </summary>
    public class FabricRsSpCardPGrp : ManagedObject {
        public FabricRsSpCardPGrp() {
        }
        /// <summary>
        /// Records the parent on this object, then registers the object with pMo, which therefore
        /// must not be null.
        /// </summary>
        public FabricRsSpCardPGrp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all five dirty bits (31), so a Dirty write then includes dn, rn, status, tDn and
        /// the extra properties.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ForceResolve {
            get {
                return forceResolve;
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

        public string RType {
            get {
                return rType;
            }
        }

        public string State {
            get {
                return state;
            }
        }

        public string StateQual {
            get {
                return stateQual;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
            // ORs in bit 16 and keeps the other bits, so the next Dirty write carries tDn.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Appends to the child list filled by LoadFromXml, without setting a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the element name "fabricRsSpCardPGrp", the XML name in this class's Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsSpCardPGrp", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object writes nothing in Dirty mode, children included.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2) != 0))) {
                // Same derivation as in FabricRsSpCardP: an empty rn is replaced by dn with
                // everything up to the last "/" outside square brackets removed.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && (!String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0))) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // uid is written here only when no "Uid" extra property holds unparsed text. Otherwise
            // the loop below writes that text back instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8) != 0))) {
                foreach (string c in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(c), xtraProperty[c]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, since IsEmptyElement is false on attribute
            // nodes.
            bool c = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                            // Uses dn only if the dn attribute was already read earlier in the
                            // same element.
                            rn = (String.IsNullOrEmpty(r.Value) && (!String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                            // Out-of-range or non-numeric text throws here and is stored as an
                            // extra property by the catch.
                            uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
#pragma warning disable 0168
                catch (Exception e) {

                    // Keeps the raw text under the FirstCharUpper key through the indexer,
                    // replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
#pragma warning restore 0168
            }
            if (c) {
                return;
            }
            // Reads child elements until this element's end tag, skipping non-element nodes. Each
            // child is built by element name and loads with the same handle.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                AciBase aMo = ClassFactory.CreateObject(r.Name);
                child.Add(aMo);
                aMo.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
            typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null, new string[] {},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve",
            "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null,
            new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"},
            new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual",
            typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// Its named values list "fabricSpCardPGrp" where FabricRsSpCardP lists "fabricSpCardP".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"defaultValue", "fabricSpCardPGrp", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// ReadWrite here, whereas FabricRsSpCardP marks tDn as its naming property.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 256u,
            null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},
            new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern is the fixed text "rsspCardPGrp" with no tDn inside. The array again
        /// lists all fourteen metadata entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsSpCardPGrp", "fabricRsSpCardPGrp", "rsspCardPGrp",
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DnMeta,
                ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta,
                StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };

        #region Subclasses

        #endregion Subclasses

        #region Variables

        #region BaseProperties

        private string childAction;
        #endregion BaseProperties

        #region ConfigProperties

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
        /// Parsed with ToUInt16, so it holds only 0 to 65535.
        /// </summary>
        private ushort uid;
        #endregion ConfigProperties

        #region NamedProperties

        #endregion NamedProperties

        #region ErrorProperties

        #endregion ErrorProperties

        #region Reference Collections

        #endregion Reference Collections

        #region InverseReferenceCollections

        #endregion InverseReferenceCollections

        #region Constants

        /// <summary>
        /// Hides inherited constants of the same name; 16 is the tDn bit tested in WriteXml.
        /// </summary>
        private new const uint FLD_MASK0_TDN = 16;
        /// <summary>
        /// 31 covers the five bits 1, 2, 4, 8 and 16 that WriteXml tests.
        /// </summary>
        private new const uint FLD_MASK0 = 31;

        #endregion Constants
        #endregion Variables
    }
}
