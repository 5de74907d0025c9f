/*
 * Holds the inventory and state of one equipment unit and converts it to and from XML. The data
 * covers names, fanlet failure text, hardware version and revision, id, manufacture and
 * modification times, model, monitoring policy dn, operational state, serial and vendor. Static
 * AciPropertyMeta fields describe each attribute's wire name, type, access and allowed values, and
 * Meta gathers them with the fixed rn "ft" and the 24 class names that may appear beneath it,
 * EqptFruPowerHist5min among them. LoadFromXml sets the private fields from attributes, keeps
 * unknown or unparsable ones in xtraProperty, and recurses into child elements through
 * ClassFactory. WriteXml writes the attributes back and then the children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
public class EqptFt : ManagedObject
{
    public EqptFt() : base() { }
    /// <summary>
    /// Links the parent before registering with it, so the object is reachable from both sides once
    /// construction ends; a null parent throws at AddManagedObject.
    /// </summary>
    public EqptFt(ManagedObject pMo) : base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it, so bits set earlier outside
    /// the mask are dropped.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction { get { return childAction; } }
    /// <summary>
    /// Lists the same three roles that Meta carries.
    /// </summary>
    public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment" };

    /// <summary>
    /// Allows up to 128 characters drawn from letters, digits, space and the listed punctuation;
    /// quotes, angle brackets, the equals sign, square brackets, caret and backtick are not in the
    /// set. An empty string matches.
    /// </summary>
    public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
    public string Descr { get { return descr; } }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta FanNameMeta = new AciPropertyMeta("FanName", "fanName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string FanName { get { return fanName; } }

    public static readonly AciPropertyMeta FanletFailStringMeta = new AciPropertyMeta("FanletFailString", "fanletFailString", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string FanletFailString { get { return fanletFailString; } }

    public static readonly AciPropertyMeta HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string HwVer { get { return hwVer; } }

    /// <summary>
    /// The meta limits id to 1-4, yet the field is a uint, and LoadFromXml accepts any value that
    /// ToUInt32 parses, including 0.
    /// </summary>
    public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "1-4" });
    public uint Id { get { return id; } }

    /// <summary>
    /// Uses the same timestamp pattern as ModTs, with defaultValue and not-applicable as the named
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "not-applicable" }, new string[] { "0-4294967295" });
    public string MfgTm { get { return mfgTm; } }

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public string ModTs { get { return modTs; } }

    public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string Model { get { return model; } }

    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
    public string MonPolDn { get { return monPolDn; } }

    /// <summary>
    /// OperSt is described by a list of named values instead of a pattern. LoadFromXml stores
    /// whatever text arrives without checking it against that list.
    /// </summary>
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown" }, new string[] { "0-4294967295" });
    public string OperSt { get { return operSt; } }

    public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string Rev { get { return rev; } }

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    public string Ser { get { return ser; } }

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

    public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
    public string Vendor { get { return vendor; } }


    /// <summary>
    /// Names 24 child classes, which cover several power statistics and history intervals, LEDs,
    /// fan and ejector parts, and fault and health records. Access is OutputOnly, and the rn is the
    /// constant "ft" with no naming property.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptFt", "eqptFt", "ft", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EqptEjec", "EqptFan", "EqptFruPower15min", "EqptFruPower1d", "EqptFruPower1h", "EqptFruPower1mo", "EqptFruPower1qtr", "EqptFruPower1w", "EqptFruPower1year", "EqptFruPower5min", "EqptFruPowerHist15min", "EqptFruPowerHist1d", "EqptFruPowerHist1h", "EqptFruPowerHist1mo", "EqptFruPowerHist1qtr", "EqptFruPowerHist1w", "EqptFruPowerHist1year", "EqptFruPowerHist5min", "EqptIndLed", "EqptLocLed", "EqptSpromFan", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-equipment", "admin", "fabric-equipment" }, new AciPropertyMeta[] { DescrMeta, DnMeta, FanNameMeta, FanletFailStringMeta, HwVerMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, VendorMeta });

    /// <summary>
    /// Filled only by LoadFromXml and read through the getters and WriteXml; no member of this
    /// class assigns these fields in any other way.
    /// </summary>
    private string childAction;
    private string descr;
    private string fanName;
    private string fanletFailString;
    private string hwVer;
    private uint id;
    private string mfgTm;
    private string modTs;
    private string model;
    private string monPolDn;
    private string operSt;
    private string rev;
    private string ser;
    private string vendor;
    /// <summary>
    /// 15 is binary 1111, the low four bits that MarkDirty sets in dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    /// <summary>
    /// Appends to child without setting the added object's parent link, unlike the one-argument
    /// constructor.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptFt", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // An unchanged object emits nothing under Dirty. A changed one writes a bare element,
        // since each attribute below needs All, and then passes Dirty on to childWriteXml.
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("descr", descr);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanName", fanName);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("fanletFailString", fanletFailString);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("hwVer", hwVer);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("id", System.Xml.XmlConvert.ToString((uint)id));
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("mfgTm", mfgTm);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("model", model);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("monPolDn", monPolDn);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("operSt", operSt);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rev", rev);
        }

        // An empty rn is derived from dn by dropping everything up to the last slash that lies
        // outside square brackets. For example, "a/b/ft" gives "ft", and a dn with no such slash
        // is written whole.
        if (option == WriteXmlOption.All && (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)))
        {
            w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
        }
        else if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("rn", rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("ser", ser);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("vendor", vendor);
        }

        // Children follow the attributes, because XmlWriter allows attributes only before element
        // content.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Must be captured before moving onto attributes, since IsEmptyElement is no longer
        // meaningful there; when it is true, the child loop is skipped.
        bool empty = r.IsEmptyElement;
         SetHandle(Acihandle);
        // The rn fallback sees dn only when the dn attribute comes before rn.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                    this.childAction = r.Value;
                break;
                
                    case "descr":
                    this.descr = r.Value;
                break;
                
                    case "dn":
                    this.dn = r.Value;
                break;
                
                    case "fanName":
                    this.fanName = r.Value;
                break;
                
                    case "fanletFailString":
                    this.fanletFailString = r.Value;
                break;
                
                    case "hwVer":
                    this.hwVer = r.Value;
                break;
                
                    case "id":
                    // Negative, non-numeric or over-large text makes ToUInt32 throw, and the catch
                    // below stores that text in xtraProperty instead.
                    this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
                break;
                
                    case "mfgTm":
                    this.mfgTm = r.Value;
                break;
                
                    case "modTs":
                    this.modTs = r.Value;
                break;
                
                    case "model":
                    this.model = r.Value;
                break;
                
                    case "monPolDn":
                    this.monPolDn = r.Value;
                break;
                
                    case "operSt":
                    this.operSt = r.Value;
                break;
                
                    case "rev":
                    this.rev = r.Value;
                break;

                    case "rn":
                    // Rebuilds an empty rn from dn with the same pattern that WriteXml uses; if dn
                    // is not loaded yet, the empty text stays.
                    this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                break;
                
                    case "ser":
                    this.ser = r.Value;
                break;
                
                    case "status":
                    this.status = r.Value;
                break;
                
                    case "vendor":
                    this.vendor = r.Value;
                break;

                    default:
                     // An unknown attribute is kept under its name with the first letter
                     // upper-cased, so its value survives without a field.
                     xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                break;
                }
            }
            catch (Exception )
            {
                 // Handles both conversion failures and a rejected Add: the raw text is stored
                 // through the indexer, overwriting any earlier entry, and the typed field keeps
                 // its previous value.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (empty)
            return;
        // The first EndElement met here closes this element, provided each child stops on its own
        // end tag as this method does. Nodes that are not elements, such as text or comments, are
        // skipped.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // ClassFactory chooses the type from the element name; the child is added first, then
            // loaded with the same handle.
            AciBase acibase = ClassFactory.CreateObject((string)r.Name);
            this.child.Add(acibase);
            acibase.LoadFromXml(r, Acihandle);
        }

    }

    public string MakePDn()
    { 
        // Always returns the literal text "None", whatever the object's dn or parent is.
        return string.Format("None");
    }


    private static Dictionary<string, int> propMoMeta;
}
}
