/*
 * Keeps one snapshot of 44 named values: three counter groups of twelve statistics each, plus a
 * count, an offset, three timestamps and naming/status text. LoadFromXml is the only code here
 * that assigns the instance fields; the public properties only read them back. LoadFromXml copies
 * each XML attribute into its typed field and parks unknown or unparsable attributes in
 * xtraProperty. It then builds one child object per nested element through ClassFactory. WriteXml
 * emits the same attribute names in a fixed order, followed by the children. The static
 * AciPropertyMeta fields describe each serialised property and are gathered into Meta, and rn can
 * be derived from dn on both the read and the write path.
 */
namespace Calranex.Aci {
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System;
    using System.Xml;
    using System.Web;


    /// <summary>
    /// Instances are filled from XML rather than built up in code: every private field below is
    /// assigned only inside LoadFromXml. A newly constructed object therefore reports zero for
    /// numbers and null for strings until it has been loaded.
    /// </summary>
    public class VnsTxPkts1d : ManagedObject {




              /// <summary>
              /// Public, static and not readonly, so any caller can replace the array or its single
              /// element for every instance at once. Meta receives its own separate array holding
              /// the same "admin" text.
              /// </summary>
              public static string[] AccessPrivilege = new string[] { "admin"};
        /// <summary>
        /// WriteXml emits this as the childAction attribute and LoadFromXml reads it back, yet it
        /// has no AciPropertyMeta entry and is absent from the Meta list.
        /// </summary>
        private  string childAction;

        /// <summary>
        /// Declared ushort, so a loaded value must fit 0 to 65535; XmlConvert.ToUInt16 rejects
        /// anything larger, and LoadFromXml then keeps the old value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Declared uint and parsed with XmlConvert.ToUInt32, so negative text such as "-1" fails
        /// to parse and is routed to xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text with no date parsing; ModTsMeta carries the timestamp
        /// pattern, but no code here checks the value against it.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Like repIntvStart, this is stored verbatim as a string, so comparing or subtracting
        /// interval bounds requires parsing by the caller.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// First of twelve txdrops fields. The same twelve suffixes repeat for txerrors and
        /// txpackets, and eight of them per group are long values parsed with XmlConvert.ToInt64.
        /// The other four are Rate (double), Spct (ushort), Thr (string) and, as one of the eight
        /// longs, TrBase.
        /// </summary>
        private long txdropsAvg;

        private long txdropsBase;

        private long txdropsCum;

        private long txdropsLast;

        private long txdropsMax;

        private long txdropsMin;

        private long txdropsPer;

        /// <summary>
        /// The only floating-point field in its group. XmlConvert writes it in round-trip form and
        /// accepts the INF, -INF and NaN spellings on both read and write.
        /// </summary>
        private double txdropsRate;

        /// <summary>
        /// Narrower than the neighbouring long fields: a loaded value above 65535 overflows
        /// ToUInt16, leaving this field unchanged.
        /// </summary>
        private ushort txdropsSpct;

        /// <summary>
        /// Free text holding a comma-separated list of names; TxdropsThrMeta lists the allowed
        /// tokens, but nothing here splits or validates the list.
        /// </summary>
        private string txdropsThr;

        private long txdropsTr;

        private long txdropsTrBase;

        /// <summary>
        /// The txerrors group mirrors the txdrops fields one for one, with the same types and the
        /// same parsing in LoadFromXml.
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
        /// The txpackets group is the third copy of the same twelve-field layout; any change to one
        /// group's handling has to be repeated in all three.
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
        /// Hides the inherited ChildAction with a getter-only version returning this class's own
        /// field, so code holding a base reference sees the base member instead.
        /// </summary>
        protected internal new  string ChildAction 
        {
            get  { return this.childAction;}
        
        }

        /// <summary>
        /// Getter-only, like every property below; the value changes only when LoadFromXml reads a
        /// cnt attribute.
        /// </summary>
        public  ushort Cnt 
        {
            get  { return this.cnt;}
        
        }

        public  uint LastCollOffset 
        {
            get  { return this.lastCollOffset;}
        
        }

        public  string ModTs 
        {
            get  { return this.modTs;}
        
        }

        public  string RepIntvEnd 
        {
            get  { return this.repIntvEnd;}
        
        }

        public  string RepIntvStart 
        {
            get  { return this.repIntvStart;}
        
        }

