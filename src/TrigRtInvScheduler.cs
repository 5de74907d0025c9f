/*
 * Represents a second read-only managed object whose fields are set only by parsing XML.
 * LoadFromXml reads the attributes into fields and keeps any it does not know in xtraProperty. It
 * then walks nested elements and loads a ClassFactory-made child for each one. WriteXml writes the
 * fields back as attributes and delegates children to childWriteXml. A missing rn is computed from
 * dn on both load and write.
 */
namespace Calranex.Aci {

public class TrigRtInvScheduler : ManagedObject {
    /// <summary>
    /// Only LoadFromXml assigns these; the getters below expose them unchanged.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// Equals 1+2+4+8. MarkDirty overwrites dirtyMask0 with it rather than OR-ing it in.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    public TrigRtInvScheduler() {
    }
    /// <summary>
    /// Sets this object's parent and asks pMo to add it, so pMo has to be non-null or the
    /// AddManagedObject call throws.
    /// </summary>
    public TrigRtInvScheduler(ManagedObject pMo) {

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
    /// Accepts text of the form yyyy-MM-ddTHH:mm:ss, with months 01-12, days 00-31, hours 00-23,
    /// then an optional .fff fraction and an optional +hh:mm offset.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",   new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// At most three values from created, modified and deleted joined by commas, as in
    /// "modified,deleted"; an empty string also fits.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,   new string[] {"callhomeInvP", "defaultValue", "unspecified"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,   new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciMoMeta Meta = new AciMoMeta("TrigRtInvScheduler", "trigRtInvScheduler", "rtInvScheduler",   _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[]{"admin"}, new[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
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
    /// Throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "trigRtInvScheduler", option);
    }
    /// <summary>
    /// A Dirty write returns early when IsDirty() is false. Otherwise it still emits no attributes,
    /// since each one below needs WriteXmlOption.All, so only the element and its children appear.
    /// Extra attributes from xtraProperty are not written back.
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
            // Strips dn up to and including its last slash at bracket depth zero. For example
            // "uni/x/y-[p/q]" becomes "y-[p/q]", because the slash inside the brackets does not
            // count. Without such a slash, dn is written unchanged.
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
        // Captured first, since after MoveToNextAttribute the reader is on an attribute and
        // IsEmptyElement then reports false.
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
                // Works only when the dn attribute was read before rn. If rn comes first, an empty
                // rn is kept empty.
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
                // Stores the name with its first letter upper-cased. A repeated name makes Add
                // throw, and the catch then replaces the earlier value.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // With no content there is no end tag to find, so the method returns instead of reading
        // into the parent's nodes.
        if (isEmpty) {
            return;
        }
        // Returns at the first end tag met at this level, relying on each child's LoadFromXml to
        // consume its own subtree. Nodes other than elements are passed over.
        while (r.Read()) {
        // end tag
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            // start tag
            if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // The element name picks the type. The child is added before it loads and gets the
                // same handle.
                var _alocalChild = ClassFactory.CreateObject(r.Name);
    var _localChild = (AciBase) _alocalChild;
                child.Add(_localChild);
            _localChild.LoadFromXml(r, Acihandle);

        }
    }
    /// <summary>
    /// Always returns the literal "None".
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }
    private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
}
}
