/*
 * Holds one fifteen-minute history record under the fixed parent path sys/eqptcapacity, whose
 * counters and normalized min, avg and max values have getters only, and moves it to and from XML.
 * LoadFromXml fills the private fields from the current element's attributes, keeps unknown or
 * unparsable ones in xtraProperty, then builds child objects by element name through ClassFactory
 * and loads them recursively. WriteXml writes the same attributes, plus dn, rn and status, only
 * under WriteXmlOption.All, then hands over to childWriteXml. MakeRn and the static Meta tie the
 * object's name to its index, and the property metas record each attribute's type, access kind and
 * value pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;

    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;

    public class EqptcapacityL3EntryHist15min : ManagedObject {
        /// <summary>
        /// Creates a detached instance whose fields keep their defaults, zero for numbers and null
        /// for strings, until LoadFromXml fills them.
        /// </summary>
        public EqptcapacityL3EntryHist15min() {}  

        
        /// <summary>
        /// Links both ways: the new object records pMo as its parent and pMo adds it to its own
        /// children, so a null pMo throws at the AddManagedObject call at the latest.
        /// </summary>
        public EqptcapacityL3EntryHist15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Sets the mask to 15, the four low bits, whatever it held before; WriteXml with
            // WriteXmlOption.Dirty checks IsDirty before writing anything.
            this.dirtyMask0 = 15;
        }

        /// <summary>
        /// Visible only to this assembly and subclasses; filled from the childAction attribute and
        /// written back only under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
        private string childAction;
        /// <summary>
        /// The same single privilege that Meta is built with.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        private ushort cnt;
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Naming value used by MakeRn; as a ushort it holds 0 to 65535, and LoadFromXml keeps any
        /// text outside that range in xtraProperty instead of here.
        /// </summary>
        private ushort index;
        public ushort Index {
            get {
                return this.index;
            }
        }
        
        private uint lastCollOffset;
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Stored as raw text; ModTsMeta describes its form, but LoadFromXml assigns any value
        /// without checking it.
        /// </summary>
        private string modTs;
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// The byte fields accept 0 to 255 only; a value such as 300 makes XmlConvert.ToByte throw,
        /// so the text goes to xtraProperty and the field keeps its earlier value.
        /// </summary>
        private byte normalizedAvg;
        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }
        
        private byte normalizedMax;
        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }
        
        private byte normalizedMin;
        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }
        
        private ushort normalizedSpct;
        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }
        
        /// <summary>
        /// Kept as raw text; NormalizedThrMeta gives its allowed form, but LoadFromXml stores any
        /// value unchecked.
        /// </summary>
        private string normalizedThr;
        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }
        
        /// <summary>
        /// Signed, so it holds -128 to 127; XmlConvert.ToSByte turns "-5" into -5.
        /// </summary>
        private sbyte normalizedTr;
        public sbyte NormalizedTr {
            get {
                return this.normalizedTr;
            }
        }
        
        private string repIntvEnd;
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        private string repIntvStart;
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException;
        /// unlike the two-argument constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses eqptcapacityL3EntryHist15min as the element name, the same XML name Meta
            // registers for the class.
            this.WriteXml(w, "eqptcapacityL3EntryHist15min", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            
            // With Dirty on a clean object nothing is written, not even an empty element, and the
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Every attribute below is guarded by option == All, so any other option, including
            // Dirty on a dirty object, writes a bare element that holds only the children's
            // output.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if ((option == WriteXmlOption.All)) {
                // XmlConvert gives culture-independent text, matching the XmlConvert parsing in
                // LoadFromXml, so numbers read back unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }            
            
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived by removing the longest prefix
                // that ends in a slash and has balanced square brackets, tracked by the d
                // balancing group. For example, sys/eqptcapacity/HDeqptcapacityL3Entry15min-3
                // gives HDeqptcapacityL3Entry15min-3, and a/b[c/d] gives b[c/d], because the slash
                // inside the brackets cannot end the prefix. Otherwise the stored rn is written.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            
            // Children come after all attributes and before the end tag, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();            
        }
        
        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because once MoveToNextAttribute moves the reader
            // onto an attribute, the flag no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Conversion failures, such as a non-numeric cnt (FormatException) or an index
                // above 65535 (OverflowException), are caught below, so one bad attribute does not
                // stop the rest from loading.
                try {
                    switch (r.Name) {
                        
                        case "childAction":
                            this.childAction = r.Value;
                            continue;
                        
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        
                        case "dn":
                            this.dn = r.Value;
                            continue;
                        
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            continue;
                        
                        case "modTs":
                            this.modTs = r.Value;
                            continue;
                        
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            continue;
                        
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            continue;
                        
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            continue;
                        
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            continue;
                        
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            continue;
                        
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            continue;                               
                        
                        case "rn":
                            // The fallback reads this.dn as loaded so far, so it derives a name
                            // only if dn came earlier in the attribute list; WriteXml writes dn
                            // before rn.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            continue;
                        
                        case "status":
                            this.status = r.Value;
                            continue;
                        
                        default:
                            // Unknown attributes are stored under their name with the first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            continue;
                    }
                }
                catch (Exception) {
                    // Reached on a parse failure and also when Add meets a key already in
                    // xtraProperty; the indexer then stores or overwrites the raw text, so the
                    // last value wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) {
                return;
            }
            
            while (r.Read()) {
                // The first EndElement met at this level ends the load; text and other node types
                // are skipped.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType == System.Xml.XmlNodeType.Element) {
                    // The element name selects the class through ClassFactory; the child is added
                    // to the list before it loads, and it gets the same handle.
                    AciBase childMo = (AciBase) ClassFactory.CreateObject(r.Name);
                    this.child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }
        
        public override string MakeRn() {
            // Built from index alone: index 7 gives HDeqptcapacityL3Entry15min-7, matching the
            // {index} template in Meta.
            return string.Format("HDeqptcapacityL3Entry15min-{0}", this.index.ToString());
        }
        
        public string MakePDn() {
            // Returns the same path whatever the object's state; with no placeholders,
            // string.Format returns the text unchanged.
            return string.Format("sys/eqptcapacity");
        }

        /// <summary>
        /// Each property meta pairs the C# property name with its XML attribute name, its type and
        /// its access kind; Dn and Rn pass 0 and 256 in the slots where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[]{"0-4294967295"});        
        /// <summary>
        /// The only property marked Naming, consistent with MakeRn building the name from index.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        /// <summary>
        /// ModTs, RepIntvEnd and RepIntvStart share one timestamp pattern: four-digit year, month
        /// 01 to 12, day 00 to 31, hour 00 to 23, minutes and seconds, an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        /// <summary>
        /// Allows up to 57 comma-terminated names from the list followed by at most one more, so a
        /// comma-separated list of up to 58 names, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[]{"0-4294967295"});        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[]{"0-4294967295"});        
        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Ties the class to its XML name and rn template, marks it OutputOnly, and lists the
        /// fifteen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL3EntryHist15min", "eqptcapacityL3EntryHist15min", "HDeqptcapacityL3Entry15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
