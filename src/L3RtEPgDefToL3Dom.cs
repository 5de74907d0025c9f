/*
 * Represents one read-only object kind named by a target dn: its relative name is built from tDn,
 * which can be given to a constructor or read from XML. LoadFromXml fills the private fields from
 * attributes, keeps unknown attributes in xtraProperty and builds nested children through
 * ClassFactory. WriteXml writes those attributes and the children back. MakeRn and Meta's rn
 * template rtfvEPgDefToL3Dom-{[TDn]} describe the same naming rule.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class L3RtEPgDefToL3Dom : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string parentSKey;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Copied whole into dirtyMask0 by MarkDirty, which replaces any earlier mask.
    /// </summary>
    private const uint FLD_MASK0 = 0xfu;

    public L3RtEPgDefToL3Dom()
        : base() {
    }

    /// <summary>
    /// pMo must not be null: the object records pMo as its parent and then registers itself in
    /// pMo's children.
    /// </summary>
    public L3RtEPgDefToL3Dom(ManagedObject pMo)
        : base() {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Links to pMo like the constructor above and also stores tDn, the value MakeRn puts between
    /// brackets; no other code here sets tDn except LoadFromXml.
    /// </summary>
    public L3RtEPgDefToL3Dom(ManagedObject pMo, string tDn)
        : base() {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
      this.tDn = tDn;
    }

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

    public string ParentSKey {
        get {
            return parentSKey;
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
    /// Appends mo without recording this object as its parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l3RtEPgDefToL3Dom", option);
    }

    /// <summary>
    /// Only WriteXmlOption.All writes attributes. Dirty writes nothing for an object IsDirty
    /// reports clean, and a bare element with children for a dirty one. Children follow the
    /// attributes, as XmlWriter requires.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("parentSKey", parentSKey);
        }
        if (option == WriteXmlOption.All) {
            // An empty rn is rebuilt from dn by removing everything up to the last '/' that is not
            // inside brackets. For a/b/rtfvEPgDefToL3Dom-[c/d] this leaves
            // rtfvEPgDefToL3Dom-[c/d], because the slash inside the brackets is ignored.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Must start on this object's start element. It returns on the matching end element, or still
    /// on the last attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured first, because after MoveToNextAttribute the reader is on an attribute and
        // IsEmptyElement no longer reflects the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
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

              case "parentSKey":
                parentSKey = r.Value;
                break;

              case "rn":
                // Uses dn only if the dn attribute was already read; attributes arrive in document
                // order.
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
                // Unknown names are stored with their first letter upper-cased; if Add throws, the
                // catch assigns through the indexer instead.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
        } catch (Exception) {
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
        }
        if (empty) {
            return;
        }
        // Each nested element's own LoadFromXml reads through its end tag, so the first EndElement
        // seen here closes this element. Non-element nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // The element name picks the type, and the child is listed before it is loaded.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Wraps tDn in brackets after a fixed prefix: tDn a/b gives rtfvEPgDefToL3Dom-[a/b]. A null
    /// tDn gives rtfvEPgDefToL3Dom-[].
    /// </summary>
    public override string MakeRn() {
        return string.Format("rtfvEPgDefToL3Dom-[{0}]", tDn);
    }

    /// <summary>
    /// Returns the literal None whatever the object holds.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// The same single-entry list is passed to Meta as its privileges.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        ""
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    /// <summary>
    /// Here ParentSKey has a pattern of at most sixteen characters drawn from letters, digits, '-',
    /// '.', ':' and '_', instead of the numeric pair 0, 256 used for Dn.
    /// </summary>
    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The allowed values are the class names accepted for tCl, plus defaultValue and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "dhcpProvDhcp", "fvBrEpP", "fvEPgDef", "fvEpP", "fvInBEpP", "fvInstPEpP", "fvOoBEpP", "fvProtEPg", "fvRtdEpP", "fvSvcEpP", "spanEpgSummary", "spanVEpgSummary", "spanVEpgSummaryDef", "unspecified", "vzConsDef", "vzCtrctEntityDef", "vzFromEPg", "vzProvDef", "vzToEPg", "vzToEPgAny" }, new string[] { "0-4294967295" });

    /// <summary>
    /// TDn has Naming access, which matches its use in MakeRn and in Meta's rn template.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The rn template rtfvEPgDefToL3Dom-{[TDn]} follows the same shape as MakeRn's output, with
    /// TDn in brackets.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3RtEPgDefToL3Dom", "l3RtEPgDefToL3Dom", "rtfvEPgDefToL3Dom-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}
}
