///<summary>
/// Naming: type and name
///</summary>
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;


namespace Calranex.Aci
{
/// <summary>
/// Model of one labelled object held in memory. Its settable string fields are checked by
/// data-annotation attributes and flag bits in the inherited dirtyMask0. WriteXml turns the fields
/// into attributes of one XML element, either all of them or only the flagged ones. LoadFromXml
/// fills the fields back from an element and builds its child objects.
/// </summary>
public class VsvcProvLbl : ManagedObject
{
    /// <summary>
    /// Same single privilege as the privilege list passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// These fields hold raw attribute text; LoadFromXml writes them directly, bypassing the
    /// validating setters and leaving the dirty bits untouched.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string ownerKey;
    private string ownerTag;
    private string tag;
    private string type;
    private ushort uid;
    /// <summary>
    /// Each writable property owns one bit. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
    /// status and the extra properties, so these six constants start at 0x10.
    /// </summary>
    private const uint FLD_MASK0_DESCR                                  = 0x00000010;
    private const uint FLD_MASK0_NAME                                   = 0x00000020;
    private const uint FLD_MASK0_OWNERKEY                               = 0x00000040;
    private const uint FLD_MASK0_OWNERTAG                               = 0x00000080;
    private const uint FLD_MASK0_TAG                                    = 0x00000100;
    private const uint FLD_MASK0_TYPE                                   = 0x00000200;
    /// <summary>
    /// Union of all ten bits, 0x001 through 0x200.
    /// </summary>
    private const uint FLD_MASK0 = 0x000003ff;

    public VsvcProvLbl() { /* default constructor */ }
    /// <summary>
    /// The parent link is set before the object is added to the parent's children, so it is already
    /// in place once the object is listed there.
    /// </summary>
    public VsvcProvLbl(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Assigns rather than ORs, so a following Dirty write emits dn, rn, status, the extra
        // properties and all six writable fields.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Read-only here; only LoadFromXml sets it, and only WriteXml with the All option writes it
    /// out.
    /// </summary>
    protected internal string ChildAction { get { return childAction; } }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get {
            return descr;
        }

        set {
            // ValidateProperty throws ValidationException on a mismatch before the dirty bit or
            // the field changes, so a rejected value leaves the object as it was. The pattern
            // allows 0 to 128 of the listed characters, so an empty string passes.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
            dirtyMask0 |= FLD_MASK0_DESCR;
            descr = value;
        }
    }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get {
            return name;
        }

