/*
 * Represents the writable LACP interface policy, an element named lacpIfPol whose rn is lacpifp-
 * followed by its name, under uni/infra. Each writable property setter checks the value against
 * its RegularExpression attribute through Validator. Only when the check passes does it set that
 * property's bit in dirtyMask0 and store the value. WriteXml reads those bits: All writes every
 * attribute, Dirty writes only flagged ones and skips a clean element, and read-only attributes
 * appear only under All. LoadFromXml assigns fields directly, so loaded values are neither
 * validated nor marked dirty, and it loads nested elements as child objects.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// LacpIfPol
    ///This class defines the global Link Aggregation Control Protocol (LACP) configuration. A user can change the LACP governor that defines how the LACP packet is processed on the port and the IEEE 802.3 Port Priority that determines the priority with which a user can configure a port.
    ///
    ///</summary>
    public class LacpIfPol : ManagedObject {
        /// <summary>
        /// Holds the same three privilege names that Meta receives, in a separate array.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-protocol-l1", "admin", };

        private static Dictionary<string, int> childClassOrder;

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string prio;
        private string txRate;
        /// <summary>
        /// Filled only by XmlConvert.ToUInt16 in LoadFromXml; text it rejects is kept as the extra
        /// property Uid instead, which WriteXml checks for before writing this field.
        /// </summary>
        private ushort uid;

        // meta is not null only for properties that are of our interest for this release
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295", });
        /// <summary>
        /// As the naming property, name feeds MakeRn; its pattern allows 1 to 64 letters, digits,
        /// hyphens, dots, colons and underscores, so the rn never contains a slash.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"1-65535", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "fast", "normal"}, new string[] {"0-4294967295", });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
        protected internal string ChildAction => childAction;

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get {
                return descr;
            }

            set {
                // ValidateProperty throws a ValidationException when the value fails the pattern,
                // before the dirty bit is OR-ed in and before the field is assigned, so a rejected
                // value changes nothing; RegularExpressionAttribute treats null and the empty
                // string as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});this.dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn => lcOwn;
        public string ModTs => modTs;

        /// <summary>
        /// The anchored pattern checks the whole value: "lacp-fast_1" passes, while "lacp fast"
        /// fails on the space and a 65-character name fails on length.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get {
                return name;
            }

            set {
                // The bit is set on every accepted assignment, even one that repeats the current
                // value; a new name also changes what MakeRn returns.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});this.dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get {
                return ownerKey;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// OwnerTag allows 64 characters from the same set that OwnerKey and Descr allow up to 128.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get {
                return ownerTag;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// The pattern is applied to a string value. Accepted priorities run from 1 to 65535, or the
        /// meta's named value.
        /// </summary>
        [RegularExpression(@"^([1-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Prio {
            get {
                return prio;
            }

            set {
                // The value "defaultValue" listed in the meta passes this check as well.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Prio"});this.dirtyMask0 |= FLD_MASK0_PRIO;
                prio = value;
            }
        }

        /// <summary>
        /// The match is case-sensitive, so "Fast" is rejected while "fast" is accepted.
        /// </summary>
        [RegularExpression(@"^(defaultValue|fast|normal)$")]
        public string TxRate {
            get {
                return txRate;
            }

            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "TxRate"});this.dirtyMask0 |= FLD_MASK0_TXRATE;
                txRate = value;
            }
        }

        public ushort Uid => uid;

        #region ACI infra methods
        /// <summary>
        /// InputOutput access fits the writable properties above; lacpIfPol matches the default
        /// element name in WriteXml, and the property array holds all twelve metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LacpIfPol", "lacpIfPol", "lacpifp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultDelegate", "LacpRtLacpIfPol", "LacpRtLacpIfPolCons", "LacpRtResLacpIfPol"}, new string[]{"access-connectivity-l1", "access-protocol-l1", "admin"}, new AciPropertyMeta[]{DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PrioMeta, RnMeta, StatusMeta, TxRateMeta, UidMeta});
        #pragma warning restore 0414

        /// <summary>
        /// Each writable property owns one bit, from 16 for descr through 512 for txRate; bits 1,
        /// 2, 4 and 8 are tested as literals in WriteXml for dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_PRIO = 256u;
        private const uint FLD_MASK0_TXRATE = 512u;
        /// <summary>
        /// 1023 is 15 plus 16, 32, 64, 128, 256 and 512, so it covers the four low bits and all six
        /// property bits.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        /// <summary>
        /// Once this runs, a Dirty write that gets past IsDirty emits descr, dn, name, ownerKey,
        /// ownerTag, prio, rn, status, txRate and every extra property, but still none of the
        /// read-only attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        public LacpIfPol() {
        }

        /// <summary>
        /// Links to pMo, then registers with it; there is no name argument, so the name can be
        /// given afterwards through the Name setter, which validates it and marks it dirty.
        /// </summary>
        public LacpIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Appends mo to the child list without making this object its parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "lacpIfPol", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Read-only attributes are written only when option is All. They are never part of a
            // dirty-only update.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Any option other than Dirty writes descr; Dirty writes it only when bit 16 is set,
            // so with dirtyMask0 at 16 a Dirty write emits descr and no other attribute, followed
            // by the children.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {
                w.WriteAttributeString("descr", this.descr);
            }
            // Bit 1 gates dn under Dirty; MarkDirty sets it, and no property setter in this class
            // does.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) {
                w.WriteAttributeString("prio", this.prio);
            }
            // The same empty-rn rule as in LoadFromXml applies: an empty rn with dn
            // "uni/infra/lacpifp-fast" is written as "lacpifp-fast".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TXRATE) != 0) {
                w.WriteAttributeString("txRate", this.txRate);
            }
            // A uid that failed to parse sits in xtraProperty as Uid and is written by the loop
            // below, so skipping the field here keeps the element from getting a second uid
            // attribute; uid="70000" loads as extra Uid "70000", the field stays 0, and only
            // uid="70000" is written.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) {
                // FirstCharLower undoes the capitalisation done on load, so an attribute read as
                // fooBar is stored as FooBar and written back as fooBar.
                foreach (string key in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children get the same option and come after all attributes, since attributes can
            // only be written before child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement is taken before the attribute loop because the reader reports false
            // once it sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // The empty-rn rule works only when dn appeared earlier among the
                            // attributes; otherwise dn is still unset here and rn keeps the empty
                            // value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txRate":
                            this.txRate = r.Value;
                            break;
                        case "uid":
                            // A uid that is not numeric or lies outside 0 to 65535 throws here and
                            // reaches the catch.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // The indexer stores the raw text under the capitalised attribute name, so
                    // uid="abc" becomes the extra property Uid and the loop continues with the
                    // next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading on would consume the nodes that
            // follow it in the parent.
            if (isEmptyElement) {
                return;
            }
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Each child's LoadFromXml consumes its own end tag, so the first end tag met
                    // here closes this element.
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class; the child is attached before loading and
                // then reads its whole subtree with the same handle.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        ///<summary>
        /// Rn builder:
        /// lacpifp-{name}
        ///</summary>
        public override string MakeRn() {
            // For name "fast" this returns "lacpifp-fast"; a null name gives "lacpifp-" because
            // string.Format turns null into an empty string.
            return string.Format("lacpifp-{0}", this.name);
        }

        public string MakePDn() {
            // Returns a fixed parent path, so with a name of fast the two parts are uni/infra and
            // lacpifp-fast.
            return string.Format("uni/infra");
        }
        #endregion
    }
}
#pragma warning restore 1591
