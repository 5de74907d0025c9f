/*
 * Holds a read-only managed object that combines text values with two byte counters, try and
 * worstCaseTaskTry, and moves it to and from XML. LoadFromXml copies each attribute into its field
 * and parses the two counters as bytes. Anything unknown or failing to parse goes into
 * xtraProperty. Nested elements are then created through ClassFactory, added to child and loaded.
 * WriteXml writes all attributes in alphabetical order and then the children. Static descriptors,
 * collected in Meta, give each attribute's access type, limits and named values, and MakePDn
 * returns a fixed string.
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


public class PconsBootStrap : ManagedObject
{
    /// <summary>
    /// These fields are written only by LoadFromXml and read through getters, as the class has no
    /// setters.
    /// </summary>
    private string childAction;
    private string completedPolRes;
    private string lcOwn;
    private string modTs;
    private string state;
    /// <summary>
    /// The @ lets the keyword try serve as the field name; the XML attribute itself is called try.
    /// </summary>
    private byte @try;
    private byte worstCaseTaskTry;

    /// <summary>
    /// 15 covers the four low bits. The new modifier hides any inherited FLD_MASK0; base-type code
    /// keeps its own value.
    /// </summary>
    private new const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Only admin here. This array is separate from the one passed to Meta, so changing it leaves
    /// Meta unchanged.
    /// </summary>
    public static string[] AccessPrivilege = new string[1]
    {
        "admin"
    };

    /// <summary>
    /// completedPolRes is kept as text, not bool, so any of the five named values, or other text,
    /// is stored as received.
    /// </summary>
    public static readonly AciPropertyMeta CompletedPolResMeta = new AciPropertyMeta(
        "CompletedPolRes",
        "completedPolRes",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[5] { "defaultValue", "false", "no", "true", "yes" },
        new string[1] { "0-4294967295" });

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
    /// The pattern takes yyyy-MM-ddTHH:mm:ss, an optional three-digit fraction and an optional
    /// +hh:mm offset, with months 01-12, days 00-31 and hours 00-23. It also allows the named
    /// values defaultValue and never.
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
    /// state is stored as plain text; LoadFromXml does not check it against these five named
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
        "State",
        "state",
        typeof(string),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[5] { "completed", "defaultValue", "force_completed", "not_triggered", "triggered" },
        new string[1] { "0-4294967295" });

    /// <summary>
    /// Status is the only ReadWrite descriptor. It accepts up to three of created, modified and
    /// deleted separated by commas, such as modified,deleted.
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
    /// Typed as byte, so parsing accepts only 0 to 255 although the range string reads
    /// 0-4294967295. WorstCaseTaskTryMeta below follows the same rule.
    /// </summary>
    public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta(
        "Try",
        "try",
        typeof(byte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    public static readonly AciPropertyMeta WorstCaseTaskTryMeta = new AciPropertyMeta(
        "WorstCaseTaskTry",
        "worstCaseTaskTry",
        typeof(byte),
        _VersionMeta.Version102j,
        AciPropertyMeta.AccessType.ReadOnly,
        // MinValue =
        null,
        // MaxValue =
        null,
        // RegexString =
        null,
        new string[0],
        new string[1] { "0-4294967295" });

    /// <summary>
    /// Class-level metadata with OutputOnly access, the single privilege admin and nine property
    /// descriptors sorted by name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "PconsBootStrap",
        "pconsBootStrap",
        "bootstrap",
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[0],
        new string[1] { "admin" },
        new AciPropertyMeta[9] { CompletedPolResMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StateMeta, StatusMeta, TryMeta, WorstCaseTaskTryMeta });

    /// <summary>
    /// Default constructor
    /// </summary>                
    public PconsBootStrap()
    {
    }

    /// <summary>
    /// Sets the parent link first, then adds this object to the parent. A null pMo throws no later
    /// than pMo.AddManagedObject.
    /// </summary>
    public PconsBootStrap(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // The mask is assigned rather than OR-ed, leaving exactly bits 0-3 set whatever was set
        // before.
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// ChildAction Property
    /// </summary>
    protected internal string ChildAction => childAction;

    /// <summary>
    /// CompletedPolRes Property
    /// </summary>
    public string CompletedPolRes => completedPolRes;

    /// <summary>
    /// LcOwn Property
    /// </summary>
    public string LcOwn => lcOwn;

    /// <summary>
    /// ModTs Property
    /// </summary>
    public string ModTs => modTs;

    /// <summary>
    /// State Property
    /// </summary>
    public string State => state;

    /// <summary>
    /// Try Property
    /// </summary>
    public byte Try => @try;

    /// <summary>
    /// WorstCaseTaskTry Property
    /// </summary>
    public byte WorstCaseTaskTry => worstCaseTaskTry;

    #region ADD_CHILD METHODS


    /// <summary>
    /// Method for Adding any managed object to pconsBootStrap
    /// </summary>    
    public void AddChild(ManagedObject mo)
    {
        // Casting through object defers the check to run time, so a mo that is not an AciBase
        // throws InvalidCastException. No parent link is set on mo.
        child.Add((AciBase)(object)mo);
    }


    #endregion ADD_CHILD METHODS

    #region WRITE XML

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Writes the element name pconsBootStrap; the overload below takes a different name.
        WriteXml(w, "pconsBootStrap", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under Dirty produces no output, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        // Each attribute is written only for All, so a Dirty write of a dirty object leaves an
        // element without attributes, containing only the children's output.
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("completedPolRes", completedPolRes);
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
            // If rn is empty and dn is set, everything in dn up to and including the last slash
            // outside square brackets is removed. The group d counts open brackets, and the
            // conditional rejects a slash while depth is above zero. For example, dn p/q/r-[s/t]
            // gives r-[s/t]. If dn has no slash outside brackets, nothing matches and dn is
            // written whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("state", state);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All)
        {
            // XmlConvert.ToString writes the byte as plain invariant digits, so 7 becomes 7 in any
            // culture; the same holds for worstCaseTaskTry below.
            w.WriteAttributeString("try", XmlConvert.ToString(@try));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("worstCaseTaskTry", XmlConvert.ToString(worstCaseTaskTry));
        }

        // Children follow the attributes inside this element, written with the same option.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    #endregion  WRITE XML

    #region GET XML

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Saved before moving onto attributes, because IsEmptyElement on an attribute node reports
        // false. It decides later whether child nodes exist to read.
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

                    case "completedPolRes":
                        {
                            completedPolRes = r.Value;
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

                    case "rn":
                        {
                            // Same derivation as in WriteXml, but dn is known only if its
                            // attribute came first; an empty rn placed before dn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }

                    case "state":
                        {
                            state = r.Value;
                            break;
                        }

                    case "status":
                        {
                            status = r.Value;
                            break;
                        }

                    case "try":
                        {
                            // Values such as 256, -1 or non-numeric text throw. The catch then
                            // stores the text in xtraProperty, and @try keeps its earlier value, 0
                            // on a fresh object.
                            @try = XmlConvert.ToByte(r.Value);
                            break;
                        }

                    case "worstCaseTaskTry":
                        {
                            // Parsed the same way as try, so out-of-range text also ends up in
                            // xtraProperty.
                            worstCaseTaskTry = XmlConvert.ToByte(r.Value);
                            break;
                        }

                    default:
                        {
                            // Unknown attributes are stored in xtraProperty under the name
                            // returned by Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                }
            }
            catch (Exception)
            {
                // Any exception from the switch body lands here, and the indexer then stores the
                // value, so the remaining attributes are still read.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children or end tag, so returning here avoids reading the
        // parent's nodes.
        if (isEmptyElement)
        {
            return;
        }

        // Stops at the first EndElement, which is this element's own as long as each child's
        // LoadFromXml ends on its own end tag, or on its last attribute when empty, as this method
        // does. Text and whitespace are skipped.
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

            // The item joins child before loading, so if its load throws, the partly filled item
            // remains in the collection.
            AciBase item = ClassFactory.CreateObject(r.Name);            
            child.Add(item);
            item.LoadFromXml(r, Acihandle);
        }
    }
                
    #endregion  GET XML
                
    #region MO PATHS               
    public string MakePDn() 
    {
        // With no placeholders, string.Format returns the literal unchanged, so this always yields
        // rescont.
        string PDn = 
		string.Format("rescont");
        return PDn;
    }
        
    #endregion MO PATHS         
}