        set {
            // Name is one of the two parts of the rn built by MakeRn. For example, name "web-01"
            // with type "http" gives "prov-http-web-01". Only letters, digits, '-', '.', ':' and
            // '_' are allowed.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
            dirtyMask0 |= FLD_MASK0_NAME;
            name = value;
        }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
        get {
            return ownerKey;
        }

        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            ownerKey = value;
        }
    }

    /// <summary>
    /// Same character set as OwnerKey, but capped at 64 characters.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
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
    /// Accepts only one of the listed hyphenated colour names, matched whole because of the
    /// anchors; TagMeta below carries the same list.
    /// </summary>
    [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
    public string Tag
    {
        get {
            return tag;
        }

        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
            dirtyMask0 |= FLD_MASK0_TAG;
            tag = value;
        }
    }

    /// <summary>
    /// Length must be 1 to 512 with no character limit. An empty string is rejected, while null
    /// passes because StringLengthAttribute does not check null.
    /// </summary>
    [StringLength(512, MinimumLength =1)]
    public string Type
    {
        get {
            return type;
        }

        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Type" });
            dirtyMask0 |= FLD_MASK0_TYPE;
            type = value;
        }
    }

    public ushort Uid { get { return uid; } }

    /// <summary>
    /// Appends to the inherited child list without setting the child's parent, unlike the
    /// parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // The element name for this class, matching the second name passed to Meta.
        WriteXml(w, "vsvcProvLbl", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode an object with no dirty state writes nothing at all, not even an empty
        // element.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);
        // childAction, lcOwn, modTs and uid are read-only and written only with All. Any other
        // option that is not Dirty still writes every writable field plus dn, rn, status and the
        // extras.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
        // The 0x1 bit flags dn; no setter in this class sets it, but MarkDirty does.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000001) != 0)) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", ownerKey);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", ownerTag);
        // When rn is empty but dn is known, rn is derived from dn. The regex tracks '[' and ']'
        // with a balancing group and strips the longest prefix ending in a '/' that lies outside
        // square brackets. For "uni/tn-a/prov-http-web" it yields "prov-http-web". For
        // "uni/x-[a/b]/prov-t-n" the bracketed '/' is passed over and the result is "prov-t-n".
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000002) != 0)) w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000004) != 0)) w.WriteAttributeString("status", status);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TAG) != 0)) w.WriteAttributeString("tag", tag);
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TYPE) != 0)) w.WriteAttributeString("type", type);
        // Skipped when the extras already carry a "Uid" entry, which the loop below writes
        // instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Extra properties hold attributes this class has no field for; keys are stored with a
        // capitalised first letter and lowered again on output.
        if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x00000008) != 0)) {
            foreach (string key in xtraProperty.Keys) {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            };
        }
        // Children are written inside this element with the same option, before the element is
        // closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before MoveToNextAttribute, since IsEmptyElement is only true while the reader sits
        // on the element node itself.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);

        // Each attribute is matched by name and stored as text without validation, except uid,
        // which is parsed by XmlConvert.ToUInt16.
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
                        // The dn fallback only works if the dn attribute came earlier in the
                        // element; otherwise dn still holds its prior value. The regex is the same
                        // one WriteXml uses.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tag":
                        tag = r.Value;
                        break;
                    case "type":
                        type = r.Value;
                        break;
                    case "uid":
                        // Text that is not a whole number from 0 to 65535 throws here and is
                        // handled by the catch below.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept so that WriteXml can send them back; if Add
                        // throws, the catch stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // Any failure in the switch keeps the raw text as an extra rather than aborting
                // the load. For uid, this means the field keeps its prior value and the text
                // travels as an extra.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

       // A self-closing element has no children and no end tag to consume, so reading further
       // would run into the parent's content.
       if (empty) {
        return;
       }

       // Reads nodes until this element's end tag, skipping text, comments and whitespace. Each
       // child's own LoadFromXml reads through that child's end tag, so the next EndElement seen
       // here belongs to this element.
       while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            } else if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the object class from the element name; the child is added to the
            // list before it is loaded.
            AciBase currObj = ClassFactory.CreateObject(r.Name);
            child.Add(currObj);
            currObj.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Joins type and name in the form of Meta's "prov-{type}-{name}". A null part becomes
        // empty, so type null with name "a" gives "prov--a".
        return string.Format("prov-{0}-{1}", type, name);
    }

    public string MakePDn()
    {
        // Returns the fixed text "None", whatever the object's state.
        return String.Format("None");
    }

    /// <summary>
    /// Property descriptors used alongside Meta; their patterns mirror the setter attributes
    /// without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// dn and rn are read-only and limited to 0 to 256 characters.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
    /// <summary>
    /// Expects the form YYYY-MM-DDTHH:MM:SS, with an optional three-digit fraction and an optional
    /// +HH:MM offset; "never" is also listed as an allowed constant.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name and Type are marked Naming, the two properties that make up the rn.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Tag has no pattern; its allowed values are given as a list, the same names as in the Tag
    /// setter's regex.
    /// </summary>
    public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green", }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Ties together the class name, XML element name, rn format, required privilege and all twelve
    /// property descriptors.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VsvcProvLbl", "vsvcProvLbl", "prov-{type}-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, TypeMeta, UidMeta}) ;
}

}
