/*
 * Models one 15-minute history record of cluster statistics as a read-only object: 24 static
 * property descriptors and a type descriptor (Meta), a private field per value, and getters.
 * WriteXml emits the object as an element with its fields as attributes and then its children.
 * LoadFromXml reads the attributes back into those fields, keeps any attribute it cannot name or
 * parse in xtraProperty, and then builds a child object for each nested element. The relative name
 * comes from index through MakeRn, and when only dn is known, both the write and read paths derive
 * rn from dn with the same regular expression.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value field is private and exposed only through a getter, and nothing in the class
    /// assigns any of them except LoadFromXml. So an instance carries data only after XML has been
    /// loaded into it; until then, numbers are zero and strings are null.
    /// </summary>
    public class InfraClusterStatsHist15min : ManagedObject
    {
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets exactly the four low bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default value and links to no parent, so the object stays
        /// detached until it is added to a tree some other way.
        /// </summary>
        public InfraClusterStatsHist15min() {
        }

        /// <summary>
        /// Links the two objects in both directions, child to parent first and then parent to
        /// child. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public InfraClusterStatsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same two names that Meta receives, but Meta gets its own array literal, so
        /// changing this public array leaves Meta unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment"};



        /// <summary>
        /// Each descriptor pairs a public property name with its XML attribute name and CLR type.
        /// Every descriptor here ends with the same range text, 0-4294967295, which is 0 to 2^32−1,
        /// even where the field type is narrower, such as byte or sbyte.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta
                                                                            ("A2uCountAvg",
                                                                             "a2uCountAvg",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint a2uCountAvg;

        public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta
                                                                            ("A2uCountCum",
                                                                             "a2uCountCum",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint a2uCountCum;

        public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta
                                                                            ("A2uCountMax",
                                                                             "a2uCountMax",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint a2uCountMax;

        public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta
                                                                            ("A2uCountMin",
                                                                             "a2uCountMin",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint a2uCountMin;

        public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta
                                                                            ("A2uCountPer",
                                                                             "a2uCountPer",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint a2uCountPer;

        /// <summary>
        /// The only double value in the class. XmlConvert formats and parses it with the invariant
        /// culture, so the decimal separator is always a period.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta
                                                                            ("A2uCountRate",
                                                                             "a2uCountRate",
                                                                             typeof(double),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private double a2uCountRate;

        public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta
                                                                            ("A2uCountSpct",
                                                                             "a2uCountSpct",
                                                                             typeof(ushort),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private ushort a2uCountSpct;

        /// <summary>
        /// The pattern allows a comma-separated list of at most 58 names, 57 followed by a comma
        /// plus one optional final name. The 58 names are defaultValue, unspecified and every
        /// combination of eight kinds (cumulative, periodic, min, max, avg, trend, rate,
        /// lastReading) with seven levels (Warn, Crit, Low, Major, High, Recovering, Minor). Since
        /// both parts are optional, the empty string also fits. LoadFromXml stores the text
        /// unchanged and does not test it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta
                                                                            ("A2uCountThr",
                                                                             "a2uCountThr",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        /// <summary>
        /// Kept as raw text from XML, and null when the attribute was absent.
        /// </summary>
        private string a2uCountThr;

        /// <summary>
        /// Signed, unlike the other a2uCount counters, so a negative value in XML parses here
        /// instead of landing in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta
                                                                            ("A2uCountTr",
                                                                             "a2uCountTr",
                                                                             typeof(int),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private int a2uCountTr;

        /// <summary>
        /// Has no AciPropertyMeta and is absent from Meta's list, yet WriteXml and LoadFromXml
        /// handle it like the described attributes.
        /// </summary>
        private string childAction;

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
                                                                            ("Cnt",
                                                                             "cnt",
                                                                             typeof(ushort),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private ushort cnt;

        /// <summary>
        /// The dn field itself is not declared in this class; it comes from the base chain, along
        /// with rn and status. Dn and Rn are the only descriptors that pass 0 and 256 instead of
        /// null bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
                                                                            ("Dn",
                                                                             "dn",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});


        /// <summary>
        /// The only descriptor with AccessType.Naming: its value is the one that fills the {index}
        /// slot of Meta's name pattern and of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
                                                                            ("Index",
                                                                             "index",
                                                                             typeof(ushort),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        /// <summary>
        /// A ushort, so it runs 0 to 65535. A value outside that range makes XmlConvert.ToUInt16
        /// throw during loading, and the text then goes to xtraProperty.
        /// </summary>
        private ushort index;

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
                                                                            ("LastCollOffset",
                                                                             "lastCollOffset",
                                                                             typeof(uint),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private uint lastCollOffset;

        /// <summary>
        /// The pattern describes timestamps shaped like YYYY-MM-DDThh:mm:ss with optional .fff
        /// milliseconds and an optional +hh:mm offset. Only a plus sign is accepted before the
        /// offset. This descriptor alone also passes two names, defaultValue and never, in the
        /// position where the others pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
                                                                            ("ModTs",
                                                                             "modTs",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                             new[] {"defaultValue", "never"},
                                                                             new[] {"0-4294967295"});
        private string modTs;

        /// <summary>
        /// Uses the same timestamp pattern as ModTs but lists no extra names, so RepIntvEnd and
        /// RepIntvStart are described purely by the pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
                                                                            ("RepIntvEnd",
                                                                             "repIntvEnd",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private string repIntvEnd;

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
                                                                            ("RepIntvStart",
                                                                             "repIntvStart",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private string repIntvStart;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
                                                                            ("Rn",
                                                                             "rn",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});


        /// <summary>
        /// The only ReadWrite descriptor. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
                                                                            ("Status",
                                                                             "status",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?),
                                                                             @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});


        /// <summary>
        /// The uTime averages and extremes are bytes, so a value above 255 in XML throws
        /// OverflowException on load and ends up in xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta
                                                                            ("UTimeAvg",
                                                                             "uTimeAvg",
                                                                             typeof(byte),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private byte uTimeAvg;

        public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta
                                                                            ("UTimeMax",
                                                                             "uTimeMax",
                                                                             typeof(byte),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private byte uTimeMax;

        public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta
                                                                            ("UTimeMin",
                                                                             "uTimeMin",
                                                                             typeof(byte),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private byte uTimeMin;

        public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta
                                                                            ("UTimeSpct",
                                                                             "uTimeSpct",
                                                                             typeof(ushort),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private ushort uTimeSpct;

        /// <summary>
        /// Shares the 58-name threshold pattern with A2uCountThr and is likewise stored as
        /// unvalidated text.
        /// </summary>
        public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta
                                                                            ("UTimeThr",
                                                                             "uTimeThr",
                                                                             typeof(string),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private string uTimeThr;

        /// <summary>
        /// An sbyte, holding −128 to 127. A negative trend parses, but anything outside that range
        /// is diverted to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta
                                                                            ("UTimeTr",
                                                                             "uTimeTr",
                                                                             typeof(sbyte),
                                                                             _VersionMeta.Version102j,
                                                                             AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?),
                                                                             null,
                                                                             new string[0],
                                                                             new[] {"0-4294967295"});
        private sbyte uTimeTr;

        /// <summary>
        /// The third argument is the relative-name pattern that MakeRn reproduces with
        /// string.Format. The type is OutputOnly, and the last array names all 24 property
        /// descriptors; childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStatsHist15min",
                                                              "infraClusterStatsHist15min",
                                                              "HDinfraClusterStats15min-{index}",
                                                              _VersionMeta.Version102j,
                                                              AciMoMeta.AccessType.OutputOnly,
                                                              new string[0],
                                                              new[] {"admin","fabric-equipment"},
                                                              new[] {A2uCountAvgMeta, A2uCountCumMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta});

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bit above the low four is
        /// cleared by this call.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each getter only returns its backing field. No setters exist, so outside code cannot
        /// change these values; only LoadFromXml assigns them.
        /// </summary>
        public uint A2uCountAvg { get { return a2uCountAvg; } }
        public uint A2uCountCum { get { return a2uCountCum; } }
        public uint A2uCountMax { get { return a2uCountMax; } }
        public uint A2uCountMin { get { return a2uCountMin; } }
        public uint A2uCountPer { get { return a2uCountPer; } }
        public double A2uCountRate { get { return a2uCountRate; } }
        public ushort A2uCountSpct { get { return a2uCountSpct; } }
        public string A2uCountThr { get { return a2uCountThr; } }
        public int A2uCountTr { get { return a2uCountTr; } }
        /// <summary>
        /// The only getter narrowed to protected internal, which matches childAction having no
        /// public descriptor.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public byte UTimeAvg { get { return uTimeAvg; } }
        public byte UTimeMax { get { return uTimeMax; } }
        public byte UTimeMin { get { return uTimeMin; } }
        public ushort UTimeSpct { get { return uTimeSpct; } }
        public string UTimeThr { get { return uTimeThr; } }
        public sbyte UTimeTr { get { return uTimeTr; } }
        /// <summary>
        /// Adds to the child list without setting the child's parent, unlike the pMo constructor. A
        /// ManagedObject that is not an AciBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Supplies the element name for the overload below, using the same spelling as Meta's
        /// second argument and as the tag a parent passes to ClassFactory when reading.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
            WriteXml(w, "infraClusterStatsHist15min", option);
        }
        /// <summary>
        /// With option All, 25 attributes are written: the 24 described ones plus childAction. Any
        /// other option still writes the element and its children, but with no attributes of its
        /// own, because every attribute block checks for All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Under Dirty, an object that is not dirty is skipped entirely. Neither its element
			// nor any of its children reach the writer, since the return comes before
			// childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
                return;
			}
            w.WriteStartElement(localName);
			// Each attribute sits in its own identical option check, so one attribute can be given
			// a different rule without touching the others.
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
            }
			if (option == WriteXmlOption.All)
			{
                // String fields go out as they are stored, with no check against the descriptor
                // patterns.
                w.WriteAttributeString("a2uCountThr", a2uCountThr);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("childAction", childAction);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("dn", dn);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("index", XmlConvert.ToString(index));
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
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
			if (option == WriteXmlOption.All)
			{
                // When rn is empty but dn is set, rn is taken from dn by stripping everything up
                // to the last slash at bracket depth zero. The balancing group d counts [ and ],
                // and the conditional fails while d is open, so slashes inside brackets are never
                // used. For example, dn a/b-[x/y] yields b-[x/y], not y]. If dn has no slash
                // outside brackets, nothing matches and dn is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("status", status);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeThr", uTimeThr);
            }
			if (option == WriteXmlOption.All)
			{
                w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
            }

            // Children are written after all of this element's attributes and before the end tag,
            // and they receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Reads the current element's attributes into fields, then, unless the element is empty,
        /// consumes nested elements until its own end tag. A failed conversion never aborts the
        /// load: the raw text is kept in xtraProperty and the field keeps its previous value.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement reports false. Without this, a self-closing element would
            // make the child loop below read past its parent.
            bool lEmpty = r.IsEmptyElement;
            // The handle is set before any child is created, so this object and all its children
            // share the same Acihandle.
            SetHandle(Acihandle);
            // Attributes are handled in document order. That order matters only for rn, which can
            // draw on dn only if dn appeared earlier.
            while (r.MoveToNextAttribute()) {
                // Covers FormatException and OverflowException from XmlConvert, and any exception
                // from xtraProperty.Add in the default branch.
                try {
                    switch (r.Name) {
                        // For example, a2uCountAvg="-1" makes ToUInt32 throw OverflowException.
                        // The catch then stores "-1" in xtraProperty, and a2uCountAvg stays 0 on a
                        // fresh object.
                        case "a2uCountAvg":
                            a2uCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountCum":
                            a2uCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMax":
                            a2uCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountMin":
                            a2uCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountPer":
                            a2uCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "a2uCountRate":
                            a2uCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "a2uCountSpct":
                            a2uCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "a2uCountThr":
                            a2uCountThr = r.Value;
                            break;
                        case "a2uCountTr":
                            a2uCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "index":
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
                            // Same bracket-aware derivation as in WriteXml, but it uses dn as read
                            // so far. With rn="" before dn in the element, dn is still null, so rn
                            // is set to the empty string.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uTimeAvg":
                            // XmlConvert.ToByte accepts 0 to 255. For example, "300" throws, and
                            // the text is kept in xtraProperty instead.
                            uTimeAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMax":
                            uTimeMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeMin":
                            uTimeMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "uTimeSpct":
                            uTimeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "uTimeThr":
                            uTimeThr = r.Value;
                            break;
                        case "uTimeTr":
                            uTimeTr = XmlConvert.ToSByte(r.Value);
                            break;
                        // Any attribute without a field of its own is kept in xtraProperty, under
                        // the key Utils.FirstCharUpper returns for the attribute name, so it is
                        // not lost.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                               break;
                    }
                } catch {
                    // Uses the indexer instead of Add, so a key that Add rejected, or a value that
                    // failed to parse, still gets stored, replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // end of while
            // A self-closing element has no children and no end tag, so the method returns with
            // the reader still on the last attribute.
            if (lEmpty) {
                return;
            }
            // Relies on each child's LoadFromXml consuming its own subtree. The first end element
            // seen here is therefore this element's own closing tag, and returning leaves the
            // reader on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                           return;
                }
                // Text, whitespace and comments inside the element are skipped; only elements
                // become children.
                if (r.NodeType != XmlNodeType.Element) {
                        continue;
                }
                // The element name alone picks the child's type in ClassFactory.
                AciBase aciXml = ClassFactory.CreateObject(r.Name);
                // The child joins the list before loading, so it stays in the list even if its own
                // LoadFromXml throws partway through.
                child.Add(aciXml);
                // The same handle is passed on, so the whole subtree is tied to one AciHandle.
                aciXml.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index alone. For example, index 7 gives
        /// HDinfraClusterStats15min-7, which matches the pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            // index.ToString() uses the current culture, but for an unsigned integer the result is
            // plain digits.
            return string.Format("HDinfraClusterStats15min-{0}", index.ToString());
        }
        /// <summary>
        /// Takes no input and does not use dn or any parent.
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders, so string.Format returns the literal None on
            // every call.
            return string.Format("None");
        }
    }
}
