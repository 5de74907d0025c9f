using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Web;
using System.Text.RegularExpressions;
namespace Calranex.Aci 
{
    /// <summary>
    /// FAC drop/excess 1d history class
    /// </summary>
    /// <remarks>
    /// <para>
    /// A Class that implements ManagedObject corresponding to FabricAcDropExcessHist1d managed objects on the ACI Fabric
    /// </para>
    /// <para>
    /// <b>Child Managed Objects (DO NOT remove objects using these class names):</b>
    /// <ul>
    /// </ul></para>
    /// <para>
    /// <b>Naming Properties</b> (used in Dn and Rn)
    /// <ul>
    /// <li>index<br/>
    /// Type: ushort.<br/>
    /// Counter value index<br/>
    /// </li>
    /// </ul></para>
    /// </remarks>
    public class FabricAcDropExcessHist1d : ManagedObject
    {
        /// <summary>
        /// String to show privileges to access the Managed Object
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Every field starts at its default value: zero for numbers and null for strings. They are
        /// set only by LoadFromXml, since the properties have getters only.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropPktAvg;
        private ulong dropPktCum;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        private ushort dropPktPercentageSpct;
        private string dropPktPercentageThr;
        private sbyte dropPktPercentageTr;
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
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
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The mask is four bits wide, binary 1111. MarkDirty copies it whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0  = 0xfu;
        private static Dictionary<string, int> propertyIndex;

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// The dn and rn are limited to between 0 and 256 characters by the two numbers after the
        /// access type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// The threshold is a comma-separated list of up to 58 words from the fixed set, such as
        /// "avgMajor,rateHigh". The same pattern is used for all four threshold strings.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// Index is the only naming property, so it alone sets the relative name. Two records under
        /// one parent are told apart only by their index.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// The accepted timestamp form is four-digit year, month, day, "T", then hours, minutes and
        /// seconds. It may add three fractional digits and an offset of the form "+hh:mm". Besides
        /// a timestamp, ModTs has the named values "defaultValue" and "never", which the two
        /// interval times do not have.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue"
            , "never"}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// Status is the only read-write property. Its pattern accepts up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", and it also
        /// accepts an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {}, new string[] { "0-4294967295"})
        {
        };

