/*
 * Models a relation object that links a diagnostics policy to a channel card through a target dn,
 * for XML exchange. Only tDn can be set by callers; its setter marks bit 0x10 in dirtyMask0, and
 * the third constructor uses that setter. The other state (resolution state, target class, node id
 * and similar) arrives only through LoadFromXml, which also builds child objects through
 * ClassFactory. WriteXml writes the fields back out, choosing each attribute from the option and
 * the dirty bits. MakeRn and the static metadata derive the object's rn from tDn.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Relation from a diagnostics policy to an external channel card (eqptExtChCard).
    /// RN format: rsextChCardOdDiag-[{tDn}]
    /// </summary>
    public class EqptdiagpRsExtChCardOdDiag : ManagedObject
    {
        /// <summary>
        /// Leaves all fields null and uid at 0, with no parent; LoadFromXml can populate it
        /// afterwards.
        /// </summary>
        public EqptdiagpRsExtChCardOdDiag() {
        }

        /// <summary>
        /// Constructor of EqptdiagpRsExtChCardOdDiag, Performs following.
        /// 1. Set parent AciObject.
        /// </summary>
        public EqptdiagpRsExtChCardOdDiag(ManagedObject pMo) {
            // The parent is recorded first, and only then does the parent add this object to its
            // collection.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Constructor of EqptdiagpRsExtChCardOdDiag, Initializes Naming AttributeName.
        /// Initializes Name and performs following.
        /// 1. Set parent AciObject.
        /// </summary>
        public EqptdiagpRsExtChCardOdDiag(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Going through the TDn property, rather than the field, sets the tDn dirty bit, so
            // Dirty-mode output includes tDn. The value is not validated.
            this.TDn = tDn;
        }
        /// <summary>
        /// Marks all properties as dirty.
        /// </summary>
        /// <remarks>
        /// Property marked dirty only when they values
        /// get assigned.
        /// </remarks>
        public override void MarkDirty() {
            // FLD_MASK0 is 0x1F: 0x01 dn, 0x02 rn, 0x04 status, 0x08 extra properties and 0x10
            // tDn.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction has no setter. Only LoadFromXml fills it, and only WriteXmlOption.All writes
        /// it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// ForceResolve through TType, apart from TDn, are read-only. LoadFromXml sets them and
        /// WriteXml writes them only under All.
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
        /// Target dn. Specifies the DN of the channel component that is associated with this odpolGrp.
        /// </summary>
        public string TDn {
            get {
                return this.tDn;
            }
            // There is no regular expression check, so any string, including null, is accepted and
            // bit 0x10 is set.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
                return this.tType;
            }
        }

        /// <summary>
        /// A ushort, so only uid text from 0 to 65535 is stored here.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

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
        private ushort uid;

        /// <summary>
        /// Adds \ref ManagedObject child to EqptdiagpRsExtChCardOdDiag.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends mo through child.Add without calling SetParentManagedObject on it.
            child.Add(mo);
        }
        /// <summary>
        /// Writes the attributes of EqptdiagpRsExtChCardOdDiag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses eqptdiagpRsExtChCardOdDiag as the element name.
            this.WriteXml(w, "eqptdiagpRsExtChCardOdDiag", option);
        }

        /// <summary>
        /// Writes the attributes of EqptdiagpRsExtChCardOdDiag for given xml root.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that IsDirty reports as clean writes no element and none of
            // its children.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Dirty mode can write only dn, rn, status, tDn and the extra properties. Every other
            // attribute here needs WriteXmlOption.All.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01) != 0)) {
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
                w.WriteAttributeString("nodeId", this.nodeId);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02) != 0)) {
                // An empty rn falls back to the last dn segment. A '/' inside brackets is part of
                // the segment, so a bracketed tDn stays whole.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // Any option other than Dirty writes tDn; Dirty writes it only after the setter or
            // MarkDirty has set bit 0x10.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TDN) != 0)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", this.tType);
            }
            // A uid kept as an extra property under "Uid" is written by the loop below, so the
            // typed value is skipped here to avoid a duplicate attribute.
            if ((option == WriteXmlOption.All) && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Keys are turned back into attribute names by Utils.FirstCharLower.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08) != 0)) {
                foreach (var xtraProp in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp),
                        this.xtraProperty[xtraProp]);
                }
            }
            // Children follow all the attributes, because XmlWriter accepts no attributes once
            // content has started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the attributes and children of EqptdiagpRsExtChCardOdDiag from Xml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, where IsEmptyElement reports false.
            bool mIsEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Fields are set directly, with no validation and no dirty bits, so a loaded relation
            // is clean until TDn is assigned.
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
                        case "nodeId":
                            this.nodeId = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Uses only a dn that has already been read. A dn of
                            // "uni/p/rsextChCardOdDiag-[sys/ch/a]" yields
                            // "rsextChCardOdDiag-[sys/ch/a]", because the '/' characters inside
                            // the brackets do not end the match, whereas splitting at the last '/'
                            // alone would give "a]".
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Non-numeric text or a value above 65535 throws here and is kept by
                            // the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // An unrecognized attribute is stored under the name as capitalized by
                            // Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception)
                {
                    // Any exception from a case stores the raw value by indexer assignment,
                    // replacing an earlier entry with the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (mIsEmptyElement) {
                return;
            }
            // Reads nodes until this element's end tag and skips anything that is not an element.
            // Each child is created by ClassFactory from its tag name, added, then loaded
            // recursively with the same handle, consuming up to its own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes Rn.
        /// Rn is only defined for Naming Properties provided.
        /// </summary>
        public override string MakeRn() {
            // The tDn is placed inside square brackets. A tDn of "sys/ch" gives
            // "rsextChCardOdDiag-[sys/ch]", and a null tDn gives "rsextChCardOdDiag-[]" because
            // String.Format writes null as empty.
            return String.Format("rsextChCardOdDiag-[{0}]", this.tDn);
        }

        /// <summary>
        /// Makes parent Dn.
        /// </summary>
        public string MakePDn() {
            // Returns the fixed text "None", whatever the tDn or the parent.
            return String.Format("None");
        }

        /// <summary>
        /// Lists the same three privileges as Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-equipment",
            "admin",
        };

#region Constants
        /// <summary>
        /// tDn takes the first bit above the four low bits that WriteXml uses as literals for dn,
        /// rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        private const uint FLD_MASK0 = 0x1F;
        #endregion

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-found" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptExtChCard", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the only property with Naming access, matching the {[TDn]} placeholder in Meta's
        /// rn pattern and the format used by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Gathers the class name, the XML element name, the rn pattern built on TDn, the access
        /// type, the privileges and the property metadata. ChildAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpRsExtChCardOdDiag", "eqptdiagpRsExtChCardOdDiag", "rsextChCardOdDiag-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NodeIdMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });
    }
}
