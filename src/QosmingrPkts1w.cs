/*
 * Holds one read-only record of admit and drop packet counters, a count, a collection offset and
 * timestamp strings, as a node in a tree of ManagedObject instances. Values enter only through
 * LoadFromXml, which maps each XML attribute onto a field and builds child objects through
 * ClassFactory, recursing into each one. The getters expose those values, and WriteXml turns the
 * fields and children back into an element. The static AciPropertyMeta entries and the Meta object
 * record each property's XML name, type, access type and allowed value pattern. MarkDirty sets a
 * dirty mask, and WriteXml with the Dirty option skips the object entirely when IsDirty reports
 * false.
 */
using System;

namespace Calranex.Aci
{
    /// <summary>
    /// Meta marks this class OutputOnly, and no member here has a setter, so its state comes from
    /// parsed XML rather than from callers assigning properties.
    /// </summary>
    public class QosmIngrPkts1w : ManagedObject
    {
        /// <summary>
        /// The twelve admit fields, admitAvg through admitTrBase, mirror the twelve drop fields
        /// below in name, type and order. LoadFromXml is the only method here that assigns them.
        /// Most are ulong, but Rate is double, Spct is ushort, Thr is string and Tr is signed long,
        /// so each needs its matching XmlConvert parse and format call.
        /// </summary>
        private ulong admitAvg;
        private ulong admitBase;
        private ulong admitCum;
        private ulong admitLast;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        /// <summary>
        /// Held as ushort, so an incoming value above 65535 makes ToUInt16 overflow, and the raw
        /// text goes to xtraProperty instead of this field.
        /// </summary>
        private ushort admitSpct;
        /// <summary>
        /// Kept as the raw attribute text; nothing in this class checks it against the AdmitThrMeta
        /// pattern.
        /// </summary>
        private string admitThr;
        /// <summary>
        /// The only signed field in the admit group, so it can hold negative values; it is parsed
        /// with ToInt64.
        /// </summary>
        private long admitTr;
        private ulong admitTrBase;
        /// <summary>
        /// Loaded and written like the other fields, but only reachable through the protected
        /// internal ChildAction getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// ushort like the Spct fields, so the same 65535 ceiling and overflow path apply.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop group follows the same shapes and order as the admit group above, with matching
        /// cases in LoadFromXml and matching attributes in WriteXml.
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
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32, so its values span 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp strings are stored as received and not parsed into DateTime, so any
        /// text that arrives is kept and written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Has the low four bits set (binary 1111); MarkDirty assigns the same literal to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;
        /// <summary>
        /// Holds the same two privilege names that Meta is built with. It is a separate array
        /// instance from the one passed into Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-qos", "admin" };

        /// <summary>
        /// Each AciPropertyMeta takes the property name, the XML attribute name, the CLR type, a
        /// version, an access type, two optional values, an optional pattern, a string array and a
        /// range array. Every admit and drop meta is ReadOnly and leaves the two optional values
        /// null. Only the Thr pair carries a pattern.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list of the listed names: up to 57 names each
        /// followed by a comma, then at most one more name without a comma. That allows at most 58
        /// names, and the empty string also matches. For example, "maxCrit,avgWarn" matches as one
        /// repeated item "maxCrit," plus the final "avgWarn".
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The range array lists 0-4294967295 even though the cnt field is a ushort.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas here that pass 0 and 256 in the two optional slots after
        /// the access type. The dn and rn fields they describe are inherited, not declared in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Repeats the exact pattern text of AdmitThrMeta, so a change to the allowed names has to
        /// be made in both strings to keep them alike.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes four-digit year, month, day, a literal T, then hours, minutes and
        /// seconds, with optional three-digit fractional seconds. It ends with an optional offset
        /// whose group only allows a plus sign. Unlike RepIntvEnd and RepIntvStart, this meta also
        /// lists "defaultValue" and "never" in its string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite meta in this class. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified". The status value
        /// itself is an inherited field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class to the element name qosmIngrPkts1w, the same name WriteXml uses by
        /// default, and carries the same two privileges as AccessPrivilege. The array holds 32
        /// property metas in alphabetical order of their XML names. A new property would need an
        /// entry here to stay in step with its field, its LoadFromXml case and its WriteXml
        /// attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1w", "qosmIngrPkts1w", "CDqosmIngrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { AdmitAvgMeta, AdmitBaseMeta, AdmitCumMeta, AdmitLastMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, AdmitTrBaseMeta, CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Sets no parent link. Every field keeps its language default, 0 for numbers and null for
        /// strings, until LoadFromXml fills it.
        /// </summary>
        public QosmIngrPkts1w()
        {

        }

