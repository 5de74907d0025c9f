/*
 * Represents one rtmapMatchRtPervasive element as a ManagedObject read from and written to XML. It
 * carries seven string fields, one more than its sibling match classes: pervasive, which is
 * written between name and rn. LoadFromXml fills the fields from attributes, stores unknown
 * attributes in xtraProperty and recursively loads nested elements as children until its own end
 * tag. WriteXml writes the full attribute set only for option All, then the children. The static
 * PervasiveMeta and the other metas, gathered in Meta, describe the attributes' access types and
 * named values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
///<summary>
///An declarative specification that provides for match on the pervasive bit. All pervasive routes are advertized to the border-leaf switches. Host routes are the prefix for any end-point.
///</summary>
public class RtmapMatchRtPervasive : ManagedObject
{
    /// <summary>
    /// Set only by LoadFromXml; until then every getter returns null. dn, rn and status come from
    /// ManagedObject.
    /// </summary>
    private string childAction;
    private string descr;
    private string lcOwn;
    private string modTs;
    private string name;
    private string pervasive;
    private string type;

    public RtmapMatchRtPervasive() {}

    /// <summary>
    /// Records pMo as parent and adds this object to pMo, so both sides see the link. A null pMo
    /// throws at AddManagedObject.
    /// </summary>
    public RtmapMatchRtPervasive(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    private const uint FLD_MASK0 = 15;
    /// <summary>
    /// Overwrites dirtyMask0 with 15, discarding any earlier bits; IsDirty, used by WriteXml's
    /// Dirty mode, lives on the base class.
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
    public string Pervasive     { get { return pervasive; } }
    public string Type     { get { return type; } }

    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });

    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0u, 64u, null, new string[] {  }, new string[] {  "0-4294967295"  });

    /// <summary>
    /// pervasive is the only CreateOnly attribute here; the others are ReadOnly or ReadWrite. Its
    /// named values are defaultValue, non-pervasive, pervasive and pervasive-non-ext-bd. The field
    /// itself holds whatever string the XML carried, without checking it against these.
    /// </summary>
    public static readonly AciPropertyMeta PervasiveMeta = new AciPropertyMeta("Pervasive", "pervasive", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { "defaultValue", "non-pervasive", "pervasive", "pervasive-non-ext-bd" }, new string[] {  "0-4294967295"  });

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
        WriteXml(w, "rtmapMatchRtPervasive", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under Dirty mode writes nothing, not even its start tag or its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute is written only when option is All. Under Dirty the element is emitted
        // bare, with its children following.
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
            // Attributes are written in alphabetical order of their XML names, and pervasive keeps
            // that order by sitting between name and rn.
            w.WriteAttributeString("pervasive", pervasive);
        }
        if (WriteXmlOption.All == option) {
            // An empty rn is derived from dn by removing everything up to and including the last
            // slash outside square brackets. For example, dn a/b/c-[d/e] gives c-[d/e].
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
        // Stored before moving through attributes, because IsEmptyElement turns false once the
        // reader sits on an attribute node.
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
                case "pervasive":
                    this.pervasive = r.Value;
                    break;
                case "rn":
                        // Uses dn as set so far, so the derivation works only if dn appeared
                        // before rn in the element; otherwise the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                case "status":
                    this.status = r.Value;
                    break;
                case "type":
                    this.type = r.Value;
                    break;
                default:
                    // Attributes with no field are kept in xtraProperty under the key
                    // Utils.FirstCharUpper gives for their name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
            }
            }
            catch
            {
                // Any failure in the switch lands here and the value is stored through the indexer
                // instead, replacing any earlier entry with that key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element ends the load here, with the reader still on its last attribute.
        if (cE) return;
        while(r.Read())
        {
            // Children read through their own end tags, so an EndElement seen at this level closes
            // this element.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) continue;
                    // ClassFactory picks the class from the element name; the new child enters
                    // this.child before loading its own attributes and descendants.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
        {
            // Returns the constant None regardless of this object's state.
            return String.Format("None");
        }
    /// <summary>
    /// Unlike its sibling match classes, this Meta passes an empty related-name array. It lists
    /// nine property metas, PervasiveMeta among them, but none for childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("RtmapMatchRtPervasive", "rtmapMatchRtPervasive", "mrtpervasive", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, AccessPrivilege, new AciPropertyMeta[] {
        DescrMeta,
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        NameMeta,
        PervasiveMeta,
        RnMeta,
        StatusMeta,
        TypeMeta        });
}
}
