/*
 * Holds one managed object's attributes and moves them to and from XML. Writable properties run a
 * DataAnnotations regex check in their setters and then set a bit in dirtyMask0. WriteXml reads
 * those bits, so a Dirty write emits only the changed attributes plus whatever MarkDirty flagged.
 * LoadFromXml fills the fields straight from attributes, without validation or dirty bits. It
 * keeps unknown or unparsable attributes in xtraProperty and then recurses into child elements
 * built by ClassFactory. The static Meta objects record each property's wire name, access type,
 * pattern and allowed constants.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Each instance is one node in a tree: childWriteXml is called after this object's own
    /// attributes, so children nest inside its element.
    /// </summary>
    public class EqptdiagpSpTsOdFc : ManagedObject {
        public EqptdiagpSpTsOdFc() { }
        /// <summary>
        /// Records pMo as parent and appends this object to pMo's children in one step; pMo must
        /// not be null, since it is dereferenced here.
        /// </summary>
        public EqptdiagpSpTsOdFc(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all twelve low bits (4095 = 2^12 - 1). Bits 0 to 3 are used by dn, rn, status and
        /// extra properties in WriteXml, and bits 4 to 11 by the eight writable fields. A Dirty
        /// write after this call therefore emits every attribute a Dirty write can emit. It
        /// replaces the mask rather than OR-ing into it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same four privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"};
		
        /// <summary>
        /// Read-only, with no setter, so in this class only LoadFromXml assigns it, and WriteXml
        /// emits it only under All. The pattern allows up to seven comma-joined names from the
        /// listed set, e.g. "cpu,asic".
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta(
        	"ActnFailBm", "actnFailBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	@"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        public string ActnFailBm {
            get {
                return actnFailBm;
            }
        }

        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
        	"AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	null,
        	new string[] {"defaultValue", "start", "stop", "suspend"},
        	new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Validator.ValidateProperty in the setter checks this attribute; the ^ and $ anchors
        /// force the whole value to be one of the four words, unlike the unanchored pattern kept in
        /// the meta.
        /// </summary>
        [RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            set {
                // Validation runs before the mask and field are touched, so a value that fails the
                // pattern throws ValidationException and leaves both the old value and dirtyMask0
                // unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                // OR-ing bit 4 marks only this attribute for the next Dirty write; assigning the
                // value it already holds still marks it.
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
        	"Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Allows up to 128 characters from letters, digits, space and the listed punctuation; a
        /// double quote, apostrophe, angle bracket, equals sign or square bracket is outside the
        /// class and makes the setter throw.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta(
        	"DiagsBm", "diagsBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Uses the same seven-item comma list as ActnFailBm: "sys-mem,cpu,peripherals" passes and
        /// so does "cpu," because the final group may be empty, while "cpu, asic" fails on the
        /// space.
        /// </summary>
        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string DiagsBm {
            get {
                return diagsBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm" });
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                diagsBm = value;
            }
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        	"Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        	null,
        	new string[] {},
        	new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Freq has no setter, so this pattern and the every... constants only describe values the
        /// loaded attribute may carry; nothing in this class checks them.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta(
        	"Freq", "freq", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	@"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
        	new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"},
        	new string[] {"0-4294967295"}
        );
        public string Freq {
            get {
                return freq;
            }
        }

        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta(
        	"FullBm", "fullBm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        [RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string FullBm {
            get {
                return fullBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm" });
                dirtyMask0 |= FLD_MASK0_FULLBM;
                fullBm = value;
            }
        }

        /// <summary>
        /// Accepts true/false, yes/no and defaultValue, and stores the given word as-is without
        /// mapping one spelling to another.
        /// </summary>
        public static readonly AciPropertyMeta InclDisruptiveMeta = new AciPropertyMeta(
        	"InclDisruptive", "inclDisruptive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	null,
        	new string[] {"defaultValue", "false", "no", "true", "yes"},
        	new string[] {"0-4294967295"}
        );
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string InclDisruptive {
            get {
                return inclDisruptive;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InclDisruptive" });
                dirtyMask0 |= FLD_MASK0_INCLDISRUPTIVE;
                inclDisruptive = value;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        	"LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	null,
        	new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
        	new string[] {"0-4294967295"}
        );
        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        /// <summary>
        /// Describes year-month-day, a 'T', hours:minutes:seconds, an optional three-digit fraction
        /// and an optional +hh:mm offset, with 'never' among the constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        	"ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        	new string[] {"defaultValue", "never"},
        	new string[] {"0-4294967295"}
        );
        public string ModTs {
            get {
                return modTs;
            }
        }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
        	"MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        	null,
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        public string MonPolDn {
            get {
                return monPolDn;
            }
        }

        /// <summary>
        /// Name is the naming property: MakeRn builds the relative name from it, so changing Name
        /// changes how this object is addressed.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
        	"Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
        	@"[\-\.:_a-zA-Z0-9]{1,64}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Requires 1 to 64 characters drawn only from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
        	"OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
        	"OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Uses the same character set as Descr and OwnerKey but is capped at 64 characters instead
        /// of 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Rn and Dn have metadata but no property here; WriteXml gates their attributes with the
        /// literal mask bits 2 and 1 rather than named constants.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        	"Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        	null,
        	new string[] {} ,
        	new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Status is written under mask bit 4; the pattern allows up to three comma-joined words
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        	"Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        	@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );

        /// <summary>
        /// TriggerTS carries Version103n, while every other property here carries Version102j.
        /// </summary>
        public static readonly AciPropertyMeta TriggerTSMeta = new AciPropertyMeta(
        	"TriggerTS", "triggerTS", typeof(string), _VersionMeta.Version103n, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        public string TriggerTS {
            get {
                return triggerTS;
            }
        }

        /// <summary>
        /// Uid is the only non-string property: it is parsed with XmlConvert.ToUInt16 on load and
        /// formatted with XmlConvert.ToString on write, so its range is 0 to 65535.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
        	"Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        	null,
        	new string[] {},
        	new string[] {"0-4294967295"}
        );
        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Describes the class: its element name, a relative-name pattern that matches MakeRn, the
        /// allowed child class names, the privileges, and all eighteen property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
        	"EqptdiagpSpTsOdFc", "eqptdiagpSpTsOdFc", "spOdFcDiags-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
        	new string[] {"EqptdiagpRsFcOdDiag", "FaultCounts", "FaultDelegate", "HealthInst"},
        	new string[] {"admin", "fabric-connectivity-mgmt", "fabric-equipment", "ops"},
        	new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, InclDisruptiveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TriggerTSMeta, UidMeta}
        );

        /// <summary>
        /// Appends to the child list only; unlike the parent constructor, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Writes under the class's own element name; callers that need another element name use
        /// the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagpSpTsOdFc", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes (actnFailBm, childAction, freq, lcOwn, modTs, monPolDn,
            // triggerTS, uid) are emitted only under All; every other option leaves them out.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("actnFailBm", actnFailBm);
            }
            // Writable attributes follow one rule: they are written for every option except Dirty,
            // and under Dirty only when their bit is set. For example, after setting AdminSt
            // alone, a Dirty write emits adminSt but not descr.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0) {
                w.WriteAttributeString("diagsBm", diagsBm);
            }
            // Bit 0 (value 1) stands for dn; no setter here sets it, so under Dirty dn appears
            // only after MarkDirty.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freq", freq);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0) {
                w.WriteAttributeString("fullBm", fullBm);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_INCLDISRUPTIVE) != 0) {
                w.WriteAttributeString("inclDisruptive", inclDisruptive);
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // When rn is empty but dn is known, rn is derived from dn by deleting everything
                // up to and including the last '/' outside square brackets. The balancing group d
                // counts open brackets, and (?(d)(?!)) rejects a cut point while one is still
                // open. For dn 'uni/fabric/spOdFcDiags-x' this gives 'spOdFcDiags-x'; for
                // 'a/b-[c/d]' it gives 'b-[c/d]'.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // Bit 2 (value 4) gates status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("triggerTS", triggerTS);
            }
            // uid is skipped when xtraProperty already holds a 'Uid' entry, which is where
            // LoadFromXml puts an unparsable uid; that raw text is then emitted by the
            // extra-property loop below, so the attribute is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 3 (value 8) gates all extra properties together; each key is written through
            // FirstCharLower, the counterpart of the FirstCharUpper used when loading.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (String key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes, since XmlWriter requires attributes to
            // come before any child content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();

        }

        /// <summary>
        /// Reads the attributes of the element the reader is on. For a non-empty element, it then
        /// reads child elements and returns once this element's end tag has been read.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer reports on the element.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child's load.
            SetHandle(Acihandle);
            // Each attribute is handled in its own try, so one bad value does not stop the
            // remaining attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "actnFailBm":
                            actnFailBm = r.Value;
                            break;
                        case "adminSt":
                            adminSt = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "diagsBm":
                            diagsBm = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "freq":
                            freq = r.Value;
                            break;
                        case "fullBm":
                            fullBm = r.Value;
                            break;
                        case "inclDisruptive":
                            inclDisruptive = r.Value;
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
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // Uses the same derivation from dn as WriteXml, but only a dn
                            // attribute that came earlier in the element is available; an empty rn
                            // that precedes dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "triggerTS":
                            triggerTS = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a capitalized key. Two names that
                            // capitalize to the same key, such as foo and Foo, make Add throw, and
                            // the catch then stores the later value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that cannot be parsed, such as a uid outside 0 to 65535, is kept as
                    // an extra property under its capitalized name instead of failing the whole
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so returning here keeps the loop below
            // from reading on into the parent's content.
            if (empty) return;
            while (r.Read())
            {
                // The first end tag reached belongs to this element, as long as each child's
                // LoadFromXml consumes its own content through its end tag, as this method does.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                // The element name picks the class to create; the child joins the list before it
                // loads and is not given this object as its parent.
                AciBase nnChild = ClassFactory.CreateObject(r.Name);
                child.Add(nnChild);
                nnChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the naming property: name 'diag1' gives
        /// 'spOdFcDiags-diag1', and with name unset the result is 'spOdFcDiags-'.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("spOdFcDiags-{0}", name);
        }

        /// <summary>
        /// Returns the fixed parent dn 'uni/fabric' for every instance, whatever its name.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// These backing fields are assigned directly by LoadFromXml, which bypasses the setters'
        /// validation and dirty bits.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        private string childAction;
        private string descr;
        private string diagsBm;
        private string freq;
        private string fullBm;
        private string inclDisruptive;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string triggerTS;
        /// <summary>
        /// Defaults to 0, so an instance that never loaded a uid writes "0" under All.
        /// </summary>
        private ushort uid;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Bits 4 to 11 mark the writable fields; WriteXml uses bits 0 to 3 as the literals 1, 2, 4
        /// and 8 for dn, rn, status and extra properties, so a new flag must avoid those bits.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1 << 4;
        private const uint FLD_MASK0_DESCR = 1 << 5;
        private const uint FLD_MASK0_DIAGSBM = 1 << 6;
        private const uint FLD_MASK0_FULLBM = 1 << 7;
        private const uint FLD_MASK0_INCLDISRUPTIVE = 1 << 8;
        private const uint FLD_MASK0_NAME = 1 << 9;
        private const uint FLD_MASK0_OWNERKEY = 1 << 10;
        private const uint FLD_MASK0_OWNERTAG = 1 << 11;
        /// <summary>
        /// 4095 covers bits 0 to 11, exactly the twelve flags in use; a flag at bit 12 or above
        /// would need this value raised for MarkDirty to include it.
        /// </summary>
        private const uint FLD_MASK0 = 4095;
    }
}
