/*
 * Represents one read-only object kind with a fixed relative name, rtpseudoIf, as given to Meta.
 * LoadFromXml copies known attributes into private fields, adds unknown ones to xtraProperty and
 * loads every nested element as a child created by ClassFactory. WriteXml writes the same
 * attributes back, deriving rn from dn when rn is empty, then writes the children. The static
 * metadata lists each property with its access and allowed values.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class L3RtPseudoIf : ManagedObject {
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string parentSKey;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Filled only by the tSKey attribute in LoadFromXml and written back by WriteXml.
    /// </summary>
    private string tSKey;
    private const uint FLD_MASK0 = 0xfu;

    public L3RtPseudoIf()
        : base() {
    }

    /// <summary>
    /// Links the object both ways: the parent is recorded here and this object is registered with
    /// pMo, so pMo must not be null.
    /// </summary>
    public L3RtPseudoIf(ManagedObject pMo)
        : base() {
      SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits.
    /// </summary>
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

    public string TSKey {
        get {
            return tSKey;
        }
    }

    /// <summary>
    /// Adds mo to the child list only; mo's parent is not set here.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "l3RtPseudoIf", option);
    }

    /// <summary>
    /// Attributes are written only for WriteXmlOption.All. With Dirty, a clean object writes
    /// nothing and a dirty one writes an element containing only its children. Every other option
    /// also gets an element without attributes.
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
            // If rn is empty and dn is set, rn becomes dn minus everything up to its last '/'
            // outside brackets; a/b/rtpseudoIf gives rtpseudoIf. A dn with no such '/' is used as
            // it is.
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
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("tSKey", tSKey);
        }
        // Children are written after all attributes, because XmlWriter does not accept attributes
        // once content has started.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Starts on this object's start element and stops on its matching end element. For an empty
    /// element it stops on the last attribute, and the caller's next Read moves past it.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because IsEmptyElement is not meaningful once the reader
        // is on an attribute.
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
                // The dn fallback works only when the dn attribute precedes rn in the element.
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

              case "tSKey":
                tSKey = r.Value;
                break;

              default:
                // Unknown attributes go under their name with the first letter upper-cased; if Add
                // throws, the catch assigns through the indexer.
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
        // Skips nodes that are not elements. The first EndElement at this level ends the loop,
        // since children consume their own end tags.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // The type comes from the element name alone; the child joins the list before it
            // loads, and the same handle is passed on.
            AciBase mo = ClassFactory.CreateObject(r.Name);
            child.Add(mo);
            mo.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Always returns the literal text None, because the format string has no placeholders.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }

    /// <summary>
    /// Mirrors the single-entry privilege list given to Meta, but is a separate array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
        ""
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// tCl allows only dhcpClientIf, besides defaultValue and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "dhcpClientIf", "unspecified" }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Lists the nine property descriptions with the class and XML names, the fixed rn rtpseudoIf
    /// and the OutputOnly access type.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L3RtPseudoIf", "l3RtPseudoIf", "rtpseudoIf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });
}
}
