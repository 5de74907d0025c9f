/*
 * Keeps one read-only record of drop, flood, multicast and unicast counter groups, each with six
 * values, that moves in and out as a single XML element. Static AciPropertyMeta objects and the
 * AciMoMeta built from them describe every attribute's name, type, access and text pattern, while
 * private fields hold the values and expose them only through getters. LoadFromXml fills those
 * fields from the element's attributes, parks unknown or unparsable attributes in xtraProperty,
 * then builds child objects from nested elements. WriteXml emits the same attribute names and
 * hands nested output to childWriteXml. MakeRn rebuilds the relative name from index, and both XML
 * paths derive rn from dn when rn is empty.
 */
namespace Calranex.Aci
{
    /// <summary>
    /// No property in this class has a setter, so inside the class the values arrive only through
    /// LoadFromXml; a newly constructed object holds defaults until it is loaded.
    /// </summary>
    public class L2IngrBytesAgHist1w : ManagedObject
        {
            /// <summary>
            /// Holds the same single privilege string that Meta receives as its privilege list; the
            /// two are separate arrays, so changing one does not change the other.
            /// </summary>
            public static string[] AccessPrivilege = new string[] {
                "admin",
            };
            /// <summary>
            /// Each property meta pairs the C# property name with the XML attribute name that
            /// WriteXml writes and LoadFromXml matches in its switch, so renaming an attribute
            /// means changing all three places together. Every meta here shares the same version
            /// constant and the range string "0-4294967295", whatever the field's C# type.
            /// </summary>
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Dn and Rn are the only metas that pass 0 and 256 in the two slots the others leave
            /// null; the dn field itself is not declared in this class, which is why it has no
            /// field below.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The pattern accepts a comma-separated list of the listed tokens: up to 57 tokens
            /// each followed by a comma, then one optional final token, so at most 58 tokens in
            /// all. Because every part is optional, an empty string also fits it. FloodThr,
            /// MulticastThr and UnicastThr reuse the identical pattern.
            /// </summary>
            public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Tr metas are the only signed integer type, long, in each counter group; the Cum and
            /// Per metas are ulong and the Spct metas are ushort.
            /// </summary>
            public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Index is the only meta with Naming access: its value fills the {index} slot of
            /// Meta's name template and is what MakeRn formats.
            /// </summary>
            public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
            /// minutes and seconds 00 to 59, then an optional three-digit fraction after a dot and
            /// an optional offset written only with a plus sign. ModTs is also the only meta that
            /// supplies extra tokens, "defaultValue" and "never", in the slot all others leave
            /// empty.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                    "defaultValue", "never", 
                }, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but without the
            /// extra tokens.
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
            /// <summary>
            /// Status is the only ReadWrite meta; its pattern allows up to three of created,
            /// modified and deleted joined by commas, for example "created,modified". The status
            /// field is not declared in this class, and LoadFromXml and WriteXml copy it as plain
            /// text.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
            public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

