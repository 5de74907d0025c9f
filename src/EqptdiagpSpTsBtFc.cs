/*
 * Represents one managed object as a typed record with XML round-tripping. Static metadata
 * describes each attribute: its XML name, type, access kind, pattern and allowed values.
 * `LoadFromXml` fills the private fields straight from reader attributes and then builds child
 * objects recursively through `ClassFactory`. The public setters validate each value against its
 * regex attribute and flip one bit in the inherited `dirtyMask0`. `WriteXml` reads those bits so
 * that `WriteXmlOption.Dirty` emits only the attributes changed since the mask was last cleared.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class EqptdiagpSpTsBtFc : ManagedObject {
        #region key definition
        /// <summary>
        /// Carries the same five privilege names as the list passed to `Meta` below, so a change to
        /// one list must be copied to the other.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-equipment",
            "fabric-protocol-ops",
            "ops"
        };
        #endregion
        #region Property ActnFailBm
        /// <summary>
        /// Read-only, so it has no setter and is written only under `WriteXmlOption.All`; the
        /// pattern allows up to seven comma-separated tokens, for example "cpu,asic".
        /// </summary>
        public static readonly AciPropertyMeta ActnFailBmMeta = new AciPropertyMeta(
            "ActnFailBm",
            "actnFailBm",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property AdminSt
        /// <summary>
        /// No pattern is given here; the four names listed are enforced on assignment by the
        /// anchored regex attribute on the `AdminSt` property.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta(
            "AdminSt",
            "adminSt",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] {"defaultValue", "start", "stop", "suspend"},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Descr
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property DiagsBm
        public static readonly AciPropertyMeta DiagsBmMeta = new AciPropertyMeta(
            "DiagsBm",
            "diagsBm",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Dn
        /// <summary>
        /// Only `Dn` and `Rn` pass numeric bounds (0 and 256) instead of null; every other property
        /// leaves both null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Freq
        /// <summary>
        /// Carries both a duration pattern such as "1:00:00:00.000" and a list of named schedule
        /// values; the dot after the seconds is required by the pattern.
        /// </summary>
        public static readonly AciPropertyMeta FreqMeta = new AciPropertyMeta(
            "Freq",
            "freq",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)",
            new string[] {"defaultValue", "every10mins", "every12hrs", "every1day", "every1hr", "every1week", "every2hrs", "every30mins", "every4hrs", "every4weeks", "every5mins", "every8hrs", "one-shot"},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property FullBm
        /// <summary>
        /// The token pattern is identical to the one on `ActnFailBm` and `DiagsBm`, but this
        /// property is read-write and tracked by `FLD_MASK0_FULLBM`.
        /// </summary>
        public static readonly AciPropertyMeta FullBmMeta = new AciPropertyMeta(
            "FullBm",
            "fullBm",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Name
        /// <summary>
        /// The only property with `Naming` access, and the only string pattern whose minimum length
        /// is 1; `MakeRn` builds the relative name from its value.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name",
            "name",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{1,64}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property OwnerKey
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey",
            "ownerKey",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property OwnerTag
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag",
            "ownerTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Status
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted; dirty
        /// tracking uses bit 0x04 of `dirtyMask0` instead of a named constant.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        #endregion
        #region Property Uid
        /// <summary>
        /// Typed `ushort`, so `LoadFromXml` parses it with `XmlConvert.ToUInt16` and values outside
        /// 0 to 65535 do not fit.
        /// </summary>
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
            new string[] {"0-4294967295"}
        );

        #endregion
        /// <summary>
        /// Ties the class name, XML element name, rn template and privilege list to all fifteen
        /// property metas; the "{name}" template matches the format string used in `MakeRn`.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptdiagpSpTsBtFc",
            "eqptdiagpSpTsBtFc",
            "spBtFcDiags-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultDelegate" },
            new string[] {
            "admin",
            "fabric-connectivity-mgmt",
            "fabric-equipment",
            "fabric-protocol-ops",
            "ops"
            },
            new AciPropertyMeta[] {ActnFailBmMeta, AdminStMeta, DescrMeta, DiagsBmMeta, DnMeta, FreqMeta, FullBmMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta}
        );

        #region Property implementation
        /// <summary>
        /// `LoadFromXml` assigns these fields directly, bypassing the setters, so loaded values are
        /// neither validated nor marked dirty.
        /// </summary>
        private string actnFailBm;
        private string adminSt;
        /// <summary>
        /// Has no entry in `Meta` and only a getter; it is filled from XML and written back only
        /// under `WriteXmlOption.All`.
        /// </summary>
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
        private ushort uid;

        /// <summary>
        /// Bits 4 to 10 belong to the read-write properties; bits 0 to 3 are tested as literals in
        /// `WriteXml` for dn (0x01), rn (0x02), status (0x04) and the extra properties (0x08).
        /// </summary>
        private const uint FLD_MASK0_ADMINST = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_DIAGSBM = (uint)1 << 6;
        private const uint FLD_MASK0_FULLBM = (uint)1 << 7;
        private const uint FLD_MASK0_NAME = (uint)1 << 8;
        private const uint FLD_MASK0_OWNERKEY = (uint)1 << 9;
        private const uint FLD_MASK0_OWNERTAG = (uint)1 << 10;
        /// <summary>
        /// Sets bits 0 through 10, giving 0x0F | 0x10 | ... | 0x400 = 0x7FF, so every attribute the
        /// dirty write can emit is covered.
        /// </summary>
        private const uint FLD_MASK0 = (0x0FU | FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_DIAGSBM | FLD_MASK0_FULLBM | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG);

        private static Dictionary<string, int> propertyIndex;

        #endregion

        public EqptdiagpSpTsBtFc() {
        }

        /// <summary>
        /// Links both ways: it records the parent and also appends this object to the parent's
        /// children, so the parent must not be null.
        /// </summary>
        public EqptdiagpSpTsBtFc(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the whole mask instead of OR-ing it, which makes the next dirty write emit
        /// every tracked attribute, the extra properties included.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public string ActnFailBm {
            get {
                return actnFailBm;
            }
        }

        /// <summary>
        /// `ValidateProperty` reads this attribute by reflection through the `MemberName` string
        /// passed in the setter, so renaming the property also requires renaming that string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|start|stop|suspend)$")]
        public string AdminSt {
            get {
                return adminSt;
            }
            set {
                // Validation comes first: `ValidateProperty` throws on a mismatch, which leaves
                // both the field and the dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt"});
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }
        /// <summary>
        /// Read-only to callers outside the assembly or subclasses; only `LoadFromXml` assigns the
        /// backing field.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string DiagsBm {
            get {
                return diagsBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "DiagsBm"});
                dirtyMask0 |= FLD_MASK0_DIAGSBM;
                diagsBm = value;
            }
        }

        public string Freq {
            get {
                return freq;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^((defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic),){0,6}(defaultValue|none|sys-mem|cpu|peripherals|internal-conn|asic){0,1}$")]
        public string FullBm {
            get {
                return fullBm;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FullBm"});
                dirtyMask0 |= FLD_MASK0_FULLBM;
                fullBm = value;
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

        /// <summary>
        /// Changing the name updates neither `rn` nor `dn`; callers need `MakeRn` to get the
        /// matching relative name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                // Setting a value equal to the current one still marks the field dirty, because no
                // comparison is made.
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }


        /// <summary>
        /// Appends without checking for duplicates or setting the child's parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own XML element name; the overload below allows a different element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptdiagpSpTsBtFc", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A dirty write of an object with no dirty bits produces nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Read-only attributes are guarded by `option == All` alone, so the other non-dirty
            // options skip them while still writing the read-write fields, dn, rn, status and
            // extras.
            if (option == WriteXmlOption.All) w.WriteAttributeString("actnFailBm", actnFailBm);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
                w.WriteAttributeString("adminSt", adminSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIAGSBM) != 0)
                w.WriteAttributeString("diagsBm", diagsBm);
            // `dn` has no named mask constant; it relies on bit 0x01, which `FLD_MASK0` sets
            // through its 0x0F term.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01U) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("freq", freq);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_FULLBM) != 0)
                w.WriteAttributeString("fullBm", fullBm);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);
            // When `rn` is empty, it is derived from `dn` by deleting everything up to the last
            // slash that is not inside square brackets; the balancing groups count brackets, so
            // "a/b[x/y]/spBtFcDiags-n" yields "spBtFcDiags-n".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02U) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04U) != 0)
                w.WriteAttributeString("status", status);
            // Skipped when a "Uid" extra exists; this happens when a loaded uid failed to parse,
            // and the raw text is then written by the extras loop as "uid", so the attribute is
            // not duplicated.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            // Extra properties are stored with an upper-case first letter and written with a
            // lower-case one, which restores names such as "fooBar" that were read as "FooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08U) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element after all attributes, and each child
            // receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads this element's attributes, then its child elements, and returns when the reader
        /// reaches this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before moving to the attributes, because `MoveToNextAttribute`
            // repositions the reader away from the element node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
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
                            // Applies the same slash-stripping as `WriteXml`, but only with a `dn`
                            // already read; attributes arrive in document order, so an empty rn
                            // before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // Throws on text that is not a number or is out of range, for example
                            // "70000"; the catch below then keeps the raw text as the extra
                            // property "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // `Add` throws when the same key already exists, so a repeated unknown
                            // attribute falls to the catch block, where the indexer overwrites the
                            // earlier value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any failed assignment ends up in the extra properties instead of aborting
                    // the load; loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so reading further would consume the parent's
            // following content.
            if (empty) return;
            while (r.Read()) {
                // Each child's own `LoadFromXml` consumes that child's end tag, so the first end
                // tag seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {return;}
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {continue;}
                    // The element name picks the class; the child is added to the list before
                    // loading, so it is present even if its load throws.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For name "x" this returns "spBtFcDiags-x"; a null name gives "spBtFcDiags-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("spBtFcDiags-{0}", name);
        }

        public string MakePDn() {
            return string.Format("None");
        }
    }
}
