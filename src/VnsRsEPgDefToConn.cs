/*
 * Keeps one managed object's attributes as private strings and converts them to and from XML.
 * LoadFromXml fills the fields from attributes, stores unrecognised ones in xtraProperty, and
 * builds nested children through ClassFactory, recursing into each. The getters have no setters
 * and expose the loaded values. WriteXml emits the attributes only under the All option and hands
 * children to childWriteXml. The static metas describe each attribute and Meta gathers them with
 * three role names; MarkDirty sets dirtyMask0, and a Dirty write returns early when IsDirty is
 * false.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
  /// <summary>
  /// VnsRsEPgDefToConn 
  /// </summary>
  /// <remarks>
  /// <![CDATA[
  /// Read/LC/RBAC Roles: admin, nw-svc-device, nw-svc-policy]]>
  /// </remarks>
  public class VnsRsEPgDefToConn : ManagedObject
  {
      public VnsRsEPgDefToConn() : 
          base()
      {
      }
      /// <summary>
      /// Sets the parent reference before pMo adds this object, so a null pMo throws
      /// NullReferenceException at the second call.
      /// </summary>
      public VnsRsEPgDefToConn(ManagedObject pMo) : 
          base()
      {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
      }
      /// <summary>
      /// Assigns rather than ORs: 0x0F is binary 1111, so the four low bits are set and any higher
      /// bit already in dirtyMask0 is cleared.
      /// </summary>
      public override void MarkDirty()
      {
          dirtyMask0 = FLD_MASK0;
      }
      #region Properties
      protected internal string ChildAction
      {
        get {
          return childAction;
        }
      }
      /// <summary>
      /// This getter and the ones after it return raw attribute text, which is never checked
      /// against the value lists in the meta fields.
      /// </summary>
      public string ForceResolve
      {
        get {
          return forceResolve;
        }
      }
      public string LcOwn
      {
        get {
          return lcOwn;
        }
      }
      public string ModTs
      {
        get {
          return modTs;
        }
      }
      public string RType
      {
        get {
          return rType;
        }
      }
      public string State
      {
        get {
          return state;
        }
      }
      public string StateQual
      {
        get {
          return stateQual;
        }
      }
      public string TCl
      {
        get {
          return tCl;
        }
      }
      public string TDn
      {
        get {
          return tDn;
        }
      }
      public string TType
      {
        get {
          return tType;
        }
      }
      #endregion
      #region Managed Object Support Functions
      /// <summary>
      /// Add a child.
      /// </summary>
      /// <param name="mo">ManagedObject to add as a child.</param>
      public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException if mo is not an AciBase, and unlike the pMo
        // constructor this sets no parent link.
        child.Add((AciBase)mo);
      }
      /// <summary>
      /// Write the MO as XML.
      /// </summary>
      /// <param name="w">XmlWriter for serialization.</param>
      /// <param name="option">WriteXmlOption for dirty, config, all.</param>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsRsEPgDefToConn", option);
      }
      /// <summary>
      /// Write the MO as XML.
      /// </summary>
      /// <param name="w">XmlWriter for serialization.</param>
      /// <param name="localName">Local name of the XML tag.</param>
      /// <param name="option">WriteXmlOption for dirty, config, all.</param>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under Dirty a clean object writes nothing, its children included; with any other option
        // the element is always written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Every attribute below is guarded by the same test, so any option other than All yields a
        // bare element that holds only children.
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("forceResolve", forceResolve);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("rType", rType);
        }
        if (option == WriteXmlOption.All) {
          // With rn empty and dn set, rn is cut from dn. The pattern removes the longest prefix
          // ending in a slash at bracket depth zero, counting '[' and ']' with the balancing group
          // d. For dn a/b-[c/d] the bracketed slash is refused and rn becomes b-[c/d]; a dn with
          // no such slash comes back unchanged.
          w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("state", state);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("stateQual", stateQual);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("tCl", tCl);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("tDn", tDn);
        }
        if (option == WriteXmlOption.All) {
          w.WriteAttributeString("tType", tType);
        }
        // Children come after all attributes because XmlWriter refuses attributes once element
        // content has begun.
        childWriteXml(w, option);
        w.WriteEndElement();
      }
      /// <summary>
      /// Load an XML node into this MO.
      /// </summary>
      /// <param name="r">XmlReader for deserialization.</param>
      /// <param name="Acihandle">Handle to the ACI.</param>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read first, because IsEmptyElement turns false once the reader moves onto an attribute
        // node.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
          try {
            switch(r.Name) {
              case "childAction":
                childAction = r.Value;
                break;
              case "dn":
                dn = r.Value;
                break;
              case "forceResolve":
                forceResolve = r.Value;
                break;
              case "lcOwn":
                lcOwn = r.Value;
                break;
              case "modTs":
                modTs = r.Value;
                break;
              case "rType":
                rType = r.Value;
                break;
              case "rn":
                // Uses the same dn cut as WriteXml, but only if dn has already been read, so it
                // works only when dn precedes rn in the element; otherwise an empty rn stays
                // empty.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
              case "state":
                state = r.Value;
                break;
              case "stateQual":
                stateQual = r.Value;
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
              case "tType":
                tType = r.Value;
                break;
              default:
                // Unrecognised attributes go into xtraProperty, keyed by Utils.FirstCharUpper of
                // their name.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
          }
          catch {
            // If any branch above throws, Add included, the value is stored through the indexer
            // instead, and the loop moves on to the next attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }
        // A self-closing element has no content and no end tag, so nothing more is read.
        if (isEmpty) return;
        while(r.Read()) {
          // Children consume their own end tags in their recursive calls, so an end tag met here
          // closes this element.
          if (r.NodeType == XmlNodeType.EndElement) return;
          if (r.NodeType != XmlNodeType.Element) continue;

            // The class is chosen from the element name, and the child joins the list before
            // loading, so it stays there even if its load throws.
            AciBase childMo = ClassFactory.CreateObject(r.Name);
            child.Add(childMo);
            childMo.LoadFromXml(r, Acihandle);
        }
      }
      /// <summary>
      /// Create the parent dn.
      /// </summary>
      /// <returns>string of parent dn.</returns>
      public string MakePDn() {
        // Always the literal None whatever dn holds; String.Format with no arguments returns the
        // text unchanged.
        return String.Format("None");
      }
      #endregion
      /// <summary>
      /// Repeats the three roles in Meta's role list, and nothing links the two, so an edit has to
      /// cover both.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {
      "admin",
      "nw-svc-device",
      "nw-svc-policy",
      };
      /// <summary>
      /// Each meta takes the property name, the XML attribute name used by WriteXml and
      /// LoadFromXml, the type and an access kind, then further settings. Only Dn, Rn and TDn pass
      /// 0 and 256 where the others pass null.
      /// </summary>
      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "false", 
      "no", 
      "true", 
      "yes", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "implicit", 
      "local", 
      "policy", 
      "replica", 
      "resolveOnBehalf", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      /// <summary>
      /// The pattern takes a four-digit year, month 01-12, a two-digit day up to 31, then T, hour
      /// 00-23, minutes and seconds 00-59, an optional three-digit fraction and an optional +hh:mm
      /// offset.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
      "defaultValue", 
      "never", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "local", 
      "mo", 
      "service", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "formed", 
      "invalid-target", 
      "missing-target", 
      "unformed", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "default-target", 
      "defaultValue", 
      "mismatch-target", 
      "none", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      /// <summary>
      /// Status and TDn are the only ReadWrite metas. The pattern joins up to three of created,
      /// modified and deleted with commas, as in created,modified.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "unspecified", 
      "vnsAConn", 
      "vnsAbsFuncConn", 
      "vnsAbsTermConn", 
      "vnsFuncConnInst", 
      "vnsTermConnInst", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }
      , new string[] {
      "0-4294967295",
      });
      
      public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "all", 
      "defaultValue", 
      "mo", 
      "name", 
      }
      , new string[] {
      "0-4294967295",
      });
      
      /// <summary>
      /// Links the class name, the tag WriteXml uses and the roles to the twelve metas, sorted by
      /// XML name. childAction has no meta, though it is loaded and written.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsEPgDefToConn", "vnsRsEPgDefToConn", "rsEPgDefToConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {
      }
      , new string [] {
      "admin",
      "nw-svc-device",
      "nw-svc-policy",
      }
      , new AciPropertyMeta[] {
      DnMeta,
      ForceResolveMeta,
      LcOwnMeta,
      ModTsMeta,
      RTypeMeta,
      RnMeta,
      StateMeta,
      StateQualMeta,
      StatusMeta,
      TClMeta,
      TDnMeta,
      TTypeMeta,
      }
      );
      #region ManagedObject Support
      /// <summary>
      /// Assigned only in LoadFromXml and read back by the getters and WriteXml.
      /// </summary>
      private string childAction;
      private string forceResolve;
      private string lcOwn;
      private string modTs;
      private string rType;
      private string state;
      private string stateQual;
      private string tCl;
      private string tDn;
      private string tType;
      /// <summary>
      /// The value MarkDirty assigns to dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 0x0F;
      #endregion
}
}
