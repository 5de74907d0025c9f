/*
 * Holds one read-only statistics record made of three counter groups (tx drops, tx errors and tx
 * packets) plus interval, timestamp and naming values, filled from XML and written back to XML.
 * LoadFromXml is the only code here that assigns the private fields. Each known attribute is
 * parsed into its typed field; attributes that are unknown or fail to parse go into xtraProperty
 * as raw text; nested elements become child objects built by ClassFactory. WriteXml writes the
 * same attribute names back and then the children, and MakeRn builds the relative name from index.
 * The static Meta objects describe each property's type, access kind and text pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Every public property is getter-only, so the values seen by callers are whatever LoadFromXml
    /// last read, or the type defaults (zero, or null for strings) if no attribute set them.
    /// </summary>
    public class VnsTxPktsHist1qtr : ManagedObject
    {
        /// <summary>
        /// Read from and written to the "childAction" attribute. It has no entry in Meta's property
        /// list, unlike every other serialized attribute.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The naming value: MakeRn puts it into the relative name, and IndexMeta is the only
        /// property meta with Naming access.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep the attribute text exactly as received. They are
        /// never parsed into date types, so a value that does not fit the timestamp pattern in the
        /// meta is still stored and written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The txdrops group has nine fields: Avg, Cum, Max, Min, Per, Tr as long, Rate as double,
        /// Spct as ushort and Thr as string. The txerrors and txpackets groups below repeat the
        /// same names and types, and LoadFromXml and WriteXml handle all three groups the same way.
        /// </summary>
        private long txdropsAvg;
        private long txdropsCum;
        private long txdropsMax;
        private long txdropsMin;
        private long txdropsPer;
        private double txdropsRate;
        private ushort txdropsSpct;
        /// <summary>
        /// Stored as the raw attribute string. TxdropsThrMeta describes it as a comma-separated
        /// list of threshold names, but nothing here splits or checks it.
        /// </summary>
        private string txdropsThr;
        private long txdropsTr;
        private long txerrorsAvg;
        private long txerrorsCum;
        private long txerrorsMax;
        private long txerrorsMin;
        private long txerrorsPer;
        private double txerrorsRate;
        private ushort txerrorsSpct;
        private string txerrorsThr;
        private long txerrorsTr;
        private long txpacketsAvg;
        private long txpacketsCum;
        private long txpacketsMax;
        private long txpacketsMin;
        private long txpacketsPer;
        private double txpacketsRate;
        private ushort txpacketsSpct;
        private string txpacketsThr;
        private long txpacketsTr;

        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 15 is binary 1111, so the four lowest bits
        /// are set and every higher bit of the mask is cleared.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs: numbers are zero and strings
        /// are null.
        /// </summary>
        public VnsTxPktsHist1qtr()
        {
        }

        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's collection, so
        /// the parent receives an object that already points back to it.
        /// </summary>
        public VnsTxPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Access Privilege
		/// <summary>
		/// A public mutable array holding the single entry "admin", the same privilege name that
		/// Meta is given.
		/// </summary>
		public static string[] AccessPrivilege = {
			"admin",
		};
		#endregion

		#region Meta
		/// <summary>
		/// The first two arguments of each property meta are the property name and the XML
		/// attribute name. The attribute name matches the string used in WriteXml and in the
		/// LoadFromXml switch, and the typeof argument matches the type of the backing field.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Naming access marks this as the property that fills the "{index}" placeholder in Meta's
		/// relative-name template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern describes "YYYY-MM-DDThh:mm:ss" with an optional three-digit fraction after
		/// a dot and an optional "+hh:mm" offset. It accepts months 01 to 12, days 00 to 31 and
		/// hours 00 to 23, so it does not check calendar validity. The extra strings "defaultValue"
		/// and "never" are listed alongside the pattern for this property only.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The only property meta with ReadWrite access. Its pattern allows up to two
		/// comma-terminated words plus one optional final word, each drawn from created, modified
		/// and deleted, for example "created,modified". An empty string also satisfies both
		/// optional parts.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Both parts of the pattern are optional: up to 57 comma-terminated names followed by at
		/// most one name without a comma, so a list can hold up to 58 names. "avgHigh,rateCrit"
		/// matches with one comma-terminated name and one final name. The txerrors and txpackets
		/// threshold metas use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// The second argument matches the element name used by the first WriteXml overload, and
		/// the third is the relative-name template that MakeRn fills. The property array holds 36
		/// metas in alphabetical order: nine for the naming, timestamp and status properties and
		/// nine for each counter group. childAction is serialized but has no meta here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1qtr", "vnsTxPktsHist1qtr", "HDvnsTxPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,TxdropsAvgMeta,TxdropsCumMeta,TxdropsMaxMeta,TxdropsMinMeta,TxdropsPerMeta,TxdropsRateMeta,TxdropsSpctMeta,TxdropsThrMeta,TxdropsTrMeta,TxerrorsAvgMeta,TxerrorsCumMeta,TxerrorsMaxMeta,TxerrorsMinMeta,TxerrorsPerMeta,TxerrorsRateMeta,TxerrorsSpctMeta,TxerrorsThrMeta,TxerrorsTrMeta,TxpacketsAvgMeta,TxpacketsCumMeta,TxpacketsMaxMeta,TxpacketsMinMeta,TxpacketsPerMeta,TxpacketsRateMeta,TxpacketsSpctMeta,TxpacketsThrMeta,TxpacketsTrMeta });
		#endregion

		#region Property
        /// <summary>
        /// Unlike the other getters, this one is protected internal, so code outside the assembly
        /// can reach it only through a subclass.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// This and the following getters just return their backing field. They never parse or
        /// validate, so a value that failed to parse on load reads as its previous value, which is
        /// zero on a new object.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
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


        public long TxdropsAvg
        {
            get
            {
                return this.txdropsAvg;
            }
        }

        public long TxdropsCum
        {
            get
            {
                return this.txdropsCum;
            }
        }

        public long TxdropsMax
        {
            get
            {
                return this.txdropsMax;
            }
        }

        public long TxdropsMin
        {
            get
            {
                return this.txdropsMin;
            }
        }

        public long TxdropsPer
        {
            get
            {
                return this.txdropsPer;
            }
        }

        public double TxdropsRate
        {
            get
            {
                return this.txdropsRate;
            }
        }

        public ushort TxdropsSpct
        {
            get
            {
                return this.txdropsSpct;
            }
        }

        public string TxdropsThr
        {
            get
            {
                return this.txdropsThr;
            }
        }

        public long TxdropsTr
        {
            get
            {
                return this.txdropsTr;
            }
        }

        public long TxerrorsAvg
        {
            get
            {
                return this.txerrorsAvg;
            }
        }

        public long TxerrorsCum
        {
            get
            {
                return this.txerrorsCum;
            }
        }

        public long TxerrorsMax
        {
            get
            {
                return this.txerrorsMax;
            }
        }

        public long TxerrorsMin
        {
            get
            {
                return this.txerrorsMin;
            }
        }

        public long TxerrorsPer
        {
            get
            {
                return this.txerrorsPer;
            }
        }

        public double TxerrorsRate
        {
            get
            {
                return this.txerrorsRate;
            }
        }

        public ushort TxerrorsSpct
        {
            get
            {
                return this.txerrorsSpct;
            }
        }

        public string TxerrorsThr
        {
            get
            {
                return this.txerrorsThr;
            }
        }

        public long TxerrorsTr
        {
            get
            {
                return this.txerrorsTr;
            }
        }

        public long TxpacketsAvg
        {
            get
            {
                return this.txpacketsAvg;
            }
        }

        public long TxpacketsCum
        {
            get
            {
                return this.txpacketsCum;
            }
        }

        public long TxpacketsMax
        {
            get
            {
                return this.txpacketsMax;
            }
        }

        public long TxpacketsMin
        {
            get
            {
                return this.txpacketsMin;
            }
        }

        public long TxpacketsPer
        {
            get
            {
                return this.txpacketsPer;
            }
        }

        public double TxpacketsRate
        {
            get
            {
                return this.txpacketsRate;
            }
        }

        public ushort TxpacketsSpct
        {
            get
            {
                return this.txpacketsSpct;
            }
        }

        public string TxpacketsThr
        {
            get
            {
                return this.txpacketsThr;
            }
        }

        public long TxpacketsTr
        {
            get
            {
                return this.txpacketsTr;
            }
        }

		/// <summary>
		/// Overwrites the whole mask rather than OR-ing into it, so any other bits set in
		/// dirtyMask0 earlier are lost.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#endregion


		#region Add Child
		/// <summary>
		/// The cast to AciBase throws InvalidCastException for an argument that is not an AciBase.
		/// Nothing here checks for duplicates, so adding the same object twice stores it twice.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		#endregion
		#region Framework
		/// <summary>
		/// Uses "vnsTxPktsHist1qtr", the same element name given to Meta, so output from this
		/// overload reads back with the name this class is registered under.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "vnsTxPktsHist1qtr", option);
		}

		/// <summary>
		/// Every attribute write is guarded by option == All. With any other option that gets past
		/// the first check, the element is still opened and closed and children are still passed to
		/// childWriteXml, but no attributes of this object are written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty selected and no pending change, nothing at all is written: no start tag,
			// no attributes and no children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) 
			{
				// String fields are passed to the writer as stored, so a field that was never
				// loaded is handed over as null.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) 
			{
				// When rn is empty and dn is not, the name is derived from dn. The balancing group
				// counts "[" and "]", and the match may end only at a slash where the brackets are
				// balanced, so a slash inside brackets is never a split point. "a/b/[x/y]"
				// therefore yields "[x/y]", not "y]". A non-empty rn is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(txdropsAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsCum", XmlConvert.ToString(txdropsCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsMax", XmlConvert.ToString(txdropsMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsMin", XmlConvert.ToString(txdropsMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsPer", XmlConvert.ToString(txdropsPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsRate", XmlConvert.ToString(txdropsRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(txdropsSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsThr", txdropsThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txdropsTr", XmlConvert.ToString(txdropsTr));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(txerrorsAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(txerrorsCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(txerrorsMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(txerrorsMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(txerrorsPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(txerrorsRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(txerrorsSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsThr", txerrorsThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(txerrorsTr));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(txpacketsAvg));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(txpacketsCum));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(txpacketsMax));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(txpacketsMin));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(txpacketsPer));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(txpacketsRate));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(txpacketsSpct));
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsThr", txpacketsThr);
			}
			if (option == WriteXmlOption.All) 
			{
				w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(txpacketsTr));
			}
			// Children are written only after every attribute. XmlWriter throws
			// InvalidOperationException for an attribute written once element content has started,
			// so moving this call earlier would break every attribute write that follows.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes of the element the reader is on, then every nested element up to
		/// this element's end tag. Loading into an object that already holds values overwrites only
		/// the fields whose attributes appear and keeps the rest.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node. Checking it later would make a self-closing
			// element look as if it had content.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes are handled in document order. That is why the rn fallback only sees a dn
			// that appeared earlier in the same element.
			while (r.MoveToNextAttribute())
			{
                try
                {
			        switch (r.Name)
			        {
					case "childAction":
						this.childAction = r.Value;
						break;

					case "cnt":
						// XmlConvert.ToUInt16 throws for text outside 0 to 65535. For cnt="70000"
						// the OverflowException is caught, cnt keeps its previous value and
						// "70000" is stored in xtraProperty under "Cnt".
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "index":
						this.index = XmlConvert.ToUInt16(r.Value);
						break;

					case "lastCollOffset":
						// Parsed as a 32-bit unsigned value, so a negative number or one above
						// 4294967295 fails and is routed to xtraProperty instead.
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

					// The fallback derives the name from dn only if the dn attribute was read
					// before this one. If rn comes first and is empty, rn stays empty. The
					// pattern strips everything up to the last slash, so a dn of
					// "a/b/HDvnsTxPkts1qtr-3" gives "HDvnsTxPkts1qtr-3".
					case "rn":
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

					case "status":
						this.status = r.Value;
						break;

					case "txdropsAvg":
						// The long counters use ToInt64, which accepts negative numbers, while the
						// ushort and uint fields above reject them.
						this.txdropsAvg = XmlConvert.ToInt64(r.Value);
						break;

					case "txdropsCum":
						this.txdropsCum = XmlConvert.ToInt64(r.Value);
						break;

					case "txdropsMax":
						this.txdropsMax = XmlConvert.ToInt64(r.Value);
						break;

					case "txdropsMin":
						this.txdropsMin = XmlConvert.ToInt64(r.Value);
						break;

					case "txdropsPer":
						this.txdropsPer = XmlConvert.ToInt64(r.Value);
						break;

					case "txdropsRate":
						this.txdropsRate = XmlConvert.ToDouble(r.Value);
						break;

					case "txdropsSpct":
						this.txdropsSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "txdropsThr":
						this.txdropsThr = r.Value;
						break;

					case "txdropsTr":
						this.txdropsTr = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsAvg":
						this.txerrorsAvg = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsCum":
						this.txerrorsCum = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsMax":
						this.txerrorsMax = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsMin":
						this.txerrorsMin = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsPer":
						this.txerrorsPer = XmlConvert.ToInt64(r.Value);
						break;

					case "txerrorsRate":
						this.txerrorsRate = XmlConvert.ToDouble(r.Value);
						break;

					case "txerrorsSpct":
						this.txerrorsSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "txerrorsThr":
						this.txerrorsThr = r.Value;
						break;

					case "txerrorsTr":
						this.txerrorsTr = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsAvg":
						this.txpacketsAvg = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsCum":
						this.txpacketsCum = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsMax":
						this.txpacketsMax = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsMin":
						this.txpacketsMin = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsPer":
						this.txpacketsPer = XmlConvert.ToInt64(r.Value);
						break;

					case "txpacketsRate":
						this.txpacketsRate = XmlConvert.ToDouble(r.Value);
						break;

					case "txpacketsSpct":
						this.txpacketsSpct = XmlConvert.ToUInt16(r.Value);
						break;

					case "txpacketsThr":
						this.txpacketsThr = r.Value;
						break;

					case "txpacketsTr":
						this.txpacketsTr = XmlConvert.ToInt64(r.Value);
						break;

                    default:
                        // An unrecognized attribute is kept as text under its name with the first
                        // character upper-cased, so "foo" is stored as "Foo". If Add throws, for
                        // example because the key is already present, the catch below stores the
                        // value with the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

			        }
                }
                catch {
                    // Handles parse failures and failed Add calls alike. The indexer assignment
                    // overwrites any earlier entry with the same key, so the last raw value for a
                    // name wins. The typed field is left untouched.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to the parent.
			if (isEmpty) {
				return;
			}

			// The first Read leaves the attribute and the start tag. Text, whitespace and comments
			// are skipped, and the loop stops at the first end tag it sees. That end tag belongs
			// to this element only if each child's LoadFromXml consumes its own end tag, as this
			// method does.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)  {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// The object is added to child before its attributes and children are loaded. If a
				// child's load throws, the partly filled child stays in the collection and the
				// exception leaves this method.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

        #region Naming
        /// <summary>
        /// Fills the same template as Meta with the index field, so index 3 gives
        /// "HDvnsTxPkts1qtr-3". With no index attribute loaded, the result is "HDvnsTxPkts1qtr-0".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDvnsTxPkts1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments just returns the format text, so this always yields the
        /// literal "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
			return string.Format("None");
        }
        #endregion
    }
    #region Mo Factory
    #endregion
}
