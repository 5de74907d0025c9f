/*
 * Maps one vmmDomPDef object between XML and typed C# fields. LoadFromXml copies each known
 * attribute into a private string field and keeps unknown ones in xtraProperty. It then builds
 * each nested element through ClassFactory into the inherited child list. WriteXml writes the same
 * fields back as attributes and then hands the child list to childWriteXml. The static meta fields
 * describe each property's pattern, allowed values and access type, and the class's child classes,
 * naming template and privileges.
 */
using System;
using System.Xml;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
public class VmmDomPDef : ManagedObject
{
    public VmmDomPDef()
    {
    }

    /// <summary>
    /// Sets the parent before registering with it, so the parent already sees a linked object when
    /// AddManagedObject runs.
    /// </summary>
    public VmmDomPDef(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // Sets the four low bits of the dirty mask at once, which is the full FLD_MASK0 value.
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction { get { return childAction; } }

    public string ConfigIssues { get { return configIssues; } }

    public string LcOwn { get { return lcOwn; } }

    public string ModTs { get { return modTs; } }

    public string MonPolDn { get { return monPolDn; } }

    public string Name { get { return name; } }

    public string OwnerKey { get { return ownerKey; } }

    public string OwnerTag { get { return ownerTag; } }
    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException if mo is not an AciBase, so only AciBase instances
        // end up in child.
        child.Add((AciBase)mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "vmmDomPDef", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option a clean object writes nothing. A dirty one writes its element and
        // children but no attributes, because every attribute below is guarded by the All option.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("configIssues", configIssues);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ownerKey", ownerKey);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ownerTag", ownerTag);
        }
        if (option == WriteXmlOption.All)
        {
            // If rn is empty but dn is set, the regex cuts dn up to and including its last slash
            // that sits outside square brackets. For example, "uni/a/dom-[p/q]" gives "dom-[p/q]",
            // because the slash inside the brackets leaves the balancing group d open and cannot
            // end the match.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving onto attributes, because on an attribute node IsEmptyElement is
        // always false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute())
        {
            // Any exception while assigning an attribute falls to the catch, which stores the
            // value in xtraProperty under the name with its first character uppercased.
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "configIssues":
                        configIssues = r.Value;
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
                    case "monPolDn":
                        monPolDn = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // The dn fallback only works if dn appeared earlier among the attributes.
                        // If rn comes first and is empty, dn is still null and rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept rather than dropped, keyed by their name
                        // with the first character uppercased, so "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                } } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // A self-closing element has no children, so reading stops after its attributes.
        if (empty) return;
        // Text and other non-element nodes are skipped. The first end element ends this object's
        // content.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            // Each child is added to child before its own LoadFromXml reads its subtree. The same
            // handle is passed on, so the whole tree shares one AciHandle.
            AciBase xm = ClassFactory.CreateObject(r.Name);
            child.Add(xm);
            xm.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // For example, a name of "prod" gives "domD-prod". A null name gives just "domD-", because
        // string.Format formats null as empty.
        return string.Format(@"domD-{0}", name);
    }

    public string MakePDn()
    {
        // Always returns the literal text "None" and does not depend on any field.
        return string.Format(@"None");
    }



    public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy" };
    /// <summary>
    /// The pattern accepts a comma-separated list of up to eleven of the listed issue keywords.
    /// </summary>
    public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP),){0,10}(defaultValue|none|missing-ns-assoc|cdp-lldp-collision|missing-encap|multiple-lldp|missing-epg|multiple-cdp|missing-encapblk|invalid-vxlan-ns-range|missing-assoc-attEntP){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Name is the naming property, and its pattern limits it to letters, digits and _.:- so the
    /// value can be placed into the "domD-{name}" rn template.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[a-zA-Z0-9_.:-]+", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Ties the XML name "vmmDomPDef" to its rn template "domD-{name}", the child class names that
    /// may appear under it, the required privileges and the property metadata above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VmmDomPDef", "vmmDomPDef", "domD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "InfraRsDomVxlanNsDef", "InfraRsVipAddrNs", "InfraRsVlanNs", "InfraRsVlanNsDef", "InfraRtDomAtt", "InfraRtDomP", "VmmCtrlrPDef", "VmmRsBaseDomP" }, new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { ConfigIssuesMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta });
    private string childAction = null;
    private string configIssues = null;
    private string lcOwn = null;
    private string modTs = null;
    private string monPolDn = null;
    private string name = null;
    private string ownerKey = null;
    private string ownerTag = null;

    /// <summary>
    /// Covers the four low bits, and MarkDirty assigns it whole to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;
    static Dictionary<string, int> propertyIndex = null;

}
}
