/*
 * Models one ogmode object that sits under uni/fabric: five writable string properties plus
 * read-only ones that are filled only from XML. Each setter checks its regex attribute and then
 * sets its own bit in the inherited dirtyMask0. WriteXml combines those bits with bits 1, 2, 4 and
 * 8 (dn, rn, status and extra properties) to choose which attributes a Dirty write emits.
 * LoadFromXml fills the same fields from a reader's attributes and keeps unknown or unparsable
 * ones in xtraProperty. It then builds child objects through ClassFactory, while the static meta
 * fields describe the same properties again.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    public class DbgOngoingAcMode : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string mode;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Filled only by LoadFromXml; XmlConvert.ToUInt16 limits it to 0-65535, and a value
        /// outside that range ends up in xtraProperty instead.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Holds the same privilege list that is passed to Meta at the end of the class.
        /// </summary>
        static public string[] AccessPrivilege = {"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops"};
        /// <summary>
        /// Each writable property owns one bit, starting at 16 because WriteXml tests bits 1, 2, 4
        /// and 8 for dn, rn, status and xtraProperty.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_MODE = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        /// <summary>
        /// 511 is the sum of every bit from 1 to 256, which covers the five property bits plus the
        /// four shared ones.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        public DbgOngoingAcMode() { }

        /// <summary>
        /// Sets the parent link and then registers this object with pMo, so pMo must be non-null
        /// because it is dereferenced.
        /// </summary>
        public DbgOngoingAcMode(ManagedObject pMo) {

            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask with all nine bits rather than OR-ing them in, so a later Dirty
        /// write emits every attribute that honours the bits; nothing in this class clears them.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")] 
        public string Descr {
            get {
                return descr;
            }

            set {
                // Validation runs first, so a value that fails the pattern throws
                // ValidationException before either the dirty bit or the field changes.
                // RegularExpressionAttribute treats null and empty strings as valid, so both still
                // pass.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }
        [RegularExpression("^(defaultValue|path|trail)$")] 
        public string Mode {
            get {
                return mode;
            }

            set {
                // Only the exact words defaultValue, path or trail pass, because the match is
                // case-sensitive; for example, "Path" throws.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Mode"});
                dirtyMask0 |= FLD_MASK0_MODE;
                mode = value;
            }
        }
        /// <summary>
        /// Allows up to 64 letters, digits and the characters - . : _ only, so a value containing a
        /// space is rejected.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")] 
        public string Name {
            get {
                return name;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")] 
        public string OwnerKey {
            get {
                return ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")] 
        public string OwnerTag {
            get {
                return ownerTag;
            }

            set {
                // Uses the same character set as Descr and OwnerKey, but caps the length at 64
                // instead of 128.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Appends to the child list without setting a parent link or checking for duplicates,
        /// unlike the constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {WriteXml(w, "dbgOngoingAcMode", option);}

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {

            // Under Dirty, an unmodified object writes nothing at all, not even its children; any
            // other option always writes the element.
            if (((option == WriteXmlOption.Dirty) && (!IsDirty()))) {
                return;
            }

            w.WriteStartElement(localName);
            // The read-only attributes childAction, lcOwn, modTs and uid are written only for All,
            // because no setter here marks them dirty.
            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("childAction", childAction);
            }

            // Each writable attribute is written for any option other than Dirty, and under Dirty
            // only when its bit is set. For example, after only Mode = "path", a Dirty write emits
            // mode but not descr.
            if ((((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & FLD_MASK0_DESCR))))) {
                w.WriteAttributeString("descr", descr);
            }

            if (((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & 1u)))) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */) {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & FLD_MASK0_MODE))))) {
                w.WriteAttributeString("mode", mode);
            }

            if ((((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & FLD_MASK0_NAME))))) {
                w.WriteAttributeString("name", name);
            }

            if ((((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & FLD_MASK0_OWNERKEY))))) {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if ((((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & FLD_MASK0_OWNERTAG))))) {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & 2u)))) {
                // When rn is empty, it is derived from dn. The balancing group d counts open
                // brackets and the conditional rejects a slash inside brackets, so the greedy
                // match strips everything through the last slash outside brackets. For example,
                // "uni/fabric/ogmode" gives "ogmode" and "a/x-[b/c]" gives "x-[b/c]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && (!string.IsNullOrEmpty(dn)))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn));
            }

            if (((option != WriteXmlOption.Dirty) || (0u != (dirtyMask0 & 4u)))) {
                w.WriteAttributeString("status", status);
            }

            // Skipped when a failed parse during loading left a raw uid string in xtraProperty
            // under "Uid". The loop below then writes that value, so the attribute does not appear
            // twice.
            if (option == WriteXmlOption.All /* Write for NAMING && CONFIG_ALL */ && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extra properties share bit 8. Their keys are turned back into attribute names
            // with Utils.FirstCharLower, mirroring the FirstCharUpper used when loading.
            if ((option != WriteXmlOption.Dirty || 0u != (dirtyMask0 & 8u))) {
                foreach (string key in xtraProperty.Keys) {
                  w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written inside this element, with the same option, before the end tag
            // is written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader is positioned on an attribute node.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            try {
            // Each case ends with continue, which moves on to the next attribute. Known names are
            // assigned directly, without validation and without touching dirtyMask0.
            switch (r.Name) {
            case "childAction":
                childAction = (r.Value);
                continue;
            case "descr":
                descr = (r.Value);
                continue;
            case "dn":
                dn = (r.Value);
                continue;
            case "lcOwn":
                lcOwn = (r.Value);
                continue;
            case "modTs":
                modTs = (r.Value);
                continue;
            case "mode":
                mode = (r.Value);
                continue;
            case "name":
                name = (r.Value);
                continue;
            case "ownerKey":
                ownerKey = (r.Value);
                continue;
            case "ownerTag":
                ownerTag = (r.Value);
                continue;
            case "rn":
                // Derives rn from dn as WriteXml does, which works only when dn was already set
                // before this attribute was read. Otherwise the empty value is kept.
                rn = ((string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn)))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                continue;
            case "status":
                status = (r.Value);
                continue;
            case "uid":
                // A non-numeric value, or one above 65535, throws from XmlConvert.ToUInt16, and
                // the catch below then keeps the raw text.
                uid = (XmlConvert.ToUInt16(r.Value));
                continue;
            default:
                // Unrecognised attributes are stored under an upper-first key; if Add throws, the
                // catch stores the value through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                continue;
            }
            } catch {
              // Any exception raised while handling one attribute ends here, so bad input does not
              // abort the load; the value is kept as a string under the upper-first name.
              xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
              continue;
            }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) {
                return;
            }

            // Each child element is created by ClassFactory from its tag name and loads its own
            // subtree, returning at its own end tag. This loop therefore next sees a sibling or
            // this element's end tag, where it returns; text and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                AciBase child_ = ClassFactory.CreateObject((r.Name));
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The parent dn is fixed; string.Format with no arguments just returns the literal.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric");
        }

        /// <summary>
        /// The pattern here repeats the Descr setter's regex without the anchors, so a change to
        /// one should be made to the other.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Lists the same three words that the Mode setter's regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "defaultValue", "path", "trail" }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });

        /// <summary>
        /// Combines tag dbgOngoingAcMode, the fixed rn ogmode, the privilege list and all eleven
        /// property metas. The rn sits in the slot where DbgProfile puts its rn pattern, and since
        /// no MakeRn override appears here, it takes no naming properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgOngoingAcMode", "dbgOngoingAcMode", "ogmode", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "DbgRtResOngoingAcMode", "FaultDelegate"  }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops"  },  new AciPropertyMeta[] {  DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta  });

    }
}
