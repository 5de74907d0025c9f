      /*
       * Models the definition-side counterpart of the label as a read-only record that is loaded
       * from and written to "vzConsLblDef" elements. LoadFromXml fills the fields from attributes,
       * keeps unknown or failing attributes in xtraProperty and loads child elements through
       * ClassFactory. No property has a setter, so outside code cannot change the values. WriteXml
       * emits attributes only under the All option, although dirty tracking and child writing
       * still follow the option. The static metadata mirrors that of the label class, without uid
       * and with an output-only access type.
       */
      using System;
      using System.Linq;
      using System.Xml;
      using System.Text.RegularExpressions;

      using System.ComponentModel.DataAnnotations;
      namespace Calranex.Aci
      {
        public class VzConsLblDef : ManagedObject
        {
        /// <summary>
        /// Filled only by LoadFromXml; each is exposed through a getter with no setter.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;
        /// <summary>
        /// Covers just the four bits for dn, rn, status and extra properties. No property here has
        /// a bit of its own because none can be set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

              /// <summary>
              /// Leaves all fields null until LoadFromXml runs.
              /// </summary>
              public VzConsLblDef() {}

              /// <summary>
              /// Sets the parent first and then registers this object with pMo, so both directions
              /// of the link exist afterwards.
              /// </summary>
              public VzConsLblDef(ManagedObject pMo)
              {
                this.SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
              }

              /// <summary>
              /// Sets the four shared bits. Under Dirty, this only decides whether the element is
              /// emitted, because no attribute here is written under Dirty.
              /// </summary>
              public override void MarkDirty()
              {
                this.dirtyMask0 = FLD_MASK0;
              }

              /// <summary>
              /// Exposed to derived types and the same assembly only; its value comes from the
              /// childAction attribute.
              /// </summary>
              protected internal string ChildAction
              {
                get
                {
                  return this.childAction;
                }
              }
              /// <summary>
              /// This getter and the ones below have no setters, so these values change only when a
              /// new XML element is loaded.
              /// </summary>
              public string Descr
              {
                get
                {
                  return this.descr;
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

              public string Name
              {
                get
                {
                  return this.name;
                }
              }
              public string OwnerKey
              {
                get
                {
                  return this.ownerKey;
                }
              }
              public string OwnerTag
              {
                get
                {
                  return this.ownerTag;
                }
              }
              public string Tag
              {
                get
                {
                  return this.tag;
                }
              }

              /// <summary>
              /// Appends to the child list without setting a parent. A non-AciBase argument throws
              /// InvalidCastException at the cast.
              /// </summary>
              public void AddChild(ManagedObject mo)
              {
                  this.child.Add((AciBase)mo);
              }
              /// <summary>
              /// Writes under the element name "vzConsLblDef" unless a caller supplies another name
              /// through the overload below.
              /// </summary>
              public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
              {
                this.WriteXml(w, "vzConsLblDef", option);
              }
              /// <summary>
              /// Every attribute is gated on All alone. Under Dirty, an object that reports dirty
              /// writes an empty element and then its children, while under any other option no
              /// attributes are written.
              /// </summary>
              public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
              {
                // Under Dirty, a clean object skips both its element and its children.
                if ( (option == WriteXmlOption.Dirty) && (!this.IsDirty()) ) {
                    return; 
                }

                w.WriteStartElement(localName);

                if ( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", this.childAction);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("descr", this.descr);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("dn", this.dn);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("lcOwn", this.lcOwn);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", this.modTs);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("name", this.name);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("ownerKey", this.ownerKey);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("ownerTag", this.ownerTag);
                // Derives rn from dn when rn is empty, removing everything up to the last slash
                // outside brackets. Thus "uni/tn-a/cLblD-x" gives "cLblD-x".
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("status", this.status);
                if ( option == WriteXmlOption.All ) w.WriteAttributeString("tag", this.tag);
                // Children must be written between the start and end element, so this sits after
                // the attributes and before WriteEndElement.
                this.childWriteXml(w, option);
                w.WriteEndElement();
              }
              /// <summary>
              /// Starts on this element's start tag and returns on its end tag, or on the start tag
              /// itself when the element is empty.
              /// </summary>
              public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
              {
                // Read before moving to the attributes, because on an attribute node
                // IsEmptyElement no longer describes the element.
                bool isEmpty = r.IsEmptyElement;
                // The same handle is passed to every child's LoadFromXml below.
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
                        // Derivation from dn works only if dn was read before rn in this element;
                        // otherwise an empty rn stays empty.
                        this.rn =  String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                      case "status":
                        this.status = r.Value;
                        break;
                      case "tag":
                        this.tag = r.Value;
                        break;

                      default:
                        // Stored with an upper-case first character. WriteXml writes no extra
                        // properties here, so these are kept only in xtraProperty.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                  }
                  catch (Exception)
                  {
                    // Only reached if an assignment above throws.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
                }
                // A self-closing element has no end tag of its own, so the loop below must not
                // run.
                if (isEmpty)
                  return;

                // Nested children read their own subtrees, so the first EndElement reached here
                // closes this element.
                while (r.Read())
                {
                  if (r.NodeType == XmlNodeType.EndElement)
                  return;
                  if (r.NodeType != XmlNodeType.Element)
                      continue;
                  // The object type is chosen by the child element's name, and the object is added
                  // to the list before it loads.
                  var obj = (AciBase)ClassFactory.CreateObject(r.Name);
                  this.child.Add(obj);
                  obj.LoadFromXml(r, Acihandle);
                }
              }
          /// <summary>
          /// The name "gold" gives "cLblD-gold", matching the "cLblD-{name}" pattern in Meta.
          /// </summary>
          public override string MakeRn()
          {
            return "cLblD" + "-" + this.name;
          }
          /// <summary>
          /// There are no format items, so the result is always the literal "None".
          /// </summary>
          public string MakePDn()
          {
            return string.Format("None",new object []{});
          }
          /// <summary>
          /// Lists only "admin", the same value passed to Meta.
          /// </summary>
          public static string[] AccessPrivilege = new string[] {"admin"};
          /// <summary>
          /// Describes Descr as ReadWrite, although the class itself exposes only a getter for it.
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
          /// A read-only string with no pattern; its range slots carry 0x0 and 0x100, as in RnMeta.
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
          /// Allowed values are given only as this list; there is no pattern.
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
          /// Accepts a timestamp with an optional three-digit fraction and optional +hh:mm offset,
          /// or defaultValue or never.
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
          /// The naming property whose value fills {name} in the "cLblD-{name}" rn pattern.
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
          /// Allows up to three comma-joined words from created, modified and deleted, including
          /// the empty string.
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
          /// Restricts Tag to this list of lower-case color names instead of a pattern.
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
            /// Ten property descriptors with no uid, the "cLblD-{name}" rn pattern, and OutputOnly
            /// access with the single "admin" privilege.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta(
              "VzConsLblDef"
              , "vzConsLblDef"
              , "cLblD-{name}"
              , _VersionMeta.Version102j
              , AciMoMeta.AccessType.OutputOnly
              , new string[] {  "FaultDelegate" }
              , new string[] { "admin" }
              , new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta }
              );
            };
          }
