/*
 * Holds one managed object with six described properties plus childAction, and converts it between
 * XML and private string fields. LoadFromXml copies attributes into the fields, keeps unknown
 * attributes in xtraProperty, and loads nested elements as children through ClassFactory. WriteXml
 * mirrors this, writing the attributes and then the children. The getters only expose fields that
 * LoadFromXml sets.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci {
public class EqptRtExtChCardOdDiag : ManagedObject {
    /// <summary>
    /// The fields keep the raw attribute strings and stay null when an attribute is absent.
    /// </summary>
    private string childAction;	
    private string modTs;	
    private string tCl;	
    private string tDn;	

    /// <summary>
    /// These match the privileges passed to Meta, but they are kept in their own array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern is a timestamp made of date, "T" and time, with optional milliseconds and an
    /// optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// tCl lists two target class names besides defaultValue and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eqptdiagpExtChCardTsOd","eqptdiagpLeTsOdEcc","unspecified"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The property list holds six entries; childAction is written to XML but not described here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptRtExtChCardOdDiag", "eqptRtExtChCardOdDiag", "rtextChCardOdDiag", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] { DnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});

    private static Dictionary<string, int> propertyIndex;
    #region Constructors and accessors
    #region ParentMos, ChildMos
    /// <summary>
    /// This appends mo without setting its parent, unlike the parent-taking constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);
    }
    #endregion
    #region RN Format Specifier
    public string MakePDn() {
      // This always returns the fixed text "None", not null.
      return String.Format("None");
    }
  #endregion
  #region propMask
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Sets dirtyMask0 to 15, the low four bits, replacing any earlier bits.
    /// </summary>
    public override void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }
    #endregion


    public EqptRtExtChCardOdDiag() {
    }
    public EqptRtExtChCardOdDiag(ManagedObject pMo) {
      // The parent is linked before this object is added to pMo.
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
      WriteXml(w, "eqptRtExtChCardOdDiag", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
      // With Dirty, an object that is not dirty produces no output.
      if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
      w.WriteAttributeString("childAction", childAction);
      w.WriteAttributeString("dn", dn);
      w.WriteAttributeString("modTs", modTs);
      // An empty rn is derived from dn by removing everything through the last slash that lies
      // outside square brackets. For example, "p/q/rtextChCardOdDiag" gives "rtextChCardOdDiag".
      string val  = String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn;
      w.WriteAttributeString("rn", val);
      w.WriteAttributeString("status", status);
      w.WriteAttributeString("tCl", tCl);
      w.WriteAttributeString("tDn", tDn);
  }
        // Children are written last, because XmlWriter does not allow attributes after content.
        childWriteXml(w, option);
	    w.WriteEndElement();
  }
  #endregion
  #region To Read Xml
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
      // This is saved before visiting attributes, which would otherwise make IsEmptyElement read
      // false.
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
          case "modTs":
            modTs = r.Value;
            break;
          case "rn":
            // This works only when dn was read earlier in the attribute list or was already set.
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
            // An Add that throws is caught below, and the value is then stored through the
            // indexer.
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    		    break;
        }
        } catch {
          // A failed attribute is stored in xtraProperty instead.
          xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
      }
      // A self-closing element ends here with no children.
      if(isEmptyElement) return;
      // Each child consumes its own subtree, so the EndElement that stops this loop belongs to
      // this element.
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
