/*
 * Models one statistics object named "stat-{scope}" as an in-memory record that round-trips to
 * XML. LoadFromXml fills the fields from an element's attributes, keeps unknown attributes in
 * xtraProperty, and builds child objects through ClassFactory. The Descr, Name and Scope setters
 * check input against their regex attributes and set bits in dirtyMask0. WriteXml then writes
 * either every attribute or, in Dirty mode, only those whose bits are set, and MakeRn builds the
 * relative name from Scope. The static meta fields describe the same properties.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;

/// <summary>
	/// StatsReportable
	/// </summary>
    public class StatsReportable : ManagedObject {
        /// <summary>
        /// Leaves every string field null and uid at zero; LoadFromXml or the setters fill them in
        /// later.
        /// </summary>
        public StatsReportable() {
        }

        /// <summary>
        /// Links this object and pMo both ways: it records pMo as its parent and adds itself to
        /// pMo's children. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public StatsReportable(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit that WriteXml tests (dn, rn, status, extra properties, descr, name and
        /// scope), so the next Dirty-mode write includes all of these attributes and not just the
        /// changed ones.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// None of childAction, lcOwn, modTs, monPolDn or uid has a setter, so these change only
        /// when XML is loaded.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string scope;
        private ushort uid;
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// The pattern allows 0 to 128 characters from a fixed set of letters, digits and
        /// punctuation. DescrMeta repeats the same pattern without the anchors.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }
            set {
                 // ValidateProperty throws ValidationException when the value breaks the pattern,
                 // which leaves both the field and the dirty bit unchanged.
                 // RegularExpressionAttribute accepts null and the empty string.
                 Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.descr = value;
                // The bit is set even when the new value equals the old one, so Dirty mode writes
                // descr after any assignment.
                this.dirtyMask0 |= FLD_MASK0_DESCR;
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
        /// <summary>
        /// Allows up to 64 letters, digits, '-', '.', ':' or '_'. For example, "node-101" passes,
        /// while "a b" throws because of the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name {
            get {
                return this.name;
            }
            set {
                 Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.name = value;
                this.dirtyMask0 |= FLD_MASK0_NAME;
            }
        }
        /// <summary>
        /// The ^( ... )$ anchors mean only one of the listed names, with exact case, is accepted.
        /// For example, "procCPU" passes and "proccpu" throws.
        /// </summary>
        [RegularExpression("^(actrlRuleHit|actrlRuleHitAg|actrlRuleHitPart|compHostStats|compRcvdBytes|compRcvdErrPkts|compRcvdPkts|compTrnsmtdBytes|compTrnsmtdErrPkts|compTrnsmtdPkts|coppAllow|coppDrop|defaultValue|eqptEgrBytes|eqptEgrDropPkts|eqptEgrPkts|eqptEgrTotal|eqptFanStats|eqptFruPower|eqptIngrBytes|eqptIngrDropPkts|eqptIngrPkts|eqptIngrStorm|eqptIngrTotal|eqptIngrUnkBytes|eqptIngrUnkPkts|eqptPsPower|eqptTemp|eqptcapacityBDEntry|eqptcapacityL2Entry|eqptcapacityL3Entry|eqptcapacityMcastEntry|eqptcapacityPolEntry|fabricAcDropExcess|fabricAcTxRx|fabricNodeHealth|fabricOverallHealth|fvOverallHealth|infraClusterStats|infraReplicaStats|isisFtagTreeStats|isisTreeCalcNodeStats|isisTreeCalcStats|l2IngrBytes|l2IngrBytesAg|l2IngrBytesPart|l2IngrPkts|l2IngrPktsAg|l2IngrPktsPart|memoryUtil|opflexIDEpBcastPkts|opflexIDEpRxBytes|opflexIDEpRxPkts|opflexIDEpTxBytes|opflexIDEpTxPkts|procCPU|procMem|procProcCPU|procProcMem|procSysCPU|procSysLoad|procSysMem|qosmEgrPkts|qosmIngrPkts|unspecified|vnsRxPkts|vnsTxPkts)$")]
        public string Scope {
            get {
                return this.scope;
            }
            set {
                 Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Scope" });
                // Only the value and its dirty bit change here; dn and rn keep whatever they held
                // before, even though MakeRn depends on scope.
                this.scope = value;
                this.dirtyMask0 |= FLD_MASK0_SCOPE;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Appends mo to child only; unlike the constructor that takes a parent, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "statsReportable", option);
        }
        /// <summary>
        /// In All mode every attribute is written. In Dirty mode each writable attribute is written
        /// only if its bit is set. Any other option writes the writable ones and skips childAction,
        /// lcOwn, modTs, monPolDn and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bits 0 to 3 (1u, 2u, 4u, 8u) stand for dn, rn, status and the extra properties. They
            // have no named constants, unlike the descr, name and scope bits.
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & 1u) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & FLD_MASK0_NAME) != 0)) {
                w.WriteAttributeString("name", this.name);
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & 2u) != 0)) {
                // When rn is empty but dn is set, rn is rebuilt by deleting everything up to the
                // last '/' that lies outside square brackets. The group d counts open brackets, so
                // a slash inside [..] cannot end the match. For example, dn
                // "uni/tn-a/stat-procCPU" gives "stat-procCPU".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & FLD_MASK0_SCOPE) != 0)) {
                w.WriteAttributeString("scope", this.scope);
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & 4u) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            // Skipped when xtraProperty already holds "Uid", which happens when LoadFromXml could
            // not parse uid. The loop below then writes that raw text as "uid", so the attribute
            // is never written twice.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (WriteXmlOption.Dirty != option || (WriteXmlOption.Dirty == option && (this.dirtyMask0 & 8u) != 0)) {
                // Each extra property is written with its first letter lower-cased, which undoes
                // the upper-casing applied in LoadFromXml. In Dirty mode this loop needs bit 3.
                foreach (var kvPair in this.xtraProperty) {
                    w.WriteAttributeString(Utils.FirstCharLower(kvPair.Key), kvPair.Value);
                }
            }
            // Children are written with the same option, inside this element and before it is
            // closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving onto the attributes, because on an attribute node
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attribute order matters for rn: it can be rebuilt from dn only if dn appeared
            // earlier in the same element.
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

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "scope":
                            this.scope = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            // ToUInt16 throws on text that is not a number or lies outside 0 to
                            // 65535, such as "70000". The catch then keeps the raw text under
                            // "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // upper-cased so they survive a round trip.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from the switch, including Add throwing on a repeated extra
                    // attribute, ends here. The indexer stores the raw value and overwrites any
                    // earlier entry instead of throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would move
            // into the parent's content.
            if (empty) return;
            // Relies on each child's LoadFromXml consuming its own subtree, so the first
            // EndElement seen here closes this element. Text, whitespace and other non-element
            // nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses the class through ClassFactory. The child is added to
                // the list before it loads and receives the same handle.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
	        // For example, scope "procCPU" gives "stat-procCPU", and a null scope gives just
	        // "stat-". This matches the "stat-{scope}" pattern in Meta.
	        return string.Format("stat-{0}", this.scope);
        }

        public string MakePDn() {
			// Returns the literal text "None" and does not compute a parent DN.
			return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin","ops"};

        /// <summary>
        /// The property metadata mirrors the setters. DescrMeta and NameMeta carry the setter
        /// patterns, ScopeMeta is marked Naming and lists the same values as the Scope pattern, and
        /// StatusMeta allows up to three comma-separated entries of created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"actrlRuleHit", "actrlRuleHitAg", "actrlRuleHitPart", "compHostStats", "compRcvdBytes", "compRcvdErrPkts", "compRcvdPkts", "compTrnsmtdBytes", "compTrnsmtdErrPkts", "compTrnsmtdPkts", "coppAllow", "coppDrop", "defaultValue", "eqptEgrBytes", "eqptEgrDropPkts", "eqptEgrPkts", "eqptEgrTotal", "eqptFanStats", "eqptFruPower", "eqptIngrBytes", "eqptIngrDropPkts", "eqptIngrPkts", "eqptIngrStorm", "eqptIngrTotal", "eqptIngrUnkBytes", "eqptIngrUnkPkts", "eqptPsPower", "eqptTemp", "eqptcapacityBDEntry", "eqptcapacityL2Entry", "eqptcapacityL3Entry", "eqptcapacityMcastEntry", "eqptcapacityPolEntry", "fabricAcDropExcess", "fabricAcTxRx", "fabricNodeHealth", "fabricOverallHealth", "fvOverallHealth", "infraClusterStats", "infraReplicaStats", "isisFtagTreeStats", "isisTreeCalcNodeStats", "isisTreeCalcStats", "l2IngrBytes", "l2IngrBytesAg", "l2IngrBytesPart", "l2IngrPkts", "l2IngrPktsAg", "l2IngrPktsPart", "memoryUtil", "opflexIDEpBcastPkts", "opflexIDEpRxBytes", "opflexIDEpRxPkts", "opflexIDEpTxBytes", "opflexIDEpTxPkts", "procCPU", "procMem", "procProcCPU", "procProcMem", "procSysCPU", "procSysLoad", "procSysMem", "qosmEgrPkts", "qosmIngrPkts", "unspecified", "vnsRxPkts", "vnsTxPkts", }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {  "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Ties the element name "statsReportable" to the rn pattern "stat-{scope}" and lists all
        /// ten property metas. Its privilege list matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "StatsReportable", 
            "statsReportable", 
            @"stat-{scope}", 
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput, 
            new string[] {"FaultCounts", "HealthInst", "StatsColl", "StatsExportP"},
            new string[] {"admin", "ops"},
            new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta}
        );

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Bits 4 to 6 mark descr, name and scope as changed; the setters set them and WriteXml
        /// tests them in Dirty mode.
        /// </summary>
        private const uint FLD_MASK0_DESCR = ((uint)1 << 4);
        private const uint FLD_MASK0_NAME = ((uint)1 << 5);
        private const uint FLD_MASK0_SCOPE = ((uint)1 << 6);
        /// <summary>
        /// The union of all seven bits that WriteXml tests, which MarkDirty assigns at once.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)1 << 0) | ((uint)1 << 1) | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_SCOPE | ((uint)1 << 2) | ((uint)1 << 3);
    }

}
