      /*
       * Models a labeled managed object as an in-memory record that is read from and written to
       * XML elements named "vzConsLbl". LoadFromXml copies each attribute into a field. Unknown
       * attributes, and known ones that fail to convert, go into xtraProperty instead. It then
       * builds child objects by element name and loads them recursively. Setters check values
       * against regex attributes and set a bit in dirtyMask0. WriteXml reads those bits, so a
       * Dirty write emits only the attributes changed since the mask was last set. The static
       * AciPropertyMeta and AciMoMeta fields describe each property and the class for code that
       * reads metadata.
       */
      using System;
      using System.Linq;
      using System.Xml;
      using System.Text.RegularExpressions;

      using System.ComponentModel.DataAnnotations;
      namespace Calranex.Aci
      {
        public class VzConsLbl : ManagedObject
        {
        /// <summary>
        /// Fields hold attribute values exactly as read. Only descr, name, ownerKey, ownerTag and
        /// tag have public setters. The rest change only through LoadFromXml, so callers see them
        /// as read-only.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;
        private ushort uid;
        /// <summary>
        /// Each property with a setter owns one dirty bit from 0x10 upward. WriteXml reads the
        /// lower four bits directly: 0x1 for dn, 0x2 for rn, 0x4 for status and 0x8 for the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10u;
        private const uint FLD_MASK0_NAME = 0x20u;
        private const uint FLD_MASK0_OWNERKEY = 0x40u;
        private const uint FLD_MASK0_OWNERTAG = 0x80u;
        private const uint FLD_MASK0_TAG = 0x100u;
        /// <summary>
        /// All nine bits, 0x1 through 0x100, so it covers the four shared bits plus the five
        /// property bits above.
        /// </summary>
        private const uint FLD_MASK0 = 0x1ffu;

              /// <summary>
              /// Leaves every string null and uid at 0 until a setter or LoadFromXml fills them.
              /// </summary>
              public VzConsLbl() {}

              /// <summary>
              /// Links both ways, first recording pMo as parent and then registering this object in
              /// pMo's children. A null pMo cannot complete this.
              /// </summary>
              public VzConsLbl(ManagedObject pMo)
              {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
              }

              /// <summary>
              /// Marks every tracked attribute at once. A later Dirty write then emits descr, dn,
              /// name, ownerKey, ownerTag, rn, status, tag and the extra properties. childAction,
              /// lcOwn, modTs and uid still need the All option.
              /// </summary>
              public override void MarkDirty()
              {
                this.dirtyMask0 = FLD_MASK0;
              }

              /// <summary>
              /// Getter only; the value comes solely from the childAction attribute during
              /// LoadFromXml.
              /// </summary>
              protected internal string ChildAction
              {
                get
                {
                  return this.childAction;
                }
              }
              /// <summary>
              /// RegularExpressionAttribute passes null and empty strings without matching, so the
              /// 0 in {0,128} adds nothing. Any other value must be 1 to 128 characters from the
              /// listed set; a double quote, for example, is rejected.
              /// </summary>
              [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
              public string Descr
              {
                get
                {
                  return this.descr;
                }
                set
                {
                  // Validation runs before the dirty bit and field change, so a value that throws
                  // ValidationException leaves both the field and dirtyMask0 as they were.
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
        MemberName = "Descr"
        });
                  this.dirtyMask0 |= FLD_MASK0_DESCR;
                  this.descr = value;
                }
              }
              public string LcOwn
              {
                get
                {
                  return this.lcOwn;
                }
              }
              public string ModTs
              {
                get
                {
                  return this.modTs;
                }
              }

              /// <summary>
              /// Letters, digits and - . : _ only, up to 64 characters. "web-1" passes, while "web
              /// 1" throws because of the space. This value also forms the rn through MakeRn.
              /// </summary>
              [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
              public string Name
              {
                get
                {
                  return this.name;
                }
                set
                {
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
        MemberName = "Name"
        });
                  this.dirtyMask0 |= FLD_MASK0_NAME;
                  this.name = value;
                }
              }
              [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
              public string OwnerKey
              {
                get
                {
                  return this.ownerKey;
                }
                set
                {
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
        MemberName = "OwnerKey"
        });
                  this.dirtyMask0 |= FLD_MASK0_OWNERKEY;
                  this.ownerKey = value;
                }
              }
              [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
              public string OwnerTag
              {
                get
                {
                  return this.ownerTag;
                }
                set
                {
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
        MemberName = "OwnerTag"
        });
                  this.dirtyMask0 |= FLD_MASK0_OWNERTAG;
                  this.ownerTag = value;
                }
              }
              /// <summary>
              /// Accepts only one of the listed lower-case color names, matched case-sensitively.
              /// "dark-blue" passes and "Dark-Blue" throws. The same list appears as strValues in
              /// TagMeta.
              /// </summary>
              [RegularExpression(@"^(alice-blue|antique-white|aqua|aquamarine|azure|beige|bisque|black|blanched-almond|blue|blue-violet|brown|burlywood|cadet-blue|chartreuse|chocolate|coral|cornflower-blue|cornsilk|crimson|cyan|dark-blue|dark-cyan|dark-goldenrod|dark-gray|dark-green|dark-khaki|dark-magenta|dark-olive-green|dark-orange|dark-orchid|dark-red|dark-salmon|dark-sea-green|dark-slate-blue|dark-slate-gray|dark-turquoise|dark-violet|deep-pink|deep-sky-blue|dim-gray|dodger-blue|fire-brick|floral-white|forest-green|fuchsia|gainsboro|ghost-white|gold|goldenrod|gray|green|green-yellow|honeydew|hot-pink|indian-red|indigo|ivory|khaki|lavender|lavender-blush|lawn-green|lemon-chiffon|light-blue|light-coral|light-cyan|light-goldenrod-yellow|light-gray|light-green|light-pink|light-salmon|light-sea-green|light-sky-blue|light-slate-gray|light-steel-blue|light-yellow|lime|lime-green|linen|magenta|maroon|medium-aquamarine|medium-blue|medium-orchid|medium-purple|medium-sea-green|medium-slate-blue|medium-spring-green|medium-turquoise|medium-violet-red|midnight-blue|mint-cream|misty-rose|moccasin|navajo-white|navy|old-lace|olive|olive-drab|orange|orange-red|orchid|pale-goldenrod|pale-green|pale-turquoise|pale-violet-red|papaya-whip|peachpuff|peru|pink|plum|powder-blue|purple|red|rosy-brown|royal-blue|saddle-brown|salmon|sandy-brown|sea-green|seashell|sienna|silver|sky-blue|slate-blue|slate-gray|snow|spring-green|steel-blue|tan|teal|thistle|tomato|turquoise|violet|wheat|white|white-smoke|yellow|yellow-green)$")]
              public string Tag
              {
                get
                {
                  return this.tag;
                }
                set
                {
                  Validator.ValidateProperty(value, new ValidationContext(this, null, null) {
        MemberName = "Tag"
        });
                  this.dirtyMask0 |= FLD_MASK0_TAG;
                  this.tag = value;
                }
              }
              /// <summary>
              /// Set only by LoadFromXml; a uid that does not parse stays 0 and its raw text is
              /// kept in xtraProperty.
              /// </summary>
              public ushort Uid
              {
                get
                {
                  return this.uid;
                }
              }

              /// <summary>
              /// Appends without setting the child's parent, unlike the pMo constructor. Anything
              /// that is not an AciBase fails the cast with InvalidCastException.
              /// </summary>
              public void AddChild(ManagedObject mo)
              {
                  this.child.Add((AciBase)mo);
              }
              /// <summary>
              /// Supplies the element name used when this object is written on its own rather than
              /// under another local name.
              /// </summary>
              public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
              {
                this.WriteXml(w, "vzConsLbl", option);
              }
              /// <summary>
              /// Each attribute has its own gate. Read-only server fields need All, while tracked
              /// fields need any option other than Dirty, or their dirty bit under Dirty. Children
              /// are written after all attributes and before the end element, as XmlWriter
              /// requires.
              /// </summary>
              public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
              {
                // Under Dirty, an object with nothing dirty writes neither its own element nor its
                // children.
                if ( (option == WriteXmlOption.Dirty) && (!this.IsDirty()) ) {
                    return; 
                }

                w.WriteStartElement(localName);

                if ( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", this.childAction);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0 ) w.WriteAttributeString("descr", this.descr);
                if ( (option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x1) != 0) ) w.WriteAttributeString("dn", this.dn);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("lcOwn", this.lcOwn);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", this.modTs);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0 ) w.WriteAttributeString("name", this.name);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERKEY) != 0 ) w.WriteAttributeString("ownerKey", this.ownerKey);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_OWNERTAG) != 0 ) w.WriteAttributeString("ownerTag", this.ownerTag);
                // When rn is empty, it is derived from dn by removing everything up to the last
                // slash outside square brackets. The balancing group d counts open brackets, and
                // the (?(d)(?!)) check fails while any bracket is still open. Thus
                // "uni/tn-a/conslbl-x" gives "conslbl-x", and "uni/tn-a/conslbl-[p/q]" gives
                // "conslbl-[p/q]".
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2) != 0 ) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4) != 0 ) w.WriteAttributeString("status", this.status);
                if ( option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TAG) != 0 ) w.WriteAttributeString("tag", this.tag);
                // A uid that failed to parse is stored in xtraProperty under "Uid" and written by
                // the loop below. Skipping it here avoids writing the uid attribute twice.
                if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", ((ushort)this.uid).ToString());
                // Keys are stored with an upper-case first character and lowered again here, so an
                // attribute "fooBar" read in is written back as "fooBar".
                if ( (option != WriteXmlOption.Dirty) || ((this.dirtyMask0 & 0x8) != 0) ) {
                  foreach ( string p in this.xtraProperty.Keys ) {
                    w.WriteAttributeString(Utils.FirstCharLower(p), (string)this.xtraProperty[p]);
                  }
                }
                // Passes the same option down, so under Dirty each child decides for itself
                // whether it is written.
                this.childWriteXml(w, option);
                w.WriteEndElement();
              }
              /// <summary>
              /// Expects the reader to be on this object's start element. When it returns, the
              /// reader is on this element's end tag, or still on the start tag if the element was
              /// empty.
              /// </summary>
              public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
              {
                // Captured before moving to the attributes, because once the reader sits on an
                // attribute, IsEmptyElement no longer describes this element.
                bool isEmpty = r.IsEmptyElement;
                // The handle is set before any child is built and also passed to each child's
                // LoadFromXml, so the whole tree shares it.
                this.SetHandle(Acihandle);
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
                      case "rn":
                        // This derivation sees dn only if the dn attribute came earlier in the
                        // element. If an empty rn comes first, rn stays empty.
                        this.rn =  String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                      case "status":
                        this.status = r.Value;
                        break;
                      case "tag":
                        this.tag = r.Value;
                        break;
                      case "uid":
                        // XmlConvert.ToUInt16 throws on non-numeric text or values above 65535,
                        // such as "70000". The catch then keeps the raw string in xtraProperty
                        // under "Uid" and uid stays unchanged.
                        this.uid = XmlConvert.ToUInt16(r.Value);
                        break;

                      default:
                        // Any attribute this class does not know is kept, so it can be echoed back
                        // on write.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                  }
                  catch (Exception)
                  {
                    // This is reached when a known attribute fails to convert.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
                }
                // A self-closing element has no content or end tag, so reading further would
                // consume nodes that belong to the parent.
                if (isEmpty)
                  return;

                // Each child consumes its own subtree up to its end tag, so the next EndElement
                // seen here is this element's own.
                while (r.Read())
                {
                  if (r.NodeType == XmlNodeType.EndElement)
                  return;
                  if (r.NodeType != XmlNodeType.Element)
                      continue;
                  // Builds the object named by the element. It is added to child before loading,
                  // so it stays in the list even if its load throws.
                  var obj = (AciBase)ClassFactory.CreateObject(r.Name);
                  this.child.Add(obj);
                  obj.LoadFromXml(r, Acihandle);
                }
              }
          /// <summary>
          /// The name "gold" gives "conslbl-gold", matching the "conslbl-{name}" pattern in Meta. A
          /// null name gives "conslbl-".
          /// </summary>
          public override string MakeRn()
          {
            return "conslbl" + "-" + this.name;
          }
          /// <summary>
          /// Format has no placeholders, so this always returns the literal text "None".
          /// </summary>
          public string MakePDn()
          {
            return string.Format("None",new object []{});
          }
          /// <summary>
          /// Holds the same two privileges that Meta receives.
          /// </summary>
          public static string[] AccessPrivilege = new string[] {"admin","tenant-security"};
          /// <summary>
          /// Its pattern matches the regex on Descr without the ^ and $ anchors.
          /// </summary>
          public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
          "Descr", // property pyhsical name
          "descr", // xml attribute name (c#, Py)
          typeof(string), // type
          _VersionMeta.Version102j, // supported ACI release
          AciPropertyMeta.AccessType.ReadWrite, // access type
          null, // uint? minRange
          null, // uint? maxRange
          @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
          new string[] { }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// Read-only and without a pattern. The two range slots hold 0x0 and 0x100, and the same
          /// pair appears in RnMeta.
          /// </summary>
          public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0x0u,
            0x100u, 
            null,
            new string[] { }, // strValues
            new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// LcOwn has no pattern and is described only by this list of allowed values.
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
            new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, // strValues
            new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// Allows a timestamp with an optional three-digit fraction and an optional +hh:mm
          /// offset, or one of the words defaultValue or never.
          /// </summary>
          public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, // strValues
            new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// The only property with AccessType.Naming; it is the value substituted for {name} in
          /// the rn pattern.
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
          new string[] { }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta(
          "OwnerKey", // property pyhsical name
          "ownerKey", // xml attribute name (c#, Py)
          typeof(string), // type
          _VersionMeta.Version102j, // supported ACI release
          AciPropertyMeta.AccessType.ReadWrite, // access type
          null, // uint? minRange
          null, // uint? maxRange
          @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
          new string[] { }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta(
          "OwnerTag", // property pyhsical name
          "ownerTag", // xml attribute name (c#, Py)
          typeof(string), // type
          _VersionMeta.Version102j, // supported ACI release
          AciPropertyMeta.AccessType.ReadWrite, // access type
          null, // uint? minRange
          null, // uint? maxRange
          @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
          new string[] { }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0x0u,
            0x100u, 
            null,
            new string[] { }, // strValues
            new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// Permits up to three comma-separated words from created, modified and deleted, such as
          /// "created,modified", as well as the empty string.
          /// </summary>
          public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
          "Status", // property pyhsical name
          "status", // xml attribute name (c#, Py)
          typeof(string), // type
          _VersionMeta.Version102j, // supported ACI release
          AciPropertyMeta.AccessType.ReadWrite, // access type
          null, // uint? minRange
          null, // uint? maxRange
          @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
          new string[] { }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// Uses the strValues list in place of a pattern, so the check is membership in the same
          /// color list the Tag regex spells out.
          /// </summary>
          public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta(
          "Tag", // property pyhsical name
          "tag", // xml attribute name (c#, Py)
          typeof(string), // type
          _VersionMeta.Version102j, // supported ACI release
          AciPropertyMeta.AccessType.ReadWrite, // access type
          null, // uint? minRange
          null, // uint? maxRange
          null,
          new string[] { @"alice-blue", @"antique-white", @"aqua", @"aquamarine", @"azure", @"beige", @"bisque", @"black", @"blanched-almond", @"blue", @"blue-violet", @"brown", @"burlywood", @"cadet-blue", @"chartreuse", @"chocolate", @"coral", @"cornflower-blue", @"cornsilk", @"crimson", @"cyan", @"dark-blue", @"dark-cyan", @"dark-goldenrod", @"dark-gray", @"dark-green", @"dark-khaki", @"dark-magenta", @"dark-olive-green", @"dark-orange", @"dark-orchid", @"dark-red", @"dark-salmon", @"dark-sea-green", @"dark-slate-blue", @"dark-slate-gray", @"dark-turquoise", @"dark-violet", @"deep-pink", @"deep-sky-blue", @"dim-gray", @"dodger-blue", @"fire-brick", @"floral-white", @"forest-green", @"fuchsia", @"gainsboro", @"ghost-white", @"gold", @"goldenrod", @"gray", @"green", @"green-yellow", @"honeydew", @"hot-pink", @"indian-red", @"indigo", @"ivory", @"khaki", @"lavender", @"lavender-blush", @"lawn-green", @"lemon-chiffon", @"light-blue", @"light-coral", @"light-cyan", @"light-goldenrod-yellow", @"light-gray", @"light-green", @"light-pink", @"light-salmon", @"light-sea-green", @"light-sky-blue", @"light-slate-gray", @"light-steel-blue", @"light-yellow", @"lime", @"lime-green", @"linen", @"magenta", @"maroon", @"medium-aquamarine", @"medium-blue", @"medium-orchid", @"medium-purple", @"medium-sea-green", @"medium-slate-blue", @"medium-spring-green", @"medium-turquoise", @"medium-violet-red", @"midnight-blue", @"mint-cream", @"misty-rose", @"moccasin", @"navajo-white", @"navy", @"old-lace", @"olive", @"olive-drab", @"orange", @"orange-red", @"orchid", @"pale-goldenrod", @"pale-green", @"pale-turquoise", @"pale-violet-red", @"papaya-whip", @"peachpuff", @"peru", @"pink", @"plum", @"powder-blue", @"purple", @"red", @"rosy-brown", @"royal-blue", @"saddle-brown", @"salmon", @"sandy-brown", @"sea-green", @"seashell", @"sienna", @"silver", @"sky-blue", @"slate-blue", @"slate-gray", @"snow", @"spring-green", @"steel-blue", @"tan", @"teal", @"thistle", @"tomato", @"turquoise", @"violet", @"wheat", @"white", @"white-smoke", @"yellow", @"yellow-green" }, // strValues
          new string[] { "0-4294967295"} // int strValues
            );

          /// <summary>
          /// The only non-string property here; its type matches the ushort field filled by
          /// XmlConvert.ToUInt16.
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
            new string[] { }, // strValues
            new string[] { "0-4294967295"} // int strValues
            );

            /// <summary>
            /// Combines the class name, the XML element name, the rn pattern, the access type and
            /// the privileges with all eleven property descriptors. ChildAction has no descriptor.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(
              "VzConsLbl"
              , "vzConsLbl"
              , "conslbl-{name}"
              , _VersionMeta.Version102j
              , AciMoMeta.AccessType.InputOutput
              , new string[] {  "FaultDelegate" }
              , new string[] { "admin","tenant-security" }
              , new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta, UidMeta }
              );
            };
          }
