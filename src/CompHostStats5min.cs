/*
 * Models a read-only record of host CPU and memory statistics that is filled from an XML element's
 * attributes and written back out as XML. LoadFromXml copies each known attribute into a typed
 * field and puts unknown or unparsable ones in xtraProperty. It then builds nested children
 * through ClassFactory. WriteXml emits the fields as attributes and hands the children to
 * childWriteXml. When rn is empty, both paths derive it from dn by cutting everything up to the
 * last slash outside square brackets. The static Meta entries describe each attribute's name,
 * type, access and pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// The class has no setters, so its statistic fields change only through LoadFromXml; an
    /// instance built in code keeps default values until it is loaded.
    /// </summary>
    public class CompHostStats5min : ManagedObject
    {
        #region Constructors
        /// <summary>
        /// Creates an object with no parent link; every statistic field keeps its type's default (0
        /// or null) until LoadFromXml fills it.
        /// </summary>
        public CompHostStats5min(){}

        /// <summary>Used to attach to Parent Managed Object</summary>
        public CompHostStats5min(ManagedObject pMo)
        {
            // The parent link is set before the object registers with the parent, so the parent
            // receives an object whose parent reference is already in place.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
        }
        #endregion Constructors

        /// <summary>
        /// Assigns the whole FLD_MASK0 constant rather than combining bits into the existing mask,
        /// so any earlier partial mask is replaced; WriteXml with WriteXmlOption.Dirty relies on
        /// IsDirty to decide whether anything is written.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties
        /// <summary>
        /// These backing fields are filled only by LoadFromXml. Each field's type (ulong, ushort,
        /// uint or long) decides which XmlConvert parser reads its attribute, so text outside that
        /// range ends up in xtraProperty instead.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong cpuUsageAvg;
        private ulong cpuUsageLast;
        private ulong cpuUsageMax;
        private ulong cpuUsageMin;
        private ushort cpuUsageSpct;
        private string cpuUsageThr;
        /// <summary>
        /// cpuUsageTr and cpuUsageTtl are signed, unlike the other cpuUsage counters, so text such
        /// as "-5" parses here; the same text in an unsigned field such as cpuUsageAvg makes
        /// XmlConvert throw.
        /// </summary>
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
        /// <summary>
        /// FLD_MASK0 is the value MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion Properties

        #region Accessors
        /// <summary>
        /// ChildAction is the only accessor that is not public, and it has no entry in Meta,
        /// although WriteXml still emits it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } } 

        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// Each accessor returns the value last stored by LoadFromXml, or the type's default if
        /// that attribute never appeared or failed to parse.
        /// </summary>
        public ulong CpuUsageAvg { get { return cpuUsageAvg; } }

        public ulong CpuUsageLast { get { return cpuUsageLast; } }

        public ulong CpuUsageMax { get { return cpuUsageMax; } }

        public ulong CpuUsageMin { get { return cpuUsageMin; } }

        public ushort CpuUsageSpct { get { return cpuUsageSpct; } }

        public string CpuUsageThr { get { return cpuUsageThr; } }

        public long CpuUsageTr { get { return cpuUsageTr; } }

        public ulong CpuUsageTrBase { get { return cpuUsageTrBase; } }

        public long CpuUsageTtl { get { return cpuUsageTtl; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public ulong MemUsageAvg { get { return memUsageAvg; } }

        public ulong MemUsageLast { get { return memUsageLast; } }

        public ulong MemUsageMax { get { return memUsageMax; } }

        public ulong MemUsageMin { get { return memUsageMin; } }

        public ushort MemUsageSpct { get { return memUsageSpct; } }

        public string MemUsageThr { get { return memUsageThr; } }

        public long MemUsageTr { get { return memUsageTr; } }

        public ulong MemUsageTrBase { get { return memUsageTrBase; } }

        public long MemUsageTtl { get { return memUsageTtl; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }
        #endregion Accessors

        #region Child Handlers
        /// <summary>
        /// Appends mo to the child list that childWriteXml writes out; unlike the parent
        /// constructor, it neither sets mo's parent link nor calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion Child Handlers

        #region Serialization/Deserialization
        /// <summary>
        /// Writes under the element name compHostStats5min, the same XML name that Meta registers,
        /// by delegating to the overload that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compHostStats5min", option);
        }

        /// <summary>Serializes to XML</summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty and a clean object, nothing is written at all: no empty
            // element, and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Each attribute below is written only for WriteXmlOption.All. Any other option that
            // passes the dirty check yields an element with no attributes, which still contains
            // whatever childWriteXml writes for the children.
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("childAction", this.childAction);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageAvg", XmlConvert.ToString(this.cpuUsageAvg));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageLast", XmlConvert.ToString(this.cpuUsageLast));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageMax", XmlConvert.ToString(this.cpuUsageMax));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageMin", XmlConvert.ToString(this.cpuUsageMin));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageSpct", XmlConvert.ToString(this.cpuUsageSpct));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageThr", this.cpuUsageThr);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageTr", XmlConvert.ToString(this.cpuUsageTr));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageTrBase", XmlConvert.ToString(this.cpuUsageTrBase));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("cpuUsageTtl", XmlConvert.ToString(this.cpuUsageTtl));
            // Attributes are written in alphabetical order of their names, with dn, rn and status
            // placed by name among the statistic fields.
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("dn", this.dn);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageAvg", XmlConvert.ToString(this.memUsageAvg));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageLast", XmlConvert.ToString(this.memUsageLast));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageMax", XmlConvert.ToString(this.memUsageMax));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageMin", XmlConvert.ToString(this.memUsageMin));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageSpct", XmlConvert.ToString(this.memUsageSpct));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageThr", this.memUsageThr);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageTr", XmlConvert.ToString(this.memUsageTr));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageTrBase", XmlConvert.ToString(this.memUsageTrBase));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("memUsageTtl", XmlConvert.ToString(this.memUsageTtl));
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("modTs", this.modTs);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, rn is derived from dn. The balancing group d tracks
            // bracket depth, and the greedy loop backs off to the last '/' at depth zero, so
            // everything up to and including that slash is removed. For dn "uni/tn-a/ap-[x/y]" the
            // bracketed slash is skipped and rn becomes "ap-[x/y]". A dn with no top-level slash
            // is kept whole. The rn field itself is left unchanged.
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((WriteXmlOption.All == option))
                w.WriteAttributeString("status", this.status);
            // Children get the same option, so under Dirty each child decides for itself whether
            // it appears.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>Deserializes the XML</summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, it reports false, and the loop below
            // would then take nodes after this element as children.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing and passed to each child's LoadFromXml, so it
            // reaches every level of the loaded tree.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // A parse failure affects only the current attribute: its field keeps its earlier
                // value and the loop moves on to the next attribute.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            // String attributes are stored exactly as read, with no check against
                            // the patterns in the Meta entries.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is a ushort, so "70000" makes XmlConvert throw, and the text
                            // lands in xtraProperty through the catch instead.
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
                            this.cpuUsageTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "cpuUsageTrBase":
                            this.cpuUsageTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "cpuUsageTtl":
                            this.cpuUsageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        // Attributes are handled in document order, so dn must come before rn for
                        // the rn fallback below to use it.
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
                            // An empty rn attribute is replaced by dn's last top-level segment,
                            // using the same pattern as WriteXml. If rn appears before dn in the
                            // element, dn has not yet been read from it, so the fallback works on
                            // an earlier dn value or keeps the empty text.
                            this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty rather
                            // than dropped; if this Add throws, the catch below stores the value
                            // with the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception)
                {
                    // The indexer assignment replaces any earlier entry under the same key, so
                    // repeated failures for one name keep only the latest text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content, so returning here stops the reader from consuming
            // the nodes that follow it.
            if (isEmptyElement) return;
            // Reads this element's content up to its end tag; text, whitespace and other
            // non-element nodes are skipped, and each nested element becomes a child.
            while (r.Read())
            {   
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue; 
                // ClassFactory chooses the child type from the element name. The child must
                // consume its whole subtree through its own end tag; otherwise the next EndElement
                // seen here would end this loop early.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its
                // LoadFromXml throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #endregion Serialization/Deserialization

        #region MIT Methods
        #region DN
        /// <summary>
        /// Returns the same fixed relative name for every instance, without reading any field.
        /// </summary>
        public override string MakeRn()
        {
            string rn = "";
            rn = "CDcompHostStats5min";
            return rn;
        }
        #endregion DN

        /// <summary>
        /// string.Format with no arguments returns the format text unchanged, so every call yields
        /// the literal "None".
        /// </summary>
        public string MakePDn() 
        {
            string pDn = "";
            pDn = string.Format("None");
            return pDn;
        }
        #endregion MIT Methods
        
        #region Meta Information
        /// <summary>
        /// The new modifier hides a static member of the same name in the base class, so code that
        /// reads AccessPrivilege through the base class name gets that member, not this array.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {"admin"};

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type. Every entry
        /// except StatusMeta is marked ReadOnly, matching the getter-only accessors above.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of names from the enumerated set: up to 57
        /// names, each followed by a comma, then at most one more name without a comma. An empty
        /// string also matches. "maxCrit,avgWarn" matches with one repetition of the first group
        /// plus one final name.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass numbers, 0 and 256, in the two slots where
        /// every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp of the form YYYY-MM-DDThh:mm:ss, with optional
        /// three-digit fractional seconds and an optional offset that allows only '+'. ModTs also
        /// lists defaultValue and never in the slot that is empty for RepIntvEnd and RepIntvStart.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry; its pattern allows up to three comma-separated words
        /// from created, modified and deleted, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion Meta Information

        /// <summary>
        /// Gathers the class description: compHostStats5min matches the element name WriteXml uses,
        /// and CDcompHostStats5min matches what MakeRn returns. It also records
        /// AccessType.OutputOnly, the "admin" privilege, and the 26 property entries above in
        /// alphabetical order; childAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStats5min", "compHostStats5min", "CDcompHostStats5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
    }
}
