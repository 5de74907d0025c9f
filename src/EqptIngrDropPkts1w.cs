/*
 * Holds one snapshot of ingress drop-packet statistics as a read-only object and converts it to
 * and from XML attributes. Static AciPropertyMeta fields describe each attribute and are collected
 * into Meta, which GetManagedObjectMeta hands out. LoadFromXml is the only code here that assigns
 * the private fields. It parses each attribute by its type, parks unknown or unparsable ones in
 * xtraProperty, and then builds nested child objects through ClassFactory. WriteXml writes the
 * attributes only under WriteXmlOption.All and passes the option on to childWriteXml, so its
 * output reflects whatever was last loaded.
 */
namespace Calranex.Aci {
    using System.Text.RegularExpressions;
    using System.Xml;
    using System;

    /// <remarks>
    /// The Ingress Drop Packets Statistics.
    /// </remarks>
    public class EqptIngrDropPkts1w : ManagedObject {

        /// <summary>
        /// Buffer counter group. Like every private field of this class, these are assigned only in
        /// LoadFromXml. Until then they keep their defaults (0 for numbers, null for strings), and
        /// WriteXml still writes those defaults out.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferBase;
        private ulong bufferCum;
        private ulong bufferLast;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        /// <summary>
        /// A ushort. An incoming bufferSpct above 65535 makes XmlConvert.ToUInt16 throw, and the
        /// text lands in xtraProperty instead of here.
        /// </summary>
        private ushort bufferSpct;
        /// <summary>
        /// Kept as the raw attribute text. Nothing here checks it against the comma-separated
        /// pattern in BufferThrMeta.
        /// </summary>
        private string bufferThr;
        /// <summary>
        /// The only signed counter in the group. It is parsed with XmlConvert.ToInt64, so a value
        /// such as -5 is accepted, while the same text in one of the ulong fields would throw.
        /// </summary>
        private long bufferTr;
        private ulong bufferTrBase;
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, yet LoadFromXml reads it and WriteXml writes it
        /// under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed as ushort, so its range is 0 to 65535. Larger text goes to xtraProperty under the
        /// key Cnt, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Error counter group, laid out and parsed like the buffer group: ulong counters, a double
        /// rate, a ushort spct, a string thr and a signed long tr.
        /// </summary>
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        /// <summary>
        /// Forwarding counter group, with the same types and parsing as the buffer and error
        /// groups.
        /// </summary>
        private ulong forwardingAvg;
        private ulong forwardingBase;
        private ulong forwardingCum;
        private ulong forwardingLast;
        private ulong forwardingMax;
        private ulong forwardingMin;
        private ulong forwardingPer;
        private double forwardingRate;
        private ushort forwardingSpct;
        private string forwardingThr;
        private long forwardingTr;
        private ulong forwardingTrBase;
        /// <summary>
        /// A uint, so XmlConvert.ToUInt32 rejects anything above 4294967295, the same upper bound
        /// given in LastCollOffsetMeta's range.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Lb counter group, the fourth group with the same field types and parsing rules as the
        /// other three.
        /// </summary>
        private ulong lbAvg;
        private ulong lbBase;
        private ulong lbCum;
        private ulong lbLast;
        private ulong lbMax;
        private ulong lbMin;
        private ulong lbPer;
        private double lbRate;
        private ushort lbSpct;
        private string lbThr;
        private long lbTr;
        private ulong lbTrBase;
        /// <summary>
        /// The three timestamp strings are stored as given; the patterns in their metas are not
        /// applied while loading.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15 is binary 1111. MarkDirty writes it into dirtyMask0, which sets the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// A public, mutable array. Meta is built from its own separate "admin" literal, so
        /// changing this array does not change Meta's accessPrivilege.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name that
        /// LoadFromXml matches and WriteXml emits. It also gives the CLR type, which matches the
        /// field and the XmlConvert call used for it. Every meta in this class carries the single
        /// range string "0-4294967295", whatever its type.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta(
            name: "BufferAvg", 
            xmlAttribute: "bufferAvg", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The buffer metas up to BufferTrBaseMeta differ only in name, attribute, type and, for
        /// BufferThrMeta, pattern. All are ReadOnly, have no length limits and have an empty
        /// valueSet.
        /// </summary>
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta(
            name: "BufferBase", 
            xmlAttribute: "bufferBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta(
            name: "BufferCum", 
            xmlAttribute: "bufferCum", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta(
            name: "BufferLast", 
            xmlAttribute: "bufferLast", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta(
            name: "BufferMax", 
            xmlAttribute: "bufferMax", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta(
            name: "BufferMin", 
            xmlAttribute: "bufferMin", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta(
            name: "BufferPer", 
            xmlAttribute: "bufferPer", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta(
            name: "BufferRate", 
            xmlAttribute: "bufferRate", 
            type: typeof(double), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// ushort here, matching the field and its XmlConvert.ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta(
            name: "BufferSpct", 
            xmlAttribute: "bufferSpct", 
            type: typeof(ushort), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The pattern allows up to 57 repeats of a listed name followed by a comma, then at most
        /// one more name, so it describes a comma-separated list. For "maxCrit,avgWarn", the repeat
        /// takes "maxCrit," and the final group takes "avgWarn". An empty string fits too, since
        /// both parts may occur zero times, and the pattern has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta(
            name: "BufferThr", 
            xmlAttribute: "bufferThr", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// long, the signed type, matching bufferTr and its XmlConvert.ToInt64 parse.
        /// </summary>
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta(
            name: "BufferTr", 
            xmlAttribute: "bufferTr", 
            type: typeof(long), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta(
            name: "BufferTrBase", 
            xmlAttribute: "bufferTrBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// ushort, matching the cnt field, so a valid count tops out at 65535 in practice.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            name: "Cnt", 
            xmlAttribute: "cnt", 
            type: typeof(ushort), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Describes dn, which is not declared in this class but is read and written here through
        /// the ManagedObject base. Apart from RnMeta, it is the only meta here with a length limit,
        /// 0 to 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            name: "Dn", 
            xmlAttribute: "dn", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: 0, 
            maxLength: 256, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Error group metas. Each mirrors its buffer counterpart with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta(
            name: "ErrorAvg", 
            xmlAttribute: "errorAvg", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta(
            name: "ErrorBase", 
            xmlAttribute: "errorBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta(
            name: "ErrorCum", 
            xmlAttribute: "errorCum", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta(
            name: "ErrorLast", 
            xmlAttribute: "errorLast", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta(
            name: "ErrorMax", 
            xmlAttribute: "errorMax", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta(
            name: "ErrorMin", 
            xmlAttribute: "errorMin", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta(
            name: "ErrorPer", 
            xmlAttribute: "errorPer", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// double, as with BufferRateMeta.
        /// </summary>
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta(
            name: "ErrorRate", 
            xmlAttribute: "errorRate", 
            type: typeof(double), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta(
            name: "ErrorSpct", 
            xmlAttribute: "errorSpct", 
            type: typeof(ushort), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Same comma-separated list pattern as BufferThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta(
            name: "ErrorThr", 
            xmlAttribute: "errorThr", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// long, as with BufferTrMeta, so the error trend may be negative.
        /// </summary>
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta(
            name: "ErrorTr", 
            xmlAttribute: "errorTr", 
            type: typeof(long), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta(
            name: "ErrorTrBase", 
            xmlAttribute: "errorTrBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Forwarding group metas, mirroring the buffer and error groups entry for entry.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta(
            name: "ForwardingAvg", 
            xmlAttribute: "forwardingAvg", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta(
            name: "ForwardingBase", 
            xmlAttribute: "forwardingBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta(
            name: "ForwardingCum", 
            xmlAttribute: "forwardingCum", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta(
            name: "ForwardingLast", 
            xmlAttribute: "forwardingLast", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta(
            name: "ForwardingMax", 
            xmlAttribute: "forwardingMax", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta(
            name: "ForwardingMin", 
            xmlAttribute: "forwardingMin", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta(
            name: "ForwardingPer", 
            xmlAttribute: "forwardingPer", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta(
            name: "ForwardingRate", 
            xmlAttribute: "forwardingRate", 
            type: typeof(double), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta(
            name: "ForwardingSpct", 
            xmlAttribute: "forwardingSpct", 
            type: typeof(ushort), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Same comma-separated list pattern as the other threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta(
            name: "ForwardingThr", 
            xmlAttribute: "forwardingThr", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta(
            name: "ForwardingTr", 
            xmlAttribute: "forwardingTr", 
            type: typeof(long), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta(
            name: "ForwardingTrBase", 
            xmlAttribute: "forwardingTrBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Typed uint, so here the range bound 4294967295 is exactly the largest value the field
        /// can hold.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            name: "LastCollOffset", 
            xmlAttribute: "lastCollOffset", 
            type: typeof(uint), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Lb group metas, again mirroring the buffer group entry for entry.
        /// </summary>
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta(
            name: "LbAvg", 
            xmlAttribute: "lbAvg", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta(
            name: "LbBase", 
            xmlAttribute: "lbBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta(
            name: "LbCum", 
            xmlAttribute: "lbCum", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta(
            name: "LbLast", 
            xmlAttribute: "lbLast", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta(
            name: "LbMax", 
            xmlAttribute: "lbMax", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta(
            name: "LbMin", 
            xmlAttribute: "lbMin", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta(
            name: "LbPer", 
            xmlAttribute: "lbPer", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta(
            name: "LbRate", 
            xmlAttribute: "lbRate", 
            type: typeof(double), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta(
            name: "LbSpct", 
            xmlAttribute: "lbSpct", 
            type: typeof(ushort), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Same comma-separated list pattern as the other three threshold metas.
        /// </summary>
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta(
            name: "LbThr", 
            xmlAttribute: "lbThr", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta(
            name: "LbTr", 
            xmlAttribute: "lbTr", 
            type: typeof(long), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta(
            name: "LbTrBase", 
            xmlAttribute: "lbTrBase", 
            type: typeof(ulong), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: null, 
            valueSet: new string[] {
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, a day, then 'T',
        /// hour 00 to 23, and minutes and seconds 00 to 59. These are followed by an optional
        /// three-digit fraction after a dot and an optional offset that only takes a '+' sign.
        /// Unlike the interval metas, its valueSet also names defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            name: "ModTs", 
            xmlAttribute: "modTs", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet: new string[] {
                "defaultValue", 
                "never"
            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty valueSet.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            name: "RepIntvEnd", 
            xmlAttribute: "repIntvEnd", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet: new string[] {

            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Same timestamp pattern and empty valueSet as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            name: "RepIntvStart", 
            xmlAttribute: "repIntvStart", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: null, 
            maxLength: null, 
            pattern: @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            valueSet: new string[] {

            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Describes rn, which like dn is reached through the base class. WriteXml and LoadFromXml
        /// can derive rn from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            name: "Rn", 
            xmlAttribute: "rn", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadOnly, 
            minLength: 0, 
            maxLength: 256, 
            pattern: null, 
            valueSet: new string[] {

            }, 
            range: new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The only ReadWrite meta in this class. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified"; an empty string also
        /// fits.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            name: "Status", 
            xmlAttribute: "status", 
            type: typeof(string), 
            minVersion: _VersionMeta.Version102j, 
            access: AciPropertyMeta.AccessType.ReadWrite, 
            minLength: null, 
            maxLength: null, 
            pattern: @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            valueSet: new string[] {

            }, 
            range: new string[] {
                "0-4294967295"
            });
        /// <summary>
        /// Class-level descriptor returned by GetManagedObjectMeta. C# runs static initializers in
        /// textual order, so Meta must stay below the property metas it lists; placed above them,
        /// it would capture nulls. propertyMeta holds 56 entries in attribute-name order, and
        /// childClassId is empty.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            classId: "EqptIngrDropPkts1w", 
            xmlTag: "eqptIngrDropPkts1w", 
            rn: "CDeqptIngrDropPkts1w", 
            minVersion: _VersionMeta.Version102j, 
            accessType: AciMoMeta.AccessType.OutputOnly, 
            childClassId: new string[] {

            }, 
            accessPrivilege: new string[] { 
            "admin"}, 
            propertyMeta: new AciPropertyMeta[] { 
            BufferAvgMeta, 
            BufferBaseMeta, 
            BufferCumMeta, 
            BufferLastMeta, 
            BufferMaxMeta, 
            BufferMinMeta, 
            BufferPerMeta, 
            BufferRateMeta, 
            BufferSpctMeta, 
            BufferThrMeta, 
            BufferTrMeta, 
            BufferTrBaseMeta, 
            CntMeta, DnMeta, 
            ErrorAvgMeta, 
            ErrorBaseMeta, 
            ErrorCumMeta, 
            ErrorLastMeta, 
            ErrorMaxMeta, 
            ErrorMinMeta, 
            ErrorPerMeta, 
            ErrorRateMeta, 
            ErrorSpctMeta, 
            ErrorThrMeta, 
            ErrorTrMeta, 
            ErrorTrBaseMeta, 
            ForwardingAvgMeta, 
            ForwardingBaseMeta, 
            ForwardingCumMeta, 
            ForwardingLastMeta, 
            ForwardingMaxMeta, 
            ForwardingMinMeta, 
            ForwardingPerMeta, 
            ForwardingRateMeta, 
            ForwardingSpctMeta, 
            ForwardingThrMeta, 
            ForwardingTrMeta, 
            ForwardingTrBaseMeta, 
            LastCollOffsetMeta, 
            LbAvgMeta, 
            LbBaseMeta, 
            LbCumMeta, 
            LbLastMeta, 
            LbMaxMeta, 
            LbMinMeta, 
            LbPerMeta, 
            LbRateMeta, 
            LbSpctMeta, 
            LbThrMeta, 
            LbTrMeta, 
            LbTrBaseMeta, 
            ModTsMeta, 
            RepIntvEndMeta, 
            RepIntvStartMeta, 
            RnMeta, 
            StatusMeta, 
            }
        );

        /// <summary>
        /// Leaves every field at its default and sets no parent; the object gets its data from
        /// LoadFromXml.
        /// </summary>
        public EqptIngrDropPkts1w () : base() {}
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo. A
        /// null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public EqptIngrDropPkts1w (ManagedObject pMo) : base() { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        }
        /// <summary>
        /// Returns the one static Meta shared by all instances, not a per-object descriptor. This
        /// method does not override anything.
        /// </summary>
        public AciMoMeta GetManagedObjectMeta() {
            return Meta;
        }
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so any other bits previously set in
        /// dirtyMask0 are cleared and the four lowest are set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// From here on, each property exposes a field read-only. With no setters, these values
        /// change only through LoadFromXml.
        /// </summary>
        public ulong BufferAvg { 
            get {return bufferAvg;} 
        }
        public ulong BufferBase { 
            get {return bufferBase;} 
        }
        public ulong BufferCum { 
            get {return bufferCum;} 
        }
        public ulong BufferLast { 
            get {return bufferLast;} 
        }
        public ulong BufferMax { 
            get {return bufferMax;} 
        }
        public ulong BufferMin { 
            get {return bufferMin;} 
        }
        public ulong BufferPer { 
            get {return bufferPer;} 
        }
        /// <summary>
        /// Returns 0 until loaded, and may hold INF or NaN if the attribute carried those.
        /// </summary>
        public double BufferRate { 
            get {return bufferRate;} 
        }
        public ushort BufferSpct { 
            get {return bufferSpct;} 
        }
        /// <summary>
        /// null when the loaded element had no bufferThr attribute, or when nothing has been loaded
        /// yet.
        /// </summary>
        public string BufferThr { 
            get {return bufferThr;} 
        }
        /// <summary>
        /// Signed, so unlike the neighbouring ulong getters it can return a negative value.
        /// </summary>
        public long BufferTr { 
            get {return bufferTr;} 
        }
        public ulong BufferTrBase { 
            get {return bufferTrBase;} 
        }
        /// <summary>
        /// protected internal: reachable from derived classes and from the same assembly, but not
        /// public like the other getters.
        /// </summary>
        protected internal string ChildAction { 
            get {return childAction;} 
        }
        /// <summary>
        /// At most 65535, since both the field and its parse are ushort.
        /// </summary>
        public ushort Cnt { 
            get {return cnt;} 
        }
        public ulong ErrorAvg { 
            get {return errorAvg;} 
        }
        public ulong ErrorBase { 
            get {return errorBase;} 
        }
        public ulong ErrorCum { 
            get {return errorCum;} 
        }
        public ulong ErrorLast { 
            get {return errorLast;} 
        }
        public ulong ErrorMax { 
            get {return errorMax;} 
        }
        public ulong ErrorMin { 
            get {return errorMin;} 
        }
        public ulong ErrorPer { 
            get {return errorPer;} 
        }
        public double ErrorRate { 
            get {return errorRate;} 
        }
        public ushort ErrorSpct { 
            get {return errorSpct;} 
        }
        public string ErrorThr { 
            get {return errorThr;} 
        }
        /// <summary>
        /// Can be negative, unlike the ulong error counters around it.
        /// </summary>
        public long ErrorTr { 
            get {return errorTr;} 
        }
        public ulong ErrorTrBase { 
            get {return errorTrBase;} 
        }
        public ulong ForwardingAvg { 
            get {return forwardingAvg;} 
        }
        public ulong ForwardingBase { 
            get {return forwardingBase;} 
        }
        public ulong ForwardingCum { 
            get {return forwardingCum;} 
        }
        public ulong ForwardingLast { 
            get {return forwardingLast;} 
        }
        public ulong ForwardingMax { 
            get {return forwardingMax;} 
        }
        public ulong ForwardingMin { 
            get {return forwardingMin;} 
        }
        public ulong ForwardingPer { 
            get {return forwardingPer;} 
        }
        public double ForwardingRate { 
            get {return forwardingRate;} 
        }
        public ushort ForwardingSpct { 
            get {return forwardingSpct;} 
        }
        public string ForwardingThr { 
            get {return forwardingThr;} 
        }
        public long ForwardingTr { 
            get {return forwardingTr;} 
        }
        public ulong ForwardingTrBase { 
            get {return forwardingTrBase;} 
        }
        /// <summary>
        /// Holds whatever uint was last loaded; it is 0 on a fresh object.
        /// </summary>
        public uint LastCollOffset { 
            get {return lastCollOffset;} 
        }
        public ulong LbAvg { 
            get {return lbAvg;} 
        }
        public ulong LbBase { 
            get {return lbBase;} 
        }
        public ulong LbCum { 
            get {return lbCum;} 
        }
        public ulong LbLast { 
            get {return lbLast;} 
        }
        public ulong LbMax { 
            get {return lbMax;} 
        }
        public ulong LbMin { 
            get {return lbMin;} 
        }
        public ulong LbPer { 
            get {return lbPer;} 
        }
        public double LbRate { 
            get {return lbRate;} 
        }
        public ushort LbSpct { 
            get {return lbSpct;} 
        }
        public string LbThr { 
            get {return lbThr;} 
        }
        /// <summary>
        /// Signed like the other three trend values.
        /// </summary>
        public long LbTr { 
            get {return lbTr;} 
        }
        public ulong LbTrBase { 
            get {return lbTrBase;} 
        }
        /// <summary>
        /// Returned exactly as loaded, with no timestamp parsing.
        /// </summary>
        public string ModTs { 
            get {return modTs;} 
        }
        /// <summary>
        /// RepIntvEnd and RepIntvStart return the loaded text, or null before an element carrying
        /// them is loaded.
        /// </summary>
        public string RepIntvEnd { 
            get {return repIntvEnd;} 
        }
        public string RepIntvStart { 
            get {return repIntvStart;} 
        }

        /// <summary>
        /// Appends to the inherited child collection without calling SetParentManagedObject on mo,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses eqptIngrDropPkts1w as the element name, the same tag as Meta's xmlTag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {          
            WriteXml(w, "eqptIngrDropPkts1w", option);
        }
    
        /// <summary>
        /// Writes one element for this object. With option Dirty, nothing at all is written,
        /// children included, if IsDirty() is false. If it is true, an element with no attributes
        /// is opened (every attribute below is gated on All), children are written with Dirty, and
        /// the element is closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;                   
            }
            // Everything from here must stay between this call and WriteEndElement, so that
            // attributes and children nest inside this element.
            w.WriteStartElement(localName);

            // Every attribute in this method is written only for WriteXmlOption.All. Numbers go
            // through XmlConvert.ToString, which formats culture-invariantly, matching the
            // XmlConvert parsers in LoadFromXml.
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString(bufferAvg));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferBase", XmlConvert.ToString(bufferBase));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString(bufferCum));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferLast", XmlConvert.ToString(bufferLast));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString(bufferMax));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString(bufferMin));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString(bufferPer));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString(bufferRate));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString(bufferSpct));
            }

            if (option==WriteXmlOption.All) {
                // Written as stored; a null bufferThr is passed straight to WriteAttributeString.
                w.WriteAttributeString("bufferThr", bufferThr);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferTr", XmlConvert.ToString(bufferTr));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(bufferTrBase));
            }

            if (option==WriteXmlOption.All) {
                // childAction is written even though Meta has no property entry for it.
                w.WriteAttributeString("childAction", childAction);
            }

            if (option==WriteXmlOption.All) {
                // cnt is a ushort, so the written value always lies between 0 and 65535.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (option==WriteXmlOption.All) {
                // dn comes from the base class and is written as held; the rn attribute below may
                // be derived from it.
                w.WriteAttributeString("dn", dn);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorThr", errorThr);
            }

            if (option==WriteXmlOption.All) {
                // A negative errorTr is written with its minus sign, which XmlConvert.ToInt64
                // reads back.
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingAvg", XmlConvert.ToString(forwardingAvg));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingBase", XmlConvert.ToString(forwardingBase));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingCum", XmlConvert.ToString(forwardingCum));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingLast", XmlConvert.ToString(forwardingLast));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingMax", XmlConvert.ToString(forwardingMax));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingMin", XmlConvert.ToString(forwardingMin));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingPer", XmlConvert.ToString(forwardingPer));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingRate", XmlConvert.ToString(forwardingRate));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingSpct", XmlConvert.ToString(forwardingSpct));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingThr", forwardingThr);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingTr", XmlConvert.ToString(forwardingTr));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString(forwardingTrBase));
            }

            if (option==WriteXmlOption.All) {
                // lastCollOffset goes out as a plain unsigned integer.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbAvg", XmlConvert.ToString(lbAvg));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbBase", XmlConvert.ToString(lbBase));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbCum", XmlConvert.ToString(lbCum));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbLast", XmlConvert.ToString(lbLast));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbMax", XmlConvert.ToString(lbMax));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbMin", XmlConvert.ToString(lbMin));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbPer", XmlConvert.ToString(lbPer));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbRate", XmlConvert.ToString(lbRate));
            }

            if (option==WriteXmlOption.All) {
                // The spct values are ushort and are written as plain integers.
                w.WriteAttributeString("lbSpct", XmlConvert.ToString(lbSpct));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbThr", lbThr);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbTr", XmlConvert.ToString(lbTr));
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("lbTrBase", XmlConvert.ToString(lbTrBase));
            }

            if (option==WriteXmlOption.All) {
                // modTs and the two interval strings are written verbatim, with no reformatting.
                w.WriteAttributeString("modTs", modTs);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option==WriteXmlOption.All) {
                // When rn is null or empty and dn is not, the written rn is dn minus everything up
                // to the last '/' outside square brackets. The group d counts open brackets, and
                // the conditional fails the match while any remain open. For dn "a/b[x/y]/c" the
                // result is "c"; for "a/b[x/y]" the bracketed '/' is skipped and the result is
                // "b[x/y]". With no such '/', dn is written unchanged. The rn field itself is not
                // updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }

            if (option==WriteXmlOption.All) {
                // status is written as held; it is the one property whose meta is ReadWrite.
                w.WriteAttributeString("status", status);
            }

            // Children come after all attributes, because XmlWriter needs attributes before
            // element content. They also come before WriteEndElement, so they nest inside. The
            // option is passed on unchanged.
            childWriteXml(w, option); 
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on, which must be the
        /// element's start tag. Fields whose attributes are absent keep their current values, so
        /// loading into an object that was already used mixes old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes: once the reader sits on an attribute node,
            // IsEmptyElement reports false, so a later check would never see a self-closing
            // element.
            bool empty = r.IsEmptyElement;
            // Stores the handle even when it is null, the default.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. Order matters for rn, which can only
            // be derived from a dn that has already been read.
            while (r.MoveToNextAttribute())  {
              // The try wraps a single attribute, so one bad value does not stop the rest. For
              // example, cnt="70000" makes ToUInt16 throw an OverflowException; the catch records
              // "70000" under Cnt in xtraProperty, and cnt keeps its old value.
              try {
                switch(r.Name) {
                    case "bufferAvg":
                        // XmlConvert.ToUInt64 throws on a minus sign, a fraction or non-numeric
                        // text, which sends such values to the catch.
                        bufferAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferBase":
                        bufferBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferCum":
                        bufferCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferLast":
                        bufferLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferMax":
                        bufferMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferMin":
                        bufferMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferPer":
                        bufferPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "bufferRate":
                        bufferRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "bufferSpct":
                        bufferSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "bufferThr":
                        // Threshold strings are kept verbatim, including an empty string.
                        bufferThr = r.Value;
                        break;

                    case "bufferTr":
                        // Signed parse: "-5" loads as -5 here, whereas the ulong fields reject it.
                        bufferTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "bufferTrBase":
                        bufferTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "childAction":
                        // Loaded even though Meta lists no property for it.
                        childAction = r.Value;
                        break;

                    case "cnt":
                        // Any value outside 0 to 65535 throws here and is diverted to
                        // xtraProperty.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        // Setting dn here, before rn is reached, is what lets the rn case derive a
                        // name from it.
                        dn = r.Value;
                        break;

                    case "errorAvg":
                        errorAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorBase":
                        errorBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorCum":
                        errorCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorLast":
                        errorLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorMax":
                        errorMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorMin":
                        errorMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorPer":
                        errorPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "errorRate":
                        errorRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "errorSpct":
                        // Same ushort limit as bufferSpct; larger values end up in xtraProperty
                        // under ErrorSpct.
                        errorSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "errorThr":
                        errorThr = r.Value;
                        break;

                    case "errorTr":
                        errorTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "errorTrBase":
                        errorTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingAvg":
                        forwardingAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingBase":
                        forwardingBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingCum":
                        forwardingCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingLast":
                        forwardingLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingMax":
                        forwardingMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingMin":
                        forwardingMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingPer":
                        forwardingPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "forwardingRate":
                        forwardingRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "forwardingSpct":
                        forwardingSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "forwardingThr":
                        forwardingThr = r.Value;
                        break;

                    case "forwardingTr":
                        // Signed like bufferTr and errorTr, so a negative forwarding trend loads
                        // normally.
                        forwardingTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "forwardingTrBase":
                        forwardingTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lastCollOffset":
                        // uint parse: negative text or text above 4294967295 goes to the catch.
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "lbAvg":
                        lbAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbBase":
                        lbBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbCum":
                        lbCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbLast":
                        lbLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbMax":
                        lbMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbMin":
                        lbMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbPer":
                        lbPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "lbRate":
                        lbRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "lbSpct":
                        lbSpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "lbThr":
                        lbThr = r.Value;
                        break;

                    case "lbTr":
                        lbTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "lbTrBase":
                        lbTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "modTs":
                        // Kept as text; it is not matched against ModTsMeta's pattern or valueSet.
                        modTs = r.Value;
                        break;

                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;

                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;

                    case "rn":
                        // Takes the attribute value unless that value is empty and dn is already
                        // set. In that case, the same regex as in WriteXml cuts dn down to its
                        // last segment outside brackets. If rn comes before dn in the element, an
                        // empty rn stays empty, unless dn still holds a value from an earlier
                        // load.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    default:
                       // Any attribute without a case is stored under its name with the first
                       // letter capitalised by Utils.FirstCharUpper. Any exception from Add is
                       // caught below, where the same key is set through the indexer.
                       xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                       break;
                    }
                   } catch {
                      // The bare catch takes every exception type. The raw text is stored under
                      // the capitalised name, and the matching field, if any, is left unchanged.
                      xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                   }
              }
              // A self-closing element has no children to read; the reader is left on the last
              // attribute visited.
              if (empty) {
                return;                   
              }
                        // Reads forward node by node until this element's end tag. When it returns
                        // from there, the reader sits on that end tag, so a parent's next Read
                        // moves past it.
                        while (r.Read()) {
                            if (r.NodeType == XmlNodeType.EndElement) {
                                return;   
                            }

                            // Text, whitespace, comments and other non-element nodes are skipped.
                            if (r.NodeType != XmlNodeType.Element) {
                                continue;
                            }

                            // The element name selects the class to build. The local named child
                            // hides the inherited child collection, which is why the next line
                            // must write this.child.
                            AciBase child = ClassFactory.CreateObject(r.Name);
                            // Added before loading, so the child stays in the collection even if
                            // its own LoadFromXml then throws.
                            this.child.Add(child);
                            // Passes the same handle down. This loop resumes from wherever the
                            // child's LoadFromXml leaves the reader.
                            child.LoadFromXml(r, Acihandle);
                        }
                    }

        /// <summary>
        /// string.Format with no format items returns its text, so this returns "None" whatever dn,
        /// rn or the loaded fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