            /// <summary>
            /// Ties the class to the element name used by WriteXml and to the name template
            /// "HDl2IngrBytesAg1w-{index}", which MakeRn reproduces with string.Format. The list
            /// holds 33 property metas in alphabetical order of XML name; childAction is written
            /// and read as an attribute but has no meta here.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist1w", "l2IngrBytesAgHist1w", "HDl2IngrBytesAg1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}) {
            };

            /// <summary>
            /// Sets dirtyMask0 to FLD_MASK0, which is 15 or binary 1111, so the four lowest bits
            /// are set and any higher bits are cleared.
            /// </summary>
            public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
            /// <summary>
            /// Starts null and changes only when LoadFromXml sees a childAction attribute; WriteXml
            /// emits it first when the option is All.
            /// </summary>
            private string childAction = null;
            /// <summary>
            /// Declared ushort, so LoadFromXml parses it with ToUInt16: a text such as "70000"
            /// overflows, the field keeps its old value and the raw text lands in xtraProperty
            /// instead.
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// Cum and Per fields are ulong and parsed with ToUInt64, so a negative text such as
            /// "-5" fails and is stored in xtraProperty rather than here.
            /// </summary>
            private ulong dropCum;
            private ulong dropPer;
            private double dropRate;
            /// <summary>
            /// Spct fields are ushort like cnt and are widened to uint only for formatting in
            /// WriteXml; the printed digits are unchanged.
            /// </summary>
            private ushort dropSpct;
            /// <summary>
            /// Thr fields hold the comma-separated token text as received; LoadFromXml stores it
            /// without checking it against the meta pattern.
            /// </summary>
            private string dropThr;
            /// <summary>
            /// Tr fields are the only signed counters, so text such as "-5" parses here, while the
            /// same text for a Cum or Per field fails ToUInt64.
            /// </summary>
            private long dropTr;
            private ulong floodCum;
            private ulong floodPer;
            private double floodRate;
            private ushort floodSpct;
            private string floodThr;
            private long floodTr;
            /// <summary>
            /// Naming value for this record; MakeRn turns 3 into "HDl2IngrBytesAg1w-3".
            /// </summary>
            private ushort index;
            /// <summary>
            /// Read with ToUInt32, so it accepts 0 to 4294967295, the same span as the range string
            /// every meta carries.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// Kept as text rather than a parsed time, so a value like "never" passes through
            /// LoadFromXml and WriteXml unchanged.
            /// </summary>
            private string modTs;
            private ulong multicastCum;
            private ulong multicastPer;
            private double multicastRate;
            private ushort multicastSpct;
            private string multicastThr;
            private long multicastTr;
            private string repIntvEnd;
            private string repIntvStart;
            private ulong unicastCum;
            private ulong unicastPer;
            private double unicastRate;
            private ushort unicastSpct;
            private string unicastThr;
            private long unicastTr;
            /// <summary>
            /// Used only by MarkDirty in this class.
            /// </summary>
            private const uint FLD_MASK0 = 15u;
            /// <summary>
            /// Leaves every field at its default: zero for numbers and null for strings, including
            /// childAction.
            /// </summary>
            public L2IngrBytesAgHist1w() : base() { }
            /// <summary>
            /// Links both ways: first records pMo as this object's parent, then registers this
            /// object among pMo's children. A null pMo fails no later than the AddManagedObject
            /// call, which dereferences it.
            /// </summary>
            public L2IngrBytesAgHist1w(ManagedObject pMo) : base()
            {
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);
            }

            /// <summary>
            /// protected internal and get-only, so code in other assemblies reaches childAction
            /// only through subclasses or the XML written by WriteXml.
            /// </summary>
            protected internal string ChildAction
            {
                get
                {
                    return childAction;
                }

            }
            /// <summary>
            /// Like every property below, Cnt has only a getter; its backing field changes only
            /// through LoadFromXml, so a fresh object reports zero until loaded.
            /// </summary>
            public ushort Cnt
            {
                get
                {
                    return cnt;
                }

            }
            public ulong DropCum
            {
                get
                {
                    return dropCum;
                }

            }
            public ulong DropPer
            {
                get
                {
                    return dropPer;
                }

            }
            public double DropRate
            {
                get
                {
                    return dropRate;
                }

            }
            public ushort DropSpct
            {
                get
                {
                    return dropSpct;
                }

            }
            public string DropThr
            {
                get
                {
                    return dropThr;
                }

            }
            public long DropTr
            {
                get
                {
                    return dropTr;
                }

            }
            public ulong FloodCum
            {
                get
                {
                    return floodCum;
                }

            }
            public ulong FloodPer
            {
                get
                {
                    return floodPer;
                }

            }
            public double FloodRate
            {
                get
                {
                    return floodRate;
                }

            }
            public ushort FloodSpct
            {
                get
                {
                    return floodSpct;
                }

            }
            public string FloodThr
            {
                get
                {
                    return floodThr;
                }

            }
            public long FloodTr
            {
                get
                {
                    return floodTr;
                }

            }
            /// <summary>
            /// Returns the same value MakeRn formats into the relative name.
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
            public string ModTs
            {
                get
                {
                    return modTs;
                }

            }
            public ulong MulticastCum
            {
                get
                {
                    return multicastCum;
                }

            }
            public ulong MulticastPer
            {
                get
                {
                    return multicastPer;
                }

            }
            public double MulticastRate
            {
                get
                {
                    return multicastRate;
                }

            }
            public ushort MulticastSpct
            {
                get
                {
                    return multicastSpct;
                }

            }
            public string MulticastThr
            {
                get
                {
                    return multicastThr;
                }

            }
            public long MulticastTr
            {
                get
                {
                    return multicastTr;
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
            public ulong UnicastCum
            {
                get
                {
                    return unicastCum;
                }

            }
            public ulong UnicastPer
            {
                get
                {
                    return unicastPer;
                }

            }
            public double UnicastRate
            {
                get
                {
                    return unicastRate;
                }

            }
            public ushort UnicastSpct
            {
                get
                {
                    return unicastSpct;
                }

            }
            public string UnicastThr
            {
                get
                {
                    return unicastThr;
                }

            }
            public long UnicastTr
            {
                get
                {
                    return unicastTr;
                }

            }
        
            /// <summary>
            /// Casts to AciBase before adding to the inherited child list, so a ManagedObject that
            /// is not an AciBase throws InvalidCastException and is not added. Unlike the
            /// parent-taking constructor, it does not set a parent link.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                child.Add((AciBase) mo);
            }

            /// <summary>
            /// Uses "l2IngrBytesAgHist1w", the same name given to Meta, as the element name.
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                WriteXml(w, "l2IngrBytesAgHist1w", option);
            }

            /// <summary>
            /// Writes one element with this object's attributes and then its children. Every
            /// attribute check below requires option All, so with Dirty a dirty object gets an
            /// element that holds only its children.
            /// </summary>
            public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // Returns before writing anything, so a clean object with option Dirty produces no
                // element and its children are skipped as well.
                if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement(localName);
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) {
                    // The cast to uint only chooses the XmlConvert overload; a count of 7 prints
                    // as "7" either way.
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((uint) cnt));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((ulong) dropCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((ulong) dropPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((double) dropRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((uint) dropSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dropThr", dropThr);
                }
                if (option == WriteXmlOption.All) {
                    // long values keep their sign, so -5 is written as "-5".
                    w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((long) dropTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((ulong) floodCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((ulong) floodPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((double) floodRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((uint) floodSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodThr", floodThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((long) floodTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((uint) index));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint) lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((ulong) multicastCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((ulong) multicastPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((double) multicastRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((uint) multicastSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastThr", multicastThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((long) multicastTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty but dn is set, writes the last dn segment instead. The
                    // pattern walks from the start, pushing on each '[' and popping on each ']',
                    // and only matches a '/' at bracket depth zero; being greedy it removes
                    // everything up to the last such slash. So "uni/x-[a/b]" yields "x-[a/b]", and
                    // "a/b/HDl2IngrBytesAg1w-3" yields "HDl2IngrBytesAg1w-3". A dn with no
                    // depth-zero slash is written whole. The rn field itself is left unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((ulong) unicastCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((ulong) unicastPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((double) unicastRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((uint) unicastSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastThr", unicastThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((long) unicastTr));
                }
                // Children are written inside this element after all attributes, because XmlWriter
                // accepts attributes only before any child content.
                childWriteXml(w, option);
                // Closes the element opened above; it is reached on every path except the early
                // return.
                w.WriteEndElement();
            }

            /// <summary>
            /// Reads one element: its attributes first, then, unless the element is empty, every
            /// nested element until the matching end tag. Attributes are applied in document order,
            /// which matters for rn because it reads dn at the moment rn is met.
            /// </summary>
            public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
            {
                // Captured before the attribute loop, because once the reader moves onto an
                // attribute IsEmptyElement reports false and the check below would lose track of
                // an empty element.
                bool bRead = r.IsEmptyElement;
                // Stores the handle on this object; the same handle is passed down to every child
                // loaded below.
                SetHandle(Acihandle);
                // Moves through the attributes one by one; each assignment replaces whatever the
                // field held, and attributes that are absent leave their fields untouched.
                while (r.MoveToNextAttribute()) {
                    // Any exception thrown inside the switch, such as a FormatException or
                    // OverflowException from XmlConvert, is caught below, so one bad attribute
                    // does not stop the rest from loading and its raw text is kept in
                    // xtraProperty.
                    try{ switch(r.Name){
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts only 0 to 65535; larger text throws and is routed
                            // to xtraProperty.
                            cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropCum":
                            dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastCum":
                            multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The derivation uses dn as loaded so far, so if rn comes before dn in
                            // the element, dn may still be empty and rn stays empty instead of
                            // being derived. The pattern is the same one WriteXml uses.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastCum":
                            unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes with no field go into xtraProperty keyed through
                            // Utils.FirstCharUpper, the same key the catch uses, so unknown and
                            // unparsable attributes land under matching keys. If Add throws, the
                            // catch writes the value by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);                            break;
                    }}
                    catch {xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
                }
                // An empty element has no children or end tag to read, so the method stops after
                // its attributes.
                if (bRead) return;
                // Reads node by node until this element's end tag or the end of input.
                while (r is System.Xml.XmlReader && r.Read()) {
                    // The first end tag seen here is taken as this element's own, which holds only
                    // because each child's LoadFromXml consumes its subtree through its own end
                    // tag; a child that stopped early would end this loop at the child's end tag.
                    if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                    // Text, whitespace, comments and other non-element nodes are skipped.
                    if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                    // The element name picks the child's type through ClassFactory.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    // The child joins the list before it loads, so it stays in child even if its
                    // own load ends partway.
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        
            /// <summary>
            /// Produces the name Meta's template describes, the prefix followed by index in
            /// decimal: index 0 gives "HDl2IngrBytesAg1w-0" and 65535, the ushort maximum, gives
            /// "HDl2IngrBytesAg1w-65535".
            /// </summary>
            public override string MakeRn()
            {
                return string.Format("HDl2IngrBytesAg1w-{0}", index.ToString());
            }

            /// <summary>
            /// Returns the fixed text "None" for every object, whatever its parent or dn; the
            /// format string has no placeholders, so string.Format returns it unchanged.
            /// </summary>
            public string MakePDn()
            {
                return string.Format("None");
            }


        }
}
