/*
 * Holds a read-only record whose one specific value is vEncapAscRef, and moves it between XML and
 * fields. LoadFromXml copies the known attributes into private fields, keeps others in
 * xtraProperty and loads nested elements as children through ClassFactory. WriteXml writes them
 * back in the same order, followed by the children. MakeRn forms "vEncapRel-{name}" to match the
 * template in Meta.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace Calranex.Aci { 
public class VnsVEncapRel : ManagedObject {
    private const uint FLD_MASK0 = 15u;
    public VnsVEncapRel() {}
    /// <summary>
    /// Sets this object's parent and also adds it to that parent, so building with a parent needs
    /// no separate AddChild call.
    /// </summary>
    public VnsVEncapRel(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns the fixed mask, replacing whatever dirtyMask0 held before.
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
    /// A plain string taken as-is from the attribute; nothing here resolves it to an object.
    /// </summary>
    private string vEncapAscRef;
    public string VEncapAscRef {
        get { return vEncapAscRef; }
    }
    public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"}, new string[] { "0-4294967295"});
    /// <summary>
    /// The pattern allows 1 to 16 characters here, but loading accepts any name without checking
    /// it.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta VEncapAscRefMeta = new AciPropertyMeta("VEncapAscRef", "vEncapAscRef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVEncapRel", "vnsVEncapRel", "vEncapRel-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, VEncapAscRefMeta });
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVEncapRel", option);
    }

    /// <summary>
    /// Only All writes attributes. Dirty returns early for a clean object and otherwise writes the
    /// bare element with its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", lcOwn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("name", name);
        // An empty rn is rebuilt from dn by cutting through the last '/' at bracket depth zero;
        // "uni/tn-a/vEncapRel-r1" becomes "vEncapRel-r1".
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("vEncapAscRef", vEncapAscRef);
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured first, because after MoveToNextAttribute the reader is on an attribute and
        // IsEmptyElement no longer describes the element.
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
            // This depends on attribute order: if rn is empty and appears before dn, dn is still
            // null and rn stays empty.
            case "rn":
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status":
                this.status = r.Value;
                break;
            case "vEncapAscRef":
                this.vEncapAscRef = r.Value;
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
        // Reads nested elements until this element's end tag and loads each one into a
        // factory-made object; whitespace and text nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase a = ClassFactory.CreateObject(r.Name);
            child.Add(a);
            a.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Relies on name from loading; if it is unset the result is "vEncapRel-".
    /// </summary>
    public override string MakeRn() {
        return string.Format("vEncapRel-{0}", name);
    }
    /// <summary>
    /// Always the literal "None", independent of dn or parent.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
