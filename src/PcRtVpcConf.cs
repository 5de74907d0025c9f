/*
 * Holds a managed object of mostly read-only strings plus one numeric value, tSKey, and moves it
 * to and from XML. LoadFromXml copies the attributes into fields and parses tSKey as an unsigned
 * 16-bit number. Attributes that are unknown or fail to parse go into xtraProperty. It then builds
 * each nested element through ClassFactory and loads it in turn. WriteXml writes the attributes
 * and then the children. The static descriptors, gathered in Meta, give each attribute's access
 * type, limits, pattern or named values.
 */
namespace Calranex.Aci;

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp;


public class PcRtVpcConf : ManagedObject
{
    /// <summary>
    /// Only LoadFromXml sets these fields, and the class offers getters but no setters, so the
    /// values last until the next load.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string parentSKey;
    private string tCl;
    private string tDn;
    /// <summary>
    /// tSKey is parsed with XmlConvert.ToUInt16 and written with XmlConvert.ToString, both
    /// culture-independent, so the text form does not depend on the machine's locale.
    /// </summary>
    private ushort tSKey;

    /// <summary>
    /// 15 sets the four low bits. The new modifier hides any inherited member named FLD_MASK0;
    /// base-type code keeps using its own.
    /// </summary>
    private new const uint FLD_MASK0 = 15u;

