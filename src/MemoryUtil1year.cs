/*
 * Holds one read-only set of memory-usage statistics, covering percentage and used-amount readings
 * (average, last, max, min and related counters), and moves it to and from XML. LoadFromXml fills
 * the private fields from an element's attributes. Attributes it does not know, and values that
 * fail to parse, go into the inherited xtraProperty map. Nested elements become children built by
 * ClassFactory. WriteXml writes the fields back as attributes of one element and then the
 * children, but only when the option is All; with Dirty it writes either nothing or a bare element
 * with its children. Static metadata describes each property's type, access and accepted text
 * pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Every statistic field is readable but has no setter, so after construction the values change
    /// only by loading XML. The inherited dn, rn, status, child and xtraProperty members carry the
    /// rest of the object's state.
    /// </summary>
    public class MemoryUtil1year : ManagedObject
    {
        #region Property class fields
        /// <summary>
        /// All fields start at their defaults: numbers at 0 and strings at null. They keep those
        /// values until LoadFromXml meets the matching attribute, and they keep their previous
        /// value when that attribute fails to parse.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The byte-typed percentage fields accept only 0 to 255 when loaded. For example, "300"
        /// makes XmlConvert.ToByte throw, so the raw text lands in xtraProperty under
        /// "PercentageAvg" and this field is left unchanged.
        /// </summary>
        private byte percentageAvg;
        private byte percentageLast;
        private byte percentageMax;
        private byte percentageMin;
        private ushort percentageSpct;
        private string percentageThr;
        /// <summary>
        /// Signed byte, so a loaded value must lie between -128 and 127. Anything outside that
        /// range is diverted to xtraProperty in the same way as a bad percentage.
        /// </summary>
        private sbyte percentageTr;
        private byte percentageTrBase;
        /// <summary>
        /// The two total fields are 64-bit signed, unlike the narrower unsigned types used for the
        /// other readings.
        /// </summary>
        private Int64 percentageTtl;
        private string repIntvEnd;
        private string repIntvStart;
        private uint usedAvg;
        private uint usedLast;
        private uint usedMax;
        private uint usedMin;
        private ushort usedSpct;
        private string usedThr;
        /// <summary>
        /// This is the only used-amount field that is signed, so negative text such as "-5" parses
        /// here. The same text would fail for the uint fields around it.
        /// </summary>
        private Int32 usedTr;
        private uint usedTrBase;
        private Int64 usedTtl;
        #endregion
        /// <summary>
        /// Has the low four bits set (value 15). MarkDirty copies the whole mask into dirtyMask0 in
        /// one step instead of flagging fields one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000fu;
        private static System.Collections.Generic.Dictionary<string, Int32> propertyIndex = null;
        /// <summary>
        /// Creates a detached object with no parent link. Attributes arrive only through a later
        /// LoadFromXml call.
        /// </summary>
        public MemoryUtil1year() 
        {
        }
        /// <summary>
        /// Links the object to its parent in both directions: it records the parent, then adds
        /// itself to the parent's children. A null pMo throws at the AddManagedObject call.
        /// </summary>
        public MemoryUtil1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with the full mask rather than OR-ing bits in, so the object
        /// counts as entirely changed for a later Dirty write.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #region Property Accessors
        /// <summary>
        /// Protected internal, so only derived classes and code in the same assembly can read it.
        /// WriteXml and LoadFromXml still carry it as the childAction attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Each accessor below only returns its field. The values come from the most recent
        /// LoadFromXml and stay at their defaults when the attribute was never present.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public byte PercentageAvg
        {
            get
            {
                return this.percentageAvg;
            }
        }
        public byte PercentageLast
        {
            get
            {
                return this.percentageLast;
            }
        }
        public byte PercentageMax
        {
            get
            {
                return this.percentageMax;
            }
        }
        public byte PercentageMin
        {
            get
            {
                return this.percentageMin;
            }
        }
        public ushort PercentageSpct
        {
            get
            {
                return this.percentageSpct;
            }
        }
        public string PercentageThr
        {
            get
            {
                return this.percentageThr;
            }
        }
        public sbyte PercentageTr
        {
            get
            {
                return this.percentageTr;
            }
        }
        public byte PercentageTrBase
        {
            get
            {
                return this.percentageTrBase;
            }
        }
        public Int64 PercentageTtl
        {
            get
            {
                return this.percentageTtl;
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
        public uint UsedAvg
        {
            get
            {
                return this.usedAvg;
            }
        }
        public uint UsedLast
        {
            get
            {
                return this.usedLast;
            }
        }
        public uint UsedMax
        {
            get
            {
                return this.usedMax;
            }
        }
        public uint UsedMin
        {
            get
            {
                return this.usedMin;
            }
        }
        public ushort UsedSpct
        {
            get
            {
                return this.usedSpct;
            }
        }
        public string UsedThr
        {
            get
            {
                return this.usedThr;
            }
        }
        public Int32 UsedTr
        {
            get
            {
                return this.usedTr;
            }
        }
        public uint UsedTrBase
        {
            get
            {
                return this.usedTrBase;
            }
        }
        public Int64 UsedTtl
        {
            get
            {
                return this.usedTtl;
            }
        }
        #endregion
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Always uses the fixed element name memoryUtil1year. The overload below lets a caller
            // choose another name for the same content.
            WriteXml(w, "memoryUtil1year", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option and nothing marked dirty, the method returns before writing
            // anything, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // The start element must come before any attribute write, and attributes must come
            // before childWriteXml, because XmlWriter does not accept attributes once child
            // content has begun.
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. Any other option, Dirty included,
            // therefore produces an element with no attributes and only its children.
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option))
            {
                // XmlConvert.ToString formats numbers culture-independently. This matches the
                // XmlConvert parsing in LoadFromXml, so a written value reads back unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if ((WriteXmlOption.All == option))
            {
                // The inherited dn, rn and status are written in alphabetical position among this
                // class's own attributes.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageAvg", System.Xml.XmlConvert.ToString((byte)this.percentageAvg));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageLast", System.Xml.XmlConvert.ToString((byte)this.percentageLast));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageMax", System.Xml.XmlConvert.ToString((byte)this.percentageMax));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageMin", System.Xml.XmlConvert.ToString((byte)this.percentageMin));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageSpct", System.Xml.XmlConvert.ToString((ushort)this.percentageSpct));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageThr", this.percentageThr);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageTr", System.Xml.XmlConvert.ToString((sbyte)this.percentageTr));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageTrBase", System.Xml.XmlConvert.ToString((byte)this.percentageTrBase));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("percentageTtl", System.Xml.XmlConvert.ToString((Int64)this.percentageTtl));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((WriteXmlOption.All == option))
            {
                // If rn is empty but dn is set, the value written is derived from dn. The regex
                // strips everything up to and including the last '/' that lies outside square
                // brackets: it pushes a balancing-group capture on '[' and pops one on ']', then
                // accepts a '/' only when no bracket is open. For example, "a/b/c" gives "c", and
                // "a/b[x/y]" gives "b[x/y]". A dn with no top-level slash does not match and is
                // written whole. The rn field itself is not changed here.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString((uint)this.usedAvg));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString((uint)this.usedLast));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString((uint)this.usedMax));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString((uint)this.usedMin));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString((ushort)this.usedSpct));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString((Int32)this.usedTr));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString((uint)this.usedTrBase));
            }
            if ((WriteXmlOption.All == option))
            {
                w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString((Int64)this.usedTtl));
            }
            // Children are written after all attributes and inside this element, so they nest
            // under it before the end tag closes it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. The method consumes
        /// that element's attributes and, unless the element is empty, its whole content up to and
        /// including its end tag, so a parent's read loop can continue from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving through the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false and the element's real state is lost.
            var isempty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive on the exact attribute name. Only the names
                    // listed here reach typed fields.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                            // range, such as "70000". The catch below then keeps the raw text in
                            // xtraProperty under "Cnt", and cnt keeps its earlier value.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "percentageAvg":
                            this.percentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageLast":
                            this.percentageLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMax":
                            this.percentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageMin":
                            this.percentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageSpct":
                            this.percentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "percentageThr":
                            this.percentageThr = r.Value;
                            break;
                        case "percentageTr":
                            this.percentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "percentageTrBase":
                            this.percentageTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "percentageTtl":
                            this.percentageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced with the last top-level segment of
                            // dn, using the same regex as WriteXml. This works only if dn came
                            // earlier in attribute order; otherwise dn is still unset and the
                            // empty value is stored.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with its first
                            // character upper-cased. If two names map to the same key, such as
                            // "foo" and "Foo", the second Add throws and the catch overwrites the
                            // entry, so the later value wins.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches both a failed numeric parse and a duplicate-key Add. Either way the
                    // raw attribute text is stored through the indexer, which replaces any
                    // existing entry instead of throwing.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no separate end tag. Returning here leaves the
            // reader on the last attribute, and the caller's next Read moves past it.
            if (isempty) return ;
            // The first EndElement seen is this element's own end tag. Nested elements never
            // surface here, because each child's LoadFromXml consumes its own subtree, end tag
            // included. Text, whitespace and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    return ;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The child type is chosen by element name through ClassFactory. The child is
                // added to the list before it loads, then reads its own attributes and content
                // with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Ignores all state and returns the literal text "None". A format string with no
        /// placeholders comes back unchanged from string.Format.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None" );
        }
        /// <summary>
        /// Holds the single privilege "admin", the same list that the class Meta below records.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
		#region Mo Meta
        /// <summary>
        /// Each property entry records the display name, XML attribute name, CLR type, a version
        /// marker and the access type, then two values that are null here. These are followed by an
        /// optional pattern string and two string arrays; the first array is empty here, and the
        /// second holds "0-4294967295" on every entry.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
            "cnt", typeof(UInt16), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike most entries, Dn and Rn carry 0 and 256 in the two values that are null
        /// elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                        "dn", typeof(string), _VersionMeta.Version102j,
                                                        AciPropertyMeta.AccessType.ReadOnly, 0, (uint)256,
                        null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
            "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts timestamps like 2020-05-31T23:59:59, optionally followed by a
        /// three-digit fraction and a +hh:mm offset. It allows month 01 to 12, day 00 to 31 and
        /// hour 00 to 23. LoadFromXml does not check values against this pattern, and it stores the
        /// text as given. The extra array lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg",
            "percentageAvg", typeof(byte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast",
            "percentageLast", typeof(byte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax",
            "percentageMax", typeof(byte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin",
            "percentageMin", typeof(byte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct",
            "percentageSpct", typeof(UInt16), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more, for 58 at most. Because both parts are
        /// optional, an empty string also matches, as does a list with a trailing comma such as
        /// "maxCrit,".
        /// </summary>
        public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr",
            "percentageThr", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
            ,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as SByte, in line with the sbyte field and the ToSByte parse used on load.
        /// </summary>
        public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr",
            "percentageTr", typeof(SByte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase",
            "percentageTrBase", typeof(byte), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl",
            "percentageTtl", typeof(Int64), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The report-interval start and end use the same timestamp pattern as ModTs, but their
        /// extra array is empty, so no named default values are listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
            "repIntvEnd", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
            "repIntvStart", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?"
            ,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                        "rn", typeof(string), _VersionMeta.Version102j,
                                                        AciPropertyMeta.AccessType.ReadOnly, 0, (uint)256,
                        null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// This is the only entry marked ReadWrite. Its pattern allows up to three of created,
        /// modified or deleted, comma-separated ({0,2} comma-terminated plus {0,1} more), for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
            ,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg",
            "usedAvg", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast",
            "usedLast", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax",
            "usedMax", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin",
            "usedMin", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct",
            "usedSpct", typeof(UInt16), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// This pattern is the same as the percentage threshold pattern, so the same 58-name limit
        /// and empty-string match apply.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr",
            "usedThr", typeof(string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
            ,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// This entry declares a 32-bit signed type, matching the field and its ToInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr",
            "usedTr", typeof(Int32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase",
            "usedTrBase", typeof(UInt32), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl",
            "usedTtl", typeof(Int64), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Class-level metadata marked OutputOnly with the "admin" privilege. It lists 26 property
        /// entries, from Cnt to UsedTtl, including the inherited Dn, Rn and Status. ChildAction has
        /// no entry even though WriteXml emits it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil1year",
            "memoryUtil1year", "CDmemoryUtil1year", _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},
                new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageLastMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, PercentageTrBaseMeta, PercentageTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta});
        #endregion
        /// <summary>
        /// Appends straight to the child list without setting the child's parent, unlike the
        /// constructor that takes a parent, which links both sides.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
    }
}
