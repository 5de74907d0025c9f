/*
 * Holds one read-only relation record as a node in an object tree and moves it to and from an XML
 * element named fvRtMonToFvEppInbandEvent. The five private fields are filled only by LoadFromXml,
 * or tDn by a constructor, and are read back through getters and by WriteXml. LoadFromXml reads
 * the attributes first and then builds each child through ClassFactory. WriteXml writes the
 * attributes first and then passes the children to childWriteXml. The static meta fields describe
 * the same attributes and the naming rule that MakeRn applies.
 */
namespace Calranex.Aci
{
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

public class FvRtMonToFvEppInbandEvent : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Binary 1111, the four low bits; MarkDirty copies this whole mask into dirtyMask0 rather than
    /// setting bits one by one.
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


    public FvRtMonToFvEppInbandEvent() {
    }

    public FvRtMonToFvEppInbandEvent(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public FvRtMonToFvEppInbandEvent(ManagedObject pMo, string tDn) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    public void AddChild(ManagedObject mo) {
        this.child.Add (mo);
    }

    public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "fvRtMonToFvEppInbandEvent", option);
    }

    public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
      // A clean object under Dirty writes nothing, not even its children. Every attribute check
      // below tests for All, so a dirty object under Dirty writes only its element and its
      // children.
      if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty()) { return; }

      w.WriteStartElement(localName);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("childAction", this.childAction);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("dn", this.dn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("lcOwn", this.lcOwn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("modTs", this.modTs);
      // If rn is empty but dn is set, rn is cut from dn up to the last slash that lies outside
      // square brackets. The group d counts open brackets, and the conditional rejects a slash
      // while any remain open. Example: uni/tn-a/rtfaultMonToFvEppInbandEvent-[uni/x] gives
      // rtfaultMonToFvEppInbandEvent-[uni/x]. A dn with no such slash is left whole.
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("status", this.status);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tCl", this.tCl);
      if (option == Calranex.Aci.WriteXmlOption.All)   w.WriteAttributeString("tDn", this.tDn);
      childWriteXml(w, option);
      w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This must be read before MoveToNextAttribute, because once the reader sits on an
        // attribute, IsEmptyElement no longer describes the element.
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
                 // Any exception while storing one attribute is swallowed, and the value goes into
                 // xtraProperty through the indexer, so one bad attribute does not stop the load.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
        }
        if (empty) return;
        // The loop skips text, whitespace and other non-element nodes. The first end tag it meets
        // ends the loop, which relies on each child's LoadFromXml consuming its own subtree. A
        // child joins the list before it loads and gets the same handle.
        while (r.Read()) {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
            AciBase baseMo = ClassFactory.CreateObject(r.Name);
            child.Add(baseMo);
            baseMo.LoadFromXml(r, Acihandle);
        }
    }

      public override string MakeRn() {
        // Example: tDn uni/tn-a gives rtfaultMonToFvEppInbandEvent-[uni/tn-a]. A null tDn gives
        // empty brackets, because string.Format writes null as empty.
        return string.Format("rtfaultMonToFvEppInbandEvent-[{0}]", this.tDn);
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
      /// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
      /// words from created, modified and deleted, or nothing at all.
      /// </summary>
      public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "faultRelnHolder", "unspecified"}, new string[] {"0-4294967295",});

      public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
      #endregion

      #region Bi-Directional Association META
      #endregion

      #region Version META Validator

      #endregion

    #region Class Meta

      /// <summary>
      /// The rn pattern here matches the text that MakeRn builds. The property list leaves out
      /// childAction, which the XML methods still read and write.
      /// </summary>
      public static readonly AciMoMeta Meta = new AciMoMeta("FvRtMonToFvEppInbandEvent", "fvRtMonToFvEppInbandEvent", "rtfaultMonToFvEppInbandEvent-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    #endregion

    #endregion

}

}
