/*
 * Holds one managed object's attributes in memory, moves them to and from an XML element named
 * eqptdiagpTsBtLeafP, and publishes static metadata about each property. LoadFromXml copies
 * attributes into fields without validation, keeps unknown or unparsable ones in xtraProperty, and
 * builds child objects recursively through ClassFactory. The public setters check a value against
 * its RegularExpression attribute and then set one bit in dirtyMask0. WriteXml reads those bits,
 * so with the Dirty option it emits only the changed attributes. The name value also sets the
 * relative name, in the form btLpDiags-{name}.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Fields fall into two groups: settable ones (adminSt, descr, diagsBm, fullBm, name, ownerKey,
    /// ownerTag), whose setters validate and set a dirty bit, and read-only ones (actnFailBm,
    /// childAction, freq, lcOwn, modTs, uid), which only LoadFromXml fills and only a WriteXml with
    /// the All option emits.
    /// </summary>
    public class EqptdiagpTsBtLeafP : ManagedObject {
        // ////////////////////////////////////////////////////////////
        // Definition of fields.
        // ////////////////////////////////////////////////////////////

        private string actnFailBm;

        private string adminSt;

        private string childAction;

        private string descr;

        private string diagsBm;

        private string freq;

        private string fullBm;

        private string lcOwn;

        private string modTs;

        private string name;

        private string ownerKey;

        private string ownerTag;

        /// <summary>
        /// The only non-string field; LoadFromXml parses it with XmlConvert.ToUInt16, so it holds 0
        /// to 65535, and WriteXml formats it back with XmlConvert.ToString.
        /// </summary>
        private ushort uid;

        // ///////////////////////////////////////////////////////
        // Start of Constructors
        // ///////////////////////////////////////////////////////

        public EqptdiagpTsBtLeafP() {
        }

        /// <summary>
        /// Links the new object to its parent in both directions: pMo is recorded as the parent and
        /// this object is appended to pMo's children, so pMo must not be null.
        /// </summary>
        public EqptdiagpTsBtLeafP(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // ///////////////////////////////////////////////////////
        // End of Constructors
        // ///////////////////////////////////////////////////////

        public override void MarkDirty() {
            // Assigns the whole mask 0x7FF instead of OR-ing one bit, so in a later Dirty WriteXml
            // every mask test passes: dn, rn, status, the extra properties and all seven settable
            // fields.
            this.dirtyMask0 = FLD_MASK0;

        }

        // Property accessors
        public string ActnFailBm {
            // There is no setter, so the value comes only from the actnFailBm attribute read in
            // LoadFromXml, and WriteXml emits it only with the All option.
            get {
                return this.actnFailBm;
            }
        }

        /// <summary>
        /// Exactly one of the four words, matched case-sensitively: "stop" passes, "Stop" or
        /// "start,stop" throws.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get {
                return this.adminSt;
            }

            set {
                // Validation runs first: ValidateProperty throws ValidationException when the
                // value does not fully match the attribute's pattern, and then neither the dirty
                // bit nor the field changes. RegularExpressionAttribute treats null and empty
                // strings as valid, so those always pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "AdminSt" });
                // OR-ing keeps bits already set by other setters, so several changed fields are
                // all emitted by one later Dirty write.
                this.dirtyMask0 |= FLD_MASK0_ADMINST;
                this.adminSt = value;
            }
        }

        protected internal string ChildAction
 {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Up to 128 characters from a fixed set of letters, digits, space and listed punctuation;
        /// characters such as quotes, '&lt;', '&gt;', '=' and square brackets make the setter
        /// throw, as does a 129th character.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return this.descr;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        /// <summary>
        /// A comma-separated list of at most three items from defaultValue, none and port:
        /// "none,port" passes, "port,port" passes since repeats are allowed, "port," passes because
        /// the last item is optional, and a four-item list throws.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string DiagsBm {
            get {
                return this.diagsBm;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "DiagsBm" });
                this.dirtyMask0 |= FLD_MASK0_DIAGSBM;
                this.diagsBm = value;
            }
        }

        public string Freq {
            get {
                return this.freq;
            }
        }

        /// <summary>
        /// Same pattern as DiagsBm and as the pattern recorded in ActnFailBmMeta.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}$")]
        public string FullBm {
            get {
                return this.fullBm;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "FullBm" });
                this.dirtyMask0 |= FLD_MASK0_FULLBM;
                this.fullBm = value;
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

        /// <summary>
        /// One to 64 letters, digits, '-', '.', ':' or '_'; this is the naming property, so
        /// changing it changes what MakeRn returns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return this.name;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// Same character set as Descr with the same 128 limit; OwnerTag below uses that set with a
        /// 64 limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return this.ownerKey;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return this.ownerTag;
            }

            set {
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }

        /// <summary>
        /// No setter; the value comes only from LoadFromXml and stays 0 if no valid uid attribute
        /// was read.
        /// </summary>
        public ushort Uid {
            get {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends straight to the child list without recording this object as the child's parent,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses the same element name recorded in Meta; the overload below lets a caller write the
        /// same content under another element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptdiagpTsBtLeafP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing dirty, nothing is written at all: no empty element and no
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute follows one of two rules: read-only ones are written only with All,
            // while tracked ones are written under any option other than Dirty, or under Dirty
            // when their bit is set. So an option other than All or Dirty writes the settable
            // attributes plus dn, rn and status, but drops the read-only ones.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("actnFailBm", this.actnFailBm);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) {
                w.WriteAttributeString("diagsBm", this.diagsBm);
            }

            // dn, rn, status and the extra properties use the low bits 0x1, 0x2, 0x4 and 0x8,
            // which have no named constant here; the FLD_MASK0_* constants start at 0x10.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freq", this.freq);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_FULLBM) != 0) {
                w.WriteAttributeString("fullBm", this.fullBm);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0) {
                // When rn is null or empty and dn is set, the last path segment of dn is written
                // instead. The regex consumes from the start through the last '/' outside square
                // brackets: group d counts open brackets and the conditional fails while any
                // remain open. Example: "uni/a-[x/y]/btLpDiags-n" gives "btLpDiags-n", and
                // "uni/a-[x/y]" gives "a-[x/y]". With no such slash nothing matches and the whole
                // dn is written. The rn field itself is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0) {
                w.WriteAttributeString("status", this.status);
            }

            // A "Uid" extra property exists when LoadFromXml could not parse uid; the raw text is
            // then written by the extra-property loop below, so the element never gets two uid
            // attributes.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0) {
                foreach (var c in this.xtraProperty.Keys) {
                    // LoadFromXml stores keys with the first letter raised, so "fooBar" is stored
                    // as "FooBar" and written back as "fooBar".
                    w.WriteAttributeString(Utils.FirstCharLower(c), this.xtraProperty[c]);
                }
            }

            // Children come after every attribute because XmlWriter accepts attributes only before
            // an element's content.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to attributes, because on an attribute node IsEmptyElement
            // reports false; for a self-closing element the method must return after the
            // attributes instead of reading on into the parent's content.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. The cases store raw strings without
            // validation and without setting dirty bits, so loading by itself does not mark fields
            // dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "actnFailBm":
                            this.actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "diagsBm":
                            this.diagsBm = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "freq":
                            this.freq = r.Value;
                            break;
                        case "fullBm":
                            this.fullBm = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // The derivation works only if dn appeared before rn in the element;
                            // otherwise rn stays empty here, and WriteXml derives it again on
                            // output.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text such as "abc" or on "70000",
                            // which exceeds 65535; the catch below then keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the same unknown name appears twice; the catch then
                            // assigns through the indexer, so the last value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any attribute whose value fails to convert (such as a uid outside 0-65535 or
                    // a non-numeric uid) is kept in xtraProperty instead of failing the whole
                    // load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty) {
                return;
            }

            // Stops at the first EndElement, which is this element's own closing tag. This relies
            // on each child's LoadFromXml ending on that child's end tag, or on its last attribute
            // when it is empty, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the type, and the child is added to the list before it
                // loads its own subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For name "lp1" this gives "btLpDiags-lp1", matching the rn pattern in Meta; a null name
        /// gives "btLpDiags-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("btLpDiags-{0}", this.name);
        }

        /// <summary>
        /// The format has no placeholders, so this always returns the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The same five names appear as the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-connectivity-l1",
            "access-equipment",
            "access-protocol-ops",
            "admin",
            "ops"
        };

        /// <summary>
        /// Records the same pattern as DiagsBm and FullBm, although ActnFailBm has no setter that
        /// would check it.
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta("ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "start", "stop", "suspend" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta("DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two positions every
        /// other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// This entry is the only one that records both a pattern and a list of named values; Freq
        /// has no setter, so nothing in this class checks either.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta("Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { "defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta("FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((defaultValue|none|port),){0,2}(defaultValue|none|port){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only entry with AccessType.Naming; it is the name used in Meta's "btLpDiags-{name}"
        /// pattern and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists 15 property entries in the same order WriteXml emits attributes; childAction is
        /// read and written but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpTsBtLeafP", "eqptdiagpTsBtLeafP", "btLpDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "access-connectivity-l1", "access-equipment", "access-protocol-ops", "admin", "ops" }, new AciPropertyMeta[] { ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });

        // //////////////////////////////////////////////////
        // Start of Private Fields
        // //////////////////////////////////////////////////

        private const uint FLD_MASK0_ADMINST = 0x10; // Field "AdminSt"

        private const uint FLD_MASK0_DESCR = 0x20; // Field "Descr"

        private const uint FLD_MASK0_DIAGSBM = 0x40; // Field "DiagsBm"

        private const uint FLD_MASK0_FULLBM = 0x80; // Field "FullBm"

        private const uint FLD_MASK0_NAME = 0x100; // Field "Name"

        private const uint FLD_MASK0_OWNERKEY = 0x200; // Field "OwnerKey"

        private const uint FLD_MASK0_OWNERTAG = 0x400; // Field "OwnerTag"

        /// <summary>
        /// 0x7FF (2047) covers bits 0x1 to 0x400: the four low bits for dn, rn, status and extra
        /// properties, plus the seven field bits above. A new tracked field would need bit 0x800
        /// and a wider mask, or MarkDirty would not set it.
        /// </summary>
        private const uint FLD_MASK0 = 0x7FF; // All fields mask 

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = null;

        // //////////////////////////////////////////////////
        // End of Private Fields
        // //////////////////////////////////////////////////
    }
}
