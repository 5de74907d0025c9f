/*
 * Holds one history record of per-node packet statistics, with ingress and egress counts,
 * averages, extremes, rates, trends and threshold flags for a reporting interval, and moves it to
 * and from XML. LoadFromXml fills the internal fields from element attributes, sends any attribute
 * it cannot parse or does not know into xtraProperty, and then builds child objects through
 * ClassFactory. WriteXml writes the same fields back as attributes and then the children, and the
 * dirty mask set by MarkDirty decides whether a Dirty-only write emits anything. MakeRn builds the
 * relative name from the two Naming fields, index and nodeId, and the static meta objects describe
 * each property's type, access and accepted text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel;


namespace Calranex.Aci 
{
    /// <summary>
    /// Every public property here only reads its backing field. The fields are internal, so inside
    /// this class they change only in LoadFromXml; code elsewhere in the same assembly can also set
    /// them.
    /// </summary>
    public class ActrlRuleHitPartHist1qtr : ManagedObject 
    {
        /// <summary>
        /// Creates an object with no parent and all fields at their defaults (null strings, zero
        /// numbers). LoadFromXml can fill it afterwards.
        /// </summary>
        public ActrlRuleHitPartHist1qtr() 
        {
        } 
        public ActrlRuleHitPartHist1qtr(ManagedObject pMo) 
        {
            // Sets the parent link before the parent lists this object as a child, so the object
            // already points back to pMo once it is registered.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() 
        {
            // Assigns the whole mask instead of OR-ing into it, so any earlier bits are replaced
            // by the four low bits of FLD_MASK0. A WriteXml call with the Dirty option then goes
            // past its early return, as long as IsDirty reads this mask.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        ///Child action.
        /// </summary>

        protected internal string ChildAction 
        {
            get 
            {
                // Exposed as protected internal, unlike the public statistics properties. It
                // returns whatever text LoadFromXml read, or null if the attribute never came.
                return childAction;
            }
        }
        /// <summary>
        ///A sequential count of all the instances (or members).
        /// </summary>

        public ushort Cnt 
        {
            get 
            {
                // The backing field is a ushort, so values run from 0 to 65535 even though CntMeta
                // lists a wider range.
                return cnt;
            }
        }
        /// <summary>
        ///The number of packets per second that exited in the Measurement Interval.
        /// </summary>

        public ulong EgrPktsAvg 
        {
            get 
            {
                return egrPktsAvg;
            }
        }
        /// <summary>
        ///Number of packets cumulative.
        /// </summary>

        public ulong EgrPktsCum 
        {
            get 
            {
                return egrPktsCum;
            }
        }
        /// <summary>
        ///The highest reading during this Measurement Interval.
        /// </summary>

        public ulong EgrPktsMax 
        {
            get 
            {
                return egrPktsMax;
            }
        }
        /// <summary>
        ///The lowest reading during this Measurement Interval.
        /// </summary>

        public ulong EgrPktsMin 
        {
            get 
            {
                return egrPktsMin;
            }
        }
        /// <summary>
        ///The number of packets that exited sampled at the end of the Sampling Interval.
        /// </summary>

        public ulong EgrPktsPer 
        {
            get 
            {
                return egrPktsPer;
            }
        }
        /// <summary>
        ///The reading change since the last sample (last reading sampled in the previous Sampling Interval).
        /// </summary>

        public double EgrPktsRate 
        {
            get 
            {
                // A double, unlike the integer packet counters. LoadFromXml reads it with
                // XmlConvert, which uses the invariant culture and also accepts INF, -INF and NaN.
                return egrPktsRate;
            }
        }
        /// <summary>
        ///How often the sparse flow of packets occurs (Egress Packets).
        /// </summary>

        public ushort EgrPktsSpct 
        {
            get 
            {
                return egrPktsSpct;
            }
        }
        /// <summary>
        ///Statistic thresholded flags.
        /// </summary>

        public string EgrPktsThr 
        {
            get 
            {
                // Kept as raw text. EgrPktsThrMeta's pattern gives its accepted shape, a
                // comma-separated list of flag names, but nothing in this class checks the value.
                return egrPktsThr;
            }
        }
        /// <summary>
        ///The observed trend during this Sampling Interval (the increase or decrease since the last Sampling Interval).
        /// </summary>

        public long EgrPktsTr 
        {
            get 
            {
                // Signed, unlike the other egress counters, so a drop since the last interval
                // shows up as a negative number.
                return egrPktsTr;
            }
        }
        /// <summary>
        ///History index.
        /// </summary>

        public ushort Index 
        {
            get 
            {
                // Together with NodeId, this is one of the two values MakeRn puts into the
                // relative name.
                return index;
            }
        }
        /// <summary>
        ///The number of packets per second that entered in the Measurement Interval.
        /// </summary>

        public ulong IngrPktsAvg 
        {
            get 
            {
                return ingrPktsAvg;
            }
        }
        /// <summary>
        ///Number of packets cumulative.
        /// </summary>

        public ulong IngrPktsCum 
        {
            get 
            {
                return ingrPktsCum;
            }
        }
        /// <summary>
        ///The highest reading during this Measurement Interval.
        /// </summary>

        public ulong IngrPktsMax 
        {
            get 
            {
                return ingrPktsMax;
            }
        }
        /// <summary>
        ///The lowest reading during this Measurement Interval.
        /// </summary>

        public ulong IngrPktsMin 
        {
            get 
            {
                return ingrPktsMin;
            }
        }
        /// <summary>
        ///The number of packets that entered sampled at the end of the Sampling Interval.
        /// </summary>

        public ulong IngrPktsPer 
        {
            get 
            {
                return ingrPktsPer;
            }
        }
        /// <summary>
        ///The reading change since the last sample (last reading sampled in the previous Sampling Interval).
        /// </summary>

        public double IngrPktsRate 
        {
            get 
            {
                return ingrPktsRate;
            }
        }
        /// <summary>
        ///How often the sparse flow of packets occurs (Ingress Packets).
        /// </summary>

        public ushort IngrPktsSpct 
        {
            get 
            {
                return ingrPktsSpct;
            }
        }
        /// <summary>
        ///Statistic thresholded flags.
        /// </summary>

        public string IngrPktsThr 
        {
            get 
            {
                // Same handling as EgrPktsThr: the raw comma-separated text, with its pattern
                // given by IngrPktsThrMeta.
                return ingrPktsThr;
            }
        }
        /// <summary>
        ///The observed trend during this Sampling Interval (the increase or decrease since the last Sampling Interval).
        /// </summary>

        public long IngrPktsTr 
        {
            get 
            {
                // Signed like EgrPktsTr, so it can be negative.
                return ingrPktsTr;
            }
        }
        /// <summary>
        ///The last time collection was scheduled to be performed by the system.
        /// </summary>

        public uint LastCollOffset 
        {
            get 
            {
                return lastCollOffset;
            }
        }
        /// <summary>
        ///Displays the last date/time stamp when an update occurred.
        /// </summary>

        public string ModTs 
        {
            get 
            {
                // The timestamp is kept as a string and never parsed into a date. ModTsMeta's
                // pattern and its two listed constants describe the accepted text.
                return modTs;
            }
        }
        /// <summary>
        ///Identifies the node.
        /// </summary>

        public uint NodeId 
        {
            get 
            {
                return nodeId;
            }
        }
        /// <summary>
        ///The end of the reporting interval.
        /// </summary>

        public string RepIntvEnd 
        {
            get 
            {
                // A timestamp held as a string. Its pattern is the same as ModTs, but no extra
                // constants are listed for it.
                return repIntvEnd;
            }
        }
        /// <summary>
        ///The beginning of the reporting interval.
        /// </summary>

        public string RepIntvStart 
        {
            get 
            {
                return repIntvStart;
            }
        }
         /// <summary>
         /// Appends to the inherited child list with no duplicate check, so adding the same object
         /// twice writes it twice in WriteXml.
         /// </summary>
         public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        } 
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) 
        {
            // Uses the element name the rest of the class expects. The overload below lets a
            // caller write the same data under another element name.
            WriteXml(w, "actrlRuleHitPartHist1qtr", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) 
        {
            // Under the Dirty option a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
               return;
            // Every attribute below is written only when option is All. Under Dirty, or any other
            // option, a dirty object therefore produces a bare element holding only its children.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((ulong)egrPktsAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((ulong)egrPktsCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((ulong)egrPktsMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((ulong)egrPktsMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((ulong)egrPktsPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((double)egrPktsRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((uint)egrPktsSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((long)egrPktsTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((ulong)ingrPktsAvg));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((ulong)ingrPktsCum));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((ulong)ingrPktsMax));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((ulong)ingrPktsMin));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((ulong)ingrPktsPer));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((double)ingrPktsRate));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((uint)ingrPktsSpct));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((long)ingrPktsTr));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("nodeId", XmlConvert.ToString((uint)nodeId));
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the pattern strips everything up to and including
            // the last '/' that is outside square brackets, and the balancing group d makes
            // bracketed slashes not count. For example, dn
            // "topo/pod-1/HDactrlRuleHitPart1qtr-3-node-101" gives
            // "HDactrlRuleHitPart1qtr-3-node-101", while "a/x-[b/c]" gives "x-[b/c]".
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);

            // Children go inside this element after all attributes, and they get the same option,
            // so each child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing and is also passed to every child built
            // below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, so each assignment sees the fields set by
            // the attributes before it.
            while (r.MoveToNextAttribute()) 
            {
                try 
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws for anything that is not an integer from
                            // 0 to 65535. For example, "70000" overflows, the catch below stores
                            // the raw text in xtraProperty, and cnt keeps its old value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            // Any unsigned 64-bit decimal text is accepted. A minus sign or other
                            // non-numeric text throws and is diverted by the catch.
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            // Signed parse, so "-12" is valid here, unlike in the unsigned
                            // counters.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Parsed as uint, so values from 0 to 4294967295 fit, and the same
                            // holds for nodeId below.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "nodeId":
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // Uses whatever dn holds at this moment. If the dn attribute comes
                            // after rn, an empty rn is derived from the dn value set before this
                            // call, or stays empty if dn is still empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name with its first letter
                            // made upper case, so "fooBar" is stored as "FooBar". If Add throws,
                            // the catch below stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // Catches any exception raised while handling this attribute, such as a bad
                    // number format. The raw string is kept under the capitalised name, replacing
                    // any earlier entry, and the field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would run
            // into the parent's following nodes.
            if (isEmpty)
               return;
            // The first EndElement seen here closes this object's own element. This works because
            // each nested child's LoadFromXml consumes the nodes of its own element.
            while (r.Read()) 
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                // Whitespace, text, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                   continue; 
                // The element name picks the class to build. The child is added to the list before
                // it loads, so it is kept even if its own load stops partway through.
                AciBase aciChild = ClassFactory.CreateObject(r.Name);
                child.Add(aciChild);
                aciChild.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
            // Index 3 and nodeId 101 give "HDactrlRuleHitPart1qtr-3-node-101", the same shape as
            // the rn template in Meta.
            return string.Format("HDactrlRuleHitPart1qtr-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }

        public string MakePDn() 
        {
            // There are no placeholders, so the result is always the literal text "None".
            return string.Format($@"None");
        }
        internal string childAction;
        /// <summary>
        /// Holds the parsed value of the "cnt" attribute, or zero until one is read.
        /// </summary>
        internal ushort cnt;
        internal ulong egrPktsAvg;
        internal ulong egrPktsCum;
        internal ulong egrPktsMax;
        internal ulong egrPktsMin;
        internal ulong egrPktsPer;
        /// <summary>
        /// Read from and written as double text through XmlConvert.
        /// </summary>
        internal double egrPktsRate;
        internal ushort egrPktsSpct;
        /// <summary>
        /// Raw comma-separated flag text, never split or checked here.
        /// </summary>
        internal string egrPktsThr;
        /// <summary>
        /// A signed trend value, which can be negative.
        /// </summary>
        internal long egrPktsTr;
        /// <summary>
        /// A Naming value used by MakeRn.
        /// </summary>
        internal ushort index;
        internal ulong ingrPktsAvg;
        internal ulong ingrPktsCum;
        internal ulong ingrPktsMax;
        internal ulong ingrPktsMin;
        internal ulong ingrPktsPer;
        internal double ingrPktsRate;
        internal ushort ingrPktsSpct;
        internal string ingrPktsThr;
        internal long ingrPktsTr;
        internal uint lastCollOffset;
        internal string modTs;
        /// <summary>
        /// A Naming value used by MakeRn, together with index.
        /// </summary>
        internal uint nodeId;
        internal string repIntvEnd;
        internal string repIntvStart;
        /// <summary>
        /// Lists the same three privilege names that Meta is given. This array is public and not
        /// readonly, so changing it does not affect Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "tenant-epg", "tenant-network-profile"};
        /// <summary>
        /// Only the four lowest bits are set, and MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000F;
        /// <summary>
        /// The null arguments here, which are given as numbers for Dn and Rn, leave out size limits
        /// and a pattern. The last array gives a range that is wider than what the ushort field can
        /// hold.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only properties given the bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 flag names, each followed by a comma, plus one optional
        /// final name. That makes at most 58 entries, and it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Index and NodeId are the only properties marked Naming, and they are the two fields
        /// MakeRn and the rn template use.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern matches a date and time such as "2000-01-31T23:59:59", with optional
        /// milliseconds and an optional "+hh:mm" offset. The two listed strings are extra accepted
        /// values outside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, the XML element name and the rn template to the whole property
        /// list. The list is marked output-only and uses the same privileges as AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1qtr", "actrlRuleHitPartHist1qtr", "HDactrlRuleHitPart1qtr-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }

}
