/*
 * Holds one record of packet drop and error statistics, keyed by index, and converts it to and
 * from XML attributes. LoadFromXml reads each attribute of the current element into a typed
 * private field, parsing numbers with XmlConvert and sending unknown or unparsable attributes to
 * xtraProperty, then builds a child object through ClassFactory for each nested element. WriteXml
 * writes the same attribute names back, derives rn from dn when rn is empty, and then writes the
 * children. MakeRn and the static meta objects describe the naming rule and the property set, with
 * index as the only naming property.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The fields declared here are assigned only inside LoadFromXml. A newly constructed instance
    /// therefore reports zero for every number and null for every string until it is loaded.
    /// </summary>
    public class CompTrnsmtdErrPktsHist1year : ManagedObject
    {
        /// <summary>
        /// Creates an instance with no parent link and no registration anywhere. Every field keeps
        /// its default until LoadFromXml fills it.
        /// </summary>
        public CompTrnsmtdErrPktsHist1year() { }
        /// <summary>
        /// Sets the parent link first and then adds this object to pMo's children, so both sides
        /// refer to each other. A null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public CompTrnsmtdErrPktsHist1year(ManagedObject pMo)
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Loaded from and written to the childAction attribute like the other fields, but its
        /// getter is visible only to derived classes and to code in the same assembly.
        /// </summary>
        private string childAction;

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the text must fit 0 to 65535. Text such as 70000
        /// throws during LoadFromXml, and the raw string is stored in xtraProperty under the
        /// converted name instead of here.
        /// </summary>
        private ushort cnt;

        public ushort Cnt
        {
            get { return cnt; }
        }

        /// <summary>
        /// The average, cumulative, max, min and per counters for drops and errors are ulong and
        /// parsed with ToUInt64. Text such as -1 is therefore rejected and kept only as raw text in
        /// xtraProperty.
        /// </summary>
        private ulong dropAvg;

        public ulong DropAvg
        {
            get { return dropAvg; }
        }

        private ulong dropCum;

        public ulong DropCum
        {
            get { return dropCum; }
        }

        private ulong dropMax;

        public ulong DropMax
        {
            get { return dropMax; }
        }

        private ulong dropMin;

        public ulong DropMin
        {
            get { return dropMin; }
        }

        private ulong dropPer;

        public ulong DropPer
        {
            get { return dropPer; }
        }

        private double dropRate;

        public double DropRate
        {
            get { return dropRate; }
        }

        private ushort dropSpct;

        public ushort DropSpct
        {
            get { return dropSpct; }
        }

        /// <summary>
        /// Stored exactly as received. DropThrMeta carries a pattern for this value, but
        /// LoadFromXml does not check it.
        /// </summary>
        private string dropThr;

        public string DropThr
        {
            get { return dropThr; }
        }

        /// <summary>
        /// Signed, unlike the other drop counters, so a negative value such as -3 parses with
        /// ToInt64 and is stored here.
        /// </summary>
        private long dropTr;

        public long DropTr
        {
            get { return dropTr; }
        }

        private ulong errorAvg;

        public ulong ErrorAvg
        {
            get { return errorAvg; }
        }

        private ulong errorCum;

        public ulong ErrorCum
        {
            get { return errorCum; }
        }

        private ulong errorMax;

        public ulong ErrorMax
        {
            get { return errorMax; }
        }

        private ulong errorMin;

        public ulong ErrorMin
        {
            get { return errorMin; }
        }

        private ulong errorPer;

        public ulong ErrorPer
        {
            get { return errorPer; }
        }

        private double errorRate;

        public double ErrorRate
        {
            get { return errorRate; }
        }

        private ushort errorSpct;

        public ushort ErrorSpct
        {
            get { return errorSpct; }
        }

        private string errorThr;

        public string ErrorThr
        {
            get { return errorThr; }
        }

        private long errorTr;

        public long ErrorTr
        {
            get { return errorTr; }
        }

        /// <summary>
        /// The naming property. MakeRn builds the relative name from it, and IndexMeta marks it
        /// with AccessType.Naming.
        /// </summary>
        private ushort index;

        public ushort Index
        {
            get { return index; }
        }

        /// <summary>
        /// Parsed with ToUInt32, so values above 4294967295 or below zero go to xtraProperty
        /// instead.
        /// </summary>
        private uint lastCollOffset;

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

        /// <summary>
        /// The three timestamp fields are plain strings. Their meta patterns describe the expected
        /// shape, but nothing in this class parses or validates them.
        /// </summary>
        private string modTs;

        public string ModTs
        {
            get { return modTs; }
        }

        private string repIntvEnd;

        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }

        private string repIntvStart;

        public string RepIntvStart
        {
            get { return repIntvStart; }
        }

        /// <summary>
        /// Appends mo to the inherited child list without calling SetParentManagedObject, unlike
        /// the second constructor. The caller must link the parent separately if that link is
        /// needed.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses the element name compTrnsmtdErrPktsHist1year, the same XML name that Meta gives for
        /// this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compTrnsmtdErrPktsHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing at all, and that includes its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is guarded by option == All. For Dirty, or for any other
            // option, only the bare start tag, the children and the end tag are written.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((ulong)dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((ulong)dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((ulong)dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((ulong)dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((ulong)dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((double)dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((ushort)dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((long)dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString((ulong)errorAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString((ulong)errorCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString((ulong)errorMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString((ulong)errorMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString((ulong)errorPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString((double)errorRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString((ushort)errorSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorThr", errorThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString((long)errorTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is null or empty and dn is set, the balancing-group regex removes everything
            // up to the last slash that sits outside square brackets. For example,
            // a/b/HDcompTrnsmtdErrPkts1year-3 gives HDcompTrnsmtdErrPkts1year-3, and a/b-[x/y]
            // gives b-[x/y] because the bracketed slash is skipped. The rn field itself is not
            // changed.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            // Children receive the same option and are written inside this element, before its end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It consumes the attributes first and
        /// then the nested content, and when the element has content it returns with the reader on
        /// this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because IsEmptyElement describes the element
            // node. Once the reader moves onto an attribute, the flag no longer tells whether the
            // element has content.
            bool isempty = r.IsEmptyElement;
            // The same handle is passed to every child load below, so the whole subtree shares it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively. A name such as Cnt with a
                    // capital letter falls to the default branch rather than setting cnt.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value; 
                        break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value); 
                        break;
                        // dn must appear before rn in the attribute list for the rn fallback below
                        // to work. Otherwise dn still holds its earlier value while rn is being
                        // read.
                        case "dn":
                            this.dn = r.Value; 
                        break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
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
                        case "errorAvg":
                            this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "errorCum":
                            this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "errorMax":
                            this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "errorMin":
                            this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "errorPer":
                            this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value); 
                        break;
                        case "errorRate":
                            this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value); 
                        break;
                        case "errorSpct":
                            this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value); 
                        break;
                        case "errorThr":
                            this.errorThr = r.Value; 
                        break;
                        case "errorTr":
                            this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value); 
                        break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value); 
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
                            // An empty rn attribute is replaced with the part of dn after its last
                            // slash outside brackets, using the same rule as in WriteXml. A
                            // non-empty rn attribute is stored unchanged.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                        break;
                        case "status":
                            this.status = r.Value; 
                        break;
                        default:
                            // Any attribute name not listed above is kept in xtraProperty, under
                            // the key that Utils.FirstCharUpper returns for that name.
                            xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value); 
                        break;
                    }
                }
                catch
                {
                    // Reached when a conversion throws, for example ToUInt16 on abc or on 70000,
                    // or when the Add in the default branch throws. The raw text is then stored
                    // through the indexer, and the typed field keeps its previous value.
                    xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isempty) return;
            while(r.Read())
            {
                // The first end tag reached here is this element's own. Each child load consumes
                // its own content before control returns to this loop.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes inside this element are
                // ignored.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The object type is chosen by ClassFactory from the element name. The child is
                // added to the list before it is loaded, so it stays in the list even if its own
                // load throws part way.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full field mask rather than combining it with earlier
        /// bits. IsDirty can then report this object as changed, and WriteXml with Dirty will emit
        /// it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Joins the fixed prefix and index. For example, index 5 gives
        /// HDcompTrnsmtdErrPkts1year-5, which matches the naming template given in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDcompTrnsmtdErrPkts1year-{0}", index.ToString());
        }
        /// <summary>
        /// Returns the constant text None without reading the parent or any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// The value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// A separate array from the privilege list passed to Meta, although both hold the single
        /// entry admin.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin" };
        /// <summary>
        /// Each property meta records the property name, its XML attribute name, its CLR type, its
        /// version tag, an access type and an optional validation pattern. Here cnt is ReadOnly and
        /// has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 name-and-comma repeats followed by one optional name, so at
        /// most 58 threshold names. Because both parts are optional, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same threshold-name list pattern as DropThrMeta, applied to errorThr.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only entry with AccessType.Naming, which ties index to the {index} slot in Meta's
        /// naming template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, month and day, then T, then hours, minutes and
        /// seconds. An optional three-digit fraction and an optional offset may follow, and the
        /// offset can only be written with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared ReadOnly like dn. Both WriteXml and LoadFromXml can derive its value from dn
        /// when the rn attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: the class name, the XML element name, the naming template, the
        /// version tag, OutputOnly access, the admin privilege and the 27 property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist1year", "compTrnsmtdErrPktsHist1year", "HDcompTrnsmtdErrPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
