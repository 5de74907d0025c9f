/*
 * Holds one record of counter and normalized-value readings as typed fields, filled only by
 * reading an XML element and written back out as XML. LoadFromXml walks the element's attributes
 * through the propertyIndex lookup into the fields, keeps any it cannot map or parse in
 * xtraProperty, then builds a child object for each nested element through ClassFactory and lets
 * that child read itself. WriteXml does the reverse: it emits the attributes and then the children
 * through childWriteXml. MakeRn and MakePDn build naming strings from the index field, and the
 * static meta objects describe each property and the class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;



namespace Calranex.Aci {
    /// <summary>
    /// The class exposes getters but no setters, so a field changes only when LoadFromXml reads it.
    /// Before any load, the numeric fields read as zero and the string fields read as null.
    /// </summary>
    public class EqptcapacityPolEntryHist1year : ManagedObject  {
        public EqptcapacityPolEntryHist1year() : base() { }
        /// <summary>
        /// Links the two objects in both directions: it sets pMo as this object's parent, then adds
        /// this object to pMo's children. pMo is dereferenced, so it must not be null.
        /// </summary>
        public EqptcapacityPolEntryHist1year(ManagedObject pMo) : base(){
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        // ChildAction
        private string childAction;
        // Cnt
        private ushort cnt;
        // Index
        private ushort index;
        // LastCollOffset
        private uint lastCollOffset;
        // ModTs
        private string modTs;
        // NormalizedAvg
        private byte normalizedAvg;
        // NormalizedMax
        private byte normalizedMax;
        // NormalizedMin
        private byte normalizedMin;
        // NormalizedSpct
        private ushort normalizedSpct;
        // NormalizedThr
        private string normalizedThr;
        // NormalizedTr
        private sbyte normalizedTr;
        // RepIntvEnd
        private string repIntvEnd;
        // RepIntvStart
        private string repIntvStart;
        
        /// <summary>
        /// 0xf sets the four low bits of the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        /// <summary>
        /// Assigns the mask outright instead of OR-ing it in, so after this call dirtyMask0 is
        /// exactly 0xf whatever bits it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Lists the same single privilege that Meta is given below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        /// <summary>
        /// Unlike the other getters, this one is protected internal, so only subclasses or code in
        /// the same assembly can read childAction.
        /// </summary>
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
        
        public ushort Index {
            get {
                return index;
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
        
        public byte NormalizedAvg {
            get {
                return normalizedAvg;
            }
        }
        
        public byte NormalizedMax {
            get {
                return normalizedMax;
            }
        }
        
        public byte NormalizedMin {
            get {
                return normalizedMin;
            }
        }
        
        public ushort NormalizedSpct {
            get {
                return normalizedSpct;
            }
        }
        
        public string NormalizedThr {
            get {
                return normalizedThr;
            }
        }
        
        /// <summary>
        /// This is the only signed field, so a value read from XML must lie in -128..127.
        /// </summary>
        public sbyte NormalizedTr {
            get {
                return normalizedTr;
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
        
        /// <summary>
        /// The argument is cast to AciBase, so passing a ManagedObject that does not derive from
        /// AciBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo){
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Maps each attribute name to a case label in the LoadFromXml switch, so the numbers here
        /// must stay in step with those labels. Lookups are case-sensitive, so an attribute spelled
        /// "Cnt" is not found and goes to xtraProperty.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
           {"cnt", 0},
           {"childAction", 1},
           {"dn", 2},
           {"index", 3},
           {"lastCollOffset", 4},
           {"modTs", 5},
           {"normalizedAvg", 6},
           {"normalizedMax", 7},
           {"normalizedMin", 8},
           {"normalizedSpct", 9},
           {"normalizedThr", 10},
           {"normalizedTr", 11},
           {"repIntvEnd", 12},
           {"repIntvStart", 13},
           {"rn", 14},
           {"status", 15},
        };
        
        /// <summary>
        /// Uses the class's own element name, the same name Meta gives as its XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityPolEntryHist1year", option);
        }
        
        /// <summary>
        /// With the Dirty option and a clean object, nothing is written at all, not even the
        /// children. Each attribute is written only under the All option, so a dirty object written
        /// with Dirty produces a bare element holding only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string  localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is derived from dn. The balancing groups push
                // on '[' and pop on ']', so the pattern only matches up to a '/' that is outside
                // brackets. Because * is greedy, it removes everything through the last such
                // slash. For example, "sys/eqptcapacity/HDeqptcapacityPolEntry1year-3" gives
                // "HDeqptcapacityPolEntry1year-3", and "a/x-[b/c]" gives "x-[b/c]". A dn with no
                // top-level slash does not match and is returned whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, with the same
            // option passed on to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be positioned on this object's start element when this is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be captured here, because once the reader moves onto an
            // attribute it returns false for every node.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute or child is read, and the same handle is
            // passed down to every child.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                     // An attribute name missing from propertyIndex throws KeyNotFoundException here, and a
                     // value out of range for its field type (for example normalizedAvg above 255,
                     // or normalizedTr outside -128..127) makes XmlConvert throw; both land in the
                     // catch below, so the raw text is kept in xtraProperty and the typed field
                     // keeps its previous value.
                     switch (propertyIndex[r.Name]) {
                        case 0:
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case 1:
                            this.childAction = r.Value;
                            break;
                        case 2:
                            this.dn = r.Value;
                            break;
                        case 3:
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case 4:
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case 5:
                            this.modTs = r.Value;
                            break;
                        case 6:
                            this.normalizedAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case 7:
                            this.normalizedMax = XmlConvert.ToByte(r.Value);
                            break;
                        case 8:
                            this.normalizedMin = XmlConvert.ToByte(r.Value);
                            break;
                        case 9:
                            this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case 10:
                            this.normalizedThr = r.Value;
                            break;
                        case 11:
                            this.normalizedTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case 12:
                            this.repIntvEnd = r.Value;
                            break;
                        case 13:
                            this.repIntvStart = r.Value;
                            break;
                        case 14:
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element. If rn="" appears before dn, this.dn is still null or holds
                            // an older value, so rn is left empty or built from that older value.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case 15:
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                             break;
                    }
                    } catch { 
                    // The indexer is used rather than Add, so a name that fails more than once
                    // overwrites its earlier entry instead of throwing. This catch takes every
                    // exception, so a failed attribute never stops the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the nodes that follow it.
            if (empty) {
                return;
            }
            // The first EndElement met is taken as this element's own end tag. That holds only if
            // each child's LoadFromXml reads through its own end tag, since otherwise a child's
            // closing tag would end this loop early. Text, whitespace and comment nodes are
            // skipped.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // The child is added to the list before it loads, and it starts reading with the
                // reader still on its own start element, so it sees its own attributes.
                AciBase a = ClassFactory.CreateObject(r.Name);
                this.child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index. With index 3 the result is
        /// "HDeqptcapacityPolEntry1year-3", which fills the "{index}" slot in the naming template
        /// that Meta holds.
        /// </summary>
        public override string MakeRn() {
            return String.Format("HDeqptcapacityPolEntry1year-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// With no format arguments, String.Format returns the text unchanged, so the parent name
        /// is a constant that does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return String.Format("sys/eqptcapacity");
        }
        
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and CLR type. Only
        /// IndexMeta is marked Naming, which matches index being the one value MakeRn uses, and
        /// only StatusMeta is ReadWrite; the rest are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern expects year-month-dayThour:minute:second, an optional three-digit fraction
        /// and an optional +hh:mm offset. It has no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Describes a comma-separated list of up to 58 threshold names, such as
        /// "avgMajor,maxCrit". Both parts of the pattern are optional, so an empty string also fits
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Describes the whole class: its C# and XML names, the naming template that MakeRn fills,
        /// OutputOnly access, the admin privilege, and all fifteen property metas in the order
        /// listed above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist1year", "eqptcapacityPolEntryHist1year", "HDeqptcapacityPolEntry1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
