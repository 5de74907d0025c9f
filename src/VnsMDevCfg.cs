/*
 * Models a read-only configuration record whose relative name is the fixed text mDevCfg, and moves
 * it between objects and XML. LoadFromXml copies attributes into fields, keeps unknown ones in
 * xtraProperty and recursively builds nested elements as children. WriteXml emits the fields only
 * under All; a Dirty write carries the element and its children alone. The class defines no MakeRn
 * of its own, and Meta's rn template has no placeholders.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Calranex.Aci {
public class VnsMDevCfg : ManagedObject {

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string monPolDn;
    private string name;

    /// <summary>
    /// Covers only bits 0 to 3, since the class has no setters that would own higher bits.
    /// </summary>
    private const uint FLD_MASK0 = 0x0fU;

    public VnsMDevCfg() {
    }

    /// <summary>
    /// Records pMo as parent and then registers with it through AddManagedObject, so pMo cannot be
    /// null.
    /// </summary>
    public VnsMDevCfg(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all four base bits in one assignment, discarding any earlier mask value.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

    public string LcOwn {
        get { return lcOwn; }
    }

    public string ModTs {
        get { return modTs; }
    }

    public string MonPolDn {
        get { return monPolDn; }
    }

    public string Name {
        get { return name; }
    }

    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
        WriteXml(w, "vnsMDevCfg", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object under Dirty produces no output at all, so its children are skipped as
        // well.
        if (option == WriteXmlOption.Dirty && ! IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // All eight attributes share this All-only guard, so no option other than All writes any
        // field.
        if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
        // An empty rn is rebuilt from dn by removing everything up to the last slash that lies
        // outside square brackets; for example, dn "uni/infra/mDev-V-M-2.0/mDevCfg" yields
        // "mDevCfg".
        if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
        if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read here because, once the reader moves onto an attribute, IsEmptyElement reports
        // false.
        bool WasEmptyElement = r.IsEmptyElement;

        // The same handle is later passed to every child this object loads.
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute()) {
            try {
        switch  (r.Name) {
            case "childAction" :
                childAction = (r.Value);
                break;
            case "dn" :
                dn = (r.Value);
                break;
            case "lcOwn" :
                lcOwn = (r.Value);
                break;
            case "modTs" :
                modTs = (r.Value);
                break;
            case "monPolDn" :
                monPolDn = (r.Value);
                break;
            case "name" :
                name = (r.Value);
                break;
            case "rn" :
                // Relies on dn having been read earlier in the same attribute walk; if rn comes
                // first, dn holds whatever it held before.
                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                break;
            case "status" :
                status = (r.Value);
                break;
            default:
                // Names with no case are kept under the form Utils.FirstCharUpper returns.
                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch {
                // If the switch throws, the attribute is stored raw.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // Without this return, the Read loop would run past a self-closing element into its
        // parent's content.
        if (WasEmptyElement) {
            return;
        }

        // Non-element nodes are skipped, and the first end tag seen belongs to this element,
        // because each nested load reads through its own end tag.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the child's type from the element name, and the child joins the
            // list before it loads.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn() {
        // Returns the literal text None.
        return string.Format("None");
    }
    public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,128}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// Pairs the fixed rn template mDevCfg and the two privileges with three class names:
    /// FaultCounts, HealthInst and VnsMFolder.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsMDevCfg", "vnsMDevCfg", "mDevCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "VnsMFolder" }, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        MonPolDnMeta,
        NameMeta,
        RnMeta,
        StatusMeta
    });
}

}
