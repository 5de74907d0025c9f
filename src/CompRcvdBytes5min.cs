/*
 * Holds one read-only record of usage statistics (count, average, last, minimum, maximum, totals,
 * trend, threshold names and reporting-interval timestamps) and converts it to and from XML.
 * LoadFromXml is the only code in the class that fills the fields: it parses each attribute into
 * its typed field, stores unknown or unparseable attributes in xtraProperty, and then builds child
 * objects for nested elements through ClassFactory. WriteXml writes the same attributes back, but
 * only under WriteXmlOption.All, and then recurses into the children. The static AciPropertyMeta
 * and AciMoMeta objects describe the type, access and allowed text of each property for code
 * outside this class.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// The properties are get-only and no member of this class assigns the fields outside
    /// LoadFromXml, so an instance only reflects the XML last loaded into it.
    /// </summary>
    public class CompRcvdBytes5min: ManagedObject {
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, yet LoadFromXml and WriteXml read and write it
        /// like the described properties.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong usageAvg;
        private ulong usageLast;
        private ulong usageMax;
        private ulong usageMin;
        private ushort usageSpct;
        private string usageThr;
        private long usageTr;
        private ulong usageTrBase;
        private long usageTtl;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0, which sets the four low bits together.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// The read-only metas pair a property name with its XML attribute name and CLR type; the
        /// ones with no bounds and a null pattern put no text constraint on the value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas here given explicit bounds, 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a month 01 to 12, a two-digit day, 'T', an hour 00
        /// to 23, then minutes and seconds, an optional three-digit fraction and an optional
        /// "+hh:mm" offset; "defaultValue" and "never" are listed as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; the pattern accepts up to three of created, modified and
        /// deleted joined by commas, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-joined list of names from one fixed set, up to 57 names each followed by
        /// a comma plus an optional last one, e.g. "maxCrit,avgWarn"; since both parts are
        /// optional, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pairs the class name with its XML element name and the same fixed rn that MakeRn
        /// returns, marks the object OutputOnly with the "admin" privilege, and lists all 17
        /// property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes5min", "compRcvdBytes5min", "CDcompRcvdBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
        public CompRcvdBytes5min(): base() {
        }
        /// <summary>
        /// SetParentManagedObject runs before this object is passed to pMo.AddManagedObject; a null
        /// pMo fails at the latest at that call with a NullReferenceException.
        /// </summary>
        public CompRcvdBytes5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so any earlier dirty bits are replaced
        /// by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }
        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }
        public ulong UsageAvg {
            get {
                return usageAvg;
            }
        }
        public ulong UsageLast {
            get {
                return usageLast;
            }
        }
        public ulong UsageMax {
            get {
                return usageMax;
            }
        }
        public ulong UsageMin {
            get {
                return usageMin;
            }
        }
        public ushort UsageSpct {
            get {
                return usageSpct;
            }
        }
        public string UsageThr {
            get {
                return usageThr;
            }
        }
        public long UsageTr {
            get {
                return usageTr;
            }
        }
        public ulong UsageTrBase {
            get {
                return usageTrBase;
            }
        }
        public long UsageTtl {
            get {
                return usageTtl;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        /// <summary>
        /// Uses "compRcvdBytes5min" as the element name; the overload below takes any localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compRcvdBytes5min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && ! IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option, Dirty included,
            // writes the element with no attributes and only the children's output.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert writes numbers in culture-invariant form, matching the XmlConvert.To*
                // parsing in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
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
                // When rn is empty but dn is set, rn is taken from dn: the regex tracks [ ] depth
                // with a balancing group and removes everything up to the last '/' outside
                // brackets, so dn "a/b/c-[x/y]" yields "c-[x/y]".
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && ! String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageLast", XmlConvert.ToString(this.usageLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageThr", this.usageThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTrBase", XmlConvert.ToString(this.usageTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("usageTtl", XmlConvert.ToString(this.usageTtl));
            }
            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Leaves the reader on this element's end tag, or on its last attribute when the element
        /// is empty, so a caller's Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // A value outside the ushort range, e.g. "70000", throws OverflowException
                        // here; the catch below stores the raw text in xtraProperty and cnt keeps
                        // its previous value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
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
                        // Depends on dn already being read: if the rn attribute comes before dn,
                        // dn may still be empty and an empty rn stays empty.
                        this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usageAvg":
                        this.usageAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageLast":
                        this.usageLast = XmlConvert.ToUInt64(r.Value);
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
                    case "usageTrBase":
                        this.usageTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageTtl":
                        this.usageTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attributes without a case are kept under a key from
                        // Utils.FirstCharUpper(r.Name) rather than dropped.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (empty) {
                return;
            }
            // Text, whitespace and comments are skipped; the first end tag reached at this level
            // is this element's own, because each child's LoadFromXml consumes its own content.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, so it stays attached even if its
                // LoadFromXml throws partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always the fixed name in Meta; no field values go into it.
        /// </summary>
        public override string MakeRn() {
            return "CDcompRcvdBytes5min";
        }
        /// <summary>
        /// The format string has no placeholders, so this returns the literal text "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
}
