/*
 * Holds a flat set of read-only numeric and string attribute values as a managed object and moves
 * them to and from XML. One static AciPropertyMeta per property, gathered into a single AciMoMeta,
 * gives each attribute's names, CLR type, access and value pattern. LoadFromXml fills the private
 * fields from an element's attributes and keeps unknown or unparsable ones in xtraProperty as raw
 * strings. It then builds nested elements as children through ClassFactory. WriteXml does the
 * reverse: it writes every attribute only under WriteXmlOption.All, then hands children to
 * childWriteXml. The public properties only read the fields, so LoadFromXml is the one path here
 * that sets them.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
    public class OpflexIDEpRxPkts1qtr : ManagedObject
    {
        /// <summary>
        /// Mutable public array whose single entry is admin. Meta receives its own array literal
        /// with the same entry, so editing this array at run time cannot change the separate array
        /// instance passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Every property meta below has the same argument layout: C# property name, XML attribute
        /// name, CLR type, _VersionMeta.Version102j, access type, two numeric arguments or nulls, a
        /// pattern string or null, a string array, and the range string 0-4294967295. Cnt is typed
        /// ushort, which matches the cnt field and the XmlConvert.ToUInt16 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Dn and Rn are the only metas that fill the two numeric slots, with 0 and 256 parsed from
        /// string literals by Convert.ToUInt32 when the type loads; every other meta passes null
        /// there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32("0"), Convert.ToUInt32("256"), null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The drop family's metas run Avg, Base, Cum, Last, Max and Min as ulong, then Per as
        /// ulong, Rate as double, Spct as ushort, Thr as a string with a pattern, Tr as a signed
        /// long and TrBase as ulong. The mcast, pkts and ucast families repeat this same
        /// twelve-property layout with their own prefixes.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            "DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta(
            "DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta(
            "DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            "DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            "DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Spct is a ushort in every family. Text above 65535, or any negative text, makes
        /// XmlConvert.ToUInt16 throw in LoadFromXml, so the raw string ends up in xtraProperty and
        /// dropSpct keeps its earlier value.
        /// </summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts up to 57 names from the listed set, each followed by a comma, then
        /// at most one more name with no comma. For example, maxLow,avgMajor matches as one
        /// comma-terminated name plus a final one, and the empty string matches because both
        /// quantifiers allow zero. LoadFromXml stores dropThr as the raw attribute text and does
        /// not test it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Tr is the only signed type in each family, and LoadFromXml parses it with ToInt64. Text
        /// such as -5 is therefore accepted here, while the same text in any of the unsigned fields
        /// fails to parse and is kept in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta(
            "DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// LastCollOffset is a uint, and ToUInt32 accepts exactly 0 through 4294967295, the same
        /// bounds as the range string every meta carries.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta(
            "McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta(
            "McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta(
            "McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta(
            "McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta(
            "McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta(
            "McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta(
            "McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta(
            "McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta(
            "McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Repeats the name-list pattern of DropThrMeta. Like the other Thr values, mcastThr is
        /// stored as raw text by LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta(
            "McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta(
            "McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta(
            "McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern describes a timestamp in this order: four digits, a hyphen, a month 01 to
        /// 12, a hyphen, a day 00 to 31, then T, an hour 00 to 23, and minutes and seconds 00 to 59
        /// separated by colons. An optional dot with exactly three digits may follow, then an
        /// optional offset that accepts only a plus sign and two two-digit parts. Unlike the other
        /// metas, its string array holds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta(
            "PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta(
            "PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta(
            "PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta(
            "PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta(
            "PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta(
            "PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta(
            "PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta(
            "PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta(
            "PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Same name-list pattern as the other Thr metas, so an empty pktsThr or a comma-separated
        /// list of up to 58 listed names fits it.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta(
            "PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta(
            "PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta(
            "PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but passes an empty string array where
        /// ModTs passes defaultValue and never. RepIntvStartMeta below has the identical shape.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Rn's value can be derived from dn when the rn text is blank; the balanced-bracket regex
        /// in WriteXml and LoadFromXml does that.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, Convert.ToUInt32("0"), Convert.ToUInt32("256"), null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Status is the only ReadWrite meta; every other meta in this class is ReadOnly. Its
        /// pattern allows up to two of created, modified or deleted, each followed by a comma, then
        /// at most one more without a comma. So created,modified matches, and so does the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta(
            "UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta(
            "UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta(
            "UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta(
            "UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta(
            "UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta(
            "UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta(
            "UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta(
            "UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta(
            "UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta(
            "UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta(
            "UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta(
            "UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Meta's second name equals the element name the one-argument WriteXml uses, and its
        /// access type is OutputOnly. Its property list holds every meta declared above, in
        /// alphabetical order of property name. childAction has no meta in this list, even though
        /// WriteXml and LoadFromXml both handle a childAction attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "OpflexIDEpRxPkts1qtr", "opflexIDEpRxPkts1qtr", "CDopflexIDEpRxPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta }
        );
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and exposed through the protected
        /// internal ChildAction property, so code outside the assembly or derived classes cannot
        /// read it.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The family fields mirror the meta types one to one. Each starts at its type default (0,
        /// 0.0 or null) and changes only when LoadFromXml reads a matching attribute that parses.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Thr values are kept exactly as the attribute text, so a comma-separated list stays one
        /// string and is never split here.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike every other counter field; XmlConvert.ToString writes a leading minus
        /// sign for negative values.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Kept as raw attribute text and never parsed into a date type here, so any text the XML
        /// carries is stored, whether or not it fits the ModTs pattern.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// Like modTs, both interval bounds stay as raw strings, and nothing here checks that the
        /// end is after the start.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;

        /// <summary>
        /// 15 is binary 1111, so assigning it sets the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its type default and sets no parent; the object has content only
        /// after LoadFromXml runs on it.
        /// </summary>
        public OpflexIDEpRxPkts1qtr() {
        }

        /// <summary>
        /// Sets this object's parent link before registering it with pMo, so by the time
        /// pMo.AddManagedObject sees the object, its parent is already set. A null pMo ends in an
        /// exception, at the latest when AddManagedObject is called on it.
        /// </summary>
        public OpflexIDEpRxPkts1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region 
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining bits, so any bits above the
        /// low four that were set before are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        /// <summary>
        /// From here down the properties have getters only and no setters, so their values can
        /// change only when LoadFromXml writes the backing fields.
        /// </summary>
        public ushort Cnt { get { return this.cnt; } }

        public ulong DropAvg { get { return this.dropAvg; } }

        public ulong DropBase { get { return this.dropBase; } }

        public ulong DropCum { get { return this.dropCum; } }

        public ulong DropLast { get { return this.dropLast; } }

        public ulong DropMax { get { return this.dropMax; } }

        public ulong DropMin { get { return this.dropMin; } }

        public ulong DropPer { get { return this.dropPer; } }

        public double DropRate { get { return this.dropRate; } }

        public ushort DropSpct { get { return this.dropSpct; } }

        public string DropThr { get { return this.dropThr; } }

        /// <summary>
        /// Can be negative, unlike the other properties of the drop family.
        /// </summary>
        public long DropTr { get { return this.dropTr; } }

        public ulong DropTrBase { get { return this.dropTrBase; } }

        public uint LastCollOffset { get { return this.lastCollOffset; } }

        public ulong McastAvg { get { return this.mcastAvg; } }

        public ulong McastBase { get { return this.mcastBase; } }

        public ulong McastCum { get { return this.mcastCum; } }

        public ulong McastLast { get { return this.mcastLast; } }

        public ulong McastMax { get { return this.mcastMax; } }

        public ulong McastMin { get { return this.mcastMin; } }

        public ulong McastPer { get { return this.mcastPer; } }

        public double McastRate { get { return this.mcastRate; } }

        public ushort McastSpct { get { return this.mcastSpct; } }

        public string McastThr { get { return this.mcastThr; } }

        public long McastTr { get { return this.mcastTr; } }

        public ulong McastTrBase { get { return this.mcastTrBase; } }

        /// <summary>
        /// Returns the stored text unchanged; callers that need a date must parse it themselves
        /// against the ModTs pattern.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        public ulong PktsAvg { get { return this.pktsAvg; } }

        public ulong PktsBase { get { return this.pktsBase; } }

        public ulong PktsCum { get { return this.pktsCum; } }

        public ulong PktsLast { get { return this.pktsLast; } }

        public ulong PktsMax { get { return this.pktsMax; } }

        public ulong PktsMin { get { return this.pktsMin; } }

        public ulong PktsPer { get { return this.pktsPer; } }

        public double PktsRate { get { return this.pktsRate; } }

        public ushort PktsSpct { get { return this.pktsSpct; } }

        public string PktsThr { get { return this.pktsThr; } }

        public long PktsTr { get { return this.pktsTr; } }

        public ulong PktsTrBase { get { return this.pktsTrBase; } }

        /// <summary>
        /// Raw timestamp text, set only by LoadFromXml from the repIntvEnd attribute.
        /// </summary>
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        public string RepIntvStart { get { return this.repIntvStart; } }

        public ulong UcastAvg { get { return this.ucastAvg; } }

        public ulong UcastBase { get { return this.ucastBase; } }

        public ulong UcastCum { get { return this.ucastCum; } }

        public ulong UcastLast { get { return this.ucastLast; } }

        public ulong UcastMax { get { return this.ucastMax; } }

        public ulong UcastMin { get { return this.ucastMin; } }

        public ulong UcastPer { get { return this.ucastPer; } }

        public double UcastRate { get { return this.ucastRate; } }

        public ushort UcastSpct { get { return this.ucastSpct; } }

        public string UcastThr { get { return this.ucastThr; } }

        public long UcastTr { get { return this.ucastTr; } }

        public ulong UcastTrBase { get { return this.ucastTrBase; } }

        // Implementation of section 5a_declares
        public void AddChild(ManagedObject mo) {
            // Appends straight to the inherited child collection, with no check here for null or
            // for an object already present. Objects added this way are written by childWriteXml
            // when WriteXml runs.
            child.Add(mo);
        }
        // End of section 5a_declares

        // Implementation of section WriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses opflexIDEpRxPkts1qtr, the same lower-camel name given to Meta, as the element
            // name. The overload below writes the same content under any name the caller passes.
            WriteXml(w, "opflexIDEpRxPkts1qtr", option);
        }

        /// <summary>
        /// Writes one element: start tag, then attributes in a fixed order, then children through
        /// childWriteXml, then the end tag. Which parts appear depends only on option: Dirty on an
        /// object that is not dirty writes nothing, and All writes every attribute. Any other
        /// option, including Dirty on a dirty object, writes the element with children but no
        /// attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The return comes before WriteStartElement, so a clean object in Dirty mode leaves no
            // trace in the output, not even an empty element, and its children are skipped as
            // well.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below sits behind this same test, so the test alone decides between
            // a full element and a bare one holding only children.
            if (option == WriteXmlOption.All) {
                // childAction is written even though no property meta describes it, so it still
                // appears in full output.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString writes integers in invariant form without group separators,
                // which is the form XmlConvert.ToUInt16 expects when LoadFromXml reads it back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is written exactly as stored. The rn attribute further down may be computed
                // from it when rn itself is blank.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // Thr strings go out as stored, so a list such as maxLow,avgMajor is written as
                // one attribute value.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                // A negative value is written with a leading minus, for example -5. LoadFromXml
                // reads it back through ToInt64, the only signed parse in each family.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            }
            if (option == WriteXmlOption.All) {
                // Timestamp strings are written back verbatim, so whatever LoadFromXml read
                // appears unchanged.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is blank and dn is set, writes dn with its prefix removed. The regex
                // consumes from the start only characters whose square brackets balance and then
                // needs a slash with no bracket open, so it removes everything up to the last
                // slash outside brackets. For dn a/b/c-[d/e], the prefix a/b/ goes and c-[d/e] is
                // written; the slash inside brackets is kept. If dn has no slash outside brackets,
                // dn is written whole. The derived value is not stored back into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is written as stored, the one value whose meta is ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastBase", XmlConvert.ToString(this.ucastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastLast", XmlConvert.ToString(this.ucastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(this.ucastTrBase));
            }
            // Children come after every attribute because XmlWriter throws
            // InvalidOperationException if an attribute is written once element content has
            // started. Passing option through lets each child apply the same All or Dirty choice.
            childWriteXml(w, option);
            // If childWriteXml wrote no content, XmlWriter closes the element in the short
            // self-closing form.
            w.WriteEndElement();
        }
        // End of section WriteXml

        // Implementation of section LoadFromXml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read here, while the reader is still on the element node.
            // Once MoveToNextAttribute puts it on an attribute, IsEmptyElement reports false, and
            // an empty element would then be treated as having content.
            bool skipFirstRead = r.IsEmptyElement;
            // The handle is stored before any parsing and is also passed to every child built
            // below, so the whole subtree loaded by one call shares it.
            SetHandle(Acihandle);
            // The first call moves from the element to its first attribute. With no attributes it
            // returns false at once, the body never runs, and the reader stays on the element.
            while (r.MoveToNextAttribute()) {
                 // The try wraps one attribute at a time, so a value that fails to parse costs
                 // only that attribute and the loop goes on with the next one.
                 try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A value outside 0 to 65535, such as 70000, makes ToUInt16 throw
                            // OverflowException before the assignment. cnt keeps its previous
                            // value and the catch below stores the text 70000 in xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be set before rn is handled, because the rn case below reads
                            // this field to derive a blank rn.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Signed parse, so -5 is stored as -5 here, while the same text in a
                            // ulong field throws and goes to xtraProperty.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Accepts 0 through 4294967295; text such as 4294967296 overflows and
                            // is kept in xtraProperty instead.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mcastAvg":
                            this.mcastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastBase":
                            this.mcastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastCum":
                            this.mcastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastLast":
                            this.mcastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMax":
                            this.mcastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastMin":
                            this.mcastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastPer":
                            this.mcastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "mcastRate":
                            this.mcastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "mcastSpct":
                            this.mcastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "mcastThr":
                            this.mcastThr = r.Value;
                            break;
                        case "mcastTr":
                            this.mcastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "mcastTrBase":
                            this.mcastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            // Stored as given, without checking it against ModTsMeta's pattern.
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // A blank rn is replaced by dn with its prefix removed, using the same
                            // balanced-bracket regex as WriteXml: dn a/b/c-[d/e] gives rn c-[d/e].
                            // This depends on attribute order. If the rn attribute comes before dn
                            // in the element, dn is still whatever it held before, so a blank rn
                            // stays blank. If there is no rn attribute at all, this case never
                            // runs.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Status text is stored without testing it against StatusMeta's
                            // pattern.
                            this.status = r.Value;
                            break;
                        case "ucastAvg":
                            this.ucastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastBase":
                            this.ucastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastCum":
                            this.ucastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastLast":
                            this.ucastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMax":
                            this.ucastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastMin":
                            this.ucastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastPer":
                            this.ucastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ucastRate":
                            this.ucastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ucastSpct":
                            this.ucastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ucastThr":
                            this.ucastThr = r.Value;
                            break;
                        case "ucastTr":
                            this.ucastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "ucastTrBase":
                            this.ucastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Attributes with no case above are kept as strings under the key that
                            // Utils.FirstCharUpper makes from the attribute name, so unknown data
                            // is preserved and not dropped. Anything Add throws is caught too, and
                            // the catch then stores the value through the indexer.
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch (Exception) {
                     // Reached when a parse throws or Add throws. The typed field keeps its
                     // earlier value, because the assignment never ran. The raw text is stored or
                     // overwritten in xtraProperty under the same key form as the default case,
                     // for example Cnt mapped to 70000 after a failed ushort parse.
                     this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }

            // An empty element has no child nodes or end tag to read, so the method stops here and
            // leaves the reader where the attribute loop ended.
            if (skipFirstRead) {
                return;
            }

            // Read from an attribute position moves on to the first node after the start tag, so
            // child scanning begins just inside this element.
            while (r.Read()) {
                // Each child's LoadFromXml is expected to consume its own subtree, including its
                // end tag. The first EndElement seen here is then this element's own, and
                // returning here leaves the reader on it.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen only by the element name, and no parent link is set
                // on it here, unlike the constructor that takes a parent.
                AciBase ao = ClassFactory.CreateObject(r.Name);
                // The child joins the collection before it loads, so it is already in child if its
                // own LoadFromXml throws partway through.
                child.Add(ao);
                // The same handle goes down to every nested level, and the child reads its
                // attributes and subtree from the reader's current position.
                ao.LoadFromXml(r, Acihandle);
            }
        }
        // End of section LoadFromXml

        // Implementation of section 5b_makePDn
        public string MakePDn() {
            // Returns the fixed text None: string.Format with no placeholders returns its format
            // string unchanged, and neither dn nor any parent is consulted.
            return string.Format("None");
        }
        // End of section 5b_makePDn
        #endregion
    }
}
