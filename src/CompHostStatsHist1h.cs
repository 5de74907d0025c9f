/*
 * Represents one record of CPU and memory usage statistics for a host (count, average, maximum,
 * minimum, thresholds, trends and reporting interval bounds) as a managed object that is read from
 * and written to XML. LoadFromXml fills the private fields from element attributes, then builds
 * any nested child elements through ClassFactory and loads each one recursively. WriteXml reverses
 * this, emitting the same attributes and then the children. The fields have no setters, so
 * LoadFromXml is the only code here that changes them. The static metadata at the end describes
 * each property's type, access kind and allowed value pattern.
 */
namespace Calranex.Aci{
using System;
using System.Text.RegularExpressions;
using System.Xml;

    public class CompHostStatsHist1h : ManagedObject{
        /// <summary>
        /// Leaves every field at its default (zero or null) and attaches no parent, so the object
        /// holds nothing until LoadFromXml runs.
        /// </summary>
        public CompHostStatsHist1h() {
        }
        /// <summary>
        /// Links both ways, recording the parent and registering this object in the parent's
        /// children; a null pMo fails at the AddManagedObject call.
        /// </summary>
        public CompHostStatsHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Every statistic field below is assigned only in LoadFromXml, so after construction each
        /// stays at its default until an XML attribute with the matching name is read.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong cpuUsageAvg;
        private ulong cpuUsageMax;
        private ulong cpuUsageMin;
        private ushort cpuUsageSpct;
        /// <summary>
        /// Holds the raw attribute text; CpuUsageThrMeta describes it as a comma-separated list of
        /// tokens such as avgMajor or maxCrit.
        /// </summary>
        private string cpuUsageThr;
        /// <summary>
        /// Signed, unlike the other CPU statistics, so a negative value parses here where the
        /// unsigned fields would reject it.
        /// </summary>
        private long cpuUsageTr;
        /// <summary>
        /// The naming value; MakeRn builds the relative name from it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private ulong memUsageAvg;
        private ulong memUsageMax;
        private ulong memUsageMin;
        private ushort memUsageSpct;
        private string memUsageThr;
        private long memUsageTr;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt{ get { return cnt; } }
        public ulong CpuUsageAvg{ get { return cpuUsageAvg; } }
        public ulong CpuUsageMax{ get { return cpuUsageMax; } }
        public ulong CpuUsageMin{ get { return cpuUsageMin; } }
        public ushort CpuUsageSpct{ get { return cpuUsageSpct; } }
        public string CpuUsageThr{ get { return cpuUsageThr; } }
        public long CpuUsageTr{ get { return cpuUsageTr; } }
        public ushort Index{ get { return index; } }
        public uint LastCollOffset{ get { return lastCollOffset; } }
        public ulong MemUsageAvg{ get { return memUsageAvg; } }
        public ulong MemUsageMax{ get { return memUsageMax; } }
        public ulong MemUsageMin{ get { return memUsageMin; } }
        public ushort MemUsageSpct{ get { return memUsageSpct; } }
        public string MemUsageThr{ get { return memUsageThr; } }
        public long MemUsageTr{ get { return memUsageTr; } }
        public string ModTs{ get { return modTs; } }
        public string RepIntvEnd{ get { return repIntvEnd; } }
        public string RepIntvStart{ get { return repIntvStart; } }
        /// <summary>
        /// Appends without linking the child back to this object, unlike the parent-taking
        /// constructor; the explicit cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Sets the low four bits (0x0F is 15); MarkDirty copies it into the dirty mask.
        /// </summary>
        const UInt32 FLD_MASK0 = (UInt32)(0x0FU);
        public override void MarkDirty() {
            // Assigns rather than ORs, so any other bits already set in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the fixed element name compHostStatsHist1h; the overload below lets a caller
            // choose another name.
            WriteXml(w, "compHostStatsHist1h", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing, not even its children. A dirty
            // object still gets its element, but every attribute below is guarded by All, so under
            // Dirty only the children are written inside it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cnt", (System.Xml.XmlConvert.ToString(cnt))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageAvg", (System.Xml.XmlConvert.ToString(cpuUsageAvg))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageMax", (System.Xml.XmlConvert.ToString(cpuUsageMax))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageMin", (System.Xml.XmlConvert.ToString(cpuUsageMin))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageSpct", (System.Xml.XmlConvert.ToString(cpuUsageSpct))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageThr", cpuUsageThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("cpuUsageTr", (System.Xml.XmlConvert.ToString(cpuUsageTr))); }
            // dn is not declared in this class but is still written among the attributes, in
            // alphabetical order with them.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("index", (System.Xml.XmlConvert.ToString(index))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("lastCollOffset", (System.Xml.XmlConvert.ToString(lastCollOffset))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageAvg", (System.Xml.XmlConvert.ToString(memUsageAvg))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageMax", (System.Xml.XmlConvert.ToString(memUsageMax))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageMin", (System.Xml.XmlConvert.ToString(memUsageMin))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageSpct", (System.Xml.XmlConvert.ToString(memUsageSpct))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageThr", memUsageThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("memUsageTr", (System.Xml.XmlConvert.ToString(memUsageTr))); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("repIntvEnd", repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("repIntvStart", repIntvStart); }
            // When rn is empty but dn is set, derives rn by removing dn up to its last slash that
            // lies outside square brackets; the balancing group d counts open brackets and the
            // conditional rejects a match while any remain open. For example, dn uni/tn-a/x[b/c]
            // gives x[b/c], because the final slash is inside brackets. A dn with no slash at
            // depth zero does not match, so rn becomes the whole dn.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); }

            // status is written last among the attributes, just before the children.
            if (option == WriteXmlOption.All) { w.WriteAttributeString ("status", status); }
            // Children are written after all attributes because XmlWriter cannot add attributes
            // once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are read
        /// first, then child elements until this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before moving to attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case  "childAction" : childAction = r.Value;break;
                        // A value that fails to parse, such as a non-number or cnt of 70000, which
                        // is above the ushort maximum of 65535, throws. The catch below then keeps
                        // the raw text in xtraProperty, and the field keeps its previous value.
                        case  "cnt" : cnt = System.Xml.XmlConvert.ToUInt16(r.Value);break;
                        case  "cpuUsageAvg" : cpuUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "cpuUsageMax" : cpuUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "cpuUsageMin" : cpuUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "cpuUsageSpct" : cpuUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);break;
                        case  "cpuUsageThr" : cpuUsageThr = r.Value;break;
                        // Read as Int64, so a leading minus sign is accepted here, whereas the
                        // UInt64 averages reject it.
                        case  "cpuUsageTr" : cpuUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);break;
                        case  "dn" : dn = r.Value;break;
                        case  "index" : index = System.Xml.XmlConvert.ToUInt16(r.Value);break;
                        case  "lastCollOffset" : lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);break;
                        case  "memUsageAvg" : memUsageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "memUsageMax" : memUsageMax = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "memUsageMin" : memUsageMin = System.Xml.XmlConvert.ToUInt64(r.Value);break;
                        case  "memUsageSpct" : memUsageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);break;
                        case  "memUsageThr" : memUsageThr = r.Value;break;
                        case  "memUsageTr" : memUsageTr = System.Xml.XmlConvert.ToInt64(r.Value);break;
                        case  "modTs" : modTs = r.Value;break;
                        case  "repIntvEnd" : repIntvEnd = r.Value;break;
                        case  "repIntvStart" : repIntvStart = r.Value;break;
                        // Depends on attribute order: the dn fallback only works if dn was read
                        // earlier in this loop. If rn comes first and is empty, rn stays empty.
                        case  "rn" : rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;break;
                        case  "status" : status = r.Value;break;
                        // Unknown attributes are kept under their name with the first letter
                        // capitalised, e.g. foo becomes Foo. If Add throws, for instance for a key
                        // already present, the catch stores the value by indexer instead.
                        default : xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch (Exception) {
                    // Indexer assignment overwrites an existing key rather than throwing, so a
                    // second failure for the same name replaces the first value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmptyElement) return;
            while (r.Read()) {
                // The first end tag reached here is this element's own, because each child's
                // recursive LoadFromXml consumes its own nodes up to its end tag.
                if (r.NodeType == XmlNodeType.EndElement)  break;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child's type is chosen from its element name, and it is added to child
                // before its own attributes and children are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                 mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// For index 5 this returns HDcompHostStats1h-5, matching the naming template
        /// HDcompHostStats1h-{index} in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcompHostStats1h-{0}", index);
        }
        /// <summary>
        /// Returns the literal text None regardless of state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None" );
        }
        /// <summary>
        /// The array is public and mutable, so its entries can be replaced at run time even though
        /// Meta gets its own separate admin array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name, CLR type, version tag
        /// and access kind. Where a pattern string is given, it is a regular expression for allowed
        /// values. Every entry here carries the same range text 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Accepts up to 57 tokens each followed by a comma, then an optional final token, so at
        /// most 58 tokens from the fixed list, e.g. avgMajor,maxCrit. An empty string also matches,
        /// since both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0u and 256u in these positions; the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The only entry with Naming access, which is consistent with index being the value that
        /// MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Pattern for a date, then T, then a 24-hour time with optional three-digit milliseconds
        /// and an optional +hh:mm offset. A negative offset is not covered. ModTs also lists
        /// defaultValue and never as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three comma-separated words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Class-level metadata: the XML name, the relative-name template built from index,
        /// OutputOnly access and the admin privilege. It lists 21 property entries in the same
        /// alphabetical order WriteXml uses; childAction is written as an attribute but has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStatsHist1h", "compHostStatsHist1h", "HDcompHostStats1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, CpuUsageAvgMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
