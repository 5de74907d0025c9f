namespace Calranex.Aci {
using System;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// Entry showing aggregated (over over 15 minutes period) quarter-hourly ASIC memory utilization statistics in %.
/// </summary>
public class EqptcapacityPolEntry1qtr: ManagedObject {
    public EqptcapacityPolEntry1qtr() {}
    /// <summary>
    /// Links both ways: the parent is recorded here and this object is added to the parent's
    /// children, so the parent must not be null.
    /// </summary>
    public EqptcapacityPolEntry1qtr(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    /// <summary>
    /// Sets every bit of this class's field mask, so the whole object counts as changed.
    /// </summary>
    public override void MarkDirty() {
       dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Action specifies the behaviour when synchronizing the configuration
    /// of an object tree to the object tree on the switch. The default
    /// action is "create".
    /// </summary>
    protected internal String ChildAction {
        get {
            return childAction;
        }
    }

    /// <summary>
    /// Total count of entries used to calculate average/normalizedAvg (valueAverageSecond/normalizedValueAverageSecond)
    /// </summary>
    public UInt16 Cnt {
        get {
            return cnt;
        }
    }

    /// <summary>
    /// Latest offset of the beginning of the collection interval. When poll attribute of StatsClassInfo is set to false, lastCollOffset identifies the time from which stats accumulation is done. -1 means undefined
    /// </summary>
    public UInt32 LastCollOffset {
        get {
            return lastCollOffset;
        }
    }

    /// <summary>
    /// The timestamp of the last modification made to the configuration of this Managed Object instance on the system.
    /// </summary>
    public String ModTs {
        get {
            return modTs;
        }
    }

    /// <summary>
    /// Normalized value of the 'valueAverageSecond' - (normalizedValueAverageSecond). For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public byte NormalizedAvg {
        get {
            return normalizedAvg;
        }
    }

    /// <summary>
    /// Normalized value of the 'valueLast' - (normalizedValueLast). For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public byte NormalizedLast {
        get {
            return normalizedLast;
        }
    }

    /// <summary>
    /// Normalized value of the 'valueMax' - (normalizedValueMax). For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public byte NormalizedMax {
        get {
            return normalizedMax;
        }
    }

    /// <summary>
    /// Normalized value of the 'valueMin' - (normalizedValueMin). For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public byte NormalizedMin {
        get {
            return normalizedMin;
        }
    }

    /// <summary>
    /// Failed load threshold for normalized non-cumulative values as specified by policy. Applies to statistics that have 'lastValue' in requested subset (normalizedLastReadingLoadThresholdFailed)
    /// </summary>
    public UInt16 NormalizedSpct {
        get {
            return normalizedSpct;
        }
    }

    /// <summary>
    /// Threshold level for normalized non-cumulative values as specified by policy (normalizedLastReadingThresholdLevel)
    /// </summary>
    public String NormalizedThr {
        get {
            return normalizedThr;
        }
    }

    /// <summary>
    /// Normalized trend for 'valueTrend' - (normalizedValueTrend) of the statistics source. For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public sbyte NormalizedTr {
        get {
            return normalizedTr;
        }
    }

    /// <summary>
    /// Normalized baseline trend for 'valueUnbasedTrend' - (normalizedValueUnbasedTrend) of the statistics source. For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public byte NormalizedTrBase {
        get {
            return normalizedTrBase;
        }
    }

    /// <summary>
    /// Normalized value of the 'valueCumulative' - (normalizedValueCumulative). For AAA statistics it is the value taken relatively to maximum capacity of AAA resource that corresponds to the statistics source. For hardware statistics, the resource capacity is obtained from hardware programmable capacity.
    /// </summary>
    public Int64 NormalizedTtl {
        get {
            return normalizedTtl;
        }
    }

    /// <summary>
    /// End of the current reporting interval
    /// </summary>
    public String RepIntvEnd {
        get {
            return repIntvEnd;
        }
    }

    /// <summary>
    /// Start of the current reporting interval
    /// </summary>
    public String RepIntvStart {
        get {
            return repIntvStart;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptcapacityPolEntry1qtr", option);
    }

    public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
        // With the Dirty option a clean object writes nothing, not even an empty element. When it
        // is dirty, every attribute check below needs All, so only the bare element and its
        // children are written.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // A missing rn is written as the last path segment of dn, so "sys/eqptcapacity/x"
                // gives "x". When both rn and dn are empty, rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }
        // Children are written inside this element, after all of its attributes, because XmlWriter
        // allows no attribute once child content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement has to be read now, while the reader is still on the element; once
        // MoveToNextAttribute has run, the reader sits on an attribute and the answer no longer
        // describes the element.
        bool terminated = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
            switch (r.Name) {
                case "childAction" : {
                    childAction = r.Value;
                    break;
                }
                case "cnt" : {
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                }
                case "dn" : {
                    dn = r.Value;
                    break;
                }
                case "lastCollOffset" : {
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                }
                case "modTs" : {
                    modTs = r.Value;
                    break;
                }
                case "normalizedAvg" : {
                    normalizedAvg = XmlConvert.ToByte(r.Value);
                    break;
                }
                case "normalizedLast" : {
                    normalizedLast = XmlConvert.ToByte(r.Value);
                    break;
                }
                case "normalizedMax" : {
                    normalizedMax = XmlConvert.ToByte(r.Value);
                    break;
                }
                case "normalizedMin" : {
                    normalizedMin = XmlConvert.ToByte(r.Value);
                    break;
                }
                case "normalizedSpct" : {
                    normalizedSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                }
                case "normalizedThr" : {
                    normalizedThr = r.Value;
                    break;
                }
                // The trend is signed, so it can record a falling value that the unsigned
                // normalized fields cannot hold.
                case "normalizedTr" : {
                    normalizedTr = XmlConvert.ToSByte(r.Value);
                    break;
                }
                case "normalizedTrBase" : {
                    normalizedTrBase = XmlConvert.ToByte(r.Value);
                    break;
                }
                // The normalized total is a signed 64-bit value, unlike the byte-sized
                // percentages.
                case "normalizedTtl" : {
                    normalizedTtl = XmlConvert.ToInt64(r.Value);
                    break;
                }
                case "repIntvEnd" : {
                    repIntvEnd = r.Value;
                    break;
                }
                case "repIntvStart" : {
                    repIntvStart = r.Value;
                    break;
                }
                case "rn" : {
                    // An empty rn is rebuilt from the text after the last '/' of dn, so this only
                    // works when dn came earlier among the attributes; if rn arrives first, dn is
                    // still unset and the empty value is kept.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                }
                case "status" : {
                    status = r.Value;
                    break;
                }
                default : {
                    // Attributes with no matching field are kept in xtraProperty, keyed by the
                    // name with its first letter raised, so "foo" is stored as "Foo".
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            } catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading on from here would
        // consume nodes that belong to the parent.
        if (terminated) {
            return;
        }
        // Children are built by element name through ClassFactory and load themselves recursively,
        // leaving the reader on their own end tag. The first EndElement seen at this level is
        // therefore this element's own end, and the reader stops on it.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            // Text, comments and whitespace between children carry no data and are skipped.
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            AciBase localChild = ClassFactory.CreateObject(r.Name);
            child.Add(localChild);
            localChild.LoadFromXml(r, Acihandle);
        }
    }


    /// <summary>
    /// The parent dn is fixed, because every entry of this class sits under the same container
    /// whatever its own fields hold.
    /// </summary>
    public string MakePDn() {
        return String.Format("sys/eqptcapacity");
    }


    public static string[] AccessPrivilege = new string[] { "admin" };
    /// <summary>
    /// The range strings list "0-4294967295" even for the byte and UInt16 fields; the stored type
    /// is what limits the values actually parsed, so cnt above 65535 fails to load.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Timestamps follow the form yyyy-MM-ddTHH:mm:ss, with optional milliseconds and an optional
    /// +hh:mm offset, for example 2020-01-31T23:59:59.123+00:00. Besides that, "never" is listed as
    /// a named value for modTs.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Thresholds are a comma-separated list of the named levels, allowing up to 58 names, such as
    /// "avgMajor,trendHigh". An empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(Int64),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"}); 
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}); 
    /// <summary>
    /// Status is the only property that can be written. It takes up to three of created, modified
    /// and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}); 

    /// <summary>
    /// The class is marked output only and admin is its privilege, which agrees with every property
    /// except status being read-only.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntry1qtr", "eqptcapacityPolEntry1qtr", "CDeqptcapacityPolEntry1qtr",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"},
               new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 

        /// <summary>
        /// The mask sets the low four bits. MarkDirty copies it into dirtyMask0 as it stands.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0fu;
        private static Dictionary<string, int> propertyIndex = null;
        private string childAction;
        private UInt16 cnt;
        private UInt32 lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private UInt16 normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private Int64 normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
}
}
