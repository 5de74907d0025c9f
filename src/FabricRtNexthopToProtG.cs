/*
 * Represents one read-only reference object and converts it to and from XML. LoadFromXml reads
 * attributes into the private fields and the inherited dn, rn and status, then loads each nested
 * element as a child built by ClassFactory. WriteXml writes the same attributes in a fixed order
 * before handing the children to childWriteXml. Its relative name in Meta is a fixed text. Here
 * tDn is a plain read-only property, and no constructor takes it.
 */
namespace Calranex.Aci {
   using System;
   using System.ComponentModel.DataAnnotations;
   using System.Text.RegularExpressions;
   using System.Xml;
   using System.Xml.Schema;
   using Calranex.Aci;

   ///<summary>
   /// Relation to next hop protection attachment target group.
   ///</summary
   ///<remarks>
   /// 
   ///    Class: fabricRtNexthopToProtG
   ///    Category: reference
   ///    Range: 0-4294967295
   ///    Version Support:
   ///       fabricRtNexthopToProtG to 1.2(1j): All
   ///   Note: 
   ///    
   ///    Deprecation:
   ///    
   /// </remarks>
   public partial class FabricRtNexthopToProtG : ManagedObject {
      public FabricRtNexthopToProtG(): base() {
      }

      /// <summary>
      /// Sets the parent first and then registers with it. A null pMo fails at the AddManagedObject
      /// call.
      /// </summary>
      public FabricRtNexthopToProtG(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
      }

      /// <summary>
      /// The low four bits, 0x0000000F. MarkDirty assigns the whole mask at once.
      /// </summary>
      private const uint FLD_MASK0 = 15U; // 0x0000000F
      string childAction;
      string lcOwn;
      string modTs;
      string tCl;
      string tDn;

      /// <summary>
      /// Replaces dirtyMask0 with FLD_MASK0 rather than adding a single field's bit to it.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction {
         get {
            return childAction;
         }
      }

      public string LcOwn {
         get {
            return lcOwn;
         }
      }

      public string ModTs {
         get {
            return modTs;
         }
      }

      public string TCl {
         get {
            return tCl;
         }
      }

      /// <summary>
      /// tDn is not a naming property in this class. Its value comes from the tDn attribute during
      /// LoadFromXml.
      /// </summary>
      public string TDn {
         get {
            return tDn;
         }
      }

      /// <summary>
      /// Adds mo to the child list without setting mo's parent, which the constructors do.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add(mo);
      }

      /// <summary>
      /// A single empty-string entry, matching the privilege list passed to Meta.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {""};
      public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "fabricRtNexthopToProtG", option);
      }

      /// <summary>
      /// Under WriteXmlOption.Dirty, an object that is not dirty is skipped entirely. A dirty one
      /// is written as an element with no attributes, since each attribute requires
      /// WriteXmlOption.All.
      /// </summary>
      public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
         w.WriteStartElement(localName);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("childAction", childAction);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dn", dn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("lcOwn", lcOwn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("modTs", modTs);


            // The balancing group d counts open brackets, and the conditional rejects any match
            // that ends inside brackets. The greedy match therefore removes everything up to the
            // last slash outside brackets. For example, "x/y/rtnexthopToProtG" gives
            // "rtnexthopToProtG", and "x/rtp-[a/b]" gives "rtp-[a/b]". An rn that is null or empty
            // is used as it stands when dn is also empty.
            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("status", status);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tCl", tCl);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tDn", tDn);

         // The children are written inside this element with the same option.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
          // Must be read before moving onto the attributes, because on an attribute node
          // IsEmptyElement is false.
          bool isEmpty = r.IsEmptyElement;

         SetHandle(Acihandle);
         while (r.MoveToNextAttribute()) {
             try {
                switch (r.Name) {
                   case "childAction":
                       childAction = r.Value;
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
                   case "rn":
                       // The rn fallback relies on dn already being set, so it applies only when
                       // the dn attribute comes before rn.
                       rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                       break;
                   case "status":
                       status = r.Value;
                       break;
                   case "tCl":
                       tCl = r.Value;
                       break;
                   case "tDn":
                       tDn = r.Value;
                       break;
                   default:
                       xtraProperty.Add(Utils.FirstCharUpper((r.Name)), r.Value);
                       break;
                }
             }
             catch(Exception) {
                 // Attribute names missing from the switch, or whose handling throws, end up in
                 // xtraProperty under the name returned by Utils.FirstCharUpper.
                 xtraProperty[Utils.FirstCharUpper((r.Name))] = r.Value;
             }
         }
         // A self-closing element has no content or end tag, so returning here keeps the reader
         // from moving into the parent's remaining nodes.
         if (isEmpty)
             return;

         // Text, comments and other non-element nodes are skipped. The loop stops at this
         // element's end tag, because each child consumes its own.
         while (r.Read()) {
            if ( r.NodeType == XmlNodeType.EndElement )
               return;
            if ( r.NodeType != XmlNodeType.Element )
               continue;
            // ClassFactory chooses the class from the element name. The child is listed first and
            // then loads recursively from the same reader.
            var obj = ClassFactory.CreateObject(r.Name); // create instance of child
            AciBase child = obj;
                
            this.child.Add(child); // add to child list
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// Always returns "None", because string.Format with no arguments returns the brace-free
      /// format text as is.
      /// </summary>
      public string MakePDn() {
          return string.Format("None"
       );
      }

      #region Meta Information
      /// <summary>
      /// dn is read-only and 0 to 256 characters long.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        null,
         new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
         new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null, // min
        null, // max
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// tCl accepts the listed next-hop class names, defaultValue, or unspecified.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        null,
         new string[] { "defaultValue", "ipNexthop", "ipv4Nexthop", "ipv4NexthopStub", "ipv6Nexthop", "unspecified" }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// Unlike in reference classes named by tDn, tDn here has ReadOnly access, not Naming, with
      /// the same 0 to 256 length bounds.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// "rtnexthopToProtG" is a fixed rn with no placeholder, which fits the absence of a MakeRn
      /// override and of a tDn constructor.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta (
         "FabricRtNexthopToProtG", "fabricRtNexthopToProtG", "rtnexthopToProtG", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
         new string[] { }, new string[] { "" },
         new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
      );

      #endregion
   }
}
