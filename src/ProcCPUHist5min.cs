/*
 * Holds one read-only record of counters and statistics (cnt, currentAvg, currentMax, currentMin,
 * currentSpct, currentThr, currentTr, lastCollOffset and the repIntvStart/repIntvEnd bounds) and
 * moves it to and from XML. LoadFromXml fills the private fields from the element's attributes,
 * sends unknown or unconvertible attributes to xtraProperty, and then builds a child object
 * through ClassFactory for each nested element. WriteXml writes the same attributes back under a
 * procCPUHist5min element and then the children. The static descriptors describe each attribute,
 * and MakeRn builds the relative name from index in the shape of the Meta rn template.
 */
namespace Calranex.Aci {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// No public setters exist, so every public property shows either the last parsed attribute or
    /// the type default.
    /// </summary>
    public class ProcCPUHist5min : ManagedObject {
        private string childAction;
        private ushort cnt;
        private byte currentAvg;
        private byte currentMax;
        private byte currentMin;
        private ushort currentSpct;
        private string currentThr;
        private sbyte currentTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0, which sets the low four bits (binary
        /// 1111) at once.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu; // 15

        /// <summary>
        /// This is a separate array from the one passed to Meta below, so changing one leaves the
        /// other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new[] { "admin" };
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names shown: up to 57 items
        /// that each end in a comma, then one optional final item with no comma, for example
        /// maxCrit, then a comma, then avgWarn. Nothing in it stops a name from repeating, and the
        /// pattern has no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Index is the only descriptor here marked Naming; its value fills {index} in the Meta rn
        /// template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01-12, day 00-31, then T and hh:mm:ss with
        /// hours 00-23, optional .mmm and an optional offset that can only start with a plus sign;
        /// ModTs alone also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 0x100u, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite descriptor here; the pattern allows up to three of created,
        /// modified and deleted, separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Meta joins the class name, the element name procCPUHist5min that WriteXml uses, and the
        /// rn template to 15 descriptors; childAction is read and written by this class but has no
        /// descriptor in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPUHist5min", "procCPUHist5min", "HDprocCPU5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new[] { "admin" }, new[] { CntMeta, CurrentAvgMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs.
        /// </summary>
        public ProcCPUHist5min() {}
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo.
        /// </summary>
        public ProcCPUHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns instead of OR-ing, so every bit of FLD_MASK0 ends up set and any bit
        /// outside it is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This one is protected internal, so it is reachable only inside the assembly and from
        /// subclasses, unlike the public getters below.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        /// <summary>
        /// If the XML lacks an attribute, its getter returns the type default: 0 for numbers and
        /// null for strings.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }
        public byte CurrentAvg {
            get { return this.currentAvg; }
        }
        public byte CurrentMax {
            get { return this.currentMax; }
        }
        public byte CurrentMin {
            get { return this.currentMin; }
        }
        public ushort CurrentSpct {
            get { return this.currentSpct; }
        }
        public string CurrentThr {
            get { return this.currentThr; }
        }
        /// <summary>
        /// This is the only signed field here, so it holds -128 to 127.
        /// </summary>
        public sbyte CurrentTr {
            get { return this.currentTr; }
        }
        public ushort Index {
            get { return this.index; }
        }
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }
        public string ModTs {
            get { return this.modTs; }
        }
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }
        /// <summary>
        /// Appends to the same child list that LoadFromXml fills; unlike the parent-taking
        /// constructor, it never calls SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies the fixed element name procCPUHist5min, the same as the second name given to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procCPUHist5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so a dirty object in Dirty mode, or any
            // other option, produces the element with no attributes and only its children inside.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers without culture settings; for example, cnt 300 is
                // written as 300.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentAvg", XmlConvert.ToString(this.currentAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMax", XmlConvert.ToString(this.currentMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentMin", XmlConvert.ToString(this.currentMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentSpct", XmlConvert.ToString(this.currentSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentThr", this.currentThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("currentTr", XmlConvert.ToString(this.currentTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty, the regex removes everything up to the last slash that is not
                // inside square brackets, keeping the final dn segment. For example,
                // sys/proc/HDprocCPU5min-3 gives HDprocCPU5min-3, while a/b-[x/y] gives b-[x/y],
                // because the slash inside the brackets leaves the bracket count unbalanced.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after all attributes, because XmlWriter does not accept attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving onto attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the rest from
                // loading.
                try {
                    switch (r.Name) {
                        case "childAction": {
                            this.childAction = r.Value;
                            break;
                        }
                        case "cnt": {
                            // ToUInt16 throws on non-numeric text or values outside 0-65535, such
                            // as 70000; the catch then stores the raw text under Cnt and cnt keeps
                            // its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "currentAvg": {
                            // Byte fields accept only 0-255; anything else goes through the catch.
                            this.currentAvg = XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "currentMax": {
                            this.currentMax = XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "currentMin": {
                            this.currentMin = XmlConvert.ToByte(r.Value);
                            break;
                        }
                        case "currentSpct": {
                            this.currentSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "currentThr": {
                            this.currentThr = r.Value;
                            break;
                        }
                        case "currentTr": {
                            this.currentTr = XmlConvert.ToSByte(r.Value);
                            break;
                        }
                        case "dn": {
                            this.dn = r.Value;
                            break;
                        }
                        case "index": {
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        }
                        case "lastCollOffset": {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        }
                        case "modTs": {
                            this.modTs = r.Value;
                            break;
                        }
                        case "repIntvEnd": {
                            this.repIntvEnd = r.Value;
                            break;
                        }
                        case "repIntvStart": {
                            this.repIntvStart = r.Value;
                            break;
                        }
                        case "rn": {
                            // The dn fallback works only if dn came earlier in the attribute
                            // order; if rn comes first, dn is still unset and the empty value is
                            // stored.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            this.status = r.Value;
                            break;
                        }
                        default: {
                            // An unknown attribute such as foo is stored under the key Foo.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } // switch
                }
                catch { 
                    // This uses indexer assignment instead of Add, so a key that is already
                    // present is overwritten rather than added a second time.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }// try - catch
            }// while
            if (!empty) {
                // The first Read leaves the attribute nodes and moves to the first child node.
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement) {
                        // Child loads consume their own subtrees, so the first end tag seen here
                        // is this element's own.
                        return;
                    }
                    // Text, whitespace and comments between children are skipped.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    // The factory picks the class by element name; the cast throws if the result
                    // is not an AciBase.
                    AciBase asic = (AciBase)ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the list even if its own
                    // load throws.
                    this.child.Add(asic);
                    asic.LoadFromXml(r, Acihandle);
                }
            }
        } // Load From XML

        /// <summary>
        /// For example, index 7 gives HDprocCPU5min-7, which matches the Meta rn template.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocCPU5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no placeholders returns the fixed text None unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
