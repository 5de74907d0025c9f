/*
 * Holds one read-only record of counters for four groups (drop, flood, multicast, unicast), each
 * with the same six fields, plus a count, an index, an offset and three timestamp strings, and
 * moves that record to and from XML. The only way values get in is LoadFromXml, which copies known
 * attributes into fields, puts unknown or unparsable ones into xtraProperty, and then builds and
 * loads one child object per nested element. WriteXml writes the record back as an element named
 * l2IngrBytesAgHist1h, followed by its children. The static meta fields describe every property
 * and the rn template, and MakeRn builds the rn from index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci { 
// L2IngrBytesAgHist1h ManagedObject 
 public class L2IngrBytesAgHist1h: ManagedObject{
        /// <summary>
        /// Set only by LoadFromXml and written back by WriteXml under the All option. It has no
        /// entry in Meta, unlike every other attribute that WriteXml writes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// The field is a ushort, so XmlConvert.ToUInt16 in LoadFromXml throws for text above
        /// 65535, such as "70000". The catch there then stores the raw text in xtraProperty under
        /// "Cnt", and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop fields below follow a pattern that is repeated for the flood, multicast and
        /// unicast prefixes: Cum and Per are ulong, Rate is double, Spct is ushort, Thr is string
        /// and Tr is long.
        /// </summary>
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as raw text. LoadFromXml assigns the attribute as it is and does not apply the
        /// pattern stored in DropThrMeta.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Tr is the only signed integer in each group, and it is parsed with ToInt64, so negative
        /// values such as "-12" load without error.
        /// </summary>
        private long dropTr;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The one naming property. MakeRn formats it into the rn, so two objects that share a
        /// parent need different index values to get different rn values.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text that is negative or above 4294967295 goes to
        /// xtraProperty instead of this field.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as text and never parsed as a date here. ModTsMeta describes its accepted form.
        /// </summary>
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Like repIntvStart, this is a timestamp kept as text, with the same pattern in its meta
        /// entry.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        /// <summary>
        /// Binary 1111, which sets bits 0 to 3. MarkDirty copies it into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves numeric fields at zero and string fields at null. Used when the values will come
        /// later from LoadFromXml.
        /// </summary>
        public L2IngrBytesAgHist1h()
        {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object first, and then this
        /// object is registered with the parent. A null pMo fails at the AddManagedObject call at
        /// the latest.
        /// </summary>
        public L2IngrBytesAgHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits set in dirtyMask0 beyond the four in FLD_MASK0 are
        /// cleared. A later WriteXml with the Dirty option then passes the IsDirty check, as far as
        /// that check reads this mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same single "admin" entry that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta gives the property name, the XML attribute name, the CLR type, the
        /// version and the access type. It then takes two optional values, an optional pattern, and
        /// two string arrays. The last array is the same "0-4294967295" entry on every property in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// No dn field is declared in this class. The dn used by WriteXml and LoadFromXml is
        /// inherited from ManagedObject, and so are rn and status.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The pattern allows up to 57 repetitions of "token," followed by at most one token, so a
        /// list can hold up to 58 tokens, which equals the size of the fixed list. For example,
        /// "maxCrit,avgLow" matches as one repetition plus a final token. The pattern has no end
        /// anchor, and both parts may be empty, so it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Same token-list pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The only entry with the Naming access type. Its attribute name fills the {index}
        /// placeholder in Meta's rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Expects a four-digit year, a two-digit month of 01 to 12, a two-digit day, a hour of 00
        /// to 23, two-digit minutes and seconds, an optional three-digit fraction, and an optional
        /// offset written only with "+". Of all entries in this class, only ModTsMeta carries the
        /// extra words defaultValue and never in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra word list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The only property marked ReadWrite. Its pattern allows up to three of created, modified
        /// and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Class-level metadata. It holds the element name used by WriteXml, the rn template that
        /// MakeRn reproduces, the OutputOnly access type, the "admin" privilege, and the 33
        /// property metas listed in alphabetical order. childAction is written to XML but has no
        /// meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1h", "l2IngrBytesAgHist1h", "HDl2IngrBytesAg1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }); 

    #region Property Methods 
        #region Access Properties 
        /// <summary>
        /// The only getter that is protected internal rather than public.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// Every property in this region is get-only, and the Set Methods region is empty, so
        /// values change only through LoadFromXml.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }

        public ulong DropCum { get { return this.dropCum; } }

        public ulong DropPer { get { return this.dropPer; } }

        public double DropRate { get { return this.dropRate; } }

        public ushort DropSpct { get { return this.dropSpct; } }

        public string DropThr { get { return this.dropThr; } }

        public long DropTr { get { return this.dropTr; } }

        public ulong FloodCum { get { return this.floodCum; } }

        public ulong FloodPer { get { return this.floodPer; } }

        public double FloodRate { get { return this.floodRate; } }

        public ushort FloodSpct { get { return this.floodSpct; } }

        public string FloodThr { get { return this.floodThr; } }

        public long FloodTr { get { return this.floodTr; } }

        public ushort Index { get { return this.index; } }

        public uint LastCollOffset { get { return this.lastCollOffset; } }

        public string ModTs { get { return this.modTs; } }

        public ulong MulticastCum { get { return this.multicastCum; } }

        public ulong MulticastPer { get { return this.multicastPer; } }

        public double MulticastRate { get { return this.multicastRate; } }

        public ushort MulticastSpct { get { return this.multicastSpct; } }

        public string MulticastThr { get { return this.multicastThr; } }

        public long MulticastTr { get { return this.multicastTr; } }

        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        public ulong UnicastCum { get { return this.unicastCum; } }

        public ulong UnicastPer { get { return this.unicastPer; } }

        public double UnicastRate { get { return this.unicastRate; } }

        public ushort UnicastSpct { get { return this.unicastSpct; } }

        public string UnicastThr { get { return this.unicastThr; } }

        public long UnicastTr { get { return this.unicastTr; } }
        #endregion

        #region Set Methods 
        #endregion 

        #region Child ManagedObject Methods 
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. It neither sets the child's
        /// parent nor checks for duplicates, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion 

        #region Xml Methods 
        /// <summary>
        /// Uses the element name "l2IngrBytesAgHist1h", the same XML name given in Meta, so
        /// LoadFromXml and ClassFactory see the tag they expect.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAgHist1h", option);
        }

        /// <summary>
        /// With Dirty and a clean object, it returns before the start tag, so neither this element
        /// nor its children are written. Every attribute is guarded by option == All, so any other
        /// option writes a bare element that contains only child output. Under All, attributes come
        /// out in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (((option == WriteXmlOption.Dirty) && !IsDirty()))
            {
                return;
            }

            // Must be balanced by the WriteEndElement call at the end of this method. An early
            // return placed after this line would leave the element open.
            w.WriteStartElement(localName);

            if ((option == WriteXmlOption.All))
            {
                // A null childAction is passed straight through, as it is for every string field
                // after the parameterless constructor.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                // XmlConvert produces culture-independent text, which the matching XmlConvert
                // parser in LoadFromXml reads back to the same value.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if ((option == WriteXmlOption.All))
            {
                // Written as a signed integer, so a negative dropTr round-trips through ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodThr", this.floodThr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            }

            if ((option == WriteXmlOption.All))
            {
                // Written as a plain number. MakeRn uses the same value to build the rn template
                // text.
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if ((option == WriteXmlOption.All))
            {
                // When rn is empty and dn is not, the rn is rebuilt from dn. The greedy pattern
                // tracks square-bracket depth with a balancing group and removes the longest
                // prefix that ends in a slash at depth zero. For example, "a/b-1/c-[x/y]" yields
                // "c-[x/y]", because the slash inside the brackets is not a cut point. A dn with
                // no slash outside brackets does not match, so the whole dn is used.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }

            if ((option == WriteXmlOption.All))
            {
                // Written as the inherited status text, with no check against StatusMeta's
                // pattern.
                w.WriteAttributeString("status", this.status);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }

            if ((option == WriteXmlOption.All))
            {
                // The last attribute. The attribute order here follows the alphabetical order of
                // Meta's property list, with childAction first.
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }


            // Children are written only after every attribute, because XmlWriter throws
            // InvalidOperationException for an attribute written after element content. The end
            // tag then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It reads all attributes, then,
        /// unless the element is self-closing, reads nested elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop, because MoveToNextAttribute moves the reader
            // onto attribute nodes, where IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle on this object. The same handle is passed on to every child loaded
            // below.
            SetHandle(Acihandle);
            
            //reading attributes
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so a value that fails to parse affects
                // only that attribute, and the loop goes on with the next one.
                try
                {
                    // Matching is exact and case-sensitive. For example, "Cnt" would not hit the
                    // cnt case and would end up in xtraProperty.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;


                        case "cnt":
                            // ToUInt16 throws FormatException on non-numeric text and
                            // OverflowException above 65535. Both are handled by the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "dn":
                            this.dn = r.Value;
                            break;


                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropRate":
                            // Accepts the XmlConvert double forms, including "INF" and "NaN". Text
                            // that uses a comma as the decimal separator fails and goes to
                            // xtraProperty.
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "dropThr":
                            this.dropThr = r.Value;
                            break;


                        case "dropTr":
                            // Signed parse, so a negative value is accepted for dropTr, while the
                            // ulong fields reject a leading minus sign.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;


                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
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
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;


                        case "index":
                            // If no index attribute is present, index stays 0 and MakeRn returns
                            // "HDl2IngrBytesAg1h-0".
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;


                        case "modTs":
                            this.modTs = r.Value;
                            break;


                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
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
                            // An empty rn falls back to the text after the last slash of dn.
                            // This works only if the dn attribute came earlier in the element;
                            // if rn is read first, dn is still unset and the empty rn is kept as
                            // it is.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;


                        case "status":
                            this.status = r.Value;
                            break;


                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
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
                            // Unknown attributes are kept with the first character upper-cased,
                            // for example "fooBar" becomes "FooBar". If Add throws on a key that
                            // is already present, the catch below stores the value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Catches every exception and records the raw text under the upper-cased name.
                    // For example, cnt="abc" leaves cnt unchanged and sets xtraProperty["Cnt"] to
                    // "abc".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag to consume. Returning here keeps the loop
            // below from reading into the nodes that follow this element.
            if (isEmpty)
            {
                return;
            }

            //reading child
            while (r.Read())
            {
                // Each child's LoadFromXml reads up to its own end tag, so the next end element
                // reached at this level belongs to this element, and loading stops there.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Skips text, whitespace and comment nodes, so only nested elements produce
                // children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the type to create. The object is added to child before
                // it loads, and it consumes its own subtree, which leaves the reader ready for
                // this loop's next Read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
            #endregion

    #endregion 


        #region Rn, Dn and PDn Methods 

        /// <summary>
        /// Fills the template from Meta with index. For example, index 5 gives
        /// "HDl2IngrBytesAg1h-5".
        /// </summary>
        public override string MakeRn() 
	    { 
            return string.Format("HDl2IngrBytesAg1h-{0}", index.ToString());
	    } 
        /// <summary>
        /// Returns the fixed text "None", because the format string has no placeholders, so no
        /// parent dn is derived here.
        /// </summary>
        public string MakePDn() 
	    { 
            return string.Format("None");
	    } 

        #endregion 
   }
}
