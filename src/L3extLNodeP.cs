/*
 * Models one managed object that serializes to an XML element named l3extLNodeP, holding validated
 * writable strings, read-only values that only XML loading fills, and static metadata describing
 * each property. Each public setter checks the value against its RegularExpression attribute and
 * then sets one bit in the inherited dirtyMask0. WriteXml reads those bits when asked for a Dirty
 * write, so only changed attributes are sent. LoadFromXml assigns fields directly, bypassing
 * validation and the mask, puts unknown or unparsable attributes into xtraProperty, and then
 * builds child objects through ClassFactory. MakeRn derives the relative name from name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here, so they come from
    /// the ManagedObject chain and are shared with its serialization helpers.
    /// </summary>
    public  class L3extLNodeP : ManagedObject
    {
        #region props
        /// <summary>
        /// Only LoadFromXml assigns this, and WriteXml emits it only when option is All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;
        private string targetDscp;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so an XML value above 65535 or a non-numeric value throws
        /// inside LoadFromXml and lands in xtraProperty as "Uid" instead.
        /// </summary>
        private ushort uid;

        #endregion
        #region consts
        
        /// <summary>
        /// Each writable field owns one bit from 16 to 512. WriteXml uses the lower bits 1, 2, 4
        /// and 8 for dn, rn, status and the extra-property group.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        private const uint FLD_MASK0_TAG = 256u;
        private const uint FLD_MASK0_TARGETDSCP = 512u;
        /// <summary>
        /// 1023 is 1+2+4+...+512, every one of the ten bits used in WriteXml.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;
        #endregion
        
        /// <summary>
        /// Leaves every field null or zero and attaches no parent.
        /// </summary>
        public L3extLNodeP()
        {
        }

        /// <summary>
        /// Links this object to the parent first, then registers it in the parent's collection.
        /// </summary>
        public L3extLNodeP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs the full mask, so the next Dirty write emits every bit-gated
        /// attribute, including dn, rn, status and all extra properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read-only from outside the assembly. It has no setter, so only XML loading changes it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        #region property accessors
        /// <summary>
        /// Allows 0 to 128 characters from the listed set. RegularExpressionAttribute treats null
        /// and the empty string as valid, so both are accepted.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the mask or
                // field changes, so a rejected value leaves the object as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string MonPolDn
        {
            get { return monPolDn; }
        }

        /// <summary>
        /// The pattern asks for 1 to 64 characters, but the attribute passes an empty string. An
        /// empty Name therefore gets through and makes MakeRn return "lnodep-".
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Setting Name marks bit 32, so a following Dirty write includes the name
                // attribute. Example: only Name set, then Dirty write emits name plus whatever the
                // children write.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        /// Only an exact whole-string match against the listed names passes; "Blue" fails because
        /// the match is case-sensitive. The list matches TagMeta's allowed values.
        /// </summary>
        [RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
                dirtyMask0 |= FLD_MASK0_TAG;
                tag = value;
            }
        }

        /// <summary>
        /// Accepts one of the listed tokens exactly, the same set as TargetDscpMeta.
        /// </summary>
        [RegularExpression(@"^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string TargetDscp
        {
            get
            {
                return targetDscp;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TargetDscp" });
                dirtyMask0 |= FLD_MASK0_TARGETDSCP;
                targetDscp = value;
            }
        }

        /// <summary>
        /// No setter exists, so the value only comes from a parsed uid attribute.
        /// </summary>
        public ushort Uid
        {
            get { return uid; }
        }
        #endregion

        /// <summary>
        /// Appends to the child list without setting any parent link, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        /// <summary>
        /// Supplies the class's own element name to the general overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l3extLNodeP", option);
        }

        /// <summary>
        /// All writes every attribute. Dirty writes nothing at all when IsDirty is false, and
        /// otherwise only attributes whose mask bit is set. Any other option writes the bit-gated
        /// attributes unconditionally but skips the read-only childAction, lcOwn, modTs, monPolDn
        /// and uid.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && IsDirty() == false)
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);
            // Bit 1 of the mask stands for dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, the pattern strips everything up to the last slash.
            // For example, dn "uni/tn-a/out-b/lnodep-n1" gives rn "lnodep-n1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // Bit 4 stands for status.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)
                w.WriteAttributeString("tag", tag);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0)
                w.WriteAttributeString("targetDscp", targetDscp);
            // If a uid failed to parse during loading, it was kept as the extra property "Uid".
            // Skipping here avoids emitting a second uid attribute when the extras loop writes
            // that entry.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // A single bit 8 gates every extra property together. Keys are stored with an
            // upper-case first character and written back with a lower-case one, so "fooBar" read
            // in as "FooBar" goes out as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) 
                foreach (string k in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
                }
            // Children are written inside this element, before the end tag closes it.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag. IsEmptyElement is captured first because
        /// MoveToNextAttribute moves the reader off the element node, where that flag would no
        /// longer describe it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // The fallback only works if dn was already read. When the rn
                            // attribute comes before dn in the XML, dn is still null and an empty
                            // rn is kept as is, so attribute order matters.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tag":
                            tag = r.Value;
                            break;
                        case "targetDscp":
                            targetDscp = r.Value;
                            break;
                        case "uid":
                            // Throws on values outside 0 to 65535. The catch below then keeps the
                            // raw text as an extra property.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Dictionary Add throws on a repeated name. The catch then overwrites
                            // through the indexer, so a duplicate attribute keeps the last value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch{
                // Covers both failing parses and duplicate unknown attributes. The raw string is
                // stored without validation under the upper-cased name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (isEmptyElement)
                return;

            // Nested LoadFromXml calls consume their own end tags, so the first EndElement seen
            // here closes this element. Text, comments and whitespace nodes are skipped.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The object type is chosen purely from the element name, and each child is added
                // before it loads its own attributes and children.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml( r, Acihandle);
            }
        }

        /// <summary>
        /// Example: name "n1" gives "lnodep-n1", the same shape as the rn template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"lnodep-{0}", name);
        }
        
        /// <summary>
        /// Returns the literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

        #region meta
        /// <summary>
        /// Same two privilege names as the ones passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "tenant-ext-connectivity-l3"
        };
        /// <summary>
        /// The pattern is the setter's RegularExpression without the anchors, and the single entry
        /// gives a range of 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr",
            "descr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Read-only, and unlike the ReadWrite string metas it carries 0u and 256u in the two slots
        /// those leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Lists the allowed lcOwn tokens. This class has no setter for them, so nothing here
        /// enforces the list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn",
            "lcOwn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// The pattern describes a date-time with optional three-digit fraction and optional
        /// offset. "never" and "defaultValue" are listed as the other accepted tokens.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never", },
            new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn",
            "monPolDn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Naming access marks name as the value that forms the relative name through the
        /// "lnodep-{name}" template.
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
            new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
            "OwnerKey",
            "ownerKey",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
            "OwnerTag",
            "ownerTag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0u,
            256u,
            null,
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// and it also matches the empty string.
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
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// The allowed-value list duplicates the alternatives in the Tag property's
        /// RegularExpression.
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta(
            "Tag",
            "tag",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green", },
            new string[] {
                "0-4294967295"
            }
        );

        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta(
            "TargetDscp",
            "targetDscp",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            null,
            new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified", },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Typed as ushort to match the field filled by XmlConvert.ToUInt16.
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
            new string[] { },
            new string[] {
                "0-4294967295"
            }
        );

        /// <summary>
        /// Ties together the class name, XML element name and rn template, the six child class
        /// names this object may contain, the access privileges, and all thirteen property metas in
        /// attribute-name order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L3extLNodeP",
            "l3extLNodeP",
            "lnodep-{name}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.InputOutput,
            new string[] {"BgpPeerP", "FaultCounts", "FaultDelegate", "HealthInst", "L3extLIfP", "L3extRsNodeL3OutAtt"},
            new string[] {"admin", "tenant-ext-connectivity-l3"},
            new AciPropertyMeta[] {DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, TargetDscpMeta, UidMeta}
        );
        #endregion
    }
}
