/*
 * Holds one set of memory figures read from XML. Three groups, free, total and used, each keep
 * Avg, Last, Max, Min, Spct, Thr, Tr, TrBase and Ttl values, alongside a count, a collection
 * offset, a modification stamp and an interval start and end. Values enter only through
 * LoadFromXml, which parses each attribute by its field's type, sends unknown or unparsable
 * attributes to xtraProperty, and then builds child objects through ClassFactory. WriteXml turns
 * them back into attributes of a procSysMem1d element only for WriteXmlOption.All. The static
 * AciPropertyMeta fields describe every attribute and are gathered into Meta, and the parent DN is
 * fixed at sys/procsys.
 */
namespace Calranex.Aci {
    using Calranex.Aci;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml;
    /// <summary>
    /// ProcSysMem1d Managed Object Entry Point Class
    /// </summary>
    public class ProcSysMem1d : ManagedObject {

        /// <summary>
        /// Raw childAction attribute text, kept as a string. It stays null until an XML element
        /// carrying it is loaded, and WriteXml passes it on as read.
        /// </summary>
        private string childAction = null;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fits. A larger value leaves this
        /// field unchanged and goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        private ulong freeAvg;
        private ulong freeLast;
        private ulong freeMax;
        private ulong freeMin;
        private ushort freeSpct;
        private string freeThr = null;
        /// <summary>
        /// The Tr and Ttl fields of all three groups are signed Int64, while the Avg, Last, Max,
        /// Min and TrBase fields are ulong. Only the Tr and Ttl fields can therefore hold negative
        /// values.
        /// </summary>
        private System.Int64 freeTr;
        /// <summary>
        /// Unsigned, unlike freeTr beside it, so a negative text value such as -3 fails to parse
        /// and is not stored here.
        /// </summary>
        private ulong freeTrBase;
        private System.Int64 freeTtl;
        /// <summary>
        /// Unsigned 32-bit and parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295
        /// load.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The stamp is kept as the text that was read and is never parsed into a DateTime here.
        /// Its expected shape is given by ModTsMeta's pattern, which this class does not apply on
        /// load.
        /// </summary>
        private string modTs = null;
        private string repIntvEnd = null;
        private string repIntvStart = null;
        private ulong totalAvg;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private string totalThr = null;
        private System.Int64 totalTr;
        private ulong totalTrBase;
        private System.Int64 totalTtl;
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr = null;
        private System.Int64 usedTr;
        private ulong usedTrBase;
        private System.Int64 usedTtl;
        /// <summary>
        /// Holds binary 1111, the four lowest bits. MarkDirty copies it into dirtyMask0 in one step
        /// rather than setting bits one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Public and mutable. It is a separate array from the role list passed to Meta below, so
        /// changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "ops"};

