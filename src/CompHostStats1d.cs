/*
 * Models one object in a managed-object tree that carries a set of CPU and memory usage counters,
 * a report interval and a status, all filled in from XML and written back out as XML. The static
 * metadata fields describe each property's wire name, CLR type, access and validation pattern, and
 * are gathered into a single class descriptor. LoadFromXml copies element attributes into the
 * private fields, puts unknown or unparsable ones into the inherited extra-property store, and
 * then builds child objects from nested elements. WriteXml is the reverse path: it emits every
 * field as an attribute only when the full option is chosen, and then recurses into children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property has only a getter; the fields change only through LoadFromXml, so an instance
    /// is effectively read-only once it has been loaded.
    /// </summary>
    public class CompHostStats1d : ManagedObject
    {
        /// <summary>
        /// The single privilege listed here is the same one passed to the class descriptor in Meta,
        /// so the two need to stay in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };


        /// <summary>
        /// Each entry pairs the C# property name with the camel-case XML attribute name that
        /// WriteXml and LoadFromXml use, along with its CLR type and access mode; the type given
        /// here matches the backing field, for example ushort for cnt.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The Spct counters are declared as ushort, unlike the ulong Avg/Last/Max/Min counters,
        /// and LoadFromXml parses them with ToUInt16, so a value above 65535 fails to parse and
        /// ends up in the extra-property store instead.
        /// </summary>
        public readonly static AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 58 names from a fixed set, with a
        /// trailing name being optional, so an empty string also matches; this class stores the
        /// value as raw text and does not split it.
        /// </summary>
        public readonly static AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Dn and Rn are the only properties given a length range (0 to 256); they have no backing
        /// field here because dn and rn are inherited members.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// This uses the same list pattern as CpuUsageThr; a change to the allowed names has to be
        /// made in both.
        /// </summary>
        public readonly static AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern expects a timestamp such as 2000-01-31T23:59:59.123+00:00, with optional
        /// milliseconds and an optional offset, and it also accepts the two named values
        /// defaultValue and never.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but list no named values,
        /// so only timestamp text is expected here.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only property declared ReadWrite; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );


        /// <summary>
        /// The descriptor lists 26 property metas in alphabetical wire-name order; a property added
        /// above must also be added to this array to be described. The third argument is the same
        /// text that MakeRn returns.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("CompHostStats1d", "compHostStats1d", "CDcompHostStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


    #region Properties

        /// <summary>
        /// childAction is loaded and written like any other attribute, but it has no metadata entry
        /// in Meta and its getter is only protected internal.
        /// </summary>
        private string childAction;

        /// <summary>
        /// The numeric fields keep their default of zero until LoadFromXml sees the matching
        /// attribute, so a missing attribute and an actual zero cannot be told apart.
        /// </summary>
        private ushort cnt;
        private ulong cpuUsageAvg;
        private ulong cpuUsageLast;
        private ulong cpuUsageMax;
        private ulong cpuUsageMin;
        private ushort cpuUsageSpct;
        private string cpuUsageThr;
        private long cpuUsageTr;
        private ulong cpuUsageTrBase;
        private long cpuUsageTtl;

        private uint lastCollOffset;
        private ulong memUsageAvg;
        private ulong memUsageLast;
        private ulong memUsageMax;
        private ulong memUsageMin;
        private ushort memUsageSpct;
        private string memUsageThr;
        private long memUsageTr;
        private ulong memUsageTrBase;
        private long memUsageTtl;

        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

    #endregion

        /// <summary>
        /// MarkDirty writes this value into the inherited dirty mask, which sets the low four bits
        /// (15 = binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        private static Dictionary<string, int> propertyIndex;

    public CompHostStats1d() : base() {}
    /// <summary>
    /// The parent is set before this object is added to the parent's collection, so the object
    /// already has its parent when the parent takes it in.
    /// </summary>
    public CompHostStats1d(ManagedObject pMo) :base()
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

        /// <summary>
        /// Dirty state is kept as bits in dirtyMask0, which the WriteXml dirty check reads through
        /// IsDirty; calling this method makes that check pass.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This value comes only from the XML attribute of the same name and is written back
        /// unchanged under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get {
            return childAction;
        }
        }


        public ushort Cnt { get {
            return cnt;
        }
        }
        public ulong CpuUsageAvg { get {
            return cpuUsageAvg;
        }
        }
        public ulong CpuUsageLast { get {
            return cpuUsageLast;
        }
        }
        public ulong CpuUsageMax { get {
            return cpuUsageMax;
        }
        }
        public ulong CpuUsageMin { get {
            return cpuUsageMin;
        }
        }
        public ushort CpuUsageSpct { get {
            return cpuUsageSpct;
        }
        }
        /// <summary>
        /// The threshold value is returned exactly as it was loaded from the attribute; it is
        /// neither checked against the pattern in CpuUsageThrMeta nor split into names.
        /// </summary>
        public string CpuUsageThr { get {
            return cpuUsageThr;
        }
        }
        public long CpuUsageTr { get {
            return cpuUsageTr;
        }
        }
        public ulong CpuUsageTrBase { get {
            return cpuUsageTrBase;
        }
        }
        public long CpuUsageTtl { get {
            return cpuUsageTtl;
        }
        }

        /// <summary>
        /// LastCollOffset is the only uint property and is parsed with ToUInt32; larger values fall
        /// through to the extra-property store.
        /// </summary>
        public uint LastCollOffset { get {
            return lastCollOffset;
        }
        }
        public ulong MemUsageAvg { get {
            return memUsageAvg;
        }
        }
        public ulong MemUsageLast { get {
            return memUsageLast;
        }
        }
        public ulong MemUsageMax { get {
            return memUsageMax;
        }
        }
        public ulong MemUsageMin { get {
            return memUsageMin;
        }
        }
        public ushort MemUsageSpct { get {
            return memUsageSpct;
        }
        }
        public string MemUsageThr { get {
            return memUsageThr;
        }
        }
        public long MemUsageTr { get {
            return memUsageTr;
        }
        }
        public ulong MemUsageTrBase { get {
            return memUsageTrBase;
        }
        }
        public long MemUsageTtl { get {
            return memUsageTtl;
        }
        }

        /// <summary>
        /// The timestamp strings are stored as received; no date parsing takes place, so the format
        /// in ModTsMeta is not enforced here.
        /// </summary>
        public string ModTs { get {
            return modTs;
        }
        }
        public string RepIntvEnd { get {
            return repIntvEnd;
        }
        }
        public string RepIntvStart { get {
            return repIntvStart;
        }
        }


        /// <summary>
        /// This adds straight to the inherited child list and, unlike the parent-taking
        /// constructor, does not set the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// This overload supplies the default element name, which is the same as the wire name in
        /// Meta, and hands off to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "compHostStats1d", option);
        }

        /// <summary>
        /// Under the Dirty option a clean object writes nothing, not even its children; a dirty one
        /// writes a bare element because every attribute below is guarded by All, and then passes
        /// the option on to its children. Any other option also produces a bare element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // XmlWriter.WriteAttributeString with a null value writes an empty attribute, so
                // fields that were never loaded come out as empty strings.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                    // The numbers are formatted with XmlConvert so that they come out
                    // culture-independent, in the same form the XmlConvert parsing in LoadFromXml
                    // reads back.
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageAvg", System.Xml.XmlConvert.ToString((ulong)this.cpuUsageAvg));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageLast", System.Xml.XmlConvert.ToString((ulong)this.cpuUsageLast));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageMax", System.Xml.XmlConvert.ToString((ulong)this.cpuUsageMax));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageMin", System.Xml.XmlConvert.ToString((ulong)this.cpuUsageMin));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageSpct", System.Xml.XmlConvert.ToString((ushort)this.cpuUsageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageTr", System.Xml.XmlConvert.ToString((long)this.cpuUsageTr));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageTrBase", System.Xml.XmlConvert.ToString((ulong)this.cpuUsageTrBase));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageTtl", System.Xml.XmlConvert.ToString((long)this.cpuUsageTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageAvg", System.Xml.XmlConvert.ToString((ulong)this.memUsageAvg));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageLast", System.Xml.XmlConvert.ToString((ulong)this.memUsageLast));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageMax", System.Xml.XmlConvert.ToString((ulong)this.memUsageMax));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageMin", System.Xml.XmlConvert.ToString((ulong)this.memUsageMin));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageSpct", System.Xml.XmlConvert.ToString((ushort)this.memUsageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("memUsageThr", this.memUsageThr);
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageTr", System.Xml.XmlConvert.ToString((long)this.memUsageTr));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageTrBase", System.Xml.XmlConvert.ToString((ulong)this.memUsageTrBase));
            }
            if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageTtl", System.Xml.XmlConvert.ToString((long)this.memUsageTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the relative name is taken from dn by removing
                // everything up to and including the last '/' that is outside square brackets. The
                // balancing group counts brackets and the conditional rejects a cut point that is
                // inside one. For example, dn "a/b-[x/y]" gives "b-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn , @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute of this element and before it is closed,
            // because attributes cannot be added once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader is expected to be positioned on this object's start element. On return it
        /// sits on the matching end element or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // The empty flag is read while the reader is still on the element node, because the
            // attribute loop below moves the reader onto the attributes.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is handled on its own: a parse failure affects only that attribute,
            // and the loop moves on to the next one.
            while(r.MoveToNextAttribute()) {
                try {
                switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    // XmlConvert throws when the value is not a valid number or is out of range
                    // for the type, for example "70000" for a ushort; the catch below then keeps
                    // the raw text as an extra property.
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "cpuUsageAvg":
                        this.cpuUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "cpuUsageLast":
                        this.cpuUsageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "cpuUsageMax":
                        this.cpuUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "cpuUsageMin":
                        this.cpuUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "cpuUsageSpct":
                        this.cpuUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "cpuUsageThr":
                        this.cpuUsageThr = r.Value;
                        break;

                    case "cpuUsageTr":
                        this.cpuUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "cpuUsageTrBase":
                        this.cpuUsageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "cpuUsageTtl":
                        this.cpuUsageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    // dn has to be read before rn for the fallback in the rn case to work, because
                    // that case reads this.dn as it stands at that moment in the attribute order.
                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;

                    case "memUsageAvg":
                        this.memUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "memUsageLast":
                        this.memUsageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "memUsageMax":
                        this.memUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "memUsageMin":
                        this.memUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "memUsageSpct":
                        this.memUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "memUsageThr":
                        this.memUsageThr = r.Value;
                        break;

                    case "memUsageTr":
                        this.memUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "memUsageTrBase":
                        this.memUsageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "memUsageTtl":
                        this.memUsageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        // If rn is empty and dn has already been loaded, rn is derived from dn
                        // with the same bracket-aware pattern that WriteXml uses; otherwise the
                        // attribute value is stored as given.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                default:
                    // Attributes this class does not know are kept under their name with the first
                    // letter in upper case, so that they are not lost and can still be read after
                    // loading.
                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                    }
                } catch (Exception) {
                    // This catches both parse failures from the cases above and a throwing Add in
                    // the default case; the indexer assignment stores the raw value and overwrites
                    // any earlier entry with the same key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // An empty element has no content or end tag, so reading on from here would consume
            // nodes that belong to the parent.
            if (empty) return;
                    // The loop skips non-element nodes such as text and whitespace, and it stops
                    // at the first end element, which closes this object.
                    while(r.Read()) {
                        if (r.NodeType == XmlNodeType.EndElement) {
                            return;
                        }
                        if (r.NodeType != XmlNodeType.Element) {
                            continue;
                        }
                        // The element name decides the concrete class; each child is added to this
                        // object's list before it loads, and it reads its own attributes and
                        // descendants from the same reader.
                        AciBase cb = ClassFactory.CreateObject(r.Name);
                        AciBase child = cb;
                        this.child.Add(child);
                        child.LoadFromXml(r, Acihandle);
                    }
        }


        /// <summary>
        /// The relative name is a fixed text that takes no property values into account, so every
        /// instance gives the same result.
        /// </summary>
        public override string MakeRn() {
            return "CDcompHostStats1d";
        }
        /// <summary>
        /// string.Format is called here without arguments, so the result is always the literal text
        /// "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }




    }
}
