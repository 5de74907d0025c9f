/*
 * Holds one history record of health statistics as read-only fields that only LoadFromXml fills
 * and WriteXml writes back, along with the inherited dn, rn and status. LoadFromXml copies each
 * attribute into a typed field and keeps unknown or unparseable attributes in xtraProperty. It
 * then builds each child element through ClassFactory and loads it recursively with the same
 * handle. WriteXml mirrors this: it writes every attribute only for the All option, then hands the
 * children to childWriteXml. The static metadata at the end gives each property's type, access,
 * pattern and constants, and names the object by its index through MakeRn.
 */
using System.Collections.Generic;   // for dictionaries
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvOverallHealthHist5min :ManagedObject {
        private string childAction;

        private ushort cnt;

        private byte healthAvg;

        private byte healthMax;

        private byte healthMin;

        private ushort healthSpct;

        private string healthThr;

        private sbyte healthTr;

        private ushort index;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// MarkDirty assigns this value whole rather than OR-ing it, so it sets the four low bits
        /// of dirtyMask0 and clears any others.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public FvOverallHealthHist5min()  {
        }

        /// <summary>
        /// The parent link is set first, then the parent's child collection receives this object; a
        /// null pMo throws a NullReferenceException at the latest on AddManagedObject.
        /// </summary>
        public FvOverallHealthHist5min(ManagedObject pMo)  {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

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

        public byte HealthAvg {
            get {
                return this.healthAvg;
            }
        }

        public byte HealthMax {
            get {
                return this.healthMax;
            }
        }

        public byte HealthMin {
            get {
                return this.healthMin;
            }
        }

        public ushort HealthSpct {
            get {
                return this.healthSpct;
            }
        }

        public string HealthThr {
            get {
                return this.healthThr;
            }
        }

        public sbyte HealthTr {
            get {
                return this.healthTr;
            }
        }

        public ushort Index {
            get {
                return this.index;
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

        /// <summary>
        /// The cast to AciBase throws InvalidCastException for a ManagedObject that is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name fvOverallHealthHist5min; callers that need another tag use the
        /// overload that takes localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvOverallHealthHist5min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing, not even its children. A dirty
            // one still gets an element, but every attribute below needs All, so the element is
            // bare and childWriteXml runs with the same option.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Numeric fields below go through XmlConvert, which gives culture-independent text
                // that matches the parsers in LoadFromXml, e.g. healthTr of -5 is written as "-5".
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthAvg", XmlConvert.ToString((byte)this.healthAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMax", XmlConvert.ToString((byte)this.healthMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthMin", XmlConvert.ToString((byte)this.healthMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthSpct", XmlConvert.ToString((ushort)this.healthSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthThr", this.healthThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("healthTr", XmlConvert.ToString((sbyte)this.healthTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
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
                // When rn is empty and dn is set, rn is dn minus its longest prefix that ends in a
                // slash outside square brackets. The balancing group d counts open brackets, so
                // slashes inside [...] are kept. For dn "a/b-[c/d]" the result is "b-[c/d]", and a
                // dn with no slash at bracket depth zero does not match and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children go inside this element, after all attributes and before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute, because IsEmptyElement is false once the reader
            // sits on an attribute; the saved value decides whether child content follows.
            bool isEmptyElm = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes arrive in document order, so the rn case can fall back to dn only when
            // the dn attribute came earlier.
            while (r.MoveToNextAttribute())  {
                try {
                    switch (r.Name)  {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert parsers throw on text that is not a number or is out of
                        // range, such as "70000" for this ushort; the catch then stores the raw
                        // text in xtraProperty and the field keeps its earlier value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "healthAvg":
                        // healthAvg, healthMax and healthMin are bytes and accept 0 to 255, while
                        // healthTr below is signed and accepts -128 to 127.
                        this.healthAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        this.healthMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        this.healthMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        this.healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        this.healthThr = r.Value;
                        break;
                    case "healthTr":
                        this.healthTr = XmlConvert.ToSByte(r.Value);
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
                        // Same derivation as in WriteXml: an empty rn value becomes the last
                        // bracket-aware path segment of dn, but only if dn has already been read.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are kept as extras.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Reached when a parser throws or when Add in the default case throws; the raw
                    // text is then assigned through the indexer under the same key the default
                    // case uses.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <x a="1"/> has no children and no end tag, so reading on
            // would consume nodes that belong to the parent.
            if (isEmptyElm) {
                return;
            }
            // Stops at the first end element it meets and treats it as this element's end. This
            // relies on each child's LoadFromXml stopping on its own end tag, so that tag is
            // passed over by the next Read. Text, comments and whitespace between children are
            // skipped.
            while (r.Read())  {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name chooses the class through ClassFactory. The child joins child
                // before it loads, so it stays there even if its own load throws.
                AciBase _ChildObj_ = (AciBase)(ClassFactory.CreateObject(r.Name));
                this.child.Add(_ChildObj_);
                _ChildObj_.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The fixed prefix plus index in decimal, e.g. index 7 gives "HDfvOverallHealth5min-7",
        /// which matches the rn format in Meta; the stored rn field is not consulted.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDfvOverallHealth5min-{0}", this.index.ToString());
        }

        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// All entries use _VersionMeta.Version102j and are ReadOnly, except IndexMeta, which is
        /// Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to 57 comma-terminated threshold names followed by at most one
        /// more, so "avgWarn,maxCrit" matches.
        /// </summary>
        public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Index is the naming property: its value alone forms the rn through MakeRn and fills the
        /// {index} slot in Meta's rn format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// A four-digit year, month 01-12, day 00-31, then T, hour 00-23, minute and second 00-59,
        /// optional three-digit milliseconds and an optional +hh:mm offset; "defaultValue" and
        /// "never" are the listed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Same pattern as ModTs, but with no named constants.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Up to three of created, modified and deleted separated by commas, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Ties the class name, XML element name and rn format together, marks the object
        /// OutputOnly with the admin privilege, and lists the property metadata in alphabetical
        /// order; childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist5min", "fvOverallHealthHist5min", "HDfvOverallHealth5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,HealthAvgMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    }
}
