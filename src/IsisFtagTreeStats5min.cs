/*
 * Holds one read-only statistics record in private fields, fills them from an XML element's
 * attributes and writes them back as attributes. LoadFromXml is the only code that assigns the
 * data fields, so each getter declared here returns its type's default until a load has run.
 * Attributes that match no case or fail to convert go to the inherited xtraProperty collection.
 * Nested elements become child objects built by ClassFactory and are loaded recursively with the
 * same handle. WriteXml emits the fields only under WriteXmlOption.All, then passes the children
 * to childWriteXml, and the static AciPropertyMeta entries are gathered with the privilege list in
 * Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// A ManagedObject whose data properties have getters only, so outside code cannot assign them;
    /// values change only through LoadFromXml. The dn, rn, status, child and xtraProperty members
    /// used below are not declared in this class.
    /// </summary>
    public class IsisFtagTreeStats5min : ManagedObject
    { 
        /// <summary>
        /// The avgAvg group holds twelve values: Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct,
        /// Thr, Tr and TrBase. The avgMax and curAvg groups repeat this exact type layout: uint
        /// counters, a double Rate, a ushort Spct, a string Thr and a signed int Tr. Each field is
        /// set only by the attribute case of the same name in LoadFromXml, and it keeps its
        /// previous value when that attribute is absent or fails to convert.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyBase;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyLast;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        private ushort avgAvgPenaltySpct;
        private string avgAvgPenaltyThr;
        private int avgAvgPenaltyTr;
        private uint avgAvgPenaltyTrBase;
        /// <summary>
        /// The avgMax group repeats the avgAvg layout field for field. Each field's name appears as
        /// a meta, a switch case in LoadFromXml and an attribute in WriteXml, so a rename has to be
        /// made in all three places.
        /// </summary>
        private uint avgMaxPenaltyAvg;
        private uint avgMaxPenaltyBase;
        private uint avgMaxPenaltyCum;
        private uint avgMaxPenaltyLast;
        private uint avgMaxPenaltyMax;
        private uint avgMaxPenaltyMin;
        private uint avgMaxPenaltyPer;
        private double avgMaxPenaltyRate;
        private ushort avgMaxPenaltySpct;
        private string avgMaxPenaltyThr;
        private int avgMaxPenaltyTr;
        private uint avgMaxPenaltyTrBase;
        /// <summary>
        /// Loaded from and written to the childAction attribute as plain text. Unlike the other
        /// fields, it has no AciPropertyMeta entry and is not listed in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml accepts 0 to 65535 here. A value such as 70000 makes
        /// XmlConvert.ToUInt16 throw, and the raw text is kept in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The curAvg group uses the same uint, double, ushort, string and int layout as the two
        /// avg groups, with the same parse methods in LoadFromXml.
        /// </summary>
        private uint curAvgPenaltyAvg;
        private uint curAvgPenaltyBase;
        private uint curAvgPenaltyCum;
        private uint curAvgPenaltyLast;
        private uint curAvgPenaltyMax;
        private uint curAvgPenaltyMin;
        private uint curAvgPenaltyPer;
        private double curAvgPenaltyRate;
        private ushort curAvgPenaltySpct;
        private string curAvgPenaltyThr;
        private int curAvgPenaltyTr;
        private uint curAvgPenaltyTrBase;
        /// <summary>
        /// The curMax group is the only one widened to 64 bits. Its counters are ulong and parsed
        /// with ToUInt64, so a value such as 5000000000 loads here without error. The same text
        /// given to a uint field in the other groups would overflow and fall back to xtraProperty.
        /// </summary>
        private ulong curMaxPenaltyAvg;
        private ulong curMaxPenaltyBase;
        private ulong curMaxPenaltyCum;
        private ulong curMaxPenaltyLast;
        private ulong curMaxPenaltyMax;
        private ulong curMaxPenaltyMin;
        private ulong curMaxPenaltyPer;
        private double curMaxPenaltyRate;
        private ushort curMaxPenaltySpct;
        private string curMaxPenaltyThr;
        /// <summary>
        /// Signed 64-bit and parsed with ToInt64, so text such as -3 is accepted. The unsigned
        /// counters beside it would throw on the same text.
        /// </summary>
        private long curMaxPenaltyTr;
        private ulong curMaxPenaltyTrBase;
        /// <summary>
        /// Parsed as uint. Text that is negative, out of range or not a number leaves the field
        /// unchanged and goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as the raw attribute text, with no parsing. Their shape is
        /// described by the patterns in ModTsMeta, RepIntvEndMeta and RepIntvStartMeta, but
        /// LoadFromXml does not check it.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this constant into the inherited dirtyMask0 field.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> VERSION;

        /// <summary>
        /// Leaves the parent unset and every field at its default; values arrive only through
        /// LoadFromXml.
        /// </summary>
        public IsisFtagTreeStats5min() {
            
        }

        /// <summary>
        /// Links the object both ways. The parent reference is set first, then pMo is asked to add
        /// this object to its own collection. After construction, the object can be reached from
        /// pMo and can reach pMo.
        /// </summary>
        public IsisFtagTreeStats5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it. After a call, dirtyMask0 always
        /// equals FLD_MASK0, whatever it held before. WriteXml with WriteXmlOption.Dirty checks
        /// IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The same five privilege names, in the same order, are repeated as a literal inside Meta.
        /// The two arrays are separate objects, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3"
        };
        /// <summary>
        /// Each data property follows this pattern: a getter-only wrapper over the private field,
        /// followed by a static meta. The meta names the property, the XML attribute and the CLR
        /// type, and that type matches the field and the XmlConvert method used in LoadFromXml.
        /// </summary>
        public uint AvgAvgPenaltyAvg
        {
            get
            {
                return avgAvgPenaltyAvg;
            }
        }
        /// <summary>
        /// StatusMeta is ReadWrite and ModTsMeta has a non-empty value list. Apart from those two,
        /// every property meta passes ReadOnly, an empty string array and the same one-element
        /// range array. Entries differ only in their type argument, their pattern argument, and the
        /// two numeric slots that only Dn and Rn fill.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyBase
        {
            get
            {
                return avgAvgPenaltyBase;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyCum
        {
            get
            {
                return avgAvgPenaltyCum;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyLast
        {
            get
            {
                return avgAvgPenaltyLast;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyMax
        {
            get
            {
                return avgAvgPenaltyMax;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyMin
        {
            get
            {
                return avgAvgPenaltyMin;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyPer
        {
            get
            {
                return avgAvgPenaltyPer;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// Rate is the only double in each group, and is the one field whose text may be INF, -INF
        /// or NaN as well as an ordinary number.
        /// </summary>
        public double AvgAvgPenaltyRate
        {
            get
            {
                return avgAvgPenaltyRate;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// Spct is a ushort, narrower than the uint counters beside it. Values from 0 to 65535
        /// load, and anything larger falls back to xtraProperty.
        /// </summary>
        public ushort AvgAvgPenaltySpct
        {
            get
            {
                return avgAvgPenaltySpct;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// Thr is stored exactly as received, with no conversion, so it cannot fail into the catch
        /// block. It stays null until its attribute has been read.
        /// </summary>
        public string AvgAvgPenaltyThr
        {
            get
            {
                return avgAvgPenaltyThr;
            }
        }
        /// <summary>
        /// The pattern allows a comma-separated list drawn from 58 names: defaultValue, unspecified
        /// and 56 prefix-suffix pairs such as cumulativeWarn or lastReadingRecovering. It accepts
        /// at most 57 name-plus-comma pairs followed by one optional name, so an empty string also
        /// matches, and repeated names are not excluded. LoadFromXml does not apply this pattern to
        /// the loaded text.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// Tr is the signed member of the group and is read with ToInt32, so a value such as -12
        /// loads. The uint fields next to it reject that same text.
        /// </summary>
        public int AvgAvgPenaltyTr
        {
            get
            {
                return avgAvgPenaltyTr;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgAvgPenaltyTrBase
        {
            get
            {
                return avgAvgPenaltyTrBase;
            }
        }
        public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// The avgMax getters mirror the avgAvg getters one to one, with the same types.
        /// </summary>
        public uint AvgMaxPenaltyAvg
        {
            get
            {
                return avgMaxPenaltyAvg;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyBase
        {
            get
            {
                return avgMaxPenaltyBase;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyCum
        {
            get
            {
                return avgMaxPenaltyCum;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyLast
        {
            get
            {
                return avgMaxPenaltyLast;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyMax
        {
            get
            {
                return avgMaxPenaltyMax;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyMin
        {
            get
            {
                return avgMaxPenaltyMin;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyPer
        {
            get
            {
                return avgMaxPenaltyPer;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public double AvgMaxPenaltyRate
        {
            get
            {
                return avgMaxPenaltyRate;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ushort AvgMaxPenaltySpct
        {
            get
            {
                return avgMaxPenaltySpct;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public string AvgMaxPenaltyThr
        {
            get
            {
                return avgMaxPenaltyThr;
            }
        }
        /// <summary>
        /// This is the same pattern as in AvgAvgPenaltyThrMeta, repeated literally. Each of the
        /// four Thr metas holds its own copy, so a change to the allowed names has to be made in
        /// all four.
        /// </summary>
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });
        public int AvgMaxPenaltyTr
        {
            get
            {
                return avgMaxPenaltyTr;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint AvgMaxPenaltyTrBase
        {
            get
            {
                return avgMaxPenaltyTrBase;
            }
        }
        public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// ChildAction is protected internal and has no meta. It is still loaded and written
        /// alongside the public properties.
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
        /// <summary>
        /// CntMeta records ushort, matching the field and the ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// The curAvg getters return the same types as the avg groups: uint, double, ushort, string
        /// and int.
        /// </summary>
        public uint CurAvgPenaltyAvg
        {
            get
            {
                return curAvgPenaltyAvg;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyBase
        {
            get
            {
                return curAvgPenaltyBase;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyCum
        {
            get
            {
                return curAvgPenaltyCum;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyLast
        {
            get
            {
                return curAvgPenaltyLast;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyMax
        {
            get
            {
                return curAvgPenaltyMax;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyMin
        {
            get
            {
                return curAvgPenaltyMin;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyPer
        {
            get
            {
                return curAvgPenaltyPer;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public double CurAvgPenaltyRate
        {
            get
            {
                return curAvgPenaltyRate;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ushort CurAvgPenaltySpct
        {
            get
            {
                return curAvgPenaltySpct;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public string CurAvgPenaltyThr
        {
            get
            {
                return curAvgPenaltyThr;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });
        public int CurAvgPenaltyTr
        {
            get
            {
                return curAvgPenaltyTr;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public uint CurAvgPenaltyTrBase
        {
            get
            {
                return curAvgPenaltyTrBase;
            }
        }
        public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// The curMax getters return ulong. Assigning one to a uint requires an explicit cast,
        /// which drops the high 32 bits in an unchecked context. For example, 5000000000 becomes
        /// 705032704.
        /// </summary>
        public ulong CurMaxPenaltyAvg
        {
            get
            {
                return curMaxPenaltyAvg;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyBase
        {
            get
            {
                return curMaxPenaltyBase;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyCum
        {
            get
            {
                return curMaxPenaltyCum;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyLast
        {
            get
            {
                return curMaxPenaltyLast;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyMax
        {
            get
            {
                return curMaxPenaltyMax;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyMin
        {
            get
            {
                return curMaxPenaltyMin;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyPer
        {
            get
            {
                return curMaxPenaltyPer;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public double CurMaxPenaltyRate
        {
            get
            {
                return curMaxPenaltyRate;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ushort CurMaxPenaltySpct
        {
            get
            {
                return curMaxPenaltySpct;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public string CurMaxPenaltyThr
        {
            get
            {
                return curMaxPenaltyThr;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// CurMaxPenaltyTr returns long, the only signed 64-bit property in the class.
        /// </summary>
        public long CurMaxPenaltyTr
        {
            get
            {
                return curMaxPenaltyTr;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public ulong CurMaxPenaltyTrBase
        {
            get
            {
                return curMaxPenaltyTrBase;
            }
        }
        public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only property metas that pass 0u and 256u in the two slots
        /// every other meta leaves null. No Dn or Rn getter is declared here; the values come from
        /// inherited fields.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// LastCollOffset has no counterpart in the four groups and uses the same uint parse as
        /// their counters.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, T, hour 00-23, and
        /// minutes and seconds 00-59. An optional dot with three digits may follow, then an
        /// optional offset written as a plus sign, two digits 00-59, a colon and two digits 00-59;
        /// no minus sign is allowed. ModTsMeta is also the only meta that lists extra values:
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta carry the same timestamp pattern as ModTsMeta but no
        /// extra value list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{ "0-4294967295" });
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// RnMeta repeats DnMeta's arguments apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is the only property meta marked ReadWrite. Its pattern accepts up to three of
        /// created, modified and deleted separated by commas, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{ "0-4294967295" });

        /// <summary>
        /// Appends to the inherited child collection without setting any parent link, unlike the
        /// constructor that takes a parent. The cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses isisFtagTreeStats5min as the element name, the same string passed as the second
        /// argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            WriteXml(w, "isisFtagTreeStats5min", option);
        }

        /// <summary>
        /// Writes one element named localName. With WriteXmlOption.Dirty on an object whose IsDirty
        /// returns false, it writes nothing at all, not even an empty element. Otherwise it always
        /// writes the start tag, the children and the end tag, and writes attributes only when
        /// option is All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The start tag is opened before any attribute so that each WriteAttributeString call
            // attaches to this element.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by the same All test. A Dirty write of a dirty
            // object therefore produces a bare start tag followed by whatever childWriteXml
            // writes.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString(avgAvgPenaltyAvg));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyBase", System.Xml.XmlConvert.ToString(avgAvgPenaltyBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString(avgAvgPenaltyCum));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyLast", System.Xml.XmlConvert.ToString(avgAvgPenaltyLast));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString(avgAvgPenaltyMax));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString(avgAvgPenaltyMin));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString(avgAvgPenaltyPer));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString(avgAvgPenaltyRate));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString(avgAvgPenaltySpct));
            // String fields are written without conversion. A field that was never loaded is still
            // null at this point.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyThr", avgAvgPenaltyThr);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString(avgAvgPenaltyTr));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgAvgPenaltyTrBase", System.Xml.XmlConvert.ToString(avgAvgPenaltyTrBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString(avgMaxPenaltyAvg));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyBase", System.Xml.XmlConvert.ToString(avgMaxPenaltyBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString(avgMaxPenaltyCum));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyLast", System.Xml.XmlConvert.ToString(avgMaxPenaltyLast));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString(avgMaxPenaltyMax));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString(avgMaxPenaltyMin));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString(avgMaxPenaltyPer));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString(avgMaxPenaltyRate));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString(avgMaxPenaltySpct));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyThr", avgMaxPenaltyThr);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString(avgMaxPenaltyTr));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("avgMaxPenaltyTrBase", System.Xml.XmlConvert.ToString(avgMaxPenaltyTrBase));
            // childAction is written even though it has no meta entry.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString(curAvgPenaltyAvg));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyBase", System.Xml.XmlConvert.ToString(curAvgPenaltyBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString(curAvgPenaltyCum));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyLast", System.Xml.XmlConvert.ToString(curAvgPenaltyLast));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString(curAvgPenaltyMax));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString(curAvgPenaltyMin));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString(curAvgPenaltyPer));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString(curAvgPenaltyRate));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString(curAvgPenaltySpct));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyThr", curAvgPenaltyThr);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString(curAvgPenaltyTr));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curAvgPenaltyTrBase", System.Xml.XmlConvert.ToString(curAvgPenaltyTrBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString(curMaxPenaltyAvg));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyBase", System.Xml.XmlConvert.ToString(curMaxPenaltyBase));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString(curMaxPenaltyCum));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyLast", System.Xml.XmlConvert.ToString(curMaxPenaltyLast));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString(curMaxPenaltyMax));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString(curMaxPenaltyMin));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString(curMaxPenaltyPer));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString(curMaxPenaltyRate));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString(curMaxPenaltySpct));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyThr", curMaxPenaltyThr);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString(curMaxPenaltyTr));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("curMaxPenaltyTrBase", System.Xml.XmlConvert.ToString(curMaxPenaltyTrBase));
            // dn is written as stored. If it is null or empty, the rn fallback below cannot derive
            // anything from it either.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty but dn is set, the written rn is derived from dn without
            // being stored. The start-anchored pattern counts [ and ] with a balancing group,
            // cannot end inside open brackets, and needs a slash, so its greedy match ends at the
            // last slash outside brackets. Replace then removes that slash and everything before
            // it. For example, dn a/b[x/y]/c gives c, while dn a/b[x/y] gives b[x/y] because the
            // inner slash is skipped. A dn with no slash outside brackets is written unchanged.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is written exactly as LoadFromXml stored it.
            if (option == WriteXmlOption.All)  
               w.WriteAttributeString("status", status);
            // Children are written after all attributes because an XmlWriter accepts attributes
            // only before element content, and the option is passed on unchanged.
            childWriteXml(w, option);

            // Closes the element opened above. The only early return comes before
            // WriteStartElement, so start and end tags are always paired.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It walks the attributes first,
        /// then, for a non-empty element, reads forward through the child elements until the
        /// matching end tag. Fields whose attribute is missing keep their previous values, so
        /// loading into a reused object can mix old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement reports false. If it were read later, a self-closing element would
            // enter the child loop and consume following nodes up to and including the parent's
            // end tag.
            var isEmptyElement = r.IsEmptyElement; 
            // The handle is stored before any attribute is read, and the same handle is passed to
            // every child load below.
            SetHandle(Acihandle);

            // MoveToNextAttribute visits each attribute once and returns false after the last one.
            // The attribute order in the XML therefore decides the order of the assignments below.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so a bad value loses only that field and
                // the loop goes on with the next attribute.
                try
                {
                    switch (r.Name)
                    {
                    // Numeric attributes are converted with XmlConvert, which throws on text that
                    // is not a number of the target type or is out of its range. For example, -1
                    // for this uint throws and ends up in the catch.
                    case "avgAvgPenaltyAvg":
                               avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyBase":
                               avgAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyCum":
                               avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyLast":
                               avgAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyMax":
                               avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyMin":
                               avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyPer":
                               avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgAvgPenaltyRate":
                               avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    // ToUInt16 limits Spct to 0-65535, so a value such as 70000 throws
                    // OverflowException and is caught.
                    case "avgAvgPenaltySpct":
                               avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    // The Thr text is taken verbatim, and the allowed-name pattern in its meta is
                    // not checked here.
                    case "avgAvgPenaltyThr":
                               avgAvgPenaltyThr = r.Value;
                    break;
                    // ToInt32 accepts a leading minus sign, so the Tr fields are the only numeric
                    // fields of the group that load negative values.
                    case "avgAvgPenaltyTr":
                               avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                    case "avgAvgPenaltyTrBase":
                               avgAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyAvg":
                               avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyBase":
                               avgMaxPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyCum":
                               avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyLast":
                               avgMaxPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyMax":
                               avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyMin":
                               avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyPer":
                               avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "avgMaxPenaltyRate":
                               avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "avgMaxPenaltySpct":
                               avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "avgMaxPenaltyThr":
                               avgMaxPenaltyThr = r.Value;
                    break;
                    case "avgMaxPenaltyTr":
                               avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                    case "avgMaxPenaltyTrBase":
                               avgMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    // childAction is taken verbatim.
                    case "childAction":
                               childAction = r.Value;
                    break;
                    case "cnt":
                               cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "curAvgPenaltyAvg":
                               curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyBase":
                               curAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyCum":
                               curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyLast":
                               curAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyMax":
                               curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyMin":
                               curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyPer":
                               curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    case "curAvgPenaltyRate":
                               curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "curAvgPenaltySpct":
                               curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "curAvgPenaltyThr":
                               curAvgPenaltyThr = r.Value;
                    break;
                    case "curAvgPenaltyTr":
                               curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                    break;
                    case "curAvgPenaltyTrBase":
                               curAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
                    // The curMax counters use ToUInt64 and accept the full unsigned 64-bit range.
                    case "curMaxPenaltyAvg":
                               curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyBase":
                               curMaxPenaltyBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyCum":
                               curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyLast":
                               curMaxPenaltyLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyMax":
                               curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyMin":
                               curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyPer":
                               curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    case "curMaxPenaltyRate":
                               curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
                    case "curMaxPenaltySpct":
                               curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
                    case "curMaxPenaltyThr":
                               curMaxPenaltyThr = r.Value;
                    break;
                    // ToInt64 reads the signed curMax Tr, and accepts negative values.
                    case "curMaxPenaltyTr":
                               curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
                    case "curMaxPenaltyTrBase":
                               curMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
                    // dn has to come before rn among the attributes for the rn fallback to use the
                    // newly read value. If rn comes first, the fallback sees whatever dn held
                    // before this load.
                    case "dn":
                               dn = r.Value;
                    break;
                    case "lastCollOffset":
                               lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                               // An empty rn is replaced by the part of dn after its last slash
                               // outside square brackets, as in WriteXml; a non-empty rn is kept
                               // as given. For example, dn p/q[r/s]/t with an empty rn stores t.
                               rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "status":
                               // status is stored verbatim, without checking it against
                               // StatusMeta's pattern.
                               status = r.Value;
                    break;
                    default:
                               // Attributes with no case here are kept in xtraProperty under a key
                               // built by Utils.FirstCharUpper from the attribute name. If this
                               // Add throws, the catch block stores the same value through the
                               // indexer instead.
                               xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                   }
                }
                catch
                {
                    // A conversion failure for a known attribute also ends up here. The raw text
                    // is stored under the key built by Utils.FirstCharUpper, and the typed field
                    // keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            
                }
            }
            // A self-closing element has no content and no end tag, so the method returns right
            // after the attributes.
            if (isEmptyElement) return;
            // Read moves from the attributes to the element's content, one node at a time.
            while (r.Read())
            {
                // The first end tag met here is taken to close this element. That holds only if
                // each child load stops no later than its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                AciBase obj;
                // ClassFactory chooses the object type from the tag name.
                obj = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it loads, so it stays in the list
                // even if its load throws partway through.
                child.Add(obj);
                // The child reads its own attributes and descendants with the same handle, then
                // this loop continues from where the child left the reader.
                obj.LoadFromXml(r, Acihandle);
            }

        }

        /// <summary>
        /// Method to create a PDn based on rnFormat and namingProps
        ///</summary> 
        public string MakePDn()
        { 
            return String.Format("None");

        }

        /// <summary>
        /// Class-level description that ties together the class name, the XML element name, a
        /// CD-prefixed name, OutputOnly access, the same privilege names as AccessPrivilege and all
        /// 56 property metas; ChildAction is not among them. The array refers to the static meta
        /// fields above, and C# runs static initialisers in textual order. Meta must therefore stay
        /// below every meta it lists, or it would capture null entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
             "IsisFtagTreeStats5min",
             "isisFtagTreeStats5min",
             "CDisisFtagTreeStats5min",
             _VersionMeta.Version102j,
             AciMoMeta.AccessType.OutputOnly,
             new string[0],
             new string[]
            {
                "access-protocol-l3",
                "admin",
                "fabric-protocol-l3",
                "tenant-ext-protocol-l3",
                "tenant-protocol-l3",
            },
             new AciPropertyMeta[]{ 
                 AvgAvgPenaltyAvgMeta,
                 AvgAvgPenaltyBaseMeta,
                 AvgAvgPenaltyCumMeta,
                 AvgAvgPenaltyLastMeta,
                 AvgAvgPenaltyMaxMeta,
                 AvgAvgPenaltyMinMeta,
                 AvgAvgPenaltyPerMeta,
                 AvgAvgPenaltyRateMeta,
                 AvgAvgPenaltySpctMeta,
                 AvgAvgPenaltyThrMeta,
                 AvgAvgPenaltyTrMeta,
                 AvgAvgPenaltyTrBaseMeta,
                 AvgMaxPenaltyAvgMeta,
                 AvgMaxPenaltyBaseMeta,
                 AvgMaxPenaltyCumMeta,
                 AvgMaxPenaltyLastMeta,
                 AvgMaxPenaltyMaxMeta,
                 AvgMaxPenaltyMinMeta,
                 AvgMaxPenaltyPerMeta,
                 AvgMaxPenaltyRateMeta,
                 AvgMaxPenaltySpctMeta,
                 AvgMaxPenaltyThrMeta,
                 AvgMaxPenaltyTrMeta,
                 AvgMaxPenaltyTrBaseMeta,
                 CntMeta,
                 CurAvgPenaltyAvgMeta,
                 CurAvgPenaltyBaseMeta,
                 CurAvgPenaltyCumMeta,
                 CurAvgPenaltyLastMeta,
                 CurAvgPenaltyMaxMeta,
                 CurAvgPenaltyMinMeta,
                 CurAvgPenaltyPerMeta,
                 CurAvgPenaltyRateMeta,
                 CurAvgPenaltySpctMeta,
                 CurAvgPenaltyThrMeta,
                 CurAvgPenaltyTrMeta,
                 CurAvgPenaltyTrBaseMeta,
                 CurMaxPenaltyAvgMeta,
                 CurMaxPenaltyBaseMeta,
                 CurMaxPenaltyCumMeta,
                 CurMaxPenaltyLastMeta,
                 CurMaxPenaltyMaxMeta,
                 CurMaxPenaltyMinMeta,
                 CurMaxPenaltyPerMeta,
                 CurMaxPenaltyRateMeta,
                 CurMaxPenaltySpctMeta,
                 CurMaxPenaltyThrMeta,
                 CurMaxPenaltyTrMeta,
                 CurMaxPenaltyTrBaseMeta,
                 DnMeta,
                 LastCollOffsetMeta,
                 ModTsMeta,
                 RepIntvEndMeta,
                 RepIntvStartMeta,
                 RnMeta,
                 StatusMeta,
            });
    }
}
