/*
 * Holds one 15-minute history record of host CPU and memory usage (count, average, minimum,
 * maximum, the Spct, Thr and Tr values, collection offset and interval bounds) and moves it to and
 * from XML. LoadFromXml is the only code that sets the typed fields: it reads each attribute into
 * its field, keeps unknown or unparsable ones in xtraProperty, and then builds child objects
 * recursively through ClassFactory. WriteXml writes the same fields back as attributes and then
 * writes the children. The static metadata objects describe each property and are gathered into
 * Meta, and MakeRn rebuilds the relative name from index.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    // @permission admin

    public class CompHostStatsHist15min : ManagedObject
    {
        /// <summary>
        /// Each Meta field records one property: its C# name, XML attribute name, CLR type, version
        /// constant and access type, with further slots that vary per property. Cnt is declared
        /// ushort, but its range text reads 0-4294967295. LoadFromXml parses it with ToUInt16, so a
        /// cnt above 65535 throws there, and the text goes to xtraProperty instead of the field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one final name, all drawn from the same set. Because both parts are
        /// optional, the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only properties here that pass 0 and 256 in the two numeric slots;
        /// every other property passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Index is the only property with Naming access. Its value fills the {index} slot of the
        /// rn format given to Meta and used by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same comma-separated name-list pattern as CpuUsageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern checks the shape yyyy-MM-ddTHH:mm:ss, with an optional three-digit fraction
        /// and an optional offset written with a plus sign. It checks digits per field, not
        /// calendar validity, so day 31 passes for any month. ModTs alone also lists defaultValue
        /// and never in the string-array slot.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern but list no extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?) null, (uint?) null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?) null, (uint?) null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static string[] AccessPrivilege = {"admin"};
        #region Mit enhancement part
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 at once.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        #endregion

        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Gathers all 21 property metas, and gives the rn format HDcompHostStats15min-{index},
        /// OutputOnly access and the admin privilege. childAction is written and read but has no
        /// entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist15min", "compHostStatsHist15min", "HDcompHostStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,CpuUsageAvgMeta,CpuUsageMaxMeta,CpuUsageMinMeta,CpuUsageSpctMeta,CpuUsageThrMeta,CpuUsageTrMeta,DnMeta,IndexMeta,LastCollOffsetMeta,MemUsageAvgMeta,MemUsageMaxMeta,MemUsageMinMeta,MemUsageSpctMeta,MemUsageThrMeta,MemUsageTrMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

        public CompHostStatsHist15min()
        {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object, then this object is
        /// added to the parent's children. A null pMo cannot be used, because the second call
        /// dereferences it.
        /// </summary>
        public CompHostStatsHist15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Dirtiness is set as a whole-mask assignment, not per property. Every field here is
        /// read-only from outside, so no setter marks single bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        string childAction;

        ushort cnt;

        ulong cpuUsageAvg;

        ulong cpuUsageMax;

        ulong cpuUsageMin;

        ushort cpuUsageSpct;

        string cpuUsageThr;

        long cpuUsageTr;

        /// <summary>
        /// This is the naming value: MakeRn formats it into the relative name, so an object loaded
        /// without an index attribute yields HDcompHostStats15min-0.
        /// </summary>
        ushort index;

        uint lastCollOffset;

        ulong memUsageAvg;

        ulong memUsageMax;

        ulong memUsageMin;

        ushort memUsageSpct;

        string memUsageThr;

        long memUsageTr;

        string modTs;

        string repIntvEnd;

        string repIntvStart;

        /// <summary>
        /// childAction is filled only from the childAction attribute in LoadFromXml and is written
        /// back only when option is All.
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}

        public ushort Cnt { get { return cnt; } }

        public ulong CpuUsageAvg { get { return cpuUsageAvg; } }

        public ulong CpuUsageMax { get { return cpuUsageMax; } }

        public ulong CpuUsageMin { get { return cpuUsageMin; } }

        public ushort CpuUsageSpct { get { return cpuUsageSpct; } }

        public string CpuUsageThr { get { return cpuUsageThr; } }

        public long CpuUsageTr { get { return cpuUsageTr; } }

        public ushort Index { get { return index; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public ulong MemUsageAvg { get { return memUsageAvg; } }

        public ulong MemUsageMax { get { return memUsageMax; } }

        public ulong MemUsageMin { get { return memUsageMin; } }

        public ushort MemUsageSpct { get { return memUsageSpct; } }

        public string MemUsageThr { get { return memUsageThr; } }

        public long MemUsageTr { get { return memUsageTr; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the pMo
        /// constructor, this does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name compHostStatsHist15min, which matches the XML name in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compHostStatsHist15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and
            // none of its children are visited.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
                // Every attribute is guarded by option == All. A dirty object written with any
                // other option therefore gets a bare start element with no attributes, followed by
                // its children.
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("childAction", childAction);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(cpuUsageAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(cpuUsageMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(cpuUsageMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(cpuUsageSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageThr", cpuUsageThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(cpuUsageTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("dn", dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(memUsageAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageMax", XmlConvert.ToString(memUsageMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageMin", XmlConvert.ToString(memUsageMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(memUsageSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageThr", memUsageThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("memUsageTr", XmlConvert.ToString(memUsageTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", modTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty but dn is set, rn is derived from dn. The regex, anchored
                    // at the start, greedily matches up to the last slash that is outside square
                    // brackets; the balancing group d tracks bracket depth, and the conditional
                    // fails while it is open. That prefix is removed. Example:
                    // uni/tn-a/HDcompHostStats15min-3 gives HDcompHostStats15min-3, and a/b[x/y]
                    // gives b[x/y].
                    w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("status", status);
                }
                // Children are written inside this element, after all attributes and before the
                // end tag, using the same option.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute loop. Once MoveToNextAttribute places the
            // reader on an attribute, IsEmptyElement no longer describes the element.
            var empty = r.IsEmptyElement;
            // The handle is set first and is also passed to every child loaded below, so the whole
            // subtree shares it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                switch(r.Name)
                {
                case "childAction":
                    childAction = r.Value;
                    break;

                case "cnt":
                    // XmlConvert parses culture-invariantly and throws on non-numeric text or
                    // values outside the target type. The catch below then keeps the raw text.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "cpuUsageAvg":
                    cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "cpuUsageMax":
                    cpuUsageMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "cpuUsageMin":
                    cpuUsageMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "cpuUsageSpct":
                    cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "cpuUsageThr":
                    cpuUsageThr = r.Value;
                    break;
                case "cpuUsageTr":
                    cpuUsageTr = XmlConvert.ToInt64(r.Value);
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
                case "memUsageAvg":
                    memUsageAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "memUsageMax":
                    memUsageMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "memUsageMin":
                    memUsageMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "memUsageSpct":
                    memUsageSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "memUsageThr":
                    memUsageThr = r.Value;
                    break;
                case "memUsageTr":
                    memUsageTr = XmlConvert.ToInt64(r.Value);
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
                    // This derivation only happens if dn was already read, and attributes are
                    // visited in document order. If an empty rn attribute comes before dn, rn
                    // stays empty here. WriteXml will still derive it from dn when writing.
                    rn = (!string.IsNullOrEmpty(r.Value) || string.IsNullOrEmpty(dn)) ? r.Value : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Unrecognised attributes are kept under their name with the first character
                    // upper-cased, so an attribute named foo is stored as Foo. If Add throws, the
                    // catch below stores the value through the indexer instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    // A value that XmlConvert cannot parse, such as an out-of-range or non-numeric
                    // cnt, throws here. The exception is swallowed and the raw text is kept in
                    // xtraProperty under the capitalised name. The typed field keeps its previous
                    // value, so a bad attribute never aborts the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume. Returning here
            // keeps the reader from running into the parent's content.
            if(empty) {
                return;
            }
            // Walks the element's content. It returns at the first EndElement, which is this
            // element's own, because each child's LoadFromXml consumes its own subtree first.
            // Text, whitespace and comments are skipped. If input ends early, Read returns false
            // and the loop simply ends.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen by its element name alone, through ClassFactory.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it is present even if its loading
                // stops partway.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // For index 3 this returns HDcompHostStats15min-3, the same form that the rn
            // derivation in WriteXml gives for a dn ending in that segment.
            return string.Format("HDcompHostStats15min-{0}", this.index.ToString());
        }

        public string MakePDn()
        {
            // Returns the fixed text None. The result is not derived from dn or from any parent
            // object.
            return string.Format("None");
        }
    }

}
