/*
 * Holds one output-only object of class lldpRtLldpIfPolCons and converts it to and from an XML
 * element. It has the same field set and flow as the lldpRtLldpIfPol class, plus a read-only
 * tSKey. LoadFromXml reads every attribute into fields or xtraProperty and then recursively loads
 * nested elements as children. WriteXml writes the attributes in fixed order, tSKey last, before
 * the children. MakeRn brackets tDn under the prefix rtl1LldpIfPolCons-.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;using System.Text.RegularExpressions;namespace Calranex.Aci
{
public class LldpRtLldpIfPolCons : ManagedObject
{
    public LldpRtLldpIfPolCons(): base()
    {
    }

    public LldpRtLldpIfPolCons(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// tDn is set only after the object has been added to the parent; MakeRn reads it later.
    /// </summary>
    public LldpRtLldpIfPolCons(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }

    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected string childAction;
    protected string lcOwn;
    protected string modTs;
    protected string tCl;
    protected string tDn;
    protected string tSKey;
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

    public string TSKey
    {
        get
        {
            return this.tSKey;
        }
    }

    public static string[] AccessPrivilege = new string[] {
        "access-protocol-l1",
        "admin"
    };
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Accepts year-month-dayThour:minute:second, with an optional three-digit fraction and an
    /// optional +hh:mm offset. The month must be 01–12, the day 00–31 and the hour 00–23;
    /// defaultValue and never are also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
        }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// Lists the class names tCl may hold, alongside defaultValue and unspecified.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {"cnwAggrIf","cnwPhysIf","defaultValue","l1EthIf","l1PhysIf","pcAggrIf","unspecified"}, new string[] {
        "0-4294967295"
    });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// tSKey is ReadOnly, bounded 0 and 256 like dn and tDn, and has no pattern.
    /// </summary>
    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {
        }, new string[] {
        "0-4294967295"
    });

    /// <summary>
    /// The property list has eight entries, tSKey included; childAction still has no entry.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("LldpRtLldpIfPolCons", "lldpRtLldpIfPolCons", "rtl1LldpIfPolCons-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l1","admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});

    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        this.WriteXml(w, "lldpRtLldpIfPolCons", option);
    }

    /// <summary>
    /// Dirty output skips objects that are not dirty and otherwise writes no attributes at all,
    /// only the element and its children.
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
            // A blank rn is derived from dn by stripping the prefix up to the last slash at
            // bracket depth zero. For example, p/q/rtl1LldpIfPolCons-[r/s] becomes
            // rtl1LldpIfPolCons-[r/s]; a dn with no top-level slash is written whole.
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
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tSKey", this.tSKey);
        }
        this.childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be on this object's start element. The method returns on the matching end
    /// element, or on the element or its last attribute when the element is self-closing.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before MoveToNextAttribute moves the reader onto an attribute node.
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
                    // The rn is derived only if dn was read earlier in attribute order; if rn
                    // comes first and is blank, the blank value is kept.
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
                case "tSKey":
                    this.tSKey = r.Value;
                    break;
                default:
                    // Unknown attribute names are stored with their first letter upper-cased. If
                    // this Add, or any case above, throws, the catch stores the value through the
                    // indexer under the same key, so loading carries on.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch (Exception)
            { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
        }
        // A self-closing element has no content or end tag, so reading on would run into the nodes
        // that follow it.
        if (empty)
        {
            return;
        }
        while (r.Read())
        {
            // Nested children consume their own end tags, so this EndElement is this element's
            // own.
            if (XmlNodeType.EndElement == r.NodeType)
            {
                return;
            }
            if (XmlNodeType.Element != r.NodeType)
            {
                continue;
            }
            // The child is added to child before it loads its contents, so it stays in the list
            // even if its load fails partway.
            AciBase v = ClassFactory.CreateObject(r.Name);
            child.Add(v);
            v.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Example: tDn x/y gives rtl1LldpIfPolCons-[x/y]; a null tDn gives rtl1LldpIfPolCons-[].
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("rtl1LldpIfPolCons-[{0}]",this.tDn);
    }

    public string MakePDn()
    {
        return string.Format("None");
    }
}
}
