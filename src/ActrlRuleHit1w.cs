/*
 * Holds a fixed set of packet statistics, in paired ingr and egr groups, plus interval timestamps,
 * and moves them between XML and private fields. LoadFromXml copies each known attribute into its
 * field, parsing numbers with XmlConvert and keeping unknown or unparsable attributes in
 * xtraProperty. It then builds a child object through ClassFactory for every nested element.
 * WriteXml emits the same attribute names inside one element and then writes the children, with
 * every attribute gated on the option value. The static meta objects describe each property's XML
 * name, type, access and value pattern, and Meta gathers them for the class.
 */
namespace Calranex.Aci { 
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Linq;
    using System.Net.Sockets;
    using Calranex.Aci;

    /// <summary>
    /// ActrlRuleHit1w ManagedObject
    /// </summary>
    public class ActrlRuleHit1w :  ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back by WriteXml;
        /// Meta has no property entry for it, and outside the class it is reached only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml can store 0 to 65535 here; an attribute cnt="70000" makes
        /// XmlConvert.ToUInt16 throw, the catch stores the raw text in xtraProperty under the
        /// converted name, and this field keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egr fields from here through egrPktsTrBase match the ingr fields one for one in
        /// type, XML name and handling, so a change to one group usually needs the same change to
        /// the other in WriteXml, LoadFromXml and Meta.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the pattern in
        /// EgrPktsThrMeta.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// The only signed integer in the egr group; LoadFromXml uses XmlConvert.ToInt64, so
        /// negative values are accepted here while the ulong fields reject them.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsAvg;
        private ulong ingrPktsBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsLast;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// Read with XmlConvert.ToUInt32, so any value from 0 to 4294967295 fits.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// This field and the two repIntv fields are plain strings copied from XML without parsing;
        /// the timestamp patterns in their meta objects are not applied anywhere in this class.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0; 15 is binary 1111, the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;
        /// <exclude/>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-security"};

        /// <summary>
        /// Leaves every numeric field at 0, every string field null and no parent set, until
        /// LoadFromXml or a caller fills the object.
        /// </summary>
        public ActrlRuleHit1w() 
        {
        }

        /// <summary>
        /// Links the new object into an existing tree: the parent reference is set on this object
        /// first, and only then is the parent told to add it. A null pMo throws, at the latest at
        /// the AddManagedObject call.
        /// </summary>
        public ActrlRuleHit1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <exclude/>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 1 << 8, null, new string[] {}
, new string[] {"0-4294967295"});
        /// <exclude/>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
, new string[] {"0-4294967295"});

        /// <summary>
        /// Gathers the 32 property meta objects, Cnt through Status, under the class name, the XML
        /// name and the same text MakeRn returns. The privilege list repeats AccessPrivilege. Only
        /// StatusMeta is ReadWrite. The Thr patterns accept a comma-separated list of up to 58
        /// threshold names. The Status pattern accepts up to three of created, modified and
        /// deleted. Because every part of both may repeat zero times, each also matches an empty
        /// string. The three timestamp patterns take a date and time with an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1w", "actrlRuleHit1w", "CDactrlRuleHit1w", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","tenant-security",}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta })
;

        /// <exclude/>
        public override void MarkDirty() 
        {
            // Assigns rather than ORs, so any other bits already in dirtyMask0 are cleared and
            // exactly the four bits of FLD_MASK0 are left set.
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Getters
      
        /// <exclude/>
        protected internal string ChildAction
        {
            // Being protected internal, code outside this assembly can read it only from a
            // subclass.
            get { return childAction; }
        }

        /// <summary>
        /// Number of Collections During this Interval
        /// </summary>
        public ushort Cnt
        {
            // Returns whatever LoadFromXml last stored, or 0 on an object that has not loaded a
            // cnt attribute.
            get { return cnt; }
        }

        /// <summary>
        /// Rolling average of the periodic sampling value.
        /// </summary>
        public ulong EgrPktsAvg
        {
            get { return egrPktsAvg; }
        }

        /// <summary>
        /// Holds baseline values, which are values of the statistic when observed under 'normal' conditions. This is used to provide a frame of reference when thresholds to define appropriate ranges for acceptable values, minor or major faults, or alarms conditions are specified.
        /// </summary>
        public ulong EgrPktsBase
        {
            get { return egrPktsBase; }
        }

        /// <summary>
        /// Total sum of all collected values, including all periodic and cumulative changes.
        /// </summary>
        public ulong EgrPktsCum
        {
            get { return egrPktsCum; }
        }

        /// <summary>
        /// Last collected sample, in this reporting interval.
        /// </summary>
        public ulong EgrPktsLast
        {
            get { return egrPktsLast; }
        }

        /// <summary>
        /// Maximum value that has been seen since the last reset.
        /// </summary>
        public ulong EgrPktsMax
        {
            get { return egrPktsMax; }
        }

        /// <summary>
        /// Minimum value that has been seen since the last reset.
        /// </summary>
        public ulong EgrPktsMin
        {
            get { return egrPktsMin; }
        }

        /// <summary>
        /// Sum of values from periodic interval sampling.  Does not include this sample if a reset has just occurred.
        /// </summary>
        public ulong EgrPktsPer
        {
            get { return egrPktsPer; }
        }

        /// <summary>
        /// Average rate of change in the sampled value.
        /// </summary>
        public double EgrPktsRate
        {
            // May hold NaN or an infinity if the XML carried NaN, INF or -INF.
            get { return egrPktsRate; }
        }

        /// <summary>
        /// Percentage of threshold until it is crossed, specified as a ratio of the distance between the threshold and the baseline.
        /// </summary>
        public ushort EgrPktsSpct
        {
            // A value above 65535 in XML never reaches this getter; it throws during parsing and
            // lands in xtraProperty instead.
            get { return egrPktsSpct; }
        }

        /// <summary>
        /// Type of threshold being crossed, can be 'min', 'max', 'normal.', or 'rate.'
        /// </summary>
        public string EgrPktsThr
        {
            // Returns the attribute text unchanged, possibly a comma-separated list, or null when
            // the attribute never arrived.
            get { return egrPktsThr; }
        }

        /// <summary>
        /// Trend of the values, it can be 'increasing', 'decreasing', or 'steady'.
        /// </summary>
        public long EgrPktsTr
        {
            // Signed: the value comes from XmlConvert.ToInt64, so a negative number is possible
            // here.
            get { return egrPktsTr; }
        }

        /// <summary>
        /// Trend baseline sampled value.
        /// </summary>
        public ulong EgrPktsTrBase
        {
            get { return egrPktsTrBase; }
        }

        /// <summary>
        /// Rolling average of the periodic sampling value.
        /// </summary>
        public ulong IngrPktsAvg
        {
            get { return ingrPktsAvg; }
        }

        /// <summary>
        /// Holds baseline values, which are values of the statistic when observed under 'normal' conditions. This is used to provide a frame of reference when thresholds to define appropriate ranges for acceptable values, minor or major faults, or alarms conditions are specified.
        /// </summary>
        public ulong IngrPktsBase
        {
            get { return ingrPktsBase; }
        }

        /// <summary>
        /// Total sum of all collected values, including all periodic and cumulative changes.
        /// </summary>
        public ulong IngrPktsCum
        {
            get { return ingrPktsCum; }
        }

        /// <summary>
        /// Last collected sample, in this reporting interval.
        /// </summary>
        public ulong IngrPktsLast
        {
            get { return ingrPktsLast; }
        }

        /// <summary>
        /// Maximum value that has been seen since the last reset.
        /// </summary>
        public ulong IngrPktsMax
        {
            get { return ingrPktsMax; }
        }

        /// <summary>
        /// Minimum value that has been seen since the last reset.
        /// </summary>
        public ulong IngrPktsMin
        {
            get { return ingrPktsMin; }
        }

        /// <summary>
        /// Sum of values from periodic interval sampling.  Does not include this sample if a reset has just occurred.
        /// </summary>
        public ulong IngrPktsPer
        {
            get { return ingrPktsPer; }
        }

        /// <summary>
        /// Average rate of change in the sampled value.
        /// </summary>
        public double IngrPktsRate
        {
            // Same handling as EgrPktsRate: a double that may be NaN or infinite when loaded from
            // those XML tokens.
            get { return ingrPktsRate; }
        }

        /// <summary>
        /// Percentage of threshold until it is crossed, specified as a ratio of the distance between the threshold and the baseline.
        /// </summary>
        public ushort IngrPktsSpct
        {
            get { return ingrPktsSpct; }
        }

        /// <summary>
        /// Type of threshold being crossed, can be 'min', 'max', 'normal.', or 'rate.'
        /// </summary>
        public string IngrPktsThr
        {
            get { return ingrPktsThr; }
        }

        /// <summary>
        /// Trend of the values, it can be 'increasing', 'decreasing', or 'steady'.
        /// </summary>
        public long IngrPktsTr
        {
            // Signed like EgrPktsTr, and can be negative for the same reason.
            get { return ingrPktsTr; }
        }

        /// <summary>
        /// Trend baseline sampled value.
        /// </summary>
        public ulong IngrPktsTrBase
        {
            get { return ingrPktsTrBase; }
        }

        /// <summary>
        /// Collection Time Stamp
        /// </summary>
        public uint LastCollOffset
        {
            // A uint read straight from the lastCollOffset attribute; no conversion to a time
            // happens in this class.
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Last modification timestamp for this managed object
        /// </summary>
        public string ModTs
        {
            // Raw text from XML, null until a modTs attribute is loaded, and not checked against
            // the ModTsMeta pattern here.
            get { return modTs; }
        }

        /// <summary>
        /// Reporting End Time
        /// </summary>
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        /// <summary>
        /// Reporting Start Time
        /// </summary>
        public string RepIntvStart
        {
            // Like RepIntvEnd, a raw string copied from XML and null until loaded.
            get { return repIntvStart; }
        }
        #endregion

        #region Child Add        
        /// <exclude/>
        public void AddChild(ManagedObject mo)
        {
            // Only appends to child: unlike LoadFromXml it neither creates the object nor passes a
            // handle on. The explicit cast throws InvalidCastException for an object that is not
            // an AciBase.
            child.Add((AciBase)mo);
        }
        #endregion

        #region Write XML
        /// <exclude/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses actrlRuleHit1w as the element name, the same text Meta lists as the XML name.
            WriteXml(w, "actrlRuleHit1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // an empty element, so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            // Every attribute below is written inside this element, and the matching
            // WriteEndElement follows the children.
            w.WriteStartElement(localName);
            // Each attribute is written only when the option's numeric value is zero; for any
            // other value the element carries no attributes and holds just what childWriteXml
            // writes.
            if (((uint)(option) == 0)) w.WriteAttributeString("childAction", childAction);
            // XmlConvert.ToString formats numbers independently of the current culture, so the
            // output is what XmlConvert.ToUInt16 and its siblings parse back in LoadFromXml.
            if (((uint)(option) == 0)) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            if (((uint)(option) == 0)) w.WriteAttributeString("dn", dn);
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((ulong)egrPktsAvg));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsBase", XmlConvert.ToString((ulong)egrPktsBase));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((ulong)egrPktsCum));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsLast", XmlConvert.ToString((ulong)egrPktsLast));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((ulong)egrPktsMax));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((ulong)egrPktsMin));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((ulong)egrPktsPer));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((double)egrPktsRate));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((ushort)egrPktsSpct));
            // String fields are written as stored, without being checked against their meta
            // patterns.
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((long)egrPktsTr));
            if (((uint)(option) == 0)) w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((ulong)egrPktsTrBase));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((ulong)ingrPktsAvg));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString((ulong)ingrPktsBase));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((ulong)ingrPktsCum));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString((ulong)ingrPktsLast));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((ulong)ingrPktsMax));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((ulong)ingrPktsMin));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((ulong)ingrPktsPer));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((double)ingrPktsRate));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((ushort)ingrPktsSpct));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((long)ingrPktsTr));
            if (((uint)(option) == 0)) w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((ulong)ingrPktsTrBase));
            if (((uint)(option) == 0)) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (((uint)(option) == 0)) w.WriteAttributeString("modTs", modTs);
            if (((uint)(option) == 0)) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (((uint)(option) == 0)) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the written rn is derived from dn, and the rn field
            // itself stays unchanged. The balancing groups make slashes inside square brackets not
            // count. For dn a/b[x/y]/c the match runs to the slash before c, giving c. For dn
            // a/b[x/y] the last slash sits inside an open bracket, so the match backs off to a/
            // and the result is b[x/y]. A dn with no slash outside brackets does not match, and it
            // is written unchanged.
            if (((uint)(option) == 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (((uint)(option) == 0)) w.WriteAttributeString("status", status);
            // Children come after all attributes because XmlWriter accepts attributes only before
            // any content of the element.
            childWriteXml(w, option);
            // Closes the element opened above; when nothing was written inside it, XmlWriter emits
            // it in the short empty-element form.
            w.WriteEndElement();
        }
        #endregion

        #region Load XML
        /// <exclude/>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement reports false and the answer for the element is lost.
            bool isEmptyElement = r.IsEmptyElement;
            // Set before any attribute or child is read, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);
            
            // Walks every attribute of the current element; when it returns false the reader stays
            // on the last attribute, and the Read loop below moves on from there.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // The switch compares r.Name, the qualified name, case-sensitively, so an
                    // attribute written as Cnt falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // An empty or non-numeric value throws here, and the catch below
                            // stores it in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Kept exactly as given; it is the source the rn branch below falls
                            // back on.
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            // The ulong conversions reject negative input, so a value such as -1
                            // throws and ends up in xtraProperty instead.
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsBase":
                            this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsLast":
                            this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            // A signed parse, so unlike its ulong neighbours a negative value is
                            // accepted.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsBase":
                            this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsLast":
                            this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // A value above 4294967295 or below zero throws and goes to
                            // xtraProperty.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Copied without parsing; no check against the ModTsMeta pattern
                            // happens here.
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // rn is rebuilt from dn only when dn has already been set. That
                            // happens when the dn attribute comes earlier in the element, or was
                            // assigned before this call. If rn arrives empty before dn, it stays
                            // empty. The pattern strips everything up to the last slash, so a dn
                            // of "x/y/CDactrlRuleHit1w" gives the rn "CDactrlRuleHit1w".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An attribute this class does not model is kept in xtraProperty
                            // rather than dropped, keyed by its name after Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                }
                catch (Exception ex)
                {
                    // Reached when a conversion fails or when the Add above throws. The raw text
                    // is stored through the indexer, and the typed field keeps what it held
                    // before, which is 0 on a fresh object.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no content and no end tag, so reading on would consume the
            // parent's following nodes as if they belonged here.
            if (isEmptyElement) return;
            
            // Read leaves the attribute the reader was on and steps through the element's content
            // one node at a time.
            while (r.Read())
            {
                // Stops on this element's own end tag and leaves the reader there. This works only
                // if each child's LoadFromXml, like this one, consumes its subtree up to its own
                // end tag; otherwise a child's end tag would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone picks the type, so every nested element goes through the
                // factory, whatever class it names.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its LoadFromXml throws, a partly
                // filled child stays in the list; that exception is not caught here.
                this.child.Add(child);
                // Gets the same handle, so the whole subtree shares it.
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Make Rn
        /// <exclude/>
        public override string MakeRn() 
        {
            // Every instance returns the same text, the third argument given to Meta, and the
            // result reads no field.
            return "CDactrlRuleHit1w";
        }
        #endregion

        #region Make PDn
        /// <exclude/>
        public string MakePDn() 
        {
            // Formatting the literal None into {0} yields the string None on every call; no field
            // is read.
            return string.Format("{0}", "None");
        }

        #endregion
   }
}