    /// <summary>
    /// A separate array from the one given to Meta, so changing an element here does not affect
    /// Meta's privileges.
    /// </summary>
    public static string[] AccessPrivilege = new string[2]
    {
        "access-connectivity-l1",
        "admin"
    };

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
        "Dn",
        "dn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        0u,
        // MaxValue =
        256u,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
        "LcOwn",
        "lcOwn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[6] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
        new string[1] { "0-4294967295" });

    /// <summary>
    /// Accepts yyyy-MM-ddTHH:mm:ss with an optional .fff fraction and an optional +hh:mm offset,
    /// months 01-12, days 00-31 and hours 00-23, alongside the named values defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
        "ModTs",
        "modTs",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
        new string[2] { "defaultValue", "never" },
        new string[1] { "0-4294967295" });

    public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta(
        "ParentSKey",
        "parentSKey",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        0u,
        // MaxValue =
        256u,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
        "Rn",
        "rn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        0u,
        // MaxValue =
        256u,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite descriptor. Its pattern allows up to three of created, modified
    /// and deleted separated by commas, such as deleted or created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
        "Status",
        "status",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadWrite,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
        new string[0],
        new string[1] { "0-4294967295" });

    /// <summary>
    /// LoadFromXml stores tCl as received and does not check it against these named values.
    /// </summary>
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
        "TCl",
        "tCl",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[3] { "defaultValue", "unspecified", "vpcIf" },
        new string[1] { "0-4294967295" });

    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
        "TDn",
        "tDn",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        0u,
        // MaxValue =
        256u,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    /// <summary>
    /// This descriptor carries the range string 1-1000 where the others carry 0-4294967295.
    /// LoadFromXml only checks the ushort range, 0 to 65535, when parsing.
    /// </summary>
    public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
        "TSKey",
        "tSKey",
        typeof(ushort),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[0],
        new string[1] { "1-1000" });

    /// <summary>
    /// Class-level metadata: names, OutputOnly access, the two privileges and nine property
    /// descriptors in alphabetical order, TSKeyMeta last.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "PcRtVpcConf",
        "pcRtVpcConf",
        "rtvpcConf",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[0],
        new string[2] { "access-connectivity-l1", "admin" },
        new AciPropertyMeta[9] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });

    /// <summary>
    /// Default constructor
    /// </summary>                
    public PcRtVpcConf()
    {
    }

    /// <summary>
    /// Links the parent and then registers this object with it. A null pMo throws no later than the
    /// pMo.AddManagedObject call.
    /// </summary>
    public PcRtVpcConf(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // The mask is assigned rather than OR-ed, so any bits above the low four are cleared and
        // exactly bits 0-3 remain.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// ChildAction Property
    /// </summary>
    protected internal string ChildAction => childAction;

    /// <summary>
    /// LcOwn Property
    /// </summary>
    public string LcOwn => lcOwn;

    /// <summary>
    /// ModTs Property
    /// </summary>
    public string ModTs => modTs;

    /// <summary>
    /// ParentSKey Property
    /// </summary>
    public string ParentSKey => parentSKey;

    /// <summary>
    /// TCl Property
    /// </summary>
    public string TCl => tCl;

    /// <summary>
    /// TDn Property
    /// </summary>
    public string TDn => tDn;

    /// <summary>
    /// TSKey Property
    /// </summary>
    public ushort TSKey => tSKey;

    #region ADD_CHILD METHODS


    /// <summary>
    /// Method for Adding any managed object to pcRtVpcConf
    /// </summary>    
    public void AddChild(ManagedObject mo)
    {
        // The double cast is checked at run time and throws InvalidCastException if mo is not an
        // AciBase. No parent link is set on mo here.
        child.Add((AciBase)(object)mo);
    }


    #endregion ADD_CHILD METHODS

    #region WRITE XML

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Uses the element name pcRtVpcConf; the overload below accepts any other name.
        WriteXml(w, "pcRtVpcConf", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Dirty on a clean object writes nothing at all, including no children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Each attribute is written only for All. A Dirty write of a dirty object gives a bare
        // element that holds only the children's output.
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
            w.WriteAttributeString("parentSKey", parentSKey);
        }

        if (option == WriteXmlOption.All)
        {
            // If rn is empty and dn is not, rn becomes dn without everything up to the last slash
            // found outside square brackets. The d group tracks bracket depth, and the conditional
            // refuses a slash while depth is above zero. For example, dn a/b/c-[d/e] yields
            // c-[d/e]. A dn without such a slash does not match and is written whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // XmlConvert.ToString writes plain digits with no separators, so 1000 is written as
            // 1000 in any culture.
            w.WriteAttributeString("tSKey", XmlConvert.ToString(tSKey));
        }

        // Children come after the attributes, inside this element, with the same option passed on.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    #endregion  WRITE XML

    #region GET XML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Saved before the attribute loop, because IsEmptyElement reports false once the reader
        // moves onto an attribute. This value decides below whether child nodes are read.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        {
                            childAction = r.Value;
                            break;
                        }

                    case "dn":
                        {
                            dn = r.Value;
                            break;
                        }

                    case "lcOwn":
                        {
                            lcOwn = r.Value;
                            break;
                        }

                    case "modTs":
                        {
                            modTs = r.Value;
                            break;
                        }

                    case "parentSKey":
                        {
                            parentSKey = r.Value;
                            break;
                        }

                    case "rn":
                        {
                            // Derives rn from dn as WriteXml does, but only if dn was set by an
                            // earlier attribute. When an empty rn comes before dn, rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }

                    case "status":
                        {
                            status = r.Value;
                            break;
                        }

                    case "tCl":
                        {
                            tCl = r.Value;
                            break;
                        }

                    case "tDn":
                        {
                            tDn = r.Value;
                            break;
                        }

                    case "tSKey":
                        {
                            // Text that is not an integer, or is outside 0-65535 such as 70000,
                            // throws. The catch below then keeps the raw text in xtraProperty, and
                            // tSKey keeps its earlier value, 0 on a fresh object.
                            tSKey = XmlConvert.ToUInt16(r.Value);
                            break;
                        }

                    default:
                        {
                            // Attributes not named above are kept in xtraProperty under the name
                            // returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Handles any exception from the switch body by storing the value through the
                // indexer, so loading continues with the next attribute.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so it returns here rather than
        // reading into the parent's nodes.
        if (isEmptyElement)
        {
            return;
        }

        // Ends at the first EndElement. This works when each child's LoadFromXml, like this one,
        // leaves the reader on its own end tag or, for an empty child, on its last attribute.
        // Non-element nodes are skipped.
        while (r.Read())
        {
            if (r.NodeType == XmlNodeType.EndElement)
            {
                break;
            }

            if (r.NodeType != XmlNodeType.Element)
            {
                continue;
            }

            // The item is added to child before it loads, so an exception during loading leaves a
            // partly filled item in the collection.
            AciBase item = ClassFactory.CreateObject(r.Name);            
            child.Add(item);
            item.LoadFromXml(r, Acihandle);
        }
    }
                
    #endregion  GET XML
                
    #region MO PATHS               
    public string MakePDn() 
    {
        // With no placeholders, string.Format returns the literal, so the result is always None.
        string PDn = 
		string.Format("None");
        return PDn;
    }
        
    #endregion MO PATHS         
}
