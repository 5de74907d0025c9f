/*
 * Holds one read-only record of capacity statistics (counts, normalized average/min/max/last
 * values, trend, total, thresholds and report-interval timestamps) that is filled from XML and can
 * be written back as XML. LoadFromXml copies each known attribute into a private field, keeps any
 * unknown or unparsable attribute as text in xtraProperty, then builds one child object per nested
 * element through ClassFactory and loads it with the same handle. WriteXml does the reverse,
 * emitting the element, its attributes, then its children. The public properties only read the
 * fields, so values change only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
/// <summary>
/// The static Meta and per-property meta objects at the bottom describe each attribute's XML name,
/// CLR type and access, while the private fields hold the values of one loaded instance.
/// </summary>
public class EqptcapacityBDEntry1h : ManagedObject
{
    public EqptcapacityBDEntry1h()
    {
    }
    
    /// <summary>
    /// Links both ways: the parent becomes this object's parent, and this object is added to the
    /// parent's own managed objects.
    /// </summary>
    public EqptcapacityBDEntry1h(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        ((ManagedObject)(pMo)).AddManagedObject(this);
    }
    
    /// <summary>
    /// Assigns rather than ORs, so dirtyMask0 ends up holding exactly the four low bits of
    /// FLD_MASK0 and any other bits it had are cleared.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }
    
    /// <summary>
    /// Only LoadFromXml writes this value; it is also emitted as the childAction attribute when
    /// writing with WriteXmlOption.All.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    }
    
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }
    
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }
    
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
    
    public byte NormalizedAvg
    {
        get
        {
            return normalizedAvg;
        }
    }
    
    public byte NormalizedLast
    {
        get
        {
            return normalizedLast;
        }
    }
    
    public byte NormalizedMax
    {
        get
        {
            return normalizedMax;
        }
    }
    
    public byte NormalizedMin
    {
        get
        {
            return normalizedMin;
        }
    }
    
    public ushort NormalizedSpct
    {
        get
        {
            return normalizedSpct;
        }
    }
    
    public string NormalizedThr
    {
        get
        {
            return normalizedThr;
        }
    }
    
    public sbyte NormalizedTr
    {
        get
        {
            return normalizedTr;
        }
    }
    
    public byte NormalizedTrBase
    {
        get
        {
            return normalizedTrBase;
        }
    }
    
    public long NormalizedTtl
    {
        get
        {
            return normalizedTtl;
        }
    }
    
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }
    
    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }
    
    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase; the child is written later by
    /// childWriteXml inside this element.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add(((AciBase)(mo)));
    }
    
    /// <summary>
    /// Uses the element name that the second name in Meta also carries, so output can be read back
    /// by a loader keyed on that name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
    {
        WriteXml(w, "eqptcapacityBDEntry1h", option);
    }
    
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
    {
        // With the Dirty option and a clean object, nothing is written at all, not even the
        // children.
        if ((((option == WriteXmlOption.Dirty)) 
                    && (IsDirty() == false)))
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is gated on All, so any other option that gets past the dirty check
        // writes only the bare element, its children and the end tag.
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if ((option == WriteXmlOption.All))
        {
            // XmlConvert gives culture-invariant text, which is the same form the
            // XmlConvert.ToUInt16 call in LoadFromXml parses.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("dn", dn);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedThr", normalizedThr);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if ((option == WriteXmlOption.All))
        {
            // When rn is empty but dn is set, the regex counts bracket depth with a balancing
            // group and removes everything up to the last "/" that is not inside square brackets.
            // For example, dn "sys/eqptcapacity/x-[a/b]" gives "x-[a/b]": the "/" inside the
            // brackets is rejected because depth is one there. If dn has no such "/", it is
            // written unchanged. The derived value is only written, never stored back into rn.
            w.WriteAttributeString("rn", (((string.IsNullOrEmpty(rn) == true) 
                        && (string.IsNullOrEmpty(dn) == false))
                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                        : rn));
        }
        if ((option == WriteXmlOption.All))
        {
            w.WriteAttributeString("status", status);
        }
        // Children are written before the end tag, with the same option, so they nest inside this
        // element.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader to be on this object's start element; afterward it leaves the reader on
    /// this element's end tag, or on its last attribute when the element is empty.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null)
    {
        // Must be read before moving to attributes, because IsEmptyElement is false once the
        // reader sits on an attribute node.
        bool isEmpty = r.IsEmptyElement;
        // The handle is set before children are created, and the same handle is passed down to
        // each of them.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute())
        {
            // A value XmlConvert cannot parse, such as cnt="70000" overflowing a ushort, throws;
            // the catch then stores the raw text under the attribute's key and the field keeps its
            // previous value. If the Add in the default branch throws, the same catch stores the
            // value by indexer instead.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // Numeric fields must parse into their exact CLR type: byte 0..255, sbyte
                        // -128..127, ushort 0..65535, uint, and long for normalizedTtl.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "normalizedAvg":
                        normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedLast":
                        normalizedLast = XmlConvert.ToByte(r.Value);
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
                        normalizedThr = r.Value;
                        break;
                    case "normalizedTr":
                        normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "normalizedTrBase":
                        normalizedTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedTtl":
                        normalizedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Attributes are handled in document order, so an empty rn is derived from
                        // dn only if dn came earlier in the element; otherwise rn stays empty.
                        rn = (((string.IsNullOrEmpty(r.Value) == true) 
                                    && (string.IsNullOrEmpty(dn) == false))
                                    ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value);
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept as text, keyed by Utils.FirstCharUpper of
                        // the attribute name.
                        xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value);
                        break;
                }
            }
            catch
            {
            xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
            }
        }
        // An empty element has no children and no end tag, so reading on would consume the
        // parent's content.
        if ((isEmpty == true))
        {
            return;
        }
        // The first EndElement seen is this element's own end, because each nested element's
        // LoadFromXml consumes its own end tag. Text, whitespace and comments are skipped.
        while (r.Read())
        {
            if ((r.NodeType == XmlNodeType.EndElement))
            {
                return;
            }
            if ((r.NodeType != XmlNodeType.Element))
            {
                continue;
            }
            // The element name picks the class; the child is added to the list before it is
            // loaded, so it is kept even if its load throws partway.
            AciBase adbc = ((AciBase)(ClassFactory.CreateObject(r.Name)));
            child.Add(adbc);
            adbc.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Returns the same fixed string for every instance; with no format arguments and no braces,
    /// string.Format returns the text as given.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("sys/eqptcapacity");
    }

    /// <summary>
    /// Holds the same single privilege that Meta is built with.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    // property meta
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    /// <summary>
    /// The pattern accepts a timestamp of four-digit year, month, day, "T", hour 00..23, minutes
    /// and seconds, with optional three-digit fraction and optional "+hh:mm" offset. "never" is
    /// also listed next to defaultValue.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    /// <summary>
    /// The pattern allows a comma-separated list of the named threshold flags, up to 57 followed by
    /// a comma and one last flag, so at most 58 names; it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295" });
    /// <summary>
    /// Status is the only property marked ReadWrite; its pattern allows up to three of created,
    /// modified and deleted joined by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" });

    /// <summary>
    /// Lists 17 property metas; childAction has none, though WriteXml still emits it.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntry1h", "eqptcapacityBDEntry1h", "CDeqptcapacityBDEntry1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    /// <summary>
    /// No setters exist for these fields, so within this class only LoadFromXml assigns them.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private uint lastCollOffset;
    private string modTs;
    private byte normalizedAvg;
    private byte normalizedLast;
    private byte normalizedMax;
    private byte normalizedMin;
    private ushort normalizedSpct;
    private string normalizedThr;
    private sbyte normalizedTr;
    private byte normalizedTrBase;
    private long normalizedTtl;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// The four low bits that MarkDirty assigns to dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFU;
    private static Dictionary<string, int> propertyIndex;
}
}
