/*
 * Holds one read-only record of receive statistics in three groups (drops, errors, packets), each
 * with average, cumulative, max, min, periodic, rate, percent, threshold and trend values, plus
 * interval bounds and naming data. LoadFromXml fills the private fields from the attributes of one
 * XML element. It keeps unparseable or unknown attributes as strings in xtraProperty, then builds
 * a child object for each nested element through ClassFactory. WriteXml writes the same attributes
 * back out and then its children, and the static AciPropertyMeta and AciMoMeta objects describe
 * each attribute and the naming template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property is getter-only, so in this class a field changes only through
    /// LoadFromXml. The parent link is made only by the constructor that takes a parent object.
    /// </summary>
    public class VnsRxPktsHist1year : ManagedObject {
        /// <summary>
        /// Read from and written to the "childAction" attribute like the others, but Meta has no
        /// AciPropertyMeta entry for it, unlike every other attribute this class writes.
        /// </summary>
        protected internal string ChildAction {
          get { return childAction; }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits even though CntMeta declares a
        /// wider range. A larger value makes the parse throw. LoadFromXml's catch then stores the
        /// raw text in xtraProperty, and this field keeps its previous value.
        /// </summary>
        public ushort Cnt {
            get { return cnt; }
        }
        /// <summary>
        /// The naming value: MakeRn and the Meta template "HDvnsRxPkts1year-{index}" both build the
        /// relative name from it. Like Cnt, it is parsed as a 16-bit unsigned number.
        /// </summary>
        public ushort Index {
            get { return index; }
        }
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so the full range 0 to 4294967295 declared in
        /// LastCollOffsetMeta fits this type.
        /// </summary>
        public uint LastCollOffset {
            get { return lastCollOffset; }
        }
        /// <summary>
        /// Kept as the raw attribute string; LoadFromXml does not check it against the timestamp
        /// pattern in ModTsMeta.
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }
        /// <summary>
        /// Raw string like ModTs; the end of the reporting interval is not parsed or compared with
        /// RepIntvStart anywhere in this class.
        /// </summary>
        public string RepIntvEnd {
            get { return repIntvEnd; }
        }
        public string RepIntvStart {
            get { return repIntvStart; }
        }
        /// <summary>
        /// The drop group's counters (Avg, Cum, Max, Min, Per, Tr) are 64-bit signed. They are
        /// parsed with XmlConvert.ToInt64, so negative text is accepted here even though the meta
        /// range starts at 0.
        /// </summary>
        public long RxdropsAvg {
            get { return rxdropsAvg; }
        }
        public long RxdropsCum {
            get { return rxdropsCum; }
        }
        public long RxdropsMax {
            get { return rxdropsMax; }
        }
        public long RxdropsMin {
            get { return rxdropsMin; }
        }
        public long RxdropsPer {
            get { return rxdropsPer; }
        }
        public double RxdropsRate {
            get { return rxdropsRate; }
        }
        /// <summary>
        /// A 16-bit unsigned value like Cnt; text above 65535 ends up in xtraProperty instead of
        /// here.
        /// </summary>
        public ushort RxdropsSpct {
            get { return rxdropsSpct; }
        }
        /// <summary>
        /// Raw string; its allowed form is a comma-separated list of names given by the pattern in
        /// RxdropsThrMeta, which LoadFromXml does not enforce.
        /// </summary>
        public string RxdropsThr {
            get { return rxdropsThr; }
        }
        public long RxdropsTr {
            get { return rxdropsTr; }
        }
        /// <summary>
        /// The error group mirrors the drop group member for member: the same CLR types, the same
        /// parsing and the same attribute naming, with the prefix "rxerrors".
        /// </summary>
        public long RxerrorsAvg {
            get { return rxerrorsAvg; }
        }
        public long RxerrorsCum {
            get { return rxerrorsCum; }
        }
        public long RxerrorsMax {
            get { return rxerrorsMax; }
        }
        public long RxerrorsMin {
            get { return rxerrorsMin; }
        }
        public long RxerrorsPer {
            get { return rxerrorsPer; }
        }
        public double RxerrorsRate {
            get { return rxerrorsRate; }
        }
        public ushort RxerrorsSpct {
            get { return rxerrorsSpct; }
        }
        public string RxerrorsThr {
            get { return rxerrorsThr; }
        }
        public long RxerrorsTr {
            get { return rxerrorsTr; }
        }
        /// <summary>
        /// The packet group mirrors the other two groups with the prefix "rxpackets". A change to
        /// one group's member list has to be repeated in the fields, the metas, WriteXml and
        /// LoadFromXml.
        /// </summary>
        public long RxpacketsAvg {
            get { return rxpacketsAvg; }
        }
        public long RxpacketsCum {
            get { return rxpacketsCum; }
        }
        public long RxpacketsMax {
            get { return rxpacketsMax; }
        }
        public long RxpacketsMin {
            get { return rxpacketsMin; }
        }
        public long RxpacketsPer {
            get { return rxpacketsPer; }
        }
        public double RxpacketsRate {
            get { return rxpacketsRate; }
        }
        public ushort RxpacketsSpct {
            get { return rxpacketsSpct; }
        }
        public string RxpacketsThr {
            get { return rxpacketsThr; }
        }
        public long RxpacketsTr {
            get { return rxpacketsTr; }
        }
        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// it. No parent is linked.
        /// </summary>
        public VnsRxPktsHist1year() {
        }

        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then adds this object to pMo. A
        /// null pMo ends in an exception, at the latest on the AddManagedObject call.
        /// </summary>
        public VnsRxPktsHist1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Declared with "new", so it hides the base member of the same name instead of overriding
        /// it. Which array a caller gets depends on the static type it names; the value matches the
        /// privilege list given to Meta.
        /// </summary>
        public static new string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// The backing fields for the read-only properties above; within this class, only
        /// LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private long rxdropsAvg;
        private long rxdropsCum;
        private long rxdropsMax;
        private long rxdropsMin;
        private long rxdropsPer;
        private double rxdropsRate;
        private ushort rxdropsSpct;
        private string rxdropsThr;
        private long rxdropsTr;
        private long rxerrorsAvg;
        private long rxerrorsCum;
        private long rxerrorsMax;
        private long rxerrorsMin;
        private long rxerrorsPer;
        private double rxerrorsRate;
        private ushort rxerrorsSpct;
        private string rxerrorsThr;
        private long rxerrorsTr;
        private long rxpacketsAvg;
        private long rxpacketsCum;
        private long rxpacketsMax;
        private long rxpacketsMin;
        private long rxpacketsPer;
        private double rxpacketsRate;
        private ushort rxpacketsSpct;
        private string rxpacketsThr;
        private long rxpacketsTr;
        /// <summary>
        /// The value 15 is binary 1111, the low four bits. MarkDirty assigns it to dirtyMask0
        /// outright, so any other bits that were set in that mask are cleared.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15L;
        /// <summary>
        /// Each AciPropertyMeta records the property name, the XML attribute name, the CLR type,
        /// the access kind and optional length, pattern, value-set and range rules. Every meta in
        /// this class carries the same range string "0-4294967295", whatever the CLR type of the
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(name:"Cnt", xmlAttribute:@"cnt", type:typeof(ushort),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Dn has no backing field declared in this class. LoadFromXml and WriteXml use the
        /// inherited dn, which this meta limits to a length of 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(name:"Dn", xmlAttribute:@"dn", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:0, maxLength:256, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The only meta with Naming access. Its value fills the {index} slot in the Meta template
        /// and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(name:"Index", xmlAttribute:@"index", type:typeof(ushort),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.Naming, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(name:"LastCollOffset", xmlAttribute:@"lastCollOffset", type:typeof(uint),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The pattern describes a timestamp of four-digit year, two-digit month and day, a "T",
        /// then hours, minutes and seconds. Optional three-digit fractional seconds and an optional
        /// "+hh:mm" offset may follow. The value set also lists two named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(name:"ModTs", xmlAttribute:@"modTs", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                        valueSet:new string[] { "defaultValue", "never", }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with an empty value set. RepIntvStartMeta below
        /// is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(name:"RepIntvEnd", xmlAttribute:@"repIntvEnd", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(name:"RepIntvStart", xmlAttribute:@"repIntvStart", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Rn has the same length rule as Dn. When the rn attribute is empty, LoadFromXml and
        /// WriteXml derive the value from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(name:"Rn", xmlAttribute:@"rn", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:0, maxLength:256, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The drop-group metas differ only in name, attribute and CLR type. All are ReadOnly,
        /// matching the getter-only properties.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta(name:"RxdropsAvg", xmlAttribute:@"rxdropsAvg", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta(name:"RxdropsCum", xmlAttribute:@"rxdropsCum", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta(name:"RxdropsMax", xmlAttribute:@"rxdropsMax", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta(name:"RxdropsMin", xmlAttribute:@"rxdropsMin", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta(name:"RxdropsPer", xmlAttribute:@"rxdropsPer", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta(name:"RxdropsRate", xmlAttribute:@"rxdropsRate", type:typeof(double),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta(name:"RxdropsSpct", xmlAttribute:@"rxdropsSpct", type:typeof(ushort),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The pattern allows up to 57 names from a fixed list, each followed by a comma, and then
        /// at most one more name without a comma: at most 58 names in all. The empty string also
        /// fits it.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta(name:"RxdropsThr", xmlAttribute:@"rxdropsThr", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Trend value meta for the drop group, the last of its nine entries.
        /// </summary>
        public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta(name:"RxdropsTr", xmlAttribute:@"rxdropsTr", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The error-group metas repeat the drop-group layout in the same order.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta(name:"RxerrorsAvg", xmlAttribute:@"rxerrorsAvg", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta(name:"RxerrorsCum", xmlAttribute:@"rxerrorsCum", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta(name:"RxerrorsMax", xmlAttribute:@"rxerrorsMax", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta(name:"RxerrorsMin", xmlAttribute:@"rxerrorsMin", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta(name:"RxerrorsPer", xmlAttribute:@"rxerrorsPer", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta(name:"RxerrorsRate", xmlAttribute:@"rxerrorsRate", type:typeof(double),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta(name:"RxerrorsSpct", xmlAttribute:@"rxerrorsSpct", type:typeof(ushort),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Same comma-separated name-list pattern as RxdropsThrMeta, character for character.
        /// </summary>
        public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta(name:"RxerrorsThr", xmlAttribute:@"rxerrorsThr", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta(name:"RxerrorsTr", xmlAttribute:@"rxerrorsTr", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The packet-group metas repeat the same layout a third time.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta(name:"RxpacketsAvg", xmlAttribute:@"rxpacketsAvg", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta(name:"RxpacketsCum", xmlAttribute:@"rxpacketsCum", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta(name:"RxpacketsMax", xmlAttribute:@"rxpacketsMax", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta(name:"RxpacketsMin", xmlAttribute:@"rxpacketsMin", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta(name:"RxpacketsPer", xmlAttribute:@"rxpacketsPer", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta(name:"RxpacketsRate", xmlAttribute:@"rxpacketsRate", type:typeof(double),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta(name:"RxpacketsSpct", xmlAttribute:@"rxpacketsSpct", type:typeof(ushort),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Same name-list pattern as the other two threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta(name:"RxpacketsThr", xmlAttribute:@"rxpacketsThr", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta(name:"RxpacketsTr", xmlAttribute:@"rxpacketsTr", type:typeof(long),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadOnly, minLength:null, maxLength:null, pattern:null,
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of the words created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(name:"Status", xmlAttribute:@"status", type:typeof(string),
                                        minVersion:_VersionMeta.Version102j,
                                        access:AciPropertyMeta.AccessType.ReadWrite, minLength:null, maxLength:null, pattern:@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                        valueSet:new string[] {  }, range:new string[] { "0-4294967295", });
        /// <summary>
        /// Ties the class name, the XML element name "vnsRxPktsHist1year" and the naming template
        /// together, marked OutputOnly with the "admin" privilege. The property array holds 36
        /// metas in a fixed order: the eight naming and interval entries, then nine for each of the
        /// three groups, then Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist1year", "vnsRxPktsHist1year", "HDvnsRxPkts1year-{index}", _VersionMeta.Version102j,
                                AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" },
                                new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta }
        );            
        
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Appends to the inherited child collection, the same one LoadFromXml fills and
        /// childWriteXml writes out. It does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Replaces the whole mask with FLD_MASK0 rather than adding bits, so after this call
        /// dirtyMask0 is exactly 15.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Uses the element name "vnsRxPktsHist1year", the same XML name given to Meta, so output
        /// from this overload matches the name the class is registered under.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "vnsRxPktsHist1year", option);
        }

        /// <summary>
        /// With Dirty on a clean object, nothing is written, not even an empty element. With Dirty
        /// on a dirty object, or any option other than All, only the start tag, the children and
        /// the end tag are written, because every attribute line below is guarded by All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                   return;
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString uses invariant formatting, so numbers are written the same way
            // regardless of the thread culture, and LoadFromXml's XmlConvert parsers read them
            // back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is set, the regex removes the longest prefix that ends in a
            // "/" at bracket depth zero. It uses a balancing group that pushes on "[" and pops on
            // "]". For "a/b[c/d]/HDvnsRxPkts1year-3" it removes "a/b[c/d]/", leaving
            // "HDvnsRxPkts1year-3", because the "/" inside brackets is not a split point. The
            // derived value is only written out, not stored in rn.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsAvg", System.Xml.XmlConvert.ToString(this.rxdropsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsCum", System.Xml.XmlConvert.ToString(this.rxdropsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsMax", System.Xml.XmlConvert.ToString(this.rxdropsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsMin", System.Xml.XmlConvert.ToString(this.rxdropsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsPer", System.Xml.XmlConvert.ToString(this.rxdropsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsRate", System.Xml.XmlConvert.ToString(this.rxdropsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsSpct", System.Xml.XmlConvert.ToString(this.rxdropsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxdropsTr", System.Xml.XmlConvert.ToString(this.rxdropsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsAvg", System.Xml.XmlConvert.ToString(this.rxerrorsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsCum", System.Xml.XmlConvert.ToString(this.rxerrorsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsMax", System.Xml.XmlConvert.ToString(this.rxerrorsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsMin", System.Xml.XmlConvert.ToString(this.rxerrorsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsPer", System.Xml.XmlConvert.ToString(this.rxerrorsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsRate", System.Xml.XmlConvert.ToString(this.rxerrorsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsSpct", System.Xml.XmlConvert.ToString(this.rxerrorsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxerrorsTr", System.Xml.XmlConvert.ToString(this.rxerrorsTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsAvg", System.Xml.XmlConvert.ToString(this.rxpacketsAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsCum", System.Xml.XmlConvert.ToString(this.rxpacketsCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsMax", System.Xml.XmlConvert.ToString(this.rxpacketsMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsMin", System.Xml.XmlConvert.ToString(this.rxpacketsMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsPer", System.Xml.XmlConvert.ToString(this.rxpacketsPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsRate", System.Xml.XmlConvert.ToString(this.rxpacketsRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsSpct", System.Xml.XmlConvert.ToString(this.rxpacketsSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rxpacketsTr", System.Xml.XmlConvert.ToString(this.rxpacketsTr));
            // Status is the last attribute. Attributes must all be written before childWriteXml,
            // because an XmlWriter cannot add attributes once child content has started.
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children are written inside this element, before the end tag, using the same option,
            // so a Dirty pass over the tree visits each child's own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads every attribute,
        /// then the nested elements up to the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop: MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer describes the element.
            var _fv = r.IsEmptyElement;
            // The handle is set before any child is read, and the same handle is passed to every
            // child in the loop below.
            SetHandle(Acihandle);            
            // read attributes
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try. A format or overflow error affects
                // only that attribute: its raw text goes to xtraProperty and the loop carries on
                // with the next attribute.
                try {
                    switch (r.Name) {
                         case "childAction":
                              this.childAction = r.Value;
                                break;
                         case "cnt":
                              // ToUInt16 throws on text above 65535, for example cnt="70000". The
                              // catch then sets xtraProperty["Cnt"] (the key produced by
                              // Utils.FirstCharUpper from "cnt") to "70000" and leaves cnt
                              // unchanged.
                              this.cnt =  System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                         // dn must already be read for the rn case below to derive a value from
                         // it. If an empty rn attribute comes before dn, dn is still unset and rn
                         // stays empty.
                         case "dn":
                              this.dn = r.Value;
                                break;
                         case "index":
                              this.index =  System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                         case "lastCollOffset":
                              this.lastCollOffset =  System.Xml.XmlConvert.ToUInt32(r.Value);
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
                         // Uses the same bracket-aware regex as WriteXml. A non-empty rn attribute
                         // is taken as given, even if it disagrees with dn or with MakeRn.
                         case "rn":
                              this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                         case "rxdropsAvg":
                              this.rxdropsAvg =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxdropsCum":
                              this.rxdropsCum =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxdropsMax":
                              this.rxdropsMax =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxdropsMin":
                              this.rxdropsMin =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxdropsPer":
                              this.rxdropsPer =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxdropsRate":
                              this.rxdropsRate =  System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                         case "rxdropsSpct":
                              this.rxdropsSpct =  System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                         // Threshold strings are stored as they come; the pattern in the matching
                         // meta is not applied here.
                         case "rxdropsThr":
                              this.rxdropsThr = r.Value;
                                break;
                         case "rxdropsTr":
                              this.rxdropsTr =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsAvg":
                              this.rxerrorsAvg =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsCum":
                              this.rxerrorsCum =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsMax":
                              this.rxerrorsMax =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsMin":
                              this.rxerrorsMin =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsPer":
                              this.rxerrorsPer =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxerrorsRate":
                              this.rxerrorsRate =  System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                         case "rxerrorsSpct":
                              this.rxerrorsSpct =  System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                         case "rxerrorsThr":
                              this.rxerrorsThr = r.Value;
                                break;
                         case "rxerrorsTr":
                              this.rxerrorsTr =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsAvg":
                              this.rxpacketsAvg =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsCum":
                              this.rxpacketsCum =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsMax":
                              this.rxpacketsMax =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsMin":
                              this.rxpacketsMin =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsPer":
                              this.rxpacketsPer =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         case "rxpacketsRate":
                              this.rxpacketsRate =  System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                         case "rxpacketsSpct":
                              this.rxpacketsSpct =  System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                         case "rxpacketsThr":
                              this.rxpacketsThr = r.Value;
                                break;
                         case "rxpacketsTr":
                              this.rxpacketsTr =  System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                         // Status is read like the other strings. WriteXml writes it back only
                         // under the All option, like every other attribute.
                         case "status":
                              this.status = r.Value;
                                break;
                         default:
                                // Any attribute not named above is kept as a string, keyed by the
                                // name passed through Utils.FirstCharUpper. If Add throws, for
                                // example on a repeated key, the catch below stores the value
                                // through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                    }
                }
                catch {
                    // The indexer assignment here overwrites any earlier entry for the same key,
                    // so the last failing value of a given attribute is the one kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
             // A self-closing element has no children, so reading stops here. Without this check,
             // the Read loop would go on into the nodes after this element.
             if (_fv) return;
             // read child nodes
            while (r.Read()) {
               if (r.NodeType == XmlNodeType.EndElement)
                  return;
               // Text, whitespace, comments and other non-element nodes are skipped.
               if (r.NodeType != XmlNodeType.Element) continue;
               // The element name picks the class to create. An object that is not an AciBase
               // makes the cast throw, and nothing in this loop catches it.
               AciBase _ba = (AciBase)ClassFactory.CreateObject(r.Name);
               // The child is added before it is loaded, so an exception during its LoadFromXml
               // leaves a partly filled child in the collection.
               child.Add(_ba);
               _ba.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Fills the same pattern as the Meta template. For example, index 7 gives
        /// "HDvnsRxPkts1year-7", the form that the rn regex extracts from the last segment of a dn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDvnsRxPkts1year-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None" whatever the object's state. The format string has no
        /// placeholders, so string.Format returns it unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
