/*
 * Holds one managed object named after a target dn, with fewer attributes than the other two
 * classes, and converts it to and from XML. LoadFromXml copies known attributes into fields,
 * stores the rest in xtraProperty, and recursively loads one ClassFactory-made child for each
 * nested element. WriteXml writes the attributes back, followed by the children. MakeRn builds the
 * relative name from TDn, and the static metas describe the seven properties and the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
public class PconsRtClDep :ManagedObject
{
	public static string[] AccessPrivilege = new string[] { ""};


    /// <summary>
    /// Each field is set from raw attribute text in LoadFromXml, or from the constructor for TDn_,
    /// with no check against the metas.
    /// </summary>
    private string ChildAction_;
    private string LcOwn_;
    private string ModTs_;
    private string TCl_;
    private string TDn_;

    private const UInt32 FLD_MASK0 = 0xfu;

    public PconsRtClDep()
    {}
    /// <summary>
    /// Records pMo as this object's parent, then registers this object among pMo's children; a null
    /// pMo throws there.
    /// </summary>
    public PconsRtClDep(ManagedObject pMo) 
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Also stores the naming value, so tDn 'uni/tn-c' makes MakeRn return 'rtclDep-[uni/tn-c]'.
    /// </summary>
    public PconsRtClDep(ManagedObject pMo, String tDn)
    {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.TDn_ = tDn;
    }
    
    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding to bits already set.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Hides the base member with 'new'; access through a ManagedObject reference reads the base
    /// member.
    /// </summary>
    protected internal new string ChildAction { get { return ChildAction_; } }

    public string LcOwn
    {
		get { return LcOwn_; }
	}
    public string ModTs
    {
		get { return ModTs_; }
	}
    public string TCl
    {
		get { return TCl_; }
	}
    public string TDn
    {
		get { return TDn_; }
	}

    /// <summary>
    /// Appends mo without giving it a parent link.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "pconsRtClDep", option);
    }

    /// <summary>
    /// Under Dirty, a clean object writes nothing, and a dirty one writes an attribute-less element
    /// plus its children; only All writes the attributes.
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
            w.WriteAttributeString("lcOwn", this.LcOwn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", this.ModTs);
        }
        if (option == WriteXmlOption.All)
        {
            // With rn empty and dn set, everything up to the last '/' outside square brackets is
            // cut off, so 'uni/x/rtclDep-[uni/y]' gives 'rtclDep-[uni/y]'.
            w.WriteAttributeString("rn", string.IsNullOrEmpty( this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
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

// Written after the attributes, because XmlWriter refuses attributes once content has started.
childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Saved before attribute navigation, after which IsEmptyElement no longer refers to the
        // element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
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
                // An empty rn is derived from dn only if the dn attribute was read before it.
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
                    
                default: xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; break;
            }
        }
        // An empty element ends here; reading further would consume the parent's content.
        if(empty) return;
        while (r.Read())
        {

            // Children consume their own end tags, so this end tag closes this element.
            if (r.NodeType == XmlNodeType.EndElement) return;
            if (r.NodeType != XmlNodeType.Element) continue;
            AciBase _mo;
            {
     // The child is listed before it loads, so it remains even if its load throws.
     _mo =ClassFactory.CreateObject(r.Name);
       child.Add(_mo);
             _mo.LoadFromXml(r, Acihandle);}
        }
    }
    /// <summary>
    /// Prefix plus TDn in brackets, matching Meta's 'rtclDep-{[TDn]}'; a null TDn gives
    /// 'rtclDep-[]'.
    /// </summary>
    public override String MakeRn()
    {
        return string.Format("rtclDep-[{0}]" ,this.TDn);
    }
    /// <summary>
    /// Returns the literal 'None' regardless of state.
    /// </summary>
    public String MakePDn()
    {
        return string.Format("None");
    }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
    /// <summary>
    /// The only read-write property; the pattern allows up to three of created, modified and
    /// deleted joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","pconsDepClass","unspecified"}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only Naming property, which is what MakeRn formats.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists all seven property metas alphabetically, with none for ChildAction, and marks the
    /// class OutputOnly.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("PconsRtClDep", "pconsRtClDep", "rtclDep-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[]{ }, new string[] {""}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
	
}
}
