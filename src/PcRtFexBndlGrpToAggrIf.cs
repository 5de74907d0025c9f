/*
 * Holds a managed object whose values are mostly read-only strings and moves it to and from XML.
 * LoadFromXml copies an element's attributes into the fields and puts unknown or failing
 * attributes into xtraProperty. It then creates each nested element through ClassFactory and loads
 * it. WriteXml writes the same attributes followed by the children. The static descriptors give
 * each attribute's name, access type, limits and named values, and Meta groups the eight of them.
 * The constructor that takes a parent both links the object to that parent and registers it there.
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


public class PcRtFexBndlGrpToAggrIf : ManagedObject
{
    /// <summary>
    /// Only LoadFromXml assigns these fields, and the class exposes getters without setters, so a
    /// loaded object keeps its values until it is loaded again.
    /// </summary>
    private string childAction;
    private string lcOwn;
    private string modTs;
    private string parentSKey;
    private string tCl;
    private string tDn;

    /// <summary>
    /// 15 is binary 1111, the four low bits. The new modifier hides any inherited member of this
    /// name, so code in a base type keeps its own value.
    /// </summary>
    private new const uint FLD_MASK0 = 15u;

    /// <summary>
    /// This array is public and not readonly, but it is separate from the array given to Meta, so
    /// changing an element here leaves Meta unchanged.
    /// </summary>
    public static string[] AccessPrivilege = new string[2]
    {
        "access-connectivity-l1",
        "admin"
    };

    /// <summary>
    /// Dn is a read-only string with 0 and 256 in the MinValue and MaxValue slots, no pattern and
    /// no named values.
    /// </summary>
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
    /// The pattern is yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an optional
    /// +hh:mm offset. Months run 01-12, days 00-31 and hours 00-23. The named values defaultValue
    /// and never sit beside it.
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
    /// Status is the only descriptor here with ReadWrite access. Its pattern allows up to three of
    /// created, modified and deleted joined by commas, such as created,modified.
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
    /// tCl is stored as plain text, and LoadFromXml does not check it against these named values.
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
        new string[3] { "defaultValue", "infraFexBndlGrp", "unspecified" },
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
    /// Collects the class-level data: its names, OutputOnly access, the two privileges and the
    /// eight property descriptors in alphabetical order.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "PcRtFexBndlGrpToAggrIf",
        "pcRtFexBndlGrpToAggrIf",
        "rtfexBndlGrpToAggrIf",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[0],
        new string[2] { "access-connectivity-l1", "admin" },
        new AciPropertyMeta[8] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

    /// <summary>
    /// Default constructor
    /// </summary>                
    public PcRtFexBndlGrpToAggrIf()
    {
    }

    /// <summary>
    /// Sets the parent link and then adds this object to the parent. A null pMo fails no later than
    /// the call to pMo.AddManagedObject, with a NullReferenceException.
    /// </summary>
    public PcRtFexBndlGrpToAggrIf(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // The mask is assigned rather than OR-ed, so afterwards exactly the four low bits are set,
        // whatever the mask held before.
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

    #region ADD_CHILD METHODS


    /// <summary>
    /// Method for Adding any managed object to pcRtFexBndlGrpToAggrIf
    /// </summary>    
    public void AddChild(ManagedObject mo)
    {
        // The cast goes through object, so it is checked only at run time, and a mo that is not an
        // AciBase throws InvalidCastException. This method does not call SetParentManagedObject on
        // mo.
        child.Add((AciBase)(object)mo);
    }


    #endregion ADD_CHILD METHODS

    #region WRITE XML

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Writes the element name pcRtFexBndlGrpToAggrIf; use the overload below for a different
        // element name.
        WriteXml(w, "pcRtFexBndlGrpToAggrIf", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With Dirty on a clean object nothing is written, not even an empty element or its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Every attribute is guarded by option == All. A Dirty write of a dirty object therefore
        // gives an element with no attributes, holding only what childWriteXml adds.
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
            // If rn is empty and dn is set, rn is made by removing everything in dn up to and
            // including the last slash that lies outside square brackets. The group d counts open
            // brackets, and the conditional rejects a slash while any bracket is open. For
            // example, dn uni/a/b-[x/y] gives b-[x/y], not y]. A dn with no slash outside brackets
            // does not match and is written whole.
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

        // Children are written after all attributes, inside this element, with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    #endregion  WRITE XML

    #region GET XML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before moving to the attributes, because on an attribute node IsEmptyElement
        // reports false. The saved value decides later whether any child nodes are read.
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
                            // This repeats the derivation used in WriteXml. It only sees dn if the
                            // dn attribute came earlier, so an empty rn placed before dn stays
                            // empty.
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

                    default:
                        {
                            // Unknown attributes go into xtraProperty under the name returned by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception from the switch body ends up here, and the value is stored through
                // the indexer instead, so one bad attribute does not stop the loop.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's nodes.
        if (isEmptyElement)
        {
            return;
        }

        // The loop stops at the first EndElement. That is this element's own end tag only if each
        // child's LoadFromXml leaves the reader on its own end tag, or on its last attribute when
        // empty, as this method does. Text and whitespace nodes are skipped.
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

            // The item joins child before it loads, so if loading throws, a partly filled item
            // stays in the collection.
            AciBase item = ClassFactory.CreateObject(r.Name);            
            child.Add(item);
            item.LoadFromXml(r, Acihandle);
        }
    }
                
    #endregion  GET XML
                
    #region MO PATHS               
    public string MakePDn() 
    {
        // string.Format with no placeholders returns its text unchanged, so the result is always
        // None.
        string PDn = 
		string.Format("None");
        return PDn;
    }
        
    #endregion MO PATHS         
}
