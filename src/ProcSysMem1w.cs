/*
 * Models one managed object holding three parallel groups of read-only statistics, named free,
 * total and used, each with Last, Min, Max, Avg, Spct, Thr, Tr, TrBase and Ttl values, plus a
 * count, a LastCollOffset value and three timestamp strings. Static metadata describes each
 * property and the class as a whole, and a dictionary numbers the loadable property names.
 * LoadFromXml fills the fields from one element's attributes and keeps unknown or unparsable ones
 * in xtraProperty. It then builds a child object for each nested element through ClassFactory.
 * WriteXml writes the same attributes back under the All option and recurses into the children.
 * The statistics have getters only, so reading XML is the only way they change here.
 */
using System;
using System.ComponentModel.DataAnnotations;

using System.Collections.Generic;
using System.Xml;

using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject and uses its dn, rn, status, child, xtraProperty and dirtyMask0
    /// members, none of which is declared here; the statistics fields below are its own.
    /// </summary>
    public class ProcSysMem1w : ManagedObject {
        
        /// <summary>
        /// None of these fields has a setter, so in this class only LoadFromXml assigns them; until
        /// its attribute is read, each keeps its default, null for strings and zero for numbers,
        /// which WriteXml then writes as "0".
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read with XmlConvert.ToUInt16, so input above 65535, such as "70000", throws
        /// OverflowException; the field then keeps its earlier value and the raw text goes to
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        private ulong freeAvg;
        private ulong freeLast;
        private ulong freeMax;
        private ulong freeMin;
        /// <summary>
        /// The three Spct fields are ushort like cnt, and WriteXml widens them to uint before
        /// formatting, which leaves the number unchanged.
        /// </summary>
        private ushort freeSpct;
        /// <summary>
        /// Stored exactly as read; FreeThrMeta describes the allowed comma-separated names, but
        /// LoadFromXml applies no check, so any text is accepted.
        /// </summary>
        private string freeThr;
        /// <summary>
        /// The Tr and Ttl fields are signed long, unlike the unsigned Avg, Last, Max, Min and
        /// TrBase fields, so they can hold negative values such as "-5"; a minus sign in an
        /// unsigned field fails conversion instead.
        /// </summary>
        private long freeTr;
        private ulong freeTrBase;
        private long freeTtl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32; the only uint field here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields stay raw strings; their metas carry a pattern, but nothing in
        /// this class parses or validates them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        private long totalTtl;
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        private ulong usedTrBase;
        private long usedTtl;
        
        /// <summary>
        /// Same two privilege names that Meta receives in its own separate array literal; this
        /// array is public and not readonly, so changing it does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = { 
                                                     "admin",
                                                     "ops",
                                                   };

        /// <summary>
        /// Each property meta pairs the C# name with the XML attribute name, the CLR type and an
        /// access mode; every one here is ReadOnly except StatusMeta, and all pass the same
        /// one-element range array as the last argument.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 in the two slots that the others leave
        /// null; their fields, dn and rn, come from the base class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeLastMeta = new AciPropertyMeta("FreeLast", "freeLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern is a comma-separated list of names from one fixed set: zero to 57 name-comma
        /// pairs followed by at most one name, so "maxCrit,avgWarn" matches as one pair plus a
        /// final name. TotalThrMeta and UsedThrMeta repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta("FreeTrBase", "freeTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta FreeTtlMeta = new AciPropertyMeta("FreeTtl", "freeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
        /// minutes and seconds 00 to 59, an optional three-digit fraction after a dot and an
        /// optional offset written with a plus sign. ModTs alone also lists the two names
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty name list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite meta here; its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified". Its field, status, is in the base
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same name-list pattern as FreeThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TotalTtlMeta = new AciPropertyMeta("TotalTtl", "totalTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Same name-list pattern again, for the used group.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level meta: the names ProcSysMem1w and procSysMem1w, the value CDprocSysMem1w,
        /// OutputOnly access and the admin and ops privileges, followed by the 35 property metas
        /// sorted by name. ChildAction has no meta in this list, while Dn, Rn and Status do, so the
        /// list differs from propertyIndex by those four names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMem1w", "procSysMem1w", "CDprocSysMem1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { 
                                                    "admin","ops",}, new AciPropertyMeta[] {
                                                            CntMeta,
                                                            DnMeta,
                                                            FreeAvgMeta,
                                                            FreeLastMeta,
                                                            FreeMaxMeta,
                                                            FreeMinMeta,
                                                            FreeSpctMeta,
                                                            FreeThrMeta,
                                                            FreeTrMeta,
                                                            FreeTrBaseMeta,
                                                            FreeTtlMeta,
                                                            LastCollOffsetMeta,
                                                            ModTsMeta,
                                                            RepIntvEndMeta,
                                                            RepIntvStartMeta,
                                                            RnMeta,
                                                            StatusMeta,
                                                            TotalAvgMeta,
                                                            TotalLastMeta,
                                                            TotalMaxMeta,
                                                            TotalMinMeta,
                                                            TotalSpctMeta,
                                                            TotalThrMeta,
                                                            TotalTrMeta,
                                                            TotalTrBaseMeta,
                                                            TotalTtlMeta,
                                                            UsedAvgMeta,
                                                            UsedLastMeta,
                                                            UsedMaxMeta,
                                                            UsedMinMeta,
                                                            UsedSpctMeta,
                                                            UsedThrMeta,
                                                            UsedTrMeta,
                                                            UsedTrBaseMeta,
                                                            UsedTtlMeta,
          });



        /// <summary>
        /// Value that MarkDirty copies into the base-class field dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;
        /// <summary>
        /// Numbers the 33 loadable properties 0 to 32 in alphabetical order, starting with
        /// ChildAction; Dn, Rn and Status have no entry. Keys are the capitalized property names
        /// and lookups are case-sensitive, e.g. "FreeAvg" gives 2 while "freeAvg" is absent.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = new System.Collections.Generic.Dictionary<string, int>
        {
            {"ChildAction", 0},
            {"Cnt", 1},
            {"FreeAvg", 2},
            {"FreeLast", 3},
            {"FreeMax", 4},
            {"FreeMin", 5},
            {"FreeSpct", 6},
            {"FreeThr", 7},
            {"FreeTr", 8},
            {"FreeTrBase", 9},
            {"FreeTtl", 10},
            {"LastCollOffset", 11},
            {"ModTs", 12},
            {"RepIntvEnd", 13},
            {"RepIntvStart", 14},
            {"TotalAvg", 15},
            {"TotalLast", 16},
            {"TotalMax", 17},
            {"TotalMin", 18},
            {"TotalSpct", 19},
            {"TotalThr", 20},
            {"TotalTr", 21},
            {"TotalTrBase", 22},
            {"TotalTtl", 23},
            {"UsedAvg", 24},
            {"UsedLast", 25},
            {"UsedMax", 26},
            {"UsedMin", 27},
            {"UsedSpct", 28},
            {"UsedThr", 29},
            {"UsedTr", 30},
            {"UsedTrBase", 31},
            {"UsedTtl", 32},
        };

        /// <summary>
        /// Creates a detached object: no parent is set, it is not added to any parent's child list,
        /// and all fields keep their defaults until LoadFromXml runs.
        /// </summary>
        public ProcSysMem1w()
        {
        }

        /// <summary>
        /// Links both ways: first records pMo as this object's parent, then adds this object to
        /// pMo. A null pMo fails at the AddManagedObject call at the latest.
        /// </summary>
        public ProcSysMem1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright, replacing rather than adding to any bits
        /// already set there.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// protected internal, unlike the other getters, so only derived types and this assembly
        /// can read the childAction value that LoadFromXml stores.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Getters only, here and below: each returns its field as last loaded, with no conversion
        /// or check.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        /// <summary>
        /// Unsigned 64-bit, matching the XmlConvert.ToUInt64 call that fills it.
        /// </summary>
        public ulong FreeAvg {
            get {
                return this.freeAvg;
            }
        }
        public ulong FreeLast {
            get {
                return this.freeLast;
            }
        }
        public ulong FreeMax {
            get {
                return this.freeMax;
            }
        }
        public ulong FreeMin {
            get {
                return this.freeMin;
            }
        }
        public ushort FreeSpct {
            get {
                return this.freeSpct;
            }
        }
        public string FreeThr {
            get {
                return this.freeThr;
            }
        }
        /// <summary>
        /// Signed, unlike FreeAvg and FreeTrBase, so callers must allow negative results.
        /// </summary>
        public long FreeTr {
            get {
                return this.freeTr;
            }
        }
        public ulong FreeTrBase {
            get {
                return this.freeTrBase;
            }
        }
        public long FreeTtl {
            get {
                return this.freeTtl;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// Returned as the raw string read from XML, or null if no modTs attribute was loaded.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        public ulong TotalAvg {
            get {
                return this.totalAvg;
            }
        }
        public ulong TotalLast {
            get {
                return this.totalLast;
            }
        }
        public ulong TotalMax {
            get {
                return this.totalMax;
            }
        }
        public ulong TotalMin {
            get {
                return this.totalMin;
            }
        }
        public ushort TotalSpct {
            get {
                return this.totalSpct;
            }
        }
        public string TotalThr {
            get {
                return this.totalThr;
            }
        }
        public long TotalTr {
            get {
                return this.totalTr;
            }
        }
        public ulong TotalTrBase {
            get {
                return this.totalTrBase;
            }
        }
        public long TotalTtl {
            get {
                return this.totalTtl;
            }
        }
        public ulong UsedAvg {
            get {
                return this.usedAvg;
            }
        }
        public ulong UsedLast {
            get {
                return this.usedLast;
            }
        }
        public ulong UsedMax {
            get {
                return this.usedMax;
            }
        }
        public ulong UsedMin {
            get {
                return this.usedMin;
            }
        }
        public ushort UsedSpct {
            get {
                return this.usedSpct;
            }
        }
        public string UsedThr {
            get {
                return this.usedThr;
            }
        }
        public long UsedTr {
            get {
                return this.usedTr;
            }
        }
        /// <summary>
        /// UsedTrBase is unsigned while UsedTr is signed; the two are loaded from separate
        /// attributes and never computed from each other here.
        /// </summary>
        public ulong UsedTrBase {
            get {
                return this.usedTrBase;
            }
        }
        public long UsedTtl {
            get {
                return this.usedTtl;
            }
        }

        /// <summary>
        /// Appends mo to the base-class child list with no null or duplicate check; LoadFromXml
        /// fills the same list from nested elements.
        /// </summary>
        public void AddChild( ManagedObject mo) {
            this.child.Add(mo);
        }


        /// <summary>
        /// Uses "procSysMem1w" as the element name, the same name Meta gives the class, and
        /// delegates all writing to the overload below.
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procSysMem1w", option);
        }

        /// <summary>
        /// Writes one element: under Dirty it writes nothing at all unless IsDirty() is true; under
        /// All it writes every attribute; under any other option it writes an element with no
        /// attributes. Child elements follow through childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    		// Returning before WriteStartElement means a clean object under Dirty leaves no
    		// element and, with it, none of its children.
    		if (option == WriteXmlOption.Dirty) {
    			if (!IsDirty()) {
    				return;
    			}
    		}
            w.WriteStartElement(localName);
            // Every attribute line tests for All separately, so a dirty object written under Dirty
            // still gets an empty start tag before its children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            // The ushort is widened to uint before formatting; the text is the same decimal
            // number, e.g. 7 is written as "7".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((uint) this.cnt)); }
            // dn comes from the base class and is written as held.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeAvg", System.Xml.XmlConvert.ToString((ulong) this.freeAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeLast", System.Xml.XmlConvert.ToString((ulong) this.freeLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeMax", System.Xml.XmlConvert.ToString((ulong) this.freeMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeMin", System.Xml.XmlConvert.ToString((ulong) this.freeMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeSpct", System.Xml.XmlConvert.ToString((uint) this.freeSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeThr", this.freeThr); }
            // Signed values go through XmlConvert.ToString(long), so a negative value appears with
            // a leading minus, e.g. "-5".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeTr", System.Xml.XmlConvert.ToString((long) this.freeTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeTrBase", System.Xml.XmlConvert.ToString((ulong) this.freeTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("freeTtl", System.Xml.XmlConvert.ToString((long) this.freeTtl)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) this.lastCollOffset)); }
            // Timestamps are written exactly as stored, with no reformatting.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // If rn is null or empty and dn is not, the regex strips dn up to its last slash
            // outside square brackets: the balancing group d counts open brackets and the
            // conditional refuses a slash while any remain open. E.g. dn "a/b-[x/y]" gives rn
            // "b-[x/y]", because the slash inside brackets is skipped. A dn with no such slash is
            // written unchanged. Otherwise rn is written as held.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString((ulong) this.totalAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalLast", System.Xml.XmlConvert.ToString((ulong) this.totalLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString((ulong) this.totalMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString((ulong) this.totalMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString((uint) this.totalSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalThr", this.totalThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString((long) this.totalTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalTrBase", System.Xml.XmlConvert.ToString((ulong) this.totalTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("totalTtl", System.Xml.XmlConvert.ToString((long) this.totalTtl)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((ulong) this.usedAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString((ulong) this.usedLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((ulong) this.usedMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((ulong) this.usedMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((uint) this.usedSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedThr", this.usedThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((long) this.usedTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString((ulong) this.usedTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString((long) this.usedTtl)); }
            // Children go after all attributes and before the end tag, since XmlWriter accepts
            // attributes only before any child content.
            this.childWriteXml(w, option);

            // Closes the element opened above; reached only when the Dirty check let writing
            // begin.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start tag. Reads every attribute into the matching field,
        /// then, unless the element is empty, loads nested elements as children until this
        /// element's end tag, leaving r on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool b_empty_element = r.IsEmptyElement;
            // The handle is stored before any child is created and is passed on to each child's
            // LoadFromXml, so the whole subtree shares it.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: it can only be
            // derived from a dn attribute that appears earlier in the same element.
            while(r.MoveToNextAttribute()) {
                // One try per attribute: a failure affects only that attribute, and the loop goes
                // on with the next.
                try {
                switch (r.Name) {
                    // String attributes are copied as is, with no pattern check, so they cannot
                    // fail and never reach the catch.
                    case "childAction" : this.childAction = r.Value; break; 
                    // Numeric attributes go through XmlConvert, which throws FormatException on
                    // text such as "abc" and OverflowException on out-of-range numbers; the throw
                    // happens before the assignment, so the field keeps its earlier value.
                    case "cnt" : this.cnt = XmlConvert.ToUInt16(r.Value); break; 
                    case "dn" : this.dn = r.Value; break; 
                    case "freeAvg" : this.freeAvg = XmlConvert.ToUInt64(r.Value); break; 
                    case "freeLast" : this.freeLast = XmlConvert.ToUInt64(r.Value); break; 
                    case "freeMax" : this.freeMax = XmlConvert.ToUInt64(r.Value); break; 
                    case "freeMin" : this.freeMin = XmlConvert.ToUInt64(r.Value); break; 
                    case "freeSpct" : this.freeSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "freeThr" : this.freeThr = r.Value; break; 
                    case "freeTr" : this.freeTr = XmlConvert.ToInt64(r.Value); break; 
                    case "freeTrBase" : this.freeTrBase = XmlConvert.ToUInt64(r.Value); break; 
                    case "freeTtl" : this.freeTtl = XmlConvert.ToInt64(r.Value); break; 
                    case "lastCollOffset" : this.lastCollOffset = XmlConvert.ToUInt32(r.Value); break; 
                    case "modTs" : this.modTs = r.Value; break; 
                    case "repIntvEnd" : this.repIntvEnd = r.Value; break; 
                    case "repIntvStart" : this.repIntvStart = r.Value; break; 
                    // An empty rn attribute is replaced by the tail of dn, using the same regex as
                    // WriteXml; e.g. with dn "a/b" already read, rn="" becomes "b". If dn has not
                    // been read yet, rn stays empty.
                    case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; 
                    case "status" : this.status = r.Value; break; 
                    case "totalAvg" : this.totalAvg = XmlConvert.ToUInt64(r.Value); break; 
                    case "totalLast" : this.totalLast = XmlConvert.ToUInt64(r.Value); break; 
                    case "totalMax" : this.totalMax = XmlConvert.ToUInt64(r.Value); break; 
                    case "totalMin" : this.totalMin = XmlConvert.ToUInt64(r.Value); break; 
                    case "totalSpct" : this.totalSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "totalThr" : this.totalThr = r.Value; break; 
                    case "totalTr" : this.totalTr = XmlConvert.ToInt64(r.Value); break; 
                    case "totalTrBase" : this.totalTrBase = XmlConvert.ToUInt64(r.Value); break; 
                    case "totalTtl" : this.totalTtl = XmlConvert.ToInt64(r.Value); break; 
                    case "usedAvg" : this.usedAvg = XmlConvert.ToUInt64(r.Value); break; 
                    case "usedLast" : this.usedLast = XmlConvert.ToUInt64(r.Value); break; 
                    case "usedMax" : this.usedMax = XmlConvert.ToUInt64(r.Value); break; 
                    case "usedMin" : this.usedMin = XmlConvert.ToUInt64(r.Value); break; 
                    case "usedSpct" : this.usedSpct = XmlConvert.ToUInt16(r.Value); break; 
                    case "usedThr" : this.usedThr = r.Value; break; 
                    case "usedTr" : this.usedTr = XmlConvert.ToInt64(r.Value); break; 
                    case "usedTrBase" : this.usedTrBase = XmlConvert.ToUInt64(r.Value); break; 
                    case "usedTtl" : this.usedTtl = XmlConvert.ToInt64(r.Value); break; 
                    // Unknown attribute names are kept under the key Utils.FirstCharUpper returns
                    // for the name. If Add throws, the catch below stores the value by indexer
                    // instead.
                    default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;}
                } catch {
                    // Reached by any exception in the switch, whether from conversion or from Add;
                    // the raw text is stored by indexer under the same key the default case uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
    }
            // An empty element such as <procSysMem1w .../> has no children or end tag to read, so
            // loading stops after the attributes.
            if (b_empty_element) {
                return;
            }
            // This relies on each child's LoadFromXml stopping on its own end tag, as this method
            // does, so the first EndElement met here is this element's.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // The element name alone picks the child's type through ClassFactory; a result
                // that is not an AciBase throws InvalidCastException, which this method does not
                // catch.
                AciBase childToAdd = (AciBase)ClassFactory.CreateObject(r.Name);
                // Added to child before loading, so a child whose load throws is still in the
                // list.
                this.child.Add(childToAdd);
                //load the child
                childToAdd.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed parent dn "sys/procsys" for every instance; it reads no field, not
        /// even dn.
        /// </summary>
        public string MakePDn()
        {
          // With no format arguments and no braces, string.Format returns the text unchanged.
          return string.Format("sys/procsys");
        }

    }
}
