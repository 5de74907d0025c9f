/*
 * Holds one set of idle, kernel and user statistics (Avg, Max, Min, Spct, Thr and Tr for each,
 * plus cnt, index, lastCollOffset and interval bounds), filled from an XML element and written
 * back to one. LoadFromXml parses each attribute into its typed field, keeps unknown or unparsable
 * attributes in xtraProperty, then builds a child object through ClassFactory for each nested
 * element. WriteXml emits the same attributes in alphabetical order, followed by the children. No
 * property has a setter, so the fields change only through LoadFromXml. MakeRn and MakePDn build
 * naming strings from index and a fixed path, and the static meta fields describe each property
 * and the class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Formatters;
using System.Linq;

namespace Calranex.Aci {
/// <summary>
/// Overrides MarkDirty, WriteXml and LoadFromXml of ManagedObject; the other members are plain
/// getters, naming helpers and static metadata.
/// </summary>
public class ProcSysCPUHist1qtr : ManagedObject {
    /// <summary>
    /// Leaves every field at its default, null for strings and 0 for numbers, until LoadFromXml
    /// fills them; it sets no parent, unlike the overload below.
    /// </summary>
    public ProcSysCPUHist1qtr() {
    }

    /// <summary>
    /// Links both ways: the new object records pMo as its parent, and pMo lists it among its
    /// managed objects. pMo must not be null, since AddManagedObject is called on it directly.
    /// </summary>
    public ProcSysCPUHist1qtr(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns FLD_MASK0 (15, the four low bits) rather than OR-ing it in, so whatever bits
    /// dirtyMask0 held before are replaced, not merged.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Unlike the other getters this one is protected internal, so only this assembly and derived
    /// classes can read childAction, yet WriteXml still emits it on every full write.
    /// </summary>
    protected internal string ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// Cnt, like every getter below, has no setter; the value changes only when LoadFromXml parses
    /// the cnt attribute, and keeps its previous value (0 on a new object) if the attribute is
    /// missing or fails to parse.
    /// </summary>
    public ushort Cnt {
        get {
            return cnt;
        }
    }

    /// <summary>
    /// The idle, kernel and user groups each have the same six fields: Avg, Max and Min as double,
    /// Spct as ushort, Thr as a string and Tr as double.
    /// </summary>
    public double IdleAvg {
        get {
            return idleAvg;
        }
    }

    public double IdleMax {
        get {
            return idleMax;
        }
    }

    public double IdleMin {
        get {
            return idleMin;
        }
    }

    public ushort IdleSpct {
        get {
            return idleSpct;
        }
    }

    /// <summary>
    /// IdleThr holds the raw attribute text; IdleThrMeta gives a comma-separated pattern for it,
    /// but LoadFromXml stores the text without checking it against that pattern.
    /// </summary>
    public string IdleThr {
        get {
            return idleThr;
        }
    }

    public double IdleTr {
        get {
            return idleTr;
        }
    }

    public ushort Index {
        get {
            return index;
        }
    }

    public double KernelAvg {
        get {
            return kernelAvg;
        }
    }

    public double KernelMax {
        get {
            return kernelMax;
        }
    }

    public double KernelMin {
        get {
            return kernelMin;
        }
    }

    public ushort KernelSpct {
        get {
            return kernelSpct;
        }
    }

    public string KernelThr {
        get {
            return kernelThr;
        }
    }

    public double KernelTr {
        get {
            return kernelTr;
        }
    }

    /// <summary>
    /// LastCollOffset is the only uint field, parsed with ToUInt32, so values up to 4294967295 fit,
    /// while the ushort fields throw above 65535.
    /// </summary>
    public uint LastCollOffset {
        get {
            return lastCollOffset;
        }
    }

    /// <summary>
    /// ModTs, RepIntvStart and RepIntvEnd stay strings exactly as read; nothing here parses them as
    /// dates, so any text round-trips unchanged.
    /// </summary>
    public string ModTs {
        get {
            return modTs;
        }
    }

    public string RepIntvEnd {
        get {
            return repIntvEnd;
        }
    }

    public string RepIntvStart {
        get {
            return repIntvStart;
        }
    }

    public double UserAvg {
        get {
            return userAvg;
        }
    }

    public double UserMax {
        get {
            return userMax;
        }
    }

    public double UserMin {
        get {
            return userMin;
        }
    }

    public ushort UserSpct {
        get {
            return userSpct;
        }
    }

    public string UserThr {
        get {
            return userThr;
        }
    }

    public double UserTr {
        get {
            return userTr;
        }
    }

    /// <summary>
    /// Appends mo to the child list without setting mo's parent, unlike the constructor that takes
    /// a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }

    /// <summary>
    /// Writes under the fixed element name procSysCPUHist1qtr, the same name passed as the second
    /// argument of Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "procSysCPUHist1qtr", option);
    }

    /// <summary>
    /// Attributes come out in alphabetical order, so dn always precedes rn, which lets
    /// LoadFromXml's rn fallback see dn when this output is read back. Doubles go through
    /// XmlConvert, which formats them independently of culture and writes infinities as INF and
    /// -INF.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With option Dirty, a clean object writes nothing, not even its children. A dirty one
        // still opens its element, but every attribute below is guarded by option == All, so under
        // any option other than All the element carries only its children.
        if((option == WriteXmlOption.Dirty) && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleAvg", XmlConvert.ToString(idleAvg));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleMax", XmlConvert.ToString(idleMax));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleMin", XmlConvert.ToString(idleMin));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleSpct", XmlConvert.ToString(idleSpct));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleThr", idleThr);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("idleTr", XmlConvert.ToString(idleTr));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelAvg", XmlConvert.ToString(kernelAvg));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMax", XmlConvert.ToString(kernelMax));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelMin", XmlConvert.ToString(kernelMin));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelSpct", XmlConvert.ToString(kernelSpct));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelThr", kernelThr);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("kernelTr", XmlConvert.ToString(kernelTr));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if(option == WriteXmlOption.All) {
            // When rn is empty and dn is set, the written rn is cut from dn by removing everything
            // up to the last slash outside square brackets: the group d counts open brackets and
            // (?(d)(?!)) rejects a cut inside them. For example sys/procsys/HDprocSysCPU1qtr-[a/b]
            // gives HDprocSysCPU1qtr-[a/b], not b]. With no such slash there is no match and dn is
            // written unchanged. The rn field itself is not updated.
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userAvg", XmlConvert.ToString(userAvg));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userMax", XmlConvert.ToString(userMax));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userMin", XmlConvert.ToString(userMin));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userSpct", XmlConvert.ToString(userSpct));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userThr", userThr);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("userTr", XmlConvert.ToString(userTr));
        }
        // Children come after all attributes and before the end tag, since XmlWriter does not
        // allow attributes once child content has been written.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then child elements. On return the reader sits on this element's end
    /// tag, or, for a self-closing element, on its last attribute, or on the element itself if it
    /// has none.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // Captured before the attribute loop because, once the reader moves onto an attribute,
        // IsEmptyElement reports false, so a self-closing element would be taken as having
        // content.
        var emptyElement = r.IsEmptyElement;
        // The same handle is also passed unchanged to each child's LoadFromXml below, so the whole
        // subtree gets it.
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) {
            // Each attribute is parsed inside its own try, so one bad value does not stop the
            // loop, and the field it targets keeps its previous value.
            try {
                switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        // XmlConvert.ToUInt16 rejects text that is not an integer in 0 to 65535;
                        // cnt="70000", for instance, throws OverflowException, and the catch below
                        // keeps the raw text in xtraProperty instead.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        this.dn = r.Value;
                        break;
                        case "idleAvg":
                        this.idleAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "idleMax":
                        this.idleMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "idleMin":
                        this.idleMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "idleSpct":
                        this.idleSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "idleThr":
                        this.idleThr = r.Value;
                        break;
                        case "idleTr":
                        this.idleTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "kernelAvg":
                        this.kernelAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "kernelMax":
                        this.kernelMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "kernelMin":
                        this.kernelMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "kernelSpct":
                        this.kernelSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "kernelThr":
                        this.kernelThr = r.Value;
                        break;
                        case "kernelTr":
                        this.kernelTr = XmlConvert.ToDouble(r.Value);
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        // An empty rn falls back to the last dn segment, because the pattern
                        // strips everything up to the final slash. For example, dn
                        // "sys/procsys/HDprocSysCPU1qtr-3" gives "HDprocSysCPU1qtr-3". This only
                        // works if dn was read earlier on the same element, since attributes are
                        // handled in document order. If rn comes first, the fallback sees whatever
                        // dn held before.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "userAvg":
                        this.userAvg = XmlConvert.ToDouble(r.Value);
                        break;
                        case "userMax":
                        this.userMax = XmlConvert.ToDouble(r.Value);
                        break;
                        case "userMin":
                        this.userMin = XmlConvert.ToDouble(r.Value);
                        break;
                        case "userSpct":
                        this.userSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "userThr":
                        this.userThr = r.Value;
                        break;
                        case "userTr":
                        this.userTr = XmlConvert.ToDouble(r.Value);
                        break;
                        // Any attribute name not matched above is kept in xtraProperty rather than
                        // dropped, keyed by the Utils.FirstCharUpper form of the name.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                     }
                } catch(Exception) {
                // Assigns through the indexer, where the default case calls Add, so the raw text
                // of a value that failed to parse still lands under the key built from the
                // attribute name.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
        }
        // A self-closing element has no content and no end tag, so reading on would consume nodes
        // that belong to the parent.
        if(emptyElement) {
            return;
        }
        // Each Read moves past the attributes into content; the first EndElement met at this level
        // counts as this element's own end, which holds only if every child's LoadFromXml leaves
        // the reader on that child's end.
        while(r.Read()) {
            if(r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, whitespace, comments and other non-element nodes are skipped.
            if(r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the type from the element name; this local child shadows the
            // field, which is why the list is reached through this.child.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child joins the list before it loads, so it stays there even if its own
            // LoadFromXml throws partway through.
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the name from index alone, following the HDprocSysCPU1qtr-{index} template in Meta:
    /// index 3 gives HDprocSysCPU1qtr-3. Two objects with the same index produce the same string.
    /// </summary>
    public override string MakeRn() {
        return string.Format("HDprocSysCPU1qtr-{0}", index.ToString());
    }

    /// <summary>
    /// Returns the fixed path sys/procsys whatever the object's state; string.Format with no
    /// arguments returns the text unchanged because it holds no braces.
    /// </summary>
    public string MakePDn() {
        return string.Format("sys/procsys");
    }

    /// <summary>
    /// Backing fields, assigned in this class only by LoadFromXml; numbers stay 0 and strings null
    /// until a matching attribute is read.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private double idleAvg;
    private double idleMax;
    private double idleMin;
    private ushort idleSpct;
    private string idleThr;
    private double idleTr;
    private ushort index;
    private double kernelAvg;
    private double kernelMax;
    private double kernelMin;
    private ushort kernelSpct;
    private string kernelThr;
    private double kernelTr;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private double userAvg;
    private double userMax;
    private double userMin;
    private ushort userSpct;
    private string userThr;
    private double userTr;
    /// <summary>
    /// 15 is binary 1111, so MarkDirty sets the four low bits of dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15U;
    /// <summary>
    /// A public static array that is not readonly, built separately from the admin and ops array
    /// inside Meta, so changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin","ops"};
    /// <summary>
    /// Each property meta pairs a public name with its XML attribute name and CLR type; most use
    /// AccessType ReadOnly, and the only others here are Naming for Index and ReadWrite for Status.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdleAvgMeta = new AciPropertyMeta("IdleAvg", "idleAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdleMaxMeta = new AciPropertyMeta("IdleMax", "idleMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdleMinMeta = new AciPropertyMeta("IdleMin", "idleMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdleSpctMeta = new AciPropertyMeta("IdleSpct", "idleSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of up to 58 threshold names, up to 57 each
    /// followed by a comma plus an optional final one; since every part is optional it also matches
    /// an empty string. KernelThrMeta and UserThrMeta use the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta IdleThrMeta = new AciPropertyMeta("IdleThr", "idleThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta IdleTrMeta = new AciPropertyMeta("IdleTr", "idleTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the only property with AccessType Naming, and it is the value MakeRn places in the
    /// name.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelAvgMeta = new AciPropertyMeta("KernelAvg", "kernelAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelMaxMeta = new AciPropertyMeta("KernelMax", "kernelMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelMinMeta = new AciPropertyMeta("KernelMin", "kernelMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelSpctMeta = new AciPropertyMeta("KernelSpct", "kernelSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelThrMeta = new AciPropertyMeta("KernelThr", "kernelThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta KernelTrMeta = new AciPropertyMeta("KernelTr", "kernelTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The three timestamp metas share one pattern: four-digit year, month 01 to 12, day 00 to 31,
    /// hour 00 to 23, minutes and seconds, optional three-digit milliseconds and an optional offset
    /// that must start with a plus sign. ModTsMeta alone also lists defaultValue and never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only ReadWrite property; its pattern allows up to three of created, modified
    /// and deleted, comma separated.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserAvgMeta = new AciPropertyMeta("UserAvg", "userAvg", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserMaxMeta = new AciPropertyMeta("UserMax", "userMax", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserMinMeta = new AciPropertyMeta("UserMin", "userMin", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserSpctMeta = new AciPropertyMeta("UserSpct", "userSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserThrMeta = new AciPropertyMeta("UserThr", "userThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UserTrMeta = new AciPropertyMeta("UserTr", "userTr", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Ties the class name, the element name procSysCPUHist1qtr, the template
    /// HDprocSysCPU1qtr-{index}, access type OutputOnly and the admin and ops roles to the 27
    /// property metas. childAction has no meta entry, though WriteXml and LoadFromXml both handle
    /// it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysCPUHist1qtr", "procSysCPUHist1qtr", "HDprocSysCPU1qtr-{index}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops"}, new AciPropertyMeta[] {CntMeta, DnMeta, IdleAvgMeta, IdleMaxMeta, IdleMinMeta, IdleSpctMeta, IdleThrMeta, IdleTrMeta, IndexMeta, KernelAvgMeta, KernelMaxMeta, KernelMinMeta, KernelSpctMeta, KernelThrMeta, KernelTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UserAvgMeta, UserMaxMeta, UserMinMeta, UserSpctMeta, UserThrMeta, UserTrMeta});
 }
}
