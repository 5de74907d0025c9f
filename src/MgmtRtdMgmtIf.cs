/*
 * Models a management interface object named by an id. The id can be set by the three-argument
 * constructor and is turned into the relative name mgmt-[id] by MakeRn. Like the relation classes
 * beside it, it is loaded from XML attributes into private fields, keeps unknown attributes in
 * xtraProperty, builds child elements through ClassFactory, and writes everything back as
 * alphabetically ordered attributes followed by the children. The static meta fields describe each
 * property; Id is the only one marked Naming.
 */
namespace Calranex.Aci {

// <summary>
// <para>
// To configure outbanding </para>
// </summary>
public class MgmtRtdMgmtIf : ManagedObject
{

    private string adminSt;
    private string childAction;
    private string descr;
    private string id;
    private string lcOwn;
    private string modTs;
    private string name;
    /// <summary>
    /// Used only by MarkDirty, which assigns it whole to the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFU;

    public MgmtRtdMgmtIf() : base()
    {
    }
    public MgmtRtdMgmtIf(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// The only constructor that sets id; the other two leave it null until LoadFromXml reads an id
    /// attribute.
    /// </summary>
    public MgmtRtdMgmtIf(ManagedObject pMo, string id) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        // Set after the object is already registered with pMo, so during AddManagedObject the id
        // is still null.
        this.id = id;
    }

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    public string AdminSt
    {
        get
        {
            return adminSt;
        }
    }
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    public string Descr
    {
        get
        {
            return descr;
        }
    }
    public string Id
    {
        get
        {
            return id;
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
    public string Name
    {
        get
        {
            return name;
        }
    }
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the fixed element name that LoadFromXml's caller would see as this
        // class's tag.
        WriteXml(w, "mgmtRtdMgmtIf", option);
    }
    /// <summary>
    /// Attributes are written in alphabetical order, each only under the All option. With the Dirty
    /// option an unchanged object writes nothing.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Under any option other than All, no attribute is written, including id, so a Dirty write
        // emits an empty tag plus children.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("adminSt", adminSt);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("id", id);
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
            w.WriteAttributeString("name", name);
        }
        if (option == WriteXmlOption.All)
        {
            // An empty rn is derived from dn by stripping every segment before the last slash
            // outside brackets; for dn "x/mgmt-[eth1/1]", rn becomes "mgmt-[eth1/1]", which MakeRn
            // gives for id "eth1/1".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Saved before the attribute loop, because the reader then moves off the element node.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "adminSt":
                        adminSt = r.Value;
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "id":
                        // An id attribute from XML replaces any id given to the constructor.
                        id = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "rn":
                        // Works only when dn appeared earlier in the attribute order; otherwise an
                        // empty rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Any attribute outside this class's fields is kept by its capitalised
                        // name, so data from newer inputs still survives the load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // If the switch throws for any attribute, the value is stored here by indexer and
                // the loop goes on.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c)
        {
            return;
        }
        // Skips non-element nodes and returns on the first end element; each child element is
        // created, added to child, and then loaded with the same handle.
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

    public override string MakeRn()
    {
        // Wraps id in brackets after "mgmt-", for example id "eth1/1" gives "mgmt-[eth1/1]"; a
        // null id gives "mgmt-[]".
        return string.Format("mgmt-[{0}]", id);
    }

    public string MakePDn()
    {
        // Returns the constant "None" whatever id or dn hold.
        return string.Format("None");
    }

    /// <summary>
    /// The same five names are passed again to Meta as a separate literal; the two arrays are
    /// independent.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"};
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "down", "up"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Description pattern: up to 128 characters taken from letters, digits, space and the listed
    /// punctuation.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The only property with Naming access; its value is the one MakeRn puts in the brackets.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// Name has 1 and 128 in the positions where most properties here have 0 and 256.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The rn template "mgmt-{[Id]}" uses the same shape as MakeRn's output, and the property list
    /// names all nine meta fields above in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRtdMgmtIf", "mgmtRtdMgmtIf", "mgmt-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"L3RsL3If", "L3RtPseudoIf", "MgmtRsRtdMgmtConf", "NwRtPathToIf"}, new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[]{AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});

}
}
