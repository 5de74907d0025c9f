/*
 * Represents one read-only reference object, keyed by tDn, and moves it to and from XML.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from element
 * attributes. It then builds each nested element as a child through ClassFactory. WriteXml writes
 * the same attributes back in a fixed order and passes the children to childWriteXml. MakeRn
 * rebuilds the relative name from tDn, and the static meta fields describe each property's access,
 * length and allowed values.
 */
namespace Calranex.Aci {
   using System;
   using System.ComponentModel.DataAnnotations;
   using System.Text.RegularExpressions;
   using System.Xml;
   using System.Xml.Schema;
   using Calranex.Aci;

   ///<summary>
   /// Policy Profile resolved at fabric node
   ///</summary
   ///<remarks>
   /// 
   ///    Class: fabricRtModulePolProfile
   ///    Category: reference
   ///    Range: 0-4294967295
   ///    Version Support:
   ///       fabricRtModulePolProfile to 1.2(1j): All
   ///   Note: 
   ///    
   ///    Deprecation:
   ///    
   /// </remarks>
   public partial class FabricRtModulePolProfile : ManagedObject {
      public FabricRtModulePolProfile(): base() {
      }

      /// <summary>
      /// Sets the parent before registering with it. pMo must not be null, since AddManagedObject
      /// is called on it.
      /// </summary>
      public FabricRtModulePolProfile(ManagedObject pMo) : base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
      }

      /// <summary>
      /// Does the same as the parent constructor, then stores tDn, the naming value that MakeRn
      /// places between brackets.
      /// </summary>
      public FabricRtModulePolProfile(ManagedObject pMo, string tDn): base() {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn  = tDn;
      }

      /// <summary>
      /// Binary 1111, the low four bits. MarkDirty copies the whole mask into dirtyMask0 rather
      /// than setting single bits.
      /// </summary>
      private const uint FLD_MASK0 = 15U; // 0x0000000F
      string childAction;
      string lcOwn;
      string modTs;
      string tCl;
      string tDn;

      /// <summary>
      /// Sets dirtyMask0 to FLD_MASK0 in one step, flagging every tracked field together instead of
      /// only the one that changed.
      /// </summary>
      public override void MarkDirty() {
         dirtyMask0 = FLD_MASK0;
      }

      protected internal string ChildAction {
         get {
            return childAction;
         }
      }

      /// <summary>
      /// None of these getters has a setter. Their fields are filled by LoadFromXml, and tDn is
      /// also filled by the tDn constructor.
      /// </summary>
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

      public string TDn {
         get {
            return tDn;
         }
      }

      /// <summary>
      /// Appends to the child list only. Unlike the constructors, it neither sets mo's parent nor
      /// calls AddManagedObject.
      /// </summary>
      public void AddChild(ManagedObject mo) {
         child.Add(mo);
      }

      /// <summary>
      /// A one-element array holding an empty string, the same privilege list that Meta is given.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {""};
      public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
         WriteXml(w, "fabricRtModulePolProfile", option);
      }

      /// <summary>
      /// With WriteXmlOption.Dirty, an object that is not dirty writes nothing, not even its
      /// element. A dirty one gets a bare element, because every attribute below is written only
      /// under WriteXmlOption.All.
      /// </summary>
      public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
         if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
         w.WriteStartElement(localName);


            // Attributes go out in alphabetical order. A null field becomes an empty attribute,
            // because XmlWriter writes a null value as an empty string.
            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("childAction", childAction);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("dn", dn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("lcOwn", lcOwn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("modTs", modTs);


            // When rn is null or empty but dn is set, rn is taken as everything after the last
            // slash of dn, e.g. "a/b/rtx-[c]" gives "rtx-[c]".
            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("status", status);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tCl", tCl);


            if ((option == WriteXmlOption.All))
               w.WriteAttributeString("tDn", tDn);

         // Children are written inside this element and receive the same option.
         childWriteXml(w, option);
         w.WriteEndElement();
      }

      public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
          // Captured before MoveToNextAttribute, because IsEmptyElement reports false once the
          // reader sits on an attribute.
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
                       // The dn fallback works only if the dn attribute came earlier in the
                       // element. If an empty rn precedes dn, rn stays empty.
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
                       // Unknown attributes are kept under the name produced by
                       // Utils.FirstCharUpper. If Add throws, the catch below stores the value by
                       // indexer instead.
                       xtraProperty.Add(Utils.FirstCharUpper((r.Name)), r.Value);
                       break;
                }
             }
             catch(Exception) {
                 // A failing assignment is also stored in xtraProperty.
                 xtraProperty[Utils.FirstCharUpper((r.Name))] = r.Value;
             }
         }
         // A self-closing element has no children and no end tag, so reading further would consume
         // the nodes that follow it.
         if (isEmpty)
             return;

         // Each child's LoadFromXml reads up to its own end tag, so the first EndElement seen here
         // belongs to this element and ends the load.
         while (r.Read()) {
            if ( r.NodeType == XmlNodeType.EndElement )
               return;
            if ( r.NodeType != XmlNodeType.Element )
               continue;
            // The element name selects the class. The new object joins the child list before it
            // loads its own attributes and children.
            var obj = ClassFactory.CreateObject(r.Name); // create instance of child
            AciBase child = obj;
                
            this.child.Add(child); // add to child list
            child.LoadFromXml(r, Acihandle);
         }
      }

      /// <summary>
      /// Wraps tDn in brackets, so tDn "topology/pod-1/node-101" gives
      /// "rtmodulePolProfile-[topology/pod-1/node-101]". A null tDn gives "rtmodulePolProfile-[]",
      /// because string.Format turns a null argument into an empty string.
      /// </summary>
      public override string MakeRn() {
         string a0 = tDn;
         string retValue = string.Format("rtmodulePolProfile-[{0}]",
           a0
       );
         return retValue;
      }

      /// <summary>
      /// Returns the fixed text "None". With no arguments and no braces, string.Format returns its
      /// format string unchanged.
      /// </summary>
      public string MakePDn() {
          return string.Format("None"
       );
      }

      #region Meta Information
      /// <summary>
      /// dn is read-only and limited to 0 to 256 characters. RnMeta below uses the same bounds.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        0U, // min
        256U, // max
        null,
         new string[] { }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// lcOwn is limited to the six listed values and has no length bounds.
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
      /// modTs must fit a year-month-day, T, hour:minute:second pattern, with an optional
      /// three-digit fraction and an optional +hh:mm offset. "never" is also among the listed
      /// values.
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
      /// status is the only writable property. Its pattern allows up to three of created, modified
      /// and deleted joined by commas, such as "created,modified", and it also matches an empty
      /// string.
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
      /// tCl is limited to the listed target class names.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",
        typeof(string), _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        null, // min
        null, // max
        null,
         new string[] { "defaultValue", "fabricNodeCfg", "unspecified" }, new string[] {"0-4294967295"}
      );

      /// <summary>
      /// tDn has Naming access. It is the value MakeRn places in brackets and that the rn template
      /// in Meta refers to.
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
      /// Marks the class OutputOnly and lists all seven property metas.
      /// "rtmodulePolProfile-{[TDn]}" is the same rn shape that MakeRn builds by hand.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta (
         "FabricRtModulePolProfile", "fabricRtModulePolProfile", "rtmodulePolProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
         new string[] { }, new string[] { "" },
         new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
      );

      #endregion
   }
}
