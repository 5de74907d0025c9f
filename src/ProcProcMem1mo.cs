#pragma warning disable 1591

namespace Calranex.Aci {
    /// <summary>
    /// No public member assigns the fields, so a fresh instance keeps zeros and null strings until
    /// LoadFromXml fills it from an element.
    /// </summary>
    public class ProcProcMem1mo: ManagedObject {
        /// <summary>
        /// Leaves the object detached: no parent is set and it is not registered with any other
        /// object.
        /// </summary>
        public ProcProcMem1mo() {
        }

        /// <summary>
        /// Makes a two-way link: the parent is stored on this object first, and then this object is
        /// added to the parent's collection. A null pMo ends in an exception no later than the
        /// AddManagedObject call.
        /// </summary>
        public ProcProcMem1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than combines, so dirtyMask0 becomes 15 (binary 1111). The four lowest
        /// bits are set and any other bit set earlier is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region Property
        /// <summary>
        /// Backing fields for the alloced values. Only LoadFromXml assigns them, and when parsing
        /// fails the field keeps its earlier value.
        /// </summary>
        private ulong allocedAvg;
        private ulong allocedLast;
        private ulong allocedMax;
        private ulong allocedMin;
        private ushort allocedSpct;
        private string allocedThr;
        /// <summary>
        /// allocedTr and allocedTtl are signed while their siblings are ulong. LoadFromXml
        /// therefore accepts "-5" for allocedTr, but ToUInt64 rejects the same text for allocedAvg
        /// and the raw string goes to xtraProperty.
        /// </summary>
        private long allocedTr;
        private ulong allocedTrBase;
        private long allocedTtl;
        /// <summary>
        /// Unlike the other fields, its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort holds at most 65535, so a larger cnt attribute cannot be parsed and cnt keeps
        /// its old value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with ToUInt32, so negative text or text above 4294967295 leaves the field
        /// unchanged.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The timestamp strings are stored exactly as read, with no parsing or format check in
        /// LoadFromXml.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Backing fields for the used values, laid out with the same types as the alloced group,
        /// including the signed usedTr and usedTtl.
        /// </summary>
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private string usedThr;
        private long usedTr;
        private ulong usedTrBase;
        private long usedTtl;

        /// <summary>
        /// The getters only return the fields. Nothing here recomputes or checks a value, so a
        /// reader sees exactly what the last LoadFromXml stored.
        /// </summary>
        public ulong AllocedAvg {
            get {
                return this.allocedAvg;
            }
        }

        public ulong AllocedLast {
            get {
                return this.allocedLast;
            }
        }

        public ulong AllocedMax {
            get {
                return this.allocedMax;
            }
        }

        public ulong AllocedMin {
            get {
                return this.allocedMin;
            }
        }

        public ushort AllocedSpct {
            get {
                return this.allocedSpct;
            }
        }

        public string AllocedThr {
            get {
                return this.allocedThr;
            }
        }

        public long AllocedTr {
            get {
                return this.allocedTr;
            }
        }

        public ulong AllocedTrBase {
            get {
                return this.allocedTrBase;
            }
        }

        public long AllocedTtl {
            get {
                return this.allocedTtl;
            }
        }

        /// <summary>
        /// Kept off the public surface: only code in the same assembly and derived classes can read
        /// it, though WriteXml still outputs it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        public ulong UsedAvg {
            get {
                return this.usedAvg;
            }
        }

        public ulong UsedLast {
            get {
                return this.usedLast;
            }
        }

        public ulong UsedMax {
            get {
                return this.usedMax;
            }
        }

        public ulong UsedMin {
            get {
                return this.usedMin;
            }
        }

        public ushort UsedSpct {
            get {
                return this.usedSpct;
            }
        }

        public string UsedThr {
            get {
                return this.usedThr;
            }
        }

        public long UsedTr {
            get {
                return this.usedTr;
            }
        }

