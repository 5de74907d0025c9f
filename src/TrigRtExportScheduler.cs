/*
 * Holds one read-only managed object that is filled from an XML element and written back to XML.
 * LoadFromXml copies each known attribute into a private field. It stores unknown or failing
 * attributes in xtraProperty, then creates a child through ClassFactory for every nested element.
 * WriteXml writes the same attributes and passes the children to childWriteXml. The properties
 * have getters only, so the fields change only through LoadFromXml. When rn is missing it is
 * derived from dn, both on load and on write.
 */
namespace Calranex.Aci {

public class TrigRtExportScheduler : ManagedObject {
    /// <summary>
    /// Each of these fields is assigned only in LoadFromXml; the public properties just return
    /// them.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// The bits 1, 2, 4 and 8 together. MarkDirty assigns this whole value to dirtyMask0, replacing
    /// any earlier bits instead of adding to them.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    public TrigRtExportScheduler() {
    }
    /// <summary>
    /// Links both ways: this object records pMo as its parent, and pMo registers this object. A
    /// null pMo fails at the AddManagedObject call.
    /// </summary>
    public TrigRtExportScheduler(ManagedObject pMo) {

        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    public static string[] AccessPrivilege = new[]{"admin"};

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
    /// seconds, an optional three-digit fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, such as
    /// "created,modified"; an empty value also matches.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"configExportP", "defaultValue", "unspecified"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtExportScheduler", "trigRtExportScheduler", "rtExportScheduler",   _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[]{"admin"}, new[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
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
    /// <summary>
    /// The cast throws InvalidCastException when mo is not an AciBase at runtime.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "trigRtExportScheduler", option);
    }
    /// <summary>
    /// With WriteXmlOption.Dirty the element is skipped when IsDirty() is false. Every attribute
    /// below is gated on WriteXmlOption.All, so a dirty write emits only the bare element plus
    /// whatever childWriteXml writes. Attributes kept in xtraProperty are never written by this
    /// method.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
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
            // Keeps the part of dn after the last slash that is outside square brackets, using
            // .NET balancing groups to track depth. For example "uni/a/b-[c/d]" gives "b-[c/d]". A
            // dn with no such slash does not match, so it is written whole.
            if (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) {
                w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
            }
            else {
                w.WriteAttributeString("rn", rn);
}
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
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
        // Read before the attribute loop, because once the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        var isEmpty = r.IsEmptyElement;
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
                // Depends on attribute order: dn can fill an empty rn only if the dn attribute
                // came earlier. Otherwise rn stays empty.
                if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) {
                    rn = System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                else {
                    rn = r.Value;
}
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
                // Unknown names are stored with the first letter upper-cased. Add throws on a name
                // already present, and the catch then overwrites the stored value.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so reading on would consume the
        // parent's nodes.
        if (isEmpty) {
            return;
        }
        // Stops at the first end tag, which is this element's own as long as each child's
        // LoadFromXml consumes its own subtree. Text and other non-element nodes are skipped.
        while (r.Read()) {
        // end tag
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            // start tag
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // Each child is built from the element name, added to child before it loads, and
                // loaded with the same handle.
                var _alocalChild = ClassFactory.CreateObject(r.Name);
    var _localChild = (AciBase) _alocalChild;
                child.Add(_localChild);
            _localChild.LoadFromXml(r, Acihandle);

        }
    }
    /// <summary>
    /// Returns the fixed text "None" whatever dn or the parent holds.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
}
}
