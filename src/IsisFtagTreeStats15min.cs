/*
 * Holds one read-only set of statistics as a managed object. Its private fields are filled from
 * the attributes of one XML element by LoadFromXml and written back out as attributes by WriteXml.
 * Static AciPropertyMeta entries record each attribute's XML name, .NET type, access and allowed
 * format, and the AciMoMeta object gathers them together with the privileges that may see the
 * object. Data enters only through LoadFromXml, because every property has a getter and no setter,
 * so an object built with either constructor keeps default values until it is loaded. Nested
 * elements become child objects through ClassFactory and are loaded recursively. WriteXml emits
 * those children again through childWriteXml after this object's own attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
  /**
   * -- Class : IsisFtagTreeStats15min --
   */
  
  public class IsisFtagTreeStats15min : ManagedObject 
  {
    /// <summary>
    /// First of twelve fields in the avgAvgPenalty family. The suffixes Avg, Base, Cum, Last, Max,
    /// Min, Per, Rate, Spct, Thr, Tr and TrBase repeat in the avgMaxPenalty, curAvgPenalty and
    /// curMaxPenalty families below. In this class these fields are assigned only in LoadFromXml,
    /// so each stays 0 until an attribute with the matching XML name is parsed.
    /// </summary>
    private uint avgAvgPenaltyAvg;
    private uint avgAvgPenaltyBase;
    private uint avgAvgPenaltyCum;
    private uint avgAvgPenaltyLast;
    private uint avgAvgPenaltyMax;
    private uint avgAvgPenaltyMin;
    /// <summary>
    /// Per, like the other counters of this family, is an unsigned 32-bit value: XmlConvert rejects
    /// a negative or fractional text for it rather than truncating.
    /// </summary>
    private uint avgAvgPenaltyPer;
    /// <summary>
    /// Rate is a double in every family. It is parsed and written with XmlConvert, so a value such
    /// as 0.25 round-trips as "0.25" whatever the current culture uses as its decimal separator.
    /// </summary>
    private double avgAvgPenaltyRate;
    /// <summary>
    /// Spct is held as a ushort in every family, so incoming text above 65535 fails to parse and
    /// ends up in xtraProperty instead of here.
    /// </summary>
    private ushort avgAvgPenaltySpct;
    /// <summary>
    /// Thr is kept as the raw attribute string. LoadFromXml does not check it against the
    /// comma-separated pattern declared in AvgAvgPenaltyThrMeta, and it stays null until such an
    /// attribute is read.
    /// </summary>
    private string avgAvgPenaltyThr;
    /// <summary>
    /// Tr is signed (int here, long in the curMaxPenalty family), unlike the unsigned counters
    /// around it, so a text such as "-3" parses without error.
    /// </summary>
    private int avgAvgPenaltyTr;
    /// <summary>
    /// TrBase stays unsigned even though the matching Tr field is signed.
    /// </summary>
    private uint avgAvgPenaltyTrBase;
    /// <summary>
    /// Start of the avgMaxPenalty family, which uses the same field types as the avgAvgPenalty
    /// family above it.
    /// </summary>
    private uint avgMaxPenaltyAvg;
    private uint avgMaxPenaltyBase;
    private uint avgMaxPenaltyCum;
    private uint avgMaxPenaltyLast;
    private uint avgMaxPenaltyMax;
    private uint avgMaxPenaltyMin;
    private uint avgMaxPenaltyPer;
    private double avgMaxPenaltyRate;
    private ushort avgMaxPenaltySpct;
    private string avgMaxPenaltyThr;
    private int avgMaxPenaltyTr;
    private uint avgMaxPenaltyTrBase;
    /// <summary>
    /// Stored verbatim from the childAction attribute and written back only under
    /// WriteXmlOption.All. Unlike the other attributes it has no entry in the Meta property list.
    /// </summary>
    private string childAction;
    /// <summary>
    /// The narrowest integer field apart from the Spct fields; LoadFromXml parses it with ToUInt16.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Start of the curAvgPenalty family. Its types match the two avg families exactly.
    /// </summary>
    private uint curAvgPenaltyAvg;
    private uint curAvgPenaltyBase;
    private uint curAvgPenaltyCum;
    private uint curAvgPenaltyLast;
    private uint curAvgPenaltyMax;
    private uint curAvgPenaltyMin;
    private uint curAvgPenaltyPer;
    private double curAvgPenaltyRate;
    private ushort curAvgPenaltySpct;
    private string curAvgPenaltyThr;
    private int curAvgPenaltyTr;
    private uint curAvgPenaltyTrBase;
    /// <summary>
    /// The curMaxPenalty family widens its counters to ulong and its trend to long, while its Rate
    /// and Spct stay double and ushort as in the other families.
    /// </summary>
    private ulong curMaxPenaltyAvg;
    private ulong curMaxPenaltyBase;
    private ulong curMaxPenaltyCum;
    private ulong curMaxPenaltyLast;
    private ulong curMaxPenaltyMax;
    private ulong curMaxPenaltyMin;
    private ulong curMaxPenaltyPer;
    private double curMaxPenaltyRate;
    private ushort curMaxPenaltySpct;
    private string curMaxPenaltyThr;
    private long curMaxPenaltyTr;
    private ulong curMaxPenaltyTrBase;
    /// <summary>
    /// Parsed as a uint and exposed through a getter only, like the counters.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// modTs, repIntvEnd and repIntvStart are kept as strings. Their meta entries give a timestamp
    /// pattern, but LoadFromXml copies the attribute value without checking it against that
    /// pattern.
    /// </summary>
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    /// <summary>
    /// Bits 0 through 3 set, so the mask equals 15 (1+2+4+8). MarkDirty copies it into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = (((UInt32)(1) << (int)(0))
      | ((UInt32)(1) << (int)(1))
      | ((UInt32)(1) << (int)(2))
      | ((UInt32)(1) << (int)(3)));
    static Dictionary<string, int> propertyIndex = null;
    
    
    /// <summary>
    /// Leaves the object without a parent; every field keeps its default until LoadFromXml runs.
    /// </summary>
    public IsisFtagTreeStats15min()
      : base()
    {
    }
    
    
    /// <summary>
    /// Builds the object under an existing parent. It first records pMo as its parent and then
    /// registers itself with pMo, so the link exists in both directions once the constructor
    /// returns. A null pMo throws NullReferenceException when AddManagedObject is called on it, if
    /// not before.
    /// </summary>
    public IsisFtagTreeStats15min(ManagedObject pMo)
    {
      // The parent reference is in place before pMo receives the object in the next step.
      this.SetParentManagedObject(pMo);
      pMo.AddManagedObject(this);
    }
    
    /// <summary>
    /// Each AciPropertyMeta takes, in order: the constant name, the XML attribute name, the .NET
    /// type, the version tag, the access type, an optional min and max (null here through
    /// default(uint?)), an optional format pattern, named constants and named ranges. The range
    /// 0-4294967295 covers the full uint domain, since 2^32 - 1 = 4294967295. Every entry in the
    /// class declares that same range.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyAvg", //constant name  
       "avgAvgPenaltyAvg",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyBase", //constant name  
       "avgAvgPenaltyBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyCum", //constant name  
       "avgAvgPenaltyCum",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyLast", //constant name  
       "avgAvgPenaltyLast",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyMax", //constant name  
       "avgAvgPenaltyMax",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyMin", //constant name  
       "avgAvgPenaltyMin",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyPer", //constant name  
       "avgAvgPenaltyPer",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Declared double, although its named range and min/max are written in the same form as those
    /// of the integer counters.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyRate", //constant name  
       "avgAvgPenaltyRate",//xml name
       typeof(double),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// For this ushort entry, the type rather than the named range limits what LoadFromXml accepts:
    /// "65535" parses, while "65536" overflows and is stored in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta( 
       "AvgAvgPenaltySpct", //constant name  
       "avgAvgPenaltySpct",//xml name
       typeof(ushort),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// The pattern describes a comma-separated list: up to 57 names each followed by a comma, then
    /// at most one more name, giving between zero and 58 entries. An empty string and a list ending
    /// in a comma, such as "avgLow,", both fit the pattern, and nothing in it forbids a repeated
    /// name.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyThr", //constant name  
       "avgAvgPenaltyThr",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Declared int, matching the signed avgAvgPenaltyTr field, while its named range is still
    /// given in unsigned form.
    /// </summary>
    public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyTr", //constant name  
       "avgAvgPenaltyTr",//xml name
       typeof(int),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta( 
       "AvgAvgPenaltyTrBase", //constant name  
       "avgAvgPenaltyTrBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// First entry of the avgMaxPenalty family; its twelve entries mirror the avgAvgPenalty entries
    /// name for name, apart from the prefix.
    /// </summary>
    public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyAvg", //constant name  
       "avgMaxPenaltyAvg",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyBase", //constant name  
       "avgMaxPenaltyBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyCum", //constant name  
       "avgMaxPenaltyCum",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyLast", //constant name  
       "avgMaxPenaltyLast",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyMax", //constant name  
       "avgMaxPenaltyMax",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyMin", //constant name  
       "avgMaxPenaltyMin",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyPer", //constant name  
       "avgMaxPenaltyPer",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyRate", //constant name  
       "avgMaxPenaltyRate",//xml name
       typeof(double),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta( 
       "AvgMaxPenaltySpct", //constant name  
       "avgMaxPenaltySpct",//xml name
       typeof(ushort),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyThr", //constant name  
       "avgMaxPenaltyThr",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyTr", //constant name  
       "avgMaxPenaltyTr",//xml name
       typeof(int),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta( 
       "AvgMaxPenaltyTrBase", //constant name  
       "avgMaxPenaltyTrBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Cnt is ReadOnly like the statistics, and its ushort type caps the values that will load at
    /// 65535.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( 
       "Cnt", //constant name  
       "cnt",//xml name
       typeof(ushort),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// First entry of the curAvgPenalty family, again typed exactly like the avgAvgPenalty entries.
    /// </summary>
    public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta( 
       "CurAvgPenaltyAvg", //constant name  
       "curAvgPenaltyAvg",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta( 
       "CurAvgPenaltyBase", //constant name  
       "curAvgPenaltyBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta( 
       "CurAvgPenaltyCum", //constant name  
       "curAvgPenaltyCum",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta( 
       "CurAvgPenaltyLast", //constant name  
       "curAvgPenaltyLast",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta( 
       "CurAvgPenaltyMax", //constant name  
       "curAvgPenaltyMax",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta( 
       "CurAvgPenaltyMin", //constant name  
       "curAvgPenaltyMin",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta( 
       "CurAvgPenaltyPer", //constant name  
       "curAvgPenaltyPer",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta( 
       "CurAvgPenaltyRate", //constant name  
       "curAvgPenaltyRate",//xml name
       typeof(double),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta( 
       "CurAvgPenaltySpct", //constant name  
       "curAvgPenaltySpct",//xml name
       typeof(ushort),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta( 
       "CurAvgPenaltyThr", //constant name  
       "curAvgPenaltyThr",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta( 
       "CurAvgPenaltyTr", //constant name  
       "curAvgPenaltyTr",//xml name
       typeof(int),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta( 
       "CurAvgPenaltyTrBase", //constant name  
       "curAvgPenaltyTrBase",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// The curMaxPenalty entries declare ulong, so the values they parse in LoadFromXml can exceed
    /// the 4294967295 listed as their named range.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta( 
       "CurMaxPenaltyAvg", //constant name  
       "curMaxPenaltyAvg",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta( 
       "CurMaxPenaltyBase", //constant name  
       "curMaxPenaltyBase",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta( 
       "CurMaxPenaltyCum", //constant name  
       "curMaxPenaltyCum",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta( 
       "CurMaxPenaltyLast", //constant name  
       "curMaxPenaltyLast",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta( 
       "CurMaxPenaltyMax", //constant name  
       "curMaxPenaltyMax",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta( 
       "CurMaxPenaltyMin", //constant name  
       "curMaxPenaltyMin",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta( 
       "CurMaxPenaltyPer", //constant name  
       "curMaxPenaltyPer",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta( 
       "CurMaxPenaltyRate", //constant name  
       "curMaxPenaltyRate",//xml name
       typeof(double),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta( 
       "CurMaxPenaltySpct", //constant name  
       "curMaxPenaltySpct",//xml name
       typeof(ushort),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta( 
       "CurMaxPenaltyThr", //constant name  
       "curMaxPenaltyThr",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Declared long, the only 64-bit signed entry, matching the curMaxPenaltyTr field.
    /// </summary>
    public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta( 
       "CurMaxPenaltyTr", //constant name  
       "curMaxPenaltyTr",//xml name
       typeof(long),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta( 
       "CurMaxPenaltyTrBase", //constant name  
       "curMaxPenaltyTrBase",//xml name
       typeof(ulong),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Dn and Rn pass 0 and 256 as min and max, where every other entry passes null. The dn value
    /// itself lives in an inherited field that WriteXml and LoadFromXml read and write.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( 
       "Dn", //constant name  
       "dn",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       0,//min value
       256,//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Plain unsigned entry with no pattern and no named constants.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( 
       "LastCollOffset", //constant name  
       "lastCollOffset",//xml name
       typeof(uint),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Lists the named constants defaultValue and never next to a timestamp pattern. The pattern
    /// requires a four-digit year, a month from 01 to 12, a day from 00 to 31, an hour from 00 to
    /// 23, a minute and second from 00 to 59, an optional three-digit fraction and an optional
    /// offset that may only be written with a plus sign.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta( 
       "ModTs", //constant name  
       "modTs",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",//format/regex 
       new string[] { //Named constants
       "defaultValue",
       "never", 
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Same timestamp pattern as ModTs, but with no named constants.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta( 
       "RepIntvEnd", //constant name  
       "repIntvEnd",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Identical in shape to RepIntvEndMeta; only the names differ.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta( 
       "RepIntvStart", //constant name  
       "repIntvStart",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Rn shares the 0 and 256 bounds of Dn. When rn is empty, WriteXml and LoadFromXml derive it
    /// from dn.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( 
       "Rn", //constant name  
       "rn",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadOnly, //read, write access
       0,//min value
       256,//max value
       null,//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified and
    /// deleted joined by commas, for example "created,modified". This class has no setter for it;
    /// the value sits in the inherited status field.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta( 
       "Status", //constant name  
       "status",//xml name
       typeof(string),
       _VersionMeta.Version102j,
       AciPropertyMeta.AccessType.ReadWrite, //read, write access
       default(uint?),//min value
       default(uint?),//max value
       @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",//format/regex 
       new string[] { //Named constants
       }, 
       new string[] { //Named ranges
       "0-4294967295",
       } 
       
       );
    /// <summary>
    /// Ties the class to the XML element name isisFtagTreeStats15min and marks the object
    /// OutputOnly. It leaves the subtree list empty, names five privileges and lists 56 property
    /// metas: four families of twelve, Cnt, and seven more (Dn, LastCollOffset, ModTs, RepIntvEnd,
    /// RepIntvStart, Rn, Status).
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "IsisFtagTreeStats15min", //target  type name 
        "isisFtagTreeStats15min", //xml name 
        "CDisisFtagTreeStats15min", //cs type name for: nc objects 
        _VersionMeta.Version102j, //version support
        AciMoMeta.AccessType.OutputOnly, //allowed operations
        new string[] {} ,//Which sub tree  this mo can belong 
        new string[] { //Which privilege can this mo belong to
          "access-protocol-l3", 
          "admin", 
          "fabric-protocol-l3", 
          "tenant-ext-protocol-l3", 
          "tenant-protocol-l3", 
        },
        new AciPropertyMeta[] { // data properties  
             AvgAvgPenaltyAvgMeta
           , AvgAvgPenaltyBaseMeta
           , AvgAvgPenaltyCumMeta
           , AvgAvgPenaltyLastMeta
           , AvgAvgPenaltyMaxMeta
           , AvgAvgPenaltyMinMeta
           , AvgAvgPenaltyPerMeta
           , AvgAvgPenaltyRateMeta
           , AvgAvgPenaltySpctMeta
           , AvgAvgPenaltyThrMeta
           , AvgAvgPenaltyTrMeta
           , AvgAvgPenaltyTrBaseMeta
           , AvgMaxPenaltyAvgMeta
           , AvgMaxPenaltyBaseMeta
           , AvgMaxPenaltyCumMeta
           , AvgMaxPenaltyLastMeta
           , AvgMaxPenaltyMaxMeta
           , AvgMaxPenaltyMinMeta
           , AvgMaxPenaltyPerMeta
           , AvgMaxPenaltyRateMeta
           , AvgMaxPenaltySpctMeta
           , AvgMaxPenaltyThrMeta
           , AvgMaxPenaltyTrMeta
           , AvgMaxPenaltyTrBaseMeta
           , CntMeta
           , CurAvgPenaltyAvgMeta
           , CurAvgPenaltyBaseMeta
           , CurAvgPenaltyCumMeta
           , CurAvgPenaltyLastMeta
           , CurAvgPenaltyMaxMeta
           , CurAvgPenaltyMinMeta
           , CurAvgPenaltyPerMeta
           , CurAvgPenaltyRateMeta
           , CurAvgPenaltySpctMeta
           , CurAvgPenaltyThrMeta
           , CurAvgPenaltyTrMeta
           , CurAvgPenaltyTrBaseMeta
           , CurMaxPenaltyAvgMeta
           , CurMaxPenaltyBaseMeta
           , CurMaxPenaltyCumMeta
           , CurMaxPenaltyLastMeta
           , CurMaxPenaltyMaxMeta
           , CurMaxPenaltyMinMeta
           , CurMaxPenaltyPerMeta
           , CurMaxPenaltyRateMeta
           , CurMaxPenaltySpctMeta
           , CurMaxPenaltyThrMeta
           , CurMaxPenaltyTrMeta
           , CurMaxPenaltyTrBaseMeta
           , DnMeta
           , LastCollOffsetMeta
           , ModTsMeta
           , RepIntvEndMeta
           , RepIntvStartMeta
           , RnMeta
           , StatusMeta
           }
      ); // End of MO meta  
    
    /// <summary>
    /// Holds the same five privilege names, in the same order, as the list passed to Meta. The two
    /// arrays are separate, so editing one leaves the other unchanged.
    /// </summary>
    public static String[] AccessPrivilege = new String[] {
      "access-protocol-l3", 
      "admin", 
      "fabric-protocol-l3", 
      "tenant-ext-protocol-l3", 
      "tenant-protocol-l3", 
    };
    
    
    
    /// <summary>
    /// Flags all four bits of FLD_MASK0 at once.
    /// </summary>
    public override void MarkDirty()
    {
      // Plain assignment, so any bits already set in dirtyMask0 are replaced rather than combined
      // with the mask.
      dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    /// Getter only: returns whatever LoadFromXml last parsed from the avgAvgPenaltyAvg attribute,
    /// or 0 before any load. The same holds for every statistic property that follows.
    /// </summary>
    public uint AvgAvgPenaltyAvg
    {
      get
      {
        return this.avgAvgPenaltyAvg;
      }
    }
    
    public uint AvgAvgPenaltyBase
    {
      get
      {
        return this.avgAvgPenaltyBase;
      }
    }
    
    public uint AvgAvgPenaltyCum
    {
      get
      {
        return this.avgAvgPenaltyCum;
      }
    }
    
    public uint AvgAvgPenaltyLast
    {
      get
      {
        return this.avgAvgPenaltyLast;
      }
    }
    
    public uint AvgAvgPenaltyMax
    {
      get
      {
        return this.avgAvgPenaltyMax;
      }
    }
    
    public uint AvgAvgPenaltyMin
    {
      get
      {
        return this.avgAvgPenaltyMin;
      }
    }
    
    public uint AvgAvgPenaltyPer
    {
      get
      {
        return this.avgAvgPenaltyPer;
      }
    }
    
    /// <summary>
    /// Returns the double exactly as parsed; WriteXml emits it again in invariant form through
    /// XmlConvert.
    /// </summary>
    public double AvgAvgPenaltyRate
    {
      get
      {
        return this.avgAvgPenaltyRate;
      }
    }
    
    public ushort AvgAvgPenaltySpct
    {
      get
      {
        return this.avgAvgPenaltySpct;
      }
    }
    
    /// <summary>
    /// Null when no avgAvgPenaltyThr attribute has been read, because string fields start out null.
    /// </summary>
    public string AvgAvgPenaltyThr
    {
      get
      {
        return this.avgAvgPenaltyThr;
      }
    }
    
    /// <summary>
    /// Signed, so callers can receive negative values here.
    /// </summary>
    public int AvgAvgPenaltyTr
    {
      get
      {
        return this.avgAvgPenaltyTr;
      }
    }
    
    public uint AvgAvgPenaltyTrBase
    {
      get
      {
        return this.avgAvgPenaltyTrBase;
      }
    }
    
    /// <summary>
    /// First getter of the avgMaxPenalty family; like the rest, it only exposes the loaded field.
    /// </summary>
    public uint AvgMaxPenaltyAvg
    {
      get
      {
        return this.avgMaxPenaltyAvg;
      }
    }
    
    public uint AvgMaxPenaltyBase
    {
      get
      {
        return this.avgMaxPenaltyBase;
      }
    }
    
    public uint AvgMaxPenaltyCum
    {
      get
      {
        return this.avgMaxPenaltyCum;
      }
    }
    
    public uint AvgMaxPenaltyLast
    {
      get
      {
        return this.avgMaxPenaltyLast;
      }
    }
    
    public uint AvgMaxPenaltyMax
    {
      get
      {
        return this.avgMaxPenaltyMax;
      }
    }
    
    public uint AvgMaxPenaltyMin
    {
      get
      {
        return this.avgMaxPenaltyMin;
      }
    }
    
    public uint AvgMaxPenaltyPer
    {
      get
      {
        return this.avgMaxPenaltyPer;
      }
    }
    
    public double AvgMaxPenaltyRate
    {
      get
      {
        return this.avgMaxPenaltyRate;
      }
    }
    
    public ushort AvgMaxPenaltySpct
    {
      get
      {
        return this.avgMaxPenaltySpct;
      }
    }
    
    public string AvgMaxPenaltyThr
    {
      get
      {
        return this.avgMaxPenaltyThr;
      }
    }
    
    public int AvgMaxPenaltyTr
    {
      get
      {
        return this.avgMaxPenaltyTr;
      }
    }
    
    public uint AvgMaxPenaltyTrBase
    {
      get
      {
        return this.avgMaxPenaltyTrBase;
      }
    }
    
    /// <summary>
    /// Protected internal rather than public, so only derived types and code in the same assembly
    /// can read it.
    /// </summary>
    protected internal string ChildAction
    {
      get
      {
        return this.childAction;
      }
    }
    
    public ushort Cnt
    {
      get
      {
        return this.cnt;
      }
    }
    
    /// <summary>
    /// First getter of the curAvgPenalty family.
    /// </summary>
    public uint CurAvgPenaltyAvg
    {
      get
      {
        return this.curAvgPenaltyAvg;
      }
    }
    
    public uint CurAvgPenaltyBase
    {
      get
      {
        return this.curAvgPenaltyBase;
      }
    }
    
    public uint CurAvgPenaltyCum
    {
      get
      {
        return this.curAvgPenaltyCum;
      }
    }
    
    public uint CurAvgPenaltyLast
    {
      get
      {
        return this.curAvgPenaltyLast;
      }
    }
    
    public uint CurAvgPenaltyMax
    {
      get
      {
        return this.curAvgPenaltyMax;
      }
    }
    
    public uint CurAvgPenaltyMin
    {
      get
      {
        return this.curAvgPenaltyMin;
      }
    }
    
    public uint CurAvgPenaltyPer
    {
      get
      {
        return this.curAvgPenaltyPer;
      }
    }
    
    public double CurAvgPenaltyRate
    {
      get
      {
        return this.curAvgPenaltyRate;
      }
    }
    
    public ushort CurAvgPenaltySpct
    {
      get
      {
        return this.curAvgPenaltySpct;
      }
    }
    
    public string CurAvgPenaltyThr
    {
      get
      {
        return this.curAvgPenaltyThr;
      }
    }
    
    public int CurAvgPenaltyTr
    {
      get
      {
        return this.curAvgPenaltyTr;
      }
    }
    
    public uint CurAvgPenaltyTrBase
    {
      get
      {
        return this.curAvgPenaltyTrBase;
      }
    }
    
    /// <summary>
    /// Returns ulong, wider than the uint counters of the other three families, so code that mixes
    /// families cannot assume every counter fits in a uint.
    /// </summary>
    public ulong CurMaxPenaltyAvg
    {
      get
      {
        return this.curMaxPenaltyAvg;
      }
    }
    
    public ulong CurMaxPenaltyBase
    {
      get
      {
        return this.curMaxPenaltyBase;
      }
    }
    
    public ulong CurMaxPenaltyCum
    {
      get
      {
        return this.curMaxPenaltyCum;
      }
    }
    
    public ulong CurMaxPenaltyLast
    {
      get
      {
        return this.curMaxPenaltyLast;
      }
    }
    
    public ulong CurMaxPenaltyMax
    {
      get
      {
        return this.curMaxPenaltyMax;
      }
    }
    
    public ulong CurMaxPenaltyMin
    {
      get
      {
        return this.curMaxPenaltyMin;
      }
    }
    
    public ulong CurMaxPenaltyPer
    {
      get
      {
        return this.curMaxPenaltyPer;
      }
    }
    
    public double CurMaxPenaltyRate
    {
      get
      {
        return this.curMaxPenaltyRate;
      }
    }
    
    public ushort CurMaxPenaltySpct
    {
      get
      {
        return this.curMaxPenaltySpct;
      }
    }
    
    public string CurMaxPenaltyThr
    {
      get
      {
        return this.curMaxPenaltyThr;
      }
    }
    
    /// <summary>
    /// The only long property, so negative values can appear.
    /// </summary>
    public long CurMaxPenaltyTr
    {
      get
      {
        return this.curMaxPenaltyTr;
      }
    }
    
    public ulong CurMaxPenaltyTrBase
    {
      get
      {
        return this.curMaxPenaltyTrBase;
      }
    }
    
    public uint LastCollOffset
    {
      get
      {
        return this.lastCollOffset;
      }
    }
    
    /// <summary>
    /// Raw text from the modTs attribute; it is not parsed into a date type.
    /// </summary>
    public string ModTs
    {
      get
      {
        return this.modTs;
      }
    }
    
    /// <summary>
    /// Raw text as read; it is never compared with RepIntvStart in this class.
    /// </summary>
    public string RepIntvEnd
    {
      get
      {
        return this.repIntvEnd;
      }
    }
    
    public string RepIntvStart
    {
      get
      {
        return this.repIntvStart;
      }
    }
    

    /// <summary>
    /// Casts mo to AciBase and appends it to the inherited child list. It does not set the child's
    /// parent, unlike the constructor that takes a parent. The cast throws InvalidCastException if
    /// mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo)
    { 
        this.child.Add((AciBase)mo);
    }   
        
    /// <summary>
    /// Convenience overload that uses the class's own element name, the same XML name given in
    /// Meta.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
      // Delegates with the fixed element name and passes the option through unchanged.
      WriteXml(w, "isisFtagTreeStats15min", option);
    }

    /// <summary>
    /// Writes one element named localName. Under WriteXmlOption.All it emits every attribute and
    /// then the children. Under Dirty, a clean object writes nothing at all, while a dirty one
    /// writes a start tag, its children and an end tag, but no attributes of its own. Any option
    /// other than All or Dirty behaves like that dirty case.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
      // The early return comes before WriteStartElement, so under Dirty a clean object and its
      // whole subtree leave no trace in the output.
      if (option == WriteXmlOption.Dirty && !this.IsDirty())
        return;


      // The start tag has to come before every WriteAttributeString call. XmlWriter throws
      // InvalidOperationException for an attribute written after content such as a child element,
      // which is why childWriteXml runs only after the last attribute.
      w.WriteStartElement(localName);
      // Each attribute has its own All check, and all of them test the same condition, so either
      // every attribute below is written or none is.
      if (option == WriteXmlOption.All)
      {
        // Numbers go through XmlConvert.ToString, which formats with the invariant culture,
        // matching the XmlConvert parse in LoadFromXml.
        w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyBase", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyLast", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.avgAvgPenaltySpct));
      }
      if (option == WriteXmlOption.All)
      {
        // Written as is. A null field becomes an empty attribute value, so one write and read
        // round trip turns null into an empty string.
        w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
      }
      if (option == WriteXmlOption.All)
      {
        // Signed value, so -3 is written as "-3".
        w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgAvgPenaltyTrBase", System.Xml.XmlConvert.ToString(this.avgAvgPenaltyTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        // Start of the avgMaxPenalty attributes, written in the same order as their fields.
        w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyBase", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyLast", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.avgMaxPenaltySpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("avgMaxPenaltyTrBase", System.Xml.XmlConvert.ToString(this.avgMaxPenaltyTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        // The null check avoids calling ToString on a null string. The null then reaches
        // WriteAttributeString and is written as an empty value.
        w.WriteAttributeString("childAction", this.childAction == null ? null : this.childAction.ToString());
      }
      if (option == WriteXmlOption.All)
      {
        // The ushort cnt goes through the matching XmlConvert overload.
        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
      }
      if (option == WriteXmlOption.All)
      {
        // Start of the curAvgPenalty attributes.
        w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(this.curAvgPenaltyAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyBase", System.Xml.XmlConvert.ToString(this.curAvgPenaltyBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(this.curAvgPenaltyCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyLast", System.Xml.XmlConvert.ToString(this.curAvgPenaltyLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(this.curAvgPenaltyMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(this.curAvgPenaltyPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(this.curAvgPenaltyRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(this.curAvgPenaltySpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(this.curAvgPenaltyTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curAvgPenaltyTrBase", System.Xml.XmlConvert.ToString(this.curAvgPenaltyTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        // ulong values up to 18446744073709551615 are written in full, matching ToUInt64 in
        // LoadFromXml.
        w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(this.curMaxPenaltyAvg));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyBase", System.Xml.XmlConvert.ToString(this.curMaxPenaltyBase));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(this.curMaxPenaltyCum));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyLast", System.Xml.XmlConvert.ToString(this.curMaxPenaltyLast));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMax));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(this.curMaxPenaltyMin));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(this.curMaxPenaltyPer));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(this.curMaxPenaltyRate));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(this.curMaxPenaltySpct));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
      }
      if (option == WriteXmlOption.All)
      {
        // The long trend is written and read with the 64-bit signed converters.
        w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(this.curMaxPenaltyTr));
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("curMaxPenaltyTrBase", System.Xml.XmlConvert.ToString(this.curMaxPenaltyTrBase));
      }
      if (option == WriteXmlOption.All)
      {
        // dn comes from the inherited field. Without a dn the attribute is still written, with an
        // empty value.
        w.WriteAttributeString("dn", this.dn == null ? null : this.dn.ToString());
      }
      if (option == WriteXmlOption.All)
      {
        // The unsigned offset is written through XmlConvert like the counters.
        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
      }
      if (option == WriteXmlOption.All)
      {
        // Timestamps are written back exactly as they were read, with no reformatting.
        w.WriteAttributeString("modTs", this.modTs == null ? null : this.modTs.ToString());
      }
      if (option == WriteXmlOption.All)
      {
        w.WriteAttributeString("repIntvEnd", this.repIntvEnd == null ? null : this.repIntvEnd.ToString());
      }
      if (option == WriteXmlOption.All)
      {
        // Same treatment as repIntvEnd: null becomes an empty attribute.
        w.WriteAttributeString("repIntvStart", this.repIntvStart == null ? null : this.repIntvStart.ToString());
      }
      if (option == WriteXmlOption.All)
      {
        // When rn is empty and dn is not, the relative name is derived from dn. The pattern counts
        // '[' and ']' with a balancing group, matches the longest prefix that ends in a '/'
        // outside any brackets, and removes that prefix. For dn "a/b/c-[x/y]", the '/' inside the
        // brackets is rejected because the count is 1 there, so "a/b/" is removed and rn becomes
        // "c-[x/y]". A dn with no '/' outside brackets does not match and is written unchanged.
        w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
      }
      if (option == WriteXmlOption.All)
      {
        // status comes from the inherited field and is passed straight through, so a null is
        // written as an empty value.
        w.WriteAttributeString("status", this.status);
      }

      // Children are written after all attributes and before the end tag, and the same option is
      // passed on to them.
      this.childWriteXml(w, option);
      // Closes the element. With no attributes and no children, XmlWriter emits it as a
      // self-closing tag.
      w.WriteEndElement();
    }
    
    /// <summary>
    /// Fills this object from the element the reader is on. It reads the attributes first, then,
    /// unless the element is empty, each nested element as a child object, until the matching end
    /// tag. The reader must start on the element's start tag. On return it rests on that end tag,
    /// or, for an empty element, on the element itself or its last attribute.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Must be read before moving to the attributes. Once the reader sits on an attribute,
        // IsEmptyElement returns false, so a later check would enter the child loop for an empty
        // element such as <x a="1"/> and read on into the following nodes.
        bool inEmpty = r.IsEmptyElement;
        // The handle is stored before any parsing and is passed on unchanged to every child loaded
        // below.
        this.SetHandle(Acihandle);
        // Visits each attribute once, in document order. Well-formed XML cannot repeat an
        // attribute name, so each field is set at most once per call.
        while (r.MoveToNextAttribute())
        {
            // An exception in any case, whether from an XmlConvert parse or from xtraProperty.Add,
            // is caught per attribute, so one bad value does not stop the others from loading.
            try
            {
                // Names are matched exactly and case-sensitively against the XML names used by
                // WriteXml.
                switch(r.Name)
                {
                  case "avgAvgPenaltyAvg":
                      // XmlConvert.ToUInt32 throws for negatives, fractions and values above
                      // 4294967295. When it throws, the assignment does not happen and the field
                      // keeps its earlier value.
                      this.avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyBase":
                      this.avgAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyCum":
                      this.avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyLast":
                      this.avgAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyMax":
                      this.avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyMin":
                      this.avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyPer":
                      this.avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgAvgPenaltyRate":
                      this.avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "avgAvgPenaltySpct":
                      // ushort parse: 65535 is the largest value accepted.
                      this.avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "avgAvgPenaltyThr":
                      // Copied verbatim, with no check against the pattern in the meta entry.
                      this.avgAvgPenaltyThr = r.Value;
                    break;
                  case "avgAvgPenaltyTr":
                      // Signed parse, so "-3" loads. Text outside the int range throws and goes to
                      // xtraProperty.
                      this.avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                  case "avgAvgPenaltyTrBase":
                      this.avgAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyAvg":
                      // Start of the avgMaxPenalty cases, parsed exactly like the avgAvgPenalty
                      // ones.
                      this.avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyBase":
                      this.avgMaxPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyCum":
                      this.avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyLast":
                      this.avgMaxPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyMax":
                      this.avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyMin":
                      this.avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyPer":
                      this.avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "avgMaxPenaltyRate":
                      this.avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "avgMaxPenaltySpct":
                      this.avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "avgMaxPenaltyThr":
                      this.avgMaxPenaltyThr = r.Value;
                    break;
                  case "avgMaxPenaltyTr":
                      this.avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                  case "avgMaxPenaltyTrBase":
                      this.avgMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "childAction":
                    this.childAction = r.Value;
                    break;
                  case "cnt":
                      // cnt="70000" overflows the ushort, so the catch stores "70000" in
                      // xtraProperty under the key built from "cnt", and cnt keeps its previous
                      // value.
                      this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "curAvgPenaltyAvg":
                      // Start of the curAvgPenalty cases, still 32-bit.
                      this.curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyBase":
                      this.curAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyCum":
                      this.curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyLast":
                      this.curAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyMax":
                      this.curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyMin":
                      this.curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyPer":
                      this.curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curAvgPenaltyRate":
                      this.curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "curAvgPenaltySpct":
                      this.curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "curAvgPenaltyThr":
                      this.curAvgPenaltyThr = r.Value;
                    break;
                  case "curAvgPenaltyTr":
                      this.curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                  case "curAvgPenaltyTrBase":
                      this.curAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "curMaxPenaltyAvg":
                      // The curMaxPenalty counters parse as 64-bit, so values above 4294967295,
                      // which would overflow the uint counters of the other families, load here.
                      this.curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyBase":
                      this.curMaxPenaltyBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyCum":
                      this.curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyLast":
                      this.curMaxPenaltyLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyMax":
                      this.curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyMin":
                      this.curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyPer":
                      this.curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "curMaxPenaltyRate":
                      this.curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                  case "curMaxPenaltySpct":
                      this.curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                  case "curMaxPenaltyThr":
                      this.curMaxPenaltyThr = r.Value;
                    break;
                  case "curMaxPenaltyTr":
                      // The only attribute read into a long.
                      this.curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                  case "curMaxPenaltyTrBase":
                      this.curMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                  case "dn":
                    // The rn fallback below reads this field, so it sees dn only once this case
                    // has already run or dn was set earlier.
                    this.dn = r.Value;
                    break;
                  case "lastCollOffset":
                      // Same uint parse as the counters; a failure sends the text to xtraProperty.
                      this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                  case "modTs":
                      // Copied without checking it against the timestamp pattern.
                      this.modTs = r.Value;
                    break;
                  case "repIntvEnd":
                      this.repIntvEnd = r.Value;
                    break;
                  case "repIntvStart":
                      this.repIntvStart = r.Value;
                    break;
                  case "rn":
                    // An empty rn is replaced by the part of dn after its last '/' outside
                    // brackets, using the same pattern as WriteXml. It uses whatever dn holds at
                    // this moment. If the rn attribute comes before dn and dn was not set earlier,
                    // the fallback does not apply and rn stays empty.
                    this.rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                  case "status":
                    // Stored verbatim into the inherited field.
                    this.status = r.Value;
                    break;
                  default:
                    // Unrecognised attributes are kept rather than dropped, keyed by
                    // Utils.FirstCharUpper applied to the attribute name. If Add throws, the catch
                    // below stores the value by indexer instead.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
                // Fallback for a failed parse or a failed Add. The raw text is stored by indexer
                // under the same key, replacing any earlier value there. The typed field is left
                // as it was.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // Uses the flag captured before the attribute walk. An empty element has no children and
        // no end tag to consume.
        if (inEmpty) return;
        // Each Read moves past the previous node. This loop relies on each child's LoadFromXml
        // consuming its own subtree, so that the next EndElement seen here belongs to this
        // element.
        while (r.Read())
        {
            // Stops on the end tag and leaves the reader there for the caller.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                return;

            // Text, whitespace, comments and processing instructions between children are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
                 continue;

            // ClassFactory picks the object type from the element name alone.
            AciBase childMo =    ClassFactory.CreateObject(r.Name);
            // The child is attached before it is loaded. If its LoadFromXml throws, the exception
            // leaves this method and the partly loaded child stays in the list.
            this.child.Add(childMo);
            // The recursion passes the same reader, positioned on the child's start tag, and the
            // same handle.
            childMo.LoadFromXml(r, Acihandle);
        }
    }
    
    /// <summary>
    /// Returns the fixed text None, whatever the object's fields hold.
    /// </summary>
    public string MakePDn()
    {
      // The format string has no placeholders, so String.Format returns it unchanged.
      return String.Format(@"None");
    }
  }
  
}
