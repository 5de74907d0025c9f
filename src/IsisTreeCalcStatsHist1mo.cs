/*
 * Holds one read-only statistics record that is filled from an XML element and written back to
 * XML. The record has three groups of nine counters each (avgCalcEff, calcEff and runs), each with
 * avg, cum, max, min, per, rate, spct, thr and tr values, plus timestamps, a count and an index.
 * The static meta objects describe every property's XML name, CLR type, access kind and, for some,
 * a validation pattern, and Meta bundles them with the relative-name format that MakeRn fills in.
 * LoadFromXml copies attributes into the private fields and then builds child objects through
 * ClassFactory; WriteXml writes the same attributes back and then asks the children to write
 * themselves. The public getters have no setters, so the fields only change through LoadFromXml.
 */
using System;
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
    /// Exposes the record only through getters; its inherited dn, rn, status, child, xtraProperty
    /// and dirtyMask0 members are used here but declared in ManagedObject.
    /// </summary>
    public class IsisTreeCalcStatsHist1mo : ManagedObject
    {
        /// <summary>
        /// The nine avgCalcEff* fields repeat the same shape as the calcEff* and runs* groups: five
        /// uint counters, a double rate, a ushort spct, a string thr and a signed tr.
        /// </summary>
        private uint avgCalcEffAvg;
        private uint avgCalcEffCum;
        private uint avgCalcEffMax;
        private uint avgCalcEffMin;
        private uint avgCalcEffPer;
        private double avgCalcEffRate;
        private ushort avgCalcEffSpct;
        /// <summary>
        /// Threshold fields stay as raw strings; the value is a comma-separated list of names in
        /// the form described by AvgCalcEffThrMeta.
        /// </summary>
        private string avgCalcEffThr;
        private int avgCalcEffTr;
        private uint calcEffAvg;
        private uint calcEffCum;
        private uint calcEffMax;
        private uint calcEffMin;
        private uint calcEffPer;
        private double calcEffRate;
        private ushort calcEffSpct;
        private string calcEffThr;
        private int calcEffTr;
        /// <summary>
        /// Copied from and written to the childAction attribute unchanged; nothing in this class
        /// reads it otherwise.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The only naming property; MakeRn builds the relative name from it, so it must be loaded
        /// before the name is built.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields are kept as text and never parsed here, so any string read
        /// from XML is written back byte for byte.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The runs group uses 64-bit ulong counters, while the two calcEff groups use 32-bit uint,
        /// so a runs value above 4294967295 loads without overflow.
        /// </summary>
        private ulong runsAvg;
        private ulong runsCum;
        private ulong runsMax;
        private ulong runsMin;
        private ulong runsPer;
        private double runsRate;
        private ushort runsSpct;
        private string runsThr;
        /// <summary>
        /// Signed 64-bit, unlike the unsigned runs counters, so a negative trend value in XML
        /// parses into this field.
        /// </summary>
        private long runsTr;
        /// <summary>
        /// Holds the same five privilege names that are passed to the Meta constructor below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


        #region ' Meta '
        /// <summary>
        /// Arguments are the property name, XML attribute name, CLR type, version, access kind, two
        /// values that are null here and 0 and 256 for Dn and Rn, a pattern, a word list and a
        /// range list; every meta in this class carries the same range text.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffAvgMeta = new AciPropertyMeta("AvgCalcEffAvg", "avgCalcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffCumMeta = new AciPropertyMeta("AvgCalcEffCum", "avgCalcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMaxMeta = new AciPropertyMeta("AvgCalcEffMax", "avgCalcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffMinMeta = new AciPropertyMeta("AvgCalcEffMin", "avgCalcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffPerMeta = new AciPropertyMeta("AvgCalcEffPer", "avgCalcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffRateMeta = new AciPropertyMeta("AvgCalcEffRate", "avgCalcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta AvgCalcEffSpctMeta = new AciPropertyMeta("AvgCalcEffSpct", "avgCalcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern accepts zero to 57 names each followed by a comma, then at most one final
        /// name; "avgMajor,rateHigh" matches as "avgMajor," plus "rateHigh", and an empty string
        /// matches because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta AvgCalcEffThrMeta = new AciPropertyMeta("AvgCalcEffThr", "avgCalcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta AvgCalcEffTrMeta = new AciPropertyMeta("AvgCalcEffTr", "avgCalcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffAvgMeta = new AciPropertyMeta("CalcEffAvg", "calcEffAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffCumMeta = new AciPropertyMeta("CalcEffCum", "calcEffCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMaxMeta = new AciPropertyMeta("CalcEffMax", "calcEffMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffMinMeta = new AciPropertyMeta("CalcEffMin", "calcEffMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffPerMeta = new AciPropertyMeta("CalcEffPer", "calcEffPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffRateMeta = new AciPropertyMeta("CalcEffRate", "calcEffRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CalcEffSpctMeta = new AciPropertyMeta("CalcEffSpct", "calcEffSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffThrMeta = new AciPropertyMeta("CalcEffThr", "calcEffThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta CalcEffTrMeta = new AciPropertyMeta("CalcEffTr", "calcEffTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots the other metas
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// AccessType.Naming marks Index as the value inserted into the {index} slot of the
        /// relative-name format in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset that only
        /// accepts a plus sign; ModTs alone also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsAvgMeta = new AciPropertyMeta("RunsAvg", "runsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsCumMeta = new AciPropertyMeta("RunsCum", "runsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsMaxMeta = new AciPropertyMeta("RunsMax", "runsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsMinMeta = new AciPropertyMeta("RunsMin", "runsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsPerMeta = new AciPropertyMeta("RunsPer", "runsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsRateMeta = new AciPropertyMeta("RunsRate", "runsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RunsSpctMeta = new AciPropertyMeta("RunsSpct", "runsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RunsThrMeta = new AciPropertyMeta("RunsThr", "runsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RunsTrMeta = new AciPropertyMeta("RunsTr", "runsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite meta; its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties the class name, XML element name and relative-name format to the property list; the
        /// format "HDisisTreeCalcStats1mo-{index}" matches the text MakeRn produces, so changing
        /// one means changing the other.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcStatsHist1mo", "isisTreeCalcStatsHist1mo", "HDisisTreeCalcStats1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta []
{
AvgCalcEffAvgMeta,
AvgCalcEffCumMeta,
AvgCalcEffMaxMeta,
AvgCalcEffMinMeta,
AvgCalcEffPerMeta,
AvgCalcEffRateMeta,
AvgCalcEffSpctMeta,
AvgCalcEffThrMeta,
AvgCalcEffTrMeta,
CalcEffAvgMeta,
CalcEffCumMeta,
CalcEffMaxMeta,
CalcEffMinMeta,
CalcEffPerMeta,
CalcEffRateMeta,
CalcEffSpctMeta,
CalcEffThrMeta,
CalcEffTrMeta,
CntMeta,
DnMeta,
IndexMeta,
LastCollOffsetMeta,
ModTsMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
RunsAvgMeta,
RunsCumMeta,
RunsMaxMeta,
RunsMinMeta,
RunsPerMeta,
RunsRateMeta,
RunsSpctMeta,
RunsThrMeta,
RunsTrMeta,
StatusMeta,
} );

        static Dictionary<string, int> propertyIndex;

        #endregion



        #region ' Constructor '

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public IsisTreeCalcStatsHist1mo()
        {
        }

        /// <summary>
        /// Links parent and child in both directions, first setting this object's parent and then
        /// adding it to the parent's children; a null pMo fails at the AddManagedObject call at the
        /// latest.
        /// </summary>
        public IsisTreeCalcStatsHist1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); // Child 
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so the mask ends as exactly binary 1111 whatever bits were
            // set before; WriteXml with the Dirty option checks IsDirty before writing.
            dirtyMask0=0x0f;
        }
        #endregion

        #region ' Properties '
        /// <summary>
        /// Getters only; callers cannot change these values, and a fresh object returns zero or
        /// null until LoadFromXml runs.
        /// </summary>
        public uint AvgCalcEffAvg { get { return avgCalcEffAvg; } }
        public uint AvgCalcEffCum { get { return avgCalcEffCum; } }
        public uint AvgCalcEffMax { get { return avgCalcEffMax; } }
        public uint AvgCalcEffMin { get { return avgCalcEffMin; } }
        public uint AvgCalcEffPer { get { return avgCalcEffPer; } }
        public double AvgCalcEffRate { get { return avgCalcEffRate; } }
        public ushort AvgCalcEffSpct { get { return avgCalcEffSpct; } }
        public string AvgCalcEffThr { get { return avgCalcEffThr; } }
        public int AvgCalcEffTr { get { return avgCalcEffTr; } }
        public uint CalcEffAvg { get { return calcEffAvg; } }
        public uint CalcEffCum { get { return calcEffCum; } }
        public uint CalcEffMax { get { return calcEffMax; } }
        public uint CalcEffMin { get { return calcEffMin; } }
        public uint CalcEffPer { get { return calcEffPer; } }
        public double CalcEffRate { get { return calcEffRate; } }
        public ushort CalcEffSpct { get { return calcEffSpct; } }
        public string CalcEffThr { get { return calcEffThr; } }
        public int CalcEffTr { get { return calcEffTr; } }
        /// <summary>
        /// Limited to derived classes and the same assembly, unlike the other getters, though
        /// WriteXml still emits the value as an attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }

        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        public ulong RunsAvg { get { return runsAvg; } }
        public ulong RunsCum { get { return runsCum; } }
        public ulong RunsMax { get { return runsMax; } }
        public ulong RunsMin { get { return runsMin; } }
        public ulong RunsPer { get { return runsPer; } }
        public double RunsRate { get { return runsRate; } }
        public ushort RunsSpct { get { return runsSpct; } }
        public string RunsThr { get { return runsThr; } }
        public long RunsTr { get { return runsTr; } }
        #endregion

        #region ' Methods '

        /// <summary>
        /// Only appends to the inherited child collection; unlike the second constructor it does
        /// not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes ManagedObject into XmlWriter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Fixes the element name so callers that do not supply one get the same name the class
            // was registered under in Meta.
            WriteXml(w, "isisTreeCalcStatsHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With the Dirty option and a clean object nothing is written at all, neither the
            // element nor any of its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;

            // Opens the element before any attribute, since XmlWriter only accepts attributes
            // while a start tag is open.
            w.WriteStartElement(localName);

            // Every attribute is guarded by option All, so for any other option the element is
            // written bare and only the children contribute content; a dirty object written with
            // Dirty yields an empty element plus whatever its children write.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffAvg", XmlConvert.ToString(avgCalcEffAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffCum", XmlConvert.ToString(avgCalcEffCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffMax", XmlConvert.ToString(avgCalcEffMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffMin", XmlConvert.ToString(avgCalcEffMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffPer", XmlConvert.ToString(avgCalcEffPer));
            // XmlConvert formats doubles in the invariant culture, so a rate such as 0.5 is always
            // written with a dot whatever the machine's locale.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffRate", XmlConvert.ToString(avgCalcEffRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffSpct", XmlConvert.ToString(avgCalcEffSpct));
            // String fields are written as stored, without checking them against the threshold
            // pattern in the meta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffThr", avgCalcEffThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("avgCalcEffTr", XmlConvert.ToString(avgCalcEffTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffAvg", XmlConvert.ToString(calcEffAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffCum", XmlConvert.ToString(calcEffCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffMax", XmlConvert.ToString(calcEffMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffMin", XmlConvert.ToString(calcEffMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffPer", XmlConvert.ToString(calcEffPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffRate", XmlConvert.ToString(calcEffRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffSpct", XmlConvert.ToString(calcEffSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffThr", calcEffThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("calcEffTr", XmlConvert.ToString(calcEffTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // If rn is empty and dn is set, the pattern strips everything up to the last slash
            // that sits outside square brackets, tracking bracket depth with a balancing group:
            // "a/b[x/y]/HDisisTreeCalcStats1mo-3" gives "HDisisTreeCalcStats1mo-3", because the
            // slash inside the brackets is skipped at depth one.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsAvg", XmlConvert.ToString(runsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsCum", XmlConvert.ToString(runsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsMax", XmlConvert.ToString(runsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsMin", XmlConvert.ToString(runsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsPer", XmlConvert.ToString(runsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsRate", XmlConvert.ToString(runsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsSpct", XmlConvert.ToString(runsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsThr", runsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("runsTr", XmlConvert.ToString(runsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written after all attributes and before the end tag, because XmlWriter
            // closes the start tag as soon as child content begins.
            childWriteXml(w,option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag; it reads the attributes, then the
        /// child elements, and leaves the reader on this element's end tag or on its last attribute
        /// if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading.
                try
                {
                    switch (r.Name)
                    {
                    // XmlConvert throws on text that is not a number or is out of range, and the
                    // catch below then takes over for that attribute.
                    case "avgCalcEffAvg": avgCalcEffAvg = XmlConvert.ToUInt32(r.Value); break;
                    case "avgCalcEffCum": avgCalcEffCum = XmlConvert.ToUInt32(r.Value); break;
                    case "avgCalcEffMax": avgCalcEffMax = XmlConvert.ToUInt32(r.Value); break;
                    case "avgCalcEffMin": avgCalcEffMin = XmlConvert.ToUInt32(r.Value); break;
                    case "avgCalcEffPer": avgCalcEffPer = XmlConvert.ToUInt32(r.Value); break;
                    case "avgCalcEffRate": avgCalcEffRate = XmlConvert.ToDouble(r.Value); break;
                    case "avgCalcEffSpct": avgCalcEffSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "avgCalcEffThr": avgCalcEffThr = r.Value; break;
                    case "avgCalcEffTr": avgCalcEffTr = XmlConvert.ToInt32(r.Value); break;
                    case "calcEffAvg": calcEffAvg = XmlConvert.ToUInt32(r.Value); break;
                    case "calcEffCum": calcEffCum = XmlConvert.ToUInt32(r.Value); break;
                    case "calcEffMax": calcEffMax = XmlConvert.ToUInt32(r.Value); break;
                    case "calcEffMin": calcEffMin = XmlConvert.ToUInt32(r.Value); break;
                    case "calcEffPer": calcEffPer = XmlConvert.ToUInt32(r.Value); break;
                    case "calcEffRate": calcEffRate = XmlConvert.ToDouble(r.Value); break;
                    case "calcEffSpct": calcEffSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "calcEffThr": calcEffThr = r.Value; break;
                    case "calcEffTr": calcEffTr = XmlConvert.ToInt32(r.Value); break;
                    case "childAction": childAction = r.Value; break;
                    case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                    case "dn": dn = r.Value; break;
                    case "index": index = XmlConvert.ToUInt16(r.Value); break;
                    case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": modTs = r.Value; break;
                    case "repIntvEnd": repIntvEnd = r.Value; break;
                    case "repIntvStart": repIntvStart = r.Value; break;
                    // Falls back to dn only if the dn attribute was already read; if an empty rn
                    // comes before dn in the element, rn stays empty.
                    case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "runsAvg": runsAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "runsCum": runsCum = XmlConvert.ToUInt64(r.Value); break;
                    case "runsMax": runsMax = XmlConvert.ToUInt64(r.Value); break;
                    case "runsMin": runsMin = XmlConvert.ToUInt64(r.Value); break;
                    case "runsPer": runsPer = XmlConvert.ToUInt64(r.Value); break;
                    case "runsRate": runsRate = XmlConvert.ToDouble(r.Value); break;
                    case "runsSpct": runsSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "runsThr": runsThr = r.Value; break;
                    case "runsTr": runsTr = XmlConvert.ToInt64(r.Value); break;
                    case "status": status = r.Value; break;
                        // Unknown attribute names are kept in xtraProperty under the name passed
                        // through Utils.FirstCharUpper, so nothing from the input is dropped.
                        default: xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; break;
                    }
                }
                catch (Exception)
                { // If property doesn't exists
                    // A failed conversion lands here: cnt="70000" exceeds the ushort range, so
                    // xtraProperty gets the raw "70000" and the cnt field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so reading further would consume the
            // parent's nodes.
            if (isEmpty)
                return;

            // Returns at the first end tag, which is this element's own only if each child's
            // LoadFromXml consumes everything up to and including its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name alone picks the class to create; the object is added to the
                // child list before it loads, and its parent is not set here.
                AciBase mo = ClassFactory.CreateObject(r.Name);

                child.Add(mo);
                mo.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Provides the relative name for this object making up the rest of the distinguished name.
        /// </summary>
        /// <remarks>
        /// If the object is a naming object the format is the format string from the MIT with the naming properties inserted. 
        /// If the object is not a naming object then it returns the format string from the MIT.
        /// </remarks>
        /// <returns>Relative name to be used in URLs, etc.</returns>
        public override string MakeRn()
        {
            // With index 3 the result is "HDisisTreeCalcStats1mo-3"; ushort formatting has no
            // group separators, so the text does not depend on culture.
            return string.Format(@"HDisisTreeCalcStats1mo-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // The format text has no placeholders, so the call returns the literal text None every
            // time, whatever the object's state.
            return string.Format(@"None");
        }

        #endregion
    }
}
