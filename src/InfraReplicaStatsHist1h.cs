/*
 * Holds a flat record of statistic attributes that is filled from XML and written back as XML. The
 * record has two parallel groups of values, prefixed persT and replT, plus interval and timestamp
 * strings. Static property metadata gives each attribute's name, CLR type, access kind and text
 * pattern, and Meta ties them to the naming template HDinfraReplicaStats1h-{index}. LoadFromXml is
 * the only code here that sets the private fields: it parses each attribute into its typed field,
 * keeps unknown or unparsable attributes in xtraProperty, then builds child objects through
 * ClassFactory. WriteXml turns the same fields back into attributes and then writes the children,
 * and MakeRn rebuilds the relative name from index.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci
{
    public class InfraReplicaStatsHist1h : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names passed to Meta below, but as a separate array.
        /// Because it is public, static and not readonly, it can be reassigned or edited without
        /// changing Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name and CLR type.
        /// The type matches the field LoadFromXml parses into, so a type change must be made to the
        /// field, the XmlConvert call in LoadFromXml and this entry together.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 where the others pass null. dn itself
        /// is not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only Naming property. Its value fills the {index} slot of the rn template
        /// in Meta and is what MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, a month from 01 to 12, a day, a T, a 24-hour
        /// hh:mm:ss time, an optional dot with three digits and an optional +hh:mm offset. ModTs
        /// also lists defaultValue and never as extra values, which the pattern alone would not
        /// accept.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to 57 comma-terminated flag names followed by at most one more.
        /// For example, maxCrit,avgWarn passes, and because every part is optional an empty value
        /// matches too.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only signed persT value, parsed with ToInt32, so it can hold negative numbers where
        /// the uint counters cannot.
        /// </summary>
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern but carry no extra values
        /// such as never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The replT metas mirror the persT ones one for one in CLR type, access kind and pattern,
        /// so a change to one group usually needs the matching change in the other.
        /// </summary>
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same flag list and pattern as PersTThrMeta. Editing one list without the other
        /// makes the two groups accept different values.
        /// </summary>
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        
        /// <summary>
        /// Lists all 27 property metas in alphabetical order of attribute name. childAction is read
        /// and written as an attribute but has no entry here. The rn template has the same shape as
        /// the string MakeRn builds, so the two must change together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist1h", "infraReplicaStatsHist1h", "HDinfraReplicaStats1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta });
        
        public InfraReplicaStatsHist1h()
        {
        }
        /// <summary>
        /// Links the new object both ways: the object first records its parent, then the parent
        /// adds it to its own collection. pMo must not be null, because AddManagedObject is called
        /// on it.
        /// </summary>
        public InfraReplicaStatsHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// None of these fields has a setter, and LoadFromXml is the only code here that assigns
        /// them. A freshly constructed object therefore reports zeros and nulls until it is loaded.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private uint persTAvg;
        private uint persTCum;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        private ushort persTSpct;
        private string persTThr;
        private int persTTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint replTAvg;
        private uint replTCum;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        private int replTTr;
        /// <summary>
        /// Used only by MarkDirty, which assigns this whole value to the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        /// <summary>
        /// Exposes childAction only to derived types and this assembly, although it is loaded and
        /// written through XML just like the public values.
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
        public uint PersTAvg
        {
            get
            {
                return persTAvg;
            }
        }
        public uint PersTCum
        {
            get
            {
                return persTCum;
            }
        }
        public uint PersTMax
        {
            get
            {
                return persTMax;
            }
        }
        public uint PersTMin
        {
            get
            {
                return persTMin;
            }
        }
        public uint PersTPer
        {
            get
            {
                return persTPer;
            }
        }
        public double PersTRate
        {
            get
            {
                return persTRate;
            }
        }
        public ushort PersTSpct
        {
            get
            {
                return persTSpct;
            }
        }
        /// <summary>
        /// Returned as the raw comma-separated text. Nothing here splits it or checks it against
        /// PersTThrMeta's pattern.
        /// </summary>
        public string PersTThr
        {
            get
            {
                return persTThr;
            }
        }
        public int PersTTr
        {
            get
            {
                return persTTr;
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
        public uint ReplTAvg
        {
            get
            {
                return replTAvg;
            }
        }
        public uint ReplTCum
        {
            get
            {
                return replTCum;
            }
        }
        public uint ReplTMax
        {
            get
            {
                return replTMax;
            }
        }
        public uint ReplTMin
        {
            get
            {
                return replTMin;
            }
        }
        public uint ReplTPer
        {
            get
            {
                return replTPer;
            }
        }
        public double ReplTRate
        {
            get
            {
                return replTRate;
            }
        }
        public ushort ReplTSpct
        {
            get
            {
                return replTSpct;
            }
        }
        public string ReplTThr
        {
            get
            {
                return replTThr;
            }
        }
        public int ReplTTr
        {
            get
            {
                return replTTr;
            }
        }
        /// <summary>
        /// Appends straight to child without setting the new child's parent or checking for
        /// duplicates, unlike the parent-taking constructor, which also calls
        /// SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Assigns FLD_MASK0 outright rather than OR-ing bits in, so any earlier contents of
        /// dirtyMask0 are replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Supplies the class's own XML element name. The overload below does the work and lets
        /// callers choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraReplicaStatsHist1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all: no element, no attributes and no
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Attributes are written only for All. Any other option, such as a dirty object under
            // Dirty, emits a bare element that still wraps its children.
            bool writeAll = option == WriteXmlOption.All;
            if (writeAll)
            {
                w.WriteAttributeString("childAction", childAction);
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
                w.WriteAttributeString("dn", dn);
                w.WriteAttributeString("index", XmlConvert.ToString(index));
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
                w.WriteAttributeString("modTs", modTs);
                w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
                w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
                w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
                w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
                w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
                w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
                w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
                w.WriteAttributeString("persTThr", persTThr);
                w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
                w.WriteAttributeString("repIntvStart", repIntvStart);
                w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
                w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
                w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
                w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
                w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
                w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
                w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
                w.WriteAttributeString("replTThr", replTThr);
                w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
                // The derived name goes only into the output. rn itself is left unchanged, unlike
                // the same step in LoadFromXml.
                string rnValue = rn;
                // When rn is empty, the regex deletes everything through the last slash that lies
                // outside square brackets, tracking bracket depth with the balancing group d. For
                // a/b-[c/d]/HDinfraReplicaStats1h-3 this leaves HDinfraReplicaStats1h-3, and for
                // a/b-[c/d] it leaves b-[c/d]. A dn with no such slash is left whole.
                if (string.IsNullOrEmpty(rnValue) && !string.IsNullOrEmpty(dn))
                    rnValue = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                w.WriteAttributeString("rn", rnValue);
                w.WriteAttributeString("status", status);
            }
            // Children receive the same option and are written after the attributes and before the
            // end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element. The saved value decides
            // below whether any child content follows.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. The rn case depends on dn having been read
            // first, so an empty rn that appears before dn stays empty.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string value = r.Value;
                    switch (r.Name)
                    {
                        case "childAction": childAction = value; break;
                        // A value that fails to parse or is out of range for the field, such as
                        // 70000 for a ushort, throws inside XmlConvert. The exception lands in the
                        // catch, and the field keeps its earlier value.
                        case "cnt": cnt = XmlConvert.ToUInt16(value); break;
                        case "dn": dn = value; break;
                        case "index": index = XmlConvert.ToUInt16(value); break;
                        case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(value); break;
                        case "modTs": modTs = value; break;
                        case "persTAvg": persTAvg = XmlConvert.ToUInt32(value); break;
                        case "persTCum": persTCum = XmlConvert.ToUInt32(value); break;
                        case "persTMax": persTMax = XmlConvert.ToUInt32(value); break;
                        case "persTMin": persTMin = XmlConvert.ToUInt32(value); break;
                        case "persTPer": persTPer = XmlConvert.ToUInt32(value); break;
                        case "persTRate": persTRate = XmlConvert.ToDouble(value); break;
                        case "persTSpct": persTSpct = XmlConvert.ToUInt16(value); break;
                        case "persTThr": persTThr = value; break;
                        case "persTTr": persTTr = XmlConvert.ToInt32(value); break;
                        case "repIntvEnd": repIntvEnd = value; break;
                        case "repIntvStart": repIntvStart = value; break;
                        case "replTAvg": replTAvg = XmlConvert.ToUInt32(value); break;
                        case "replTCum": replTCum = XmlConvert.ToUInt32(value); break;
                        case "replTMax": replTMax = XmlConvert.ToUInt32(value); break;
                        case "replTMin": replTMin = XmlConvert.ToUInt32(value); break;
                        case "replTPer": replTPer = XmlConvert.ToUInt32(value); break;
                        case "replTRate": replTRate = XmlConvert.ToDouble(value); break;
                        case "replTSpct": replTSpct = XmlConvert.ToUInt16(value); break;
                        case "replTThr": replTThr = value; break;
                        case "replTTr": replTTr = XmlConvert.ToInt32(value); break;
                        // Uses the same bracket-aware derivation from dn as WriteXml, but here the
                        // result is stored in rn.
                        case "rn":
                            if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(dn))
                                rn = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            else
                                rn = value;
                            break;
                        case "status": status = value; break;
                        default:
                            // Unrecognised attributes are kept in xtraProperty under a key built
                            // by Utils.FirstCharUpper from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, including a failed parse or a failing Add in
                    // the default case, stores the raw text under the same key through the indexer
                    // instead of propagating.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
                return;

            // Reads until this element's end tag, skipping text and other node types. Each child
            // element is created from its name and handed the reader so it can load its own
            // attributes and content.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child is added to child before it loads, so it stays in the collection
                    // even if its own load throws partway.
                    AciBase childObject = ClassFactory.CreateObject(r.Name);
                    child.Add(childObject);
                    childObject.LoadFromXml(r, Acihandle);
                }
            }
        }
        public override string MakeRn()
        {
            // For index 3 this gives HDinfraReplicaStats1h-3, which matches the rn template in
            // Meta.
            return string.Format("HDinfraReplicaStats1h-{0}", index.ToString());
        }
        
        public string MakePDn()
        {
            // Returns the fixed text None regardless of the object's state. string.Format with no
            // arguments returns the text unchanged.
            return string.Format("None");
        }
    }
}
