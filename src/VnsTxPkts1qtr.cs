/*
 * Holds a read-only set of statistics for three counter families, txdrops, txerrors and txpackets,
 * and converts it to and from XML. Values enter only through LoadFromXml, which maps each
 * attribute of the element onto a typed field and then builds any nested elements as children
 * through ClassFactory. The public properties expose those fields through getters only. WriteXml
 * goes the other way: it writes the fields as attributes and then hands the children to the
 * inherited childWriteXml. The static AciPropertyMeta fields describe each attribute's XML name,
 * type, access and allowed pattern, and Meta gathers them, so the order in which they are declared
 * matters for static initialization.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// The three families txdrops, txerrors and txpackets share the same twelve members: Avg, Base,
    /// Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr and TrBase. A change to one family therefore
    /// usually needs the same change in the field list, the property block, both XML methods and
    /// Meta.
    /// </summary>
    public class VnsTxPkts1qtr : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back unchanged. It
        /// has no AciPropertyMeta, so it is absent from Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so it cannot hold values above 65535. XmlConvert.ToUInt16 throws on them
        /// during loading, the raw text lands in xtraProperty under Cnt instead, and this field
        /// keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Read with XmlConvert.ToUInt32, so the accepted range is 0 to 4294967295. A negative or
        /// larger value is diverted to xtraProperty like any other parse failure.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. No date parsing happens in this class, so a malformed
        /// timestamp is stored and written back exactly as given.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like modTs, the two interval bounds are plain strings copied in and out without any
        /// checking.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// First of the twelve txdrops fields. The long fields in all three families are read with
        /// XmlConvert.ToInt64 and written with XmlConvert.ToString(long), so they round-trip
        /// exactly within the signed 64-bit range.
        /// </summary>
        private long txdropsAvg;
        private long txdropsBase;
        private long txdropsCum;
        private long txdropsLast;
        private long txdropsMax;
        private long txdropsMin;
        private long txdropsPer;
        /// <summary>
        /// The only floating-point member of the family. XmlConvert reads and writes the XML Schema
        /// forms, so infinity appears as INF and not-a-number as NaN, and both load back.
        /// </summary>
        private double txdropsRate;
        /// <summary>
        /// A ushort like cnt, so the same 0 to 65535 limit applies, and an overflowing value is
        /// diverted to xtraProperty in the same way.
        /// </summary>
        private ushort txdropsSpct;
        /// <summary>
        /// Held as text. TxdropsThrMeta's pattern describes it as a comma-separated list of
        /// threshold names, but nothing in this class splits or checks it.
        /// </summary>
        private string txdropsThr;
        private long txdropsTr;
        private long txdropsTrBase;
        /// <summary>
        /// Same twelve-member layout as the txdrops fields, here for the txerrors family.
        /// </summary>
        private long txerrorsAvg;
        private long txerrorsBase;
        private long txerrorsCum;
        private long txerrorsLast;
        private long txerrorsMax;
        private long txerrorsMin;
        private long txerrorsPer;
        private double txerrorsRate;
        private ushort txerrorsSpct;
        private string txerrorsThr;
        private long txerrorsTr;
        private long txerrorsTrBase;
        /// <summary>
        /// Same twelve-member layout again, here for the txpackets family.
        /// </summary>
        private long txpacketsAvg;
        private long txpacketsBase;
        private long txpacketsCum;
        private long txpacketsLast;
        private long txpacketsMax;
        private long txpacketsMin;
        private long txpacketsPer;
        private double txpacketsRate;
        private ushort txpacketsSpct;
        private string txpacketsThr;
        private long txpacketsTr;
        private long txpacketsTrBase;
        /// <summary>
        /// Fifteen is binary 1111. MarkDirty assigns rather than ORs it, so the four lowest bits of
        /// dirtyMask0 end up set and every higher bit ends up cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the single privilege admin, the same entry passed to Meta. Being a static array,
        /// one instance of it is shared by the whole class.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Builds a detached object with every field at its default, zero or null. Because every
        /// property is get-only, the fields can only be filled afterwards through LoadFromXml.
        /// </summary>
        public VnsTxPkts1qtr() { }

        /// <summary>
        /// Links the new object both ways: it records pMo as its parent, then adds itself to pMo,
        /// so the object is part of the parent's tree once construction ends. A null pMo ends in a
        /// NullReferenceException at the AddManagedObject call, unless the earlier call already
        /// threw.
        /// </summary>
        public VnsTxPkts1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The only place in the class that touches dirtyMask0. WriteXml reads the dirty state only
        /// indirectly, through the inherited IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Declared protected internal rather than public, so only subclasses and code in the same
        /// assembly can read the childAction value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Each AciPropertyMeta ties a property name to its XML attribute name, its CLR type and an
        /// access kind. CntMeta declares ReadOnly, which matches the get-only property below. The
        /// range string passed last is the same for every property in this class.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// This class declares no Dn property. The metadata describes the inherited dn field, which
        /// LoadFromXml fills and WriteXml emits.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// The pattern accepts yyyy-MM-ddTHH:mm:ss with optional three-digit milliseconds and an
        /// optional offset, which can only be written with a plus sign. Months must be 01 to 12,
        /// days 00 to 31 and hours 00 to 23. The named values defaultValue and never are passed
        /// with it, while the two interval metas below pass none.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public string RepIntvEnd { get { return repIntvEnd; } }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Metadata for the inherited rn field. When the rn value is empty and dn is set, both XML
        /// methods derive rn from dn instead of using it as given.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only property here declared ReadWrite. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted, followed by at most one more,
        /// for example created,modified. Since every part is optional, the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// From here the metadata repeats one shape for the twelve txdrops members, then for
        /// txerrors and txpackets. All are ReadOnly, and only the Thr entries carry a pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsAvg { get { return txdropsAvg; } }

        public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsBase { get { return txdropsBase; } }

        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsCum { get { return txdropsCum; } }

        public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsLast { get { return txdropsLast; } }

        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsMax { get { return txdropsMax; } }

        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsMin { get { return txdropsMin; } }

        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsPer { get { return txdropsPer; } }

        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public double TxdropsRate { get { return txdropsRate; } }

        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public ushort TxdropsSpct { get { return txdropsSpct; } }

        /// <summary>
        /// The pattern is a comma-separated list of threshold names: up to 57 names each followed
        /// by a comma, then at most one final name. For example, avgMajor,rateHigh fits. The same
        /// list is repeated in TxerrorsThrMeta and TxpacketsThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public string TxdropsThr { get { return txdropsThr; } }

        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsTr { get { return txdropsTr; } }

        public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxdropsTrBase { get { return txdropsTrBase; } }

        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsAvg { get { return txerrorsAvg; } }

        public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsBase { get { return txerrorsBase; } }

        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsCum { get { return txerrorsCum; } }

        public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsLast { get { return txerrorsLast; } }

        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsMax { get { return txerrorsMax; } }

        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsMin { get { return txerrorsMin; } }

        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsPer { get { return txerrorsPer; } }

        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public double TxerrorsRate { get { return txerrorsRate; } }

        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public ushort TxerrorsSpct { get { return txerrorsSpct; } }

        /// <summary>
        /// Same name list and repetition limits as TxdropsThrMeta. An edit to one of the three Thr
        /// patterns normally belongs in all three.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public string TxerrorsThr { get { return txerrorsThr; } }

        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsTr { get { return txerrorsTr; } }

        public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxerrorsTrBase { get { return txerrorsTrBase; } }

        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsAvg { get { return txpacketsAvg; } }

        public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsBase { get { return txpacketsBase; } }

        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsCum { get { return txpacketsCum; } }

        public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsLast { get { return txpacketsLast; } }

        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsMax { get { return txpacketsMax; } }

        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsMin { get { return txpacketsMin; } }

        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsPer { get { return txpacketsPer; } }

        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public double TxpacketsRate { get { return txpacketsRate; } }

        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public ushort TxpacketsSpct { get { return txpacketsSpct; } }

        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public string TxpacketsThr { get { return txpacketsThr; } }

        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsTr { get { return txpacketsTr; } }

        public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public long TxpacketsTrBase { get { return txpacketsTrBase; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo does not derive from AciBase. No duplicate
        /// check happens before the add.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses vnsTxPkts1qtr as the element name, the same XML name that Meta records for this
        /// class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPkts1qtr", option);
        }

        /// <summary>
        /// The result depends on option. Dirty on an object that IsDirty reports as clean writes
        /// nothing. All writes the element with every attribute, followed by the children. Any
        /// other option, including Dirty on a dirty object, writes the element with no attributes,
        /// because each attribute is guarded by the All test, and still passes the children to
        /// childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement keeps a clean object out of dirty-only output
            // entirely, together with its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Each cast is to the field's own type and only selects the matching
            // XmlConvert.ToString overload. Integers come out in invariant form without group
            // separators.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            // Writing dn before rn means a reader that handles attributes in order, as LoadFromXml
            // does, already has dn when it reaches rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the rn written is derived from dn. The pattern
            // matches, from the start, the longest prefix ending in a slash that lies outside
            // square brackets: group d counts open brackets, and the conditional refuses a match
            // while any remain open. That prefix is removed, so dn uni/tn-a/ap-[x/y] gives
            // ap-[x/y]. A dn with no such slash comes out unchanged. The rn field itself is not
            // updated here.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString((long)txdropsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsBase", System.Xml.XmlConvert.ToString((long)txdropsBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString((long)txdropsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsLast", System.Xml.XmlConvert.ToString((long)txdropsLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString((long)txdropsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString((long)txdropsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString((long)txdropsPer));
            // XmlConvert.ToString(double) is culture-independent, so the decimal separator in the
            // output never depends on the current culture.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString((double)txdropsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString((ushort)txdropsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsThr", txdropsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString((long)txdropsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txdropsTrBase", System.Xml.XmlConvert.ToString((long)txdropsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString((long)txerrorsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsBase", System.Xml.XmlConvert.ToString((long)txerrorsBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString((long)txerrorsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsLast", System.Xml.XmlConvert.ToString((long)txerrorsLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString((long)txerrorsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString((long)txerrorsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString((long)txerrorsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString((double)txerrorsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString((ushort)txerrorsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsThr", txerrorsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString((long)txerrorsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txerrorsTrBase", System.Xml.XmlConvert.ToString((long)txerrorsTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString((long)txpacketsAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsBase", System.Xml.XmlConvert.ToString((long)txpacketsBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString((long)txpacketsCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsLast", System.Xml.XmlConvert.ToString((long)txpacketsLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString((long)txpacketsMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString((long)txpacketsMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString((long)txpacketsPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString((double)txpacketsRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString((ushort)txpacketsSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsThr", txpacketsThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString((long)txpacketsTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txpacketsTrBase", System.Xml.XmlConvert.ToString((long)txpacketsTrBase));
            // Children are written only after every attribute, since XmlWriter accepts attributes
            // only before any child content. childWriteXml receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the element the reader is positioned on: first every attribute, then, unless the
        /// element is empty, each nested element up to the matching end tag. Fields whose attribute
        /// is absent keep their current values, so loading into an object already in use merges the
        /// new values rather than resetting the old ones.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute puts the reader on an attribute node, where
            // IsEmptyElement no longer describes the element. If it were read later, an empty
            // element would be treated as having content, and the loop below would start reading
            // nodes of the surrounding document.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is set before any attribute is read and is handed to every child below,
            // so the whole loaded subtree receives the same AciHandle, null included.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. When the loop ends, the reader stays on
            // the last attribute, and the r.Read further down moves on from there.
            while (r.MoveToNextAttribute())
            {
                try
                {

                    // Matching on r.Name is exact and case-sensitive and includes any namespace
                    // prefix, so a prefixed attribute falls through to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Bad text or overflow makes ToUInt16 throw. For example, cnt 70000 is
                            // stored in xtraProperty as Cnt with value 70000, and this field keeps
                            // its old value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Assigned here so that a later rn attribute can be derived from it.
                            // Because attributes are handled in document order, an empty rn that
                            // comes before dn is derived from whatever dn held before this call,
                            // or stays empty if dn was null or empty then.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // Same derivation as in WriteXml, but the result is stored in the
                            // field: an empty rn with dn uni/tn-a/ap-b yields rn ap-b. A non-empty
                            // rn is kept exactly as given, even if it disagrees with dn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txdropsAvg":
                            // XmlConvert.ToInt64 accepts only invariant integer text. A decimal
                            // point or a group separator makes it throw, and the value goes to
                            // xtraProperty.
                            this.txdropsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsBase":
                            this.txdropsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsCum":
                            this.txdropsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsLast":
                            this.txdropsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMax":
                            this.txdropsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsMin":
                            this.txdropsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsPer":
                            this.txdropsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsRate":
                            this.txdropsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txdropsSpct":
                            this.txdropsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txdropsThr":
                            // The threshold text is copied without checking it against
                            // TxdropsThrMeta's pattern.
                            this.txdropsThr = r.Value;
                            break;
                        case "txdropsTr":
                            this.txdropsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txdropsTrBase":
                            this.txdropsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsAvg":
                            this.txerrorsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsBase":
                            this.txerrorsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsCum":
                            this.txerrorsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsLast":
                            this.txerrorsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMax":
                            this.txerrorsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsMin":
                            this.txerrorsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsPer":
                            this.txerrorsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsRate":
                            this.txerrorsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txerrorsSpct":
                            this.txerrorsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txerrorsThr":
                            this.txerrorsThr = r.Value;
                            break;
                        case "txerrorsTr":
                            this.txerrorsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txerrorsTrBase":
                            this.txerrorsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsAvg":
                            this.txpacketsAvg = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsBase":
                            this.txpacketsBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsCum":
                            this.txpacketsCum = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsLast":
                            this.txpacketsLast = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMax":
                            this.txpacketsMax = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsMin":
                            this.txpacketsMin = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsPer":
                            this.txpacketsPer = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsRate":
                            this.txpacketsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txpacketsSpct":
                            this.txpacketsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txpacketsThr":
                            this.txpacketsThr = r.Value;
                            break;
                        case "txpacketsTr":
                            this.txpacketsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "txpacketsTrBase":
                            this.txpacketsTrBase = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, keyed by the name
                            // with its first character upper-cased, so xyz is stored as Xyz. If
                            // Add throws, the catch below assigns the same entry through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // An attribute that fails to parse is therefore not told apart from an unknown
                    // one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither content nor an end tag. Returning here leaves the
            // reader on its last attribute without consuming anything that follows.
            if (isEmptyElement) return;
            // Each Read advances one node. Because every child's LoadFromXml consumes its own
            // subtree, the first EndElement reached at this level is this element's own closing
            // tag.
            while (r.Read())
            {
                // Breaking here leaves the reader on this element's end tag, so the caller's next
                // Read moves past it.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped, so any mixed
                // content inside the element is ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // The concrete type is chosen from the element name alone. The new child is added
                // to the list before it loads, so it stays in the list even if its own load throws
                // partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child gets the same handle. When it returns, the reader is on the child's
                // end tag or last attribute, and the next Read here moves past it.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Ignores all state and always returns the literal text None, because string.Format with
        /// no format items returns its string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Collects the property metas in alphabetical order and leaves out ChildAction. It must
        /// stay declared after all of them: static field initializers run in textual order, so a
        /// meta declared below this line would still be null when the array is built. The admin
        /// entry matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPkts1qtr", "vnsTxPkts1qtr", "CDvnsTxPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsBaseMeta, TxdropsCumMeta, TxdropsLastMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxdropsTrBaseMeta, TxerrorsAvgMeta, TxerrorsBaseMeta, TxerrorsCumMeta, TxerrorsLastMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxerrorsTrBaseMeta, TxpacketsAvgMeta, TxpacketsBaseMeta, TxpacketsCumMeta, TxpacketsLastMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta, TxpacketsTrBaseMeta });
    }
}