        public ulong UsedTrBase {
            get {
                return this.usedTrBase;
            }
        }

        public long UsedTtl {
            get {
                return this.usedTtl;
            }
        }
        #endregion

        #region Mo Operations
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        #endregion

        #region Xml Operation
        /// <summary>
        /// Supplies procProcMem1mo as the element name. The same name is used for this class in
        /// Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "procProcMem1mo", option);
        }

        /// <summary>
        /// Writes one element with its attributes in alphabetical order, then the children.
        /// Attributes appear only with WriteXmlOption.All. With Dirty on a dirty object the element
        /// is written without attributes but with its children. With Dirty on a clean object
        /// nothing is written, and neither are its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The check comes before WriteStartElement, so skipping a clean object leaves the
            // writer exactly where it was.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
               return;
            }
            w.WriteStartElement(localName);
            // Each attribute has its own test of the same option, so the attributes change
            // together: under any option other than All none of them is written.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedAvg", System.Xml.XmlConvert.ToString(this.allocedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedLast", System.Xml.XmlConvert.ToString(this.allocedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMax", System.Xml.XmlConvert.ToString(this.allocedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedMin", System.Xml.XmlConvert.ToString(this.allocedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedSpct", System.Xml.XmlConvert.ToString(this.allocedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedThr", this.allocedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTr", System.Xml.XmlConvert.ToString(this.allocedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTrBase", System.Xml.XmlConvert.ToString(this.allocedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("allocedTtl", System.Xml.XmlConvert.ToString(this.allocedTtl));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are not declared in this class and are written from the
                // inherited fields.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
           }
           if (option == WriteXmlOption.All) {
              // The derived rn is only written out and is not stored in the field. Bracket depth
              // is tracked while scanning, so a slash inside square brackets is not a split point:
              // a dn of x/y[p/q] matches only x/ and gives y[p/q].
              w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
           }
           if (option == WriteXmlOption.All) {
                // status is the only property whose meta is ReadWrite, but it is written under the
                // same All test as the others.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedLast", System.Xml.XmlConvert.ToString(this.usedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTrBase", System.Xml.XmlConvert.ToString(this.usedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usedTtl", System.Xml.XmlConvert.ToString(this.usedTtl));
            }
            // Children are written after the last attribute, because an XmlWriter accepts
            // attributes only before any child content. They receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the start tag of the element. It returns with the reader on that
        /// element's end tag, or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is true only while the
            // reader sits on the element node itself.
            bool isEmpty = r.IsEmptyElement;
            
            // The handle is set before any field changes, and the same handle is passed down to
            // every child below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute has its own try, so one bad value does not stop the attributes
                // after it from loading.
                try {
                    // Attribute names match case-sensitively, so ALLOCEDAVG falls to the default
                    // branch instead of setting allocedAvg.
                    switch (r.Name)
                    {
                        case "allocedAvg":
                            this.allocedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedLast":
                            this.allocedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMax":
                            this.allocedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedMin":
                            this.allocedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedSpct":
                            this.allocedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "allocedThr":
                            this.allocedThr = r.Value;
                            break;
                        case "allocedTr":
                            this.allocedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "allocedTrBase":
                            this.allocedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "allocedTtl":
                            this.allocedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback depends on dn having been read already. It works only
                            // when the dn attribute comes before rn in the element; if rn comes
                            // first, an empty rn stays empty. The pattern strips everything up to
                            // the last slash, so a dn of "a/b/c" gives "c".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "usedAvg":
                            this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        // Attributes with no field of their own are kept as strings, keyed by
                        // their name passed through Utils.FirstCharUpper.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            // Calling Read while the reader is on an attribute moves it to the first node inside
            // the element.
            while (r.Read())
            {
                // The first end tag seen here is this element's own. That holds only if each
                // child's LoadFromXml stops on the child's own last node.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are passed over, so only
                // nested elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the class to build. The child is added to the list
                // before it loads, so it stays in the list even if its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
           }
        }
        #endregion

        #region Note
        /// <summary>
        /// Ignores every field and always returns the literal None, since string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn(   ) {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same two roles, admin and ops, that are passed to Meta. The two arrays are
        /// separate, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","ops" };
        #endregion
        
        #region Meta
        /// <summary>
        /// Each entry gives the property name, the attribute name, the field type and an access
        /// type. Every entry except Status is ReadOnly, and every entry carries the range string
        /// 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AllocedAvgMeta = new AciPropertyMeta("AllocedAvg", "allocedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedLastMeta = new AciPropertyMeta("AllocedLast", "allocedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedMaxMeta = new AciPropertyMeta("AllocedMax", "allocedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedMinMeta = new AciPropertyMeta("AllocedMin", "allocedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The meta gives ushort, matching the field and the ToUInt16 parse, even though its range
        /// string reaches 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta AllocedSpctMeta = new AciPropertyMeta("AllocedSpct", "allocedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to 58 of the listed names separated by commas. For example,
        /// maxLow,avgCrit matches with one name in the repeated group and one in the optional final
        /// part. Both parts may also be absent.
        /// </summary>
        public static readonly AciPropertyMeta AllocedThrMeta = new AciPropertyMeta("AllocedThr", "allocedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedTrMeta = new AciPropertyMeta("AllocedTr", "allocedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedTrBaseMeta = new AciPropertyMeta("AllocedTrBase", "allocedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AllocedTtlMeta = new AciPropertyMeta("AllocedTtl", "allocedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in these two argument positions;
        /// every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset. No
        /// minus offset is accepted. This entry alone also lists the strings defaultValue and
        /// never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",}, new string[] {"0-4294967295"});
        /// <summary>
        /// Both repIntv entries share the ModTs pattern but list no extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, such
        /// as created,modified, and also allows the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        /// <summary>
        /// Same threshold-name pattern as AllocedThrMeta. A change to one list should be made to
        /// both to keep the two groups alike.
        /// </summary>
        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// The property metas are listed in the same order as the indices in propertyIndex, 0 to 25. Adding,
        /// removing or reordering one needs the same change in both places. The class is marked
        /// OutputOnly, and its privileges match AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcProcMem1mo", "procProcMem1mo", "CDprocProcMem1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin","ops"}, new AciPropertyMeta[] { AllocedAvgMeta, AllocedLastMeta, AllocedMaxMeta, AllocedMinMeta, AllocedSpctMeta, AllocedThrMeta, AllocedTrMeta, AllocedTrBaseMeta, AllocedTtlMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta }); 
        #endregion
        
        /// <summary>
        /// Keys are the first argument of each meta, in PascalCase, and lookups use the default
        /// case-sensitive string comparison. allocedAvg is not found, while AllocedAvg gives 0.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = new System.Collections.Generic.Dictionary<string, int>()
            {
                {"AllocedAvg", 0},
                {"AllocedLast", 1},
                {"AllocedMax", 2},
                {"AllocedMin", 3},
                {"AllocedSpct", 4},
                {"AllocedThr", 5},
                {"AllocedTr", 6},
                {"AllocedTrBase", 7},
                {"AllocedTtl", 8},
                {"Cnt", 9},
                {"Dn", 10},
                {"LastCollOffset", 11},
                {"ModTs", 12},
                {"RepIntvEnd", 13},
                {"RepIntvStart", 14},
                {"Rn", 15},
                {"Status", 16},
                {"UsedAvg", 17},
                {"UsedLast", 18},
                {"UsedMax", 19},
                {"UsedMin", 20},
                {"UsedSpct", 21},
                {"UsedThr", 22},
                {"UsedTr", 23},
                {"UsedTrBase", 24},
                {"UsedTtl", 25},
            };

        /// <summary>
        /// 15u is binary 1111 and is the only value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;    }
}
#pragma warning restore 1591
