/*
 * Represents one read-only reference object, keyed by tDn, and carries it to and from XML.
 * LoadFromXml copies attributes into the private fields and the inherited dn, rn and status, then
 * builds nested elements as children through ClassFactory. WriteXml emits those attributes in a
 * fixed order and then the children through childWriteXml. MakeRn turns tDn into the bracketed
 * relative name, and the meta fields list each property's access, bounds and allowed values. Two
 * privileges, admin and fabric-equipment, are attached both in AccessPrivilege and in Meta.
 */
namespace Calranex.Aci {
   using System;
   using System.ComponentModel.DataAnnotations;
   using System.Text.RegularExpressions;
   using System.Xml;
   using System.Xml.Schema;
   using Calranex.Aci;

   ///<summary>
   /// Maintains relationshipt from APIC to nginx controler tDn
   ///</summary
   ///<remarks>
   /// 
   ///    Class: fabricRtNginxFabricNode
   ///    Category: reference
   ///    Range: 0-4294967295
   ///    Version Support:
   ///       fabricRtNginxFabricNode to 1.2(1j): All
   ///   Note: Maintains relationshipt from APIC to nginx controler tDn
   ///    
   ///    Deprecation:
   ///    
   /// </remarks>
   public partial class FabricRtNginxFabricNode : ManagedObject {
      public FabricRtNginxFabricNode(): base() {
      }

      /// <summary>
      /// Sets the parent before adding itself to it. pMo must not be null.
      /// </summary>
      public FabricRtNginxFabricNode(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Registers with the parent first, then stores tDn, which MakeRn uses as the naming value.
      /// </summary>
      public FabricRtNginxFabricNode(ManagedObject pMo, string tDn): base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn  = tDn;
      }

      /// <summary>
      /// Mask 1111 in binary. MarkDirty writes it whole into dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 15U; // 0x0000000F
      string childAction;
      string lcOwn;
      string modTs;
      string tCl;
      string tDn;

      /// <summary>
      /// Assigns FLD_MASK0 to dirtyMask0, flagging every tracked field together.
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
      /// These getters have no setters. The fields are set by LoadFromXml, and tDn also by the tDn
      /// constructor.
      /// </summary>
      public string TDn {
         get {
            return tDn;
         }
      }

      /// <summary>
      /// Only appends to the child list. Unlike the constructors, it does not set mo's parent.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add(mo);
      }

      /// <summary>
      /// The same two privileges are passed to Meta below.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {"admin", "fabric-equipment"};
      public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "fabricRtNginxFabricNode", option);
      }

      /// <summary>
      /// Every attribute is conditional on WriteXmlOption.All. A dirty object written with
      /// WriteXmlOption.Dirty therefore produces only its element and children.
      /// </summary>
      public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         // A clean object under the Dirty option writes no element at all.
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


            // Only a slash outside brackets counts as a separator. Group d is pushed on each '['
            // and popped on each ']', and the conditional fails while d is still open. For dn
            // "sys/rtaaaNginxFabricNode-[a/b]", the greedy match stops at "sys/", which leaves
            // "rtaaaNginxFabricNode-[a/b]".
            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("status", status);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tCl", tCl);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tDn", tDn);

         // The children follow the attributes inside the same element and use the same option.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
          // Taken before the attribute loop, because the reader's IsEmptyElement is false while it
          // is positioned on an attribute.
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
                       // The empty-rn fallback needs dn already loaded, so it depends on dn
                       // appearing before rn in the element.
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
                 // Any attribute whose case throws is kept in xtraProperty under the
                 // Utils.FirstCharUpper form of its name.
                 xtraProperty[Utils.FirstCharUpper((r.Name))] = r.Value;
             }
         }
         // A self-closing element has nothing more to read, and continuing would consume the nodes
         // after it.
         if (isEmpty)
             return;

         while (r.Read()) {
            if ( r.NodeType == XmlNodeType.EndElement )
               return;
            if ( r.NodeType != XmlNodeType.Element )
               continue;
            // Creates the child from its element name, lists it, and then lets it read its own
            // subtree, which ends at its end tag.
            var obj = ClassFactory.CreateObject(r.Name); // create instance of child
            AciBase child = obj;
                
            this.child.Add(child); // add to child list
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// Formats tDn inside brackets, so "topology/pod-1/node-1" yields
      /// "rtaaaNginxFabricNode-[topology/pod-1/node-1]". Note that the prefix differs from the
      /// class name. A null tDn yields "rtaaaNginxFabricNode-[]".
      /// </summary>
      public override string MakeRn() {
         string a0 = tDn;
         string retValue = string.Format("rtaaaNginxFabricNode-[{0}]",
           a0
       );
         return retValue;
      }

      /// <summary>
      /// Returns the literal "None", because string.Format without arguments returns its format
      /// string.
      /// </summary>
      public string MakePDn() {
          return string.Format("None"
       );
      }

      #region Meta Information
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// lcOwn must be one of the six listed values.
      /// </summary>
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        null,
         new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// modTs follows a date-time pattern with optional milliseconds and an optional +hh:mm
      /// offset, or "never".
      /// </summary>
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

      /// <summary>
      /// status is the only ReadWrite property. Its pattern accepts up to three comma-joined
      /// entries of created, modified or deleted, and it also matches an empty string.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        null, // min
        null, // max
        @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// The target class is aaaFabricNodeRelnHolder, defaultValue, or unspecified.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        null,
         new string[] { "aaaFabricNodeRelnHolder", "defaultValue", "unspecified" }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// tDn is the Naming property, limited to 0 to 256 characters, and it fills the rn template
      /// in Meta.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.Naming,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// OutputOnly class metadata. The rn template "rtaaaNginxFabricNode-{[TDn]}" describes the
      /// same string that MakeRn builds.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta (
         "FabricRtNginxFabricNode", "fabricRtNginxFabricNode", "rtaaaNginxFabricNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
         new string[] { }, new string[] { "admin", "fabric-equipment" },
         new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
      );

      #endregion
   }
}
