/*
 * Holds one read-only record of counter-like values, named as two parallel attribute families
 * (dropPkt* and excessPkt*), plus a few timestamps, a count and an offset. Values enter only
 * through LoadFromXml, which parses each XML attribute into a typed private field, keeps
 * attributes it does not recognise or cannot parse in xtraProperty, and builds nested child
 * objects through ClassFactory. WriteXml writes the same fields back out as attributes of one
 * element, then hands the children to childWriteXml. Public getters expose the fields, but nothing
 * in the class sets them after parsing. Static AciPropertyMeta and AciMoMeta instances describe
 * each attribute's XML name, CLR type, access mode and value pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Output-only managed object. Every data field here is private with a getter and no setter, so
    /// the only ways to fill one are the XML attribute switch in LoadFromXml and whatever the base
    /// class does with dn, rn and status. A new attribute therefore needs a field, a getter, a meta
    /// entry, a WriteXml block and a LoadFromXml case, all kept in step.
    /// </summary>
    public class FabricAcDropExcess1h : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field at null. No parent link is
        /// made, so a caller that needs one must attach the object itself before or after
        /// LoadFromXml fills the values.
        /// </summary>
        public FabricAcDropExcess1h() {
        }

        /// <summary>
        /// Builds a child object and links it in both directions in one step. Passing null fails
        /// with a NullReferenceException at the AddManagedObject call, because pMo is dereferenced
        /// there.
        /// </summary>
        public FabricAcDropExcess1h(ManagedObject pMo) {
            // The parent reference is recorded on this object first, and only then is the object
            // added to the parent's collection. Any code that runs inside AddManagedObject can
            // therefore already see the parent link.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Bit mask with the four low bits set (binary 1111). MarkDirty copies it into dirtyMask0,
        /// the dirty-bit word kept by the base class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Marks the object dirty by overwriting dirtyMask0 with FLD_MASK0, not by OR-ing bits in,
        /// so any other bits stored there before the call are replaced.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Raw childAction attribute text, stored exactly as read. It is written back only when
        /// WriteXml runs with WriteXmlOption.All, and it can be read from outside only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Public static array with a single role string. The field is neither readonly nor copied,
        /// so any caller can replace an element and change it for every instance. Meta receives its
        /// own separate array literal with the same entry.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };
        /// <summary>
        /// Property metadata for cnt. Each AciPropertyMeta here names the CLR property, the XML
        /// attribute, the CLR type, the version constant and the access mode. The typeof argument
        /// matches the field's type, and LoadFromXml parses with the matching XmlConvert method:
        /// ushort here, so an XML value above 65535 fails to parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ushort cnt;
        /// <summary>
        /// Dn has metadata but no backing field in this class. The dn that WriteXml and LoadFromXml
        /// use is inherited, and so is the dn read by the rn fallback in both methods. The 0 and
        /// 256 arguments sit where the other metas pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// The drop metas from here to DropPktTrBaseMeta share one shape: ReadOnly access, no
        /// pattern, and the same trailing range array. Only the name and the CLR type differ, and
        /// that type decides which XmlConvert parser LoadFromXml applies to the attribute.
        /// </summary>
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// Unsigned 64-bit field, filled by XmlConvert.ToUInt64. A negative or non-numeric
        /// attribute value makes that call throw, and the raw text is then kept in xtraProperty
        /// instead.
        /// </summary>
        private ulong dropPktAvg;
        public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktBase;
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktCum;
        public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktLast;
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktMax;
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktMin;
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktPer;
        /// <summary>
        /// The Percentage* Avg, Last, Max, Min and TrBase fields are declared as byte, so they hold
        /// only 0–255. An XML value of 300 overflows ToByte, and the field keeps its previous
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte dropPktPercentageAvg;
        public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte dropPktPercentageLast;
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte dropPktPercentageMax;
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte dropPktPercentageMin;
        /// <summary>
        /// The Spct fields use ushort (0–65535), unlike the 64-bit counters around them.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Threshold attribute: a string checked against a pattern rather than parsed into a
        /// number. As written, the pattern matches zero to 57 names from the fixed list, each
        /// followed by a comma, then at most one more name. For example "maxCrit,avgWarn" matches
        /// as "maxCrit," plus "avgWarn", and an empty string also matches. LoadFromXml stores the
        /// value without checking it.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });
        private string dropPktPercentageThr;
        /// <summary>
        /// The only signed 8-bit fields are the two Percentage Tr values, range -128..127. A value
        /// of -5 parses with ToSByte, while 200 throws an OverflowException and is sent to
        /// xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private sbyte dropPktPercentageTr;
        public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte dropPktPercentageTrBase;
        /// <summary>
        /// Declared as a signed 64-bit long, unlike the unsigned ulong counters, so negative XML
        /// values parse here.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private long dropPktPercentageTtl;
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private double dropPktRate;
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ushort dropPktSpct;
        /// <summary>
        /// Same name-list pattern as DropPktPercentageThrMeta. The two pattern strings must be kept
        /// identical if the allowed names change.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });
        private string dropPktThr;
        /// <summary>
        /// DropPktTr is a signed long while its paired DropPktTrBase is an unsigned ulong, so each
        /// is parsed by a different XmlConvert method.
        /// </summary>
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private long dropPktTr;
        public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong dropPktTrBase;
        /// <summary>
        /// The excess metas from here to ExcessPktTrBaseMeta mirror the drop family one-for-one in
        /// name suffix, CLR type and pattern. A type change to one family's field needs the same
        /// review in the other family and in both serialization methods.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktAvg;
        public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktBase;
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktCum;
        public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktLast;
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktMax;
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktMin;
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktPer;
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte excessPktPercentageAvg;
        public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte excessPktPercentageLast;
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte excessPktPercentageMax;
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte excessPktPercentageMin;
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ushort excessPktPercentageSpct;
        /// <summary>
        /// Same name-list threshold pattern as the drop-family Thr metas: comma-separated names
        /// from the fixed list, up to 57 names each with a trailing comma, then at most one more.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });
        private string excessPktPercentageThr;
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private sbyte excessPktPercentageTr;
        public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private byte excessPktPercentageTrBase;
        public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private long excessPktPercentageTtl;
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private double excessPktRate;
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ushort excessPktSpct;
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295", });
        private string excessPktThr;
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private long excessPktTr;
        public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private ulong excessPktTrBase;
        /// <summary>
        /// Unsigned 32-bit field, parsed with XmlConvert.ToUInt32, so a value of 4294967296 or
        /// above overflows and ends up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295", });
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp pattern: four-digit year, two-digit month and day, a 'T', 24-hour hh:mm:ss,
        /// optional three-digit fraction after a dot, and an optional offset written only with '+'.
        /// This is the only meta in the file whose second string array is non-empty; it lists
        /// "defaultValue" and "never". The field itself is a plain string, stored as read.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        private string modTs;
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but with an empty second array. Both
        /// interval fields stay strings and are never converted to a date type here.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });
        private string repIntvEnd;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295", });
        private string repIntvStart;
        /// <summary>
        /// Like DnMeta, rn has metadata here but its storage is inherited. Both serialization
        /// methods can derive its value from dn when the rn value is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// The only ReadWrite property of the class. Its pattern allows up to three comma-separated
        /// words taken from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
        /// <summary>
        /// Class-level metadata: CLR name, XML element name, a third identifier string, version,
        /// OutputOnly access, an empty first array, the admin role, and every property meta
        /// declared above. A new attribute must be added to this array as well as to the fields and
        /// the serialization code.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1h", "fabricAcDropExcess1h", "CDfabricAcDropExcess1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {
            "admin",
        }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            DropPktAvgMeta,
            DropPktBaseMeta,
            DropPktCumMeta,
            DropPktLastMeta,
            DropPktMaxMeta,
            DropPktMinMeta,
            DropPktPerMeta,
            DropPktPercentageAvgMeta,
            DropPktPercentageLastMeta,
            DropPktPercentageMaxMeta,
            DropPktPercentageMinMeta,
            DropPktPercentageSpctMeta,
            DropPktPercentageThrMeta,
            DropPktPercentageTrMeta,
            DropPktPercentageTrBaseMeta,
            DropPktPercentageTtlMeta,
            DropPktRateMeta,
            DropPktSpctMeta,
            DropPktThrMeta,
            DropPktTrMeta,
            DropPktTrBaseMeta,
            ExcessPktAvgMeta,
            ExcessPktBaseMeta,
            ExcessPktCumMeta,
            ExcessPktLastMeta,
            ExcessPktMaxMeta,
            ExcessPktMinMeta,
            ExcessPktPerMeta,
            ExcessPktPercentageAvgMeta,
            ExcessPktPercentageLastMeta,
            ExcessPktPercentageMaxMeta,
            ExcessPktPercentageMinMeta,
            ExcessPktPercentageSpctMeta,
            ExcessPktPercentageThrMeta,
            ExcessPktPercentageTrMeta,
            ExcessPktPercentageTrBaseMeta,
            ExcessPktPercentageTtlMeta,
            ExcessPktRateMeta,
            ExcessPktSpctMeta,
            ExcessPktThrMeta,
            ExcessPktTrMeta,
            ExcessPktTrBaseMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        });

        /// <summary>
        /// Exposes the raw childAction text only to derived types and the same assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Getters return the parsed fields unchanged. Before LoadFromXml has seen the matching
        /// attribute, each returns zero or null. A getter cannot tell a parsed 0 apart from an
        /// attribute that was never present.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ulong DropPktAvg { get { return dropPktAvg; } }
        public ulong DropPktBase { get { return dropPktBase; } }
        public ulong DropPktCum { get { return dropPktCum; } }
        public ulong DropPktLast { get { return dropPktLast; } }
        public ulong DropPktMax { get { return dropPktMax; } }
        public ulong DropPktMin { get { return dropPktMin; } }
        public ulong DropPktPer { get { return dropPktPer; } }
        public byte DropPktPercentageAvg { get { return dropPktPercentageAvg; } }
        public byte DropPktPercentageLast { get { return dropPktPercentageLast; } }
        public byte DropPktPercentageMax { get { return dropPktPercentageMax; } }
        public byte DropPktPercentageMin { get { return dropPktPercentageMin; } }
        public ushort DropPktPercentageSpct { get { return dropPktPercentageSpct; } }
        /// <summary>
        /// Returns the raw threshold string as read from XML. It is not split into names or checked
        /// against the pattern from DropPktPercentageThrMeta.
        /// </summary>
        public string DropPktPercentageThr { get { return dropPktPercentageThr; } }
        public sbyte DropPktPercentageTr { get { return dropPktPercentageTr; } }
        public byte DropPktPercentageTrBase { get { return dropPktPercentageTrBase; } }
        public long DropPktPercentageTtl { get { return dropPktPercentageTtl; } }
        public double DropPktRate { get { return dropPktRate; } }
        public ushort DropPktSpct { get { return dropPktSpct; } }
        public string DropPktThr { get { return dropPktThr; } }
        public long DropPktTr { get { return dropPktTr; } }
        public ulong DropPktTrBase { get { return dropPktTrBase; } }
        /// <summary>
        /// The excess getters below mirror the drop getters above and follow the same zero-or-null
        /// default rule.
        /// </summary>
        public ulong ExcessPktAvg { get { return excessPktAvg; } }
        public ulong ExcessPktBase { get { return excessPktBase; } }
        public ulong ExcessPktCum { get { return excessPktCum; } }
        public ulong ExcessPktLast { get { return excessPktLast; } }
        public ulong ExcessPktMax { get { return excessPktMax; } }
        public ulong ExcessPktMin { get { return excessPktMin; } }
        public ulong ExcessPktPer { get { return excessPktPer; } }
        public byte ExcessPktPercentageAvg { get { return excessPktPercentageAvg; } }
        public byte ExcessPktPercentageLast { get { return excessPktPercentageLast; } }
        public byte ExcessPktPercentageMax { get { return excessPktPercentageMax; } }
        public byte ExcessPktPercentageMin { get { return excessPktPercentageMin; } }
        public ushort ExcessPktPercentageSpct { get { return excessPktPercentageSpct; } }
        public string ExcessPktPercentageThr { get { return excessPktPercentageThr; } }
        public sbyte ExcessPktPercentageTr { get { return excessPktPercentageTr; } }
        public byte ExcessPktPercentageTrBase { get { return excessPktPercentageTrBase; } }
        public long ExcessPktPercentageTtl { get { return excessPktPercentageTtl; } }
        public double ExcessPktRate { get { return excessPktRate; } }
        public ushort ExcessPktSpct { get { return excessPktSpct; } }
        public string ExcessPktThr { get { return excessPktThr; } }
        public long ExcessPktTr { get { return excessPktTr; } }
        public ulong ExcessPktTrBase { get { return excessPktTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Timestamps are returned as the stored strings. Callers that need a date must parse them
        /// themselves.
        /// </summary>
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent link,
        /// unlike the two-argument constructor, which links both ways. Children added here are
        /// written out by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Default overload that uses this class's XML element name. It calls the named overload,
        /// so any override logic sits there.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "fabricAcDropExcess1h", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty, a clean object writes nothing at all, not even an empty
            // element. A dirty object continues on, and MarkDirty is one way to make it dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The element must be opened before any attribute call, and XmlWriter requires every
            // attribute to come before child content. That is why all attributes are written ahead
            // of childWriteXml.
            w.WriteStartElement(localName);
            // Each attribute is written only when the option is exactly All. With Dirty on a dirty
            // object, the element is therefore written with no attributes, and only its children
            // follow.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // The casts to each field's own type change nothing. XmlConvert.ToString gives the
                // culture-independent XML text form, which matches what XmlConvert parses back in
                // LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            if (option == WriteXmlOption.All) {
                // Writes the inherited dn as stored, with no derivation. Only rn has a fallback
                // further down.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString((ulong)dropPktAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktBase", XmlConvert.ToString((ulong)dropPktBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString((ulong)dropPktCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktLast", XmlConvert.ToString((ulong)dropPktLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString((ulong)dropPktMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString((ulong)dropPktMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString((ulong)dropPktPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString((byte)dropPktPercentageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageLast", XmlConvert.ToString((byte)dropPktPercentageLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString((byte)dropPktPercentageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString((byte)dropPktPercentageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString((ushort)dropPktPercentageSpct));
            }
            if (option == WriteXmlOption.All) {
                // Threshold strings are written exactly as stored, without matching them against
                // the meta pattern.
                w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString((sbyte)dropPktPercentageTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTrBase", XmlConvert.ToString((byte)dropPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTtl", XmlConvert.ToString((long)dropPktPercentageTtl));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes special double values as INF, -INF or NaN, the same
                // spellings LoadFromXml accepts on the way back in.
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString((double)dropPktRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString((ushort)dropPktSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktThr", dropPktThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString((long)dropPktTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktTrBase", XmlConvert.ToString((ulong)dropPktTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString((ulong)excessPktAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktBase", XmlConvert.ToString((ulong)excessPktBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString((ulong)excessPktCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktLast", XmlConvert.ToString((ulong)excessPktLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString((ulong)excessPktMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString((ulong)excessPktMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString((ulong)excessPktPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString((byte)excessPktPercentageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageLast", XmlConvert.ToString((byte)excessPktPercentageLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString((byte)excessPktPercentageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString((byte)excessPktPercentageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString((ushort)excessPktPercentageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString((sbyte)excessPktPercentageTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTrBase", XmlConvert.ToString((byte)excessPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTtl", XmlConvert.ToString((long)excessPktPercentageTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString((double)excessPktRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString((ushort)excessPktSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktThr", excessPktThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString((long)excessPktTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktTrBase", XmlConvert.ToString((ulong)excessPktTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // The three timestamp strings are passed to the writer untouched, so whatever text
                // was loaded is written back out.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is null or empty but dn is set, the written rn is dn with its leading
                // path removed. The regex uses balancing groups: it consumes characters while
                // counting '[' and ']' and needs a '/' at bracket depth zero. Because of greedy
                // matching, it removes everything up to the last such '/'. For example
                // "a/b[x/y]/c" becomes "c", and the '/' inside the brackets is not a cut point.
                // The derived value is not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is written last among the attributes, and its value comes from the
                // inherited field.
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes of this element, using the same option, so
            // Dirty filtering also applies to each child.
            childWriteXml(w, option);
            // Closes the element opened above. If childWriteXml throws, this line is skipped and
            // the element stays open.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is currently on. The reader must be
        /// positioned on the start tag, not on an attribute or text. On return, it is on this
        /// element's end tag, or still on the element itself when that element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
            // attribute node, IsEmptyElement returns false, and an empty element would then have
            // its siblings read as children.
            bool isEmpty = r.IsEmptyElement;
            // The handle is attached before any parsing, and the same handle is passed down to
            // every child in the loop below.
            this.SetHandle(Acihandle);
            // Visits every attribute once, in document order. Later code that depends on dn, such
            // as the rn case, sees only what earlier attributes have already set.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the rest from
                // loading. XmlConvert throws before the assignment runs, so a field whose parse
                // fails keeps whatever value it held before.
                try {
                    switch (r.Name) {
                        case "childAction":
                            // String attributes are copied exactly as read, with no pattern check
                            // and no trimming.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts 0–65535. For cnt="70000" it throws an
                            // OverflowException, cnt stays at its old value (0 on a fresh object),
                            // and the catch stores "70000" under the key "Cnt".
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Sets the inherited dn. Because attributes are read in order, an rn
                            // attribute that comes before dn sees the dn value from before this
                            // call.
                            dn = r.Value;
                            break;
                        case "dropPktAvg":
                            dropPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktBase":
                            dropPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktCum":
                            dropPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktLast":
                            dropPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMax":
                            dropPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMin":
                            dropPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPer":
                            dropPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPercentageAvg":
                            // Percentage values go through ToByte, so anything outside 0–255 or
                            // containing a fraction throws and is sent to xtraProperty.
                            dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageLast":
                            dropPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMax":
                            dropPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMin":
                            dropPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageSpct":
                            dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktPercentageThr":
                            dropPktPercentageThr = r.Value;
                            break;
                        case "dropPktPercentageTr":
                            // ToSByte accepts -128..127. For example "-3" becomes -3, while "128"
                            // throws.
                            dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "dropPktPercentageTrBase":
                            dropPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageTtl":
                            dropPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktRate":
                            // Accepts the XML spellings INF, -INF and NaN in addition to ordinary
                            // numbers.
                            dropPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropPktSpct":
                            dropPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktThr":
                            dropPktThr = r.Value;
                            break;
                        case "dropPktTr":
                            dropPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktTrBase":
                            dropPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktAvg":
                            excessPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktBase":
                            excessPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktCum":
                            excessPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktLast":
                            excessPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMax":
                            excessPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMin":
                            excessPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPer":
                            excessPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPercentageAvg":
                            excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageLast":
                            excessPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMax":
                            excessPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMin":
                            excessPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageSpct":
                            excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktPercentageThr":
                            excessPktPercentageThr = r.Value;
                            break;
                        case "excessPktPercentageTr":
                            excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "excessPktPercentageTrBase":
                            excessPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageTtl":
                            excessPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktRate":
                            excessPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "excessPktSpct":
                            excessPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktThr":
                            excessPktThr = r.Value;
                            break;
                        case "excessPktTr":
                            excessPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktTrBase":
                            excessPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 accepts 0–4294967295. A larger value overflows and is kept
                            // as raw text in xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // If the incoming rn is empty and dn is already set, rn is derived by
                            // removing the dn prefix up to the last '/' at bracket depth zero,
                            // using the same regex as WriteXml. For example, dn "p/q[r/s]/t" gives
                            // "t". If dn has not yet been read, the empty value is stored as is.
                            rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stores status text exactly as received. The pattern in StatusMeta is
                            // not applied here.
                            status = r.Value;
                            break;
                    default:
                        // Attributes not named above are kept as text under their name with the
                        // first character upper-cased, so "fooBar" is stored under "FooBar". If
                        // Add throws, for example on a duplicate key, the catch below stores the
                        // value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // Used both for parse failures and for a failing Add in the default case.
                    // Assigning through the indexer replaces any earlier value stored under the
                    // same upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Only a non-empty element can hold children. For an empty element, the reader is left
            // where the attribute loop ended.
            if (!isEmpty) {
                // Reads forward until this element's end tag. Text, whitespace and comments are
                // skipped by the continue below. Each child's own LoadFromXml moves the reader
                // past that child's subtree, so the next Read moves on to the following sibling.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    // The element name decides the CLR type through ClassFactory, and the result
                    // is cast to AciBase. A factory result that is not an AciBase makes this cast
                    // throw, and that exception is not caught in this method.
                    AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                    // The child is added to the collection before it is loaded, so it stays in the
                    // list even if its own LoadFromXml throws partway through.
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Always returns the literal text "None". string.Format receives no arguments, so the
        /// format string comes back unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
