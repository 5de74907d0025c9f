/*
 * Holds a read-only record of four counter families (drop, flood, multicast, unicast), each with
 * the same seven values, plus cnt, lastCollOffset and three timestamp strings, and moves it to and
 * from XML. LoadFromXml fills the private fields from the current element's attributes and keeps
 * unknown or unparsable attributes in xtraProperty. It then creates each nested element through
 * ClassFactory and loads it into child. WriteXml writes the fields back as attributes of one
 * element, followed by the children. The static metadata describes every attribute, and status is
 * its one read-write entry.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject, whose dn, rn, status, child, xtraProperty and dirtyMask0 members
    /// this class reads and writes. No property here has a setter, so the counter fields change
    /// only through LoadFromXml.
    /// </summary>
    public class L2IngrPktsAg1mo : ManagedObject {
        /// <summary>
        /// Builds a detached object with every field at its default value, numbers 0 and strings
        /// null, until LoadFromXml fills them.
        /// </summary>
        public L2IngrPktsAg1mo() {}
        
        /// <summary>
        /// Links the new object to pMo in both directions: this side records pMo as its parent, and
        /// pMo's collection gains this object. A null pMo cannot get past the pMo.AddManagedObject
        /// call.
        /// </summary>
        public L2IngrPktsAg1mo(ManagedObject pMo) : base() {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Shared by every instance. Meta below is given its own separate array literal with the
        /// same single entry, so replacing an element here does not change Meta's array.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Filled only from the childAction attribute and written back only on a full write. Its
        /// getter is protected internal, unlike the public counter getters.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Declared as ushort, so it can hold only 0 to 65535. A cnt of "70000" makes ToUInt16
        /// throw, the text lands in xtraProperty under the FirstCharUpper form of the name, and
        /// this field keeps its old value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The seven drop fields share one layout that the flood, multicast and unicast families
        /// repeat. Cum, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr is string,
        /// and Tr is the only signed one, a long. A Tr value of "-3" parses, while "-3" for Cum
        /// throws OverflowException and is kept as text in xtraProperty instead.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored exactly as read. LoadFromXml does not check the text against the pattern in
        /// DropThrMeta.
        /// </summary>
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Same layout and parsing as the drop family, field for field.
        /// </summary>
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Declared as uint and parsed with ToUInt32, so a negative value or one above 4294967295
        /// goes to xtraProperty rather than here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as raw text. The timestamp pattern in ModTsMeta is not applied when loading.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same layout and parsing as the drop family.
        /// </summary>
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds are plain strings, copied in from the XML and written back
        /// unchanged.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same layout and parsing as the drop family.
        /// </summary>
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 in a single assignment, so any bits set
        /// before are replaced rather than added to.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Each AciPropertyMeta passes, in order: a capitalized name, the lower-camel name that
        /// WriteXml and LoadFromXml use as the attribute, the CLR type, the version tag, the access
        /// type, two nullable uint bounds, an optional pattern, a value list and a range list. All
        /// entries here share the same version tag and range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries given the bounds 0 and 256. Every other entry
        /// passes null for both.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of the named tokens: up to 57
        /// token-plus-comma groups followed by at most one final token, so lists of zero to 58
        /// tokens. FloodThr, MulticastThr and UnicastThr repeat the same pattern string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// typeof(long) here matches the signed dropTr field. The neighbouring Cum, Per and TrBase
        /// entries use ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time,
        /// an optional three-digit fraction and an optional +hh:mm offset. ModTsMeta is the only
        /// entry with a non-empty value list, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty value list.
        /// RepIntvStartMeta matches it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite entry in this class. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta reads the property metas above by reference. This works only because C# runs static
        /// field initializers in textual order, so every entry is already set when this array is
        /// built; moving Meta above any of them would put null in that slot. The 36 entries follow
        /// alphabetical name order and are passed with OutputOnly access and the admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg1mo", "l2IngrPktsAg1mo", "CDl2IngrPktsAg1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
);

        /// <summary>
        /// Exposes the raw childAction text only to derived types and the same assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        /// <summary>
        /// Every public property below only returns its backing field. The values come solely from
        /// LoadFromXml, so on an object that was never loaded they read as 0 or null.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }

        public double DropRate {
            get {
                return this.dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }

        /// <summary>
        /// Returns the raw comma-separated text as loaded, not a parsed list.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Can be negative, unlike the other numeric drop values.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }

        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns whatever text was loaded, whether or not it fits the ModTsMeta pattern.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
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

        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills. Unlike the
        /// parent-taking constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Fixes the element name to l2IngrPktsAg1mo, the lower-camel name also given to Meta, and
        /// forwards the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "l2IngrPktsAg1mo", option);
        }
        
        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.Dirty and a clean object,
        /// nothing is written at all, not even children. Every attribute is guarded by option ==
        /// All, so with Dirty, or any option other than All, a dirty object produces the bare
        /// element with no attributes, and only childWriteXml can add nested content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // The start tag opened here is closed by WriteEndElement only after the children, so
            // the children nest inside it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Attributes go out in a fixed order: childAction first, then the Meta order. For
                // rn this order matters: rn comes after dn, so LoadFromXml, reading this output
                // back, already has dn when it derives an empty rn.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-independent text, so 0.5 is always written
                // with a dot, and the XmlConvert parsers in LoadFromXml read it back the same way.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(@cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, like rn and status, belongs to the base class, not to the fields declared
                // here.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(@dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(@dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(@dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(@dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // The string goes through the XmlWriter, which escapes characters such as & and
                // quotes inside attribute values.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // A negative value keeps its minus sign, for example -3, and reads back through
                // ToInt64.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(@dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(@dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(@floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(@floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(@floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(@floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(@floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(@floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(@lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(@multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(@multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(@multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(@multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(@multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(@multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn by deleting everything up
                // to and including the last slash. The pattern matters here: dn "a/b/c" gives
                // "c", not "b/c". A dn with no slash is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the one ReadWrite property in Meta, yet it is written under the same
                // All-only condition as the read-only ones.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(@unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(@unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(@unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(@unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(@unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(@unicastTrBase));
            }
            // Comes after the last attribute because an XmlWriter accepts attributes only before
            // any content of the open element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Expects r to be positioned on this object's start element. Reads every attribute, then,
        /// unless the element is empty, reads nested elements up to the end tag. The same Acihandle
        /// is stored here and passed to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false. Reading it later would send an empty
            // element into the child loop below.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Unknown attribute names and values that fail to parse never stop the load. Both end
            // up in xtraProperty, keyed by Utils.FirstCharUpper(r.Name).
            while (r.MoveToNextAttribute())
            {
                // The try wraps a single attribute, so a failure affects only that one. Its field
                // keeps its previous value because the parse throws before the assignment runs.
                try {
                    switch(r.Name)
                    {
                        case "childAction" :
                    this.childAction = r.Value;
                    break;
                        case "cnt" :
                    // "65535" fits, while "65536" overflows ushort and goes to the catch.
                    this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                        case "dn" :
                    this.dn = r.Value;
                    break;
                        case "dropCum" :
                    // ToUInt64 rejects a minus sign, so "-1" throws and the text is kept in
                    // xtraProperty under DropCum.
                    this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "dropPer" :
                    this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "dropRate" :
                    this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                        case "dropSpct" :
                    this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                        case "dropThr" :
                    this.dropThr = r.Value;
                    break;
                        case "dropTr" :
                    // Signed parse, so "-3" is accepted here, unlike in the ulong cases around it.
                    this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                        case "dropTrBase" :
                    this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "floodCum" :
                    this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "floodPer" :
                    this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "floodRate" :
                    this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                        case "floodSpct" :
                    this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                        case "floodThr" :
                    this.floodThr = r.Value;
                    break;
                        case "floodTr" :
                    this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                        case "floodTrBase" :
                    this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "lastCollOffset" :
                    this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                        case "modTs" :
                    this.modTs = r.Value;
                    break;
                        case "multicastCum" :
                    this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "multicastPer" :
                    this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "multicastRate" :
                    this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                        case "multicastSpct" :
                    this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                        case "multicastThr" :
                    this.multicastThr = r.Value;
                    break;
                        case "multicastTr" :
                    this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                        case "multicastTrBase" :
                    this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "repIntvEnd" :
                    this.repIntvEnd = r.Value;
                    break;
                        case "repIntvStart" :
                    this.repIntvStart = r.Value;
                    break;
                        case "rn" :
                    // Depends on dn having been read earlier in this same loop; if the rn
                    // attribute comes before dn, this.dn still holds its earlier value. The
                    // bracket counting skips slashes inside [...]. For dn "p/q/[a/b]", the last
                    // slash sits inside the brackets, so the (?(d)(?!)) test fails there and the
                    // match backs up to the slash after q, giving rn "[a/b]".
                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                        case "status" :
                    this.status = r.Value;
                    break;
                        case "unicastCum" :
                    this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "unicastPer" :
                    this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        case "unicastRate" :
                    this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                        case "unicastSpct" :
                    this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                        case "unicastThr" :
                    this.unicastThr = r.Value;
                    break;
                        case "unicastTr" :
                    this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                        case "unicastTrBase" :
                    this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                        default :
                    // If Add throws, the catch below stores the value through the indexer instead,
                    // so the attribute is still kept.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    };
                } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; };
            }
            // An empty element has no children and no separate end tag, so there is nothing more
            // to read.
            if (isEmpty) return;
            
            // The first Read moves off the attributes to the element's first content node.
            while (r.Read()) {
                // Returns at the first end tag reached at this level. It is this element's own end
                // tag only when each child's LoadFromXml has consumed its whole subtree before
                // returning.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                
                // The element name picks the class to create. The new object joins child before it
                // loads, and the recursive call gets the same reader and handle, so nesting of any
                // depth is read in one pass.
                AciBase _mo_ = ClassFactory.CreateObject(r.Name);
                this.child.Add(_mo_);
                _mo_.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Reads neither dn nor the parent. String.Format returns a format string with no braces
        /// unchanged, so the result is always the literal None.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
