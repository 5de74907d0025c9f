/*
 * Holds one device-state object of the Aci model as string fields plus a ushort uid, reads it from
 * an XML element and writes it back as one. LoadFromXml fills every field straight from the
 * attributes without touching dirtyMask0. It keeps unknown or unparsable attributes in
 * xtraProperty and builds nested elements into children through ClassFactory. The setters for
 * Name, PriKey and the three trig properties each set one bit of dirtyMask0, and WriteXml with the
 * Dirty option emits only the attributes whose bit is set. The static meta objects at the end
 * describe each property and the class as data.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Read-only properties have no setter, so their values come only from LoadFromXml; the
    /// writable ones go through setters that validate where an attribute is present and then mark a
    /// dirty bit.
    /// </summary>
    public class VnsCDevState : ManagedObject {
        /// <summary>
        /// childAction is loaded and written like the other read-only strings, but it has no
        /// AciPropertyMeta below and its getter is only protected internal.
        /// </summary>
        private string childAction;
        private string configured;
        private string devState;
        private string hlthResp;
        private string lastTransitionTime;
        private string lcOwn;
        private string modResp;
        private string modTs;
        private string monPolDn;
        private string name;
        private string priKey;
        private string trigDevCnt;
        private string trigDevHlth;
        private string trigReSync;
        /// <summary>
        /// uid is the only non-string field and is parsed with XmlConvert.ToUInt16, so text outside
        /// 0 to 65535 or with non-digits never reaches it and goes to the catch path in LoadFromXml
        /// instead.
        /// </summary>
        private ushort uid;
        private string validatePending;
        private string validateResp;

        /// <summary>
        /// Bits 0x1, 0x2, 0x4 and 0x8 of dirtyMask0 are tested as literals in WriteXml for dn, rn,
        /// status and the extra properties, so this class's own fields start at bit 0x10.
        /// </summary>
        private const uint FLD_MASK0_NAME = 0x00000010;
        private const uint FLD_MASK0_PRIKEY = 0x00000020;
        private const uint FLD_MASK0_TRIGDEVCNT = 0x00000040;
        private const uint FLD_MASK0_TRIGDEVHLTH = 0x00000080;
        private const uint FLD_MASK0_TRIGRESYNC = 0x00000100;
        /// <summary>
        /// Union of all nine bits used here: 0x0F for the four shared bits plus 0x10 + 0x20 + 0x40
        /// + 0x80 + 0x100 = 0x1F0 for the five fields above gives 0x1FF.
        /// </summary>
        private const uint FLD_MASK0 = 0x000001FF;

        /// <summary>
        /// Leaves every string null, uid at zero and no parent link.
        /// </summary>
        public VnsCDevState() {
        }


        /// <summary>
        /// The link goes both ways: the parent is recorded here and this object is added to the
        /// parent's collection, so pMo must not be null.
        /// </summary>
        public VnsCDevState(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public VnsCDevState(ManagedObject pMo, string priKey) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // Assigned to the field and not through the PriKey setter, so this constructor does
            // not set FLD_MASK0_PRIKEY.
            this.priKey = priKey;
        }

        /// <summary>
        /// Assigns instead of OR-ing, which sets all nine bits. The next Dirty write then emits dn,
        /// rn, status, the extra properties and the five writable fields, while read-only fields
        /// still stay out because they depend only on the All option.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Configured {
            get {
                return configured;
            }
        }

        public string DevState {
            get {
                return devState;
            }
        }

        public string HlthResp {
            get {
                return hlthResp;
            }
        }

        public string LastTransitionTime {
            get {
                return lastTransitionTime;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModResp {
            get {
                return modResp;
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

        /// <summary>
        /// Zero to sixteen characters from letters, digits, hyphen, dot, colon and underscore:
        /// "dev-1.a:b_c" passes, "dev 1" fails on the space, and a seventeen-character name fails
        /// on length.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public string Name {
            get {
                return name;
            }

            set {
                // Validation runs before the mask and the field change, so a rejected value throws
                // ValidationException and leaves both as they were; RegularExpressionAttribute
                // lets null and the empty string through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public string PriKey {
            get {
                return priKey;
            }

            set {
                // No validation here, unlike the other setters: any string, null included, is
                // stored and marked dirty.
                dirtyMask0 |= FLD_MASK0_PRIKEY;
                priKey = value;
            }
        }

        /// <summary>
        /// Exactly one of the five listed words; "On" fails because the match is case-sensitive.
        /// </summary>
        [RegularExpression("^(defaultValue|failure|off|on|success)$")]
        public string TrigDevCnt {
            get {
                return trigDevCnt;
            }

            set {
                // MemberName selects which property's attribute is checked, so it must stay
                // "TrigDevCnt" for the pattern above to apply.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigDevCnt" });
                dirtyMask0 |= FLD_MASK0_TRIGDEVCNT;
                trigDevCnt = value;
            }
        }

        /// <summary>
        /// Same allowed values and validate-then-mark order as TrigDevCnt, with its own bit
        /// FLD_MASK0_TRIGDEVHLTH.
        /// </summary>
        [RegularExpression("^(defaultValue|failure|off|on|success)$")]
        public string TrigDevHlth {
            get {
                return trigDevHlth;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigDevHlth" });
                dirtyMask0 |= FLD_MASK0_TRIGDEVHLTH;
                trigDevHlth = value;
            }
        }

        /// <summary>
        /// Same allowed values as the two trig properties above, with dirty bit
        /// FLD_MASK0_TRIGRESYNC.
        /// </summary>
        [RegularExpression("^(defaultValue|failure|off|on|success)$")]
        public string TrigReSync {
            get {
                return trigReSync;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TrigReSync" });
                dirtyMask0 |= FLD_MASK0_TRIGRESYNC;
                trigReSync = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        public string ValidatePending {
            get {
                return validatePending;
            }
        }

        public string ValidateResp {
            get {
                return validateResp;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructors that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name to vnsCDevState; the overload below takes the name as an
            // argument.
            WriteXml(w, "vnsCDevState", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, an object with nothing changed writes no element at all, not even an
            // empty one.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Read-only fields are written only with All; Dirty and any other option leave them
            // out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("configured", configured);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("devState", devState);
            }
            // For dn and every writable or naming field the test passes for any option other than
            // Dirty, so such an option writes them whether they changed or not.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("hlthResp", hlthResp);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastTransitionTime", lastTransitionTime);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modResp", modResp);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIKEY) != 0) {
                w.WriteAttributeString("priKey", priKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0) {
                // When rn is empty and dn is set, rn is derived from dn. The balancing groups
                // count square brackets, so the greedy match ends at the last slash that sits
                // outside any brackets and the rest is kept. For example,
                // "uni/tn-a/cDevState-[x/y]" yields "cDevState-[x/y]", because the slash inside
                // the brackets has depth one and is skipped; a dn with no slash outside brackets
                // is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0) {
                // status is inherited and is written under shared bit 0x4.
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIGDEVCNT) != 0) {
                w.WriteAttributeString("trigDevCnt", trigDevCnt);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIGDEVHLTH) != 0) {
                w.WriteAttributeString("trigDevHlth", trigDevHlth);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TRIGRESYNC) != 0) {
                w.WriteAttributeString("trigReSync", trigReSync);
            }
            // Skipped when an extra property "Uid" exists. The raw text that LoadFromXml's catch
            // stores under Utils.FirstCharUpper("uid") is then written by the loop below instead
            // of a uid of zero.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                // XmlConvert gives culture-independent digits, e.g. 42 is written as "42".
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("validatePending", validatePending);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("validateResp", validateResp);
            }
            // All extra attributes share bit 0x8, so they are written together or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // Each key is written as an attribute named by Utils.FirstCharLower of the
                    // key, the counterpart of the FirstCharUpper used when the key was stored.
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children come after every attribute, because XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node it no longer reports the element's emptiness.
            bool IsEmpty = r.IsEmptyElement;
            // The same handle is passed on to every child loaded below.
            SetHandle(Acihandle);
            // Attributes arrive in document order, so the rn case can derive from dn only when dn
            // came first.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "configured":
                        configured = r.Value;
                        break;
                        case "devState":
                        devState = r.Value;
                        break;
                        case "dn":
                        dn = r.Value;
                        break;
                        case "hlthResp":
                        hlthResp = r.Value;
                        break;
                        case "lastTransitionTime":
                        lastTransitionTime = r.Value;
                        break;
                        case "lcOwn":
                        lcOwn = r.Value;
                        break;
                        case "modResp":
                        modResp = r.Value;
                        break;
                        case "modTs":
                        modTs = r.Value;
                        break;
                        case "monPolDn":
                        monPolDn = r.Value;
                        break;
                        case "name":
                        name = r.Value;
                        break;
                        case "priKey":
                        priKey = r.Value;
                        break;
                        case "rn":
                        // Same bracket-aware derivation as in WriteXml, applied only when the rn
                        // attribute is empty and dn is already known.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        status = r.Value;
                        break;
                        case "trigDevCnt":
                        trigDevCnt = r.Value;
                        break;
                        case "trigDevHlth":
                        trigDevHlth = r.Value;
                        break;
                        case "trigReSync":
                        trigReSync = r.Value;
                        break;
                        case "uid":
                        // Throws on text such as "70000" or "abc", which sends this attribute to
                        // the catch below with uid left unchanged.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "validatePending":
                        validatePending = r.Value;
                        break;
                        case "validateResp":
                        validateResp = r.Value;
                        break;
                        default:
                        // Unknown attributes are kept under a capitalized key, e.g. "extraAttr"
                        // under Utils.FirstCharUpper("extraAttr"), so WriteXml can write them out
                        // again.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Any failing case, a bad uid or a repeated unknown name rejected by Add,
                    // falls back to the indexer, which stores or overwrites the raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so reading further would consume the following
            // siblings as children.
            if (IsEmpty) return;
            // Each child's LoadFromXml consumes its own subtree up to its end tag, so this loop
            // next sees a sibling or this element's end tag.
            while(r.Read()) {
                // Reaching this element's end tag ends loading with the reader on that tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class, and the child is added to the list before it
                // loads its own attributes and children.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Puts priKey in brackets: "abc" gives "cDevState-[abc]", and a null priKey formats as
            // empty, giving "cDevState-[]".
            return string.Format("cDevState-[{0}]",priKey);
        }

        public string MakePDn() {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }

        /// <summary>
        /// Same two names as the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","nw-svc-device" };

        /// <summary>
        /// Each property meta passes the C# name, the XML attribute name, the value type and the
        /// access kind. The eighth argument is a pattern for LastTransitionTime, ModTs, Name and
        /// Status and null elsewhere, and the array after it lists the named values.
        /// </summary>
        public static readonly AciPropertyMeta ConfiguredMeta = new AciPropertyMeta("Configured",
                                               "configured",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "false", "no", "true", "yes",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Twelve named states are listed, but the field is a plain string and LoadFromXml stores
        /// any text without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta DevStateMeta = new AciPropertyMeta("DevState",
                                               "devState",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "auditfailed", "auditpending", "auditrequested", "defaultValue", "init", "modifyfailed", "modifypending", "modifyrequested", "stable", "validatefailed", "validatepending", "validaterequested",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Dn, MonPolDn, PriKey and Rn pass 0 and 0x100 as the sixth and seventh arguments, where
        /// the other properties pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                               "dn",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               0,
                                               0x100,
                                               null,
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta HlthRespMeta = new AciPropertyMeta("HlthResp",
                                               "hlthResp",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "audit", "permanent", "success", "transient",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// The pattern takes a four-digit year, a month 01 to 12, a day matched by 3[0-1] or
        /// [0-2][0-9], hour 00 to 23, minutes and seconds, an optional three-digit fraction and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta LastTransitionTimeMeta = new AciPropertyMeta("LastTransitionTime",
                                               "lastTransitionTime",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                               new string[] { "defaultValue",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                               "lcOwn",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta ModRespMeta = new AciPropertyMeta("ModResp",
                                               "modResp",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "audit", "permanent", "success", "transient",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Same time pattern as LastTransitionTime, with "never" added to the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                               "modTs",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                               new string[] { "defaultValue", "never",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn",
                                               "monPolDn",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               0,
                                               0x100,
                                               null,
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// ReadWrite, matching the setter on Name, with the same character set and
        /// sixteen-character limit as its RegularExpression attribute.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name",
                                               "name",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadWrite, 
                                               null,
                                               null,
                                                @"[\-\.:_a-zA-Z0-9]{0,16}",
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// The only Naming property; its value is what MakeRn and the rn format in Meta place
        /// between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey",
                                               "priKey",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.Naming, 
                                               0,
                                               0x100,
                                               null,
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                               "rn",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               0,
                                               0x100,
                                               null,
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, e.g.
        /// "created,modified"; the field itself is inherited.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                               "status",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadWrite, 
                                               null,
                                               null,
                                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// The named values here and in the next two trig metas match the RegularExpression on each
        /// setter.
        /// </summary>
        public static readonly AciPropertyMeta TrigDevCntMeta = new AciPropertyMeta("TrigDevCnt",
                                               "trigDevCnt",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadWrite, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "failure", "off", "on", "success",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta TrigDevHlthMeta = new AciPropertyMeta("TrigDevHlth",
                                               "trigDevHlth",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadWrite, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "failure", "off", "on", "success",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta TrigReSyncMeta = new AciPropertyMeta("TrigReSync",
                                               "trigReSync",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadWrite, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "failure", "off", "on", "success",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// typeof(ushort) matches the uid field, the only property meta that is not typed string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid",
                                               "uid",
                                               typeof(ushort),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] {},
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Lists the same named values as ConfiguredMeta, which is also held as a plain string.
        /// </summary>
        public static readonly AciPropertyMeta ValidatePendingMeta = new AciPropertyMeta("ValidatePending",
                                               "validatePending",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "defaultValue", "false", "no", "true", "yes",} ,
                                               new string[] {"0-4294967295", }
        );

        public static readonly AciPropertyMeta ValidateRespMeta = new AciPropertyMeta("ValidateResp",
                                               "validateResp",
                                               typeof(string),
                                               _VersionMeta.Version102j,
                                               AciPropertyMeta.AccessType.ReadOnly, 
                                               null,
                                               null,
                                               null,
                                               new string[] { "audit", "permanent", "success", "transient",} ,
                                               new string[] {"0-4294967295", }
        );

        /// <summary>
        /// Ties the class name, the XML element name and the rn format cDevState-{[PriKey]} to the
        /// property list. The list is alphabetical by XML name and covers every attribute WriteXml
        /// emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsCDevState", 
                                              "vnsCDevState",
                                              "cDevState-{[PriKey]}",
                                              _VersionMeta.Version102j,
                                              AciMoMeta.AccessType.InputOutput,
                                              new string[] { @"FaultCounts", @"FaultInst", @"HealthInst", @"VnsDevHealth", @"VnsTxId",},
                                              new string[] { @"admin", @"nw-svc-device",},
                                              new AciPropertyMeta[] { ConfiguredMeta, DevStateMeta, DnMeta, HlthRespMeta, LastTransitionTimeMeta, LcOwnMeta, ModRespMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, StatusMeta, TrigDevCntMeta, TrigDevHlthMeta, TrigReSyncMeta, UidMeta, ValidatePendingMeta, ValidateRespMeta, }
        );

    }
}
