using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
  /// <summary>
  /// externally configured management instance (configInst)
  /// Mo doc: The external IP, DNS, NTP, logging and storage servers
  /// </summary>
  public class MgmtExtMgmtEntity : ManagedObject
  {
    /// <summary>
    /// The parameterless form leaves the object without a parent. It can be filled by LoadFromXml
    /// or attached later through another object's AddChild.
    /// </summary>
    public MgmtExtMgmtEntity() 
    { 
    }

    /// <summary>
    /// The link runs both ways: this object records its parent first, then the parent lists it as a
    /// child. pMo must be non-null because it is dereferenced to register the child.
    /// </summary>
    public MgmtExtMgmtEntity(ManagedObject pMo)
    {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all of FLD_MASK0, that is 0xff: dn 0x1, rn 0x2, status 0x4, extra properties 0x8, descr
    /// 0x10, name 0x20, ownerKey 0x40 and ownerTag 0x80. A later Dirty write therefore emits every
    /// writable attribute.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }


    /// <summary>
    /// This property contains the details of the parent containment of a given managed object. All
    /// managed objects are arranged in hierarchical structure, and every managed object contains
    /// the following two properties in EPG .
    /// </summary>
    /// <remarks>No properties in this group passes validation checks</remarks>

    protected internal string ChildAction
    {
      // There is no setter. The value only arrives from the childAction attribute in LoadFromXml
      // and is written back only with WriteXmlOption.All.
      get
      {
        return childAction;
      }
    }

    #region

    /// <summary>
    /// This is the dirty bit for descr. WriteXml uses bits 0x1 to 0x8 for dn, rn, status and the
    /// extra properties, so the field bits here start at 0x10.
    /// </summary>
    private const uint FLD_MASK0_DESCR = (uint)0x10u;

    private string descr;

    /// <summary>
    /// Information about the object. The tenant administrator can use the description field to store information about the object.
    /// </summary>
    /// <exception cref="ValidationException">Input does not conform to regular expression: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}</exception>
    /// <remarks>Descr passes validation checks</remarks>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    { 
      get
      {
        return descr;
      }
      set
      {
          // Validation runs before the mask or the field changes. A value that breaks the pattern
          // throws ValidationException and leaves both as they were. RegularExpressionAttribute
          // treats null as valid, so null is accepted.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Descr"});
          // The field is marked for a Dirty write even when the new value equals the old one.
          dirtyMask0 |= FLD_MASK0_DESCR;
          descr = value;
      }
    }

    /// <summary>
    /// Length is carried only by the {0,128} in the pattern, because the minimum and maximum
    /// numbers are left null. The same range entry appears on every property of this class, strings
    /// included.
    /// </summary>
    public static readonly AciPropertyMeta
    DescrMeta = new AciPropertyMeta("Descr",                                                 // C#
                                    "descr",                                                 // classic
                                    typeof(string),                                          // type
                                    _VersionMeta.Version102j,                                // version
                                    AciPropertyMeta.AccessType.ReadWrite,                    // access
                                    null,                                                    // minimumNumber = 0
                                    null,                                                    // maximumNumber = 128
                                    @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", // regular expression
                                    new string[]                                             // allowed keywords = []
                                    {
                                    },
                                    new string[]                                             // allowed ranges = []
                                    {
                                      "0-4294967295",
                                    });
    #endregion

    #region

    /// <summary>
    /// A tree-structure based name for this managed object. The concatenation of names established
    /// from the root of the managed information tree, down to this instance, form the DN
    /// (distinguished name).
    /// </summary>
    /// <remarks>Dn passes validation checks</remarks>

    public static readonly AciPropertyMeta
    DnMeta = new AciPropertyMeta("Dn",                                            // C#
                                 "dn",                                            // classic
                                 typeof(string),                                  // type
                                 _VersionMeta.Version102j,                        // version
                                 AciPropertyMeta.AccessType.ReadOnly,             // access
                                 0,                                               // minimumNumber
                                 256,                                             // maximumNumber
                                 null,                                            // regular expression
                                 new string[]                                     // allowed keywords = []
                                 {
                                 },
                                 new string[]                                     // allowed ranges = []
                                 {
                                   "0-4294967295",
                                 });
    #endregion

    /// <summary>
    /// Last Operation Owner - This read-only property denotes the owner of the last write operation. It can be local, policy, implicit, etc.
    /// </summary>
    /// <remarks>LcOwn passes validation checks</remarks>

    private string lcOwn;

    /// <summary>
    /// Like ChildAction, this is filled only by LoadFromXml and written out only with
    /// WriteXmlOption.All.
    /// </summary>
    public string LcOwn
    {
      get
      {
        return lcOwn;
      }
    }

    public static readonly AciPropertyMeta
    LcOwnMeta = new AciPropertyMeta("LcOwn",                                            // C#
                                    "lcOwn",                                            // classic
                                    typeof(string),                                     // type
                                    _VersionMeta.Version102j,                           // version
                                    AciPropertyMeta.AccessType.ReadOnly,                // access
                                    null,                                               // minimumNumber = 0
                                    null,                                               // maximumNumber = 16
                                    null,                                               // regular expression
                                    new string[]                                        // allowed keywords = [defaultValue, implicit, local, policy, replica, resolveOnBehalf]
                                    {
                                      "defaultValue",
                                      "implicit",
                                      "local",
                                      "policy",
                                      "replica",
                                      "resolveOnBehalf",
                                    },
                                    new string[]                                        // allowed ranges = []
                                    {
                                      "0-4294967295",
                                    });

    /// <summary>
    /// Modify Timestamp - This read-only property denotes timestamp of the last update.
    /// </summary>
    /// <remarks>ModTs passes validation checks</remarks>

    private string modTs;

    public string ModTs
    {
      get
      {
        return modTs;
      }
    }

    /// <summary>
    /// The pattern accepts a date, a 'T', a time to the second, an optional three-digit fraction
    /// and an optional +hh:mm offset. The keywords defaultValue and never are listed separately
    /// rather than inside the pattern.
    /// </summary>
    public static readonly AciPropertyMeta
    ModTsMeta = new AciPropertyMeta("ModTs",                    // C#
                                    "modTs",                    // classic
                                    typeof(string),             // type
                                    _VersionMeta.Version102j,   // version
                                    AciPropertyMeta.AccessType.ReadOnly, // access
                                    null,                       // minimumNumber = 0
                                    null,                       // maximumNumber = 32
                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",// regular expression = ((defaultValue|never|0000-00-00T00:00:00(\.[0-9]+)?(([+-][0-9]{2}:[0-9]{2})|Z))|([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)
                                    new string[]                // allowed keywords = [defaultValue, never]
                                    {
                                      "defaultValue",
                                      "never",
                                    },
                                    new string[]                // allowed ranges = []
                                    {
                                      "0-4294967295",
                                    });

    #region

    /// <summary>
    /// no documentation in MIT doc
    /// </summary>
    /// <remarks>MonPolDn passes validation checks</remarks>

    private string monPolDn;

    /// <summary>
    /// This is read-only here and is sent back only with WriteXmlOption.All.
    /// </summary>
    public string MonPolDn
    {
      get
      {
        return monPolDn;
      }
    }

    public static readonly AciPropertyMeta
    MonPolDnMeta = new AciPropertyMeta("MonPolDn",                   // C#
                                       "monPolDn",                   // classic
                                       typeof(string),               // type
                                       _VersionMeta.Version102j,     // version
                                       AciPropertyMeta.AccessType.ReadOnly, // access
                                       0,                            // minimumNumber
                                       256,                          // maximumNumber
                                       null,                         // regular expression
                                       new string[]                  // allowed keywords = []
                                       {
                                       },
                                       new string[]                  // allowed ranges = []
                                       {
                                         "0-4294967295",
                                       });
    #endregion

    #region

    /// <summary>
    /// This is the dirty bit for name. It must stay distinct from the other FLD_MASK0_ bits and
    /// inside FLD_MASK0.
    /// </summary>
    private const uint FLD_MASK0_NAME = (uint)0x20u;

    private string name;

    /// <summary>
    /// The object name. The menu or CLI rule is that the object name begins with alpha or numeric,
    /// while other characters can contain alpha, numeric or _ — (underscore, hyphen) only. The
    /// minimum length rule is that this string must have at least one character, and the maximum
    /// length is to not to overflow the DN.
    /// </summary>
    /// <exception cref="ValidationException">Input does not conform to regular expression: [\-\.:_a-zA-Z0-9]{1,64}</exception>
    /// <remarks>Name passes validation checks</remarks>
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    { 
      get
      {
        return name;
      }
      set
      {
          // Every character must be a letter, a digit, '-', '.', ':' or '_', and there can be at
          // most 64 of them. Anything else throws before the value that MakeRn builds the rn from
          // can change.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"});
          dirtyMask0 |= FLD_MASK0_NAME;
          name = value;
      }
    }

    /// <summary>
    /// Naming access means this value is the key in the rn format extmgmt-{name}.
    /// </summary>
    public static readonly AciPropertyMeta
    NameMeta = new AciPropertyMeta("Name",          // C#
                                   "name",          // classic
                                   typeof(string),  // type
                                   _VersionMeta.Version102j, // version
                                   AciPropertyMeta.AccessType.Naming, // access
                                   null,            // minimumNumber = 1
                                   null,            // maximumNumber = 64
                                   @"[\-\.:_a-zA-Z0-9]{1,64}",// regular expression
                                   new string[]     // allowed keywords = []
                                   {
                                   },
                                   new string[]     // allowed ranges = []
                                   {
                                     "0-4294967295",
                                   });
    #endregion

    #region

    /// <summary>
    /// This is the dirty bit for ownerKey.
    /// </summary>
    private const uint FLD_MASK0_OWNERKEY = (uint)0x40u;

    private string ownerKey;

    /// <summary>
    /// Name of the AAA key to use to authenticate with this server or provider.
    /// </summary>
    /// <exception cref="ValidationException">Input does not conform to regular expression: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}</exception>
    /// <remarks>OwnerKey passes validation checks</remarks>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string OwnerKey
    { 
      get
      {
        return ownerKey;
      }
      set
      {
          // This uses the same character set and 128-character limit as Descr.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerKey"});
          dirtyMask0 |= FLD_MASK0_OWNERKEY;
          ownerKey = value;
      }
    }

    public static readonly AciPropertyMeta
    OwnerKeyMeta = new AciPropertyMeta("OwnerKey",                                             // C#
                                       "ownerKey",                                             // classic
                                       typeof(string),                                         // type
                                       _VersionMeta.Version102j,                               // version
                                       AciPropertyMeta.AccessType.ReadWrite,                   // access
                                       null,                                                   // minimumNumber = 0
                                       null,                                                   // maximumNumber = 128
                                       @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",// regular expression
                                       new string[]                                            // allowed keywords = []
                                       {
                                       },
                                       new string[]                                            // allowed ranges = []
                                       {
                                         "0-4294967295",
                                       });
    #endregion

    #region

    /// <summary>
    /// This is the dirty bit for ownerTag, the highest bit covered by FLD_MASK0.
    /// </summary>
    private const uint FLD_MASK0_OWNERTAG = (uint)0x80u;

    private string ownerTag;

    /// <summary>
    /// Second AAA owner for this AAA server or AAA provider.
    /// </summary>
    /// <exception cref="ValidationException">Input does not conform to regular expression: [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}</exception>
    /// <remarks>OwnerTag passes validation checks</remarks>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
    public string OwnerTag
    { 
      get
      {
        return ownerTag;
      }
      set
      {
          // The limit here is 64 characters, half that of OwnerKey.
          Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "OwnerTag"});
          dirtyMask0 |= FLD_MASK0_OWNERTAG;
          ownerTag = value;
      }
    }

    public static readonly AciPropertyMeta
    OwnerTagMeta = new AciPropertyMeta("OwnerTag",                                            // C#
                                       "ownerTag",                                            // classic
                                       typeof(string),                                        // type
                                       _VersionMeta.Version102j,                              // version
                                       AciPropertyMeta.AccessType.ReadWrite,                  // access
                                       null,                                                  // minimumNumber = 0
                                       null,                                                  // maximumNumber = 64
                                       @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",// regular expression
                                       new string[]                                           // allowed keywords = []
                                       {
                                       },
                                       new string[]                                           // allowed ranges = []
                                       {
                                         "0-4294967295",
                                       });
    #endregion

    #region

    /// <summary>
    /// A slightly more granular, more targeted, relative name than DN. The Rn is enough to describe
    /// how this MO in question relates to a parent in the tree. Rn must be unique among peer
    /// managed objects on which such a Rn is deployed.
    /// </summary>
    /// <remarks>Rn passes validation checks</remarks>

    public static readonly AciPropertyMeta
    RnMeta = new AciPropertyMeta("Rn",                                // C#
                                 "rn",                                // classic
                                 typeof(string),                      // type
                                 _VersionMeta.Version102j,            // version
                                 AciPropertyMeta.AccessType.ReadOnly, // access
                                 0,                                   // minimumNumber
                                 256,                                 // maximumNumber
                                 null,                                // regular expression
                                 new string[]                         // allowed keywords = []
                                 {
                                 },
                                 new string[]                         // allowed ranges = []
                                 {
                                   "0-4294967295",
                                 });
    #endregion

    #region

    /// <summary>
    /// The administrative status of the object, such as created, modified, deleted.
    /// </summary>
    /// <remarks>Status passes validation checks</remarks>

    public static readonly AciPropertyMeta
    StatusMeta = new AciPropertyMeta("Status",
                                     "status",
                                     typeof(string),
                                     _VersionMeta.Version102j,
                                     AciPropertyMeta.AccessType.ReadWrite,
                                     null,
                                     null,
                                     @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                     new string[]
                                     {
                                     },
                                     new string[]
                                     {
                                       "0-4294967295",
                                     });
    #endregion

    #region

    /// <summary>
    /// This is filled only from the uid attribute through XmlConvert.ToUInt16. Text outside 0 to
    /// 65535, or text that is not numeric, fails to parse and is kept in xtraProperty instead.
    /// </summary>
    private ushort uid;

    /// <summary>
    /// A unique identifier assigned to a user for logging purposes.
    /// </summary>
    /// <remarks>Uid passes validation checks</remarks>
    public ushort Uid
    {
      get
      {
        return uid;
      }
    }

    public static readonly AciPropertyMeta
    UidMeta = new AciPropertyMeta("Uid",                          // C#
                                  "uid",                          // classic
                                  typeof(ushort),                 // type
                                  _VersionMeta.Version102j,       // version
                                  AciPropertyMeta.AccessType.ReadOnly, // access
                                  null,                           // minimumNumber = 0
                                  null,                           // maximumNumber = 32
                                  null,                           // regular expression
                                  new string[]                    // allowed keywords = []
                                  {
                                  },
                                  new string[]                    // allowed ranges = []
                                  {
                                    "0-4294967295",
                                  });
    #endregion

    /// <summary>
    /// This holds the same entries as the access privileges in Meta, so edit the two lists
    /// together. The array is public and its elements can be reassigned.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"
    , "tenant-connectivity-mgmt"
    , "tenant-network-profile"
    };

    #region ObjModel
    /// <summary>
    /// This is the union of all eight dirty bits: 0x1 + 0x2 + 0x4 + 0x8 + 0x10 + 0x20 + 0x40 + 0x80
    /// = 0xff.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0xffu;

    private string childAction;

    /// <summary>
    /// This only appends to the child list. Unlike the constructor that takes a parent, it does not
    /// record this object as mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
      child.Add(mo);
    }

    /// <summary>
    /// The element name matches the classic name "mgmtExtMgmtEntity" in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      WriteXml(w, "mgmtExtMgmtEntity", option);   
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
      // children are not visited.
      if(option == WriteXmlOption.Dirty && !IsDirty()) return;
      w.WriteStartElement(localName);
      // childAction, lcOwn, modTs, monPolDn and uid are read-only. They are written only with All,
      // never in Dirty or any other mode.
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("childAction", childAction);
      // Writable attributes are written in every mode except Dirty. In Dirty mode only those whose
      // bit is set in dirtyMask0 are written.
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_DESCR))
        w.WriteAttributeString("descr", descr);
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x1u))
        w.WriteAttributeString("dn", dn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("lcOwn", lcOwn);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("modTs", modTs);
      if (option == WriteXmlOption.All)
        w.WriteAttributeString("monPolDn", monPolDn);
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_NAME))
        w.WriteAttributeString("name", name);
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERKEY))
        w.WriteAttributeString("ownerKey", ownerKey);
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_OWNERTAG))
        w.WriteAttributeString("ownerTag", ownerTag);
      // When rn is empty but dn is set, rn is taken from dn by deleting everything up to the last
      // '/' that lies outside square brackets. The group d counts open brackets, and (?(d)(?!))
      // rejects a cut made inside them. For example, "topology/pod-1/node-[a/b]" gives
      // "node-[a/b]". If there is no such '/', dn is used whole.
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x2u))
        w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x4u))
        w.WriteAttributeString("status", status);
      // This is skipped when a "Uid" extra property exists, which is what a uid that failed to
      // parse leaves behind. The loop over xtraProperty then writes that raw text as "uid", and
      // writing both would put two uid attributes on one element.
      if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
        w.WriteAttributeString("uid", XmlConvert.ToString(uid));
      // The single bit 0x8 gates every extra property together, so in Dirty mode they are written
      // all or none. FirstCharLower gives the keys back the lower-case first letter they had
      // before loading.
      if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 0x8u))
        foreach (string a in xtraProperty.Keys)
        w.WriteAttributeString(Utils.FirstCharLower(a), xtraProperty[a]);    
      // Children get the same option, so in Dirty mode each child decides for itself whether to
      // appear.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
      // This must be read before moving to the attributes, because once the reader sits on an
      // attribute, IsEmptyElement no longer describes the element.
      bool isEmpty = r.IsEmptyElement;
      SetHandle(Acihandle);
      // Fields are assigned directly, bypassing the setters. Loaded values are therefore neither
      // validated nor marked dirty.
      while(r.MoveToNextAttribute()) 
      {
        try
        {
            switch (r.Name)
            {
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
              case "monPolDn":
              this.monPolDn = r.Value;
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
              // Deriving rn from dn only works if the dn attribute came earlier on the element. An
              // empty rn that appears before dn stays empty.
              this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
              break;
              case "status":
              this.status = r.Value;
              break;
              case "uid":
              // On a parse failure the catch keeps the raw text as the "Uid" extra property, and
              // uid keeps its previous value.
              this.uid = XmlConvert.ToUInt16(r.Value);
              break;
              // Unknown attributes are kept under a key with an upper-case first letter so that
              // WriteXml can emit them again.
              default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
              break;
            }
        }
        catch
        {
            // Any failure in a case lands here, including a failing Add. The indexer overwrites,
            // so the last value for a key wins and loading carries on with the next attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }

      // A self-closing element has no end tag to wait for. Reading on would consume content that
      // belongs to the parent.
      if (isEmpty) return;
      // Each child element goes to a new object that reads its own subtree, so the next EndElement
      // seen here closes this element. Text, whitespace and comments are skipped.
      while (r.Read())
      {
        if (r.NodeType == XmlNodeType.EndElement) return;
        if (r.NodeType != XmlNodeType.Element) continue;

        // new child
        AciBase child = ClassFactory.CreateObject(r.Name);
        this.child.Add(child);
        child.LoadFromXml(r, Acihandle);
      }
    }

    /// <summary>
    /// For example, name "default" gives "extmgmt-default" and a null name gives "extmgmt-". The
    /// result must follow the rnFormat in Meta.
    /// </summary>
    public override string MakeRn()
    {
      return String.Format("extmgmt-{0}", name);
    }

    /// <summary>
    /// The parent DN is the fixed text "None".
    /// </summary>
    public string MakePDn()
    {
      return String.Format("None");
    }

    /// <summary>
    /// contains lists the child classes allowed under this one. The property list names every
    /// AciPropertyMeta declared in this class.
    /// </summary>
    public static readonly AciMoMeta
    Meta = new AciMoMeta("MgmtExtMgmtEntity",                     // C#
                         "mgmtExtMgmtEntity",                     // classic
                         "extmgmt-{name}",                        // rnFormat = extmgmt-[name]
                         _VersionMeta.Version102j,                // version
                         AciMoMeta.AccessType.InputOutput,        // access
                         new string[]                             // contains = [FaultCounts, FaultDelegate, HealthInst, MgmtInstP]
                         {
                           "FaultCounts",
                           "FaultDelegate",
                           "HealthInst",
                           "MgmtInstP",
                         },
                         new string[]                             // access privileges = [admin, tenant-connectivity-mgmt, tenant-network-profile]
                         {
                           "admin",
                           "tenant-connectivity-mgmt",
                           "tenant-network-profile",
                         },
                         new AciPropertyMeta[]
                         {
                           DescrMeta,
                           DnMeta,
                           LcOwnMeta,
                           ModTsMeta,
                           MonPolDnMeta,
                           NameMeta,
                           OwnerKeyMeta,
                           OwnerTagMeta,
                           RnMeta,
                           StatusMeta,
                           UidMeta,
                         });

    #endregion ObjModel
  }
}
