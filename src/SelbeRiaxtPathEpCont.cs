/*
 * Maps a read-only container object, keyed by an unsigned channel id, between XML and memory.
 * LoadFromXml fills the fields from attributes, converts extChId from text, and builds child
 * objects through ClassFactory. WriteXml writes the same attributes back and then the children.
 * The properties expose only getters, so the fields get their values only from parsing. MakeRn
 * builds the relative name from extChId, and both the reader and the writer derive rn from dn when
 * the rn value is empty. The static metadata objects describe each property, and Meta ties them to
 * the class name, XML tag, rn format and contained classes.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class SelbeRiaxtPathEpCont : ManagedObject
    {
        private string childAction;
        private uint extChId;
        private string lcOwn;
        private string modTs;
        private string monPolDn;

        /// <summary>
        /// Four low bits, 0x0F in total; MarkDirty assigns this whole mask to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 =
              0x01u
            | 0x02u
            | 0x004u
            | 0x08u
            ;

        public SelbeRiaxtPathEpCont() { }

        /// <summary>
        /// Records the parent on this object first, then adds the object to pMo's children.
        /// </summary>
        public SelbeRiaxtPathEpCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Plain assignment, so any earlier value of dirtyMask0 is replaced, not combined.
        /// </summary>
        public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
        }

    protected internal string ChildAction { get { return childAction; } }
    public uint ExtChId { get { return extChId; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string MonPolDn { get { return monPolDn; } }
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Appends to the inherited child list without recording this object as mo's parent, unlike
        /// the constructor that takes pMo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
          child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          // Uses the same tag as the xml tag in Meta.
          WriteXml(w, "selbeRiaxtPathEpCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An unchanged object in Dirty mode produces no output at all, so none of its children
            // are written either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
              return;
            }
            w.WriteStartElement(localName);
              // Each attribute is written only for All, so any other option gives an element that
              // holds only the children's output.
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("childAction", childAction);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("dn", dn);
              }
              if (option == WriteXmlOption.All)
              {
                  // XmlConvert writes the uint in invariant form, so 42 becomes "42", which
                  // LoadFromXml reads back with XmlConvert.ToUInt32.
                  w.WriteAttributeString("extChId", XmlConvert.ToString(extChId));
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("lcOwn", lcOwn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("modTs", modTs);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("monPolDn", monPolDn);
              }
              if (option == WriteXmlOption.All)
              {
                  // With rn empty and dn set, the regex removes everything up to the last slash
                  // outside square brackets. For example, "x/y/extpaths-42" gives "extpaths-42",
                  // and "x/p[a/b]" gives "p[a/b]".
                  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("status", status);
              }
              // Children are nested inside this element and use the same option.
              childWriteXml(w, option);
            w.WriteEndElement();
        }      

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element node, because once it moves to an
            // attribute, IsEmptyElement no longer describes the element.
            bool startTagFound = r.IsEmptyElement;
            SetHandle(Acihandle);
              // Attributes are visited in document order, so the rn fallback can use dn only if dn
              // appeared earlier.
              while(r.MoveToNextAttribute())
            {
                try
                {
                switch(r.Name)
                {
                      case "childAction":
                          childAction = (r.Value);
                          break;
                      case "dn":
                          dn = (r.Value);
                          break;
                      case "extChId":
                          // A non-numeric or out-of-range value, such as "-1" or "4294967296",
                          // makes ToUInt32 throw. The catch then stores the raw text in
                          // xtraProperty, and extChId keeps its previous value, which is 0 on a
                          // new object.
                          extChId = XmlConvert.ToUInt32(r.Value);
                          break;
                      case "lcOwn":
                          lcOwn = (r.Value);
                          break;
                      case "modTs":
                          modTs = (r.Value);
                          break;
                      case "monPolDn":
                          monPolDn = (r.Value);
                          break;
                      case "rn":
                          // An empty rn is rebuilt from dn by the same bracket-aware rule as in
                          // WriteXml; with no dn, it stays empty.
                          rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                          break;
                      case "status":
                          status = (r.Value);
                          break;
                    default:
                        // Attributes with no matching field are kept in xtraProperty under the
                        // name Utils.FirstCharUpper gives.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // Any exception from the switch, including from Add or ToUInt32, ends here,
                    // and the value is stored through the indexer so that parsing continues with
                    // the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so reading on
            // would take the parent's nodes.
            if (startTagFound == true)
            {
              return;
            }
            // Ends at the first end tag, which belongs to this element provided each child's
            // loader consumes its own end tag, as this one does; non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                  continue;
                }
                AciBase child_;
                // The tag name selects the class; the child joins the list and then reads its own
                // subtree from the shared reader.
                child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

    public override string MakeRn()
    {
      // An extChId of 42 gives "extpaths-42"; an object that was never loaded gives "extpaths-0",
      // because a uint field starts at 0.
      const string RnPattern = "extpaths-{0}";
      return string.Format(RnPattern, extChId.ToString());
    }

    public string MakePDn()
    {
      // Contains no placeholders, so the method always returns "None".
      const string PDnPattern = "None";
      return string.Format(PDnPattern);
    }
    
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn", // friendlyName
        "dn", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, // Prop access
        0x0u,
        256,
        null,
        new string[] {  },
        new string[] {"0-4294967295"}
      );

      /// <summary>
      /// The Naming property, typed uint to match the field, the {extChId} slot in Meta's rn format
      /// and MakeRn; its range string covers the whole uint range, 0 to uint.MaxValue.
      /// </summary>
      public static readonly AciPropertyMeta ExtChIdMeta = new AciPropertyMeta(
        "ExtChId", // friendlyName
        "extChId", // propertyName
        typeof (uint),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming, // Prop access
        null,
        null,
        null,
        new string[] {  },
        new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn", // friendlyName
        "lcOwn", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, // Prop access
        null,
        null,
        null,
        new string[] {  "defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf"},
        new string[] {"0-4294967295"}
      );

      /// <summary>
      /// Matches year-month-day, a T, hours 00-23, minutes and seconds, an optional three-digit
      /// fraction and an optional +hh:mm offset; it is unanchored, so it can match within a longer
      /// string.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs", // friendlyName
        "modTs", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, // Prop access
        null,
        null,
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
        new string[] {  "defaultValue",  "never"},
        new string[] {"0-4294967295"}
      );

      /// <summary>
      /// Declared with the same numeric arguments as DnMeta and RnMeta.
      /// </summary>
      public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
        "MonPolDn", // friendlyName
        "monPolDn", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, // Prop access
        0x0u,
        256,
        null,
        new string[] {  },
        new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn", // friendlyName
        "rn", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly, // Prop access
        0x0u,
        256,
        null,
        new string[] {  },
        new string[] {"0-4294967295"}
      );

      /// <summary>
      /// The only ReadWrite property here. The pattern permits up to three of created, modified or
      /// deleted separated by commas, such as "modified,deleted", and since it is unanchored an
      /// empty string also matches.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status", // friendlyName
        "status", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite, // Prop access
        null,
        null,
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[] {  },
        new string[] {"0-4294967295"}
      );


      /// <summary>
      /// The xml tag equals WriteXml's element name and the rn format matches MakeRn. Three
      /// contained class names are listed. The seven-item property list has no entry for
      /// childAction, which is still read and written.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta (
        "SelbeRiaxtPathEpCont", // class
        "selbeRiaxtPathEpCont", // xml tag
        "extpaths-{extChId}", // rn format
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly, // container
        new string[] {
            "FabricPathEp", "FaultCounts", "HealthInst"
        }, // contains hierarchy 
        new string[] {
          "admin"
        }, // Access privilege
        new AciPropertyMeta[] {
            DnMeta, ExtChIdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta
        } 
      );
    }
}
