/*
 * Reads an object of class procSystem from XML and writes it back. Its attributes are adminSt,
 * maxMemAlloc, modTs, monPolDn, name, operErr, operSt, upTs, dn, rn, status and childAction.
 * LoadFromXml copies each known attribute into a field. It sends unknown or unparsable attributes
 * into xtraProperty, then builds a child object through ClassFactory for each nested element and
 * passes it the same handle. No setter exists, so fields change only through LoadFromXml. WriteXml
 * emits the attributes only under the All option and then hands the children to childWriteXml, so
 * a Dirty write carries no attributes of this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// CLI: show processes
/// CLI: show processes busy
/// CLI: show processes cpu
/// CLI: show processes log
/// CLI: show processes memory
/// CLI: show processes statistics
/// CLI: show processes status
/// Contains information about the OS process, system, CPU, and memory for the device on which CLI commands are executed.
/// </summary>
public class ProcSystem : ManagedObject
{
    /// <summary>
    /// Leaves every field at its default (null strings, zero maxMemAlloc) until LoadFromXml fills
    /// them.
    /// </summary>
    public ProcSystem() {
    }

    /// <summary>
    /// Links both ways in a fixed order: the parent is recorded on this object first, then this
    /// object is registered in pMo's managed objects.
    /// </summary>
    public ProcSystem(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Privilege names; Meta below passes the same two values as a separate array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin", "ops" };
    /// <summary>
    /// Read-only string whose allowed values are the listed enumeration; other metas pass an empty
    /// list where no enumeration applies.
    /// </summary>
    public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled"}, new string[] { "0-4294967295" });
    /// <summary>
    /// DnMeta and RnMeta pass 0 and 256 in the slots where most other metas pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MaxMemAllocMeta = new AciPropertyMeta("MaxMemAlloc", "maxMemAlloc", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Pattern shape: four-digit year, month 01-12, day 00-31, hour 00-23, minutes and seconds, an
    /// optional three-digit fraction and an optional offset that only allows '+'. It has no
    /// anchors, and the allowed value "never" does not fit the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts up to six of the listed error tokens separated by commas, such as "mem-err,ipc-err",
    /// or an empty string.
    /// </summary>
    public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown"}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    /// <summary>
    /// Accepts up to three of created, modified and deleted, comma separated, for example
    /// "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta UpTsMeta = new AciPropertyMeta("UpTs", "upTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

    /// <summary>
    /// Element name "procSystem" and rn "procsys", marked OutputOnly. The string list gives the
    /// child class names that may appear under this object, followed by the privileges and the
    /// eleven property metas.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcSystem", "procSystem", "procsys", _VersionMeta.Version102j,
                                               AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "ProcProc", "ProcSysCPU15min", "ProcSysCPU1d", "ProcSysCPU1h", "ProcSysCPU1mo", "ProcSysCPU1qtr", "ProcSysCPU1w", "ProcSysCPU1year", "ProcSysCPU5min", "ProcSysCPUHist15min", "ProcSysCPUHist1d", "ProcSysCPUHist1h", "ProcSysCPUHist1mo", "ProcSysCPUHist1qtr", "ProcSysCPUHist1w", "ProcSysCPUHist1year", "ProcSysCPUHist5min", "ProcSysLoad15min", "ProcSysLoad1d", "ProcSysLoad1h", "ProcSysLoad1mo", "ProcSysLoad1qtr", "ProcSysLoad1w", "ProcSysLoad1year", "ProcSysLoad5min", "ProcSysLoadHist15min", "ProcSysLoadHist1d", "ProcSysLoadHist1h", "ProcSysLoadHist1mo", "ProcSysLoadHist1qtr", "ProcSysLoadHist1w", "ProcSysLoadHist1year", "ProcSysLoadHist5min", "ProcSysMem15min", "ProcSysMem1d", "ProcSysMem1h", "ProcSysMem1mo", "ProcSysMem1qtr", "ProcSysMem1w", "ProcSysMem1year", "ProcSysMem5min", "ProcSysMemHist15min", "ProcSysMemHist1d", "ProcSysMemHist1h", "ProcSysMemHist1mo", "ProcSysMemHist1qtr", "ProcSysMemHist1w", "ProcSysMemHist1year", "ProcSysMemHist5min" }, new string[] { "admin", "ops" }, new [] {AdminStMeta, DnMeta, MaxMemAllocMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta, UpTsMeta});
    /// <summary>
    /// Only mask this class has; MarkDirty sets these four low bits, and nothing else here changes
    /// dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0x000F;

    private static Dictionary<string, int> propertyIndex;
    private string adminSt;
    private string childAction;
    /// <summary>
    /// Stays 0 when the attribute is absent. It also keeps its previous value when the attribute
    /// fails to parse, because the raw text then goes to xtraProperty.
    /// </summary>
    private ulong maxMemAlloc;
    private string modTs;
    private string monPolDn;
    private string name;
    private string operErr;
    private string operSt;
    private string upTs;
    /// <summary>
    /// Marks the object dirty as a whole. WriteXml here never tests individual bits, so the effect
    /// on output depends only on IsDirty.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }
    public string AdminSt {
        get {
           return adminSt;
        }
        }

    /// <summary>
    /// Protected internal and absent from the property metas, yet still read from and written to
    /// XML like the others.
    /// </summary>
    protected internal string ChildAction {
        get {
           return childAction;
        }
        }

    public ulong MaxMemAlloc {
        get {
           return maxMemAlloc;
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

    public string Name {
        get {
           return name;
        }
        }

    public string OperErr {
        get {
           return operErr;
        }
        }

    public string OperSt {
        get {
           return operSt;
        }
        }

    public string UpTs {
        get {
           return upTs;
        }
        }

    /// <summary>
    /// Appends directly to child without setting mo's parent, unlike the pMo constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Uses "procSystem" as the element name, matching the XML name in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "procSystem", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A clean object under the Dirty option writes nothing, not even its children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }

        w.WriteStartElement(localName);
        // Every attribute below is gated on All alone. Under Dirty the element is opened with no
        // attributes, and only children are written inside it.
        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("adminSt", adminSt);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("dn", dn);
        }

        if (option == WriteXmlOption.All) {        
            // XmlConvert gives culture-independent digits, so 1048576 is written as "1048576".
            w.WriteAttributeString("maxMemAlloc", XmlConvert.ToString(maxMemAlloc));
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("modTs", modTs);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("monPolDn", monPolDn);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("name", name);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("operErr", operErr);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("operSt", operSt);
        }

        if (option == WriteXmlOption.All) {        
            // When rn is empty, it is derived from dn. The balancing groups track '[' and ']'
            // depth, and the greedy match removes everything up to the last '/' at depth zero.
            // "a/b/c" yields "c"; "a/b[x/y]" yields "b[x/y]", because the slash inside brackets is
            // skipped.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All) {        
            w.WriteAttributeString("upTs", upTs);
        }

        // Children come after all attributes, because XmlWriter accepts attributes only before any
        // child content.
        childWriteXml(w, option);
        // Closes the element opened above, after the children, so the nesting matches.
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Read before moving to attributes, because the reader stops reporting the element as
        // empty once it is positioned on an attribute.
        var again = r.IsEmptyElement;
        // The handle is stored first and later passed unchanged to every child.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            try { 
            switch(r.Name) {
                case "adminSt":
                     adminSt = r.Value;
                    break;
                case "childAction":
                     childAction = r.Value;
                    break;
                case "dn":
                     dn = r.Value;
                    break;
                case "maxMemAlloc":
                     // A non-numeric, negative or too-large value throws. The catch below then
                     // stores the raw text under "MaxMemAlloc".
                     maxMemAlloc = XmlConvert.ToUInt64(r.Value);
                    break;
                case "modTs":
                     modTs = r.Value;
                    break;
                case "monPolDn":
                     monPolDn = r.Value;
                    break;
                case "name":
                     name = r.Value;
                    break;
                case "operErr":
                     operErr = r.Value;
                    break;
                case "operSt":
                     operSt = r.Value;
                    break;
                case "rn":
                     // Derived from dn only if dn was already read, so an empty rn before the dn
                     // attribute stays empty.
                     rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                     status = r.Value;
                    break;
                case "upTs":
                     upTs = r.Value;
                    break;
                default:
                    // Unknown names are stored with their first letter raised. Add throws if the
                    // key already exists, and the catch then overwrites it.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
            }
            }catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children or end tag to read.
        if(again) return;

        // The loop expects each child's LoadFromXml to read through its own end tag, so the first
        // EndElement met here belongs to this element.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if(r.NodeType != XmlNodeType.Element) continue;
            // Each child is added to child before it is loaded from the reader's current element.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            child.Add(childObject);
            childObject.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the fixed string "sys"; string.Format with no arguments returns its format text.
    /// </summary>
    public string MakePDn() {
        return string.Format("sys");
    }

}
}
