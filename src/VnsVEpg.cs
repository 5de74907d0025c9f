/*
 * Holds a read-only record that carries only the common attributes, reads it from XML and writes
 * it back. LoadFromXml stores childAction, dn, lcOwn, modTs, rn and status, puts any other
 * attribute in xtraProperty and loads nested elements as children created by ClassFactory. Meta
 * fixes the relative name as "vEpg" with no naming property, and this class defines no MakeRn of
 * its own.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace Calranex.Aci { 
public class VnsVEpg : ManagedObject {
    private const uint FLD_MASK0 = 15u;
    public VnsVEpg() {}
    /// <summary>
    /// Registers this object with pMo on both sides, as parent and as child.
    /// </summary>
    public VnsVEpg(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Replaces dirtyMask0 outright with the constant instead of adding bits to it.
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
    public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"}, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    /// <summary>
    /// The rn template "vEpg" has no placeholder, so there is at most one such object under a
    /// parent. The second array lists the three child classes Meta records.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsVEpg", "vnsVEpg", "vEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "VnsRsVConnToEpgEp", "VnsRsVConnToEpgSubnet", "VnsRsVConnToVConn" }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "vnsVEpg", option);
    }

    /// <summary>
    /// Dirty mode skips a clean object entirely. For a dirty one it writes only the element and its
    /// children, because each attribute needs All.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("childAction", childAction);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("dn", dn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("lcOwn", lcOwn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("modTs", modTs);
        // Derives rn from dn when rn is missing by dropping everything through the last slash
        // outside brackets; "uni/tn-a/vEpg" yields "vEpg".
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if ((option == WriteXmlOption.All)) w.WriteAttributeString("status", status);
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Must be read before the attribute loop moves the reader, or a self-closing element would
        // run the child loop.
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
            // Uses dn only if the dn attribute has already been read in this loop.
            case "rn":
                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
            case "status":
                this.status = r.Value;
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
        // Stops at the first end element at this level, which is this element's closing tag once
        // each child has read its own subtree.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase a = ClassFactory.CreateObject(r.Name);
            child.Add(a);
            a.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Returns the fixed string "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
}
}
