#pragma warning disable CS1591
using System;
using System.Xml;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// Derives from ManagedObject and declares no setters, so the statistics fields change only
    /// through LoadFromXml or a subclass, since every field is protected.
    /// </summary>
    public class QosmIngrPkts1h : ManagedObject
    {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml runs;
        /// an object written with WriteXmlOption.All at this point emits "0" for each counter.
        /// </summary>
        public QosmIngrPkts1h()    
        {
        }

        /// <summary>
        /// Sets the parent link before registering with the parent, so the parent receives an
        /// object that already points back to it; pMo is dereferenced for the registration call.
        /// </summary>
        public QosmIngrPkts1h(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every bit of FLD_MASK0 is set at once and any other bits
            // dirtyMask0 held are cleared; WriteXml in Dirty mode consults IsDirty before writing
            // anything.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// In this class these admission fields, like their drop counterparts, are assigned only in
        /// LoadFromXml and are returned unchanged by the getters and WriteXml.
        /// </summary>
        protected ulong admitAvg;
        protected ulong admitBase;
        protected ulong admitCum;
        protected ulong admitLast;
        protected ulong admitMax;
        protected ulong admitMin;
        protected ulong admitPer;
        protected double admitRate;
        /// <summary>
        /// A ushort although its metadata range reads 0-4294967295: an attribute above 65535, such
        /// as "70000", overflows ToUInt16 in LoadFromXml and goes to xtraProperty, leaving this
        /// field unchanged.
        /// </summary>
        protected ushort admitSpct;
        /// <summary>
        /// Kept as raw comma-separated threshold text; LoadFromXml does not check it against
        /// AdmitThrMeta's pattern.
        /// </summary>
        protected string admitThr;
        /// <summary>
        /// Signed, unlike its base and the other counters, and parsed with ToInt64, so negative
        /// text values load.
        /// </summary>
        protected long admitTr;
        protected ulong admitTrBase;
        /// <summary>
        /// Has no AciPropertyMeta entry and is absent from Meta's property list, yet LoadFromXml
        /// reads it and WriteXml emits it.
        /// </summary>
        protected string childAction;
        /// <summary>
        /// Same width limit as admitSpct: counts above 65535 overflow ToUInt16 and end up in
        /// xtraProperty.
        /// </summary>
        protected ushort cnt;
        protected ulong dropAvg;
        protected ulong dropBase;
        protected ulong dropCum;
        protected ulong dropLast;
        protected ulong dropMax;
        protected ulong dropMin;
        protected ulong dropPer;
        protected double dropRate;
        protected ushort dropSpct;
        protected string dropThr;
        protected long dropTr;
        protected ulong dropTrBase;
        /// <summary>
        /// Parsed with ToUInt32, so text beyond the uint range overflows and is kept in
        /// xtraProperty instead.
        /// </summary>
        protected uint lastCollOffset;
        /// <summary>
        /// Timestamps stay as text and are not parsed into DateTime values, so whatever string
        /// arrives is written back verbatim.
        /// </summary>
        protected string modTs;
        protected string repIntvEnd;
        protected string repIntvStart;
        /// <summary>
        /// Constant that MarkDirty assigns to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Lists the same two privileges that Meta receives as its privilege array; the two arrays
        /// are separate, so editing this public mutable array leaves Meta's copy untouched.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-qos", 
            "admin", 
        };

        /// <summary>
        /// Each entry passes property name, wire attribute name, CLR type, version, access, two
        /// numeric arguments, a pattern, a string list and a range list; only Dn and Rn pass values
        /// for the numeric pair, and all entries share the range "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names: up to 57
        /// name-and-comma groups followed by at most one more name, so 58 names at most;
        /// "maxCrit,avgWarn" matches as one group plus a final name, and the empty string matches
        /// too since both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries passing 0 and 256 as the numeric pair, where every other
        /// entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same threshold-name list pattern as AdmitThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects year-month-day, a T, then hours:minutes:seconds, with an optional
        /// three-digit fraction and an optional offset that must start with a plus sign; ModTs is
        /// the only entry with a non-empty string list, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue" ,"never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Declared OutputOnly with 32 property entries in the same alphabetical order WriteXml
        /// uses; the trailing braces are an empty object initializer. Adding an attribute means
        /// touching this list, the field, the getter, WriteXml and the LoadFromXml switch together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1h", "qosmIngrPkts1h", "CDqosmIngrPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[]{ AdmitAvgMeta, AdmitBaseMeta, AdmitCumMeta, AdmitLastMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, AdmitTrBaseMeta, CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }) {};

        /// <summary>
        /// Like every statistics getter below, returns the value from the last LoadFromXml, or the
        /// default if none ran.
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
        public string AdmitThr
        {
            get
            {
                return this.admitThr;
            }
        }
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
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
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
        /// Unlike the other getters, visible only inside the assembly or to subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Adds to the inherited child list through an explicit cast, which throws
        /// InvalidCastException when mo is not an AciBase; unlike the parent-taking constructor, it
        /// does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the fixed element name "qosmIngrPkts1h", the same name Meta carries as its
            // second argument.
            WriteXml(w, "qosmIngrPkts1h", option);    
        }
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by WriteXmlOption.All, so any other option, such as Dirty
            // on a dirty object, yields an element with no attributes holding only what
            // childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitAvg", System.Xml.XmlConvert.ToString((ulong)this.admitAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitBase", System.Xml.XmlConvert.ToString((ulong)this.admitBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitCum", System.Xml.XmlConvert.ToString((ulong)this.admitCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitLast", System.Xml.XmlConvert.ToString((ulong)this.admitLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMax", System.Xml.XmlConvert.ToString((ulong)this.admitMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitMin", System.Xml.XmlConvert.ToString((ulong)this.admitMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitPer", System.Xml.XmlConvert.ToString((ulong)this.admitPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitRate", System.Xml.XmlConvert.ToString((Double)this.admitRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitSpct", System.Xml.XmlConvert.ToString((ushort)this.admitSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are written as stored, with no check against the threshold
                // pattern.
                w.WriteAttributeString("admitThr", this.admitThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTr", System.Xml.XmlConvert.ToString((long)this.admitTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("admitTrBase", System.Xml.XmlConvert.ToString((ulong)this.admitTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Emitted alongside the metadata-described attributes even though Meta has no
                // entry for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // Written from the inherited dn field, so what appears here depends on the base
                // class or a prior load.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((ulong)this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString((ulong)this.dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((ulong)this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString((ulong)this.dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((ulong)this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((ulong)this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((ulong)this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((Double)this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((ushort)this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((long)this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString((ulong)this.dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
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
                // When rn is empty and dn is set, rn is derived from dn: the pattern tracks
                // square-bracket depth with a balancing group and greedily matches up to the last
                // slash outside brackets, which Replace removes. For "a/b-[x/y]" the slash inside
                // the brackets is skipped, leaving "b-[x/y]"; a dn with no slash outside brackets
                // does not match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Written from the inherited status field, the one ReadWrite property in Meta.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written before the end tag so they nest inside this element, matching
            // how LoadFromXml reads them back.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element itself.
            bool skipRead = r.IsEmptyElement;
            // The handle is set before parsing and later passed unchanged to each child's
            // LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one malformed value does not stop the
                // remaining attributes from loading.
                try
                {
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
                        case "dn":
                            // Attributes are read in document order, and the rn case reads
                            // this.dn, so dn has to come before rn for an empty rn to be derived
                            // from it.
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
                            // Same bracket-aware derivation as in WriteXml, using this.dn as
                            // loaded so far: if an empty rn arrives before dn and no dn was set
                            // earlier, rn is stored as the empty string rather than derived.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a case are kept as text under the name returned
                            // by Utils.FirstCharUpper, so unknown data survives the load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case, such as FormatException or OverflowException from
                    // XmlConvert, or a failing Add, lands here; the raw text is stored through the
                    // indexer, overwriting any earlier entry, and the typed field keeps its
                    // previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither content nor an end tag, so reading on would consume
            // nodes belonging to the following siblings.
            if (skipRead) return;
            // Consumes this element's content node by node until its end tag.
            while (r.Read())
            {
                // Returns at the first EndElement, which is this element's own end tag only
                // because each child's LoadFromXml consumes its own content and end tag first.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws; exceptions raised here are not caught by this method.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // Recursion passes the same handle, so the whole subtree shares it.
                ch.LoadFromXml(r, Acihandle);
            }        
        }

        public string MakePDn()
        {

            // Always returns "None" whatever dn holds; string.Format with no placeholders and no
            // arguments returns its format string unchanged.
            return string.Format("None");
        }
    }
    
}
#pragma warning restore CS1591
