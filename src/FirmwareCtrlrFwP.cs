/*
 * Models a firmware policy object that round-trips through XML. Static descriptors record each
 * attribute's name, access and accepted values. The validated setters enforce the same rules
 * through DataAnnotations and set one bit per changed field in dirtyMask0. WriteXml reads that
 * mask to emit every attribute (All), all but childAction, lcOwn, modTs and uid (other non-Dirty
 * options), or only the marked ones (Dirty), then passes the same option to childWriteXml.
 * LoadFromXml fills the fields from an element's attributes, keeps unknown or unparsable ones in
 * xtraProperty for writing back, and builds child objects through ClassFactory.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FirmwareCtrlrFwP : ManagedObject {
        /// <summary>
        /// Same two privilege names as the privilege list passed to the Meta descriptor below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-util"};
        /// <summary>
        /// The value list defaultValue, down, up is the same set the AdminState setter's
        /// RegularExpression attribute accepts.
        /// </summary>
        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","down","up"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Descr setter applies this character set anchored with ^ and $, so the whole value
        /// must be 0 to 128 of these characters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IgnoreCompatMeta = new AciPropertyMeta("IgnoreCompat", "ignoreCompat", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Shape is four-digit year, month, day, T, hours, minutes and seconds, then an optional
        /// three-digit fraction and an optional +hh:mm offset; "never" is listed as an alternative
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Up to three comma-separated words from created, modified, deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only descriptor with a non-string type, matching the ushort uid field and the
        /// XmlConvert.ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta VersionCheckOverrideMeta = new AciPropertyMeta("VersionCheckOverride", "versionCheckOverride", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","trigger","trigger-immediate","triggered","untriggered"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Bundles all fifteen property descriptors, in alphabetical order, with the class name and
        /// the XML element name "firmwareCtrlrFwP".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCtrlrFwP", "firmwareCtrlrFwP", "ctrlrfwpol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate","FirmwareRtAectrlrfirmwarep"}, new string[] {"admin","fabric-protocol-util"}, new AciPropertyMeta[] {AdminStateMeta, DescrMeta, DnMeta, IgnoreCompatMeta, InternalLabelMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta, VersionMeta, VersionCheckOverrideMeta});

        /// <summary>
        /// childAction, lcOwn, modTs and uid have no setters, so only LoadFromXml assigns them; dn,
        /// rn and status come from the base class.
        /// </summary>
        private string adminState;
        private string childAction;
        private string descr;
        private string ignoreCompat;
        private string internalLabel;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        private string version;
        private string versionCheckOverride;

        /// <summary>
        /// Bits 4 to 12 give one bit per settable property; WriteXml uses bits 0 to 3 for dn, rn,
        /// status and the extra attributes. Setting Name and then Version leaves dirtyMask0 at
        /// 1&lt;&lt;8 | 1&lt;&lt;11 = 0x900.
        /// </summary>
        private const uint FLD_MASK0_ADMINSTATE = (uint)1 << 4;
        private const uint FLD_MASK0_DESCR = (uint)1 << 5;
        private const uint FLD_MASK0_IGNORECOMPAT = (uint)1 << 6;
        private const uint FLD_MASK0_INTERNALLABEL = (uint)1 << 7;
        private const uint FLD_MASK0_NAME = (uint)1 << 8;
        private const uint FLD_MASK0_OWNERKEY = (uint)1 << 9;
        private const uint FLD_MASK0_OWNERTAG = (uint)1 << 10;
        private const uint FLD_MASK0_VERSION = (uint)1 << 11;
        private const uint FLD_MASK0_VERSIONCHECKOVERRIDE = (uint)1 << 12;
        /// <summary>
        /// Bits 0 through 12 all set, which is 0x1FFF.
        /// </summary>
        private const uint FLD_MASK0 = 0 | 1 << 3 | 1 << 0 | 1 << 1 | 1 << 2 | FLD_MASK0_ADMINSTATE | FLD_MASK0_DESCR | FLD_MASK0_IGNORECOMPAT | FLD_MASK0_INTERNALLABEL | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_VERSION | FLD_MASK0_VERSIONCHECKOVERRIDE;

        /// <summary>
        /// Replaces rather than merges the mask, so a following Dirty write emits dn, rn, status,
        /// the extra attributes and every settable property; childAction, lcOwn, modTs and uid stay
        /// out of Dirty output regardless.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        [RegularExpression(@"^(defaultValue|down|up)$")]
        public string AdminState {
            get {
                return this.adminState;
            }
            set {
                // Validation runs before the mask update and the assignment, so a rejected value
                // throws ValidationException and leaves both the field and its dirty bit
                // unchanged; null passes the RegularExpression check.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" });
                this.dirtyMask0 |= FLD_MASK0_ADMINSTATE;
                this.adminState = value;
            }
        }
        /// <summary>
        /// Getter only; the value arrives through LoadFromXml and is written back only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// "fw policy #1" passes; a value containing a double quote, apostrophe, &lt; or = is
        /// rejected because those characters are not in the set.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]

        public string Descr {
            get {
                return this.descr;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        [RegularExpression(@"^(defaultValue|false|no|true|yes)$")]

        public string IgnoreCompat {
            get {
                return this.ignoreCompat;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "IgnoreCompat" });
                this.dirtyMask0 |= FLD_MASK0_IGNORECOMPAT;
                this.ignoreCompat = value;
            }
        }
        /// <summary>
        /// Counts characters: 512 passes and 513 throws; null passes StringLength.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]

        public string InternalLabel {
            get {
                return this.internalLabel;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "InternalLabel" });
                this.dirtyMask0 |= FLD_MASK0_INTERNALLABEL;
                this.internalLabel = value;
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
        /// No spaces allowed, so "fw-pol_1" passes and "fw pol" is rejected; at most 64 characters.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]

        public string Name {
            get {
                return this.name;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]

        public string OwnerKey {
            get {
                return this.ownerKey;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        /// <summary>
        /// Same character set as OwnerKey, but capped at 64 characters instead of 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]

        public string OwnerTag {
            get {
                return this.ownerTag;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// Same 512-character cap as InternalLabel; no character-set check.
        /// </summary>
        [StringLength(512, MinimumLength = 0)]

        public string Version {
            get {
                return this.version;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Version" });
                this.dirtyMask0 |= FLD_MASK0_VERSION;
                this.version = value;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match to one of five words, so "trigger-immediate" passes and
        /// "Trigger" throws.
        /// </summary>
        [RegularExpression(@"^(defaultValue|trigger|trigger-immediate|triggered|untriggered)$")]

        public string VersionCheckOverride {
            get {
                return this.versionCheckOverride;
            }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VersionCheckOverride" });
                this.dirtyMask0 |= FLD_MASK0_VERSIONCHECKOVERRIDE;
                this.versionCheckOverride = value;
            }
        }

        public FirmwareCtrlrFwP():base() {
        }

        /// <summary>
        /// Sets the parent link and then registers with the parent, so both sides see the relation
        /// after construction; a null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public FirmwareCtrlrFwP(ManagedObject pMo) : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Only appends to the child list; unlike the parent constructor, it sets no parent link on
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "firmwareCtrlrFwP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode writes nothing, not even its children, because this
            // return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // The settable attributes share this test: written under every option except Dirty,
            // and under Dirty only when their bit is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ADMINSTATE) != 0) {
                    w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                    w.WriteAttributeString("descr", this.descr);
            }
            // Bit 0 stands for dn; the class defines no named constant for it.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1 << 0) != 0) {
                    w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_IGNORECOMPAT) != 0) {
                    w.WriteAttributeString("ignoreCompat", this.ignoreCompat);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_INTERNALLABEL) != 0) {
                    w.WriteAttributeString("internalLabel", this.internalLabel);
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
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1 << 1) != 0) {
                    // When rn is empty it is derived from dn by removing everything up to the last
                    // '/' outside square brackets; the balancing group d counts open brackets.
                    // "uni/controller/ctrlrfwpol" gives "ctrlrfwpol", and "uni/a/x-[p/q]" gives
                    // "x-[p/q]" because the slash inside the brackets is skipped.
                    w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1 << 2) != 0) {
                    w.WriteAttributeString("status", this.status);
            }
            // If uid failed to parse during loading, the catch in LoadFromXml stored it as
            // xtraProperty "Uid", and the loop below writes it as "uid"; skipping here prevents a
            // duplicate uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                    w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VERSION) != 0) {
                    w.WriteAttributeString("version", this.version);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_VERSIONCHECKOVERRIDE) != 0) {
                    w.WriteAttributeString("versionCheckOverride", this.versionCheckOverride);
            }
            // Bit 3 governs the extra attributes; their keys go through Utils.FirstCharLower here,
            // while LoadFromXml stored them through Utils.FirstCharUpper.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1 << 3) != 0) {
                foreach(string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, because IsEmptyElement reports on the
            // current node and is false once the reader sits on an attribute.
            bool bEmpty = r.IsEmptyElement;
            // Set before any child is created; the same handle is then passed to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminState":
                            this.adminState = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "ignoreCompat":
                            this.ignoreCompat = r.Value;
                            break;
                        case "internalLabel":
                            this.internalLabel = r.Value;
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
                            // Deriving rn needs dn already read, so an empty rn that comes before
                            // dn in the element stays empty; WriteXml derives it again when
                            // writing.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or values above
                            // 65535, for example "70000"; the catch then keeps the raw text.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "version":
                            this.version = r.Value;
                            break;
                        case "versionCheckOverride":
                            this.versionCheckOverride = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept with the first character passed through
                            // Utils.FirstCharUpper, so WriteXml can emit them again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from a case lands here; storing through the indexer keeps the
                    // raw value and also overwrites an existing key instead of adding it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (bEmpty) {
                return;
            }
            // Read moves off the attributes into the content. The loop ends at this element's end
            // tag, skips text and other non-element nodes, and relies on each child's LoadFromXml
            // consuming up to its own end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class; the child is added to the list before its
                // own attributes and children are loaded.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed parent DN "uni/controller" whatever the object's state; String.Format
        /// with no arguments returns the string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("uni/controller");
        }
    }
}
