/*
 * Models a dnsLbl managed object with a name, description, owner key and tag, and a colour tag
 * that callers can set, and that can be read from and written to XML. Each setter checks the value
 * against its RegularExpression attribute and then sets one bit in dirtyMask0, so WriteXml with
 * WriteXmlOption.Dirty can emit only the changed attributes; MarkDirty sets every bit to force all
 * of them out. LoadFromXml assigns the fields directly, without validation or dirty bits. It keeps
 * unknown or unparsable attributes in xtraProperty and builds nested children through
 * ClassFactory. MakeRn derives the relative name from Name.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  using System.ComponentModel.DataAnnotations;
  
  public class DnsLbl : ManagedObject
  {
    private string    childAction;
    private string    descr;
    private string    lcOwn;
    private string    modTs;
    private string    name;
    private string    ownerKey;
    private string    ownerTag;
    private string    tag;
    private UInt16    uid;

    /// <summary>
    /// One dirty bit per settable property, from 0x10 to 0x100. The low bits 0x1, 0x2, 0x4 and 0x8
    /// gate dn, rn, status and the extra properties in WriteXml.
    /// </summary>
    private const UInt32 FLD_MASK0_DESCR =
        0x10;
    private const UInt32 FLD_MASK0_NAME =
        0x20;
    private const UInt32 FLD_MASK0_OWNERKEY =
        0x40;
    private const UInt32 FLD_MASK0_OWNERTAG =
        0x80;
    private const UInt32 FLD_MASK0_TAG =
        0x100;
    /// <summary>
    /// The union of all nine bits, 0x1FF.
    /// </summary>
    private const UInt32 FLD_MASK0 =
          0x1
        | 0x2
        | 0x4
        | 0x8
        | 0x10
        | 0x20
        | 0x40
        | 0x80
        | 0x100;

    /// <summary>
    /// Repeats the privilege list that is passed to Meta below.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" };

    public DnsLbl()
    {
    }

      /// <summary>
      /// Links the new object to pMo in both directions, so pMo must not be null.
      /// </summary>
      public DnsLbl(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all nine bits, so a Dirty write emits every gated attribute, including dn, rn, status
    /// and the extra properties.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction
    {
      get
      {
        return childAction;
      }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
      set
      {
        // Throws ValidationException on a mismatch before the bit or the field changes, so a
        // rejected value leaves both untouched. RegularExpressionAttribute accepts null and empty
        // strings.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
        dirtyMask0 |= FLD_MASK0_DESCR;
        descr = value;
      }
      get
      {
        return descr;
      }
    }

    public string LcOwn
    {
      get
      {
        return lcOwn;
      }
    }

    public string ModTs
    {
      get
      {
        return modTs;
      }
    }

    [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
      set
      {
        // Allows 1 to 64 letters, digits, '-', '.', ':' or '_'. For example, "dns-1.a" passes and
        // "a b" throws. The same value later forms the rn through MakeRn.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
        dirtyMask0 |= FLD_MASK0_NAME;
        name = value;
      }
      get
      {
        return name;
      }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    {
      set
      {
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
        dirtyMask0 |= FLD_MASK0_OWNERKEY;
        ownerKey = value;
      }
      get
      {
        return ownerKey;
      }
    }

    [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    {
      set
      {
        // The same character set as Descr and OwnerKey, but limited to 64 characters instead of
        // 128.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
        dirtyMask0 |= FLD_MASK0_OWNERTAG;
        ownerTag = value;
      }
      get
      {
        return ownerTag;
      }
    }

    [RegularExpression("^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
    public string Tag
    {
      set
      {
        // The value must be exactly one of the listed colour names, and the match is
        // case-sensitive, so "navy" passes and "Navy" throws.
        Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Tag" });
        dirtyMask0 |= FLD_MASK0_TAG;
        tag = value;
      }
      get
      {
        return tag;
      }
    }

    /// <summary>
    /// Read-only; it is set only from the uid attribute in LoadFromXml.
    /// </summary>
    public UInt16 Uid
    {
      get
      {
        return uid;
      }
    }

    /// <summary>
    /// Only appends mo to the child list; unlike the pMo constructor, it does not call
    /// SetParentManagedObject on mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = 0)
    {
        WriteXml(w, "dnsLbl", option);
    }

    /// <summary>
    /// A clean object writes nothing when option is Dirty. Otherwise each gated attribute is
    /// written either when option is not Dirty or when its bit is set. For example, setting Name
    /// and Descr on a clear mask gives 0x30, so a Dirty write emits only descr and name, plus rn
    /// derived from dn, without dn itself.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = 0)
    {
      if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
      {
        return;
      }

      w.WriteStartElement(localName);
        // childAction, lcOwn, modTs and uid have no dirty bit and appear only with option 0.
        if (0 == option) w.WriteAttributeString("childAction", childAction);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", descr);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", dn);
        if (0 == option) w.WriteAttributeString("lcOwn", lcOwn);
        if (0 == option) w.WriteAttributeString("modTs", modTs);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", name);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) w.WriteAttributeString("ownerKey", ownerKey);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) w.WriteAttributeString("ownerTag", ownerTag);
        // When rn is empty, it is derived from dn by removing the longest prefix that ends in a
        // slash outside square brackets; for example, "uni/x/dnslbl-web" gives "dnslbl-web".
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", status);
        if ((WriteXmlOption.Dirty != option) | ((dirtyMask0 & FLD_MASK0_TAG) != 0)) w.WriteAttributeString("tag", tag);
        // If uid failed to parse on load, its raw text sits in xtraProperty under "Uid". It is
        // then written once, by the loop below, instead of this default 0.
        if (0 == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // Extra properties are written back with the first character lowered, which reverses the
        // upper-casing done on load; under Dirty they need bit 0x8.
        if ((WriteXmlOption.Dirty != option) | ((false | ((dirtyMask0 & 0x8) != 0)))) foreach(string _k in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(_k), xtraProperty[_k]);
        childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // Captured before moving onto the attributes, because IsEmptyElement is true only while the
      // reader sits on the element node itself.
      bool isEmpty = r.IsEmptyElement;

      SetHandle(Acihandle);
      
      while (r.MoveToNextAttribute())
      {
        try
        {
          switch (r.Name)
          {
            case "childAction":
              this.childAction = r.Value;
              break;
            case "descr":
              // Fields are assigned directly, so loaded values skip validation and do not set
              // dirty bits.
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
            case          "rn": 
                // Derives rn from dn only if a dn attribute was already read earlier in attribute
                // order; otherwise an empty rn stays empty.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
              break;
            case          "status": 
                status = r.Value; 
              break;
            case "tag":
              this.tag = r.Value;
              break;
            case "uid":
              // Throws for text that is not a whole number from 0 to 65535, such as "70000". The
              // catch below then keeps the raw text under "Uid", and uid stays unchanged.
              this.uid = XmlConvert.ToUInt16(r.Value);
              break;
            default:
              // Unknown attributes are kept under a key with its first character upper-cased.
              this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
          }
        }
        catch
        {
          // Any exception while handling an attribute falls back to setting the raw value by key
          // through the indexer, which overwrites rather than adds.
          this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      
      if (isEmpty)
      {
        return;
      }
      // Each child's LoadFromXml must consume its own subtree up to its end tag; otherwise that
      // child's end tag would end this loop early.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement)
        {
          return;
        }
        if (r.NodeType != XmlNodeType.Element)
        {
          continue;
        }
        // The element name picks the concrete class, and the child then reads its own attributes
        // and subtree from the same reader.
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// Follows the "dnslbl-{name}" pattern in Meta. For example, a name of "web" gives
    /// "dnslbl-web", and a null name gives "dnslbl-".
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("dnslbl-{0}",name);
    }
    /// <summary>
    /// Returns the literal text "None" as the parent dn.
    /// </summary>
    public string MakePDn()
    {
      return string.Format("None");
    }
    static public readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Naming access marks name as the property that forms the rn. Its pattern is the unanchored
    /// form of the Name setter's attribute.
    /// </summary>
    static public readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    
    static public readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { "0-4294967295" });
    
    /// <summary>
    /// Typed as UInt16 while the other meta entries are strings, so uid is converted with
    /// XmlConvert on load and on write.
    /// </summary>
    static public readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    

    public static readonly AciMoMeta Meta = new AciMoMeta("DnsLbl", "dnsLbl", "dnslbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultDelegate" }, new string[] { "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta });
  }
}
