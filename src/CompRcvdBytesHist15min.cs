namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    ///<summary>
    /// Receive bytes
    ///<summary>
    /**
    [Access]
    admin [rw]
    [Identity]
    D
    [Properties]
    [Xml]
    cnt :  number of entries in this bucket
    index :  index
    lastCollOffset :  collection length
    repIntvEnd :  reporting interval end time
    repIntvStart :  reporting interval start time
    usageAvg :  average sample value
    usageMax :  maximum sample value
    usageMin :  minimum sample value
    usageSpct :  number of entries in this bucket as a percentage of total entries in this histogram
    usageThr :  Threshold severity
    usageTr :  trend value, current normalized value of sample - previous normalized value of sample

    [Meta]
    cnt :  number of entries in this bucket
    moClassName :  compRcvdBytesHist15min
    rnFormat :  HDcompRcvdBytes15min-{index}
    usageSpct :  number of entries in this bucket as a percentage of total entries in this histogram
    **/
    
	public class CompRcvdBytesHist15min : ManagedObject {
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        private long usageTr;
        
        public CompRcvdBytesHist15min() {
            // The trend value starts at 0, so a bucket loaded without usageTr reports no change.
            this.usageTr = 0;
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's collection.
        /// </summary>
        public CompRcvdBytesHist15min(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Only the admin privilege is listed for access to this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Index is the naming property; it forms the relative name and so identifies the bucket
        /// under its parent.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// modTs accepts an ISO-style timestamp with optional milliseconds and offset, or the named
        /// value "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status takes up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Threshold severity is a comma-separated list of up to 58 flag names from the listed set.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The class is output-only and readable with the admin privilege. The property list order
        /// is the order the metadata exposes for validation.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist15min", "compRcvdBytesHist15min", "HDcompRcvdBytes15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta});

        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Marking dirty sets the low four bits, 0xF, of the first dirty mask.
        /// </summary>
        public override void MarkDirty() { this.dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ushort Index { get { return this.index; } }
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        public ulong UsageAvg { get { return this.usageAvg; } }
        public ulong UsageMax { get { return this.usageMax; } }
        public ulong UsageMin { get { return this.usageMin; } }
        public ushort UsageSpct { get { return this.usageSpct; } }
        public string UsageThr { get { return this.usageThr; } }
        public long UsageTr { get { return this.usageTr; } }

        public void AddChild(ManagedObject mo)
        {
            // The cast requires the object to derive from AciBase; otherwise the cast throws.
            this.child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // The default element name is the class's XML name, compRcvdBytesHist15min.
            this.WriteXml(w, "compRcvdBytesHist15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute here is written only in All mode. A dirty object written in Dirty
            // mode therefore produces a bare element that still contains its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
                // When rn was never set but dn is known, the rn written out is the last dn
                // segment, using the same rule as on load.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
            }
            // Children are written after all attributes, since XmlWriter accepts attributes only
            // before any element content.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // IsEmptyElement has to be captured before the attribute loop, because
            // MoveToNextAttribute leaves the reader on an attribute node, where the flag no longer
            // describes this element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any attributes or children are read, and the same handle is
            // passed down to every child.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn is rebuilt from the part of dn after the last slash, so
                            // "x/y/HDcompRcvdBytes15min-4" gives "HDcompRcvdBytes15min-4". This
                            // only works when dn came earlier in the attribute order; otherwise
                            // the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usageAvg":
                            this.usageAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMax":
                            this.usageMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageMin":
                            this.usageMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usageSpct":
                            this.usageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usageThr":
                            this.usageThr = r.Value;
                            break;
                        case "usageTr":
                            this.usageTr = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first letter upper-cased, so they are not lost.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty)
                return;

            // Each child's LoadFromXml consumes its own subtree, either returning on its end tag
            // or at once when it is empty. So the first EndElement seen here is this element's
            // closing tag, and the loop stops there.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the concrete type through ClassFactory. The child is
                // added to this object's list before it loads, so it is kept even if its own
                // loading stops partway.
                AciBase _alinklocal_child = ClassFactory.CreateObject(r.Name);
                this.child.Add(_alinklocal_child);
                _alinklocal_child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // The relative name embeds the naming property index, so index 7 gives
            // "HDcompRcvdBytes15min-7". This matches the rnFormat in Meta.
            return string.Format("HDcompRcvdBytes15min-{0}",this.index.ToString());
        }

        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