        /// <summary>
        /// Every property meta follows the same argument order: display name, XML attribute name,
        /// CLR type, version, access type, two nullable bounds, a pattern string or null, and two
        /// string arrays. The CLR type here must agree with the field type and with the XmlConvert
        /// call used for the attribute in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
          "Cnt",
          "cnt",
          typeof (ushort),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass concrete bounds, 0 and 256, in place
        /// of default(uint?).
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
          "Dn",
          "dn",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          0,
          256,
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Declared as ulong to match freeAvg and its XmlConvert.ToUInt64 parse. Changing the type
        /// in one place means changing the field, the property, WriteXml and LoadFromXml together.
        /// </summary>
        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta(
          "FreeAvg",
          "freeAvg",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeLastMeta = new AciPropertyMeta(
          "FreeLast",
          "freeLast",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta(
          "FreeMax",
          "freeMax",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta(
          "FreeMin",
          "freeMin",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta(
          "FreeSpct",
          "freeSpct",
          typeof (ushort),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// The pattern takes up to 57 names each followed by a comma, then one optional last name,
        /// so a list of up to 58 names fits. The empty string also matches, because both parts are
        /// optional. The pattern is unanchored as written.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta(
          "FreeThr",
          "freeThr",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Declared Int64 like the freeTr field. A value such as -12 loads here, whereas the same
        /// text in freeTrBase would fail.
        /// </summary>
        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta(
          "FreeTr",
          "freeTr",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta(
          "FreeTrBase",
          "freeTrBase",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta FreeTtlMeta = new AciPropertyMeta(
          "FreeTtl",
          "freeTtl",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// The type here is uint, which matches the XmlConvert.ToUInt32 call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
          "LastCollOffset",
          "lastCollOffset",
          typeof (uint),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// The pattern is a date, then T, then hours 00 to 23, minutes and seconds 00 to 59, an
        /// optional three-digit fraction after a dot, and an optional +HH:MM offset. Only a plus
        /// sign is accepted before the offset. It is the only meta here whose first string array is
        /// non-empty, listing defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
          "ModTs",
          "modTs",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] {
            "defaultValue",
            "never"},
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, so a change to the format should be made
        /// in all three timestamp metas.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
          "RepIntvEnd",
          "repIntvEnd",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
          "RepIntvStart",
          "repIntvStart",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Shares the 0 and 256 bounds with DnMeta. The rn value itself may be derived from dn when
        /// it is empty; see LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
          "Rn",
          "rn",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          0,
          256,
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// The only ReadWrite property in the list. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, and does not forbid repeats: created,created
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
          "Status",
          "status",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadWrite,
          default(uint?),
          default(uint?),
          @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta(
          "TotalAvg",
          "totalAvg",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta(
          "TotalLast",
          "totalLast",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta(
          "TotalMax",
          "totalMax",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta(
          "TotalMin",
          "totalMin",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta(
          "TotalSpct",
          "totalSpct",
          typeof (ushort),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// The threshold pattern is repeated word for word in FreeThrMeta, TotalThrMeta and
        /// UsedThrMeta, so an edit to one must be copied to the others.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta(
          "TotalThr",
          "totalThr",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta(
          "TotalTr",
          "totalTr",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta(
          "TotalTrBase",
          "totalTrBase",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta TotalTtlMeta = new AciPropertyMeta(
          "TotalTtl",
          "totalTtl",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta(
          "UsedAvg",
          "usedAvg",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta(
          "UsedLast",
          "usedLast",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta(
          "UsedMax",
          "usedMax",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta(
          "UsedMin",
          "usedMin",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta(
          "UsedSpct",
          "usedSpct",
          typeof (ushort),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Same threshold list pattern as FreeThrMeta and TotalThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta(
          "UsedThr",
          "usedThr",
          typeof (string),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta(
          "UsedTr",
          "usedTr",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta(
          "UsedTrBase",
          "usedTrBase",
          typeof (ulong),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta(
          "UsedTtl",
          "usedTtl",
          typeof (System.Int64),
          _VersionMeta.Version102j,
          AciPropertyMeta.AccessType.ReadOnly,
          default(uint?),
          default(uint?),
          null,
          new string[] {
          },
          new string[] {
            "0-4294967295"});

        /// <summary>
        /// Gathers the class-level description: display name, XML element name, a third identifier,
        /// version, OutputOnly access, an empty array, the admin and ops roles, and every property
        /// meta. The property list runs in the same alphabetical order in which WriteXml emits
        /// attributes, which makes the two easy to compare when adding a field.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMem1d", "procSysMem1d", "CDprocSysMem1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
          new string[] { },
          new string[] {
            "admin",
            "ops"
          },
          new AciPropertyMeta[]{
            CntMeta,
            DnMeta,
            FreeAvgMeta,
            FreeLastMeta,
            FreeMaxMeta,
            FreeMinMeta,
            FreeSpctMeta,
            FreeThrMeta,
            FreeTrMeta,
            FreeTrBaseMeta,
            FreeTtlMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
            TotalAvgMeta,
            TotalLastMeta,
            TotalMaxMeta,
            TotalMinMeta,
            TotalSpctMeta,
            TotalThrMeta,
            TotalTrMeta,
            TotalTrBaseMeta,
            TotalTtlMeta,
            UsedAvgMeta,
            UsedLastMeta,
            UsedMaxMeta,
            UsedMinMeta,
            UsedSpctMeta,
            UsedThrMeta,
            UsedTrMeta,
            UsedTrBaseMeta,
            UsedTtlMeta
          }
        );
        /// <summary>
        /// Maps the single allowed parent DN, sys/procsys, to index 0. MakePDn returns the same
        /// text, so the two must change together.
        /// </summary>
        private static Dictionary<string, int> parentDnMap = new Dictionary<string, int> {
			{ "sys/procsys", 0 } 
		};
        /// <summary>
        /// Leaves every field at its default: numbers 0 and strings null. LoadFromXml is then
        /// expected to fill the fields.
        /// </summary>
        public ProcSysMem1d() {
        }
        /// <summary>
        /// Sets the parent first and then registers this object with that parent. A null pMo fails
        /// with an exception at the latest on the second call, because an instance method is
        /// invoked on it.
        /// </summary>
        public ProcSysMem1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }
        /// <summary>
        /// Call this function within Transaction before update function in order
        /// to update dirtyflag for export to XML (if exportXmlOption is dirty)
        /// </summary>
        public override void MarkDirty() {
                // Assigns the whole mask, so any earlier dirtyMask0 bits are replaced rather than
                // combined.
                dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Read-only, like every property below. In the shown code, the backing fields are assigned
        /// only inside LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Returns the stored value directly. No property here computes, converts or validates
        /// anything.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public ulong FreeAvg {
            get {
                return this.freeAvg;
            }
        }
        public ulong FreeLast {
            get {
                return this.freeLast;
            }
        }
        public ulong FreeMax {
            get {
                return this.freeMax;
            }
        }
        public ulong FreeMin {
            get {
                return this.freeMin;
            }
        }
        public ushort FreeSpct {
            get {
                return this.freeSpct;
            }
        }
        public string FreeThr {
            get {
                return this.freeThr;
            }
        }
        /// <summary>
        /// Returns the signed value as loaded, which may be negative.
        /// </summary>
        public System.Int64 FreeTr {
            get {
                return this.freeTr;
            }
        }
        public ulong FreeTrBase {
            get {
                return this.freeTrBase;
            }
        }
        public System.Int64 FreeTtl {
            get {
                return this.freeTtl;
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        /// <summary>
        /// Returns the raw timestamp text, or null if no modTs attribute was read.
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
        public ulong TotalAvg {
            get {
                return this.totalAvg;
            }
        }
        public ulong TotalLast {
            get {
                return this.totalLast;
            }
        }
        public ulong TotalMax {
            get {
                return this.totalMax;
            }
        }
        public ulong TotalMin {
            get {
                return this.totalMin;
            }
        }
        public ushort TotalSpct {
            get {
                return this.totalSpct;
            }
        }
        public string TotalThr {
            get {
                return this.totalThr;
            }
        }
        public System.Int64 TotalTr {
            get {
                return this.totalTr;
            }
        }
        public ulong TotalTrBase {
            get {
                return this.totalTrBase;
            }
        }
        public System.Int64 TotalTtl {
            get {
                return this.totalTtl;
            }
        }
        public ulong UsedAvg {
            get {
                return this.usedAvg;
            }
        }
        public ulong UsedLast {
            get {
                return this.usedLast;
            }
        }
        public ulong UsedMax {
            get {
                return this.usedMax;
            }
        }
        public ulong UsedMin {
            get {
                return this.usedMin;
            }
        }
        public ushort UsedSpct {
            get {
                return this.usedSpct;
            }
        }
        public string UsedThr {
            get {
                return this.usedThr;
            }
        }
        public System.Int64 UsedTr {
            get {
                return this.usedTr;
            }
        }
        public ulong UsedTrBase {
            get {
                return this.usedTrBase;
            }
        }
        public System.Int64 UsedTtl {
            get {
                return this.usedTtl;
            }
        }

        // Added method to allow adding child objects in a typesafe way.
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException for any ManagedObject that is not an AciBase.
            // No parent link is set on the child here, unlike in the constructor that takes a
            // parent.
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Write ProcSysMem1d in XML format.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="option">WriteXmlOption</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the fixed element name procSysMem1d, which matches the XML name in
            // Meta.
            WriteXml(w, "procSysMem1d", option);
        }

        /// <summary>
        /// Write ProcSysMem1d in XML format.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">Name of Xml element</param>
        /// <param name="option">WriteXmlOption</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object whose IsDirty() returns false writes nothing at all, not
            // even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // From here on, an element is always written. Only WriteXmlOption.All adds attributes;
            // any other option produces the element with just its children inside.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // String fields are handed to the writer as stored, including null when the
                // attribute was never loaded.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers without culture settings, so LoadFromXml's XmlConvert
                // parsers read the same text back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // The dn field comes from the base class and is filled by LoadFromXml's dn case.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeAvg", XmlConvert.ToString(this.freeAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeLast", XmlConvert.ToString(this.freeLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeMax", XmlConvert.ToString(this.freeMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeMin", XmlConvert.ToString(this.freeMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeSpct", XmlConvert.ToString(this.freeSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeThr", this.freeThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeTr", XmlConvert.ToString(this.freeTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeTrBase", XmlConvert.ToString(this.freeTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("freeTtl", XmlConvert.ToString(this.freeTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty and dn is set, rn is computed from dn. The regex greedily
                // removes everything up to the last slash that lies outside square brackets,
                // tracking depth with a balancing group. For example, sys/procsys/CDprocSysMem1d
                // gives CDprocSysMem1d, and a/b-[x/y] gives b-[x/y], because the slash inside the
                // brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // The status field, like dn and rn, belongs to the base class. Its text is written
                // without checking it against StatusMeta's pattern.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("totalTtl", XmlConvert.ToString(this.totalTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl));
            }
            // Child elements must follow all attributes, because an XmlWriter cannot add
            // attributes once element content has started.
            this.childWriteXml(w, option);
            // Closes the element opened above, after the children have been written.
            w.WriteEndElement();
        }
        /// <summary>
        /// Read attributes and elements of ProcSysMem1d (if defined) from XML Reader
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <param name="Acihandle">Session Handle to populate</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer reports the element's state.
            bool wasEmptyElement = r.IsEmptyElement;
            // Stores the handle before anything is parsed. The same handle is passed on to every
            // child in the loop below.
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. A repeated known name keeps the last
            // value that parsed successfully.
            while (r.MoveToNextAttribute()) { 
                try {
                            switch (r.Name) {
                            case "childAction":
                                this.childAction = (string)(r.Value);
                                break; 
                            case "cnt":
                                // For example, cnt="70000" exceeds the ushort maximum of 65535, so
                                // ToUInt16 throws OverflowException. The catch then stores the
                                // text and cnt keeps its earlier value.
                                this.cnt = (ushort)(XmlConvert.ToUInt16(r.Value));
                                break; 
                            case "dn":
                                this.dn = (string)(r.Value);
                                break; 
                            case "freeAvg":
                                // A negative text such as -1 throws OverflowException in ToUInt64,
                                // so unsigned fields never take a negative value.
                                this.freeAvg = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "freeLast":
                                this.freeLast = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "freeMax":
                                this.freeMax = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "freeMin":
                                this.freeMin = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "freeSpct":
                                this.freeSpct = (ushort)(XmlConvert.ToUInt16(r.Value));
                                break; 
                            case "freeThr":
                                this.freeThr = (string)(r.Value);
                                break; 
                            case "freeTr":
                                // Int64 parsing accepts values from -9223372036854775808 to
                                // 9223372036854775807, and anything outside throws into the catch.
                                this.freeTr = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            case "freeTrBase":
                                this.freeTrBase = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "freeTtl":
                                this.freeTtl = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            case "lastCollOffset":
                                this.lastCollOffset = (uint)(XmlConvert.ToUInt32(r.Value));
                                break; 
                            case "modTs":
                                this.modTs = (string)(r.Value);
                                break; 
                            case "repIntvEnd":
                                this.repIntvEnd = (string)(r.Value);
                                break; 
                            case "repIntvStart":
                                this.repIntvStart = (string)(r.Value);
                                break; 
                            case "rn":
                                // Derivation from dn only works if dn was already set, either
                                // earlier in this element's attributes or before the call. An
                                // empty rn that comes before dn in the attribute list stays empty,
                                // and WriteXml will derive it at output time instead.
                                this.rn = (string)(string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                break; 
                            case "status":
                                this.status = (string)(r.Value);
                                break; 
                            case "totalAvg":
                                this.totalAvg = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "totalLast":
                                this.totalLast = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "totalMax":
                                this.totalMax = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "totalMin":
                                this.totalMin = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "totalSpct":
                                this.totalSpct = (ushort)(XmlConvert.ToUInt16(r.Value));
                                break; 
                            case "totalThr":
                                this.totalThr = (string)(r.Value);
                                break; 
                            case "totalTr":
                                this.totalTr = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            case "totalTrBase":
                                this.totalTrBase = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "totalTtl":
                                this.totalTtl = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            case "usedAvg":
                                this.usedAvg = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "usedLast":
                                this.usedLast = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "usedMax":
                                this.usedMax = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "usedMin":
                                this.usedMin = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "usedSpct":
                                this.usedSpct = (ushort)(XmlConvert.ToUInt16(r.Value));
                                break; 
                            case "usedThr":
                                this.usedThr = (string)(r.Value);
                                break; 
                            case "usedTr":
                                this.usedTr = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            case "usedTrBase":
                                this.usedTrBase = (ulong)(XmlConvert.ToUInt64(r.Value));
                                break; 
                            case "usedTtl":
                                this.usedTtl = (System.Int64)(XmlConvert.ToInt64(r.Value));
                                break; 
                            default:
                                // Unrecognized attributes are kept under the name with its first
                                // character upper-cased. For example, fooBar is stored as FooBar,
                                // so later lookups must use that form.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                } catch {
                    // Any value that fails to convert, such as a number out of range for its type
                    // or a non-numeric string, lands here. The raw text is kept in xtraProperty
                    // under the upper-cased name and the field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag. Reading on would consume nodes that
            // belong to the parent or to siblings.
            if (wasEmptyElement) {
                return;
            }
            // Each Read moves forward one node. Reaching the end of the input leaves the loop
            // without having seen an end tag.
            while (r.Read()) {
                // When each child reads through its own end tag, as this method does, the first
                // end tag seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and similar nodes are skipped. Only elements become
                // children.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type is chosen by element name through ClassFactory, so this class
                // does not list which child types it allows.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);

                // Called while the reader sits on the child's start tag, so the child reads its
                // own attributes and subtree before control returns to this loop.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the fixed parent DN, the same key as the only entry in parentDnMap. It
        /// does not use this object's own dn.
        /// </summary>
        public string MakePDn() {
            // string.Format with no arguments returns the text unchanged, since it contains no
            // placeholders.
            return string.Format("sys/procsys");
        }
    }
}
