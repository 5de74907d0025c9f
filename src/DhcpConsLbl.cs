/// <summary>
///  <para>DhcpConsLbl is a class that defines DHCP Consumer Label managed object.</para>
/// <para>RN pattern: <pre> dhcpcons-{name} </pre></para>
/// </summary>
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
/// <summary>
/// Represents a managed object whose relative name follows dhcpcons-{name}, holding string
/// attributes that LoadFromXml fills from XML and WriteXml writes back. Static AciPropertyMeta
/// fields describe each attribute's XML name, access type and allowed pattern or values, and Meta
/// gathers them with the RN pattern and the admin privilege. LoadFromXml reads the attributes
/// first, keeping unrecognised ones in xtraProperty, then builds child objects through ClassFactory
/// and has each load its own subtree. When rn is empty, it is derived from the last segment of dn,
/// so dn must already be set.
/// </summary>
public class DhcpConsLbl : ManagedObject {
    public DhcpConsLbl() {
    }

    /// <summary>
    /// Sets the parent and then adds this object to the parent's child list, so the parent sees the
    /// new object as soon as it is constructed.
    /// </summary>
    public DhcpConsLbl(ManagedObject _ParentMo) {
        SetParentManagedObject(_ParentMo);
        _ParentMo.AddManagedObject(this);
    }

    public override void MarkDirty() {
        // Sets the four low bits of the mask at once, marking every tracked field as changed
        // rather than a single one.
        dirtyMask0 = FLD_MASK0;
    }

    public static string[] AccessPrivilege = new string[] {
        "admin", 
    };

    /// <summary>
    /// The pattern allows 0 to 128 characters from a fixed set of letters, digits, space and
    /// punctuation; the double-quote character is not in the set.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" }) ;
    public string Descr { get { return descr;}}
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" }) ;
    public string LcOwn { get { return lcOwn;}}
    /// <summary>
    /// Accepts a timestamp of the form YYYY-MM-DDThh:mm:ss with an optional three-digit fraction
    /// and an optional +hh:mm offset, or one of the listed values "defaultValue" or "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }) ;
    public string ModTs { get { return modTs;}}
    /// <summary>
    /// Name is the naming property, 1 to 64 characters of letters, digits and the symbols - . : _,
    /// and it is the value that MakeRn puts into the relative name.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] { "0-4294967295" }) ;
    public string Name { get { return name;}}
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] { "0-4294967295" }) ;
    public string OwnerKey { get { return ownerKey;}}
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] { "0-4294967295" }) ;
    public string OwnerTag { get { return ownerTag;}}
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }) ;
    /// <summary>
    /// Allows up to three comma-separated words drawn from created, modified and deleted, for
    /// example "created,modified", as well as the empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }) ;
    /// <summary>
    /// Tag has no pattern; its value is checked only against this list of color names.
    /// </summary>
    public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green", }, new string[] { "0-4294967295" }) ;
    public string Tag { get { return tag;}}
    public static readonly AciMoMeta Meta = new AciMoMeta("DhcpConsLbl", "dhcpConsLbl", "dhcpcons-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, }) ;

    protected internal string ChildAction { get { return childAction;}}
    /// <summary>
    /// Four bits, one group per flag that MarkDirty sets together.
    /// </summary>
    private const UInt32 FLD_MASK0 = 0xfu ;
    private string childAction ;
    private string descr ;
    private string lcOwn ;
    private string modTs ;
    private string name ;
    private string ownerKey ;
    private string ownerTag ;
    private string tag ;

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "dhcpConsLbl", option) ;
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option an unchanged object writes nothing, children included.
        if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return ;
        }
        w.WriteStartElement(localName) ;
        // Every attribute is written only under the All option, so a dirty write emits the element
        // with no attributes and passes only the option on to the children.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", this.ownerKey) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", this.ownerTag) ;
        // When rn is empty but dn is set, the regex removes everything up to the last "/" outside
        // square brackets, leaving the final segment; "uni/tn-a/dhcpcons-[x/y]" gives
        // "dhcpcons-[x/y]", because the balancing group d refuses a "/" inside brackets.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn) ;

        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status) ;
        if (option == WriteXmlOption.All) w.WriteAttributeString("tag", this.tag) ;
        childWriteXml(w, option);
        w.WriteEndElement() ;
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // The flag is read before the attribute loop because MoveToNextAttribute moves the reader
        // onto attribute nodes, where IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement ;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                case "childAction":
                    this.childAction = r.Value ;
                    break;
                case "descr":
                    this.descr = r.Value ;
                    break;
                case "dn":
                    this.dn = r.Value ;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value ;
                    break;
                case "modTs":
                    this.modTs = r.Value ;
                    break;
                case "name":
                    this.name = r.Value ;
                    break;
                case "ownerKey":
                    this.ownerKey = r.Value ;
                    break;
                case "ownerTag":
                    this.ownerTag = r.Value ;
                    break;
                case "rn":
                    // This derives rn from dn only if the dn attribute came earlier in the
                    // element; WriteXml writes dn before rn, so output from this class meets that
                    // order.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value ;
                    break;
                case "status":
                    this.status = r.Value ;
                    break;
                case "tag":
                    this.tag = r.Value ;
                    break;
                default:
                    // Attribute names outside the known list are stored with their first character
                    // upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            } catch {
                // If storing a value throws, for example when Add meets a key that is already
                // present, the indexer assignment stores it anyway, so the later value for a
                // repeated name is kept.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmptyElement) {
            return ;
        }
        // Each child's LoadFromXml consumes its own subtree, so the first end element seen here
        // closes this object's element and ends the load.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                return ;
            }
            // Text, whitespace and comment nodes between children are skipped; only elements
            // become objects.
            if (r.NodeType != System.Xml.XmlNodeType.Element) {
                continue ;
            }

            // The element name picks the class to create, and the child shares the same handle as
            // this object.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);}

    public override string MakeRn() {
        // The name is inserted as it stands; "lbl1" gives "dhcpcons-lbl1", and a null name gives
        // "dhcpcons-".
        return String.Format(@"dhcpcons-{0}", name);
    }


    /// Determine parent class in static configuration tree
    /// <summary>
    /// Determine parent class in static configuration tree..
    /// </summary>
    /// <Generation Time="2017-01-28 06:08:24.754"/>
    public string MakePDn() {
        // The format string has no placeholders, so the fixed text "None" is returned unchanged.
        return string.Format("None");
    }
}
}
