/*
 * Holds one read-only 15-minute history record for a managed object and moves it to and from XML.
 * LoadFromXml copies recognised attributes into typed fields and sends unknown or unparsable ones
 * to xtraProperty, then builds and loads one child object per nested element, so loading recurses
 * down the tree. WriteXml does the reverse, but writes attributes only for the All option, then
 * hands off to childWriteXml. MakeRn and MakePDn build the naming strings, and the static metadata
 * fields describe each property for code that works from Meta rather than from the fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
#pragma warning disable 1591

/// <summary>
/// EqptcapacityBDEntryHist15min 
/// </summary>
public class EqptcapacityBDEntryHist15min : ManagedObject
{
    private string childAction;
    private ushort cnt;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private byte normalizedAvg;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    private sbyte normalizedTr;
    private string repIntvEnd;
    private string repIntvStart;
    private static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Has the four low bits set; MarkDirty assigns it whole, so every bit it covers counts as
    /// dirty at once.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000F;

    public EqptcapacityBDEntryHist15min()
    {
    }

    public EqptcapacityBDEntryHist15min(ManagedObject pMo)
    {
        // The parent is set before this object is added to the parent's list, so the parent link
        // is already in place when it is registered.
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    public override void MarkDirty()
    {
        // Assigns the mask rather than OR-ing it, so any other bits already held in dirtyMask0 are
        // replaced by exactly these four.
        this.dirtyMask0 = FLD_MASK0;

    }

    /// <summary>
    /// Has no public getter; it is still written by WriteXml and read by LoadFromXml, but it has no
    /// entry in Meta.
    /// </summary>
    protected internal string  ChildAction 
    {
        get { return childAction; }
    }
    
    public ushort  Cnt 
    {
        get { return cnt; }
    }
    
    
    public ushort  Index 
    {
        get { return index; }
    }
    
    
    public uint  LastCollOffset 
    {
        get { return lastCollOffset; }
    }
    
    
    public string  ModTs 
    {
        get { return modTs; }
    }
    
    
    public byte  NormalizedAvg 
    {
        get { return normalizedAvg; }
    }
    
    
    public byte  NormalizedMax 
    {
        get { return normalizedMax; }
    }
    
    
    public byte  NormalizedMin 
    {
        get { return normalizedMin; }
    }
    
    
    public ushort  NormalizedSpct 
    {
        get { return normalizedSpct; }
    }
    
    
    public string  NormalizedThr 
    {
        get { return normalizedThr; }
    }
    
    
    public sbyte  NormalizedTr 
    {
        get { return normalizedTr; }
    }
    
    
    public string  RepIntvEnd 
    {
        get { return repIntvEnd; }
    }
    
    
    public string  RepIntvStart 
    {
        get { return repIntvStart; }
    }
    
    

    /// <summary>
    /// add child ManagedObject
    /// </summary>
    /// <param name="mo">child ManagedObject</param>
    public void AddChild(ManagedObject mo)
    {
        
        // Only appends to the child list and sets no parent link, unlike the constructor that
        // takes a parent.
        this.child.Add(mo);
        
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Supplies the element name that matches the class name in Meta.
        WriteXml(w, "eqptcapacityBDEntryHist15min", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // With the Dirty option on a clean object, nothing is written, not even the start element,
        // so this object's children are skipped too.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
    
        w.WriteStartElement(localName);
        // Each attribute is written only for the All option; for Dirty on a dirty object the
        // element is written with no attributes and only its children.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("childAction", this.childAction);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("dn", this.dn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("index", XmlConvert.ToString(this.index));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("modTs", this.modTs);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedThr", this.normalizedThr);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty but dn is set, rn is derived by stripping dn up to the last slash
        // outside square brackets. The balancing group counts brackets, and the conditional
        // rejects a prefix whose brackets are still open. Example:
        // "sys/eqptcapacity/HDeqptcapacityBDEntry15min-3" gives "HDeqptcapacityBDEntry15min-3",
        // and "a/b[x/y]/c" gives "c" because the slash inside the brackets is not a cut point.
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (WriteXmlOption.All == option)
            w.WriteAttributeString("status", this.status);
    
        // Children are written inside this element, before it is closed.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
        
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute
        // IsEmptyElement no longer reports on the element.
        bool IsEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
    
        // Attributes are handled in document order, so a field named twice keeps the later value.
        while (r.MoveToNextAttribute())
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction":
                        childAction = (r.Value);
                        break;
                    case "cnt":
                        // XmlConvert throws on text that is not a number or out of range, for
                        // example "70000" for this ushort. The catch below then keeps the text in
                        // xtraProperty, and the field keeps its earlier value.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = (r.Value);
                        break;
                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = (r.Value);
                        break;
                    case "normalizedAvg":
                        normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMax":
                        normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedMin":
                        normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedSpct":
                        normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "normalizedThr":
                        normalizedThr = (r.Value);
                        break;
                    case "normalizedTr":
                        normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // Uses the same bracket-aware rule as WriteXml, but it can only derive
                        // from dn if the dn attribute came earlier in the element.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = (r.Value);
                        break;
                    default:
                        // Unknown attributes are stored under the name with its first letter
                        // upper-cased. Add throws on a key that is already present, which sends a
                        // repeated name to the catch.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            { 
                // The indexer overwrites rather than throws, so both a failed conversion and a
                // repeated unknown name end with the latest raw text.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children and no end tag to read past, so the method returns
        // here.
        if (IsEmptyElement) return;
        
        // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen at
        // this level closes this element. Text, whitespace and comments are skipped.
        while( r.Read() )
        {
            if( r.NodeType == XmlNodeType.EndElement )
                break;
            if( r.NodeType != XmlNodeType.Element)
                continue;
            // The child is added to the list before it loads, so it is present even if its own
            // loading throws partway.
            AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn()
    {
        // Builds the name from index in the same pattern as Meta; for index 3 it returns
        // "HDeqptcapacityBDEntry15min-3".
        return string.Format("HDeqptcapacityBDEntry15min-{0}", this.index.ToString());
    }

    public string MakePDn()
    {
        // Returns the same parent path whatever the object's fields hold.
        return string.Format("sys/eqptcapacity");
    }

    /// <summary>
    /// A separate array from the "admin" list passed to Meta, so editing one does not change the
    /// other.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};


    /// <summary>
    /// Every property here carries the same "0-4294967295" range string, whatever its field type.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the only property marked Naming; it is the value MakeRn and the {index} part of
    /// Meta's name pattern depend on.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Gives the timestamp pattern: date, 'T', time, optional three-digit fraction, optional
    /// "+hh:mm" offset. "never" is listed alongside "defaultValue" in the same string array.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Allows a comma-separated list: up to 57 names each followed by a comma, then at most one
    /// final name, so at most 58 entries.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
    /// modified or deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


    /// <summary>
    /// Lists 15 property metadata entries and leaves out childAction; it marks the class OutputOnly
    /// and repeats the name pattern that MakeRn fills in.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist15min", "eqptcapacityBDEntryHist15min", "HDeqptcapacityBDEntry15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {}, new string[]{"admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

}
#pragma warning restore 1591
}
