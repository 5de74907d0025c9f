/*
 * Holds a read-only snapshot of one equipment object that is filled from an XML element and
 * written back out as one. LoadFromXml copies each attribute into a private field and stores
 * unknown or unparsable attributes in xtraProperty. It then creates each nested element through
 * ClassFactory and recurses into it. WriteXml reverses this: it writes every field as an
 * attribute, then the children through childWriteXml. The getters only read the fields, so values
 * arrive only through the XML load. The static AciPropertyMeta and AciMoMeta fields describe each
 * attribute and the class for code that works from metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are used here without being declared, so they
/// come from the base class chain. No property has a setter, so within this class the fields change
/// only in LoadFromXml.
/// </summary>
public class EqptPsu : ManagedObject {
    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so an attribute value above 65535 or a negative one fails
    /// conversion. This field then keeps its previous value, and the raw text goes to xtraProperty.
    /// </summary>
    private UInt16 almReg;
    /// <summary>
    /// The float fields are parsed with XmlConvert.ToSingle, which is culture-invariant: "12.5"
    /// loads, but "12,5" throws and is kept as text in xtraProperty.
    /// </summary>
    private float cap;
    private string childAction;
    private string descr;
    private float drawnCurr;
    private string fanOpSt;
    private string hwVer;
    /// <summary>
    /// Parsed as uint, so "-1" or non-numeric text fails and ends up in xtraProperty, leaving id at
    /// its prior value.
    /// </summary>
    private uint id;
    private string mfgTm;
    private string modTs;
    private string model;
    private string monPolDn;
    private string operSt;
    private string rev;
    private string ser;
    private String vSrc;
    private string vendor;
    private float volt;
    /// <summary>
    /// 15 is binary 1111, the four low bits. MarkDirty copies it whole into dirtyMask0.
    /// </summary>
    const UInt32 FLD_MASK0 = (UInt32)15U;
    static Dictionary<string, Int32> propertyIndex = null;
    /*Public Properties*/
    public ushort AlmReg {
        get {
            return almReg;
        }
    }
    public float Cap {
        get {
            return cap;
        }
    }
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }
    public string Descr {
        get {
            return descr;
        }
    }
    public float DrawnCurr {
        get {
            return drawnCurr;
        }
    }
    public string FanOpSt {
        get {
            return fanOpSt;
        }
    }
    public string HwVer {
        get {
            return hwVer;
        }
    }
    public uint Id {
        get {
            return id;
        }
    }
    public string MfgTm {
        get {
            return mfgTm;
        }
    }
    public string ModTs {
        get {
            return modTs;
        }
    }
    public string Model {
        get {
            return model;
        }
    }
    public string MonPolDn {
        get {
            return monPolDn;
        }
    }
    public string OperSt {
        get {
            return operSt;
        }
    }
    public string Rev {
        get {
            return rev;
        }
    }
    public string Ser {
        get {
            return ser;
        }
    }
    public String VSrc {
        get {
            return vSrc;
        }
    }
    public string Vendor {
        get {
            return vendor;
        }
    }
    public float Volt {
        get {
            return volt;
        }
    }
    /// <summary>
    /// Leaves every field at its default, with null strings and zero numbers, until LoadFromXml
    /// runs.
    /// </summary>
    public EqptPsu() {
    }
    /// <summary>
    /// The parent link is set before the object registers itself with the parent.
    /// pMo.AddManagedObject dereferences pMo, so a null parent throws there if it has not thrown
    /// earlier.
    /// </summary>
    public EqptPsu(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Assigns the mask rather than OR-ing it, so the four low bits end up set whatever they held
    /// before.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike the
    /// pMo constructor, this sets no parent link on the added object.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    /// <summary>
    /// Holds the same three names as the privilege array passed to Meta below, but as a separate
    /// array, so changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege =
    { "access-equipment", "admin", "fabric-equipment" };
    /// <summary>
    /// Uses eqptPsu, the same string as the second Meta argument. Callers that need a different tag
    /// use the overload below.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptPsu", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode a clean object returns before WriteStartElement, so neither it nor any of
        // its children are written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is gated on All. In Dirty mode, or with any other option, a written
        // object therefore becomes a bare element that holds only what childWriteXml emits.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("almReg", XmlConvert.ToString((ushort)almReg));
        }
        if (option == WriteXmlOption.All) {
            // XmlConvert.ToString writes culture-invariant text, such as "12.5" for 12.5f and
            // "INF" for infinity, which the ToSingle calls in LoadFromXml read back.
            w.WriteAttributeString("cap", XmlConvert.ToString((float)cap));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("descr", descr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("drawnCurr", XmlConvert.ToString((float)drawnCurr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("fanOpSt", fanOpSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("hwVer", hwVer);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("mfgTm", mfgTm);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("model", model);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("rev", rev);
        }
        if (option == WriteXmlOption.All) {
            // When rn was never set but dn is, rn is derived from dn. The pattern uses the .NET
            // balancing group d to count square brackets and accepts a slash only where that count
            // is back to zero. The greedy star takes the last such slash and removes everything
            // through it. For example, "sys/ch/psuslot-1/psu" gives "psu", and "uni/tn-[a/b]"
            // gives "tn-[a/b]". A dn with no top-level slash is returned unchanged.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("ser", ser);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vSrc", vSrc);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("vendor", vendor);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("volt", XmlConvert.ToString((float)volt));
        }
        // Children are written before WriteEndElement, so they nest inside this element, and the
        // same option is passed down to them.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read while the reader still sits on the element. After MoveToNextAttribute it is on an
        // attribute node, where IsEmptyElement is false, so a self-closing element would wrongly
        // fall into the child loop.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Attributes are taken in document order, and a repeated known name simply overwrites the
        // earlier value.
        while (r.MoveToNextAttribute()) {
            // Any exception inside the switch is caught below, whether from an XmlConvert parse or
            // from the Add in the default branch. The catch writes through the indexer instead of
            // adding, so one bad attribute does not stop the loop.
            try {
                switch(r.Name) {
                case "almReg":
                    this.almReg = XmlConvert.ToUInt16(r.Value);
                    break;
                case "cap":
                    this.cap = XmlConvert.ToSingle(r.Value);
                    break;
                case "childAction":
                    this.childAction = r.Value;
                    break;
                case "descr":
                    this.descr = r.Value;
                    break;
                case "dn":
                    this.dn = r.Value;
                    break;
                case "drawnCurr":
                    this.drawnCurr = XmlConvert.ToSingle(r.Value);
                    break;
                case "fanOpSt":
                    this.fanOpSt = r.Value;
                    break;
                case "hwVer":
                    this.hwVer = r.Value;
                    break;
                case "id":
                    this.id = XmlConvert.ToUInt32(r.Value);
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
                    // This fallback reads dn as it stands at this moment, so it only works when
                    // the dn attribute comes before rn in the element. Otherwise dn still holds
                    // whatever it had before this call.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "ser":
                    this.ser = r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "vSrc":
                    this.vSrc = r.Value;
                    break;
                case "vendor":
                    this.vendor = r.Value;
                    break;
                case "volt":
                    this.volt = XmlConvert.ToSingle(r.Value);
                    break;
                default:
                    // Unknown attributes are kept under their name with the first letter
                    // uppercased.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                // A conversion failure falls back to the raw string.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content, so the method returns with the reader on the last
        // attribute.
        if (empty) {
            return;
        }
        // Each child's LoadFromXml, like this one, returns on its own end tag. The first
        // EndElement met at this level is therefore this element's own, and returning leaves the
        // reader on it.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace and comment nodes between child elements are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name selects the class through ClassFactory, and the cast throws if the
            // result is not an AciBase. The child is added before it loads, so it stays in the
            // list even if its load throws partway.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            // The same handle is passed down, so the whole subtree shares it.
            child.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// string.Format with no arguments just returns its format text, so this always yields "None"
    /// whatever the fields hold.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
    /// <summary>
    /// The Meta entries follow the same attribute order that WriteXml uses. childAction is the one
    /// written attribute with no Meta entry, and its getter is protected internal.
    /// </summary>
    public static readonly AciPropertyMeta 
        AlmRegMeta = new AciPropertyMeta("AlmReg", "almReg", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        CapMeta = new AciPropertyMeta("Cap", "cap", typeof(float), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// Descr and Status are the only ReadWrite properties here. Descr's pattern allows up to 128
    /// characters from the listed set, so "PSU 1 (rear)" matches.
    /// </summary>
    public static readonly AciPropertyMeta 
        DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        DrawnCurrMeta = new AciPropertyMeta("DrawnCurr", "drawnCurr", typeof(float), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// FanOpSt and OperSt carry the same seven-value list.
    /// </summary>
    public static readonly AciPropertyMeta 
        FanOpStMeta = new AciPropertyMeta("FanOpSt", "fanOpSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        HwVerMeta = new AciPropertyMeta("HwVer", "hwVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "not-applicable"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// The Status pattern takes up to three of created, modified or deleted joined by commas, so
    /// "created,modified" matches.
    /// </summary>
    public static readonly AciPropertyMeta 
        StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        VSrcMeta = new AciPropertyMeta("VSrc", "vSrc", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "110v", "220v", "defaultValue", "unknown"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        VoltMeta = new AciPropertyMeta("Volt", "volt", typeof(float), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// The fixed rn "psu" fits with the class having no MakeRn override here. It also matches what
    /// the rn derivation produces from a dn ending in "/psu".
    /// </summary>
    public static readonly AciMoMeta 
        Meta = new AciMoMeta("EqptPsu", "eqptPsu", "psu",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptFan", "EqptIndLed", "EqptPsPower15min", "EqptPsPower1d", "EqptPsPower1h", "EqptPsPower1mo", "EqptPsPower1qtr", "EqptPsPower1w", "EqptPsPower1year", "EqptPsPower5min", "EqptPsPowerHist15min", "EqptPsPowerHist1d", "EqptPsPowerHist1h", "EqptPsPowerHist1mo", "EqptPsPowerHist1qtr", "EqptPsPowerHist1w", "EqptPsPowerHist1year", "EqptPsPowerHist5min", "EqptSpromPsu", "FaultCounts", "FaultInst", "HealthInst"}, 
    new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {AlmRegMeta, CapMeta, DescrMeta, DnMeta, DrawnCurrMeta, FanOpStMeta, HwVerMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, MonPolDnMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, VSrcMeta, VendorMeta, VoltMeta});
}}
