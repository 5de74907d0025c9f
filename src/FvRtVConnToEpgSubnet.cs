/*
 * Models a read-only relation object identified by the target DN in tDn and serializes it to and
 * from XML. Loading sets the known string fields from attributes, keeps unknown ones in
 * xtraProperty, then creates each child element through ClassFactory and lets it load itself.
 * Writing emits the fields as attributes only in All mode, followed by the children, within one
 * element. MakeRn derives the relative name from tDn, so tDn needs a value first, from the
 * two-argument constructor or from loading. The static meta fields describe every property and the
 * class for metadata-driven code.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
public class FvRtVConnToEpgSubnet : ManagedObject
{
    #region 构造方法
    public FvRtVConnToEpgSubnet()
    {
    }

    /// <summary>
    /// Records pMo as the parent, then registers this object with pMo, so the tree is linked both
    /// ways.
    /// </summary>
    public FvRtVConnToEpgSubnet(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The naming value for this object; for example, tDn "uni/tn-c/z" gives MakeRn the result
    /// "rtvnsVConnToEpgSubnet-[uni/tn-c/z]".
    /// </summary>
    public FvRtVConnToEpgSubnet(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    #endregion
    #region 访问权限
    /// <summary>
    /// Contains a single empty entry, matching the privilege list in Meta; change both together.
    /// </summary>
    public static string[]AccessPrivilege =new string[]{""};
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
    /// Four low bits set; MarkDirty stores this full mask in dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0=0xFu;
    #endregion
    #region 标记脏数据块,应用于属性值需要修改的场景
    /// <summary>
    /// Overwrites dirtyMask0 with the whole field mask, so every field counts as dirty.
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
    /// Pattern for a date, a T, and a time to seconds, with optional milliseconds and an optional
    /// +hh:mm offset; defaultValue and never are listed as special values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// The only ReadWrite property in this class; its pattern permits up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","unspecified","vnsVEpg"},new string[]{"0-4294967295"});
    /// <summary>
    /// The only naming property. Its value fills the {[TDn]} slot of Meta's rn format, as MakeRn
    /// does.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    #endregion
    #region Mo元数据
    public static readonly AciMoMeta Meta=new AciMoMeta("FvRtVConnToEpgSubnet","fvRtVConnToEpgSubnet","rtvnsVConnToEpgSubnet-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{""},new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    #endregion
    #region 可自定义方法,对机器生成的文件部分不影响
    /// <summary>
    /// The cast is unchecked: anything not derived from AciBase throws InvalidCastException here.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "fvRtVConnToEpgSubnet",option);
    }

    public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
    {
        // In Dirty mode nothing is written for a clean object, and children are skipped as well. A
        // dirty object produces a bare element, because each attribute write below requires option
        // All.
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
                // An empty rn with a set dn is replaced by the last name segment of dn, found by
                // stripping the longest prefix ending at a slash that is not inside brackets. For
                // example, "uni/tn-a/rtvnsVConnToEpgSubnet-[uni/tn-c/z]" becomes
                // "rtvnsVConnToEpgSubnet-[uni/tn-c/z]".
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
        // Writes the children nested in this element, before the end tag, with the same option.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
    {
        // Taken before visiting the attributes, because on an attribute node IsEmptyElement reads
        // false.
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
                    // The dn-based fallback applies only if dn has already been read, so it
                    // depends on dn appearing before rn in the element.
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
                    // Stores attributes with no matching field in xtraProperty, keyed by their
                    // name with the first letter upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
            }
            catch
            {
                // Any exception from the switch is swallowed here, and the raw value is kept in
                // xtraProperty through the indexer before the next attribute is processed.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element ends here; reading on would consume the parent's remaining nodes.
        if(isempty)
        {
            return;
        }
        // Continues until this element's end tag. Each child element is built by name and loads
        // its own subtree, while whitespace and other non-element nodes are skipped.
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
        return string.Format("rtvnsVConnToEpgSubnet-[{0}]",tDn);
    }

    /// <summary>
    /// The parent DN is a constant string and does not use tDn or any other field.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    #endregion
}
}
