/*
 * Holds one output-only record of numeric readings, threshold lists and timestamps, named by a
 * numeric index, and moves it to and from XML. Static AciPropertyMeta fields describe each
 * attribute, and the class-level Meta gathers them with a naming template that matches what MakeRn
 * builds from index. LoadFromXml fills the private fields from an element's attributes, then
 * builds child objects through ClassFactory and loads them from the same reader. WriteXml emits
 * the same attributes in the same order and hands children to childWriteXml. The private fields
 * declared here are assigned only in LoadFromXml. MarkDirty and the Dirty write option together
 * decide whether the element is written at all.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci
{

/// <summary>
/// Managed object whose public properties are all getter-only, so callers read values but change
/// them only by loading XML.
/// </summary>
public class EqptEgrDropPktsHist15min : ManagedObject {

    /// <summary>
    /// Bit pattern 15 (binary 1111), which MarkDirty copies into the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Creates a detached object with no parent; the handle and all attribute values stay unset
    /// until LoadFromXml runs.
    /// </summary>
    public EqptEgrDropPktsHist15min() {
    }
    /// <summary>
    /// Links this object to pMo in both directions: the parent pointer is set first, then this
    /// object is registered among pMo's managed objects. A null pMo throws a NullReferenceException
    /// at the AddManagedObject call, unless SetParentManagedObject throws first.
    /// </summary>
    public EqptEgrDropPktsHist15min(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Overwrites the mask instead of OR-ing into it, so the four low bits end up set and any
    /// higher bits are cleared.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Privilege names for this class. It holds the same single entry, admin, as the privilege list
    /// passed to Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {"admin",
        }
    ;

    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name, the value type,
    /// the version tag and an access kind. Every meta here is ReadOnly except Index, which is
    /// Naming, and Status, which is ReadWrite. Every one carries the single range string
    /// 0-4294967295 in its last array.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// The Spct metas are typed ushort, so a loaded value above 65535 fails to parse and lands in
    /// xtraProperty instead.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );
    /// <summary>
    /// This field is declared beside its meta rather than beside its property, and it is set only
    /// from the afdWredSpct attribute.
    /// </summary>
    private ushort afdWredSpct;

    /// <summary>
    /// Pattern for a comma-separated list of threshold names: up to 57 names each followed by a
    /// comma, then at most one more name. 'maxCrit,avgWarn', a trailing-comma form such as
    /// 'maxCrit,' and the empty string all fit it. The three Thr metas share this pattern.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",
        }
    );
    /// <summary>
    /// This field is stored as the raw attribute text. LoadFromXml does not check it against the
    /// pattern in AfdWredThrMeta.
    /// </summary>
    private string afdWredThr;

    /// <summary>
    /// The Tr metas are signed long, the only signed integer readings, so negative values load
    /// through XmlConvert.ToInt64.
    /// </summary>
    public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// The buffer group repeats the afdWred metas one for one, with the same types, access kind and
    /// range.
    /// </summary>
    public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );
    private ushort bufferSpct;

    /// <summary>
    /// Same threshold-list pattern as AfdWredThrMeta, and likewise not enforced when loading.
    /// </summary>
    public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",
        }
    );
    private string bufferThr;

    public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// Typed ushort. For a cnt attribute above 65535, LoadFromXml keeps the old count and stores
    /// the text in xtraProperty.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );
    private ushort cnt;

    /// <summary>
    /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the other metas leave
    /// null. Their values live in the base class's dn and rn fields, not in fields declared here.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// The error group mirrors the afdWred and buffer groups in type, access and range.
    /// </summary>
    public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );
    private ushort errorSpct;

    public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",
        }
    );
    private string errorThr;

    public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// The only Naming property. Its value fills the {index} slot of Meta's template and is what
    /// MakeRn formats, so two records under one parent differ in rn only by index.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );
    /// <summary>
    /// Being a ushort, index limits rn suffixes to the range 0 to 65535.
    /// </summary>
    private ushort index;

    /// <summary>
    /// Typed uint, the only unsigned 32-bit reading here, matching XmlConvert.ToUInt32 in
    /// LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, a literal T, hour 00-23,
    /// minute and second 00-59, then an optional three-digit fraction and an optional +hh:mm
    /// offset. Only a plus sign is written into the offset part. This meta alone also passes the
    /// words defaultValue and never in the array the other metas leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",
        }
    , new string[] {"0-4294967295",
        }
    );
    /// <summary>
    /// Kept as the raw attribute text; no parsing to a date type takes place here.
    /// </summary>
    private string modTs;

    /// <summary>
    /// Uses the same timestamp pattern as ModTs, without the two extra words.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",
        }
    );
    private string repIntvEnd;

    /// <summary>
    /// Same timestamp pattern as RepIntvEndMeta; the shown code does not check how the start
    /// compares with the end.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",
        }
    );
    private string repIntvStart;

    /// <summary>
    /// Describes the base rn value, which WriteXml may derive from dn when rn itself is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// The only ReadWrite property. Its pattern accepts up to three of created, modified and
    /// deleted, comma-separated, for example 'created,modified'.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",
        }
    );

    /// <summary>
    /// Class-level description: the XML element name, the rn template
    /// HDeqptEgrDropPkts15min-{index}, OutputOnly access, the admin privilege, and 36 property
    /// metas in alphabetical order of XML name. That is also the order WriteXml writes attributes,
    /// except that WriteXml adds childAction, which has no meta here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrDropPktsHist15min", "eqptEgrDropPktsHist15min", "HDeqptEgrDropPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin",}, new AciPropertyMeta[] {AfdWredAvgMeta, AfdWredCumMeta, AfdWredMaxMeta, AfdWredMinMeta, AfdWredPerMeta, AfdWredRateMeta, AfdWredSpctMeta, AfdWredThrMeta, AfdWredTrMeta, BufferAvgMeta, BufferCumMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, }
);

    /// <summary>
    /// Getter-only, like every public property in this class. The value is 0 until an afdWredAvg
    /// attribute has been loaded.
    /// </summary>
    public ulong AfdWredAvg { 
        get
        {
            return this.afdWredAvg;        
        }
    }
    private ulong afdWredAvg;

    public ulong AfdWredCum { 
        get
        {
            return this.afdWredCum;        
        }
    }
    private ulong afdWredCum;

    public ulong AfdWredMax { 
        get
        {
            return this.afdWredMax;        
        }
    }
    private ulong afdWredMax;

    public ulong AfdWredMin { 
        get
        {
            return this.afdWredMin;        
        }
    }
    private ulong afdWredMin;

    public ulong AfdWredPer { 
        get
        {
            return this.afdWredPer;        
        }
    }
    private ulong afdWredPer;

    public double AfdWredRate { 
        get
        {
            return this.afdWredRate;        
        }
    }
    private double afdWredRate;

    public ushort AfdWredSpct { 
        get
        {
            return this.afdWredSpct;        
        }
    }
    /// <summary>
    /// Returns null until an afdWredThr attribute has been loaded, since string fields start as
    /// null.
    /// </summary>
    public string AfdWredThr { 
        get
        {
            return this.afdWredThr;        
        }
    }
    /// <summary>
    /// Signed, so this is the one kind of afdWred reading that may come back negative.
    /// </summary>
    public long AfdWredTr { 
        get
        {
            return this.afdWredTr;        
        }
    }
    private long afdWredTr;

    public ulong BufferAvg { 
        get
        {
            return this.bufferAvg;        
        }
    }
    private ulong bufferAvg;

    public ulong BufferCum { 
        get
        {
            return this.bufferCum;        
        }
    }
    private ulong bufferCum;

    public ulong BufferMax { 
        get
        {
            return this.bufferMax;        
        }
    }
    private ulong bufferMax;

    public ulong BufferMin { 
        get
        {
            return this.bufferMin;        
        }
    }
    private ulong bufferMin;

    public ulong BufferPer { 
        get
        {
            return this.bufferPer;        
        }
    }
    private ulong bufferPer;

    public double BufferRate { 
        get
        {
            return this.bufferRate;        
        }
    }
    private double bufferRate;

    public ushort BufferSpct { 
        get
        {
            return this.bufferSpct;        
        }
    }
    public string BufferThr { 
        get
        {
            return this.bufferThr;        
        }
    }
    public long BufferTr { 
        get
        {
            return this.bufferTr;        
        }
    }
    private long bufferTr;

    /// <summary>
    /// Declared with new, so any inherited ChildAction is hidden rather than overridden. Code
    /// holding a base-typed reference does not reach this field.
    /// </summary>
    protected internal new string ChildAction { 
        get
        {
            return this.childAction;        
        }
    }
    /// <summary>
    /// Filled from the childAction attribute and written back out by WriteXml; nothing else assigns
    /// it.
    /// </summary>
    private string childAction;

    /// <summary>
    /// Returns 0 until a cnt attribute parses successfully.
    /// </summary>
    public ushort Cnt { 
        get
        {
            return this.cnt;        
        }
    }
    public ulong ErrorAvg { 
        get
        {
            return this.errorAvg;        
        }
    }
    private ulong errorAvg;

    public ulong ErrorCum { 
        get
        {
            return this.errorCum;        
        }
    }
    private ulong errorCum;

    public ulong ErrorMax { 
        get
        {
            return this.errorMax;        
        }
    }
    private ulong errorMax;

    public ulong ErrorMin { 
        get
        {
            return this.errorMin;        
        }
    }
    private ulong errorMin;

    public ulong ErrorPer { 
        get
        {
            return this.errorPer;        
        }
    }
    private ulong errorPer;

    public double ErrorRate { 
        get
        {
            return this.errorRate;        
        }
    }
    private double errorRate;

    public ushort ErrorSpct { 
        get
        {
            return this.errorSpct;        
        }
    }
    public string ErrorThr { 
        get
        {
            return this.errorThr;        
        }
    }
    public long ErrorTr { 
        get
        {
            return this.errorTr;        
        }
    }
    private long errorTr;

    /// <summary>
    /// Exposes the naming value MakeRn uses. It defaults to 0 when no index attribute was read,
    /// which gives the rn suffix -0.
    /// </summary>
    public ushort Index { 
        get
        {
            return this.index;        
        }
    }
    /// <summary>
    /// Returns the uint parsed from lastCollOffset, or 0 when that attribute was missing or failed
    /// to parse.
    /// </summary>
    public uint LastCollOffset { 
        get
        {
            return this.lastCollOffset;        
        }
    }
    private uint lastCollOffset;

    /// <summary>
    /// Returns the timestamp text exactly as loaded, with no normalisation.
    /// </summary>
    public string ModTs { 
        get
        {
            return this.modTs;        
        }
    }
    public string RepIntvEnd { 
        get
        {
            return this.repIntvEnd;        
        }
    }
    public string RepIntvStart { 
        get
        {
            return this.repIntvStart;        
        }
    }
    /// <summary>
    /// Appends mo to the inherited child collection. Unlike the parent constructor, it does not set
    /// mo's parent, and it does not check mo for null or duplicates.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        this.child.Add(mo);
    }
    /// <summary>
    /// Writes under the default element name by delegating to the overload that takes a name.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptEgrDropPktsHist15min", option);
    }
    /// <summary>
    /// Writes this object and its children as one element named localName. With the Dirty option, a
    /// clean object produces nothing at all. Otherwise the element is opened, attributes are added
    /// only when the option is All, and the children receive the same option.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {

        // Negated test: writing is skipped only when Dirty was asked for and IsDirty reports
        // false. Any other option, or a dirty object, falls through.
        if (!(option == WriteXmlOption.Dirty && !this.IsDirty()))
        {
            w.WriteStartElement(localName);
    
            // Every attribute block repeats this All test. As a result, a dirty object written
            // with the Dirty option produces an element with no attributes, holding only its
            // children.
            if (option == WriteXmlOption.All)
            {
                 // XmlConvert formats numbers independently of culture, so the ulong 1234567 is
                 // written as 1234567 with no group separators.
                 w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.AfdWredAvg));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.AfdWredCum));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.AfdWredMax));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.AfdWredMin));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.AfdWredPer));
            }
    
            if (option == WriteXmlOption.All)
            {
                 // Doubles also go through XmlConvert, which keeps '.' as the decimal separator
                 // whatever the current culture is.
                 w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.AfdWredRate));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.AfdWredSpct));
            }
    
            if (option == WriteXmlOption.All)
            {
                 // String attributes are written exactly as stored. A threshold list that was
                 // never loaded is still null at this point.
                 w.WriteAttributeString("afdWredThr", this.AfdWredThr);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.AfdWredTr));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.BufferAvg));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.BufferCum));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.BufferMax));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.BufferMin));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.BufferPer));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.BufferRate));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.BufferSpct));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferThr", this.BufferThr);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.BufferTr));
            }
    
            if (option == WriteXmlOption.All)
            {
                 // Reads the hiding ChildAction property declared in this class, not any inherited
                 // member.
                 w.WriteAttributeString("childAction", this.ChildAction);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("cnt", XmlConvert.ToString(this.Cnt));
            }
    
            if (option == WriteXmlOption.All)
            {
                 // Uses the base dn field directly, because this class declares no Dn property.
                 w.WriteAttributeString("dn", this.dn);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.ErrorAvg));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorCum", XmlConvert.ToString(this.ErrorCum));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorMax", XmlConvert.ToString(this.ErrorMax));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorMin", XmlConvert.ToString(this.ErrorMin));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorPer", XmlConvert.ToString(this.ErrorPer));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorRate", XmlConvert.ToString(this.ErrorRate));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.ErrorSpct));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorThr", this.ErrorThr);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("errorTr", XmlConvert.ToString(this.ErrorTr));
            }
    
            if (option == WriteXmlOption.All)
            {
                 // The naming value is written like any other attribute, after the error group, in
                 // alphabetical position.
                 w.WriteAttributeString("index", XmlConvert.ToString(this.Index));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.LastCollOffset));
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("modTs", this.ModTs);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("repIntvEnd", this.RepIntvEnd);
            }
    
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("repIntvStart", this.RepIntvStart);
            }
    
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is known, rn is derived by deleting the longest prefix
                // of dn that ends in a '/' outside square brackets. A '[' pushes the balancing
                // group d and a ']' pops it, and (?(d)(?!)) rejects a '/' reached while d is not
                // empty. For dn 'a/b/HDeqptEgrDropPkts15min-3' this leaves
                // 'HDeqptEgrDropPkts15min-3'; for 'a/b[c/d]' it leaves 'b[c/d]'. The stored rn
                // field is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
    
            if (option == WriteXmlOption.All)
            {
                 // Writes the base status field, the only value whose meta allows writing.
                 w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, because XmlWriter cannot add
            // attributes to an element once child content has started.
            childWriteXml(w, option);
            // Closes localName. This runs only when the start element was written, which keeps the
            // start and end tags paired.
            w.WriteEndElement();
        }
    }

    /// <summary>
    /// Expects r to be positioned on this object's start element. It reads the attributes into
    /// fields, then, for a non-empty element, builds one child per nested element and returns when
    /// this element's end tag is reached.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
    {
        // Captured before the attribute loop, because once the reader sits on an attribute,
        // IsEmptyElement no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        // Stored before any child is created; the same handle is passed down to every child below.
        SetHandle(Acihandle);
        // Visits each attribute once. A value that fails to parse does not stop the loop, because
        // the try sits inside it.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Attribute names are matched case-sensitively against the exact XML spellings.
                switch (r.Name)
                {
case "afdWredAvg":
    this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
    break;
case "afdWredCum":
    this.afdWredCum = XmlConvert.ToUInt64(r.Value);
    break;
case "afdWredMax":
    this.afdWredMax = XmlConvert.ToUInt64(r.Value);
    break;
case "afdWredMin":
    this.afdWredMin = XmlConvert.ToUInt64(r.Value);
    break;
case "afdWredPer":
    this.afdWredPer = XmlConvert.ToUInt64(r.Value);
    break;
case "afdWredRate":
    this.afdWredRate = XmlConvert.ToDouble(r.Value);
    break;
case "afdWredSpct":
    this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
    break;
case "afdWredThr":
    this.afdWredThr = r.Value;
    break;
case "afdWredTr":
    this.afdWredTr = XmlConvert.ToInt64(r.Value);
    break;
case "bufferAvg":
    this.bufferAvg = XmlConvert.ToUInt64(r.Value);
    break;
case "bufferCum":
    this.bufferCum = XmlConvert.ToUInt64(r.Value);
    break;
case "bufferMax":
    this.bufferMax = XmlConvert.ToUInt64(r.Value);
    break;
case "bufferMin":
    this.bufferMin = XmlConvert.ToUInt64(r.Value);
    break;
case "bufferPer":
    this.bufferPer = XmlConvert.ToUInt64(r.Value);
    break;
case "bufferRate":
    this.bufferRate = XmlConvert.ToDouble(r.Value);
    break;
case "bufferSpct":
    this.bufferSpct = XmlConvert.ToUInt16(r.Value);
    break;
case "bufferThr":
    this.bufferThr = r.Value;
    break;
case "bufferTr":
    this.bufferTr = XmlConvert.ToInt64(r.Value);
    break;
case "childAction":
    this.childAction = r.Value;
    break;
case "cnt":
    // A value of '70000' exceeds ushort and throws OverflowException. The catch then records
    // Cnt=70000 in xtraProperty, and cnt keeps its previous value.
    this.cnt = XmlConvert.ToUInt16(r.Value);
    break;
case "dn":
    // The rn case below reads this field, so deriving rn from dn only works when dn appears
    // earlier among the attributes.
    this.dn = r.Value;
    break;
case "errorAvg":
    this.errorAvg = XmlConvert.ToUInt64(r.Value);
    break;
case "errorCum":
    this.errorCum = XmlConvert.ToUInt64(r.Value);
    break;
case "errorMax":
    this.errorMax = XmlConvert.ToUInt64(r.Value);
    break;
case "errorMin":
    this.errorMin = XmlConvert.ToUInt64(r.Value);
    break;
case "errorPer":
    this.errorPer = XmlConvert.ToUInt64(r.Value);
    break;
case "errorRate":
    this.errorRate = XmlConvert.ToDouble(r.Value);
    break;
case "errorSpct":
    this.errorSpct = XmlConvert.ToUInt16(r.Value);
    break;
case "errorThr":
    this.errorThr = r.Value;
    break;
case "errorTr":
    this.errorTr = XmlConvert.ToInt64(r.Value);
    break;
case "index":
    // Sets the naming value that MakeRn formats; an unparsable index leaves the earlier value, 0
    // on a new object.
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
    // Uses the same regex as WriteXml, but only with a dn read from an earlier attribute. An empty
    // rn listed before dn stays empty. For dn 'x/y/HDeqptEgrDropPkts15min-7', rn becomes
    // 'HDeqptEgrDropPkts15min-7'.
    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
    break;
case "status":
    this.status = r.Value;
    break;
                    default:
                        // Unknown attributes are kept under the name returned by
                        // Utils.FirstCharUpper. If Add throws, the catch below stores the value
                        // through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Catches any exception from parsing or from Add. The raw text is kept, and the
                // matching field keeps whatever value it had before.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }

        // A self-closing element has no content and no end tag to read, so the method ends after
        // the attributes.
        if (isEmptyElement)
            return;

        // Each Read moves on from the last attribute into the element's content. Child LoadFromXml
        // calls consume their own subtrees, so the first EndElement met here is this element's
        // own.
        while (r.Read())
        {
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                return;

            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
                continue;

            // The element name alone selects the class that ClassFactory creates.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its own
            // LoadFromXml throws.
            child.Add(ch);
    
            // The recursion shares the reader. On return, r rests on the child's end tag or on its
            // empty element, and the next Read moves past it.
            ch.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds rn from index alone, matching Meta's template: index 12 gives
    /// HDeqptEgrDropPkts15min-12.
    /// </summary>
    public override string MakeRn() 
    {
        return string.Format("HDeqptEgrDropPkts15min-{0}",
            index.ToString());
    }

    /// <summary>
    /// Always returns the literal text None, because a format string with no placeholders comes
    /// back from string.Format unchanged.
    /// </summary>
    public string MakePDn() 
    {
        return string.Format("None");
    }

 }

}
