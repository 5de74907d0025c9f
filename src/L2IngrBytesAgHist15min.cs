/*
 * Holds one managed object made of four parallel groups of counters (drop, flood, multicast and
 * unicast), each with six values, plus an index, three timestamp strings and some bookkeeping
 * strings, and moves them to and from XML. LoadFromXml fills the private fields from an element's
 * attributes. Attributes it has no field for, or cannot parse, go to xtraProperty, and it then
 * builds any nested elements as child objects through ClassFactory. WriteXml writes the same
 * attributes back in alphabetical order, followed by the children. The properties here have
 * getters only, so within this class LoadFromXml is the one place the fields get values. MakeRn
 * and the static Meta table both name the object from index.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    #pragma warning disable 1591
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared in this class, so they
    /// come from ManagedObject or one of its bases. Every method below reads or writes them as
    /// shared state alongside the class's own fields.
    /// </summary>
    public class L2IngrBytesAgHist15min : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its type default, which is zero for the numbers and null for the
        /// strings, until LoadFromXml assigns it. A string attribute that never appears in the XML
        /// stays null.
        /// </summary>
        public L2IngrBytesAgHist15min()
        {
        }
        /// <summary>
        /// Links the new object into a tree from both sides: the parent is recorded on this object
        /// first, and then the parent is asked to add it. pMo must not be null, because the
        /// AddManagedObject call on it would throw.
        /// </summary>
        public L2IngrBytesAgHist15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Property
        /// <summary>
        /// FLD_MASK0 is the value MarkDirty stores into dirtyMask0; no other member of this class
        /// reads it.
        /// </summary>
        const uint FLD_MASK0 = 0x0Fu;
        private string childAction;
        /// <summary>
        /// The drop, flood, multicast and unicast families have the same six fields with the same
        /// types: Cum and Per as ulong, Rate as double, Spct as ushort, Thr as string and Tr as
        /// long. WriteXml, LoadFromXml and the meta list handle all four the same way, so a field
        /// added to one family must be added in all three places to round-trip.
        /// </summary>
        private ushort cnt;
        private ulong dropCum;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// The Thr fields stay raw strings; their metas describe them as comma-separated lists of
        /// names, but nothing here splits or checks them.
        /// </summary>
        private string dropThr;
        private long dropTr;
        private ulong floodCum;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// index is the naming value: MakeRn and the rn template in Meta both build this object's
        /// name from it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as text exactly as read, not parsed into a
        /// date type; only their metas carry a timestamp pattern.
        /// </summary>
        private string modTs;
        private ulong multicastCum;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastCum;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// Child objects are not marked, so a Dirty write of the children depends on their own
        /// state.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, and childAction has no entry in
        /// the Meta property list, although WriteXml still emits it under All.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        /// <summary>
        /// Each getter returns the field as LoadFromXml last set it. If no attribute set it, that
        /// is zero; if a later attribute of the same name failed to parse, the earlier value is
        /// kept.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt; }
        }
        public ulong DropCum
        {
            get { return dropCum; }
        }
        public ulong DropPer
        {
            get { return dropPer; }
        }
        public double DropRate
        {
            get { return dropRate; }
        }
        public ushort DropSpct
        {
            get { return dropSpct; }
        }
        public string DropThr
        {
            get { return dropThr; }
        }
        public long DropTr
        {
            get { return dropTr; }
        }
        public ulong FloodCum
        {
            get { return floodCum; }
        }
        public ulong FloodPer
        {
            get { return floodPer; }
        }
        public double FloodRate
        {
            get { return floodRate; }
        }
        public ushort FloodSpct
        {
            get { return floodSpct; }
        }
        public string FloodThr
        {
            get { return floodThr; }
        }
        public long FloodTr
        {
            get { return floodTr; }
        }
        public ushort Index
        {
            get { return index; }
        }
        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public ulong MulticastCum
        {
            get { return multicastCum; }
        }
        public ulong MulticastPer
        {
            get { return multicastPer; }
        }
        public double MulticastRate
        {
            get { return multicastRate; }
        }
        public ushort MulticastSpct
        {
            get { return multicastSpct; }
        }
        public string MulticastThr
        {
            get { return multicastThr; }
        }
        public long MulticastTr
        {
            get { return multicastTr; }
        }
        public string RepIntvEnd
        {
            get { return repIntvEnd; }
        }
        public string RepIntvStart
        {
            get { return repIntvStart; }
        }
        public ulong UnicastCum
        {
            get { return unicastCum; }
        }
        public ulong UnicastPer
        {
            get { return unicastPer; }
        }
        public double UnicastRate
        {
            get { return unicastRate; }
        }
        public ushort UnicastSpct
        {
            get { return unicastSpct; }
        }
        public string UnicastThr
        {
            get { return unicastThr; }
        }
        public long UnicastTr
        {
            get { return unicastTr; }
        }
        #endregion

        #region Label
        #endregion

        #region Child
        /// <summary>
        /// Appends to the inherited child list with no duplicate or null check, and without setting
        /// a parent link on mo. This differs from the pMo constructor, which sets both sides of the
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        #endregion

        #region GToS
        /// <summary>
        /// Fixes the element name to l2IngrBytesAgHist15min, the same XML name registered in Meta.
        /// Output from this overload therefore carries the tag that ClassFactory is handed when a
        /// parent's LoadFromXml meets this element.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytesAgHist15min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty a clean object writes nothing at all, not even its children, because
            // this return comes before childWriteXml. A dirty object under Dirty writes an empty
            // start element with no attributes, since every attribute below is guarded by option
            // being All, and then its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // The attributes follow alphabetical order and include the inherited dn, rn and
            // status. Numbers go through XmlConvert, so the text does not depend on the thread's
            // culture: a dropRate of 0.5 is always written as "0.5".
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // cnt goes out as plain digits, and LoadFromXml reads it back with ToUInt16, so a
                // written value always parses on the way in.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (WriteXmlOption.All == option)
            {
                // The Tr values are signed longs, so negative values are written with a leading
                // minus and read back by ToInt64. The unsigned Cum and Per fields cannot hold
                // them.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {
                    // When rn is empty but dn is set, rn is derived from dn by deleting everything
                    // up to the last slash that is outside square brackets. The balancing groups
                    // push on "[" and pop on "]", and the (?(d)(?!)) test rejects a slash while
                    // any bracket is open. For example, "a/b/HDl2IngrBytesAg15min-3" gives
                    // "HDl2IngrBytesAg15min-3", and "uni/x-[p/q]" gives "x-[p/q]". A dn with no
                    // qualifying slash does not match and is written unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element. They receive the same option, so under Dirty each child decides
            // for itself whether it appears.
            childWriteXml(w,option);
            w.WriteEndElement();
        }
        #endregion

        #region SToG
        /// <summary>
        /// Expects the reader on this element's start tag. It consumes through the matching end tag
        /// and returns with the reader on it, or on an attribute if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false. Reading it later would make an empty
            // element look as if it had content.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before any parsing and is forwarded unchanged to every child
            // below. With the default of null, null is what each child receives.
            SetHandle(Acihandle);
            // Visits each attribute of the element once, in document order. An element without
            // attributes skips the loop entirely and leaves every field at its prior value.
            while (r.MoveToNextAttribute())
            {
                // The try wraps one attribute at a time, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is a ushort, so "70000" makes ToUInt16 throw. The catch then
                            // keeps the raw text in xtraProperty, and cnt keeps its previous
                            // value.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropCum":
                            // ToUInt64 rejects a negative value such as "-1" by throwing. Every
                            // Cum and Per field behaves the same way, and the raw text ends up in
                            // xtraProperty through the catch.
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // The Rate fields accept XmlConvert's invariant forms, including "INF"
                            // and "NaN"; a comma decimal separator such as "0,5" fails and goes to
                            // the catch.
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Tr fields are parsed as signed 64-bit values, so "-5" is accepted
                            // here, where it would fail for dropCum.
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            // lastCollOffset is a uint, so values above 4294967295 or below zero
                            // throw and are kept as text in xtraProperty instead.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn falls back to the last segment of dn. This only works if
                            // the dn attribute was read earlier in the same element. If rn comes
                            // first in the document, dn is still unset and rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // An attribute this class has no field for is kept in xtraProperty under a
                        // key that Utils.FirstCharUpper derives from its name. If Add throws, the
                        // catch below stores the value through the indexer, which overwrites
                        // instead of adding.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Whatever failed, whether a number parse or the Add above, the raw string is
                    // kept in xtraProperty so no input is dropped. A field whose parse failed
                    // keeps the value it had before this attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag to consume, so reading
            // further here would run into the parent's next node.
            if (wasEmpty)
            {
                return;
            }
            // Walks this element's content. Text, whitespace and comment nodes fall through both
            // checks and are skipped.
            while (r.Read())
            {
                // The first EndElement seen is this element's own end tag only because each nested
                // element is consumed whole by its own LoadFromXml call below. Returning here
                // leaves the reader on that end tag for the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's type is picked by its element name. The child is added to the
                    // list before it loads, so if its LoadFromXml throws, the partly loaded child
                    // is still in child when the exception leaves this method.
                    AciBase v = ClassFactory.CreateObject(r.Name);
                    child.Add(v);
                    v.LoadFromXml(r,Acihandle);
                }        
            }        
        }
        #endregion
        
        #region Rn
        /// <summary>
        /// Builds the relative name from index: an index of 3 gives "HDl2IngrBytesAg15min-3". This
        /// agrees with the rn template in Meta and with what the dn regex in WriteXml would leave
        /// for a dn ending in that segment.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"HDl2IngrBytesAg15min-{0}",
                index.ToString());
        }
        #endregion
        #region PDn
        /// <summary>
        /// Always returns "None", because string.Format with no placeholders and no arguments
        /// returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        #endregion

        #region AccessPrivilege
        /// <summary>
        /// Holds the same single privilege as the privilege list passed to Meta below, so a change
        /// to one should be matched in the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        #endregion
        #region Meta

        #region PropertyMeta Registration
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, CLR type,
        /// version and access type. Every entry ends with the same one-element range string, and
        /// most pass null in the two slots after the access type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where the others
        /// pass null, null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", 
            typeof(double),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The Thr pattern accepts a comma-separated list of up to 58 names from the listed set,
        /// for example "maxCrit,avgWarn". Because the final group is optional, it also accepts an
        /// empty string. The same pattern is repeated verbatim for all four families.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", 
            typeof(long),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", 
            typeof(double),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", 
            typeof(long),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Index is the one entry with Naming access, which fits MakeRn and the {index} placeholder
        /// in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.Naming,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", 
            typeof(uint),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// The pattern is four-digit year, month, day, "T", hours, minutes and seconds, with
        /// optional three-digit milliseconds and an optional +hh:mm offset. Only ModTs also carries
        /// the strings "defaultValue" and "never", in the slot the two RepIntv entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", 
            typeof(double),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", 
            typeof(long),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart share ModTs's timestamp pattern, but pass an empty list
        /// where ModTs lists its two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null, new string[] {}, new string[] {@"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern accepts up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified", or nothing at all.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", 
            typeof(ulong),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", 
            typeof(double),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", 
            typeof(ushort),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", 
            typeof(string),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] {@"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", 
            typeof(long),  
            _VersionMeta.Version102j,  
            AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            null, new string[] {}, new string[] {@"0-4294967295"});
        #endregion

        #region Meta
        /// <summary>
        /// Meta ties together the class name, the XML name that WriteXml uses, the rn template
        /// matching MakeRn, OutputOnly access, the admin privilege and the 33 property metas above
        /// in alphabetical order. childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesAgHist15min", "l2IngrBytesAgHist15min","HDl2IngrBytesAg15min-{index}", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { @"admin" },
            new AciPropertyMeta[] {
                CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta            }
            );
        #endregion
        #endregion
    }
    #pragma warning restore 1591
}
