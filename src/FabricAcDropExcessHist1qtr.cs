/*
 * Holds one read-only statistics record that carries paired drop and excess packet counters. It
 * fills the record from an XML element's attributes and nested elements, and writes it back as an
 * XML element. LoadFromXml parses each known attribute into a typed private field, puts unknown or
 * unparsable attributes into xtraProperty, and builds nested objects recursively through
 * ClassFactory. WriteXml emits every field as an attribute only under the All option, then hands
 * nested objects to childWriteXml. The static metadata describes the same properties by name, type
 * and access mode, and MakeRn builds the relative name from index alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;
namespace Calranex.Aci
{
    /// <summary>
    /// Every public accessor is get-only and the private fields are assigned only in LoadFromXml,
    /// so an instance built in code keeps default values until it loads XML.
    /// </summary>
    public class FabricAcDropExcessHist1qtr:ManagedObject
    {
        /// <summary>
        /// Raw attribute text, kept as given. It has no entry in Meta but is still read and written
        /// as the childAction attribute.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. Text above 65535, or negative text, fails to parse and
        /// goes to xtraProperty, and this field keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop counters from here on are parsed with XmlConvert.ToUInt64, so they accept 0
        /// through 18446744073709551615. The excess group, starting at excessPktAvg, mirrors this
        /// group field for field and type for type.
        /// </summary>
        private ulong dropPktAvg;
        private ulong dropPktCum;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        /// <summary>
        /// The three percentage fields in each group are bytes, so attribute text outside 0-255
        /// overflows during parsing and is sent to xtraProperty.
        /// </summary>
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Threshold strings are stored exactly as received; nothing in this class checks them
        /// against the pattern in the matching Thr metadata.
        /// </summary>
        private string dropPktPercentageThr;
        /// <summary>
        /// Signed byte, so it holds -128 to 127. Its plain-counter counterpart dropPktTr is a long
        /// instead.
        /// </summary>
        private sbyte dropPktPercentageTr;
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        /// <summary>
        /// dropPktTr and excessPktTr are the only long fields. They are parsed with
        /// XmlConvert.ToInt64 and may hold negative values, unlike the unsigned counters.
        /// </summary>
        private long dropPktTr;
        private ulong excessPktAvg;
        private ulong excessPktCum;
        private ulong excessPktMax;
        private ulong excessPktMin;
        private ulong excessPktPer;
        private byte excessPktPercentageAvg;
        private byte excessPktPercentageMax;
        private byte excessPktPercentageMin;
        private ushort excessPktPercentageSpct;
        private string excessPktPercentageThr;
        private sbyte excessPktPercentageTr;
        private double excessPktRate;
        private ushort excessPktSpct;
        private string excessPktThr;
        private long excessPktTr;
        /// <summary>
        /// The only field whose metadata access type is Naming; MakeRn builds the relative name
        /// from it alone.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The timestamp-like fields are stored as strings with no parsing, so any attribute text
        /// is accepted unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
    /// <summary>
    /// Declared with new, so it hides the inherited static member of the same name; only access
    /// through this class's name reaches this single-entry array.
    /// </summary>
    public new static string[] AccessPrivilege = { "admin",  };
        /// <summary>
        /// Each property metadata entry pairs the public property name with its XML attribute name
        /// and CLR type. All entries carry the same Version102j value and the same single range
        /// string. Every entry except Index and Status is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// Dn and Rn are the only entries given 0U and 256U where the others pass nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// The four Thr patterns are identical. Each allows a comma-separated list of up to 58
        /// tokens from the listed alternatives: the {0,57} group takes tokens followed by a comma,
        /// and the final optional token takes none. An empty string also matches, since both parts
        /// may repeat zero times.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// Index is declared Naming, matching the {index} placeholder in the name pattern given to
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01-12, day 00-31, a T, hour 00-23, then
        /// minutes and seconds 00-59. An optional three-digit fraction and an optional +hh:mm
        /// offset follow; only a plus sign is allowed before the offset. ModTs is the only entry
        /// whose list argument is non-empty, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never", }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// RnMeta and DnMeta describe values held by the base class; this class declares no fields
        /// of its own for them.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {  }, new string[] {  "0-4294967295" } );
        /// <summary>
        /// Status is the single ReadWrite entry. Its pattern allows up to three of created,
        /// modified and deleted separated by commas, as in "created,modified", and also matches the
        /// empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295" } );

        /// <summary>
        /// Class-level metadata. It holds the same element name that WriteXml writes as a literal,
        /// the relative-name pattern that MakeRn fills, output-only access, the admin privilege,
        /// and all 39 property entries in alphabetical order. ChildAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1qtr", "fabricAcDropExcessHist1qtr", "HDfabricAcDropExcess1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta,DnMeta,DropPktAvgMeta,DropPktCumMeta,DropPktMaxMeta,DropPktMinMeta,DropPktPerMeta,DropPktPercentageAvgMeta,DropPktPercentageMaxMeta,DropPktPercentageMinMeta,DropPktPercentageSpctMeta,DropPktPercentageThrMeta,DropPktPercentageTrMeta,DropPktRateMeta,DropPktSpctMeta,DropPktThrMeta,DropPktTrMeta,ExcessPktAvgMeta,ExcessPktCumMeta,ExcessPktMaxMeta,ExcessPktMinMeta,ExcessPktPerMeta,ExcessPktPercentageAvgMeta,ExcessPktPercentageMaxMeta,ExcessPktPercentageMinMeta,ExcessPktPercentageSpctMeta,ExcessPktPercentageThrMeta,ExcessPktPercentageTrMeta,ExcessPktRateMeta,ExcessPktSpctMeta,ExcessPktThrMeta,ExcessPktTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta } );
        private static Dictionary<string, int> propertyIndex = null;
        /// <summary>
        /// Assigned whole to dirtyMask0 by MarkDirty; that is the only place its value 15 is used.
        /// </summary>
        private const uint FLD_MASK0 = 15;



        /// <summary>
        /// Leaves every field at its default, zero or null, until LoadFromXml runs.
        /// </summary>
        public FabricAcDropExcessHist1qtr():base()
        {}
        /// <summary>
        /// Links the new object to pMo in both directions: it first records pMo as its parent, then
        /// registers itself with pMo. A null pMo cannot succeed, because the AddManagedObject call
        /// dereferences it.
        /// </summary>
        public FabricAcDropExcessHist1qtr(ManagedObject pMo):base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns instead of OR-ing, so whatever dirtyMask0 held before is replaced by FLD_MASK0.
        /// In this class the mask matters only when WriteXml runs with the Dirty option and calls
        /// IsDirty.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property Accessors
        /// <summary>
        /// Visible only within the assembly and to derived classes. The public accessors that
        /// follow each return their stored field unchanged and have no setters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        public ulong DropPktAvg
        {
            get
            {
                return dropPktAvg;
            }
        }
        
        public ulong DropPktCum
        {
            get
            {
                return dropPktCum;
            }
        }
        
        public ulong DropPktMax
        {
            get
            {
                return dropPktMax;
            }
        }
        
        public ulong DropPktMin
        {
            get
            {
                return dropPktMin;
            }
        }
        
        public ulong DropPktPer
        {
            get
            {
                return dropPktPer;
            }
        }
        
        public byte DropPktPercentageAvg
        {
            get
            {
                return dropPktPercentageAvg;
            }
        }
        
        public byte DropPktPercentageMax
        {
            get
            {
                return dropPktPercentageMax;
            }
        }
        
        public byte DropPktPercentageMin
        {
            get
            {
                return dropPktPercentageMin;
            }
        }
        
        public ushort DropPktPercentageSpct
        {
            get
            {
                return dropPktPercentageSpct;
            }
        }
        
        /// <summary>
        /// Returns the threshold text exactly as loaded, or null if the attribute never appeared.
        /// </summary>
        public string DropPktPercentageThr
        {
            get
            {
                return dropPktPercentageThr;
            }
        }
        
        public sbyte DropPktPercentageTr
        {
            get
            {
                return dropPktPercentageTr;
            }
        }
        
        public double DropPktRate
        {
            get
            {
                return dropPktRate;
            }
        }
        
        public ushort DropPktSpct
        {
            get
            {
                return dropPktSpct;
            }
        }
        
        public string DropPktThr
        {
            get
            {
                return dropPktThr;
            }
        }
        
        /// <summary>
        /// A long, so negative values loaded from XML come back unchanged, unlike the unsigned
        /// counters.
        /// </summary>
        public long DropPktTr
        {
            get
            {
                return dropPktTr;
            }
        }
        
        public ulong ExcessPktAvg
        {
            get
            {
                return excessPktAvg;
            }
        }
        
        public ulong ExcessPktCum
        {
            get
            {
                return excessPktCum;
            }
        }
        
        public ulong ExcessPktMax
        {
            get
            {
                return excessPktMax;
            }
        }
        
        public ulong ExcessPktMin
        {
            get
            {
                return excessPktMin;
            }
        }
        
        public ulong ExcessPktPer
        {
            get
            {
                return excessPktPer;
            }
        }
        
        public byte ExcessPktPercentageAvg
        {
            get
            {
                return excessPktPercentageAvg;
            }
        }
        
        public byte ExcessPktPercentageMax
        {
            get
            {
                return excessPktPercentageMax;
            }
        }
        
        public byte ExcessPktPercentageMin
        {
            get
            {
                return excessPktPercentageMin;
            }
        }
        
        public ushort ExcessPktPercentageSpct
        {
            get
            {
                return excessPktPercentageSpct;
            }
        }
        
        public string ExcessPktPercentageThr
        {
            get
            {
                return excessPktPercentageThr;
            }
        }
        
        public sbyte ExcessPktPercentageTr
        {
            get
            {
                return excessPktPercentageTr;
            }
        }
        
        public double ExcessPktRate
        {
            get
            {
                return excessPktRate;
            }
        }
        
        public ushort ExcessPktSpct
        {
            get
            {
                return excessPktSpct;
            }
        }
        
        public string ExcessPktThr
        {
            get
            {
                return excessPktThr;
            }
        }
        
        public long ExcessPktTr
        {
            get
            {
                return excessPktTr;
            }
        }
        
        /// <summary>
        /// Feeds MakeRn. For a loaded element with index="4", the relative name becomes
        /// HDfabricAcDropExcess1qtr-4.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// Raw string with no parsing; a caller that needs a date value must convert it.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        #endregion
        

        /// <summary>
        /// Appends to the inherited child collection without setting a parent link, unlike the pMo
        /// constructor. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            
            child.Add((AciBase)mo);
        }
        #region Write Xml
        /// <summary>
        /// Convenience overload that supplies the element name, which is the same literal as the
        /// XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcDropExcessHist1qtr", option);
        }
        /// <summary>
        /// With option All, it writes one attribute per field in alphabetical order, then nested
        /// children, then closes the element. With Dirty, a clean object is skipped entirely. A
        /// dirty object gets a start tag with no attributes, since every attribute block tests for
        /// All, and its children still go through childWriteXml with Dirty. Any other option value
        /// skips both the IsDirty check and every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty comes from the base class. With Dirty and a clean object, nothing at all is
            // written, not even an empty element.
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The caller's localName becomes the element name, so a parent can write this object
            // under a different tag.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                // childAction is written only under All, and the value goes out exactly as loaded.
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // Numeric fields go through XmlConvert, so the text is culture-independent and
                // matches what the XmlConvert.ToXxx calls in LoadFromXml parse back. The casts
                // restate each field's own type.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are inherited values, not fields declared in this class.
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString((ulong)dropPktAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString((ulong)dropPktCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString((ulong)dropPktMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString((ulong)dropPktMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString((ulong)dropPktPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString((byte)dropPktPercentageAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString((byte)dropPktPercentageMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString((byte)dropPktPercentageMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString((ushort)dropPktPercentageSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageThr", dropPktPercentageThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString((sbyte)dropPktPercentageTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                // The double is written in XmlConvert's invariant form, for example 2.5 as "2.5";
                // infinities become INF or -INF.
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString((double)dropPktRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString((ushort)dropPktSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktThr", dropPktThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString((long)dropPktTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString((ulong)excessPktAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString((ulong)excessPktCum));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString((ulong)excessPktMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString((ulong)excessPktMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString((ulong)excessPktPer));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString((byte)excessPktPercentageAvg));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString((byte)excessPktPercentageMax));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString((byte)excessPktPercentageMin));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString((ushort)excessPktPercentageSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageThr", excessPktPercentageThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString((sbyte)excessPktPercentageTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString((double)excessPktRate));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString((ushort)excessPktSpct));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktThr", excessPktThr);
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString((long)excessPktTr));
            }
            
            if (option == WriteXmlOption.All)
            {
                // Writing index lets a reload restore the value MakeRn depends on.
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs",  modTs);  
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
                // When rn is empty and dn is set, the written rn is derived from dn but not stored
                // back into the field. The pattern removes the longest prefix ending in a slash at
                // which square brackets balance, so slashes inside brackets are not separators.
                // For dn "a/b/c-[x/y]", the slash between x and y sits at bracket depth one and
                // the conditional (?(d)(?!)) rejects it. The match then backs up to the slash
                // after "a/b", giving "c-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All)
            {
                // status is written only under All like the rest, even though its metadata is the
                // only ReadWrite entry.
                w.WriteAttributeString("status", status);
            }
            
            // Children are written inside this element, before the end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region Load Xml
        /// <summary>
        /// Reads attributes first, then nested elements until this element's end tag, and returns
        /// with the reader on that end tag. For a self-closing element it returns with the reader
        /// still positioned on the attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving through the attributes, since IsEmptyElement is only
            // meaningful while the reader sits on the element node itself.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any parsing and is passed unchanged to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are visited in document order. This matters for rn, whose fallback reads
            // dn only as far as it has been set so far.
            while(r.MoveToNextAttribute()) {
            // The try wraps only the switch for the current attribute, so a failure in one
            // attribute does not stop the loop from handling the rest.
            try
            {
            switch(r.Name)
                {
                    
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // Example: cnt="70000" exceeds ushort's 65535, so ToUInt16 throws
                        // OverflowException. The catch then stores "70000" under the key "Cnt",
                        // and cnt keeps its old value.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "dropPktAvg":
                        dropPktAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPktCum":
                        dropPktCum = XmlConvert.ToUInt64(r.Value);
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
                        dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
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
                        // Accepts -128 to 127. "200" overflows and is sent to xtraProperty under
                        // "DropPktPercentageTr".
                        dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "dropPktRate":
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
                    case "excessPktAvg":
                        excessPktAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "excessPktCum":
                        excessPktCum = XmlConvert.ToUInt64(r.Value);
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
                    case "index":
                        // Sets the naming value that MakeRn reads; nothing here compares it with
                        // dn or rn.
                        index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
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
                        // An empty "rn" attribute is replaced by the last path segment of dn,
                        // because the pattern strips everything up to the final slash. For
                        // example, dn "topology/pod-1/HDfabricAcDropExcess1qtr-4" yields
                        // "HDfabricAcDropExcess1qtr-4". This only works if the dn attribute was
                        // read earlier in the same element. If rn comes first in the attribute
                        // order, dn is still unset here and rn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    // Unknown attribute names are kept with their raw string value, keyed by the
                    // name passed through Utils.FirstCharUpper. This branch uses Add; if Add
                    // throws, for example on a key already present, the catch below stores the
                    // value through the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // Reached when parsing or storing an attribute throws. The raw text is kept under
                // the same upper-cased key as in the default branch, and any typed field stays
                // unchanged.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if(empty) return;
            // Each Read advances one node. A child's own LoadFromXml consumes that child's content
            // and end tag, so the first EndElement seen here is this element's own.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The tag name selects the type through ClassFactory. The cast throws
                // InvalidCastException if the created object is not an AciBase.
                AciBase _mo = (AciBase)ClassFactory.CreateObject(r.Name);
                // Added to the list before loading, so the child stays in the collection even if
                // its own load throws partway.
                child.Add(_mo);
                // Uses the same reader and handle, so recursion depth follows the nesting depth of
                // the XML.
                _mo.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        
        /// <summary>
        /// Only {index} is substituted, using index.ToString(); index 0 gives
        /// "HDfabricAcDropExcess1qtr-0". The pattern string repeats the one given to Meta, so a
        /// change to one must be matched in the other.
        /// </summary>
        public override string MakeRn()
        {
            String RnPattern = "HDfabricAcDropExcess1qtr-{index}";
            return RnPattern.Replace("{index}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text "None" for every instance; String.Format with no arguments and
        /// no braces returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
    }
}
