/*
 * Represents one output-only relation record, named by its target DN, and copies it between an
 * fvRtMonToFvEppOob XML element and a node in a parent/child object tree. The constructors link
 * the node to its parent in both directions. LoadFromXml fills the private fields from attributes
 * and recurses into child elements. WriteXml emits those fields, then the children. The static
 * meta fields describe each attribute and the rtpolMonToFvEppOob-[TDn] naming rule that MakeRn
 * follows.
 */
namespace Calranex.Aci
{
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

public class FvRtMonToFvEppOob : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// MarkDirty assigns all four low bits at once. WriteXml under Dirty checks IsDirty before
    /// writing anything.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

    override public void MarkDirty() {
      dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string TCl { get { return tCl; } }
    public string TDn { get { return tDn; } }


    public FvRtMonToFvEppOob() {
    }

    public FvRtMonToFvEppOob(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The link goes both ways, as parent pointer and as child entry, before tDn is stored. tDn is
    /// the value that MakeRn later places inside the brackets.
    /// </summary>
    public FvRtMonToFvEppOob(ManagedObject pMo, string tDn) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add (mo);
    }

    public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "fvRtMonToFvEppOob", option);
    }

    public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty()) { return; }

      w.WriteStartElement(localName);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("childAction", this.childAction);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("dn", this.dn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("lcOwn", this.lcOwn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("modTs", this.modTs);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("status", this.status);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tCl", this.tCl);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tDn", this.tDn);
      // Children are written after all the attributes, because XmlWriter cannot add attributes to
      // an element once child content has started.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    // The cut uses dn only if the dn attribute came earlier in the element. If rn
                    // comes first, dn is still unset and an empty rn stays empty. When it applies,
                    // everything up to the last slash outside square brackets is removed.
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "tCl": this.tCl = r.Value; break;
                    case "tDn": this.tDn = r.Value; break;
                    // Unknown attribute names are kept, with their first letter raised. WriteXml
                    // does not emit them again.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch(Exception) {
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
        }
        // A self-closing element has no content, so there is nothing more to read.
        if (empty) return;
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            // Each child element becomes an object chosen by its element name, and it parses its
            // own attributes and subtree in turn.
            AciBase baseMo = ClassFactory.CreateObject(r.Name);
            child.Add(baseMo);
            baseMo.LoadFromXml(r, Acihandle);
        }
    }

      public override string MakeRn() {
        // Example: tDn uni/tn-a gives rtpolMonToFvEppOob-[uni/tn-a]. Brackets are added even when
        // tDn is null or empty.
        return string.Format("rtpolMonToFvEppOob-[{0}]", this.tDn);
    }

    public string MakePDn() {
        // This always returns the literal text None, whatever tDn or the parent holds.
        return string.Format("None");
    }

    #region META
    
    public static string[] AccessPrivilege = {"admin",};
      
    #region Property META

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295",});

      /// <summary>
      /// The pattern takes a date, the letter T and a time to the second, with an optional
      /// three-digit fraction and an optional plus-sign offset.
      /// </summary>
      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

      /// <summary>
      /// Unlike the two event records, this record's class list names polDefRelnHolder among the
      /// allowed values.
      /// </summary>
      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "polDefRelnHolder", "unspecified"}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
      #endregion

      #region Bi-Directional Association META
      #endregion

      #region Version META Validator

      #endregion

    #region Class Meta

      /// <summary>
      /// The naming pattern puts TDn inside brackets, in step with MakeRn. AccessType.OutputOnly
      /// and the admin privilege match the rest of the record's metadata.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMonToFvEppOob", "fvRtMonToFvEppOob", "rtpolMonToFvEppOob-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    #endregion

    #endregion

}

}
