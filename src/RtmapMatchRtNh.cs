/*
 * Represents one rtmapMatchRtNh element as a ManagedObject that is populated from XML and
 * serialised back to it. Its six string fields are set by LoadFromXml and read through getter-only
 * properties. Attributes it does not know go into xtraProperty, and nested elements become
 * children created by ClassFactory. WriteXml emits the attributes in alphabetical order, then
 * recurses into the children with the same option. The static metas describe each attribute for
 * callers that inspect the class without an instance.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
///<summary>
///A declarative specification for any BGP routes that match a one or more IP next hop/NH prefixes/prefix-list. For example, you can specify a next hop for all BGP routes that are to be exported out of the tenant VRF.
///</summary>
public class RtmapMatchRtNh : ManagedObject
{
    /// <summary>
    /// These six fields are only ever written by LoadFromXml. dn, rn and status live on
    /// ManagedObject and are handled alongside them.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string type;

    public RtmapMatchRtNh() {}

    /// <summary>
    /// Sets this object's parent and adds it to pMo's managed objects, so the link exists from both
    /// sides after construction.
    /// </summary>
    public RtmapMatchRtNh(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Replaces whatever dirtyMask0 held with 15 instead of adding bits to it.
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

    /// <summary>
    /// Descr accepts up to 128 characters drawn from letters, digits, space and the listed
    /// punctuation. The trailing array holds the single range 0-4294967295, the full uint span.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// Expected shape is a four-digit year, month 01-12, day 00-31, T, then hh:mm:ss with hour
    /// 00-23, an optional three-digit fraction and an optional +hh:mm offset. defaultValue and
    /// never are the named values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 64u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// Matches up to three comma-separated words from created, modified and deleted, such as
    /// created,deleted. Every part is optional, so the empty string matches too.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });
    public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "ext-community", "reg-community", "rt-dst", "rt-nh", "rt-pervasive", "rt-src", "rt-tag", "rt-type" }, new string[] {  "0-4294967295"  });

    //Child ManagedObject
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "rtmapMatchRtNh", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object returns before writing its start tag, so none of its
        // children are written either.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Only option All writes attributes, so any other option produces the element name and
        // children alone.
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
            // With rn empty and dn present, the regex drops everything through the last slash not
            // enclosed in brackets. For example, dn p/[q/r] gives [q/r], since the inner slash
            // sits at bracket depth one.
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
        // Captured first, because IsEmptyElement is false once the reader has moved onto an
        // attribute.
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
                        // dn is available here only if its attribute preceded rn in the element;
                        // otherwise an empty rn stays empty.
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
                // Any exception from the switch is absorbed here: the attribute is written into
                // xtraProperty by indexer, overwriting an existing entry rather than aborting the
                // load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so nothing more is read.
        if (cE) return;
        while(r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Whitespace, text and comment nodes fall through; each element node becomes a child
            // of the class ClassFactory maps its name to, added to this.child before it loads
            // itself.
            if (r.NodeType != XmlNodeType.Element) continue;
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
        {
            // Produces the fixed text None for every instance.
            return String.Format("None");
        }
    /// <summary>
    /// Registers the element name rtmapMatchRtNh, the string mrtnh, OutputOnly access and one
    /// related name, RtmapRsRtNhAtt, with the eight property metas, which include no meta for
    /// childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtmapMatchRtNh", "rtmapMatchRtNh", "mrtnh", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"RtmapRsRtNhAtt" }, AccessPrivilege, new AciPropertyMeta[] {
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
