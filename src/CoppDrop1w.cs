/*
 * Holds one snapshot of byte and packet counters, rates, trend values and threshold strings, and
 * moves it to and from XML. LoadFromXml walks the element's attributes and parses each known name
 * into its typed field. Unknown or unparsable attributes go into xtraProperty, and each nested
 * element becomes a child object built by ClassFactory. WriteXml emits the same attribute names,
 * but only when the option is All, and then hands the children to childWriteXml. The static
 * constructor gathers the per-property AciPropertyMeta rows into Meta. The public getters only
 * read the fields, and within this class only LoadFromXml assigns them.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Xml;
using System.Web;
#pragma warning disable 0108


namespace Calranex.Aci
{
///<summary>
///coppDrop1w core:Drop
///</summary>
public class CoppDrop1w : ManagedObject
{
    /// <summary>
    /// Assigned once, in the static constructor. Because it is readonly, no later code can replace
    /// the record, though the rows it holds are built from the public static fields below.
    /// </summary>
    public new static readonly AciMoMeta Meta;

    /// <summary>
    /// Every public property in this class has a getter only. The backing field keeps its default
    /// of 0 until LoadFromXml reads a bytesAvg attribute that parses as an unsigned 64-bit number.
    /// Callers therefore cannot tell a zero reading from an attribute that was never supplied.
    /// </summary>
    public ulong BytesAvg
    {
        get
        {
            return this.bytesAvg;
        }
    }
    private ulong bytesAvg;

    public ulong BytesBase
    {
        get
        {
            return this.bytesBase;
        }
    }
    private ulong bytesBase;

    public ulong BytesCum
    {
        get
        {
            return this.bytesCum;
        }
    }
    private ulong bytesCum;

    public ulong BytesLast
    {
        get
        {
            return this.bytesLast;
        }
    }
    private ulong bytesLast;

    public ulong BytesMax
    {
        get
        {
            return this.bytesMax;
        }
    }
    private ulong bytesMax;

    public ulong BytesMin
    {
        get
        {
            return this.bytesMin;
        }
    }
    private ulong bytesMin;

    public ulong BytesPer
    {
        get
        {
            return this.bytesPer;
        }
    }
    private ulong bytesPer;

    public double BytesRate
    {
        get
        {
            return this.bytesRate;
        }
    }
    private double bytesRate;

    public double BytesRateAvg
    {
        get
        {
            return this.bytesRateAvg;
        }
    }
    private double bytesRateAvg;

    public double BytesRateLast
    {
        get
        {
            return this.bytesRateLast;
        }
    }
    private double bytesRateLast;

    public double BytesRateMax
    {
        get
        {
            return this.bytesRateMax;
        }
    }
    private double bytesRateMax;

    public double BytesRateMin
    {
        get
        {
            return this.bytesRateMin;
        }
    }
    private double bytesRateMin;

    /// <summary>
    /// Held as ushort and parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits. A larger text
    /// value makes the parse throw, and LoadFromXml then keeps the old field value and stores the
    /// raw text in xtraProperty.
    /// </summary>
    public ushort BytesRateSpct
    {
        get
        {
            return this.bytesRateSpct;
        }
    }
    private ushort bytesRateSpct;

    ///<summary>
    /// Threshold Severity. Possible values:
    /// <b>"defaultValue"</b> - Apply default value
    /// <b>"unspecified"</b> - Apply unspecified value
    /// <b>"cumulativeWarn"</b> - Cumulative warning
    /// <b>"periodicCrit"</b> - Periodic critical
    /// <b>"maxLow"</b> - Maximum Low
    /// <b>"avgMajor"</b> - Average Major
    /// <b>"rateHigh"</b> - Rate high
    /// <b>"cumulativeRecovering"</b> - Cumulative recovering
    /// <b>"periodicWarn"</b> - Periodic warning
    /// <b>"minCrit"</b> - Minimum Critical
    /// <b>"avgLow"</b> - Average low
    /// <b>"trendMajor"</b> - Trend Major
    /// <b>"periodicRecovering"</b> - Periodic recovering
    /// <b>"minWarn"</b> - Minimum warning
    /// <b>"lastReadingMinor"</b> - Last reading minor
    /// <b>"maxCrit"</b> - Maximum critical
    /// <b>"trendLow"</b> - Trend low
    /// <b>"rateMajor"</b> - Rate Major
    /// <b>"lastReadingRecovering"</b> - Last reading recovering
    /// <b>"cumulativeMinor"</b> - Cumulative minor
    /// <b>"minRecovering"</b> - Minimum recovering
    /// <b>"maxWarn"</b> - Maximum warning
    /// <b>"avgCrit"</b> - Average critical
    /// <b>"rateLow"</b> - Rate low
    /// <b>"cumulativeHigh"</b> - Cumulative high
    /// <b>"periodicMinor"</b> - Periodic minor
    /// <b>"maxRecovering"</b> - Maximum recovering
    /// <b>"avgWarn"</b> - Average warning
    /// <b>"trendCrit"</b> - Trend Critical
    /// <b>"lastReadingHigh"</b> - Last reading high
    /// <b>"periodicHigh"</b> - Periodic high
    /// <b>"lastReadingMajor"</b> - Last reading major
    /// <b>"minMinor"</b> - Minimum minor
    /// <b>"avgRecovering"</b> - Average recovering
    /// <b>"trendWarn"</b> - Trend warning
    /// <b>"rateCrit"</b> - Rate critical
    /// <b>"cumulativeMajor"</b> - Cumulative Major
    /// <b>"minHigh"</b> - Minimum high
    /// <b>"maxMinor"</b> - Maximum minor
    /// <b>"trendRecovering"</b> - Trendrecovering
    /// <b>"rateWarn"</b> - Rate warning
    /// <b>"lastReadingLow"</b> - Last reading low
    /// <b>"cumulativeLow"</b> - Cumulative low
    /// <b>"periodicMajor"</b> - Periodic major
    /// <b>"maxHigh"</b> - Maximum high
    /// <b>"avgMinor"</b> - Average minor
    /// <b>"rateRecovering"</b> - Rate recovering
    /// <b>"lastReadingCrit"</b> - Last reading critical
    /// <b>"periodicLow"</b> - Periodic low
    /// <b>"minMajor"</b> - Minimum major
    /// <b>"avgHigh"</b> - Average high
    /// <b>"trendMinor"</b> - Trend minor
    /// <b>"cumulativeCrit"</b> - Cumulative critical
    /// <b>"minLow"</b> - Minimum low
    /// <b>"maxMajor"</b> - Maximum major
    /// <b>"trendHigh"</b> - Trend high
    /// <b>"lastReadingWarn"</b> - Last reading warning
    /// <b>"rateMinor"</b> - rate minor
    ///</summary>
    public string BytesRateThr
    {
        get
        {
            return this.bytesRateThr;
        }
    }
    /// <summary>
    /// Null until LoadFromXml sees a bytesRateThr attribute. The text is then copied as is, without
    /// being checked against the pattern held in BytesRateThrMeta, so any string the XML carries
    /// ends up here.
    /// </summary>
    private string bytesRateThr;

    public double BytesRateTr
    {
        get
        {
            return this.bytesRateTr;
        }
    }
    private double bytesRateTr;

    public double BytesRateTrBase
    {
        get
        {
            return this.bytesRateTrBase;
        }
    }
    private double bytesRateTrBase;

    public double BytesRateTtl
    {
        get
        {
            return this.bytesRateTtl;
        }
    }
    private double bytesRateTtl;

    public ushort BytesSpct
    {
        get
        {
            return this.bytesSpct;
        }
    }
    private ushort bytesSpct;

    ///<summary>
    /// Threshold Severity. Possible values:
    /// <b>"defaultValue"</b> - Apply default value
    /// <b>"unspecified"</b> - Apply unspecified value
    /// <b>"cumulativeWarn"</b> - Cumulative warning
    /// <b>"periodicCrit"</b> - Periodic critical
    /// <b>"maxLow"</b> - Maximum Low
    /// <b>"avgMajor"</b> - Average Major
    /// <b>"rateHigh"</b> - Rate high
    /// <b>"cumulativeRecovering"</b> - Cumulative recovering
    /// <b>"periodicWarn"</b> - Periodic warning
    /// <b>"minCrit"</b> - Minimum Critical
    /// <b>"avgLow"</b> - Average low
    /// <b>"trendMajor"</b> - Trend Major
    /// <b>"periodicRecovering"</b> - Periodic recovering
    /// <b>"minWarn"</b> - Minimum warning
    /// <b>"lastReadingMinor"</b> - Last reading minor
    /// <b>"maxCrit"</b> - Maximum critical
    /// <b>"trendLow"</b> - Trend low
    /// <b>"rateMajor"</b> - Rate Major
    /// <b>"lastReadingRecovering"</b> - Last reading recovering
    /// <b>"cumulativeMinor"</b> - Cumulative minor
    /// <b>"minRecovering"</b> - Minimum recovering
    /// <b>"maxWarn"</b> - Maximum warning
    /// <b>"avgCrit"</b> - Average critical
    /// <b>"rateLow"</b> - Rate low
    /// <b>"cumulativeHigh"</b> - Cumulative high
    /// <b>"periodicMinor"</b> - Periodic minor
    /// <b>"maxRecovering"</b> - Maximum recovering
    /// <b>"avgWarn"</b> - Average warning
    /// <b>"trendCrit"</b> - Trend Critical
    /// <b>"lastReadingHigh"</b> - Last reading high
    /// <b>"periodicHigh"</b> - Periodic high
    /// <b>"lastReadingMajor"</b> - Last reading major
    /// <b>"minMinor"</b> - Minimum minor
    /// <b>"avgRecovering"</b> - Average recovering
    /// <b>"trendWarn"</b> - Trend warning
    /// <b>"rateCrit"</b> - Rate critical
    /// <b>"cumulativeMajor"</b> - Cumulative Major
    /// <b>"minHigh"</b> - Minimum high
    /// <b>"maxMinor"</b> - Maximum minor
    /// <b>"trendRecovering"</b> - Trendrecovering
    /// <b>"rateWarn"</b> - Rate warning
    /// <b>"lastReadingLow"</b> - Last reading low
    /// <b>"cumulativeLow"</b> - Cumulative low
    /// <b>"periodicMajor"</b> - Periodic major
    /// <b>"maxHigh"</b> - Maximum high
    /// <b>"avgMinor"</b> - Average minor
    /// <b>"rateRecovering"</b> - Rate recovering
    /// <b>"lastReadingCrit"</b> - Last reading critical
    /// <b>"periodicLow"</b> - Periodic low
    /// <b>"minMajor"</b> - Minimum major
    /// <b>"avgHigh"</b> - Average high
    /// <b>"trendMinor"</b> - Trend minor
    /// <b>"cumulativeCrit"</b> - Cumulative critical
    /// <b>"minLow"</b> - Minimum low
    /// <b>"maxMajor"</b> - Maximum major
    /// <b>"trendHigh"</b> - Trend high
    /// <b>"lastReadingWarn"</b> - Last reading warning
    /// <b>"rateMinor"</b> - rate minor
    ///</summary>
    public string BytesThr
    {
        get
        {
            return this.bytesThr;
        }
    }
    private string bytesThr;

    /// <summary>
    /// One of only two signed integer properties in the class; the other is PktsTr. It is parsed
    /// with XmlConvert.ToInt64, so negative text such as "-40" is accepted, whereas the same text
    /// would fail for the unsigned BytesTrBase.
    /// </summary>
    public long BytesTr
    {
        get
        {
            return this.bytesTr;
        }
    }
    private long bytesTr;

    public ulong BytesTrBase
    {
        get
        {
            return this.bytesTrBase;
        }
    }
    private ulong bytesTrBase;

    /// <summary>
    /// Protected internal, so it is reachable only from this assembly and from subclasses. It is
    /// read and written as the childAction attribute like the others, but it has no AciPropertyMeta
    /// row in the Meta list built by the static constructor.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    private string childAction;

    /// <summary>
    /// Parsed with XmlConvert.ToUInt16. A cnt attribute of "70000" therefore throws in LoadFromXml,
    /// which leaves this at its previous value and puts the text into xtraProperty instead.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    private ushort cnt;

    /// <summary>
    /// The only uint field, parsed with XmlConvert.ToUInt32. It accepts 0 through 4294967295, and
    /// anything negative or larger is routed to xtraProperty by the catch block in LoadFromXml.
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    private uint lastCollOffset;

    ///<summary>
    /// The modification timestamp for the sampling/query interval using static aggregation.
    /// The format is: yyyy-mm-ddThh:mm:ss.sss[+-]hh:mm.
    /// See also the related properties, Repeat Period Start (<b>repIntvStart</b>) and End (<b>repIntvEnd</b>).
    /// <b>Possible values</b> include <b>defaultValue</b> and <b>never</b>. 
    ///</summary>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    /// <summary>
    /// Kept as the raw attribute text and never converted to a DateTime in this class. Comparisons
    /// or arithmetic on it need the caller to parse it first.
    /// </summary>
    private string modTs;

    /// <summary>
    /// The packet members mirror the byte members one to one, with the same CLR type, the same
    /// XmlConvert parser and the same attribute naming with a pkts prefix. A change to one family's
    /// handling usually needs the same change in the other.
    /// </summary>
    public ulong PktsAvg
    {
        get
        {
            return this.pktsAvg;
        }
    }
    private ulong pktsAvg;

    public ulong PktsBase
    {
        get
        {
            return this.pktsBase;
        }
    }
    private ulong pktsBase;

    public ulong PktsCum
    {
        get
        {
            return this.pktsCum;
        }
    }
    private ulong pktsCum;

    public ulong PktsLast
    {
        get
        {
            return this.pktsLast;
        }
    }
    private ulong pktsLast;

    public ulong PktsMax
    {
        get
        {
            return this.pktsMax;
        }
    }
    private ulong pktsMax;

    public ulong PktsMin
    {
        get
        {
            return this.pktsMin;
        }
    }
    private ulong pktsMin;

    public ulong PktsPer
    {
        get
        {
            return this.pktsPer;
        }
    }
    private ulong pktsPer;

    public double PktsRate
    {
        get
        {
            return this.pktsRate;
        }
    }
    private double pktsRate;

    public double PktsRateAvg
    {
        get
        {
            return this.pktsRateAvg;
        }
    }
    private double pktsRateAvg;

    public double PktsRateLast
    {
        get
        {
            return this.pktsRateLast;
        }
    }
    private double pktsRateLast;

    public double PktsRateMax
    {
        get
        {
            return this.pktsRateMax;
        }
    }
    private double pktsRateMax;

    public double PktsRateMin
    {
        get
        {
            return this.pktsRateMin;
        }
    }
    private double pktsRateMin;

    public ushort PktsRateSpct
    {
        get
        {
            return this.pktsRateSpct;
        }
    }
    private ushort pktsRateSpct;

    ///<summary>
    /// Threshold Severity. Possible values:
    /// <b>"defaultValue"</b> - Apply default value
    /// <b>"unspecified"</b> - Apply unspecified value
    /// <b>"cumulativeWarn"</b> - Cumulative warning
    /// <b>"periodicCrit"</b> - Periodic critical
    /// <b>"maxLow"</b> - Maximum Low
    /// <b>"avgMajor"</b> - Average Major
    /// <b>"rateHigh"</b> - Rate high
    /// <b>"cumulativeRecovering"</b> - Cumulative recovering
    /// <b>"periodicWarn"</b> - Periodic warning
    /// <b>"minCrit"</b> - Minimum Critical
    /// <b>"avgLow"</b> - Average low
    /// <b>"trendMajor"</b> - Trend Major
    /// <b>"periodicRecovering"</b> - Periodic recovering
    /// <b>"minWarn"</b> - Minimum warning
    /// <b>"lastReadingMinor"</b> - Last reading minor
    /// <b>"maxCrit"</b> - Maximum critical
    /// <b>"trendLow"</b> - Trend low
    /// <b>"rateMajor"</b> - Rate Major
    /// <b>"lastReadingRecovering"</b> - Last reading recovering
    /// <b>"cumulativeMinor"</b> - Cumulative minor
    /// <b>"minRecovering"</b> - Minimum recovering
    /// <b>"maxWarn"</b> - Maximum warning
    /// <b>"avgCrit"</b> - Average critical
    /// <b>"rateLow"</b> - Rate low
    /// <b>"cumulativeHigh"</b> - Cumulative high
    /// <b>"periodicMinor"</b> - Periodic minor
    /// <b>"maxRecovering"</b> - Maximum recovering
    /// <b>"avgWarn"</b> - Average warning
    /// <b>"trendCrit"</b> - Trend Critical
    /// <b>"lastReadingHigh"</b> - Last reading high
    /// <b>"periodicHigh"</b> - Periodic high
    /// <b>"lastReadingMajor"</b> - Last reading major
    /// <b>"minMinor"</b> - Minimum minor
    /// <b>"avgRecovering"</b> - Average recovering
    /// <b>"trendWarn"</b> - Trend warning
    /// <b>"rateCrit"</b> - Rate critical
    /// <b>"cumulativeMajor"</b> - Cumulative Major
    /// <b>"minHigh"</b> - Minimum high
    /// <b>"maxMinor"</b> - Maximum minor
    /// <b>"trendRecovering"</b> - Trendrecovering
    /// <b>"rateWarn"</b> - Rate warning
    /// <b>"lastReadingLow"</b> - Last reading low
    /// <b>"cumulativeLow"</b> - Cumulative low
    /// <b>"periodicMajor"</b> - Periodic major
    /// <b>"maxHigh"</b> - Maximum high
    /// <b>"avgMinor"</b> - Average minor
    /// <b>"rateRecovering"</b> - Rate recovering
    /// <b>"lastReadingCrit"</b> - Last reading critical
    /// <b>"periodicLow"</b> - Periodic low
    /// <b>"minMajor"</b> - Minimum major
    /// <b>"avgHigh"</b> - Average high
    /// <b>"trendMinor"</b> - Trend minor
    /// <b>"cumulativeCrit"</b> - Cumulative critical
    /// <b>"minLow"</b> - Minimum low
    /// <b>"maxMajor"</b> - Maximum major
    /// <b>"trendHigh"</b> - Trend high
    /// <b>"lastReadingWarn"</b> - Last reading warning
    /// <b>"rateMinor"</b> - rate minor
    ///</summary>
    public string PktsRateThr
    {
        get
        {
            return this.pktsRateThr;
        }
    }
    private string pktsRateThr;

    public double PktsRateTr
    {
        get
        {
            return this.pktsRateTr;
        }
    }
    private double pktsRateTr;

    public double PktsRateTrBase
    {
        get
        {
            return this.pktsRateTrBase;
        }
    }
    private double pktsRateTrBase;

    public double PktsRateTtl
    {
        get
        {
            return this.pktsRateTtl;
        }
    }
    private double pktsRateTtl;

    public ushort PktsSpct
    {
        get
        {
            return this.pktsSpct;
        }
    }
    private ushort pktsSpct;

    ///<summary>
    /// Threshold Severity. Possible values:
    /// <b>"defaultValue"</b> - Apply default value
    /// <b>"unspecified"</b> - Apply unspecified value
    /// <b>"cumulativeWarn"</b> - Cumulative warning
    /// <b>"periodicCrit"</b> - Periodic critical
    /// <b>"maxLow"</b> - Maximum Low
    /// <b>"avgMajor"</b> - Average Major
    /// <b>"rateHigh"</b> - Rate high
    /// <b>"cumulativeRecovering"</b> - Cumulative recovering
    /// <b>"periodicWarn"</b> - Periodic warning
    /// <b>"minCrit"</b> - Minimum Critical
    /// <b>"avgLow"</b> - Average low
    /// <b>"trendMajor"</b> - Trend Major
    /// <b>"periodicRecovering"</b> - Periodic recovering
    /// <b>"minWarn"</b> - Minimum warning
    /// <b>"lastReadingMinor"</b> - Last reading minor
    /// <b>"maxCrit"</b> - Maximum critical
    /// <b>"trendLow"</b> - Trend low
    /// <b>"rateMajor"</b> - Rate Major
    /// <b>"lastReadingRecovering"</b> - Last reading recovering
    /// <b>"cumulativeMinor"</b> - Cumulative minor
    /// <b>"minRecovering"</b> - Minimum recovering
    /// <b>"maxWarn"</b> - Maximum warning
    /// <b>"avgCrit"</b> - Average critical
    /// <b>"rateLow"</b> - Rate low
    /// <b>"cumulativeHigh"</b> - Cumulative high
    /// <b>"periodicMinor"</b> - Periodic minor
    /// <b>"maxRecovering"</b> - Maximum recovering
    /// <b>"avgWarn"</b> - Average warning
    /// <b>"trendCrit"</b> - Trend Critical
    /// <b>"lastReadingHigh"</b> - Last reading high
    /// <b>"periodicHigh"</b> - Periodic high
    /// <b>"lastReadingMajor"</b> - Last reading major
    /// <b>"minMinor"</b> - Minimum minor
    /// <b>"avgRecovering"</b> - Average recovering
    /// <b>"trendWarn"</b> - Trend warning
    /// <b>"rateCrit"</b> - Rate critical
    /// <b>"cumulativeMajor"</b> - Cumulative Major
    /// <b>"minHigh"</b> - Minimum high
    /// <b>"maxMinor"</b> - Maximum minor
    /// <b>"trendRecovering"</b> - Trendrecovering
    /// <b>"rateWarn"</b> - Rate warning
    /// <b>"lastReadingLow"</b> - Last reading low
    /// <b>"cumulativeLow"</b> - Cumulative low
    /// <b>"periodicMajor"</b> - Periodic major
    /// <b>"maxHigh"</b> - Maximum high
    /// <b>"avgMinor"</b> - Average minor
    /// <b>"rateRecovering"</b> - Rate recovering
    /// <b>"lastReadingCrit"</b> - Last reading critical
    /// <b>"periodicLow"</b> - Periodic low
    /// <b>"minMajor"</b> - Minimum major
    /// <b>"avgHigh"</b> - Average high
    /// <b>"trendMinor"</b> - Trend minor
    /// <b>"cumulativeCrit"</b> - Cumulative critical
    /// <b>"minLow"</b> - Minimum low
    /// <b>"maxMajor"</b> - Maximum major
    /// <b>"trendHigh"</b> - Trend high
    /// <b>"lastReadingWarn"</b> - Last reading warning
    /// <b>"rateMinor"</b> - rate minor
    ///</summary>
    public string PktsThr
    {
        get
        {
            return this.pktsThr;
        }
    }
    private string pktsThr;

    /// <summary>
    /// Signed like BytesTr and parsed with XmlConvert.ToInt64, so it can hold negative values.
    /// PktsTrBase next to it stays unsigned.
    /// </summary>
    public long PktsTr
    {
        get
        {
            return this.pktsTr;
        }
    }
    private long pktsTr;

    public ulong PktsTrBase
    {
        get
        {
            return this.pktsTrBase;
        }
    }
    private ulong pktsTrBase;

    ///<summary>
    /// The ending timestamp for the repeat period aggregation. Every 'n' seconds, the aggregation procedure is repeated.
    /// The repeat period defines the end and the start of the collection interval.
    /// The format is: yyyy-mm-ddThh:mm:ss.sss[+-]hh:mm.
    ///</summary>
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }
    /// <summary>
    /// Stored as the raw attribute text, exactly as read. Neither this field nor repIntvStart is
    /// parsed, and nothing here checks that the end comes after the start.
    /// </summary>
    private string repIntvEnd;

    ///<summary>
    /// The start timestamp of the repetition period.
    /// The format is: yyyy-mm-ddThh:mm:ss.sss[+-]hh:mm.
    ///</summary>
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }
    private string repIntvStart;

    ///<summary>
    /// The access privilege bitmask required to view/modify this object. Users without these privileges will not be able to
    /// see the object or its children objects (if any).
    ///</summary>
    public static string[] AccessPrivilege = {"access-qos", "admin"};

    /// <summary>
    /// Every row here takes its arguments in the same order. They are the public property name, the
    /// XML attribute name, the CLR type, a _VersionMeta value and an access type, followed by two
    /// nullable slots, a pattern string or null, a list of extra allowed words and a final range
    /// list. The second argument must match the string that WriteXml and LoadFromXml use for the
    /// same field, so keep them in step when renaming.
    /// </summary>
    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The double-typed rows, like this one, carry no pattern (null in the pattern slot). Only the
    /// string-typed threshold, timestamp and status rows carry one.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern accepts a comma-separated list of threshold words: up to 57 words each followed
    /// by a comma, then one optional final word. For example, "maxCrit,avgWarn" matches as
    /// "maxCrit," plus "avgWarn", and "rateLow" matches as the single final word. Because the last
    /// word is optional, the pattern as written can also match the empty string.
    /// </summary>
    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The CLR type here is long, so this meta row and PktsTrMeta are the only ones describing
    /// signed integers. This matches the ToInt64 parse in LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// DnMeta and RnMeta are the only rows that fill the two nullable slots, both with 0 and 256.
    /// The dn value itself is inherited and has no field declared in this class.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day, an hour from
    /// 00 to 23 and two-digit minutes and seconds. An optional three-digit fraction and an optional
    /// +hh:mm offset may follow, so "2016-03-01T12:30:45.123+05:30" fits it. This is the only row
    /// whose extra-words list is non-empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but an empty extra-words list. The words
    /// accepted for modTs are therefore not listed for repIntvEnd or repIntvStart.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// The only row with ReadWrite access. Its pattern allows up to three of created, modified and
    /// deleted joined by commas, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// C# runs all static field initializers before the static constructor body. This is why every
    /// *Meta field above is already non-null when the array below is built. Moving an initializer
    /// into this body after its use would put a null into the list.
    /// </summary>
    static CoppDrop1w() {
        // The element name "coppDrop1w" here matches the one the short WriteXml overload uses. The
        // privilege array is a new array literal with the same words as AccessPrivilege, not a
        // reference to that field, so reassigning or editing AccessPrivilege later does not change
        // Meta. The property rows follow alphabetical attribute order.
        Meta = new AciMoMeta("CoppDrop1w", "coppDrop1w", "CDcoppDrop1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] {
            BytesAvgMeta,
            BytesBaseMeta,
            BytesCumMeta,
            BytesLastMeta,
            BytesMaxMeta,
            BytesMinMeta,
            BytesPerMeta,
            BytesRateMeta,
            BytesRateAvgMeta,
            BytesRateLastMeta,
            BytesRateMaxMeta,
            BytesRateMinMeta,
            BytesRateSpctMeta,
            BytesRateThrMeta,
            BytesRateTrMeta,
            BytesRateTrBaseMeta,
            BytesRateTtlMeta,
            BytesSpctMeta,
            BytesThrMeta,
            BytesTrMeta,
            BytesTrBaseMeta,
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PktsAvgMeta,
            PktsBaseMeta,
            PktsCumMeta,
            PktsLastMeta,
            PktsMaxMeta,
            PktsMinMeta,
            PktsPerMeta,
            PktsRateMeta,
            PktsRateAvgMeta,
            PktsRateLastMeta,
            PktsRateMaxMeta,
            PktsRateMinMeta,
            PktsRateSpctMeta,
            PktsRateThrMeta,
            PktsRateTrMeta,
            PktsRateTrBaseMeta,
            PktsRateTtlMeta,
            PktsSpctMeta,
            PktsThrMeta,
            PktsTrMeta,
            PktsTrBaseMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });
    }

    /// <summary>
    /// The constant MarkDirty copies into dirtyMask0. As a number it has the low four bits set.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;

    /// <summary>
    /// Leaves every numeric field at 0 and every string field at null, with no parent link. This is
    /// the state LoadFromXml then fills in.
    /// </summary>
    public CoppDrop1w()
    {
    }

    /// <summary>
    /// pMo must not be null, because the second call dereferences it. The parent link is set on
    /// this object before the object is added to the parent's collection.
    /// </summary>
    public CoppDrop1w(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by FLD_MASK0. The
    /// Dirty path in WriteXml asks IsDirty before it writes anything.
    /// </summary>
    public override void MarkDirty()
    {
        this.dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// The propertyIndex dictionary is never assigned in this class.
    /// </summary>
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo constructor,
    /// this sets no parent link and does not check for an object already in the list, so adding the
    /// same child twice lists it twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Fixes the element name to "coppDrop1w", the same name registered in Meta. Use the other
    /// overload when the caller needs a different tag.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
    {
        WriteXml(w, "coppDrop1w", option);
    }

    /// <summary>
    /// Writes this object as one element with attributes, then its children. The output attributes
    /// use the same names LoadFromXml reads, so a document written with option All can be loaded
    /// back into an equivalent object.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
    {
        // When only dirty objects are wanted and this one is clean, nothing is written: no element
        // and none of the children. A dirty descendant under a clean parent is therefore skipped
        // on this path.
        if (option == WriteXmlOption.Dirty && !this.IsDirty())
        {
            return;
        }
        // Every attribute line below is guarded by option All. Under Dirty, or any other option,
        // this element is emitted with none of its own attributes and only its children inside.
        w.WriteStartElement(localName);
        // Unsigned counters are formatted by XmlConvert.ToString, which gives plain invariant
        // digits, for example 1234 becomes "1234". LoadFromXml reads that back with ToUInt64.
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
        // String fields are written directly with no conversion. The threshold text reaches the
        // XML exactly as LoadFromXml stored it.
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", this.bytesThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
        // Written under the same All guard as the described properties, even though childAction
        // has no meta row.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        // The inherited dn is written as stored. The rn line below may derive its value from it.
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
        if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty but dn is set, rn is derived from dn. The pattern consumes text up to
        // the last slash that sits outside square brackets, tracking bracket depth with a
        // balancing group. For "a/b/drop" the result is "drop". For "a/[b/c]" the slash inside the
        // brackets is at depth one, so the match stops at the first slash and the result is
        // "[b/c]". If no slash qualifies, Regex.Replace returns dn unchanged.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
        // Must come after every WriteAttributeString call. XmlWriter throws
        // InvalidOperationException if an attribute is written once child content has started.
        childWriteXml(w, option);
        // Closes the element opened above, after the children, so their elements end up nested
        // inside it.
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this object's start element. Attributes are read first,
    /// then every nested element until this element's end tag. Each attribute is handled on its
    /// own, so one bad value does not stop the others from loading.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
    {
        // Captured before moving to the attributes, because once the reader sits on an attribute,
        // IsEmptyElement reports false. Reading it later would send a self-closing element into
        // the child loop.
        var isEmptyElement = r.IsEmptyElement;
        // The same handle is passed to every child created below, so the whole loaded tree shares
        // it.
        SetHandle(Acihandle);
        // Walks the attributes of the current element in document order. Later steps depend on
        // that order, because the rn case reads whatever dn holds at that moment.
        while (r.MoveToNextAttribute()) 
        {
            try
            {
                // String switch matching is ordinal and case-sensitive. An attribute spelled
                // "BytesAvg" does not reach the bytesAvg case and falls through to default.
                switch (r.Name)
                {
                    case "bytesAvg":
                        // A value such as "-5" or "abc" makes XmlConvert.ToUInt64 throw. The field
                        // keeps its previous value and the catch block records the raw text in
                        // xtraProperty.
                        this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesBase":
                        this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesLast":
                        this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMax":
                        this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMin":
                        this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesPer":
                        this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesRate":
                        this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateAvg":
                        this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateLast":
                        this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMax":
                        this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateMin":
                        this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateSpct":
                        // A ushort target: "65536" and above throws during parsing, so this field
                        // stays unchanged and the text lands in xtraProperty.
                        this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesRateThr":
                        // Threshold strings are taken verbatim, so a value that the meta pattern
                        // would reject is still stored here.
                        this.bytesRateThr = (r.Value);
                        break;
                    case "bytesRateTr":
                        this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTrBase":
                        this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesRateTtl":
                        this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        this.bytesThr = (r.Value);
                        break;
                    case "bytesTr":
                        // ToInt64 accepts a leading minus, so "-12" loads as -12 here, while the
                        // unsigned counters reject it.
                        this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "bytesTrBase":
                        this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        this.childAction = (r.Value);
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Once dn is set, a later empty rn attribute can be derived from it. If rn
                        // comes first in the attribute order, dn still holds its earlier value
                        // when the rn case runs.
                        this.dn = (r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = (r.Value);
                        break;
                    case "pktsAvg":
                        this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsBase":
                        this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsCum":
                        this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsLast":
                        this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMax":
                        this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsMin":
                        this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsPer":
                        this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "pktsRate":
                        this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateAvg":
                        this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateLast":
                        this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateMax":
                        this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateMin":
                        this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateSpct":
                        this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsRateThr":
                        this.pktsRateThr = (r.Value);
                        break;
                    case "pktsRateTr":
                        this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateTrBase":
                        this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsRateTtl":
                        this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "pktsSpct":
                        this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "pktsThr":
                        this.pktsThr = (r.Value);
                        break;
                    case "pktsTr":
                        this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "pktsTrBase":
                        this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = (r.Value);
                        break;
                    case "repIntvStart":
                        this.repIntvStart = (r.Value);
                        break;
                    case "rn":
                        // Same derivation as in WriteXml, applied only when the incoming rn text
                        // is empty and dn is already non-empty. With dn "a/b/drop" and rn="" the
                        // stored rn becomes "drop". A non-empty rn is kept exactly as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = (r.Value);
                        break;
                    default:
                        // Names not listed above are stored in xtraProperty under the name
                        // returned by Utils.FirstCharUpper. Should Add throw, the catch block
                        // below stores the value through the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception) 
            {
                // Catches any failure from the parse or the Add call. The raw text is kept under
                // the converted name by assignment, which replaces a value already stored under
                // that key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children to read. Returning here leaves the reader on the
        // element's last attribute, so the caller's next Read moves past it.
        if (isEmptyElement) 
        {
            return;
        }
        // Each Read advances through the content nodes of this element, one at a time.
        while (r.Read())
        {
            // The first end tag met here is this element's own. Each nested element's end tag has
            // already been consumed by that child's LoadFromXml before control returns to this
            // loop.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                break;
            }
            // Text, whitespace, comments and other non-element nodes are skipped. Only nested
            // elements become children.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // The object is appended before it is loaded, so it stays in the list even if its own
            // LoadFromXml throws. The factory result must be an AciBase or the cast throws.
            child.Add((AciBase)ClassFactory.CreateObject(r.Name));
            var self = child[child.Count - 1];
            // The child reads from its own start element, with the same handle. The loop relies on
            // each child leaving the reader within its own element, so that the next Read moves on
            // to the following sibling or to this element's end tag.
            self.LoadFromXml(r, Acihandle);
        }
    }

   /// <summary>
   /// Returns the literal "None" on every call, whatever dn, rn or the parent object hold.
   /// string.Format with no arguments just returns the format text.
   /// </summary>
   public string MakePDn()
   {
      return string.Format("None");
   }
}
}