        /// <summary>
        /// The txdrops properties expose their fields without conversion, so each returns zero
        /// until a matching attribute has been loaded successfully.
        /// </summary>
        public  long TxdropsAvg 
        {
            get  { return this.txdropsAvg;}
        
        }

        public  long TxdropsBase 
        {
            get  { return this.txdropsBase;}
        
        }

        public  long TxdropsCum 
        {
            get  { return this.txdropsCum;}
        
        }

        public  long TxdropsLast 
        {
            get  { return this.txdropsLast;}
        
        }

        public  long TxdropsMax 
        {
            get  { return this.txdropsMax;}
        
        }

        public  long TxdropsMin 
        {
            get  { return this.txdropsMin;}
        
        }

        public  long TxdropsPer 
        {
            get  { return this.txdropsPer;}
        
        }

        public  double TxdropsRate 
        {
            get  { return this.txdropsRate;}
        
        }

        public  ushort TxdropsSpct 
        {
            get  { return this.txdropsSpct;}
        
        }

        public  string TxdropsThr 
        {
            get  { return this.txdropsThr;}
        
        }

        public  long TxdropsTr 
        {
            get  { return this.txdropsTr;}
        
        }

        public  long TxdropsTrBase 
        {
            get  { return this.txdropsTrBase;}
        
        }

        /// <summary>
        /// Same getter-only pattern for the txerrors group, and likewise zero until a matching
        /// attribute has been loaded.
        /// </summary>
        public  long TxerrorsAvg 
        {
            get  { return this.txerrorsAvg;}
        
        }

        public  long TxerrorsBase 
        {
            get  { return this.txerrorsBase;}
        
        }

        public  long TxerrorsCum 
        {
            get  { return this.txerrorsCum;}
        
        }

        public  long TxerrorsLast 
        {
            get  { return this.txerrorsLast;}
        
        }

        public  long TxerrorsMax 
        {
            get  { return this.txerrorsMax;}
        
        }

        public  long TxerrorsMin 
        {
            get  { return this.txerrorsMin;}
        
        }

        public  long TxerrorsPer 
        {
            get  { return this.txerrorsPer;}
        
        }

        public  double TxerrorsRate 
        {
            get  { return this.txerrorsRate;}
        
        }

        public  ushort TxerrorsSpct 
        {
            get  { return this.txerrorsSpct;}
        
        }

        public  string TxerrorsThr 
        {
            get  { return this.txerrorsThr;}
        
        }

        public  long TxerrorsTr 
        {
            get  { return this.txerrorsTr;}
        
        }

        public  long TxerrorsTrBase 
        {
            get  { return this.txerrorsTrBase;}
        
        }

        /// <summary>
        /// Same getter-only pattern for the txpackets group.
        /// </summary>
        public  long TxpacketsAvg 
        {
            get  { return this.txpacketsAvg;}
        
        }

        public  long TxpacketsBase 
        {
            get  { return this.txpacketsBase;}
        
        }

        public  long TxpacketsCum 
        {
            get  { return this.txpacketsCum;}
        
        }

        public  long TxpacketsLast 
        {
            get  { return this.txpacketsLast;}
        
        }

        public  long TxpacketsMax 
        {
            get  { return this.txpacketsMax;}
        
        }

        public  long TxpacketsMin 
        {
            get  { return this.txpacketsMin;}
        
        }

        public  long TxpacketsPer 
        {
            get  { return this.txpacketsPer;}
        
        }

        public  double TxpacketsRate 
        {
            get  { return this.txpacketsRate;}
        
        }

        public  ushort TxpacketsSpct 
        {
            get  { return this.txpacketsSpct;}
        
        }

        public  string TxpacketsThr 
        {
            get  { return this.txpacketsThr;}
        
        }

        public  long TxpacketsTr 
        {
            get  { return this.txpacketsTr;}
        
        }

        public  long TxpacketsTrBase 
        {
            get  { return this.txpacketsTrBase;}
        
        }

