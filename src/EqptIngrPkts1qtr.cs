/*
 * Models a read-only record of packet statistics in three groups, flood, multicast and unicast,
 * and moves it between XML and typed fields. Each group has the same set of readings plus a
 * threshold string, and the record also carries timestamps, naming attributes and child objects.
 * LoadFromXml is the only code that fills the fields: it walks the element's attributes, parses
 * each into its typed field, and keeps unknown or unparseable ones in xtraProperty. It then builds
 * and loads each child element through ClassFactory, recursively. WriteXml does the reverse,
 * writing every attribute only under the All option and then handing children to childWriteXml,
 * while the static metas describe each attribute's name, type, access and allowed values and are
 * gathered into Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
using Calranex.Aci;
using System.Linq;
using System.Linq.Expressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The properties have getters only, so outside code cannot change a loaded value. dn, rn,
    /// status, child, xtraProperty and dirtyMask0 are used here but not declared in this class, so
    /// they come from ManagedObject or its ancestors.
    /// </summary>
    public class EqptIngrPkts1qtr : ManagedObject
    {
        /// <summary>
        /// Privilege names for the class as a standalone array. Meta repeats "admin" in its own
        /// inline list rather than referring to this array, so editing one leaves the other
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Each AciPropertyMeta takes, in order, the property name, the XML attribute name, the CLR
        /// type, a version constant, an access type, two values that are null here, a pattern
        /// string or null, an array of special values and an array of range strings. Cnt is typed
        /// ushort, and its field and parser follow that type rather than the range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two positions after the access
        /// type; every other property passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The twelve flood metas set the shape that multicast and unicast repeat: Avg, Base, Cum,
        /// Last, Max, Min and Per are ulong, Rate is double, Spct is ushort, Thr is a
        /// pattern-checked string, Tr is a signed long and TrBase is ulong. Changing a type here
        /// means changing the field, the getter and the XmlConvert call in LoadFromXml to match,
        /// because each is written out separately.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(
            "FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta(
            "FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta(
            "FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(
            "FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(
            "FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// FloodRate is the group's only double. XmlConvert writes and reads it in invariant
        /// culture and accepts INF, -INF and NaN, so non-finite rates survive a round trip through
        /// WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// FloodSpct is a ushort like Cnt, so a floodSpct attribute above 65535 fails to parse and
        /// is kept as text in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The threshold pattern accepts a comma-separated list of names from one fixed vocabulary:
        /// up to 57 name-comma pairs, then an optional final name, so zero to 58 names in all. For
        /// example, maxCrit,avgWarn matches as one pair plus a final name, and an empty string
        /// matches because both parts are optional. The same pattern appears verbatim for
        /// MulticastThr and UnicastThr.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// FloodTr is the flood group's only signed reading, typed long and parsed with
        /// XmlConvert.ToInt64. It can therefore hold negative values, while FloodTrBase cannot.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta(
            "FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// LastCollOffset is a uint, parsed with XmlConvert.ToUInt32, so it loads values from 0 to
        /// 4294967295 and sends anything outside that to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month 01-12 and a day built from the
        /// alternatives 30-31 and 00-29. After those come a T, a 24-hour time to the second,
        /// optional three-digit milliseconds and an optional offset written only with a plus sign.
        /// ModTs alone also lists defaultValue and never as special values, which do not fit the
        /// pattern and so are named separately.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never" },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The multicast metas repeat the flood layout name for name and type for type, including
        /// the signed MulticastTr and the threshold pattern.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(
            "MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta(
            "MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta(
            "MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(
            "MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(
            "MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Same threshold pattern as FloodThr; editing the vocabulary means editing all three
        /// copies, since the string is not shared.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta(
            "MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but list no special
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows zero to three of
        /// created, modified and deleted separated by commas, for example created,modified. This
        /// class declares no Status property; the status field it reads and writes is inherited.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ },new string[]{"0-4294967295"}
        );
        /// <summary>
        /// The unicast metas mirror the flood and multicast ones, again with a signed Tr and a
        /// ulong TrBase.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(
            "UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta(
            "UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta(
            "UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(
            "UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(
            "UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta(
            "UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ },new string[]{"0-4294967295"}
        );

        /// <summary>
        /// Meta joins the class name, the XML element name eqptIngrPkts1qtr and a third identifier
        /// with the OutputOnly access type, an empty array, the admin privilege and all 44 property
        /// metas in alphabetical order. childAction has a field and is both read and written as
        /// XML, but has no entry in this list. WriteXml writes attributes in this same order, with
        /// childAction first.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts1qtr", "eqptIngrPkts1qtr", "CDeqptIngrPkts1qtr", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
                "admin",
            }, new AciPropertyMeta[]{
                CntMeta, 
                DnMeta, 
                FloodAvgMeta, 
                FloodBaseMeta, 
                FloodCumMeta, 
                FloodLastMeta, 
                FloodMaxMeta, 
                FloodMinMeta, 
                FloodPerMeta, 
                FloodRateMeta, 
                FloodSpctMeta, 
                FloodThrMeta, 
                FloodTrMeta, 
                FloodTrBaseMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                MulticastAvgMeta, 
                MulticastBaseMeta, 
                MulticastCumMeta, 
                MulticastLastMeta, 
                MulticastMaxMeta, 
                MulticastMinMeta, 
                MulticastPerMeta, 
                MulticastRateMeta, 
                MulticastSpctMeta, 
                MulticastThrMeta, 
                MulticastTrMeta, 
                MulticastTrBaseMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UnicastAvgMeta, 
                UnicastBaseMeta, 
                UnicastCumMeta, 
                UnicastLastMeta, 
                UnicastMaxMeta, 
                UnicastMinMeta, 
                UnicastPerMeta, 
                UnicastRateMeta, 
                UnicastSpctMeta, 
                UnicastThrMeta, 
                UnicastTrMeta, 
                UnicastTrBaseMeta, 
            }
        );

        /// <summary>
        /// The backing fields start at 0 or null and change only in LoadFromXml. Since there are no
        /// setters, an object made by either constructor keeps these defaults until it is loaded,
        /// and WriteXml then writes zeros for the numeric readings.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort. A cnt attribute of 70000 makes XmlConvert.ToUInt16 throw
        /// OverflowException, which LoadFromXml catches: cnt keeps its previous value and the raw
        /// text is stored in xtraProperty under the key built from cnt.
        /// </summary>
        private ushort cnt;
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// The three Rate fields are doubles; every other reading is an integer type.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// The three Thr fields hold the attribute text exactly as read, never split into its
        /// comma-separated names.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// floodTr, multicastTr and unicastTr are signed longs, unlike the other readings in their
        /// groups. So -5 loads into floodTr, while the same text in floodTrBase makes
        /// XmlConvert.ToUInt64 throw and lands in xtraProperty.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep timestamp text exactly as read. Nothing parses
        /// them into DateTime, so a value such as never loads and is written back unchanged.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;

        /// <summary>
        /// FLD_MASK0 is 15, binary 1111, so MarkDirty sets exactly the low four bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;
        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Creates an unlinked object with every field at its default; LoadFromXml is what fills
        /// it.
        /// </summary>
        public EqptIngrPkts1qtr() : base()
        {}

        /// <summary>
        /// Links the new object into a tree by first recording pMo as its parent and then asking
        /// pMo to add it. pMo must not be null, because the second call dereferences it.
        /// </summary>
        public EqptIngrPkts1qtr(ManagedObject pMo) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so any higher bits already in dirtyMask0 are
        /// cleared and the low four are set. WriteXml with the Dirty option checks IsDirty before
        /// writing anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable only from derived types and the same assembly, and like every property here it
        /// has no setter.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// Returns 0 until a cnt attribute parses successfully; a failed parse leaves the earlier
        /// value in place.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }

        public ulong FloodAvg {
            get { return this.floodAvg; }
        }

        public ulong FloodBase {
            get { return this.floodBase; }
        }

        public ulong FloodCum {
            get { return this.floodCum; }
        }

        public ulong FloodLast {
            get { return this.floodLast; }
        }

        public ulong FloodMax {
            get { return this.floodMax; }
        }

        public ulong FloodMin {
            get { return this.floodMin; }
        }

        public ulong FloodPer {
            get { return this.floodPer; }
        }

        public double FloodRate {
            get { return this.floodRate; }
        }

        public ushort FloodSpct {
            get { return this.floodSpct; }
        }

        /// <summary>
        /// Returns the raw attribute text. LoadFromXml does not check it against the pattern in
        /// FloodThrMeta, so any string the XML carried comes back here.
        /// </summary>
        public string FloodThr {
            get { return this.floodThr; }
        }

        /// <summary>
        /// Can be negative, unlike FloodTrBase, because its field is a long.
        /// </summary>
        public long FloodTr {
            get { return this.floodTr; }
        }

        public ulong FloodTrBase {
            get { return this.floodTrBase; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        /// <summary>
        /// Returns whatever text the modTs attribute carried, special values included, with no date
        /// parsing.
        /// </summary>
        public string ModTs {
            get { return this.modTs; }
        }

        public ulong MulticastAvg {
            get { return this.multicastAvg; }
        }

        public ulong MulticastBase {
            get { return this.multicastBase; }
        }

        public ulong MulticastCum {
            get { return this.multicastCum; }
        }

        public ulong MulticastLast {
            get { return this.multicastLast; }
        }

        public ulong MulticastMax {
            get { return this.multicastMax; }
        }

        public ulong MulticastMin {
            get { return this.multicastMin; }
        }

        public ulong MulticastPer {
            get { return this.multicastPer; }
        }

        public double MulticastRate {
            get { return this.multicastRate; }
        }

        public ushort MulticastSpct {
            get { return this.multicastSpct; }
        }

        public string MulticastThr {
            get { return this.multicastThr; }
        }

        public long MulticastTr {
            get { return this.multicastTr; }
        }

        public ulong MulticastTrBase {
            get { return this.multicastTrBase; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        public ulong UnicastAvg {
            get { return this.unicastAvg; }
        }

        public ulong UnicastBase {
            get { return this.unicastBase; }
        }

        public ulong UnicastCum {
            get { return this.unicastCum; }
        }

        public ulong UnicastLast {
            get { return this.unicastLast; }
        }

        public ulong UnicastMax {
            get { return this.unicastMax; }
        }

        public ulong UnicastMin {
            get { return this.unicastMin; }
        }

        public ulong UnicastPer {
            get { return this.unicastPer; }
        }

        public double UnicastRate {
            get { return this.unicastRate; }
        }

        public ushort UnicastSpct {
            get { return this.unicastSpct; }
        }

        /// <summary>
        /// Like FloodThr and MulticastThr, returns the stored text without any pattern check.
        /// </summary>
        public string UnicastThr {
            get { return this.unicastThr; }
        }

        public long UnicastTr {
            get { return this.unicastTr; }
        }

        public ulong UnicastTrBase {
            get { return this.unicastTrBase; }
        }

        /// <summary>
        /// Appends mo to the child list after casting it to AciBase; the cast throws
        /// InvalidCastException for a ManagedObject that is not an AciBase. Unlike the pMo
        /// constructor, this does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes this object under its own element name, eqptIngrPkts1qtr, and passes the option
        /// through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptIngrPkts1qtr", option);
        }

        /// <summary>
        /// Writes one element named localName. With Dirty and IsDirty false it returns before
        /// writing anything, not even an empty element. Each attribute is guarded by option == All,
        /// so any other option, including Dirty on a dirty object, produces the element with no
        /// attributes of its own but still with its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // childAction is written although Meta has no property entry for it.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, so they are written in invariant
                // culture, the same form the matching XmlConvert calls in LoadFromXml read back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is written exactly as stored; rn, further down, may instead be derived from
                // it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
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
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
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
                // When rn is empty and dn is set, the rn attribute is derived from dn rather than
                // written empty. The pattern scans from the start, pushing a balancing-group
                // capture on each [ and popping one on each ]; (?(d)(?!)) rejects any match that
                // ends inside an open bracket. The greedy match therefore runs to the last /
                // outside all brackets, and removing it leaves the last top-level segment:
                // a/b-[c/d]/e gives e, and a/b-[c/d] gives b-[c/d]. A dn with no top-level slash
                // does not match and is written whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status comes from the inherited field, as dn and rn do.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }

            // Children are written after every attribute and before the end tag, so they nest
            // inside this element; the option goes to childWriteXml unchanged.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes, then its child elements, stopping at this
        /// element's end tag. For an empty element it stops on the last attribute, or on the
        /// element itself if there are none. The handle is stored first and the same handle is
        /// passed to every child, so the whole loaded tree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving to the attributes, because once the reader
            // sits on an attribute node it reports false. Without this capture, a self-closing
            // element would fall into the child loop, and its Read calls would consume the nodes
            // that follow it in the parent.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
            while(r.MoveToNextAttribute()) {
                try {

                    // Known names are parsed into their typed fields with XmlConvert, which uses
                    // invariant culture and throws FormatException on malformed text or
                    // OverflowException on out-of-range text. The catch below turns any such
                    // failure into an xtraProperty entry and leaves the field at its previous
                    // value.
                    switch(r.Name) {
                        case "childAction": childAction = r.Value;
                            break;
                        case "cnt": cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // The rn case reads this.dn, so rn can only be derived from this element's
                        // dn when the dn attribute comes earlier in the attribute order.
                        case "dn": dn = r.Value;
                            break;
                        case "floodAvg": floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase": floodBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum": floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast": floodLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax": floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin": floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer": floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate": floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        // ToUInt16 bounds this to 0-65535; larger or negative text goes to the
                        // catch.
                        case "floodSpct": floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Threshold, timestamp and status strings are all stored verbatim; none is
                        // checked against the pattern in its meta.
                        case "floodThr": floodThr = r.Value;
                            break;
                        case "floodTr": floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase": floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // ToUInt32 bounds lastCollOffset to 0-4294967295, so a negative value goes
                        // to the catch.
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs": modTs = r.Value;
                            break;
                        case "multicastAvg": multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase": multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum": multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast": multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax": multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin": multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer": multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate": multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct": multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr": multicastThr = r.Value;
                            break;
                        case "multicastTr": multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase": multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd": repIntvEnd = r.Value;
                            break;
                        case "repIntvStart": repIntvStart = r.Value;
                            break;
                        // Uses the same derivation as WriteXml. An rn attribute that is present
                        // but empty takes the last top-level segment of whatever dn holds at this
                        // point, and any non-empty rn is kept as given.
                        case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": status = r.Value;
                            break;
                        case "unicastAvg": unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase": unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum": unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast": unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax": unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin": unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer": unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate": unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct": unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr": unicastThr = r.Value;
                            break;
                        case "unicastTr": unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase": unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                      // Any other attribute is stored under its name passed through
                      // Utils.FirstCharUpper. If Add throws, the catch below writes the same key
                      // through the indexer instead, so the value is still kept.
                      default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch(Exception) {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }

            // A self-closing element has no content or end tag to read, so returning here keeps
            // the reader from running past it into the parent's nodes.
            if (isEmptyElement) return;
            // Each Read advances one node. Nested elements are consumed by the recursive
            // LoadFromXml calls, so the first EndElement seen at this level is this element's own
            // closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child object is chosen by element name through ClassFactory, added to child
                // before it loads, and then reads its own attributes and content from the same
                // reader with the same handle.
                AciBase _childobj = ClassFactory.CreateObject(r.Name);
                child.Add(_childobj);
                _childobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None whatever dn or the parent holds; string.Format with no
        /// placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        }
}
