/*
 * Holds one managed object whose string properties, with their metadata, are read from and written
 * to XML. LoadFromXml sets the fields from attributes, stores unknown attributes in xtraProperty,
 * and recursively creates child objects via ClassFactory. WriteXml writes the same attributes and
 * then the children. Values enter only through LoadFromXml, since the properties have getters
 * only.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci {
public class EqptRtCcepConn : ManagedObject {
    /// <summary>
    /// Each field holds the attribute text unchanged and remains null if the attribute is missing.
    /// </summary>
    private string childAction;	
    private string lcOwn;	
    private string modTs;	
    private string tCl;	
    private string tDn;	

    /// <summary>
    /// These duplicate the privilege list given to Meta, but as a separate array instance.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern takes a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional three-digit
    /// fractional seconds and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// This accepts up to three comma-separated words from created, modified and deleted, for
    /// example "modified,deleted". It also matches an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvCCEp","unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Here tDn is ReadOnly, and status is the only ReadWrite property.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// childAction is written by WriteXml but has no entry in this property list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtCcepConn", "eqptRtCcepConn", "rtccepConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

    private static Dictionary<string, int> propertyIndex;
    #region Constructors and accessors
    #region ParentMos, ChildMos
    /// <summary>
    /// This appends mo without linking mo back to this object as its parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    #endregion
    #region RN Format Specifier
    public string MakePDn() {
      // This returns the four-letter text "None", which is a non-null string rather than a parent
      // path.
      return String.Format("None");
    }
  #endregion
  #region propMask
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Sets dirtyMask0 to exactly 15, the low four bits, and overwrites its earlier value.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    #endregion


    public EqptRtCcepConn() {
    }
    public EqptRtCcepConn(ManagedObject pMo) {
      // The parent link is set first, then the object adds itself to pMo's managed objects.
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
    #endregion
    #region To Write Xml
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
      WriteXml(w, "eqptRtCcepConn", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // In Dirty mode an unchanged object is skipped entirely.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Only the All option writes attributes; other options emit just the element and its
        // children.
        if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
      w.WriteAttributeString("dn", dn);
      w.WriteAttributeString("lcOwn", lcOwn);
      w.WriteAttributeString("modTs", modTs);
      // An empty rn is rebuilt as the part of dn after its last top-level slash. For example,
      // "x/y/rtccepConn" gives "rtccepConn". Slashes inside square brackets do not count.
      string val  = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
      w.WriteAttributeString("rn", val);
      w.WriteAttributeString("status", status);
      w.WriteAttributeString("tCl", tCl);
      w.WriteAttributeString("tDn", tDn);
  }
        // This must come after the attributes, because XmlWriter rejects attributes once child
        // content has been written.
        childWriteXml(w, option);
	    w.WriteEndElement();
  }
  #endregion
  #region To Read Xml
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
      // This is captured while the reader is still on the element; once it moves to an attribute,
      // IsEmptyElement reports false.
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
          case "lcOwn":
            lcOwn = r.Value;
            break;
          case "modTs":
            modTs = r.Value;
            break;
          case "rn":
            // The dn fallback applies only if dn was set beforehand, so attribute order matters.
            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
            // If Add fails, the catch below stores the same key through the indexer instead.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    		    break;
        }
        } catch {
          // Attributes that fail to parse are kept in xtraProperty.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element has no content to read.
      if(isEmptyElement) return;
      // The loop ends at the next EndElement, which is this element's own, because each child's
      // LoadFromXml consumes its own subtree. Nodes that are not elements are skipped.
      while(r.Read()) {
        if (r.NodeType == XmlNodeType.EndElement) break;
        if (r.NodeType != XmlNodeType.Element) continue;
        AciBase m = ClassFactory.CreateObject(r.Name);
          child.Add(m);
          m.LoadFromXml(r, Acihandle);
      }
}
#endregion //Xml
  }
}