      /// <summary>
      /// propertyIndex is never assigned in this class, so it stays null unless set elsewhere through
      /// reflection.
      /// </summary>
      private static System.Collections.Generic.Dictionary<string, int> propertyIndex;


    
        /// <summary>
        /// The declared type typeof(ushort) matches the cnt field and its ToUInt16 parse; keep the
        /// three in step if the type is ever widened.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only entries here passing 0 and 256 in the two slots after the
        /// access type; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts text such as "2023-07-04T13:05:09", optionally followed by ".123"
        /// and then by "+05:30". Only this meta passes the extra "defaultValue" and "never"
        /// strings.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but no extra strings; RepIntvStartMeta
        /// below is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// RnMeta shares DnMeta's 0 and 256 values, and both are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry here. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Each long statistic gets a meta entry with the same arguments apart from its two names;
        /// the txerrors and txpackets entries repeat this pattern.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsBaseMeta = new AciPropertyMeta("TxdropsBase", "txdropsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsLastMeta = new AciPropertyMeta("TxdropsLast", "txdropsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared typeof(ushort), matching txdropsSpct and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a list of up to 58 tokens: zero to 57 tokens each followed by a
        /// comma, then at most one final token. All tokens come from the one fixed set, so
        /// "avgCrit,rateWarn" fits.
        /// </summary>
        public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxdropsTrBaseMeta = new AciPropertyMeta("TxdropsTrBase", "txdropsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsBaseMeta = new AciPropertyMeta("TxerrorsBase", "txerrorsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsLastMeta = new AciPropertyMeta("TxerrorsLast", "txerrorsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Carries the same token list and list pattern as TxdropsThrMeta, so any change to the
        /// allowed tokens has to be made in all three Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxerrorsTrBaseMeta = new AciPropertyMeta("TxerrorsTrBase", "txerrorsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsBaseMeta = new AciPropertyMeta("TxpacketsBase", "txpacketsBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsLastMeta = new AciPropertyMeta("TxpacketsLast", "txpacketsLast", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TxpacketsTrBaseMeta = new AciPropertyMeta("TxpacketsTrBase", "txpacketsTrBase", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists all 44 property metas in alphabetical order of their XML names. It excludes
        /// childAction, which WriteXml still writes, and passes its own "admin" array rather than
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPkts1d", "vnsTxPkts1d", "CDvnsTxPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsBaseMeta, TxdropsCumMeta, TxdropsLastMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxdropsTrBaseMeta, TxerrorsAvgMeta, TxerrorsBaseMeta, TxerrorsCumMeta, TxerrorsLastMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxerrorsTrBaseMeta, TxpacketsAvgMeta, TxpacketsBaseMeta, TxpacketsCumMeta, TxpacketsLastMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta, TxpacketsTrBaseMeta});
        /// <summary>
        /// Leaves every field at its default, so the object carries no values until LoadFromXml
        /// runs.
        /// </summary>
        public VnsTxPkts1d() : 
                base()
        {
        }

        /// <summary>
        /// Attaches the new object under pMo in both directions. A null pMo fails no later than the
        /// AddManagedObject call.
        /// </summary>
        public  VnsTxPkts1d(Calranex.Aci.ManagedObject pMo) : 
                base()
        {
            // The parent link is set before the parent's AddManagedObject runs, so the parent
            // already sees a linked child when it is registered.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 outright rather than OR-ing into it, so every bit outside FLD_MASK0
        /// is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// 0x0000F sets the low four bits only, and MarkDirty copies it unchanged into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000F;
  
        /// <summary>
        /// Appends without checking for duplicates or null, and does not set the child's parent
        /// link, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Always uses "vnsTxPkts1d" as the element name, the same name Meta carries, and forwards
        /// the option unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxPkts1d", option);
        }

        /// <summary>
        /// Writes one element holding every attribute when option is All, then writes the children
        /// inside it. Every attribute is gated on All, so no other option value writes any
        /// attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object IsDirty reports clean writes nothing, not even its children. A
            // dirty object still gets an element, but that element carries no attributes, only
            // what childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Opened before any attribute, because XmlWriter accepts attributes only while the
            // start tag is still open.
            w.WriteStartElement(localName);
           
