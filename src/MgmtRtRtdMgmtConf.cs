/*
 * Models a relation object that carries two more key attributes, parentSKey and tSKey, in addition
 * to the fields of MgmtRtOobEpg. It is built from XML: attributes fill private fields or the
 * inherited dn, rn and status, unknown attributes go to xtraProperty, and child elements are
 * created by ClassFactory and loaded recursively. WriteXml sends the same values back out in
 * alphabetical attribute order and then writes the children. All fields are set only by
 * LoadFromXml, because every property here is get-only.
 */
namespace Calranex.Aci {

// <summary>
// <para>
// To configure the management default </para>
// </summary>
public class MgmtRtRtdMgmtConf : ManagedObject
{

    private string childAction;
    private string lcOwn;
    private string modTs;
    private string parentSKey;
    private string tCl;
    private string tDn;
    private string tSKey;
    /// <summary>
    /// Assigned whole to dirtyMask0 by MarkDirty; it is the same value as in the other classes of
    /// this model, even though this class has more fields.
    /// </summary>
    private const uint FLD_MASK0 = 0xFU;

    public MgmtRtRtdMgmtConf() : base()
    {
    }
    /// <summary>
    /// pMo is required: it becomes the parent, and this object is added to pMo's own collection.
    /// </summary>
    public MgmtRtRtdMgmtConf(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Marks the object changed, so WriteXml with the Dirty option no longer returns early.
    /// </summary>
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
    public string ParentSKey
    {
        get
        {
            return parentSKey;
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
    public string TSKey
    {
        get
        {
            return tSKey;
        }
    }
    /// <summary>
    /// Appends to child without touching mo's parent link, unlike the pMo constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "mgmtRtRtdMgmtConf", option);
    }
    /// <summary>
    /// Same write rules as the other classes in this model. With the Dirty option an unchanged
    /// object writes nothing, and each attribute is written only under the All option.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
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
        // parentSKey and tSKey are the two attributes this relation writes beyond those of
        // MgmtRtOobEpg.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("parentSKey", parentSKey);
        }
        if (option == WriteXmlOption.All)
        {
            // A missing rn is rebuilt from dn by removing everything up to the last slash that
            // lies outside square brackets; for "a/b/rtrtdMgmtConf-[p/q]" this gives
            // "rtrtdMgmtConf-[p/q]".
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
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tSKey", tSKey);
        }
        // Under the Dirty option the element gets no attributes at all, so a dirty object writes
        // only its tag and what childWriteXml produces.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Captured first, because after MoveToNextAttribute the reader is on an attribute node,
        // where IsEmptyElement is always false.
        bool c = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each pass moves to the next attribute; the switch sends each known name to its field.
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
                    case "parentSKey":
                        parentSKey = r.Value;
                        break;
                    case "rn":
                        // This depends on dn having been read already; if rn comes before dn, an
                        // empty rn stays empty.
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
                    case "tSKey":
                        tSKey = r.Value;
                        break;
                    default:
                        // Unknown names are kept with their first letter upper-cased, so "fooBar"
                        // is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // Any exception raised in the switch is caught here, and the value is written by
                // indexer, so the load goes on with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, so reading further would move past it into the
        // parent's nodes.
        if (c)
        {
            return;
        }
        // The reader stays in this element's content until its end element. Each child element's
        // own LoadFromXml must consume that child up to its end before the next Read here.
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
            // The element name alone picks the class; the new object joins child before its
            // attributes are read.
            AciBase _cr = ClassFactory.CreateObject(r.Name);
            child.Add(_cr);
            _cr.LoadFromXml(r, Acihandle);
        }
    }

    public string MakePDn()
    {
        // Returns the fixed text "None", because the format string has no placeholders.
        return string.Format("None");
    }

    /// <summary>
    /// A separate array from the privilege list passed to Meta, even though the two hold the same
    /// names.
    /// </summary>
    public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
    /// <summary>
    /// parentSKey and tSKey are described with the same settings as dn, rn and tDn: read-only, with
    /// the same numeric arguments.
    /// </summary>
    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
    /// <summary>
    /// The value set here differs from MgmtRtOobEpg only in its middle entry.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "mgmtRtdMgmtIf", "unspecified"}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// Nine property meta fields are listed alphabetically and include the two key fields, so a new
    /// meta field must also be added to this array.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRtRtdMgmtConf", "mgmtRtRtdMgmtConf", "rtrtdMgmtConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

}
}
