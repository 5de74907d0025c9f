/*
 * Loads and writes a slot-level equipment object with the same attribute-to-field cycle as
 * EqptPsu. LoadFromXml fills fields and recursively builds nested elements as children, and
 * WriteXml emits fields then children as one element. Unlike EqptPsu, this class overrides MakeRn,
 * building its relative name from id, and its Meta marks Id as the naming property. The Meta
 * child-class list names EqptPsu among others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are used without being declared, so they come
/// from the base class chain. No property has a setter.
/// </summary>
public class EqptPsuSlot : ManagedObject {
    private string cardOperSt;
    private string childAction;
    private string descr;
    /// <summary>
    /// id is loaded from XML and also feeds MakeRn. Until the id attribute loads, MakeRn yields
    /// "psuslot-0".
    /// </summary>
    private uint id;
    private string loc;
    private string modTs;
    private string monPolDn;
    private string operSt;
    /// <summary>
    /// physId is held separately from id and is never used in naming. Like id, it is parsed as
    /// uint, so "-1" or non-numeric text ends up in xtraProperty.
    /// </summary>
    private uint physId;
    private string type;
    /// <summary>
    /// Four low bits set, binary 1111, assigned whole by MarkDirty.
    /// </summary>
    const UInt32 FLD_MASK0 = (UInt32)15U;
    static Dictionary<string, Int32> propertyIndex = null;
    /*Public Properties*/
    public string CardOperSt {
        get {
            return cardOperSt;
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
    public uint Id {
        get {
            return id;
        }
    }
    public string Loc {
        get {
            return loc;
        }
    }
    public string ModTs {
        get {
            return modTs;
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
    public uint PhysId {
        get {
            return physId;
        }
    }
    public string Type {
        get {
            return type;
        }
    }
    public EqptPsuSlot() {
    }
    /// <summary>
    /// pMo.AddManagedObject dereferences pMo, so a null parent throws. The parent link is set
    /// before the object registers with the parent.
    /// </summary>
    public EqptPsuSlot(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Throws InvalidCastException unless mo is an AciBase, and sets no parent link.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }
    public static string[] AccessPrivilege =
    { "access-equipment", "admin", "fabric-equipment" };
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptPsuSlot", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object in Dirty mode writes nothing at all, including no children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Only All writes attributes. Any other option leaves an element that holds only its
        // children.
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cardOperSt", cardOperSt);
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
            // XmlConvert.ToString writes culture-invariant digits, so id 3 becomes "3".
            w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("loc", loc);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("monPolDn", monPolDn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("operSt", operSt);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("physId", XmlConvert.ToString((uint)physId));
        }
        if (option == WriteXmlOption.All) {
            // rn comes from the field or from dn, not from MakeRn. A dn of "sys/ch/psuslot-2"
            // gives "psuslot-2"; with both rn and dn empty, rn is written as stored.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("type", type);
        }
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the reader moves onto attribute nodes, where IsEmptyElement reads false.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            // A failed parse or a failed Add in the default branch is caught below, so one bad
            // attribute does not stop the loop.
            try {
                switch(r.Name) {
                case "cardOperSt":
                    this.cardOperSt = r.Value;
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
                case "id":
                    this.id = XmlConvert.ToUInt32(r.Value);
                    break;
                case "loc":
                    this.loc = r.Value;
                    break;
                case "modTs":
                    this.modTs = r.Value;
                    break;
                case "monPolDn":
                    this.monPolDn = r.Value;
                    break;
                case "operSt":
                    this.operSt = r.Value;
                    break;
                case "physId":
                    this.physId = XmlConvert.ToUInt32(r.Value);
                    break;
                case "rn":
                    // This relies on dn having been read earlier in the same element. If rn comes
                    // first, the fallback sees dn's previous value.
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    this.status = r.Value;
                    break;
                case "type":
                    this.type = r.Value;
                    break;
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch {
                // A failed parse keeps the raw text under the capitalized name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children, so the reader is left on its last attribute.
        if (empty) {
            return;
        }
        // Each child returns on its own end tag, so the first EndElement seen here closes this
        // element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The child is added before it loads, so it is kept even if its load throws. The cast
            // throws for anything that is not an AciBase.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    /// <summary>
    /// Builds "psuslot-" plus id, so id 3 gives "psuslot-3". MakeRn itself applies no range check,
    /// and this matches the Meta rn template "psuslot-{id}".
    /// </summary>
    public override string MakeRn() {
        return string.Format("psuslot-{0}", id.ToString());
    }
    /// <summary>
    /// With no format arguments, this always returns "None".
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
    }
    public static readonly AciPropertyMeta 
        CardOperStMeta = new AciPropertyMeta("CardOperSt", "cardOperSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "mismatch", "unknown", "unrecoverable"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// Id is the only Naming property and the only one with a range other than "0-4294967295",
    /// namely "1-10".
    /// </summary>
    public static readonly AciPropertyMeta 
        IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {
        "1-10"});
    public static readonly AciPropertyMeta 
        LocMeta = new AciPropertyMeta("Loc", "loc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "front", "rear", "unknown"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "empty", "inserted"}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        PhysIdMeta = new AciPropertyMeta("PhysId", "physId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
        "0-4294967295"});
    public static readonly AciPropertyMeta 
        TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bslot", "defaultValue", "extchslot", "fantray", "fcslot", "lcslot", "nslot", "psuslot", "scslot", "supslot", "unknown"}, new string[] {
        "0-4294967295"});
    /// <summary>
    /// The AciMoMeta rn template "psuslot-{id}" names the same property that MakeRn formats. The
    /// privilege array repeats AccessPrivilege but is a separate array.
    /// </summary>
    public static readonly AciMoMeta 
        Meta = new AciMoMeta("EqptPsuSlot", "eqptPsuSlot", "psuslot-{id}",  _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptPsu", "EqptRtOosSlot", "FaultCounts", "FaultInst", "HealthInst"}, 
    new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CardOperStMeta, DescrMeta, DnMeta, IdMeta, LocMeta, ModTsMeta, MonPolDnMeta, OperStMeta, PhysIdMeta, RnMeta, StatusMeta, TypeMeta});
}}
