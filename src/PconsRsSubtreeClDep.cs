/*
 * Holds one named object in a tree of managed objects and converts it to and from XML. LoadFromXml
 * copies element attributes into the private fields, keeps unrecognised attributes in
 * xtraProperty, and builds one child object for each nested element through ClassFactory. WriteXml
 * writes the same attributes back, followed by the children. Every public property only reads a
 * field, so values arrive through parsing or, for TDn, through a constructor. MakeRn builds the
 * relative name from TDn, and the static meta fields describe each property and the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class PconsRsSubtreeClDep :ManagedObject
{
	/// <summary>
	/// Public, static and not readonly, so an assignment anywhere changes it for every instance; it
	/// holds the same single privilege that Meta lists.
	/// </summary>
	public static string[] AccessPrivilege = new string[] { "admin"};


    /// <summary>
    /// LoadFromXml stores raw attribute text in these fields without checking it against the
    /// allowed values in the property metas below; TDn_ can also come from the two-argument
    /// constructor.
    /// </summary>
    private string ChildAction_;
    private string ForceResolve_;
    private string LcOwn_;
    private string ModTs_;
    private string RType_;
    private string State_;
    private string StateQual_;
    private string TCl_;
    private string TDn_;
    private string TType_;

    private const UInt32 FLD_MASK0 = 0xfu;

    /// <summary>
    /// Leaves the object unattached to any parent, with every field null until LoadFromXml fills
    /// it.
    /// </summary>
    public PconsRsSubtreeClDep()
    {}
    /// <summary>
    /// Links both directions: this object records pMo as its parent, and pMo adds this object to
    /// its own children; a null pMo throws on the second call.
    /// </summary>
    public PconsRsSubtreeClDep(ManagedObject pMo) 
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Also sets the naming value, so MakeRn gives 'rssubtreeClDep-[uni/tn-a]' for tDn 'uni/tn-a';
    /// dn and rn stay unset.
    /// </summary>
    public PconsRsSubtreeClDep(ManagedObject pMo, String tDn)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.TDn_ = tDn;
    }
    
    /// <summary>
    /// Replaces dirtyMask0 outright with FLD_MASK0 instead of combining it with bits already set.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Declared with 'new', so it hides the base member; code that reads ChildAction through a
    /// ManagedObject reference gets the base member, not this field.
    /// </summary>
    protected internal new string ChildAction { get { return ChildAction_; } }

    public string ForceResolve
    {
		get { return ForceResolve_; }
	}
    public string LcOwn
    {
		get { return LcOwn_; }
	}
    public string ModTs
    {
		get { return ModTs_; }
	}
    public string RType
    {
		get { return RType_; }
	}
    public string State
    {
		get { return State_; }
	}
    public string StateQual
    {
		get { return StateQual_; }
	}
    public string TCl
    {
		get { return TCl_; }
	}
    public string TDn
    {
		get { return TDn_; }
	}
    public string TType
    {
		get { return TType_; }
	}

    /// <summary>
    /// Only appends to the child list; unlike the constructor path, it gives mo no parent link.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    /// <summary>
    /// Passes the class's own element name, the same name that Meta carries.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "pconsRsSubtreeClDep", option);
    }

    /// <summary>
    /// With Dirty, a clean object writes nothing, not even its children. A dirty object writes an
    /// element with no attributes, because every attribute is gated on All, and then its children
    /// with the same option. With All, attributes are written in alphabetical order. Any other
    /// option writes the bare element and its children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", this.ChildAction);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", this.dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("forceResolve", this.ForceResolve);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lcOwn", this.LcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.ModTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rType", this.RType);
        }
        if (option == WriteXmlOption.All)
        {
            // When rn is unset but dn is known, rn is taken as the last path segment of dn;
            // "uni/a/rssubtreeClDep-[x]" gives "rssubtreeClDep-[x]".
            w.WriteAttributeString("rn", string.IsNullOrEmpty( this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", this.State);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("stateQual", this.StateQual);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", this.status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tCl", this.TCl);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tDn", this.TDn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("tType", this.TType);
        }

// Children come after every attribute because XmlWriter does not allow attributes once element
// content has started.
childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this object's start element and returns with it on the matching end
    /// tag; for an empty element it returns while still on the attributes.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving onto the attributes, because IsEmptyElement no longer describes the
        // element once the reader sits on an attribute node.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Each recognised attribute goes to its field; any other name is stored in xtraProperty
        // under a key that Utils.FirstCharUpper builds from the name.
        while (r.MoveToNextAttribute())
        {
            switch (r.Name)
            {
                case "childAction":
                    try
                    {
                        this.ChildAction_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "dn":
                    try
                    {
                        this.dn = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "forceResolve":
                    try
                    {
                        this.ForceResolve_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "lcOwn":
                    try
                    {
                        this.LcOwn_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "modTs":
                    try
                    {
                        this.ModTs_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "rType":
                    try
                    {
                        this.RType_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                // The fallback to dn works only if the dn attribute came earlier in the element;
                // if an empty rn comes first, rn stays empty.
                case "rn":
                    try
                    {
                        this.rn = string.IsNullOrEmpty( r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "state":
                    try
                    {
                        this.State_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "stateQual":
                    try
                    {
                        this.StateQual_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "status":
                    try
                    {
                        this.status = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "tCl":
                    try
                    {
                        this.TCl_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "tDn":
                    try
                    {
                        this.TDn_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                case "tType":
                    try
                    {
                        this.TType_ = r.Value;
                    }
                    catch
                    {
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                    break;
                    
                default: xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; break;
            }
        }
        // An empty element has no content and no end tag, so reading further would move into the
        // parent's content.
        if(empty) return;
        while (r.Read())
        {

            // Each child's LoadFromXml consumes everything up to its own end tag, so the first end
            // tag seen here belongs to this element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comments between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase _mo;
            {
     // The element name selects the class to create; the child is added before it is loaded, so it
     // stays in the list even if loading it throws.
     _mo =ClassFactory.CreateObject(r.Name);
       child.Add(_mo);
             _mo.LoadFromXml(r, Acihandle);}
        }
    }
    /// <summary>
    /// Puts TDn in brackets after the fixed prefix, matching the 'rssubtreeClDep-{[TDn]}' pattern
    /// in Meta; a null TDn gives 'rssubtreeClDep-[]', because string.Format prints null as empty.
    /// </summary>
    public override String MakeRn()
    {
        return string.Format("rssubtreeClDep-[{0}]" ,this.TDn);
    }
    /// <summary>
    /// Returns the fixed text 'None' whatever the object's state, since the format string has no
    /// placeholders.
    /// </summary>
    public String MakePDn()
    {
        return string.Format("None");
    }

    /// <summary>
    /// Each property meta gives the property name, XML attribute name, type and access kind; dn and
    /// rn also carry 0 and 256, and the enumerated read-only properties list their allowed values,
    /// each including 'defaultValue'.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern requires a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes
    /// and seconds, with an optional three-digit fraction and an optional offset that may only use
    /// '+'; 'never' is also listed.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only read-write property here; its pattern allows up to three of created,
    /// modified and deleted joined by commas, such as 'created,modified'.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","pconsSubtreeDepClass","unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// TDn is the only Naming property, which is why both MakeRn and Meta's name pattern are built
    /// from it.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists all twelve property metas above, in alphabetical order; ChildAction has no meta. The
    /// class is marked OutputOnly, and its privilege list repeats AccessPrivilege.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PconsRsSubtreeClDep", "pconsRsSubtreeClDep", "rssubtreeClDep-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{ }, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
	
}
}
