/*
 * Holds one managed object's properties as strings and moves them to and from XML. The static
 * metadata describes the twelve listed properties and the three privilege names. LoadFromXml fills
 * the private fields from an element's attributes, keeps unrecognised attributes in xtraProperty,
 * and then builds child objects through ClassFactory. WriteXml emits the same attributes followed
 * by the children. The getters only expose the fields, so values normally arrive through
 * LoadFromXml. The fields dn, rn, status, child, xtraProperty and dirtyMask0 come from
 * ManagedObject and are shared with its code.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci {
public class EqptRsPsuInstPolCons : ManagedObject {
    /// <summary>
    /// Each field keeps the raw attribute text exactly as it was read, and nothing here checks it
    /// against the metadata below. A field stays null until an attribute with its XML name is
    /// loaded.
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
    /// These are the same three names that are passed to Meta below, but they sit in a separate
    /// array, so changing one array does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
    /// <summary>
    /// Dn, Rn and TDn pass 0 and 256 as the two bounds, while every other entry passes null there.
    /// All entries share one version and the single range string.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern requires a four-digit year, a month from 01 to 12, a two-digit day up to 31 and
    /// an hour up to 23. It allows an optional three-digit fraction of a second and an optional
    /// +hh:mm offset; only a plus sign is accepted before the offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts up to three of created, modified and deleted, separated by commas, such
    /// as "created,modified". Because every part is optional, it also matches an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","psuInstPol","unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Only tDn and status are ReadWrite in this list, yet in this class tDn is assigned only
    /// inside LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

    /// <summary>
    /// The property list follows the alphabetical order of the XML names. childAction has no entry
    /// here even though WriteXml writes it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptRsPsuInstPolCons", "eqptRsPsuInstPolCons", "rspsuInstPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta});

    private static Dictionary<string, int> propertyIndex;
    #region Constructors and accessors
    #region ParentMos, ChildMos
    /// <summary>
    /// This only appends mo to the child list. Unlike the constructor that takes a parent, it does
    /// not set mo's parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    #endregion
    #region RN Format Specifier
    /// <summary>
    /// String.Format with no placeholders and no arguments returns its text unchanged, so the
    /// result is always the fixed path sys/ops/psgp.
    /// </summary>
    public string MakePDn() {
      return String.Format("sys/ops/psgp");
    }
  #endregion
  #region propMask
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// MarkDirty assigns 15 (binary 1111), setting the low four bits of dirtyMask0. It replaces any
    /// bits set before rather than adding to them.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    #endregion


    public EqptRsPsuInstPolCons() {
    }
    public EqptRsPsuInstPolCons(ManagedObject pMo) {
      // The parent is set before the object registers itself with pMo, so pMo already sees a
      // linked child when AddManagedObject runs.
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    #endregion
    #region Properties
protected internal string ChildAction {
          get {
            return childAction;
          }
    }
    public string ForceResolve {
          get {
            return forceResolve;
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
    public string RType {
          get {
            return rType;
          }
    }
    public string State {
          get {
            return state;
          }
    }
    public string StateQual {
          get {
            return stateQual;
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
    public string TType {
          get {
            return tType;
          }
    }
    #endregion
    #region To Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      // Calls without a name use the class's own XML element name.
      WriteXml(w, "eqptRsPsuInstPolCons", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // With the Dirty option, an unchanged object writes nothing at all, not even an empty
      // element.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Any option other than All writes a bare element that contains only the children.
        if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
      w.WriteAttributeString("dn", dn);
      w.WriteAttributeString("forceResolve", forceResolve);
      w.WriteAttributeString("lcOwn", lcOwn);
      w.WriteAttributeString("modTs", modTs);
      w.WriteAttributeString("rType", rType);
      // When rn is empty, it is derived from dn by deleting everything up to the last slash
      // outside square brackets. For example, "sys/ops/psgp/rspsuInstPolCons" gives
      // "rspsuInstPolCons", while "a/[b/c]" gives "[b/c]" because the slash inside the brackets is
      // not at depth zero.
      string val  = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
      w.WriteAttributeString("rn", val);
      w.WriteAttributeString("state", state);
      w.WriteAttributeString("stateQual", stateQual);
      w.WriteAttributeString("status", status);
      w.WriteAttributeString("tCl", tCl);
      w.WriteAttributeString("tDn", tDn);
      w.WriteAttributeString("tType", tType);
  }
        // Children must be written after every attribute, because XmlWriter does not accept
        // attributes once child content has started.
        childWriteXml(w, option);
	    w.WriteEndElement();
  }
  #endregion
  #region To Read Xml
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
      // This is read before moving to the attributes, because IsEmptyElement is false while the
      // reader is positioned on an attribute.
      bool isEmptyElement = r.IsEmptyElement;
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
            // The derivation works only if dn is already set, either by a dn attribute earlier in
            // the element or from before the call. An empty rn that comes before dn stays empty.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
            // An unknown attribute is kept under its name with the first letter upper-cased.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    		    break;
        }
        } catch {
          // Any failure in a case ends up here.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no child nodes, and reading further would consume the following
      // siblings.
      if(isEmptyElement) return;
      // The first EndElement seen here is taken as this element's own end tag. That holds only
      // because each child's LoadFromXml reads through its own end tag, and text or whitespace
      // nodes are skipped.
      while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        // Each child is added to the list before it loads, so it is kept even if its loading stops
        // partway.
        AciBase m = ClassFactory.CreateObject(r.Name);
          child.Add(m);
          m.LoadFromXml(r, Acihandle);
      }
}
#endregion //Xml
  }
}
