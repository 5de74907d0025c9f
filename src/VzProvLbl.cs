/*
 * Represents one managed object with string properties that are checked and tracked for changes,
 * and moves it to and from an XML element that may hold nested child objects. Each public setter
 * validates its value against the pattern on the property and then sets a bit in dirtyMask0.
 * WriteXml reads those bits when asked for changed fields only. LoadFromXml assigns the backing
 * fields directly, so loaded values are neither validated nor marked dirty. Attributes it does not
 * recognise are kept in xtraProperty and written back out. The static meta objects at the end
 * restate the same names, patterns and value lists.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
using System.ComponentModel.DataAnnotations;

public class VzProvLbl : ManagedObject  {
       /// <summary>
       /// Holds the same two privilege names that are passed to Meta further down.
       /// </summary>
       public static string[] AccessPrivilege = {"admin", "tenant-security"};

    public VzProvLbl() : base() {
    }

    /// <summary>
    /// Links the object in both directions: it records pMo as its parent and then calls
    /// pMo.AddManagedObject with itself. pMo must therefore not be null.
    /// </summary>
    public VzProvLbl(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Replaces the mask with all ten bits from 0x1 to 0x200, not just the field bits, so a Dirty
    /// write afterwards emits dn, rn, status, every field and the extra properties.
    /// </summary>
    override public void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Has no setter; the value arrives only through LoadFromXml and is written out only with
    /// WriteXmlOption.All.
    /// </summary>
    protected internal string  ChildAction {
        get {
            return this.childAction;
        }
    }
    private string  childAction;

    /// <summary>
    /// The setter validates first, so a value that fails the pattern throws ValidationException and
    /// leaves both the field and the mask unchanged. Null and empty values pass, because
    /// RegularExpressionAttribute accepts them. Assigning the value the field already holds still
    /// sets the dirty bit.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string  Descr {
        get {
            return this.descr;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
            dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }
    private string  descr;

    /// <summary>
    /// Accepts only the five listed words, matched case-sensitively, so "True" is rejected; these
    /// are the same values listed in IsComplementMeta.
    /// </summary>
    [RegularExpression("^(defaultValue|false|no|true|yes)$")]
    public string  IsComplement {
        get {
            return this.isComplement;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "IsComplement"});
            dirtyMask0 |= FLD_MASK0_ISCOMPLEMENT;
            this.isComplement = value;
        }
    }
    private string  isComplement;

    /// <summary>
    /// LcOwn and ModTs are read-only here; they are filled only from XML and emitted only by a full
    /// write.
    /// </summary>
    public string  LcOwn {
        get {
            return this.lcOwn;
        }
    }
    private string  lcOwn;

    public string  ModTs {
        get {
            return this.modTs;
        }
    }
    private string  modTs;

    /// <summary>
    /// Name supplies the relative name: MakeRn turns "web" into "provlbl-web".
    /// </summary>
    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string  Name {
        get {
            return this.name;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
            dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    private string  name;

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string  OwnerKey {
        get {
            return this.ownerKey;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
            dirtyMask0 |= FLD_MASK0_OWNERKEY;
            this.ownerKey = value;
        }
    }
    private string  ownerKey;

    /// <summary>
    /// Uses the same character set as OwnerKey but allows at most 64 characters instead of 128.
    /// </summary>
    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string  OwnerTag {
        get {
            return this.ownerTag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
            dirtyMask0 |= FLD_MASK0_OWNERTAG;
            this.ownerTag = value;
        }
    }
    private string  ownerTag;

    /// <summary>
    /// Must equal one listed colour name exactly; "Blue" or "light blue" fails, because the match
    /// is case-sensitive and words are joined with hyphens.
    /// </summary>
    [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
    public string  Tag {
        get {
            return this.tag;
        }
        set {
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag"});
            dirtyMask0 |= FLD_MASK0_TAG;
            this.tag = value;
        }
    }
    private string  tag;

    /// <summary>
    /// A ushort, so any loaded value must fit in 0 to 65535.
    /// </summary>
    public ushort  Uid {
        get {
            return this.uid;
        }
    }
    private ushort  uid;

    /// <summary>
    /// Appends to the children that childWriteXml serialises, without setting a parent on mo the
    /// way the constructor does.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses the element name "vzProvLbl", the same XML name that Meta carries.
    /// </summary>
    override public void WriteXml(XmlWriter w , WriteXmlOption option = WriteXmlOption.All)  {
        this.WriteXml(w, "vzProvLbl", option);
    }

    /// <summary>
    /// With All, every attribute is written. With Dirty, nothing is written when IsDirty is false,
    /// and otherwise only attributes whose mask bit is set. Any other option writes all settable
    /// attributes but leaves out childAction, lcOwn, modTs and uid. Children receive the same
    /// option.
    /// </summary>
    override public void WriteXml(XmlWriter w , string localName,  WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
           return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) 
            w.WriteAttributeString("childAction", this.childAction);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            w.WriteAttributeString("descr", this.descr);
        // Bits 0x1, 0x2, 0x4 and 0x8 are not named in this class; here they gate dn, rn, status
        // and the extra properties respectively.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0)
            w.WriteAttributeString("dn", this.dn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ISCOMPLEMENT) != 0)
            w.WriteAttributeString("isComplement", this.isComplement);
        if (option == WriteXmlOption.All) 
            w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All) 
            w.WriteAttributeString("modTs", this.modTs);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            w.WriteAttributeString("name", this.name);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            w.WriteAttributeString("ownerKey", this.ownerKey);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            w.WriteAttributeString("ownerTag", this.ownerTag);
        // When rn is empty and dn is set, rn is computed from dn by deleting everything up to the
        // last slash that lies outside square brackets. The balancing group d counts open
        // brackets, and the conditional rejects a slash while that count is above zero. For
        // example, "uni/tn-a/provlbl-[x/y]" yields "provlbl-[x/y]".
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0)
            w.WriteAttributeString("status", this.status);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TAG) != 0)
            w.WriteAttributeString("tag", this.tag);
        // A "Uid" key exists in xtraProperty when LoadFromXml could not parse uid. That raw text
        // is written by the loop below, so writing the numeric field here as well would repeat the
        // attribute.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
            w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));

        // Keys were stored by LoadFromXml through Utils.FirstCharUpper, and Utils.FirstCharLower
        // is applied here when the attribute name is written.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
            foreach (string s in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
            }
        }
        // Children are written inside this element, after its attributes and before it closes.
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be on this object's start element. Attributes are assigned straight to
    /// the fields, bypassing the setters, so loaded values skip validation and leave dirtyMask0
    /// untouched. The handle is set first and passed down to every child.
    /// </summary>
    override public void LoadFromXml(XmlReader r , AciHandle Acihandle = null) {
        // Must be read before moving to the attributes, since XmlReader reports IsEmptyElement as
        // false once it is positioned on an attribute.
        bool isEmptyElement = r.IsEmptyElement;
        this.SetHandle(Acihandle);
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
                    case "isComplement":
                        this.isComplement = r.Value;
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
                    // Attributes are visited in document order, so the empty-rn fallback works
                    // only when dn came earlier on the element; an empty rn that precedes dn stays
                    // empty.
                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tag":
                        this.tag = r.Value;
                        break;
                    case "uid":
                        // A value that is not an integer, or is out of range such as "70000",
                        // throws here, and the catch below keeps the text instead.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Dictionary.Add throws if the key already exists, for example when the
                        // same object is loaded twice. The catch then overwrites the entry through
                        // the indexer.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // Any failure while storing a known attribute, for example a uid that is not a
                // 0-65535 integer, keeps the raw text in xtraProperty instead of aborting the
                // load.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has neither children nor an end tag, so reading further would consume
        // the parent's content.
        if (isEmptyElement) return;
        // Skips text, whitespace and other non-element nodes. For each child element, the loop
        // creates an object from its name, adds it to the children, and lets it read its own
        // subtree. The next EndElement seen here is taken to close this element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // The factory result is cast to AciBase, so an element name that yields some other
            // type throws InvalidCastException.
            AciBase managedObject = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(managedObject);
            managedObject.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// The format follows the pattern "provlbl-{name}" given in Meta; a null name produces just
    /// "provlbl-".
    /// </summary>
    override public string MakeRn() {
        return string.Format("provlbl-{0}", this.name);
    }
    /// <summary>
    /// Always returns the literal text "None", whatever the object's parent or dn.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// The pattern strings in these entries match the validation attributes on the properties
    /// without the ^ and $ anchors. An enumerated property instead passes an empty pattern and a
    /// list of its allowed words.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta IsComplementMeta = new AciPropertyMeta("IsComplement", "isComplement", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Lists the values lcOwn may take, although the class offers no setter for it.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Describes a timestamp of the form year-month-dayThour:minute:second, with optional
    /// three-digit fractions and an optional +hh:mm offset, or one of the words "defaultValue" or
    /// "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Name is the only property with access type Naming, which matches its use in MakeRn and the
    /// "provlbl-{name}" pattern.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Allows up to three comma-separated words drawn from created, modified and deleted, such as
    /// "created,modified"; an empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the class to its XML name, its relative-name pattern, the same privileges as
    /// AccessPrivilege, and all twelve property meta entries, listed in attribute order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VzProvLbl", "vzProvLbl", "provlbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate"}, new string[] {"admin", "tenant-security"}, new AciPropertyMeta[] { DescrMeta,DnMeta,IsComplementMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,TagMeta,UidMeta } );
    /// <summary>
    /// Field bits start at 0x10 because WriteXml uses the four bits below for dn, rn, status and
    /// the extra properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_ISCOMPLEMENT = 0x20;
    private const uint FLD_MASK0_NAME = 0x40;
    private const uint FLD_MASK0_OWNERKEY = 0x80;
    private const uint FLD_MASK0_OWNERTAG = 0x100;
    private const uint FLD_MASK0_TAG = 0x200;
    /// <summary>
    /// FLD_MASK0 is the union of bits 0x1 through 0x200, which is the value MarkDirty assigns.
    /// </summary>
    private const uint FLD_MASK0 = 0x3ff;
    private static Dictionary<string, int> propertyIndex;
}

}
