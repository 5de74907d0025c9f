/*
 * Holds one read-only relation record under the unkMacAct parent, named by the target DN kept in
 * tDn, and converts it to and from XML. LoadFromXml fills the string fields, plus any unknown
 * attributes, from a reader and then recurses into child elements built by ClassFactory. WriteXml
 * emits the same fields and then the children. MakeRn rebuilds the name from tDn, so tDn must be
 * set before the name is needed, either by the two-argument constructor or by loading. The static
 * meta fields describe each property and the class for code that works from metadata.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
public class FvRtUnkMacActModAtt : ManagedObject
{
    #region 构造方法
    public FvRtUnkMacActModAtt()
    {
    }

    /// <summary>
    /// Links this object to pMo in both directions: it first records the parent, then registers
    /// itself among the parent's children.
    /// </summary>
    public FvRtUnkMacActModAtt(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// tDn is the naming value, and MakeRn builds the relative name from it; for example, tDn
    /// "uni/tn-b/x" gives "rtvnsUnkMacActModAtt-[uni/tn-b/x]".
    /// </summary>
    public FvRtUnkMacActModAtt(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    #endregion
    #region 访问权限
    /// <summary>
    /// Holds the same two privileges as the list passed to Meta below; keep the two lists in step
    /// when editing.
    /// </summary>
    public static string[]AccessPrivilege =new string[]{"admin","tenant-connectivity-l2"};
    #endregion
    #region 变量
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string tCl;
    private string tDn;
    #endregion
    #region 属性
    protected internal string ChildAction { get { return childAction;} }
    public string LcOwn { get { return lcOwn; } }
    public string ModTs { get { return modTs; } }
    public string TCl { get { return tCl; } }
    public string TDn { get { return tDn; } }
    #endregion
    #region 维度
    /// <summary>
    /// Has the four low bits set; MarkDirty copies this whole mask into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0=0xFu;
    #endregion
    #region 标记脏数据块,应用于属性值需要修改的场景
    /// <summary>
    /// Sets the dirty mask to the full field mask in one step; this class has no per-field marking.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0=FLD_MASK0;
    }
    #endregion
    #region 属性元数据
    public static readonly AciPropertyMeta DnMeta=new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta=new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
    /// <summary>
    /// Matches a year-month-day, T, hour:minute:second stamp with an optional three-digit fraction
    /// and an optional +hh:mm offset; the allowed special values are defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted, joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","unspecified","vnsFuncConnInst"},new string[]{"0-4294967295"});
    /// <summary>
    /// TDn is the naming property and fills the {[TDn]} slot in Meta's rn format, which is the
    /// bracketed part MakeRn writes.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    #endregion
    #region Mo元数据
    public static readonly AciMoMeta Meta=new AciMoMeta("FvRtUnkMacActModAtt","fvRtUnkMacActModAtt","rtvnsUnkMacActModAtt-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{"admin","tenant-connectivity-l2"},new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    #endregion
    #region 可自定义方法,对机器生成的文件部分不影响
    /// <summary>
    /// Casts without a check, so mo must derive from AciBase or the cast throws
    /// InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "fvRtUnkMacActModAtt",option);
    }

    public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing, not even its children. A dirty object gets
        // an element with no attributes, because every attribute below is written only when option
        // is All.
        if(option==WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("childAction",childAction);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("dn",dn);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("lcOwn",lcOwn);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("modTs",modTs);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                // When rn is empty but dn is set, rn is taken from dn. The greedy pattern strips
                // the longest prefix that ends at a slash outside square brackets. For dn
                // "uni/tn-a/rtvnsUnkMacActModAtt-[uni/tn-b/x]", the slashes inside the brackets do
                // not count, so the result is "rtvnsUnkMacActModAtt-[uni/tn-b/x]".
                w.WriteAttributeString("rn",(string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):rn);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("status",status);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("tCl",tCl);
            }
        }
        if(WriteXmlOption.All==option)
        {
            {
                w.WriteAttributeString("tDn",tDn);
            }
        }
        // Children are written inside this element, before it is closed, and they get the same
        // option.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
    {
        // This is read before moving to the attributes, because IsEmptyElement describes only the
        // element node and reads false once the reader sits on an attribute.
        bool isempty=r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction":
                    childAction=r.Value;
                    break;
                    case "dn":
                    dn=r.Value;
                    break;
                    case "lcOwn":
                    lcOwn=r.Value;
                    break;
                    case "modTs":
                    modTs=r.Value;
                    break;
                    case "rn":
                    // Uses the same dn-based fallback as WriteXml, but it works only if the dn
                    // attribute came earlier in the element. Otherwise dn is still unset here and
                    // an empty rn stays empty.
                    rn=(string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn))?Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""):r.Value;
                    break;
                    case "status":
                    status=r.Value;
                    break;
                    case "tCl":
                    tCl=r.Value;
                    break;
                    case "tDn":
                    tDn=r.Value;
                    break;
                    default:
                    // Unknown attribute names are kept in xtraProperty with their first letter
                    // upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
            }
            catch
            {
                // If anything inside the switch throws, the value is still stored in xtraProperty,
                // through the indexer instead of Add, so one bad attribute does not stop the rest
                // of the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, and reading further would move into the parent's
        // following nodes.
        if(isempty)
        {
            return;
        }
        // Each child element is created from its element name and then loads itself, consuming its
        // own subtree. The loop ends at this element's end tag, and text, whitespace and other
        // non-element nodes are skipped.
        while(r.Read())
        {
            if(r.NodeType==XmlNodeType.EndElement)
            {
                return;
            }
            if(r.NodeType!=XmlNodeType.Element)
            {
                continue;
            }
            AciBase o=ClassFactory.CreateObject(r.Name);
            child.Add(o);
            o.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        return string.Format("rtvnsUnkMacActModAtt-[{0}]",tDn);
    }

    /// <summary>
    /// Returns a fixed parent DN that does not depend on any field.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("unkMacAct");
    }

    #endregion
}
}