            if (option == WriteXmlOption.All)
            {
                // A null string is written as an empty attribute value, so an unloaded childAction
                // comes out as childAction="".
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes culture-invariant text, so the output reads back through
                // XmlConvert.ToUInt16 in LoadFromXml on any locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class; it is written before rn, but the rn line below
                // reads this.dn directly and does not depend on that order.
                w.WriteAttributeString("dn", this.dn);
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
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if (option == WriteXmlOption.All)
            {
                // An empty rn is rebuilt from dn. The regex removes the longest leading text that
                // ends in a "/" lying outside square brackets. For example,
                // "uni/pod-1/node-2[a/b]" gives rn "node-2[a/b]", because the "/" inside the
                // brackets is skipped. A dn with no such "/" passes through whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                // status is written like every other string, so an unset value appears as
                // status="".
                w.WriteAttributeString("status", this.status);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsAvg", XmlConvert.ToString(this.txdropsAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsBase", XmlConvert.ToString(this.txdropsBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsCum", XmlConvert.ToString(this.txdropsCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsLast", XmlConvert.ToString(this.txdropsLast));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMax", XmlConvert.ToString(this.txdropsMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsMin", XmlConvert.ToString(this.txdropsMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsPer", XmlConvert.ToString(this.txdropsPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsRate", XmlConvert.ToString(this.txdropsRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsSpct", XmlConvert.ToString(this.txdropsSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                // The list text is written exactly as loaded, with no re-joining or reordering of
                // its tokens.
                w.WriteAttributeString("txdropsThr", this.txdropsThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsTr", XmlConvert.ToString(this.txdropsTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txdropsTrBase", XmlConvert.ToString(this.txdropsTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsAvg", XmlConvert.ToString(this.txerrorsAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsBase", XmlConvert.ToString(this.txerrorsBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsCum", XmlConvert.ToString(this.txerrorsCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsLast", XmlConvert.ToString(this.txerrorsLast));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMax", XmlConvert.ToString(this.txerrorsMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsMin", XmlConvert.ToString(this.txerrorsMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsPer", XmlConvert.ToString(this.txerrorsPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsRate", XmlConvert.ToString(this.txerrorsRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsSpct", XmlConvert.ToString(this.txerrorsSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsThr", this.txerrorsThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsTr", XmlConvert.ToString(this.txerrorsTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txerrorsTrBase", XmlConvert.ToString(this.txerrorsTrBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsAvg", XmlConvert.ToString(this.txpacketsAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsBase", XmlConvert.ToString(this.txpacketsBase));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsCum", XmlConvert.ToString(this.txpacketsCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsLast", XmlConvert.ToString(this.txpacketsLast));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMax", XmlConvert.ToString(this.txpacketsMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsMin", XmlConvert.ToString(this.txpacketsMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsPer", XmlConvert.ToString(this.txpacketsPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsRate", XmlConvert.ToString(this.txpacketsRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsSpct", XmlConvert.ToString(this.txpacketsSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsThr", this.txpacketsThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsTr", XmlConvert.ToString(this.txpacketsTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txpacketsTrBase", XmlConvert.ToString(this.txpacketsTrBase));
            }
            // Children go after every attribute and before the end tag, which places them nested
            // inside this element. The same option is passed on to them.
            this.childWriteXml(w, option);
            // Closes the element opened above. Without this call, a parent's following output
            // would nest inside this element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then any nested elements, and expects the reader to start on
        /// this object's start tag. The handle is recorded before parsing and also handed to each
        /// child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // an attribute node, where IsEmptyElement reports false.
            var content = r.IsEmptyElement;
            // Stores the handle even when it is null, so a later load without a handle replaces
            // any earlier one.
            SetHandle(Acihandle);
            // Visits the attributes in document order, which matters for rn: it can only be
            // derived from a dn that appeared earlier.
            while(r.MoveToNextAttribute()) 
            {
                // Each attribute sits in its own try, so one bad value leaves the rest of the
                // attributes to load normally.
                try 
                {
                    
                    // Matching is case-sensitive, so "Cnt" misses every case and falls to default.
                    switch (r.Name) 
                    {
                        
                        case "childAction":
                        {
                            this.childAction = r.Value;
                            break;
                        }
                        
                        case "cnt":
                        {
                            // XmlConvert.ToUInt16 throws on "abc" or on "70000", which exceeds
                            // 65535. The catch then stores the raw text under "Cnt" and leaves cnt
                            // at its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        
                        case "dn":
                        {
                            // Assigning dn here is what lets a later, empty rn attribute be
                            // derived from it.
                            this.dn = r.Value;
                            break;
                        }
                        
                        case "lastCollOffset":
                        {
                            // ToUInt32 rejects negative and non-numeric text, so such values go to
                            // xtraProperty instead.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        
                        case "modTs":
                        {
                            this.modTs = r.Value;
                            break;
                        }
                        
                        case "repIntvEnd":
                        {
                            this.repIntvEnd = r.Value;
                            break;
                        }
                        
                        case "repIntvStart":
                        {
                            this.repIntvStart = r.Value;
                            break;
                        }
                        
                        case "rn":
                        {
                            // An empty rn attribute after dn is replaced with the last segment of
                            // dn, using the same regex as WriteXml. If rn comes before dn, dn is
                            // still unset at this point and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        
                        case "status":
                        {
                            this.status = r.Value;
                            break;
                        }
                        
                        case "txdropsAvg":
                        {
                            // Each long counter below is parsed with ToInt64; text outside the
                            // long range overflows and is kept in xtraProperty instead.
                            this.txdropsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsBase":
                        {
                            this.txdropsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsCum":
                        {
                            this.txdropsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsLast":
                        {
                            this.txdropsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsMax":
                        {
                            this.txdropsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsMin":
                        {
                            this.txdropsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsPer":
                        {
                            this.txdropsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsRate":
                        {
                            // Accepts invariant text such as "1.5", "INF" or "NaN"; text written
                            // with a comma decimal separator fails to parse and lands in
                            // xtraProperty.
                            this.txdropsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        
                        case "txdropsSpct":
                        {
                            // Like cnt, the Spct values are limited to 0 to 65535 by ToUInt16.
                            this.txdropsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        
                        case "txdropsThr":
                        {
                            // Stored verbatim; the token list in TxdropsThrMeta is not checked
                            // here.
                            this.txdropsThr = r.Value;
                            break;
                        }
                        
                        case "txdropsTr":
                        {
                            this.txdropsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txdropsTrBase":
                        {
                            this.txdropsTrBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsAvg":
                        {
                            this.txerrorsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsBase":
                        {
                            this.txerrorsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsCum":
                        {
                            this.txerrorsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsLast":
                        {
                            this.txerrorsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsMax":
                        {
                            this.txerrorsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsMin":
                        {
                            this.txerrorsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsPer":
                        {
                            this.txerrorsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsRate":
                        {
                            this.txerrorsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        
                        case "txerrorsSpct":
                        {
                            this.txerrorsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        
                        case "txerrorsThr":
                        {
                            this.txerrorsThr = r.Value;
                            break;
                        }
                        
                        case "txerrorsTr":
                        {
                            this.txerrorsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txerrorsTrBase":
                        {
                            this.txerrorsTrBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsAvg":
                        {
                            this.txpacketsAvg = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsBase":
                        {
                            this.txpacketsBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsCum":
                        {
                            this.txpacketsCum = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsLast":
                        {
                            this.txpacketsLast = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsMax":
                        {
                            this.txpacketsMax = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsMin":
                        {
                            this.txpacketsMin = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsPer":
                        {
                            this.txpacketsPer = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsRate":
                        {
                            this.txpacketsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        }
                        
                        case "txpacketsSpct":
                        {
                            this.txpacketsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        
                        case "txpacketsThr":
                        {
                            this.txpacketsThr = r.Value;
                            break;
                        }
                        
                        case "txpacketsTr":
                        {
                            this.txpacketsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        }
                        
                        case "txpacketsTrBase":
                        {
                            this.txpacketsTrBase = XmlConvert.ToInt64(r.Value);
                            break;
                        }

                        default:
                        {
                            // Unknown attributes are kept under the name with its first letter
                            // upper-cased, so "fooBar" is stored as "FooBar". If Add throws, for
                            // example when the key already exists, the catch stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }

                    }
                }
                catch 
                {
                    // Runs for parse failures and for a throwing Add. The indexer overwrites any
                    // earlier entry, so the last bad value for a name wins. The typed field keeps
                    // its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's following nodes.
            if (content) return;
            
            // Each Read advances through this element's content. The loop stops at the first end
            // tag it meets, which it treats as this element's own end.
            while (r.Read()) 
            {
                // This works only if each child load leaves the reader past that child's own end
                // tag; otherwise the child's end tag would end this loop early.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name alone decides which type ClassFactory creates for the child.
                AciBase _mo_ = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws.
                child.Add(_mo_);
                // The same handle is passed on so the whole loaded tree shares it.
                _mo_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state; String.Format with no
        /// arguments returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