        /// <summary>
        /// Links the object in both directions: the parent reference is set first, so it is already
        /// in place when the parent's AddManagedObject receives this object.
        /// </summary>
        public QosmIngrPkts1w(ManagedObject pMo)
        {
            // Call to setparent
            this.SetParentManagedObject(pMo);
            // Without this call the parent would not hold the new object, even though the object
            // points to the parent.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the full four-bit value of FLD_MASK0 in one step. It replaces whatever mask was
        /// there rather than OR-ing bits in, since nothing in this class marks individual
        /// properties.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = (uint)15u;
        }

        /// <summary>
        /// Every getter in this class returns its backing field unchanged; there are no setters, so
        /// values change only when LoadFromXml runs again.
        /// </summary>
        public ulong AdmitAvg
        {
            get
            {
                    return this.admitAvg;
            }
        }

        public ulong AdmitBase
        {
            get
            {
                    return this.admitBase;
            }
        }

        public ulong AdmitCum
        {
            get
            {
                    return this.admitCum;
            }
        }

        public ulong AdmitLast
        {
            get
            {
                    return this.admitLast;
            }
        }

        public ulong AdmitMax
        {
            get
            {
                    return this.admitMax;
            }
        }

        public ulong AdmitMin
        {
            get
            {
                    return this.admitMin;
            }
        }

        public ulong AdmitPer
        {
            get
            {
                    return this.admitPer;
            }
        }

        public double AdmitRate
        {
            get
            {
                    return this.admitRate;
            }
        }

        public ushort AdmitSpct
        {
            get
            {
                    return this.admitSpct;
            }
        }

        /// <summary>
        /// Null until an admitThr attribute has been loaded; the text is not split into its
        /// comma-separated names.
        /// </summary>
        public string AdmitThr
        {
            get
            {
                    return this.admitThr;
            }
        }

        /// <summary>
        /// Unlike the other admit counters, this can be negative.
        /// </summary>
        public long AdmitTr
        {
            get
            {
                    return this.admitTr;
            }
        }

        public ulong AdmitTrBase
        {
            get
            {
                    return this.admitTrBase;
            }
        }

