/*
 * Holds one set of CPU and memory usage statistics for a managed object, filled from XML
 * attributes and written back out as an XML element. LoadFromXml walks the element's attributes
 * into typed fields, keeps anything unknown or unparsable as text in xtraProperty, then
 * recursively loads child elements through ClassFactory. WriteXml emits the same attributes plus
 * the children, and with the Dirty option it depends on the mask set by MarkDirty. The static
 * metadata describes each property's XML name, CLR type, access and allowed pattern. Within the
 * XML, dn must be read before rn for an empty rn to be derived from dn.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// Every statistic is exposed only through a getter, so after construction the values change
    /// only when LoadFromXml reads attributes.
    /// </summary>
    public class CompHostStats1w : ManagedObject {
        /// <summary>
        /// Read and written like the other attributes, but unlike them it has no entry in the
        /// property metadata list.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute such as "70000" overflows and ends up
        /// in xtraProperty instead of here.
        /// </summary>
        private ushort cnt;

        private ulong cpuUsageAvg;

        private ulong cpuUsageLast;

        private ulong cpuUsageMax;

        private ulong cpuUsageMin;

        private ushort cpuUsageSpct;

        private string cpuUsageThr;

        /// <summary>
        /// Signed, unlike the average, last, max and min values, so a negative value such as "-12"
        /// parses here through XmlConvert.ToInt64.
        /// </summary>
        private long cpuUsageTr;

        private ulong cpuUsageTrBase;

        private long cpuUsageTtl;

        /// <summary>
        /// Parsed as a 32-bit unsigned value; a negative text or anything above 4294967295 fails
        /// and is kept in xtraProperty.
        /// </summary>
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

        /// <summary>
        /// The three timestamps are stored as raw text; nothing here checks them against the
        /// pattern in their metadata.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// MarkDirty assigns this whole value to dirtyMask0 rather than setting individual bits.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000F;
        private static System.Collections.Generic.Dictionary<string,int> propertyIndex = null;
        
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        /// <summary>
        /// Each property meta pairs the public name with the XML attribute name and the CLR type
        /// used when parsing; these counters carry no pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The threshold value is a comma-separated list of the listed tokens: up to 57
        /// token-plus-comma repeats followed by at most one final token, so an empty string also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Accepts text such as 2020-01-31T23:59:59.123+05:30, where the fraction of three digits
        /// and the plus-sign offset are each optional; this meta also carries two named values in
        /// its string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite property; its value is up to three comma-separated words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Ties the class name, its XML element name and the fixed rn to the property metas above;
        /// the object itself is marked OutputOnly and guarded by AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStats1w", "compHostStats1w", "CDcompHostStats1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, AccessPrivilege, new AciPropertyMeta[] {CntMeta,CpuUsageAvgMeta,CpuUsageLastMeta,CpuUsageMaxMeta,CpuUsageMinMeta,CpuUsageSpctMeta,CpuUsageThrMeta,CpuUsageTrMeta,CpuUsageTrBaseMeta,CpuUsageTtlMeta,DnMeta,LastCollOffsetMeta,MemUsageAvgMeta,MemUsageLastMeta,MemUsageMaxMeta,MemUsageMinMeta,MemUsageSpctMeta,MemUsageThrMeta,MemUsageTrMeta,MemUsageTrBaseMeta,MemUsageTtlMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
        /// <summary>
        /// Not public, unlike the statistics getters below.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Like every getter that follows, this returns the field as last set by LoadFromXml, or
        /// its default of zero or null if that attribute never arrived.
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
        /// Leaves every field at its default and attaches no parent; a parent can be set later by
        /// the base class.
        /// </summary>
        public CompHostStats1w() : 
                base()
        {
        }
        /// <summary>
        /// Sets the parent first and then registers this object with it, so the parent sees a child
        /// that already knows its parent; pMo must not be null, since the second call dereferences
        /// it.
        /// </summary>
        public CompHostStats1w(ManagedObject pMo) : 
                base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the whole first dirty mask, so any earlier partial mask is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0  = FLD_MASK0;
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException at run time if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the fixed element name that matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compHostStats1w", option);
        }
        /// <summary>
        /// With the All option every attribute is written; with any other option only the bare
        /// element and its children are written, and with Dirty on a clean object nothing is
        /// written at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Returning before WriteStartElement means a clean object leaves no empty element
            // behind in Dirty output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Only All writes attributes, so Dirty output for this object carries structure and
            // children but no values.
            bool writeAll = option == WriteXmlOption.All;
            if (writeAll)
            {
                // Strings go out as-is, while numbers pass through XmlConvert so their text does
                // not depend on the current culture.
                w.WriteAttributeString("childAction", this.childAction);
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(this.cpuUsageAvg));
                w.WriteAttributeString("cpuUsageLast", XmlConvert.ToString(this.cpuUsageLast));
                w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(this.cpuUsageMax));
                w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(this.cpuUsageMin));
                w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(this.cpuUsageSpct));
                w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
                w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(this.cpuUsageTr));
                w.WriteAttributeString("cpuUsageTrBase", XmlConvert.ToString(this.cpuUsageTrBase));
                w.WriteAttributeString("cpuUsageTtl", XmlConvert.ToString(this.cpuUsageTtl));
                w.WriteAttributeString("dn", this.dn);
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(this.memUsageAvg));
                w.WriteAttributeString("memUsageLast", XmlConvert.ToString(this.memUsageLast));
                w.WriteAttributeString("memUsageMax", XmlConvert.ToString(this.memUsageMax));
                w.WriteAttributeString("memUsageMin", XmlConvert.ToString(this.memUsageMin));
                w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(this.memUsageSpct));
                w.WriteAttributeString("memUsageThr", this.memUsageThr);
                w.WriteAttributeString("memUsageTr", XmlConvert.ToString(this.memUsageTr));
                w.WriteAttributeString("memUsageTrBase", XmlConvert.ToString(this.memUsageTrBase));
                w.WriteAttributeString("memUsageTtl", XmlConvert.ToString(this.memUsageTtl));
                w.WriteAttributeString("modTs", this.modTs);
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
                // If rn is empty but dn is set, the name is derived by removing everything up to
                // the last slash that lies outside square brackets; for dn "uni/a/b-[x/y]" the
                // inner slash is at bracket depth one, so "b-[x/y]" is written. The field rn
                // itself is not updated.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                w.WriteAttributeString("status", this.status);
            }
            // Children go after the attributes and before the end tag, and they receive the same
            // option, so Dirty filtering applies to them as well.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes of the current element and then, unless it is empty, every child
        /// element up to its matching end tag, leaving the reader on that end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be taken before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // Sets the handle before anything else and passes it down to every child, so the whole
            // loaded tree shares one handle.
            SetHandle(Acihandle);
            // Attributes are handled in document order, and each one overwrites whatever the field
            // held before, so loading twice keeps the last values.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert throws FormatException on text such as "abc" and
                            // OverflowException on "70000"; either exception sends the raw text to
                            // the catch below, leaving cnt unchanged.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "cpuUsageAvg":
                            this.cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageLast":
                            this.cpuUsageLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageMax":
                            this.cpuUsageMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageMin":
                            this.cpuUsageMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageSpct":
                            this.cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "cpuUsageThr":
                            this.cpuUsageThr = r.Value;
                            break;
                        case "cpuUsageTr":
                            // The trend and total values are parsed signed, so "-5" succeeds here
                            // but would fail in an unsigned field.
                            this.cpuUsageTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "cpuUsageTrBase":
                            this.cpuUsageTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageTtl":
                            this.cpuUsageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "memUsageAvg":
                            this.memUsageAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageLast":
                            this.memUsageLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageMax":
                            this.memUsageMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageMin":
                            this.memUsageMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageSpct":
                            this.memUsageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "memUsageThr":
                            this.memUsageThr = r.Value;
                            break;
                        case "memUsageTr":
                            this.memUsageTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "memUsageTrBase":
                            this.memUsageTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "memUsageTtl":
                            this.memUsageTtl = XmlConvert.ToInt64(r.Value);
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
                            // Depends on dn having come earlier in the attribute list: with dn
                            // "uni/a/b" and rn="" the result is "b", but if rn precedes dn, dn is
                            // still empty and rn stays "".
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept with their first letter
                            // upper-cased, for example "fooBar" becomes "FooBar"; if Add throws,
                            // as it can for a repeated name, the catch stores the value instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // The indexer replaces any existing value, so repeated or unparsable
                    // attributes never raise past this point; the last value read wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's nodes.
            if (isEmpty)
            {
                return;
            }
            // The first end element reached belongs to this element, because each child load
            // returns after consuming its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name picks the class to create; the child is added to this
                    // object before its own attributes and children are loaded.
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Always returns the same fixed name, matching the one in Meta, so it never depends on any
        /// property value.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompHostStats1w";
        }
        /// <summary>
        /// With no placeholders in the format, string.Format returns the literal "None" unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }
    }
}
