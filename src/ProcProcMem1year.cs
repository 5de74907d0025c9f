/*
 * Holds one read-only record of paired "alloced" and "used" numeric readings, plus a count, a
 * collection offset, three timestamp strings and threshold token lists, and moves it to and from
 * XML. LoadFromXml fills the private fields from a reader's attributes, keeps unknown or
 * unconvertible attributes in xtraProperty, and then builds a child object through ClassFactory
 * for each nested element. WriteXml emits the same attribute names and then hands the children to
 * childWriteXml. The static AciPropertyMeta fields describe each attribute, and the class-level
 * Meta gathers them. Values are exposed only through getters, so in this class the fields change
 * only when LoadFromXml runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject, which supplies dn, rn, status, child, xtraProperty, dirtyMask0
    /// and the helper calls used below, since none of them are declared in this class.
    /// </summary>
    public class ProcProcMem1year : ManagedObject {

        /// <summary>
        /// The alloced and used groups mirror each other field for field. Average, last, max, min
        /// and trend base are ulong, Spct is ushort, Thr is token text, and Tr and Ttl are signed
        /// long, so Tr and Ttl are the only readings that can be negative.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedLast;
        private ulong allocedMax;
        private ulong allocedMin;
        private ushort allocedSpct;
        /// <summary>
        /// Holds the comma-separated token text exactly as received, because LoadFromXml assigns it
        /// without checking it against the AllocedThrMeta pattern.
        /// </summary>
        private string allocedThr;
        private long allocedTr;
        private ulong allocedTrBase;
        private long allocedTtl;
        /// <summary>
        /// Has no property meta entry in Meta, yet LoadFromXml reads it and WriteXml writes it like
        /// the other attributes.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Being ushort, an incoming cnt above 65535 fails conversion and is kept only as text in
        /// xtraProperty, leaving this field at its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Read with XmlConvert.ToUInt32, so negative text or text above the uint range also ends
        /// up in xtraProperty instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay strings, because the timestamp layout is
        /// expressed only in their meta patterns and nothing here parses it.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Mirror of the alloced group above, read, written and described in the same order.
        /// </summary>
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        private ulong usedTrBase;
        private long usedTtl;

        /// <summary>
        /// Copied whole into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Public, mutable and separate from the role array literal given to Meta, so reassigning
        /// or editing it leaves Meta's list unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "ops" };
        /// <summary>
        /// Each property meta below passes, in order, a display name, the XML attribute name used
        /// by WriteXml and LoadFromXml, the field's CLR type, a version tag and an access kind.
        /// Then come two further slots that only DnMeta and RnMeta fill, a pattern or null, a
        /// string array, and the range text 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta(
            "AllocedAvg",
            "allocedAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta(
            "AllocedLast",
            "allocedLast",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta(
            "AllocedMax",
            "allocedMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta(
            "AllocedMin",
            "allocedMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta(
            "AllocedSpct",
            "allocedSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern accepts a comma-separated list drawn from one fixed token set: up to 57
        /// tokens each followed by a comma, then at most one more token without a comma. For
        /// example, avgMajor,trendLow matches as avgMajor plus comma, then trendLow, and the empty
        /// string also matches. UsedThrMeta repeats the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta(
            "AllocedThr",
            "allocedThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta(
            "AllocedTr",
            "allocedTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta(
            "AllocedTrBase",
            "allocedTrBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta(
            "AllocedTtl",
            "allocedTtl",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// DnMeta and RnMeta are the only metas that fill the two slots after the access kind, with
        /// 0 and 256. Both describe strings held by the base class rather than fields declared
        /// here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x0U,
            256u,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Shares its timestamp pattern with the two interval metas. The pattern is a four-digit
        /// year, month 01-12, day 00-31, a literal T, hour 00-23, then minutes and seconds 00-59.
        /// An optional dot with three digits and an optional plus sign with a two-part offset
        /// follow. Only ModTsMeta also lists the tokens defaultValue and never in its string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0x0U,
            256u,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The only meta with ReadWrite access. Its pattern allows up to three of created, modified
        /// or deleted, separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta(
            "UsedAvg",
            "usedAvg",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta(
            "UsedLast",
            "usedLast",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta(
            "UsedMax",
            "usedMax",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta(
            "UsedMin",
            "usedMin",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta(
            "UsedSpct",
            "usedSpct",
            typeof(ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta(
            "UsedThr",
            "usedThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta(
            "UsedTr",
            "usedTr",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta(
            "UsedTrBase",
            "usedTrBase",
            typeof(ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta(
            "UsedTtl",
            "usedTtl",
            typeof(long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            (string)null,
            new string[] {},
            new string[] { "0-4294967295" }
        );
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "ProcProcMem1year",
            "procProcMem1year",
            "CDprocProcMem1year",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {"admin", "ops"},
            new AciPropertyMeta[] {
                AllocedAvgMeta, 
                AllocedLastMeta, 
                AllocedMaxMeta, 
                AllocedMinMeta, 
                AllocedSpctMeta, 
                AllocedThrMeta, 
                AllocedTrMeta, 
                AllocedTrBaseMeta, 
                AllocedTtlMeta, 
                CntMeta, 
                DnMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UsedAvgMeta, 
                UsedLastMeta, 
                UsedMaxMeta, 
                UsedMinMeta, 
                UsedSpctMeta, 
                UsedThrMeta, 
                UsedTrMeta, 
                UsedTrBaseMeta, 
                UsedTtlMeta}
        );

        /// <summary>
        /// Leaves every field at its default, 0 or null, until LoadFromXml runs, and makes no
        /// parent link.
        /// </summary>
        public ProcProcMem1year() {
        }

        /// <summary>
        /// Links both directions: this object records pMo as its parent, then pMo adds it to its
        /// own children. pMo must not be null, since the second line calls a method on it.
        /// </summary>
        public ProcProcMem1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of combining it with bits already set.
        /// WriteXml's Dirty option checks IsDirty afterwards.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every getter in this class returns its stored field directly and none has a setter, so
        /// outside code cannot change these values through the properties.
        /// </summary>
        public ulong AllocedAvg {
            get {
                return this.allocedAvg;
            }
        }

        public ulong AllocedLast {
            get {
                return this.allocedLast;
            }
        }

        public ulong AllocedMax {
            get {
                return this.allocedMax;
            }
        }

        public ulong AllocedMin {
            get {
                return this.allocedMin;
            }
        }

        public ushort AllocedSpct {
            get {
                return this.allocedSpct;
            }
        }

        public string AllocedThr {
            get {
                return this.allocedThr;
            }
        }

        public long AllocedTr {
            get {
                return this.allocedTr;
            }
        }

        public ulong AllocedTrBase {
            get {
                return this.allocedTrBase;
            }
        }

        public long AllocedTtl {
            get {
                return this.allocedTtl;
            }
        }

        /// <summary>
        /// Being protected internal, only derived types and code in the same assembly can read the
        /// childAction value.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.@childAction;
            }
        }

        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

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

        public long UsedTr {
            get {
                return this.usedTr;
            }
        }

        public ulong UsedTrBase {
            get {
                return this.usedTrBase;
            }
        }

        public long UsedTtl {
            get {
                return this.usedTtl;
            }
        }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. Unlike the second constructor, it sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses procProcMem1year as the element name. The overload below lets a caller pass a
        /// different one.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {WriteXml(w, "procProcMem1year", option);}
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing at all is written, not even the
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            
            // Every attribute line below is gated on the All option. A Dirty call on a dirty
            // object, or any option other than All, therefore writes an element with no attributes
            // that holds only the children.
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert, which gives culture-independent text that the
            // matching XmlConvert readers in LoadFromXml parse back to the same values.
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedAvg", System.Xml.XmlConvert.ToString(this.allocedAvg));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedLast", System.Xml.XmlConvert.ToString(this.allocedLast));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedMax", System.Xml.XmlConvert.ToString(this.allocedMax));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedMin", System.Xml.XmlConvert.ToString(this.allocedMin));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedSpct", System.Xml.XmlConvert.ToString(this.allocedSpct));}
            // String fields are written as held, with no check against their meta patterns.
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedThr", this.allocedThr);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedTr", System.Xml.XmlConvert.ToString(this.allocedTr));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedTrBase", System.Xml.XmlConvert.ToString(this.allocedTrBase));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("allocedTtl", System.Xml.XmlConvert.ToString(this.allocedTtl));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("childAction", this.childAction);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("dn", this.dn);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("modTs", this.modTs);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("repIntvStart", this.repIntvStart);}
            // When rn is empty but dn is not, rn is derived from dn. The pattern tracks
            // square-bracket depth with a balancing group and removes everything up to the last
            // slash found outside brackets. For dn top/mid/leaf-[x/y], it strips top/mid/ and
            // writes leaf-[x/y], keeping the slash inside the brackets. A dn with no slash outside
            // brackets is written unchanged, and the derived text is never stored back into rn.
            if (WriteXmlOption.All == option) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("status", this.status);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString(this.usedLast));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedThr", this.usedThr);}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString(this.usedTrBase));}
            if (WriteXmlOption.All == option) {w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString(this.usedTtl));}
            // Write child objects
            childWriteXml(w, option);
            // Closes the element only after childWriteXml has run, so the children nest inside it.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element and reads the attributes, then the
        /// nested elements. It returns with the reader on this object's end element, or, for an
        /// empty element, still inside the attributes.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before moving to attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool fastDone = r.IsEmptyElement;
            // The handle is stored before any child is created and is also passed down to every
            // child's LoadFromXml.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                // Any exception inside the switch lands in the catch, which stores the raw text in
                // xtraProperty by indexer and leaves the field unchanged. This covers bad number
                // format, out-of-range values such as 70000 for the ushort allocedSpct, and
                // failures of the default Add.
                try {
                    switch(r.Name) {
                        case "allocedAvg": this.allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedLast": this.allocedLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedMax": this.allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedMin": this.allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedSpct": this.allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "allocedThr": this.allocedThr = r.Value; break;
                        case "allocedTr": this.allocedTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "allocedTrBase": this.allocedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "allocedTtl": this.allocedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "childAction": this.childAction = r.Value; break;
                        case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "dn": this.dn = r.Value; break;
                        case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": this.modTs = r.Value; break;
                        case "repIntvEnd": this.repIntvEnd = r.Value; break;
                        case "repIntvStart": this.repIntvStart = r.Value; break;
                        // An empty rn is derived from dn with the same pattern as in WriteXml, but
                        // only if the dn attribute was read earlier in this loop. If rn comes
                        // before dn in the element, rn stays empty here, though WriteXml still
                        // derives it on output.
                        case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "usedAvg": this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedLast": this.usedLast = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedMax": this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedMin": this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedSpct": this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value); break;
                        case "usedThr": this.usedThr = r.Value; break;
                        case "usedTr": this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        case "usedTrBase": this.usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value); break;
                        case "usedTtl": this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value); break;
                        // Unknown attribute names are kept under the name with its first character
                        // upper-cased, so an attribute extraField is stored under key ExtraField.
                        default: xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                } catch { xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // An empty element has no content or end tag to consume, so the method stops here with
            // the reader on its last attribute, or on the element if it had none.
            if (fastDone) return;
            // The loop returns at the first EndElement it sees. It therefore relies on each
            // child's LoadFromXml stopping on that child's own end element, as this method does.
            while (r.Read()){
                // Consume end of element
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element name picks the type to build. The child is added to the list before
                // it loads, so it stays in the list even if its own LoadFromXml throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None whatever the object holds, since string.Format with a format
        /// string that has no placeholders returns that text unchanged.
        /// </summary>
        public string MakePDn() {
        return string.Format("None");
        }

    }
}
