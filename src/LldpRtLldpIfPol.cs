/*
 * Holds the attributes of one output-only object of class lldpRtLldpIfPol and moves them between
 * string fields and an XML element. LoadFromXml fills the fields from attributes, keeps any
 * unknown attribute in xtraProperty, then builds nested children through ClassFactory until the
 * element closes. WriteXml emits the same attributes in a fixed order and then hands nested
 * children to childWriteXml. The relative name is tDn in square brackets, and a blank rn is
 * rebuilt from dn on both read and write.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;using System.Text.RegularExpressions;namespace Calranex.Aci
{
public class LldpRtLldpIfPol : ManagedObject
{
    public LldpRtLldpIfPol(): base()
    {
    }

    /// <summary>
    /// Links both ways: the parent is recorded on this object, then this object is registered with
    /// the parent. AddManagedObject is called on pMo, so pMo must not be null.
    /// </summary>
    public LldpRtLldpIfPol(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public LldpRtLldpIfPol(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    /// <summary>
    /// Overwrites the whole mask with FLD_MASK0 instead of OR-ing in one bit, so all four flag bits
    /// are set at once.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected string childAction;
    protected string lcOwn;
    protected string modTs;
    protected string tCl;
    protected string tDn;
    protected const uint FLD_MASK0 = 0x0000000fu;
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }

    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }

    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }

    public string TCl
    {
        get
        {
            return this.tCl;
        }
    }

    public string TDn
    {
        get
        {
            return this.tDn;
        }
    }

    public static string[] AccessPrivilege = new string[] {
        "access-protocol-l1",
        "admin"
    };
    /// <summary>
    /// The arguments are the property name, the XML attribute name, the type, the access kind, two
    /// bounds, an optional regex, allowed constant names and a range string; here the bounds are 0
    /// and 256 and there is no pattern.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Status is the only ReadWrite property. Its pattern allows up to three of created, modified
    /// or deleted, joined by commas, such as created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","infraAccBndlGrp","infraAccGrp","infraAccPortGrp","unspecified"}, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Binds the XML name, the rn pattern with its {[TDn]} slot, OutputOnly access, the privileges
    /// and seven property metas; childAction has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtLldpIfPol", "lldpRtLldpIfPol", "rtinfraLldpIfPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l1","admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

    /// <summary>
    /// Appends straight to child without setting this object as the child's parent, unlike the
    /// constructors that take a parent.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "lldpRtLldpIfPol", option);
    }

    /// <summary>
    /// With All, every field becomes an attribute ahead of the children. With Dirty, an object that
    /// is not dirty writes nothing. A dirty one writes a bare element, because each attribute is
    /// guarded by option == All, followed by whatever childWriteXml emits.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.lcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is blank and dn is not, the regex deletes everything up to the last slash
            // outside square brackets, and it tracks bracket depth with the balancing group d. So
            // dn a/b/rtinfraLldpIfPol-[c/d] yields rtinfraLldpIfPol-[c/d], because the slash
            // inside the brackets sits at depth one. A dn with no such slash stays unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.tCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.tDn);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving onto attributes, because while the reader sits on an attribute
        // IsEmptyElement no longer describes the element.
        bool empty = r.IsEmptyElement;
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
                case "dn":
                    this.dn = r.Value;
                    break;
                case "lcOwn":
                    this.lcOwn = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "rn":
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "tCl":
                    this.tCl = r.Value;
                    break;
                case "tDn":
                    this.tDn = r.Value;
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        if (empty)
        {
            return;
        }
        // Each nested element loads its own subtree, including its end tag, so the next EndElement
        // seen here closes this element.
        while (r.Read())
        {
            if (XmlNodeType.EndElement == r.NodeType)
            {
                return;
            }
            if (XmlNodeType.Element != r.NodeType)
            {
                continue;
            }
            AciBase v = ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Example: tDn x/y gives rtinfraLldpIfPol-[x/y]; a null tDn formats as empty, giving
    /// rtinfraLldpIfPol-[].
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("rtinfraLldpIfPol-[{0}]",this.tDn);
    }

    public string MakePDn()
    {
        return string.Format("None");
    }
}
}
