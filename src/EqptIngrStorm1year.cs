/*
 * Holds a read-only snapshot of drop-byte counters, rates and threshold flags, plus the
 * reporting-interval timestamps, for one managed object that XML can load and write back. Static
 * AciPropertyMeta fields describe each property, and the AciMoMeta field gathers them with the
 * class's XML names and access rules. LoadFromXml is the only code here that assigns the private
 * fields: it copies attributes into them, stores unknown or unparsable attributes in xtraProperty,
 * then builds nested elements as child objects through ClassFactory and loads them in turn.
 * WriteXml goes the other way and emits every field as an attribute, then the children, but only
 * when asked for the full form. The public getters have no setters, so a loaded instance keeps its
 * values until it is loaded again.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Managed object with about thirty statistics fields and no setters; it is filled from XML and
    /// serialised back to XML, with nested managed objects kept in the inherited child collection.
    /// </summary>
    public class EqptIngrStorm1year : ManagedObject {
        /// <summary>
        /// Privilege names for this class; the same single entry, "admin", is passed again to the
        /// AciMoMeta built below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Each metadata entry pairs the CLR property name with its camel-case XML attribute name
        /// and value type, ties it to the same version constant, marks it read-only and ends with
        /// the range string "0-4294967295"; this one describes the ushort Cnt value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Unlike the numeric entries, the distinguished-name metadata passes 0 and 256 where the
        /// others pass null, bounding the string it describes.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta(
            "DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta(
            "DropBytesBase", "dropBytesBase", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta(
            "DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta(
            "DropBytesLast", "dropBytesLast", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta(
            "DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta(
            "DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta(
            "DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta(
            "DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta(
            "DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta(
            "DropBytesRateLast", "dropBytesRateLast", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta(
            "DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta(
            "DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta(
            "DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold flag words: up to 57 words each
        /// followed by a comma, then at most one last word without a comma, so an empty string also
        /// matches. For example "avgMajor,rateHigh" matches as one word plus comma and one final
        /// word.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta(
            "DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta(
            "DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta(
            "DropBytesRateTrBase", "dropBytesRateTrBase", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta(
            "DropBytesRateTtl", "dropBytesRateTtl", typeof(double), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta(
            "DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Uses the same comma-separated flag-list pattern as DropBytesRateThrMeta, here for the
        /// byte-count threshold string.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta(
            "DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Typed long rather than ulong like the other byte counters, so the value it describes may
        /// be negative, and LoadFromXml parses it with ToInt64 to match.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta(
            "DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta(
            "DropBytesTrBase", "dropBytesTrBase", typeof(ulong), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Typed uint, the only 32-bit unsigned property in this class; LoadFromXml parses it with
        /// ToUInt32, so text above 4294967295 fails to convert.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Pattern for a timestamp such as 2020-01-31T23:59:59.123+00:00: four-digit year, month
        /// 01–12, day 00–31, hour 00–23, minutes and seconds 00–59, an optional three-digit
        /// fraction and an optional offset written only with '+'. The two constant strings
        /// "defaultValue" and "never" are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue","never"},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same timestamp pattern as ModTsMeta but with no constant strings listed, for the end of
        /// the reporting interval.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same timestamp pattern again, for the start of the reporting interval.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Relative-name metadata with the same 0 and 256 string bounds as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The only ReadWrite entry in this class; its pattern allows up to three of created,
        /// modified or deleted joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Class-level metadata: XML element name "eqptIngrStorm1year", an OutputOnly access type,
        /// the "admin" privilege and an array of 29 property entries. childAction has a field and
        /// is written to XML but has no entry in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptIngrStorm1year", "eqptIngrStorm1year", "CDeqptIngrStorm1year", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin"},
            new AciPropertyMeta[] {CntMeta, DnMeta, DropBytesAvgMeta, DropBytesBaseMeta, DropBytesCumMeta, DropBytesLastMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateLastMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesRateTrBaseMeta, DropBytesRateTtlMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, DropBytesTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
        );

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and exposed only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with ToUInt16, so an attribute above 65535 fails conversion and lands in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The byte counters from here are ulong, parsed with ToUInt64; a negative or non-numeric
        /// attribute leaves the field at its old value.
        /// </summary>
        private ulong dropBytesAvg;
        private ulong dropBytesBase;
        private ulong dropBytesCum;
        private ulong dropBytesLast;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// Rate fields are doubles; XmlConvert round-trips special values as "INF", "-INF" and
        /// "NaN".
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateLast;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Kept as the raw comma-separated flag string; nothing here splits or checks it against
        /// the pattern in DropBytesRateThrMeta.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private double dropBytesRateTrBase;
        private double dropBytesRateTtl;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// Signed, unlike the other byte counters, so negative text such as "-5" loads here without
        /// error.
        /// </summary>
        private long dropBytesTr;
        private ulong dropBytesTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are stored as raw strings and never parsed to DateTime, so any text
        /// the XML holds is kept and written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Creates a detached instance with no parent; fields stay at their defaults until
        /// LoadFromXml runs.
        /// </summary>
        public EqptIngrStorm1year() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with the parent. pMo must be non-null, since the second call dereferences it.
        /// </summary>
        public EqptIngrStorm1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with all four bits of FLD_MASK0 instead of OR-ing them into existing
        /// bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property Accessors

        /// <summary>
        /// protected internal, so only this assembly and subclasses can read the childAction value
        /// loaded from XML.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Each public getter below returns its field as last loaded; with no setters, values
        /// change only through LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public ulong DropBytesAvg {
            get {
                return this.dropBytesAvg;
            }
        }
        public ulong DropBytesBase {
            get {
                return this.dropBytesBase;
            }
        }
        public ulong DropBytesCum {
            get {
                return this.dropBytesCum;
            }
        }
        public ulong DropBytesLast {
            get {
                return this.dropBytesLast;
            }
        }
        public ulong DropBytesMax {
            get {
                return this.dropBytesMax;
            }
        }
        public ulong DropBytesMin {
            get {
                return this.dropBytesMin;
            }
        }
        public ulong DropBytesPer {
            get {
                return this.dropBytesPer;
            }
        }
        public double DropBytesRate {
            get {
                return this.dropBytesRate;
            }
        }
        public double DropBytesRateAvg {
            get {
                return this.dropBytesRateAvg;
            }
        }
        public double DropBytesRateLast {
            get {
                return this.dropBytesRateLast;
            }
        }
        public double DropBytesRateMax {
            get {
                return this.dropBytesRateMax;
            }
        }
        public double DropBytesRateMin {
            get {
                return this.dropBytesRateMin;
            }
        }
        public ushort DropBytesRateSpct {
            get {
                return this.dropBytesRateSpct;
            }
        }
        /// <summary>
        /// Returns the raw flag-list string, which is null if the attribute was never loaded.
        /// </summary>
        public string DropBytesRateThr {
            get {
                return this.dropBytesRateThr;
            }
        }
        public double DropBytesRateTr {
            get {
                return this.dropBytesRateTr;
            }
        }
        public double DropBytesRateTrBase {
            get {
                return this.dropBytesRateTrBase;
            }
        }
        public double DropBytesRateTtl {
            get {
                return this.dropBytesRateTtl;
            }
        }
        public ushort DropBytesSpct {
            get {
                return this.dropBytesSpct;
            }
        }
        public string DropBytesThr {
            get {
                return this.dropBytesThr;
            }
        }
        /// <summary>
        /// The one signed 64-bit getter; callers must allow negative results.
        /// </summary>
        public long DropBytesTr {
            get {
                return this.dropBytesTr;
            }
        }
        public ulong DropBytesTrBase {
            get {
                return this.dropBytesTrBase;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// Returns the raw timestamp text, not a parsed date; it may also hold one of the constants
        /// listed in ModTsMeta.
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
        #endregion


        /// <summary>
        /// Low four bits set (0xf is binary 1111); MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase, before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Delegates with the default element name, so the output element is always named
        /// "eqptIngrStorm1year" unless the overload below is called with another name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptIngrStorm1year", option);
        }

        /// <summary>
        /// Every attribute below is written only when option is All. With option Dirty the object
        /// either writes nothing, if not dirty, or writes an element with no attributes that still
        /// holds its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Returning before WriteStartElement means a clean object adds no element at all in
            // Dirty mode, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
              // childAction goes out first, even though it is missing from the Meta property list.
              w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
              // XmlConvert gives culture-invariant text, so LoadFromXml can parse these numbers
              // back regardless of locale.
              w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
              // dn is an inherited field, written as loaded rather than rebuilt from rn or
              // MakePDn.
              w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(dropBytesBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(dropBytesLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(dropBytesRateLast));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(dropBytesRateTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(dropBytesRateTtl));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesThr", dropBytesThr);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(dropBytesTrBase));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
              w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
              // When rn is empty but dn is set, rn is derived from dn. The regex matches the
              // longest prefix ending in '/' with its square brackets balanced, and removes it.
              // For example, dn "a/b/c[x/y]" gives "c[x/y]": the '/' inside the brackets cannot
              // end the match because the bracket depth is one there, so the match stops at
              // "a/b/".
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
              // status is an inherited field and the only ReadWrite property in Meta.
              w.WriteAttributeString("status", status);
            }
            // Children are written inside this element, after all attributes, with the same
            // option, so Dirty filtering applies to each child in turn.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes, then its nested elements, and leaves the reader
        /// on this element's end tag, or on the start tag itself when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute.
            bool skip = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try catches conversion failures such as FormatException or
                // OverflowException. In that case the field keeps its previous value and the raw
                // text goes into xtraProperty instead. For example, cnt="70000" overflows ushort
                // and ends up stored under "Cnt".
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // ToUInt16 accepts 0 to 65535 only; anything else throws into the catch
                        // below.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "dropBytesAvg":
                        this.dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesBase":
                        this.dropBytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesCum":
                        this.dropBytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesLast":
                        this.dropBytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesMax":
                        this.dropBytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesMin":
                        this.dropBytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesPer":
                        this.dropBytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropBytesRate":
                        this.dropBytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateAvg":
                        this.dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateLast":
                        this.dropBytesRateLast = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateMax":
                        this.dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateMin":
                        this.dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateSpct":
                        this.dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropBytesRateThr":
                        this.dropBytesRateThr = r.Value;
                        break;
                    case "dropBytesRateTr":
                        this.dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateTrBase":
                        this.dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesRateTtl":
                        this.dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropBytesSpct":
                        this.dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropBytesThr":
                        this.dropBytesThr = r.Value;
                        break;
                    case "dropBytesTr":
                        // ToInt64 parses signed text, matching the signed type of dropBytesTr.
                        this.dropBytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "dropBytesTrBase":
                        this.dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "lastCollOffset":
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
                    case "rn":
                        // Uses the same regex as WriteXml to derive rn from dn when the rn
                        // attribute is empty. dn is used as read so far, so this derivation sees
                        // the loaded dn only if the dn attribute came earlier in the element.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attribute names are kept with their first letter uppercased,
                        // e.g. "fooBar" becomes "FooBar". If Add throws, for instance on a key
                        // already present, the catch stores the value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Catches any exception from the switch. Assigning through the indexer
                    // overwrites rather than throws, so a failed attribute never stops the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading on would consume the parent's
            // following nodes.
            if (skip) return;
            // Each nested child's LoadFromXml consumes up to its own end tag, so the first
            // EndElement reached at this level belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped rather than
                // treated as children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type comes from the element name through ClassFactory, and the
                // result is cast to AciBase. The child is added to the collection before it is
                // loaded, so it stays in the list even if its own load fails partway.
                AciBase cCh = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(cCh);
                cCh.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever dn or the parent holds; string.Format with no
        /// arguments just returns the literal.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
