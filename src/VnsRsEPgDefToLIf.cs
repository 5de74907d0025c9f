/*
 * Holds one managed object's attributes as strings and moves them between that form and XML.
 * LoadFromXml sets the fields from the element's attributes and puts unknown names into
 * xtraProperty. It then creates each nested element through ClassFactory and recurses into it.
 * WriteXml writes the attributes back only when the option is All and passes children to
 * childWriteXml. Static metas list each attribute's XML name, access kind and named values, here
 * with vnsLIf as the target class. MarkDirty fills dirtyMask0, and a Dirty write stops early when
 * IsDirty is false.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
  /// <summary>
  /// VnsRsEPgDefToLIf 
  /// </summary>
  /// <remarks>
  /// <![CDATA[
  /// Read/LC/RBAC Roles: admin, nw-svc-device, nw-svc-policy]]>
  /// </remarks>
  public class VnsRsEPgDefToLIf : ManagedObject
  {
      public VnsRsEPgDefToLIf() : 
          base()
      {
      }
      /// <summary>
      /// pMo receives this object only after the parent reference is set; passing null throws
      /// NullReferenceException at pMo.AddManagedObject.
      /// </summary>
      public VnsRsEPgDefToLIf(ManagedObject pMo) : 
          base()
      {
SetParentManagedObject(pMo);
pMo.AddManagedObject(this);
      }
      /// <summary>
      /// Overwrites the whole mask with 0x0F (binary 1111): the four low bits end up set and any
      /// bit above them is dropped.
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
      /// Like every getter here, this returns the attribute text as loaded, with no check against
      /// ForceResolveMeta's value list.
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
        // A mo that is not an AciBase makes the cast throw InvalidCastException; no parent link is
        // set, unlike the pMo constructor.
        child.Add((AciBase)mo);
      }
      /// <summary>
      /// Write the MO as XML.
      /// </summary>
      /// <param name="w">XmlWriter for serialization.</param>
      /// <param name="option">WriteXmlOption for dirty, config, all.</param>
      public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Writes under the fixed tag vnsRsEPgDefToLIf, the same XML name Meta records.
        WriteXml(w, "vnsRsEPgDefToLIf", option);
      }
      /// <summary>
      /// Write the MO as XML.
      /// </summary>
      /// <param name="w">XmlWriter for serialization.</param>
      /// <param name="localName">Local name of the XML tag.</param>
      /// <param name="option">WriteXmlOption for dirty, config, all.</param>
      public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object writes nothing under Dirty, not even its children; every other option
        // writes the element.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // All attributes share this guard, so for any option but All the element carries no
        // attributes and only child content.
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
          // An empty rn with a set dn is rebuilt from dn: the pattern strips the longest prefix
          // ending in a slash outside square brackets, with the balancing group d tracking depth.
          // For dn x/y-[p/q] the slash inside brackets is skipped and rn is y-[p/q]; a dn lacking
          // such a slash is kept whole.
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
        // Must follow the attributes, since XmlWriter rejects attributes once element content has
        // begun.
        childWriteXml(w, option);
        w.WriteEndElement();
      }
      /// <summary>
      /// Load an XML node into this MO.
      /// </summary>
      /// <param name="r">XmlReader for deserialization.</param>
      /// <param name="Acihandle">Handle to the ACI.</param>
      public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop, because on an attribute node IsEmptyElement reads
        // false.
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
                // The dn cut only applies if the dn attribute came earlier in the element; an
                // empty rn seen before dn stays empty.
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
                // Any other attribute is kept in xtraProperty under Utils.FirstCharUpper of its
                // name.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
          }
          catch {
            // When a branch throws, Add included, the value goes in through the indexer instead
            // and reading continues with the next attribute.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
          }
        }
        // A self-closing element has no content or end tag to read.
        if (isEmpty) return;
        while(r.Read()) {
          // Each child's recursive call swallows its own end tag, so the end tag reached here
          // belongs to this element.
          if (r.NodeType == XmlNodeType.EndElement) return;
          if (r.NodeType != XmlNodeType.Element) continue;

            // The element name decides the class; the child is listed before it loads, so a
            // failing load still leaves it in the list.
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
        // Returns the text None regardless of state; String.Format without arguments leaves the
        // text as is.
        return String.Format("None");
      }
      #endregion
      /// <summary>
      /// Holds the same three roles as Meta's role array, with nothing keeping the two copies in
      /// step.
      /// </summary>
      public static string[] AccessPrivilege = new string[] {
      "admin",
      "nw-svc-device",
      "nw-svc-policy",
      };
      /// <summary>
      /// Each meta passes the property name, then the XML attribute name used in reading and
      /// writing, the type and the access kind. Dn, Rn and TDn alone pass 0 and 256 where the
      /// others pass null.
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
      /// Matches a four-digit year, month 01-12, a two-digit day up to 31, T, hour 00-23, minutes
      /// and seconds 00-59, then an optional three-digit fraction and an optional +hh:mm offset.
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
      /// Only Status and TDn are ReadWrite. The pattern accepts up to three of created, modified
      /// and deleted separated by commas, for example deleted,created.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }
      , new string[] {
      "0-4294967295",
      });
      
      /// <summary>
      /// Unlike a wider list, only vnsLIf is named besides defaultValue and unspecified.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
      "defaultValue", 
      "unspecified", 
      "vnsLIf", 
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
      /// Binds the class name, the WriteXml tag and the roles to the twelve metas in XML-name
      /// order; childAction is loaded and written but has no meta.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsEPgDefToLIf", "vnsRsEPgDefToLIf", "rsEPgDefToLIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {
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
      /// Set only by LoadFromXml and read by the getters and WriteXml.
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
      /// Assigned by MarkDirty to dirtyMask0.
      /// </summary>
      private const uint FLD_MASK0 = 0x0F;
      #endregion
}
}