        /// <summary>
        /// The third argument is the relative-name template, and MakeRn must produce the same form.
        /// The property list names every attribute the class exposes, and the class is marked
        /// output-only with an admin privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1d", "fabricAcDropExcessHist1d", "HDfabricAcDropExcess1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
}, new string[] { "admin" }, new AciPropertyMeta[] {
CntMeta ,
DnMeta ,
DropPktAvgMeta ,
DropPktCumMeta ,
DropPktMaxMeta ,
DropPktMinMeta ,
DropPktPerMeta ,
DropPktPercentageAvgMeta ,
DropPktPercentageMaxMeta ,
DropPktPercentageMinMeta ,
DropPktPercentageSpctMeta ,
DropPktPercentageThrMeta ,
DropPktPercentageTrMeta ,
DropPktRateMeta ,
DropPktSpctMeta ,
DropPktThrMeta ,
DropPktTrMeta ,
ExcessPktAvgMeta ,
ExcessPktCumMeta ,
ExcessPktMaxMeta ,
ExcessPktMinMeta ,
ExcessPktPerMeta ,
ExcessPktPercentageAvgMeta ,
ExcessPktPercentageMaxMeta ,
ExcessPktPercentageMinMeta ,
ExcessPktPercentageSpctMeta ,
ExcessPktPercentageThrMeta ,
ExcessPktPercentageTrMeta ,
ExcessPktRateMeta ,
ExcessPktSpctMeta ,
ExcessPktThrMeta ,
ExcessPktTrMeta ,
IndexMeta ,
LastCollOffsetMeta ,
ModTsMeta ,
RepIntvEndMeta ,
RepIntvStartMeta ,
RnMeta ,
StatusMeta ,
}
);

        /// <summary>
        /// An object built this way has no parent and default field values until LoadFromXml fills
        /// it.
        /// </summary>
        public FabricAcDropExcessHist1d()
        {
        }

        /// <summary>
        /// The parent argument must not be null, because it is dereferenced to register this object
        /// as one of its children.
        /// </summary>
        public FabricAcDropExcessHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Registration happens inside the constructor, so building the object already adds it
            // to the parent. Adding it again by hand would register it twice.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Field mask to manage properties
        /// </summary>
        public override void MarkDirty()
        {
            // Setting the mask to 0xf sets its low four bits at once, which marks every tracked
            // field group as changed. Any write or check that tests a bit of dirtyMask0 then finds
            // it set.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Property <c>ChildAction</c>, it is used to control the deletion of this MO's child.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Class FabricAcDropExcessHist1d is not a config mo and does not contain this property directly.
        /// This property is used to provide context for the parent class where the mo is created 
        /// </para>
        /// </remarks>
        protected internal string ChildAction 
		{
		    get
		    {
		        return childAction;
		    }
		}

        /// <summary>
        /// Property <c>Cnt</c>, counter value
        /// </summary>
        /// <remarks>
        /// The current count. ACI generates a new instance of this class at one minute granularity,
        ///                 recording the number of times this counter incremented in that minute. If the counter
        ///                 increments in an ongoing minute, ACI updates the current instance of this class with
        ///                 the latest count.
        ///             <para>
        /// Type: ushort.
        /// </para><para>Range: 0 - 65535 .</para>
        /// </remarks>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        /// <summary>
        /// Property <c>DropPktAvg</c>, drop pkt average value
        /// </summary>
        /// <remarks>
        /// Average value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong DropPktAvg
        {
            get
            {
                return this.dropPktAvg;
            }
        }

        /// <summary>
        /// Property <c>DropPktCum</c>, drop pkt accumulated value
        /// </summary>
        /// <remarks>
        /// Accumulated value till this point of time
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong DropPktCum
        {
            get
            {
                return this.dropPktCum;
            }
        }

        /// <summary>
        /// Property <c>DropPktMax</c>, drop pkt maximum value
        /// </summary>
        /// <remarks>
        /// Maximum value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong DropPktMax
        {
            get
            {
                return this.dropPktMax;
            }
        }

        /// <summary>
        /// Property <c>DropPktMin</c>, drop pkt minimum value
        /// </summary>
        /// <remarks>
        /// Minimum value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong DropPktMin
        {
            get
            {
                return this.dropPktMin;
            }
        }

        /// <summary>
        /// Property <c>DropPktPer</c>, drop pkt periodic
        /// </summary>
        /// <remarks>
        /// Suspect count for the last full sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong DropPktPer
        {
            get
            {
                return this.dropPktPer;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageAvg</c>, drop pkt percentage avg
        /// </summary>
        /// <remarks>
        /// Average percentage during the sampling interval
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte DropPktPercentageAvg
        {
            get
            {
                return this.dropPktPercentageAvg;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageMax</c>, drop pkt percentage max
        /// </summary>
        /// <remarks>
        /// Maximum percentage
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte DropPktPercentageMax
        {
            get
            {
                return this.dropPktPercentageMax;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageMin</c>, drop pkt percentage min
        /// </summary>
        /// <remarks>
        /// Minimum percentage
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte DropPktPercentageMin
        {
            get
            {
                return this.dropPktPercentageMin;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageSpct</c>, drop pkt percentage periodic
        /// </summary>
        /// <remarks>
        /// Periodic percentage sampling
        /// <para>
        /// Type: ushort.
        /// </para><para>Range: 0 - 65535 .</para>
        /// </remarks>
        public ushort DropPktPercentageSpct
        {
            get
            {
                return this.dropPktPercentageSpct;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageThr</c>, drop pkt percentage threshold
        /// </summary>
        /// <remarks>
        /// Threshold value
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string DropPktPercentageThr
        {
            get
            {
                return this.dropPktPercentageThr;
            }
        }

        /// <summary>
        /// Property <c>DropPktPercentageTr</c>, drop pkt percentage trend
        /// </summary>
        /// <remarks>
        /// Trend percentage
        /// <para>
        /// Type: sbyte.
        /// </para>
        /// </remarks>
        public sbyte DropPktPercentageTr
        {
            get
            {
                return this.dropPktPercentageTr;
            }
        }

        /// <summary>
        /// Property <c>DropPktRate</c>, drop pkt rate
        /// </summary>
        /// <remarks>
        /// Rate percentage
        /// <para>
        /// Type: double.
        /// </para>
        /// </remarks>
        public double DropPktRate
        {
            get
            {
                return this.dropPktRate;
            }
        }

        /// <summary>
        /// Property <c>DropPktSpct</c>, drop pkt period spectrum
        /// </summary>
        /// <remarks>
        /// Periodic/Cumulative sample count
        /// <para>
        /// Type: ushort.
        /// </para><para>Range: 0 - 65535 .</para>
        /// </remarks>
        public ushort DropPktSpct
        {
            get
            {
                return this.dropPktSpct;
            }
        }

        /// <summary>
        /// Property <c>DropPktThr</c>, Drop pkt threshold
        /// </summary>
        /// <remarks>
        /// Threshold value
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string DropPktThr
        {
            get
            {
                return this.dropPktThr;
            }
        }

        /// <summary>
        /// Property <c>DropPktTr</c>, drop pkt trend
        /// </summary>
        /// <remarks>
        /// Trend value
        /// <para>
        /// Type: long.
        /// </para>
        /// </remarks>
        public long DropPktTr
        {
            get
            {
                return this.dropPktTr;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktAvg</c>, excess pkt average value
        /// </summary>
        /// <remarks>
        /// Average value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong ExcessPktAvg
        {
            get
            {
                return this.excessPktAvg;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktCum</c>, excess pkt accumulated value
        /// </summary>
        /// <remarks>
        /// Accumulated value till this point of time
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong ExcessPktCum
        {
            get
            {
                return this.excessPktCum;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktMax</c>, excess pkt maximum value
        /// </summary>
        /// <remarks>
        /// Maximum value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong ExcessPktMax
        {
            get
            {
                return this.excessPktMax;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktMin</c>, excess pkt minimum value
        /// </summary>
        /// <remarks>
        /// Minimum value during the sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong ExcessPktMin
        {
            get
            {
                return this.excessPktMin;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPer</c>, excess pkt periodic
        /// </summary>
        /// <remarks>
        /// Suspect count for the last full sampling interval
        /// <para>
        /// Type: ulong.
        /// </para>
        /// </remarks>
        public ulong ExcessPktPer
        {
            get
            {
                return this.excessPktPer;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageAvg</c>, excess pkt percentage avg
        /// </summary>
        /// <remarks>
        /// Average percentage during the sampling interval
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte ExcessPktPercentageAvg
        {
            get
            {
                return this.excessPktPercentageAvg;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageMax</c>, excess pkt percentage max
        /// </summary>
        /// <remarks>
        /// Maximum percentage
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte ExcessPktPercentageMax
        {
            get
            {
                return this.excessPktPercentageMax;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageMin</c>, excess pkt percentage min
        /// </summary>
        /// <remarks>
        /// Minimum percentage
        /// <para>
        /// Type: byte.
        /// </para><para>Range: 0 - 255 .</para>
        /// </remarks>
        public byte ExcessPktPercentageMin
        {
            get
            {
                return this.excessPktPercentageMin;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageSpct</c>, excess pkt percentage periodic
        /// </summary>
        /// <remarks>
        /// Periodic percentage sampling
        /// <para>
        /// Type: ushort.
        /// </para><para>Range: 0 - 65535 .</para>
        /// </remarks>
        public ushort ExcessPktPercentageSpct
        {
            get
            {
                return this.excessPktPercentageSpct;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageThr</c>, excess pkt percentage threshold
        /// </summary>
        /// <remarks>
        /// Threshold value
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string ExcessPktPercentageThr
        {
            get
            {
                return this.excessPktPercentageThr;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktPercentageTr</c>, excess pkt percentage trend
        /// </summary>
        /// <remarks>
        /// Trend percentage
        /// <para>
        /// Type: sbyte.
        /// </para>
        /// </remarks>
        public sbyte ExcessPktPercentageTr
        {
            get
            {
                return this.excessPktPercentageTr;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktRate</c>, excess pkt rate
        /// </summary>
        /// <remarks>
        /// Rate percentage
        /// <para>
        /// Type: double.
        /// </para>
        /// </remarks>
        public double ExcessPktRate
        {
            get
            {
                return this.excessPktRate;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktSpct</c>, excess pkt period spectrum
        /// </summary>
        /// <remarks>
        /// Periodic/Cumulative sample count
        /// <para>
        /// Type: ushort.
        /// </para><para>Range: 0 - 65535 .</para>
        /// </remarks>
        public ushort ExcessPktSpct
        {
            get
            {
                return this.excessPktSpct;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktThr</c>, excess pkt threshold
        /// </summary>
        /// <remarks>
        /// Threshold value
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string ExcessPktThr
        {
            get
            {
                return this.excessPktThr;
            }
        }

        /// <summary>
        /// Property <c>ExcessPktTr</c>, excess pkt trend
        /// </summary>
        /// <remarks>
        /// Trend value
        /// <para>
        /// Type: long.
        /// </para>
        /// </remarks>
        public long ExcessPktTr
        {
            get
            {
                return this.excessPktTr;
            }
        }

        /// <summary>
        /// Property <c>Index</c>, counter value index
        /// </summary>
        /// <remarks>
        /// Counter value index
        /// <para>
        /// Type: ushort.
        /// </para><para>
        /// This is named property and part of Dn
        /// </para>
        /// </remarks>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        /// <summary>
        /// Property <c>LastCollOffset</c>, Collection Length
        /// </summary>
        /// <remarks>
        /// Collection length. This attribute exists only for the current instance of a class. Every
        ///                 time ACI busts a class instance to the history database, the last collection length is
        ///                 added to the historical instance and collection length is set to zero. The valid range is
        ///                 from zero to the historical sampling interval. If there is a time shift, then this
        ///                 attribute will show a value less than zero for the amount of shift. A clock shift forward
        ///                 can be observed when there's inconsistency between the time stamps of the current
        ///                 instance and the previous historical instance’s reporting interval end value. A clock
        ///                 shift backward can be observed when there's inconsistency between the time stamps of the
        ///                 current instance and the historical instance’s collection length.            For example, if it had been 30 seconds since the last 5
        ///                 minute roll-up into the historical database, the LastCollOffset would have a value 30.
        /// <para>
        /// Type: uint.
        /// </para>
        /// </remarks>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Property <c>ModTs</c>, Creation Time
        /// </summary>
        /// <remarks>
        /// The creation time of the object. This is the time when the first instance is created for
        ///                 the 1 minute counter.
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Property <c>RepIntvEnd</c>, Reporting End Time
        /// </summary>
        /// <remarks>
        /// Date and time instance end reporting. After this instance is created, ACI starts
        ///                 monitoring activity in 1 minute monitoring interval window. If any activity is detected,
        ///                 then the count gets accumulated in the appropriate attributes. All mapped attributes are
        ///                 updated with the current count and finalized as the 1 minute historical instance when the
        ///                 reporting interval end time has elapsed. Typically the start and end times are separated
        ///                 by 60 seconds. Note that the object remains alive while the fabric instance is up.
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Property <c>RepIntvStart</c>, Reporting Start Time
        /// </summary>
        /// <remarks>
        /// Date and time instance started reporting
        /// <para>
        /// Type: string.
        /// </para>
        /// </remarks>
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// The object is appended as given, with no parent link set and no check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
          // This element name matches the XML class name given in Meta. The reader side does not
          // check the element name, only the attributes and children.
          WriteXml(w, "fabricAcDropExcessHist1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // With the Dirty option, an object that is not dirty writes nothing at all, not even
            // its element. Every attribute below is guarded by the All option, so under Dirty a
            // dirty object writes only an empty element plus its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                 return;
            }
            
            // The element name comes from the caller, so a parent can write this object under a
            // different element name. The one-argument overload uses the class's own name.
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            {
                // A null childAction is written as an empty attribute value, because a null string
                // writes no text.
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers independent of culture, so the output parses back the
                // same on any locale. The casts match each field's declared type.
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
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
                // Index is written like every other attribute, so the naming value appears both
                // here and inside the dn and rn.
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
            }
            
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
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
                w.WriteAttributeString("rn", !String.IsNullOrEmpty(this.rn) ? this.rn : (!String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            
            if (option == WriteXmlOption.All)
            {
                // Status is written only under the All option, like the read-only fields, even
                // though it is the one read-write property.
                w.WriteAttributeString("status", status);
            }

            // Children are written after every attribute because an XmlWriter takes no attribute
            // once element content has started. Moving this call above any attribute write would
            // make that write throw.
            this.childWriteXml(w, option);
            
            // This closes the element opened at the start. Any early return added between the two
            // would leave the writer with an unbalanced element.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag must be read while the reader is still on the element. Once
            // MoveToNextAttribute moves it onto an attribute, IsEmptyElement reports false, and an
            // empty element would then be treated as having content.
            bool empty = r.IsEmptyElement;
            
            // The handle is stored before any attribute or child is read, and the same handle is
            // passed to every child loaded below.
            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                 try
                {
                   // A repeated attribute name overwrites the field, so the last occurrence wins.
                   switch(r.Name)
                    {
                        case "childAction":
                            
                            // The text is stored as received, with no check against any pattern.
                            childAction = r.Value;
                            break;

                        case "cnt":
                            
                            // ToUInt16 accepts only 0 to 65535. A larger value throws and is sent
                            // to xtraProperty by the catch below.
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
                            
                                // ToByte accepts only 0 to 255. Anything outside that range ends
                                // up in xtraProperty instead of the field.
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
                            
                                // Threshold text is stored without being matched against the
                                // pattern in its metadata.
                                dropPktPercentageThr = r.Value;
                            break;

                        case "dropPktPercentageTr":
                            
                                // ToSByte accepts -128 to 127, so the percentage trend may be
                                // negative.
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
                            
                                // ToInt64 allows negative trend values, unlike the unsigned
                                // average, cumulative, maximum and minimum counters.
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
                            
                            // The index comes from this attribute alone. The rn and dn read here
                            // are not parsed back into it, so a mismatch between them stays as
                            // loaded.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lastCollOffset":
                            
                                lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            
                                // Timestamps stay as strings exactly as received, with no parsing
                                // and no time-zone change.
                                modTs = r.Value;
                            break;

                        case "repIntvEnd":
                            
                                repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            
                                repIntvStart = r.Value;
                            break;

                        case "rn":
                            
                            // This fallback reads the dn field as it stands at this point, so
                            // attribute order matters. If an empty "rn" arrives before "dn", dn is
                            // still unset, and rn keeps the empty incoming value instead of a name
                            // taken from the dn.
                            rn = !String.IsNullOrEmpty(r.Value) ? r.Value : (!String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            
                                status = r.Value;
                            break;

                        default:
                            
                            // Attributes this class does not know are kept, under their name with
                            // the first letter capitalised. WriteXml writes only the known
                            // attributes, so these kept values are not written back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;


                    }
                }
                catch 
                {
                    // If a value fails to convert, for example a non-numeric string or "70000" for
                    // a ushort field, the conversion throws. The raw text is then kept in
                    // xtraProperty under the capitalised name, and the typed field keeps whatever
                    // value it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag. Reading on from here would consume the
            // parent's following siblings as if they were children.
            if(empty)
            {
                return;
            }
            
            // Child elements are read until the first end tag at this level. Text, whitespace and
            // comments are skipped. Each child's LoadFromXml has to leave the reader on that
            // child's own end tag, or this loop stops early or reads past it.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if(r.NodeType != XmlNodeType.Element) 
                {
                    continue;
                }
                // The element name alone decides which type is built for the child, so a child is
                // loaded only as well as the factory recognises its name.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // The relative name is the fixed prefix joined by a dash to the decimal index. For
            // example, index 7 gives "HDfabricAcDropExcess1d-7" and index 65535 gives
            // "HDfabricAcDropExcess1d-65535". This format has to stay in step with the "{index}"
            // template in Meta.
            return string.Format("HDfabricAcDropExcess1d-{0}", index.ToString());
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
