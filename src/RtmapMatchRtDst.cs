/*
 * Models one rtmapMatchRtDst element as a ManagedObject whose string fields are filled only from
 * XML and exposed through getter-only properties. LoadFromXml copies known attributes into fields,
 * keeps unknown ones in xtraProperty, then builds child objects through ClassFactory until the
 * element closes. WriteXml writes the same attributes followed by the children. The static
 * AciPropertyMeta fields record each attribute's access type, limits, pattern and named values,
 * and Meta bundles them with the element name and AccessPrivilege. Whenever rn is empty but dn is
 * known, rn is computed from dn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
///<summary>
///A declarative specification for any BGP routes that match a destination prefix or prefix-list. For example, you can specify a prefix or prefix-list for any BGP routes that are to be exported out of the tenant VRF. A match prefix specifies zero to n subnets and aggregate entries. A prefix-list is a specific instance of a prefix set defined under any tenant.
///</summary>
public class RtmapMatchRtDst : ManagedObject
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and come from
    /// ManagedObject. The six fields below are assigned only in LoadFromXml, so a new object
    /// returns null from every getter.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string type;

    public RtmapMatchRtDst() {}

    /// <summary>
    /// Links in both directions: this object records pMo as its parent, and pMo registers this
    /// object. A null pMo throws at the AddManagedObject call.
    /// </summary>
    public RtmapMatchRtDst(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Assigns rather than ORs, so any bits set earlier in dirtyMask0 are replaced by exactly 15.
    /// WriteXml's Dirty mode checks IsDirty on the base class.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};

    protected internal string ChildAction     { get { return childAction; } }
    public string Descr     { get { return descr; } }
    public string LcOwn     { get { return lcOwn; } }
    public string ModTs     { get { return modTs; } }
    public string Name     { get { return name; } }
    public string Type     { get { return type; } }

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 64u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-community", "reg-community", "rt-dst", "rt-nh", "rt-pervasive", "rt-src", "rt-tag", "rt-type" }, new string[] {  "0-4294967295"  });

    //Child ManagedObject
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "rtmapMatchRtDst", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Dirty mode skips a clean object entirely, children included. Every attribute below is
        // guarded by option == All, so a dirty object in Dirty mode writes a bare element with
        // only its children inside.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("descr", descr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dn", dn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lcOwn", lcOwn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("name", name);
        }
        if (WriteXmlOption.All == option) {
            // An empty rn is rebuilt from dn. The balancing-group regex removes everything through
            // the last slash that lies outside square brackets. For example, dn x/y/z-[1/2] yields
            // z-[1/2], because the slash inside the brackets is passed over while the bracket
            // depth is open.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("status", status);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("type", type);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before the attribute loop, because once MoveToNextAttribute lands on an attribute
        // node, IsEmptyElement reports false.
        bool cE = r.IsEmptyElement;
        SetHandle(Acihandle);

        while (r.MoveToNextAttribute())
        {
            try
            {
            switch (r.Name)
            {
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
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
                case "rn":
                        // Same derivation as in WriteXml, but here dn is set only if the dn
                        // attribute came earlier in the element; otherwise the empty value is
                        // kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                case "status":
                    this.status = r.Value;
                    break;
                case "type":
                    this.type = r.Value;
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
            }
            }
            catch
            {
                // If anything in the switch throws, such as Add refusing a key already present,
                // the value is stored through the indexer instead. The load goes on and the last
                // value wins.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (cE) return;
        while(r.Read())
        {
            // Each child's LoadFromXml reads through its own end tag. The first EndElement met at
            // this level is therefore this element's own, and the reader is left on it.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) continue;
                    // The element name selects the class. The local named child shadows the field,
                    // hence this.child. The object joins the list before its own load runs.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
        {
            // Returns the literal None whatever dn or the parent hold; String.Format with no
            // arguments and no braces returns the text unchanged.
            return String.Format("None");
        }
    /// <summary>
    /// Ties the class name, element name, the string mrtdst, OutputOnly access and the one related
    /// name RtmapRsRtDstAtt to AccessPrivilege and eight property metas. childAction is read and
    /// written but has no meta in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtmapMatchRtDst", "rtmapMatchRtDst", "mrtdst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RtmapRsRtDstAtt" }, AccessPrivilege, new AciPropertyMeta[] {
        DescrMeta,
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        NameMeta,
        RnMeta,
        StatusMeta,
        TypeMeta        });
}
}
