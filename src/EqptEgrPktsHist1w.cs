/*
 * Holds one read-only snapshot of packet statistics for three kinds of traffic (flood, multicast
 * and unicast), plus a count, an index, a modification timestamp and the bounds of a reporting
 * interval. It fills these values from XML and writes them back as XML. Static AciPropertyMeta
 * fields give each attribute its XML name, type, access type and allowed pattern, and Meta
 * collects them with the rn template. LoadFromXml copies attributes into private fields, sends
 * unknown or unparsable attributes to xtraProperty, and then recurses into child elements that
 * ClassFactory builds. WriteXml emits the same attribute names in alphabetical order, followed by
 * the children, and MakeRn rebuilds the rn from index, the only Naming property.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 come from the base class chain. The
    /// fields declared here hold only this object's own statistics, and every accessor below has a
    /// getter only, so within this class only LoadFromXml assigns them.
    /// </summary>
    public class EqptEgrPktsHist1w : ManagedObject
    {
        /// <summary>
        /// Read and written as the childAction attribute like the others, but it has no
        /// AciPropertyMeta entry, so it is absent from Meta's property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// floodAvg through floodTr form one group of nine. The multicast and unicast fields repeat
        /// the same nine suffixes with the same types: Avg, Cum, Max, Min and Per as ulong, Rate as
        /// double, Spct as ushort, Thr as string and Tr as signed long.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as the raw comma-separated text. Nothing in this class checks it against
        /// FloodThrMeta's pattern.
        /// </summary>
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The naming value. MakeRn embeds it in the rn, so two objects under one parent with equal
        /// index produce the same rn. On a fresh object it is 0 until LoadFromXml sets it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// Stored as text and never parsed into a date. ModTsMeta lists defaultValue and never as
        /// allowed named values besides the timestamp form.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Held as text like modTs. Start and end are not compared or validated anywhere in this
        /// class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// 0xf sets the low four bits (binary 1111). MarkDirty copies this whole value into
        /// dirtyMask0, and the class defines no other mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xf;    

        /// <summary>
        /// Holds the same single privilege, admin, that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};   

        /// <summary>
        /// Each AciPropertyMeta takes, in order: the C# property name, the XML attribute name, the
        /// CLR type, a version constant, an access type, two slots that only DnMeta and RnMeta fill
        /// (with 0 and 256), an optional regex, a list of named values and a range list. Every
        /// entry in this class passes the same range string, 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn have no backing field declared here. They describe the inherited dn and rn,
        /// which WriteXml and LoadFromXml also handle.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows zero to fifty-seven repeats of a keyword followed by a comma, then at
        /// most one trailing keyword, so a list holds up to 58 keywords and the empty string also
        /// matches. For example, avgMajor,rateHigh matches with one repeat and one trailing
        /// keyword. MulticastThrMeta and UnicastThrMeta use the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index is the only property with AccessType.Naming. It is the value substituted into the
        /// {index} slot of Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern is a four-digit year, month 01-12, day 00-31, the letter T, hour
        /// 00-23, minutes and seconds 00-59, an optional three-digit fraction after a dot, and an
        /// optional offset that permits only a plus sign. defaultValue and never are the named
        /// alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values, so only the date-time
        /// form is described.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern accepts up to three of created, modified and
        /// deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Bundles the class name, the XML element name eqptEgrPktsHist1w, the rn template that
        /// MakeRn fills, access type OutputOnly, an empty list, the admin privilege and 36 property
        /// descriptors. The descriptors are in alphabetical order, matching the attribute order
        /// WriteXml uses; childAction is the exception, since it has no descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist1w", "eqptEgrPktsHist1w", "HDeqptEgrPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Leaves every field at its default (0 or null) and attaches to no parent. LoadFromXml is
        /// then the only path in this class that fills the fields.
        /// </summary>
        public EqptEgrPktsHist1w()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then the parent's AddManagedObject
        /// registers this object among its children.
        /// </summary>
        public EqptEgrPktsHist1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits of dirtyMask0 above the low four are cleared by
            // this call.
            dirtyMask0 = FLD_MASK0;
        }

        // property accessors
        protected internal string ChildAction
        {
            // The only protected internal accessor. It is visible to derived classes and to the
            // same assembly, while every other accessor here is public.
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

        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }

        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }

        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }

        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }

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

        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }


        // add child ManagedObject
        public void AddChild(ManagedObject mo)  
        {
            // Appends straight to child. Unlike the parent-taking constructor, it sets no parent
            // reference on mo and does not check whether mo is already present.
            this.child.Add((AciBase)mo);
        }

        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses eqptEgrPktsHist1w, the same element name that Meta carries, and delegates to
            // the overload that takes a name.
            WriteXml(w, "eqptEgrPktsHist1w", option);
        }
        /// <summary>
        /// Lets a caller write the same content under another element name. LoadFromXml never
        /// checks the element name, so either form reads back.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            // Only WriteXmlOption.All emits attributes, because every attribute below is guarded
            // by that test. Under Dirty, or any other option, a dirty object is written as a bare
            // element holding only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert.ToString, which uses invariant formatting,
                // so the text matches what the XmlConvert parse calls in LoadFromXml accept back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written exactly as stored, with no conversion or pattern
                // check.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn. The pattern tracks
                // square-bracket depth with a balancing group, and the greedy match backs off to
                // the last slash outside all brackets, so everything up to and including that
                // slash is removed. For a/b-1/HDeqptEgrPkts1w-0 the result is HDeqptEgrPkts1w-0;
                // for uni/tn-a/ctx-[x/y] it is ctx-[x/y], because the slash inside the brackets is
                // skipped. A dn with no such slash comes back whole. The stored rn is left
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // rejects attributes once element content has started. The same option is passed down
            // to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads all attributes
        /// first; then, unless the element was self-closing, it walks child elements until its own
        /// end tag, building each child through ClassFactory and recursing into it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before MoveToNextAttribute, because once the reader sits on an attribute
            // node IsEmptyElement reports false. This flag alone decides whether child content is
            // read.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, which may be null, is also passed to every child in the loop below.
            SetHandle(Acihandle);
            // Attributes are applied in document order, which matters for the rn case below
            // because it reads dn.
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    // Names are matched case-sensitively against the exact XML attribute names.
                    // Anything else falls to the default case.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for non-numeric text or for values above
                            // 65535, such as 70000. The catch block then keeps the raw text in
                            // xtraProperty, and cnt keeps its previous value; floodSpct, index and
                            // the other ushort fields behave the same way.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            // The only signed parse in each group, so a value like -5 is accepted
                            // here, while the ulong siblings would throw on it and divert to
                            // xtraProperty.
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Derivation uses whatever dn holds at this moment. If the dn
                            // attribute comes after rn in the element, dn is still its earlier
                            // value (null on a fresh object), the ternary picks r.Value, and an
                            // empty rn stays empty. Otherwise it applies the same bracket-aware
                            // slash stripping as WriteXml.
                            this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept as text under the key
                            // Utils.FirstCharUpper produces from the attribute name, added with
                            // Add.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a conversion fails on format or range, or when the Add in the
                    // default case throws. The raw text is stored through the indexer, and any
                    // typed field involved keeps the value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                // A self-closing element has no content and no end tag, so reading further would
                // consume the parent's nodes.
                return;
            }
            // Text, comments and whitespace are skipped, each element becomes a child object, and
            // the first end tag seen at this level ends the method.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This method stops on its own end tag, so after a child of this class
                    // returns, the next Read moves past that child's end tag. The first EndElement
                    // seen here is therefore this element's closing tag.
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory maps the element name to an object. The child is added to the list
                // before it loads, so it stays in the list even if its LoadFromXml throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Passes the same handle down, so the whole subtree loaded here shares one handle.
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Fills the {index} slot of Meta's template. Index 7 gives HDeqptEgrPkts1w-7, and an
            // object never loaded gives HDeqptEgrPkts1w-0 because index defaults to 0.
            return string.Format("HDeqptEgrPkts1w-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // Returns the literal text None for every object. string.Format with no placeholders
            // and no arguments returns its format string unchanged, so the result depends on
            // neither dn nor any parent.
            return string.Format("None");
        }
    }
}