        /// <summary>
        /// protected internal, so derived classes and code in the same assembly can read it, unlike
        /// the public counters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                    return this.childAction;
            }
        }

        /// <summary>
        /// Limited to 0 through 65535 by its ushort type.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                    return this.cnt;
            }
        }

        public ulong DropAvg
        {
            get
            {
                    return this.dropAvg;
            }
        }

        public ulong DropBase
        {
            get
            {
                    return this.dropBase;
            }
        }

        public ulong DropCum
        {
            get
            {
                    return this.dropCum;
            }
        }

        public ulong DropLast
        {
            get
            {
                    return this.dropLast;
            }
        }

        public ulong DropMax
        {
            get
            {
                    return this.dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                    return this.dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                    return this.dropPer;
            }
        }

        /// <summary>
        /// Same double handling as AdmitRate, including the special values.
        /// </summary>
        public double DropRate
        {
            get
            {
                    return this.dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                    return this.dropSpct;
            }
        }

        /// <summary>
        /// Raw text, like AdmitThr, with no check against the DropThrMeta pattern.
        /// </summary>
        public string DropThr
        {
            get
            {
                    return this.dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                    return this.dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
                    return this.dropTrBase;
            }
        }

        /// <summary>
        /// Returned as parsed by ToUInt32; a value that failed to parse leaves the previous one in
        /// place.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                    return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the string as loaded; callers that need a date must parse it themselves.
        /// </summary>
        public string ModTs
        {
            get
            {
                    return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                    return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                    return this.repIntvStart;
            }
        }


        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. The cast throws
        /// InvalidCastException if mo is not an AciBase. Unlike the parent constructor, it does not
        /// set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Forwards the option unchanged and uses qosmIngrPkts1w, the name Meta declares, as
            // the element name.
            WriteXml(w, "qosmIngrPkts1w", option);
        }

        /// <summary>
        /// Every attribute below is guarded by option == All. Under Dirty, or any other option
        /// value, the element therefore carries no attributes and contains only the child output.
        /// Attributes are written in a fixed order that follows the property metas, with
        /// childAction placed between admitTrBase and cnt.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under the Dirty option writes nothing at all, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // The start tag has to come before every WriteAttributeString call, and the attributes
            // before childWriteXml. XmlWriter accepts attributes only while the start tag is still
            // open.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers in a culture-independent way, so the text reads back
                // through the matching XmlConvert parse in LoadFromXml whatever the machine's
                // culture.
                w.WriteAttributeString("admitAvg", System.Xml.XmlConvert.ToString(this.admitAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitBase", System.Xml.XmlConvert.ToString(this.admitBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitCum", System.Xml.XmlConvert.ToString(this.admitCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitLast", System.Xml.XmlConvert.ToString(this.admitLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMax", System.Xml.XmlConvert.ToString(this.admitMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMin", System.Xml.XmlConvert.ToString(this.admitMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitPer", System.Xml.XmlConvert.ToString(this.admitPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRate", System.Xml.XmlConvert.ToString(this.admitRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitSpct", System.Xml.XmlConvert.ToString(this.admitSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they stand, with no conversion or pattern check.
                w.WriteAttributeString("admitThr", this.admitThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTr", System.Xml.XmlConvert.ToString(this.admitTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTrBase", System.Xml.XmlConvert.ToString(this.admitTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Written from its field even though it has no entry among the property metas.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited and is written as is; it also feeds the rn fallback below.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is not, the written rn is derived from dn. The
                // regex removes the longest leading run that ends in a slash outside square
                // brackets. A balancing group d counts open brackets, and the (?(d)(?!)) test
                // rejects a slash while a bracket is still open. For dn uni/tn-a/ap-[x/y], the
                // slash inside [x/y] is rejected, so uni/tn-a/ is removed and rn becomes ap-[x/y].
                // A dn with no such slash matches nothing and is written whole. The rn field
                // itself is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }


            // Children are written inside this element, after every attribute and before the end
            // tag, and the same option is passed on to them.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It walks the attributes and sets the
        /// matching fields, then reads child elements until this element's end tag. Each child is
        /// created through ClassFactory and loaded recursively with the same handle. The switch
        /// matches attribute names case-sensitively.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before the attribute loop because IsEmptyElement reports false once the
            // reader sits on an attribute node. That would send an empty element into the child
            // loop below.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is handed to each child
            // in the loop below.
            this.SetHandle(Acihandle);
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A failed conversion leaves the field holding its previous value, because the
                    // assignment never runs. For example, admitSpct="70000" overflows ToUInt16,
                    // and the catch records the text under AdmitSpct in xtraProperty instead.
                    switch (r.Name)
                    {
                        case "admitAvg":
                            this.admitAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitBase":
                            this.admitBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitCum":
                            this.admitCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitLast":
                            this.admitLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitMax":
                            this.admitMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitMin":
                            this.admitMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitPer":
                            this.admitPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "admitRate":
                            this.admitRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

                        case "admitSpct":
                            this.admitSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "admitThr":
                            this.admitThr = r.Value;
                            break;

                        case "admitTr":
                            this.admitTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "admitTrBase":
                            this.admitTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        // Loaded raw, with no length check against the 0 and 256 given in DnMeta;
                        // later rn handling reads this value.
                        case "dn":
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
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Uses the same derivation as WriteXml, but with this.dn as it stands
                            // at this point in the attribute loop. If an empty rn attribute comes
                            // before dn, dn may still be null or hold an older value. rn then
                            // stays empty or comes from the old dn. A non-empty rn is stored
                            // unchanged.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attributes go into xtraProperty under the name with its
                            // first character upper-cased, so an attribute foo is stored as Foo.
                            // If Add throws, the catch stores the same entry through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The bare catch covers any exception from a parse or from Add. The raw text
                    // is kept under the upper-cased name and assigned through the indexer rather
                    // than Add.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written in self-closing form has no content and no end tag. Reading on
            // would consume the parent's following nodes as if they were this element's children.
            if (isEmptyElement) return;
            // Read moves the reader off the last attribute and into the element's content.
            while (r.Read())
            {
                // This relies on each child's LoadFromXml reading up to and including its own end
                // tag. The first EndElement seen here then belongs to this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;

                // The element name chooses the class to create, and children enter the list in
                // document order.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                // Added before it loads, so the child is already in the list if its own load
                // throws partway.
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        // Method custom part start
        public string MakePDn()
        {
            // Returns the fixed text None whatever the object's dn or parent. string.Format with
            // no placeholders hands the format string back as is.
            return string.Format("None");
        }


        // Method custom part end

    }
}
