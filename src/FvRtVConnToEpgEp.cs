/*
 * Represents a read-only relation object named by a target DN (tDn), together with the XML reading
 * and writing that fills and emits it. LoadFromXml copies known attributes into fields, stores the
 * rest in xtraProperty, and then builds and loads each child element through ClassFactory.
 * WriteXml writes every field as an attribute only in All mode, then writes the children. MakeRn
 * derives the relative name from tDn, so tDn has to be set first, by the two-argument constructor
 * or by loading. The static meta fields describe each property and the class as a whole.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
public class FvRtVConnToEpgEp : ManagedObject
{
    #region 构造方法
    public FvRtVConnToEpgEp()
    {
    }

    /// <summary>
    /// Sets the parent link first, then adds this object to the parent's child set, so both sides
    /// know each other.
    /// </summary>
    public FvRtVConnToEpgEp(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Stores the naming value; for example, tDn "uni/tn-b/y" makes MakeRn return
    /// "rtvnsVConnToEpgEp-[uni/tn-b/y]".
    /// </summary>
    public FvRtVConnToEpgEp(ManagedObject pMo, string tDn)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
        this.tDn = tDn;
    }
    #endregion
    #region 访问权限
    /// <summary>
    /// Holds one empty entry, the same as the privilege list given to Meta; edit both together.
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
    /// A mask of four low bits, which MarkDirty assigns to dirtyMask0 as a whole.
    /// </summary>
    private const uint FLD_MASK0=0xFu;
    #endregion
    #region 标记脏数据块,应用于属性值需要修改的场景
    /// <summary>
    /// Marks all fields dirty at once by overwriting dirtyMask0 with the full mask.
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
    /// Accepts a date, a T, and a time to the second, with an optional three-digit fraction and an
    /// optional +hh:mm offset; defaultValue and never are the listed special values.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta=new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta=new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    /// <summary>
    /// This is the only ReadWrite property. The pattern allows up to three comma-joined entries
    /// from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta=new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
    public static readonly AciPropertyMeta TClMeta=new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[]{"defaultValue","unspecified","vnsVEpg"},new string[]{"0-4294967295"});
    /// <summary>
    /// The sole naming property; it supplies the bracketed {[TDn]} part of Meta's rn format that
    /// MakeRn produces.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta=new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0,0x100,null,new string[]{},new string[]{"0-4294967295"});
    #endregion
    #region Mo元数据
    public static readonly AciMoMeta Meta=new AciMoMeta("FvRtVConnToEpgEp","fvRtVConnToEpgEp","rtvnsVConnToEpgEp-{[TDn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[]{},new string[]{""},new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
    #endregion
    #region 可自定义方法,对机器生成的文件部分不影响
    /// <summary>
    /// Uses an unchecked cast, so passing an object that does not derive from AciBase throws
    /// InvalidCastException.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase) mo);
    }

    public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w, "fvRtVConnToEpgEp",option);
    }

    public override void WriteXml(XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
    {
        // Dirty mode skips a clean object entirely, including its children. For a dirty object it
        // writes the element with no attributes, since each attribute below requires option All.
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
                // With an empty rn and a non-empty dn, rn is rebuilt from dn by removing the
                // longest prefix that ends in a slash outside brackets. For example,
                // "uni/tn-a/rtvnsVConnToEpgEp-[uni/tn-b/y]" becomes
                // "rtvnsVConnToEpgEp-[uni/tn-b/y]", because the slashes inside the brackets are
                // ignored.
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
        // Children go inside this element before its end tag and are written with the same option.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r,AciHandle Acihandle=null)
    {
        // Must be captured while the reader is still on the element, because IsEmptyElement is
        // false on attribute nodes.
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
                    // Falls back to the dn-derived name only when dn was already read, which means
                    // the dn attribute must precede rn in the element.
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
                    // Unrecognized attributes are kept in xtraProperty under their name with the
                    // first letter upper-cased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
            }
            catch
            {
                // When any step in the switch throws, the value is written to xtraProperty through
                // the indexer, and the loop moves on to the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children to read; continuing would consume nodes that belong to
        // the parent.
        if(isempty)
        {
            return;
        }
        // Reads until this element's end tag. Each child element is created from its name and
        // loads its own subtree, while non-element nodes such as whitespace are passed over.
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
        return string.Format("rtvnsVConnToEpgEp-[{0}]",tDn);
    }

    /// <summary>
    /// Returns a constant parent DN string that is unrelated to any field.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    #endregion
}
}
