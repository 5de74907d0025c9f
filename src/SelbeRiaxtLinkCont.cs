/*
 * Maps a read-only container object, keyed by a node id, between XML and memory. LoadFromXml fills
 * the private string fields from attributes and builds child objects through ClassFactory.
 * WriteXml writes the same attributes back and then the children. The properties expose only
 * getters, so the fields get their values only from parsing. MakeRn rebuilds the relative name
 * from nodeId in the same shape as Meta's rn format, and both the reader and the writer derive rn
 * from dn when the rn value is empty. The static metadata objects record each property's type,
 * access kind, ranges and patterns, and Meta ties them to the class name, XML tag and rn format.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class SelbeRiaxtLinkCont : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string nodeId;

        /// <summary>
        /// Four low bits, 0x0F in total; MarkDirty copies this whole mask into dirtyMask0 at once.
        /// </summary>
        const uint FLD_MASK0 =
              0x01u
            | 0x02u
            | 0x004u
            | 0x08u
            ;

        public SelbeRiaxtLinkCont() { }

        /// <summary>
        /// Links the object both ways: the parent is recorded on this object first, then the object
        /// is added to pMo.
        /// </summary>
        public SelbeRiaxtLinkCont(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit in FLD_MASK0 by plain assignment, so it replaces dirtyMask0 rather than
        /// OR-ing into any earlier bits.
        /// </summary>
        public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
        }

    protected internal string ChildAction { get { return childAction; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string NodeId { get { return nodeId; } }
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Appends mo to the inherited child list without calling SetParentManagedObject on it,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
          child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
          // Uses the same tag as the xml tag recorded in Meta.
          WriteXml(w, "selbeRiaxtLinkCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
              return;
            }
            w.WriteStartElement(localName);
              // Every attribute is guarded by an All check, so any other option writes a bare
              // element that holds only the children's output.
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
                  w.WriteAttributeString("lcOwn", lcOwn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("modTs", modTs);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("nodeId", nodeId);
              }
              if (option == WriteXmlOption.All)
              {
                  // When rn is empty but dn is set, the balancing-group regex strips everything up
                  // to the last slash outside square brackets. For example, dn "a/b/extlnkcnt-7"
                  // gives "extlnkcnt-7", and "a/b[x/y]" gives "b[x/y]" because the slash inside
                  // the brackets is skipped.
                  w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
              }
              if (option == WriteXmlOption.All)
              {
                  w.WriteAttributeString("status", status);
              }
              // Children are written inside this element, before its end tag, and receive the same
              // option.
              childWriteXml(w, option);
            w.WriteEndElement();
        }      

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement only reports on
            // the element node and not on the attribute nodes the loop visits.
            bool startTagFound = r.IsEmptyElement;
            SetHandle(Acihandle);
              // Attributes arrive in document order, so the rn fallback below sees dn only when
              // the dn attribute comes before rn.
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
                      case "lcOwn":
                          lcOwn = (r.Value);
                          break;
                      case "modTs":
                          modTs = (r.Value);
                          break;
                      case "nodeId":
                          nodeId = (r.Value);
                          break;
                      case "rn":
                          // Same bracket-aware rule as in WriteXml: an empty rn with a known dn
                          // becomes the part of dn after its last unbracketed slash; with no dn,
                          // the empty value is kept.
                          rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                          break;
                      case "status":
                          status = (r.Value);
                          break;
                    default:
                        // Unrecognised attributes are kept under the name Utils.FirstCharUpper
                        // gives, rather than being dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    // If Add or anything in the switch throws, the catch stores the raw value
                    // through the indexer, and the load goes on with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <selbeRiaxtLinkCont nodeId="5"/> has no content and no end
            // tag, so reading further would consume nodes that belong to the parent.
            if (startTagFound == true)
            {
              return;
            }
            // Stops at the first end tag. That tag is this element's own as long as each child
            // loader reads through its own end tag, as this method does. Text and other
            // non-element nodes are skipped.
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
                // The element name picks the class to build; the child is added to the list before
                // it loads, and it then reads its own attributes and subtree from the same reader.
                child_ = ClassFactory.CreateObject(r.Name);
                child.Add(child_);
                child_.LoadFromXml(r, Acihandle);
            }
        }

    public override string MakeRn()
    {
      // Fills the pattern with nodeId, so "101" gives "extlnkcnt-101"; a null nodeId gives
      // "extlnkcnt-".
      const string RnPattern = "extlnkcnt-{0}";
      return string.Format(RnPattern, nodeId);
    }

    public string MakePDn()
    {
      // The pattern has no placeholders, so the result is always the text "None".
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
      /// Accepts year-month-day, a T, hours 00-23, minutes and seconds, an optional three-digit
      /// fraction and an optional +hh:mm offset; with no anchors, it can also match inside a longer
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
      /// The one Naming property, which matches the {nodeId} slot in Meta's rn format and in
      /// MakeRn; its range string, 1-16000, is narrower than the 0-4294967295 used by the other
      /// properties.
      /// </summary>
      public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
        "NodeId", // friendlyName
        "nodeId", // propertyName
        typeof (string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming, // Prop access
        null,
        null,
        null,
        new string[] {  "defaultValue"},
        new string[] {"1-16000"}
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
      /// The only ReadWrite property in this class. The pattern allows up to three of created,
      /// modified or deleted joined by commas, such as "created,modified", and because it is
      /// unanchored it also matches an empty string.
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
      /// The xml tag equals WriteXml's element name and the rn format mirrors MakeRn.
      /// FabricProtLink is the one contained class name. childAction is read and written but has no
      /// entry in the six-item property list.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta (
        "SelbeRiaxtLinkCont", // class
        "selbeRiaxtLinkCont", // xml tag
        "extlnkcnt-{nodeId}", // rn format
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly, // container
        new string[] {
            "FabricProtLink"
        }, // contains hierarchy 
        new string[] {
          "admin"
        }, // Access privilege
        new AciPropertyMeta[] {
            DnMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, RnMeta, StatusMeta
        } 
      );
    }
}
