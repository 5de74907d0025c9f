/*
 * Maps one read-only event relation record between an fvRtMonToFvEppOobEvent XML element and a
 * node in an object tree. LoadFromXml fills the five private fields and the inherited dn, rn and
 * status from attributes, then creates each nested element through ClassFactory and loads it
 * recursively. WriteXml walks the same data in the other direction: attributes first, then
 * childWriteXml. MarkDirty and IsDirty decide whether a Dirty-mode write emits anything. The
 * static meta fields list the attributes and the rtfaultMonToFvEppOobEvent-[TDn] naming rule used
 * by MakeRn.
 */
namespace Calranex.Aci
{
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

public class FvRtMonToFvEppOobEvent : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// The value 15 sets the four low bits of dirtyMask0 when MarkDirty runs.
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


    public FvRtMonToFvEppOobEvent() {
    }

    public FvRtMonToFvEppOobEvent(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public FvRtMonToFvEppOobEvent(ManagedObject pMo, string tDn) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add (mo);
    }

    public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "fvRtMonToFvEppOobEvent", option);
    }

    public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      // This guard stops a clean object under Dirty, together with its whole subtree. Past it,
      // attributes come out only under All, so a dirty object under Dirty writes a bare element
      // that holds its children.
      if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty()) { return; }

      w.WriteStartElement(localName);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("childAction", this.childAction);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("dn", this.dn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("lcOwn", this.lcOwn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("modTs", this.modTs);
      // The balancing group counts open square brackets, so the cut stops at the last slash at
      // bracket depth zero. Example: dn uni/tn-a/rtfaultMonToFvEppOobEvent-[uni/x/y] gives rn
      // rtfaultMonToFvEppOobEvent-[uni/x/y]. The slashes inside the brackets stay, and a dn with
      // no top-level slash is kept whole.
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("status", this.status);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tCl", this.tCl);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tDn", this.tDn);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This is captured first, because after MoveToNextAttribute the reader is on an attribute
        // node, and IsEmptyElement no longer refers to the element.
        var empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; break;
                    case "status": this.status = r.Value; break;
                    case "tCl": this.tCl = r.Value; break;
                    case "tDn": this.tDn = r.Value; break;
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                }
            }
            catch(Exception) {
                 // If storing a value throws, the value is written through the xtraProperty
                 // indexer instead, and parsing goes on with the next attribute.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
        }
        if (empty) return;
        // Only element nodes make children; text and other nodes are skipped. The loop ends at the
        // first end tag, so each child's LoadFromXml must consume its own end tag.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            AciBase baseMo = ClassFactory.CreateObject(r.Name);
            child.Add(baseMo);
            baseMo.LoadFromXml(r, Acihandle);
        }
    }

      public override string MakeRn() {
        // Example: tDn uni/tn-b gives rtfaultMonToFvEppOobEvent-[uni/tn-b]. This is the same form
        // as the naming pattern in Meta.
        return string.Format("rtfaultMonToFvEppOobEvent-[{0}]", this.tDn);
    }

    public string MakePDn() {
        return string.Format("None");
    }

    #region META
    
    public static string[] AccessPrivilege = {"admin",};
      
    #region Property META

      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});

      /// <summary>
      /// This is the only writable property. Its pattern takes up to three comma-separated words
      /// from created, modified and deleted.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "faultRelnHolder", "unspecified"}, new string[] {"0-4294967295",});

      /// <summary>
      /// The Naming access type marks TDn as the value that identifies this record under its
      /// parent.
      /// </summary>
      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
      #endregion

      #region Bi-Directional Association META
      #endregion

      #region Version META Validator

      #endregion

    #region Class Meta

      public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMonToFvEppOobEvent", "fvRtMonToFvEppOobEvent", "rtfaultMonToFvEppOobEvent-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    #endregion

    #endregion

}

}
