/*
 * Models one statistics record for a host, holding CPU and memory usage figures, a count, a
 * collection offset and timestamps, as a managed object that is only ever filled from XML and
 * written back to XML. LoadFromXml sets the private fields from attributes and builds child
 * objects through ClassFactory, and the getters then expose the fields read-only. WriteXml emits
 * the same attributes, but only for WriteXmlOption.All, and then hands off to childWriteXml for
 * the children. The static meta fields describe each attribute (name, XML name, CLR type, access)
 * and are gathered into Meta. An empty rn is rebuilt from dn on both load and write.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
    /// Has no setters or public mutators; every value field changes only inside LoadFromXml, so an
    /// instance built with either constructor keeps all-default values until it is loaded.
    /// </summary>
    public class CompHostStats1h : ManagedObject
    {
        /// <summary>
        /// A public static array whose element can be replaced at run time; Meta gets its own
        /// separate "admin" array, so changing this one does not touch Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Written as the childAction attribute on output, but it has no entry among the property
        /// metas listed in Meta.
        /// </summary>
        private string childAction;

        private ushort cnt;
        /// <summary>
        /// The field is a ushort, so a loaded value above 65535 makes XmlConvert.ToUInt16 throw and
        /// the raw text ends up in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong cpuUsageAvg;
        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong cpuUsageLast;
        public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong cpuUsageMax;
        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong cpuUsageMin;
        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ushort cpuUsageSpct;
        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private string cpuUsageThr;
        /// <summary>
        /// The pattern describes a comma-joined list drawn from 58 alternatives, with up to 57
        /// repeats of "name," followed by at most one more name; it also accepts an empty string,
        /// since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        private long cpuUsageTr;
        /// <summary>
        /// Unlike the other usage figures this one is a signed long, so a negative value from the
        /// XML loads normally rather than being diverted to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong cpuUsageTrBase;
        public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private long cpuUsageTtl;
        public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn have no backing field in this class; their values live in fields inherited
        /// from ManagedObject or its bases.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        private uint lastCollOffset;
        /// <summary>
        /// A uint, so XmlConvert.ToUInt32 rejects a negative number or one above 4294967295, and
        /// the attribute text is kept in xtraProperty instead.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong memUsageAvg;
        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong memUsageLast;
        public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong memUsageMax;
        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong memUsageMin;
        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ushort memUsageSpct;
        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private string memUsageThr;
        /// <summary>
        /// Same threshold-list pattern as CpuUsageThrMeta, applied to the memory threshold string.
        /// </summary>
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        private long memUsageTr;
        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ulong memUsageTrBase;
        public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private long memUsageTtl;
        public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private string modTs;
        /// <summary>
        /// The timestamp pattern wants YYYY-MM-DDTHH:MM:SS, an optional three-digit fraction and an
        /// optional offset that can only start with '+'; for example 2000-01-31T23:59:59.123+05:30
        /// fits it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue","never"}, new string[] {"0-4294967295"});

        private string repIntvEnd;
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        private string repIntvStart;
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property meta here; every other one is ReadOnly. Its pattern allows
        /// up to three of created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists 26 property metas in alphabetical order; childAction is written and read but is
        /// not among them. The third argument equals the string that MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStats1h", "compHostStats1h", "CDcompHostStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new [] {"admin"}, new AciPropertyMeta[] {CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// 15 sets the four low bits (binary 1111); MarkDirty copies this whole mask into
        /// dirtyMask0 rather than setting single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Getter only and protected internal, so outside code in other assemblies can read it only
        /// through the XML this class writes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Like every public property in this class, a plain getter over a field that only
        /// LoadFromXml assigns.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        public ulong CpuUsageAvg
        {
            get
            {
                return this.cpuUsageAvg;
            }
        }
        
        public ulong CpuUsageLast
        {
            get
            {
                return this.cpuUsageLast;
            }
        }
        
        public ulong CpuUsageMax
        {
            get
            {
                return this.cpuUsageMax;
            }
        }
        
        public ulong CpuUsageMin
        {
            get
            {
                return this.cpuUsageMin;
            }
        }
        
        /// <summary>
        /// A ushort; the paired meta still lists the range 0-4294967295, but values above 65535
        /// never reach this field.
        /// </summary>
        public ushort CpuUsageSpct
        {
            get
            {
                return this.cpuUsageSpct;
            }
        }
        
        public string CpuUsageThr
        {
            get
            {
                return this.cpuUsageThr;
            }
        }
        
        public long CpuUsageTr
        {
            get
            {
                return this.cpuUsageTr;
            }
        }
        
        public ulong CpuUsageTrBase
        {
            get
            {
                return this.cpuUsageTrBase;
            }
        }
        
        public long CpuUsageTtl
        {
            get
            {
                return this.cpuUsageTtl;
            }
        }
        
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        public ulong MemUsageAvg
        {
            get
            {
                return this.memUsageAvg;
            }
        }
        
        public ulong MemUsageLast
        {
            get
            {
                return this.memUsageLast;
            }
        }
        
        public ulong MemUsageMax
        {
            get
            {
                return this.memUsageMax;
            }
        }
        
        public ulong MemUsageMin
        {
            get
            {
                return this.memUsageMin;
            }
        }
        
        public ushort MemUsageSpct
        {
            get
            {
                return this.memUsageSpct;
            }
        }
        
        public string MemUsageThr
        {
            get
            {
                return this.memUsageThr;
            }
        }
        
        public long MemUsageTr
        {
            get
            {
                return this.memUsageTr;
            }
        }
        
        public ulong MemUsageTrBase
        {
            get
            {
                return this.memUsageTrBase;
            }
        }
        
        public long MemUsageTtl
        {
            get
            {
                return this.memUsageTtl;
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
        /// Leaves the object unattached; the caller has to link it into a parent itself if one is
        /// needed.
        /// </summary>
        public CompHostStats1h()
        {
        }
        
        /// <summary>
        /// pMo must not be null, because AddManagedObject is called on it directly.
        /// </summary>
        public CompHostStats1h(ManagedObject pMo)
        {
            // The parent link is set before the object registers itself, so by the time
            // AddManagedObject runs this object already points back at pMo.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0, discarding any other bits it held before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Casts explicitly to AciBase before adding to child; an argument that is not an AciBase
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the element name compHostStats1h, which is the second name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "compHostStats1h", option);
        }
        
        
        /// <summary>
        /// Any option other than All writes an element with no attributes at all, only the children
        /// that childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, not even an empty element; a dirty one
            // still gets no attributes, just its element and children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement(localName);
            // Each attribute is gated separately on All, so every attribute is written or none is;
            // XmlConvert gives culture-independent text for the numbers.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(cpuUsageAvg));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageLast", XmlConvert.ToString(cpuUsageLast));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(cpuUsageMax));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(cpuUsageMin));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(cpuUsageSpct));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageThr", cpuUsageThr);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(cpuUsageTr));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageTrBase", XmlConvert.ToString(cpuUsageTrBase));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("cpuUsageTtl", XmlConvert.ToString(cpuUsageTtl));
            // dn and the rn and status below come from inherited fields, not from this class.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(memUsageAvg));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageLast", XmlConvert.ToString(memUsageLast));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageMax", XmlConvert.ToString(memUsageMax));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageMin", XmlConvert.ToString(memUsageMin));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(memUsageSpct));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageThr", memUsageThr);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageTr", XmlConvert.ToString(memUsageTr));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageTrBase", XmlConvert.ToString(memUsageTrBase));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("memUsageTtl", XmlConvert.ToString(memUsageTtl));
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is not, the pattern strips everything up to the last '/'
            // that lies outside square brackets: '[' pushes the d group, ']' pops it, and
            // (?(d)(?!)) rejects a prefix with an unclosed bracket. For a/b[x/y]/c this removes
            // a/b[x/y]/ and writes c. A dn with no such '/' is written whole as rn.
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            	w.WriteAttributeString("status", status);
            
            
            // Children go after every attribute, because XmlWriter cannot add attributes to an
            // element once child content has started.
            childWriteXml(w, option);
            // Closes the element this call opened, so each call leaves the writer at the same
            // depth it started at.
            w.WriteEndElement();
        
        }
        
        /// <summary>
        /// Expects the reader on this object's start element; it reads attributes and then, for a
        /// non-empty element, consumes child elements up to and including the position of the
        /// matching end element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // XmlReader reports IsEmptyElement as false.
            bool mIsEmpty = r.IsEmptyElement;
            // The handle is stored before any children load, and the same Acihandle is passed to
            // each child below.
            SetHandle(Acihandle);
            
            // Attributes are handled in document order, so a repeated or later value overwrites an
            // earlier one.
            while(r.MoveToNextAttribute())
            {
                 try{
                     // A known attribute whose conversion fails leaves its field at the previous
                     // value; for instance cnt="70000" overflows ToUInt16, and the raw "70000"
                     // goes to xtraProperty instead.
                     switch(r.Name) {
                        
                        		case "childAction":
                            		childAction = r.Value;
                            		break;
                        		case "cnt":
                            		cnt = XmlConvert.ToUInt16( r.Value );
                            		break;
                        		case "cpuUsageAvg":
                            		cpuUsageAvg = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "cpuUsageLast":
                            		cpuUsageLast = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "cpuUsageMax":
                            		cpuUsageMax = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "cpuUsageMin":
                            		cpuUsageMin = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "cpuUsageSpct":
                            		cpuUsageSpct = XmlConvert.ToUInt16( r.Value );
                            		break;
                        		case "cpuUsageThr":
                            		cpuUsageThr = r.Value;
                            		break;
                        		case "cpuUsageTr":
                            		// ToInt64 accepts a leading minus sign, unlike the ToUInt64
                            		// and ToUInt32 conversions used for the other counters.
                            		cpuUsageTr = XmlConvert.ToInt64( r.Value );
                            		break;
                        		case "cpuUsageTrBase":
                            		cpuUsageTrBase = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "cpuUsageTtl":
                            		cpuUsageTtl = XmlConvert.ToInt64( r.Value );
                            		break;
                        		case "dn":
                            		dn = r.Value;
                            		break;
                        		case "lastCollOffset":
                            		lastCollOffset = XmlConvert.ToUInt32( r.Value );
                            		break;
                        		case "memUsageAvg":
                            		memUsageAvg = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "memUsageLast":
                            		memUsageLast = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "memUsageMax":
                            		memUsageMax = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "memUsageMin":
                            		memUsageMin = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "memUsageSpct":
                            		memUsageSpct = XmlConvert.ToUInt16( r.Value );
                            		break;
                        		case "memUsageThr":
                            		memUsageThr = r.Value;
                            		break;
                        		case "memUsageTr":
                            		memUsageTr = XmlConvert.ToInt64( r.Value );
                            		break;
                        		case "memUsageTrBase":
                            		memUsageTrBase = XmlConvert.ToUInt64( r.Value );
                            		break;
                        		case "memUsageTtl":
                            		memUsageTtl = XmlConvert.ToInt64( r.Value );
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
                            		// Uses whatever dn holds at that moment, so an empty rn is
                            		// rebuilt from the new dn only if the dn attribute came
                            		// earlier in the element; otherwise it is rebuilt from the
                            		// previous dn. The stripping works as in WriteXml.
                            		rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            		break;
                        		case "status":
                            		status = r.Value;
                            		break;
                        // Unknown attributes are kept under the key that Utils.FirstCharUpper
                        // makes from their name, so they are not lost.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch ( Exception ) { 
                	// Catches any exception from the conversions or from Add and writes the raw
                	// string through the indexer, so this attribute still gets stored and the loop
                	// goes on with the next one.
                	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					continue; 
				}
            }
              // An empty element has no children and no end tag, so reading further would start
              // consuming the parent's content.
              if ( mIsEmpty )
                return;
           
            // Each Read moves to the next node; a child's own LoadFromXml stops on that child's
            // end element, so the EndElement seen here is this object's own.
            while ( r.Read() ) 
            { 
                if ( r.NodeType == XmlNodeType.EndElement )
                    break; 
                // Whitespace, text and comment nodes between children are skipped.
                if ( r.NodeType != XmlNodeType.Element)
                    continue;
                
                											// The element name picks the class that ClassFactory
                											// creates, so any registered type can be a child
                											// here.
                											AciBase ch = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so if its load throws it stays in the list
				// partly filled.
				child.Add(ch);
				// Hands the reader, still on the child's start element, to the child, which
				// consumes its attributes and its whole subtree.
				ch.LoadFromXml(r, Acihandle);
                
             
           }    
        }


        
        /// <summary>
        /// Always returns the same fixed string whatever the object's state; the format has no
        /// placeholders, so string.Format gives it back unchanged.
        /// </summary>
        public override string  MakeRn()
        {
            
            
        
            return string.Format(CultureInfo.InvariantCulture, "CDcompHostStats1h");
        }
        
        /// <summary>
        /// Returns the literal "None" for every instance and does not read any field.
        /// </summary>
        public string MakePDn()
        {
            
            return string.Format(CultureInfo.InvariantCulture, "None");
        
        }
    }
    //End of class CompHostStats1h
    
}
