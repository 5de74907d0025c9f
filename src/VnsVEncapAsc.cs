/*
 * Holds one read-only record parsed from an XML element and can write it back as XML. LoadFromXml
 * fills the private fields from the element's attributes, puts unknown or unparsable attributes
 * into xtraProperty, and recurses into child elements through ClassFactory. WriteXml emits the
 * same attribute set and then the children. The getters have no setters, so in this class the
 * fields change only through LoadFromXml. MakeRn builds the relative name from name in the form
 * "vEncapAsc-{name}", the same template Meta records.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace Calranex.Aci { 
public class VnsVEncapAsc : ManagedObject {
    private const uint FLD_MASK0 = 15u;
    public VnsVEncapAsc() {}
    /// <summary>
    /// Links both ways: this object records its parent, and the parent adds this object to its own
    /// children.
    /// </summary>
    public VnsVEncapAsc(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 as a whole rather than combining it with bits already
    /// set.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    private string childAction;
    protected internal string ChildAction {
        get { return childAction; }
    }
    private string lcOwn;
    public string LcOwn {
        get { return lcOwn; }
    }
    private string modTs;
    public string ModTs {
        get { return modTs; }
    }
    private string name;
    public string Name {
        get { return name; }
    }
    /// <summary>
    /// Read with XmlConvert.ToUInt16, so only 0 to 65535 loads; a value such as 70000 throws and
    /// goes to xtraProperty, and this field keeps its previous value.
    /// </summary>
    private ushort vConnRefCnt;
    public ushort VConnRefCnt {
        get { return vConnRefCnt; }
    }
    private string vEncapDn;
    public string VEncapDn {
        get { return vEncapDn; }
    }
    private string vIfDn;
    public string VIfDn {
        get { return vIfDn; }
    }
    public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"}, new string[] { "0-4294967295"});
    /// <summary>
    /// LoadFromXml does not check a loaded name against this pattern of 1 to 256 letters, digits
    /// and "-.:_".
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,256}", new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta VConnRefCntMeta = new AciPropertyMeta("VConnRefCnt", "vConnRefCnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta VEncapDnMeta = new AciPropertyMeta("VEncapDn", "vEncapDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta VIfDnMeta = new AciPropertyMeta("VIfDn", "vIfDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVEncapAsc", "vnsVEncapAsc", "vEncapAsc-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VConnRefCntMeta, VEncapDnMeta, VIfDnMeta });
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVEncapAsc", option);
    }

    /// <summary>
    /// With option Dirty, an object that is not dirty writes nothing, not even its children. A
    /// dirty object writes an element with no attributes, because every attribute line requires
    /// All, and then its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", lcOwn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("name", name);
        // When rn is empty and dn is set, this removes everything in dn up to the last '/' outside
        // square brackets. The group d counts open brackets, and the conditional rejects a '/'
        // while any are open. Example: "uni/tn-a/vEncapAsc-x" gives "vEncapAsc-x", and
        // "uni/x/rs-[uni/y]" gives "rs-[uni/y]".
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("vConnRefCnt", XmlConvert.ToString(vConnRefCnt));
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("vEncapDn", vEncapDn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("vIfDn", vIfDn);
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving onto the attributes, because IsEmptyElement reports false while the
        // reader is on an attribute. A self-closing element must skip the child loop.
        bool empty = r.IsEmptyElement;
        this.SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
            case "childAction":
                this.childAction = r.Value;
                break;
            case "dn":
                this.dn = r.Value;
                break;
            case "lcOwn":
                this.lcOwn = r.Value;
                break;
            case "modTs":
                this.modTs = r.Value;
                break;
            case "name":
                this.name = r.Value;
                break;
            // The fallback uses the dn read so far, so it works only when dn comes before rn in
            // the element; otherwise the empty value is stored.
            case "rn":
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status":
                this.status = r.Value;
                break;
            case "vConnRefCnt":
                this.vConnRefCnt = XmlConvert.ToUInt16(r.Value);
                break;
            case "vEncapDn":
                this.vEncapDn = r.Value;
                break;
            case "vIfDn":
                this.vIfDn = r.Value;
                break;
            default:
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
            }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }
        }
        if (empty) return;
        // Each child element becomes an object chosen by its element name, is added to child
        // before it loads, and reads its own subtree. Non-element nodes are skipped, and the first
        // end element reached at this level ends the load.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase a = ClassFactory.CreateObject(r.Name);
            child.Add(a);
            a.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// If name is unset, string.Format treats the null as empty and returns "vEncapAsc-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("vEncapAsc-{0}", name);
    }
    /// <summary>
    /// Returns the literal "None" and reads no state.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
