/*
 * Holds the attributes of one dhcpLbl object and moves them to and from XML. Writable string
 * properties check each new value against a regular expression before storing it, then set one bit
 * in dirtyMask0, so WriteXml with the Dirty option can emit only the attributes set since loading.
 * LoadFromXml assigns the fields directly and sets no bits, while MarkDirty sets every bit at
 * once. LoadFromXml also builds nested child objects through ClassFactory and appends them to
 * child, and WriteXml writes them back through childWriteXml. The static AciPropertyMeta and
 * AciMoMeta fields describe each attribute and the class itself.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System;
namespace Calranex.Aci {
    public class DhcpLbl : ManagedObject {
        /// <summary>
        /// Holds the same three privilege names as the privilege array passed to Meta at the end of
        /// the class, so keeping the two equal means editing both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l2", "tenant-protocol-l3", };
        public DhcpLbl() {
        }
        /// <summary>
        /// Sets the parent link before registering with the parent, so when AddManagedObject runs
        /// this object already refers back to pMo; pMo must not be null, since both calls
        /// dereference it.
        /// </summary>
        public DhcpLbl(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, setting bits 0 through 9 so the next Dirty write emits dn, rn,
        /// status, the extra properties and all six writable strings as if each had just been set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        string childAction;
        /// <summary>
        /// Only filled by LoadFromXml and only written back when the option is All; there is no
        /// setter.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 are used in WriteXml for dn, rn, status and the extra-property
        /// group, so the per-property bits start here at 4 and run to 9 for Tag.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        string descr;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr {
            get { return descr; }
            // Validation runs before the mask and field change, so a value the pattern rejects
            // throws ValidationException and leaves both untouched; a 129-character text, or one
            // containing a double quote, is refused. RegularExpressionAttribute counts null and
            // empty strings as valid, so they are stored and marked dirty.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        string lcOwn;
        /// <summary>
        /// Read-only: set only by LoadFromXml and written only under the All option, like ModTs and
        /// MonPolDn below.
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }
        string modTs;
        public string ModTs {
            get { return modTs; }
        }
        string monPolDn;
        public string MonPolDn {
            get { return monPolDn; }
        }
        private const uint FLD_MASK0_NAME = 1u << 5;
        string name;
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name {
            get { return name; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        private const uint FLD_MASK0_OWNER = 1u << 6;
        string owner;
        [RegularExpression("^(defaultValue|infra|tenant)$")]
        public string Owner {
            get { return owner; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Owner" });
                dirtyMask0 |= FLD_MASK0_OWNER;
                owner = value;
            }
        }
        private const uint FLD_MASK0_OWNERKEY = 1u << 7;
        string ownerKey;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey {
            get { return ownerKey; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
        private const uint FLD_MASK0_OWNERTAG = 1u << 8;
        string ownerTag;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag {
            get { return ownerTag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
        private const uint FLD_MASK0_TAG = 1u << 9;
        string tag;
        [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
        public string Tag {
            get { return tag; }
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
                dirtyMask0 |= FLD_MASK0_TAG;
                tag = value;
            }
        }
        ushort uid;
        /// <summary>
        /// Parsed from the uid attribute as an unsigned 16-bit number; text LoadFromXml cannot
        /// parse is kept in xtraProperty under Uid instead.
        /// </summary>
        public ushort Uid {
            get { return uid; }
        }
        /// <summary>
        /// The mask MarkDirty applies; bits 0 to 3 have no named constants here and guard dn, rn,
        /// status and the extra properties in WriteXml. Read-only fields such as lcOwn have no bit,
        /// so the Dirty option never writes them.
        /// </summary>
        private const uint FLD_MASK0 = (1u << 0) | (1u << 1) | (1u << 2) | (1u << 3) | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNER | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | FLD_MASK0_TAG;
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase; no
        /// parent link is set here, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses dhcpLbl as the element name; the other overload lets a caller pick a different one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpLbl", option);
        }
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Three levels of output: All writes every attribute, read-only ones included; any other
        /// option except Dirty writes the configurable attributes but skips childAction, lcOwn,
        /// modTs, monPolDn and uid; Dirty writes only attributes whose bit is set. Children follow
        /// the attributes in each case.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning before WriteStartElement means an unchanged object, children included,
            // leaves nothing in Dirty output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", this.descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", this.name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNER) != 0)
                w.WriteAttributeString("owner", this.owner);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty but dn is set, rn is derived from dn by deleting everything through
            // the last slash outside square brackets; the balancing group d counts open brackets
            // and (?(d)(?!)) forbids ending the match while one is unclosed. Example: dn
            // 'uni/tn-a/lbl-[x/y]' yields 'lbl-[x/y]', since the slash inside brackets is passed
            // over.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
                w.WriteAttributeString("status", this.status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)
                w.WriteAttributeString("tag", this.tag);
            // Skipped when xtraProperty already holds Uid, which happens when LoadFromXml could
            // not parse the uid attribute; the raw text is then written by the loop below, so uid
            // never appears twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Keys were stored by LoadFromXml through Utils.FirstCharUpper and pass through
            // Utils.FirstCharLower here to form the attribute name; under Dirty the whole group is
            // written or skipped on bit 3.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0) {
                foreach(string key in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(key), (string)xtraProperty[key]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are assigned directly, bypassing setter validation and dirty bits, so loading
        /// marks nothing as changed. Attributes are read first, then child elements until the end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // node IsEmptyElement reports false.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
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
                    case "owner":
                        owner = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // Deriving from dn only works if dn came earlier in the attribute order;
                        // with rn empty and dn not yet read, rn keeps the empty value.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? (System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tag":
                        tag = r.Value;
                        break;
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not a number or lies outside
                        // 0 to 65535; the catch then keeps the raw string, so uid='70000' ends up
                        // as xtraProperty["Uid"].
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept rather than dropped, so WriteXml can echo
                        // them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Reached when a case throws, such as an unparsable uid, or when Add throws;
                    // the indexer stores the value, replacing any earlier one under the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to consume, so returning here keeps the
            // loop from reading into the nodes that follow it.
            if (wasEmpty) return;
            // Read up to the end tag of the parent.
            while (r.Read()) {
                // If we hit an end tag, return to the caller.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, comments and whitespace between children are skipped; only elements become
                // child objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class through ClassFactory, and the loop resumes at
                // whatever node follows where the child's own read stopped.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Matches the 'dhcplbl-{name}' format in Meta: name 'lbl1' gives 'dhcplbl-lbl1', and a
        /// null name gives 'dhcplbl-' because String.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return String.Format("dhcplbl-{0}", name);
        }
        /// <summary>
        /// Returns the literal text 'None' and reads none of this object's fields.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// The pattern string repeats the Descr setter's pattern without its ^ and $ anchors, so a
        /// change to one needs copying to the other; the same holds for OwnerKey and OwnerTag.
        /// </summary>
        public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null,
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        /// <summary>
        /// The words listed here are not checked in this class; LoadFromXml stores whatever lcOwn
        /// text arrives.
        /// </summary>
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null,
        new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] { "defaultValue", "never" },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null,
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        /// <summary>
        /// Only this entry uses AccessType.Naming, matching Name's use in MakeRn.
        /// </summary>
        public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,
        "[\\-\\.:_a-zA-Z0-9]{1,64}",
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner", "owner", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        null,
        new string[] { "defaultValue", "infra", "tenant" },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
        null,
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        /// <summary>
        /// Holds the same colour list as the Tag setter's pattern, here as separate words.
        /// </summary>
        public readonly static AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
        null,
        new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" },
          new string[] {
              "0-4294967295"
        }
        );
        /// <summary>
        /// Declared as ushort, matching the field parsed with XmlConvert.ToUInt16.
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
        null,
        new string[] { },
          new string[] {
              "0-4294967295"
        }
        );
        /// <summary>
        /// Ties the class to the XML name dhcpLbl and the rn format used by MakeRn, lists four
        /// class names and the three privilege names also held in AccessPrivilege, and gathers all
        /// thirteen property metas. Static initializers run in textual order, so every meta above
        /// is built before this array is formed.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("DhcpLbl", "dhcpLbl", "dhcplbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "DhcpRsDhcpOptionPol", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "tenant-connectivity-l2", "tenant-protocol-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta });
    }
}
