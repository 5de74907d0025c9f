/*
 * Models one relation object that is read from XML and written back to XML. LoadFromXml copies the
 * element's attributes into private string fields and the inherited dn, rn and status, and keeps
 * any unknown attribute in xtraProperty. It then builds each child element through ClassFactory
 * and loads it recursively with the same handle. WriteXml emits those values as attributes and
 * then writes the children through childWriteXml. Both paths derive an empty rn from dn with the
 * same bracket-aware regex, and none of the static meta fields is read by the methods of this
 * class.
 */
namespace Calranex.Aci {

public class MgmtRtOobEpg : ManagedObject
{

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    /// <summary>
    /// MarkDirty copies this whole mask into the inherited dirtyMask0; no single field is flagged
    /// on its own.
    /// </summary>
    private const uint FLD_MASK0 = 0xFU;

    public MgmtRtOobEpg() : base()
    {
    }
    /// <summary>
    /// Links both ways: pMo is recorded as the parent, and then this object is registered with pMo.
    /// pMo must not be null, since pMo.AddManagedObject would throw.
    /// </summary>
    public MgmtRtOobEpg(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    public string LcOwn
    {
        get
        {
            return lcOwn;
        }
    }
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    public string TCl
    {
        get
        {
            return tCl;
        }
    }
    public string TDn
    {
        get
        {
            return tDn;
        }
    }
    /// <summary>
    /// Only appends to the inherited child list; unlike the pMo constructor, it sets no parent on
    /// mo.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "mgmtRtOobEpg", option);
    }
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option, an unchanged object writes nothing.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Each attribute is written only under the All option.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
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
            // When rn is empty and dn is set, the regex removes the longest leading run that ends
            // in a slash at bracket depth zero, so slashes inside [...] survive. For dn
            // "uni/tn-a/mgmt-[x/y]", rn is written as "mgmt-[x/y]"; a dn with no top-level slash
            // is written unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", tDn);
        }
        // Children go after every attribute, because XmlWriter accepts no attribute once element
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Read before the attribute loop, because IsEmptyElement reports false once the reader
        // sits on an attribute; a self-closing element then returns before the child loop.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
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
                        // Derives rn from dn as WriteXml does, but only if the dn attribute came
                        // earlier in the element, since dn is filled in this same loop.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // The name is stored with its first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // Any exception thrown in the switch ends here, and the value is stored by
                // indexer, so the attribute is still kept, though only in xtraProperty.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c)
        {
            return;
        }
        // Text and other non-element nodes are skipped. Each child element becomes a ClassFactory
        // object, which is added to child before it loads itself, and the next end element reached
        // here ends this object's load.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }
            AciBase _cr = ClassFactory.CreateObject(r.Name);
            child.Add(_cr);
            _cr.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // string.Format with no arguments returns the text as given, so the result is always
        // "None".
        return string.Format("None");
    }

    /// <summary>
    /// Public and not readonly; Meta gets the same four names from a separate array literal, so
    /// changing this array does not change Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"admin", "tenant-connectivity-mgmt", "tenant-epg", "tenant-network-profile"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Pattern: a date, T, a 24-hour time with seconds, an optional three-digit fraction, and an
    /// optional offset written only with a plus sign.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// Allows up to three comma-separated words from created, modified and deleted, for example
    /// "created,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "mgmtOoBZone", "unspecified"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The property list holds the seven meta fields above in alphabetical order; the "rtoobEpg"
    /// string has no {[...]} placeholder, and this class has no MakeRn override.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRtOobEpg", "mgmtRtOobEpg", "rtoobEpg", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "tenant-connectivity-mgmt", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

}
}
