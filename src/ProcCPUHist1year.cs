/*
 * Holds one yearly CPU history record of a process as a managed object that is output-only and
 * readable by admin, and moves it to and from XML. LoadFromXml fills the private fields from
 * element attributes and builds child objects through ClassFactory. WriteXml emits the same
 * attributes and then the children. Static metadata describes each property's type, access and
 * allowed pattern, and the object's naming template. The relative name comes from the index,
 * either through MakeRn or by being derived from the distinguished name when no rn attribute is
 * given.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class ProcCPUHist1year : ManagedObject {


    public ProcCPUHist1year() {
    }

    /// <summary>
    /// Links both ways: records pMo as the parent and also registers this object in pMo's child
    /// collection, so the caller does not have to add it separately.
    /// </summary>
    public ProcCPUHist1year(ManagedObject pMo) {
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets every bit of FLD_MASK0 in the dirty mask at once. It uses assignment rather than OR, so
    /// any earlier mask value is replaced.
    /// </summary>
    public override void MarkDirty() {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The same single privilege appears in Meta's privilege array, so changing one without the
    /// other makes them disagree.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    private string childAction;
    protected internal string ChildAction { get { return childAction;}}


    private ushort cnt;
    public ushort Cnt { get { return cnt;}}


    private byte currentAvg;
    public byte CurrentAvg { get { return currentAvg;}}


    private byte currentMax;
    public byte CurrentMax { get { return currentMax;}}


    private byte currentMin;
    public byte CurrentMin { get { return currentMin;}}


    private ushort currentSpct;
    public ushort CurrentSpct { get { return currentSpct;}}


    private string currentThr;
    public string CurrentThr { get { return currentThr;}}


    private sbyte currentTr;
    public sbyte CurrentTr { get { return currentTr;}}


    private ushort index;
    public ushort Index { get { return index;}}


    private uint lastCollOffset;
    public uint LastCollOffset { get { return lastCollOffset;}}


    private string modTs;
    public string ModTs { get { return modTs;}}


    private string repIntvEnd;
    public string RepIntvEnd { get { return repIntvEnd;}}


    private string repIntvStart;
    public string RepIntvStart { get { return repIntvStart;}}


    /// <summary>
    /// Appends without any check, so adding the same object twice leaves two entries.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }

  
    private const uint FLD_MASK0 = 0xfu;

    public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The value is a comma-separated list of threshold names: up to 57 names each followed by a
    /// comma, then at most one more. A value like "avgMajor,trendLow" matches, and so does an empty
    /// string.
    /// </summary>
    public readonly static AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Index is the only property marked as Naming, and it fills the {index} slot of the naming
    /// template in Meta and in MakeRn.
    /// </summary>
    public readonly static AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The pattern accepts timestamps such as 2020-01-31T23:59:59.123+05:30, where the milliseconds
    /// and the +hh:mm offset are optional. This property also lists "defaultValue" and "never" in
    /// its extra string array, which RepIntvEnd and RepIntvStart leave empty.
    /// </summary>
    public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only read-write property. Its pattern allows up to three comma-joined words
    /// from created, modified and deleted, for example "created,modified".
    /// </summary>
    public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// The property array lists all fifteen property metas defined above. The third argument is the
    /// rn template that MakeRn reproduces.
    /// </summary>
    public readonly static AciMoMeta Meta = new AciMoMeta("ProcCPUHist1year", "procCPUHist1year", "HDprocCPU1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {  CntMeta,  CurrentAvgMeta,  CurrentMaxMeta,  CurrentMinMeta,  CurrentSpctMeta,  CurrentThrMeta,  CurrentTrMeta,  DnMeta,  IndexMeta,  LastCollOffsetMeta,  ModTsMeta,  RepIntvEndMeta,  RepIntvStartMeta,  RnMeta,  StatusMeta,  });


    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // Uses the class's own element name, so callers that need a different element name call
        // the overload below.
        WriteXml(w, "procCPUHist1year", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under the Dirty option, an object whose dirty check fails is skipped entirely, and its
        // children are skipped with it.
        if(option == WriteXmlOption.Dirty && !this.IsDirty()) {
            return;
        }
        // Every attribute below is written only when option is All. Any other option that gets
        // past the check above writes the element and its children with no attributes.
        w.WriteStartElement(localName);
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentThr", currentThr);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("index", XmlConvert.ToString(index));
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
            // If rn is empty but dn is set, the rn is derived from dn. The regex removes the
            // longest prefix that ends in a '/' outside square brackets, using a balancing group
            // to track bracket depth. For example, "sys/proc/HDprocCPU1year-3" gives
            // "HDprocCPU1year-3", and "a/b-[x/y]" gives "b-[x/y]" because the slash inside the
            // brackets is not counted.
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
        }
        if(option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children are written before WriteEndElement, so they are nested inside this element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This must be read before MoveToNextAttribute, because once the reader sits on an
        // attribute, IsEmptyElement no longer reports the element's state.
        Boolean empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Reading Attributes
        while(r.MoveToNextAttribute()) {
            try {
                // Each numeric field is parsed with XmlConvert for its own width. For example,
                // currentAvg takes values 0 to 255 and currentTr takes -128 to 127, so text out of
                // range throws and falls into the catch.
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentAvg":
                        this.currentAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentMax":
                        this.currentMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentMin":
                        this.currentMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentSpct":
                        this.currentSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentThr":
                        this.currentThr = r.Value;
                        break;
                    case "currentTr":
                        this.currentTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "index":
                        this.index = XmlConvert.ToUInt16(r.Value);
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
                        // This repeats the derivation used in WriteXml. It depends on dn having
                        // been read first: if the rn attribute comes before dn, dn is still unset
                        // and the empty value is kept as it is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attribute names that are not known here are kept with their first
                        // character upper-cased, so "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch {
                // A value that fails to convert is still kept: its raw text is stored under the
                // upper-cased attribute name, and the typed field keeps its previous value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag to consume, so reading stops after
        // the attributes.
        if(empty) return;
        // Reading Child(ren)
        while(r.Read()) {
            // End of Element
            if(r.NodeType == XmlNodeType.EndElement) {
                // Each child's LoadFromXml consumes that child's own end tag, so the first end tag
                // seen here belongs to this element.
                return;
            }
            // Start of Child Element
            if(r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the concrete type. The child is added to the list before it
            // loads, so it is in the list even if its load throws.
            AciBase childObject = ClassFactory.CreateObject(r.Name);
            this.child.Add(childObject);
            childObject.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() {
        // An index of 3 gives "HDprocCPU1year-3", which matches the template in Meta.
        return string.Format("HDprocCPU1year-{0}", this.index.ToString());
    }

    public string MakePDn() {
        // Always returns the fixed text "None" and does not look at this object's fields.
        return string.Format("None");
    }
}
}
