/*
 * Holds one read-only statistics record, with paired persT* and replT* figures plus count, index,
 * interval bounds and thresholds, and moves it to and from XML. LoadFromXml is the only code here
 * that sets the fields. It parses each attribute by name into a typed field, keeps unknown or
 * unparsable attributes in xtraProperty, then builds child objects from nested elements through
 * ClassFactory. WriteXml emits the same attributes in alphabetical order, followed by the
 * children, and MakeRn forms the naming segment from index. The static AciPropertyMeta fields and
 * Meta describe each property's type, access mode and allowed pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Diagnostics.CodeAnalysis;
namespace Calranex.Aci {
    /// <summary>
    /// An instance starts empty from the parameterless constructor, or is attached to a parent by
    /// the other one. Every public property has only a getter, so values reach the fields through
    /// LoadFromXml rather than through setters.
    /// </summary>
    public class InfraReplicaStatsHist1mo : ManagedObject {
        /// <summary>
        /// Backing fields hold zero or null until LoadFromXml sees the matching attribute. dn, rn
        /// and status are inherited fields, used here but not declared in this class.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// The persT* fields form one group of nine: five uint figures, a double rate, a ushort, a
        /// threshold string and a signed int. The replT* fields below repeat the same names and
        /// types.
        /// </summary>
        private uint persTAvg;
        private uint persTCum;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        private ushort persTSpct;
        private string persTThr;
        /// <summary>
        /// persTTr and replTTr are the only signed integer fields, parsed with XmlConvert.ToInt32,
        /// so negative values load.
        /// </summary>
        private int persTTr;
        private string repIntvEnd;
        private string repIntvStart;
        private uint replTAvg;
        private uint replTCum;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        private int replTTr;
        /// <summary>
        /// The value 15 is binary 1111, the lowest four bits, and MarkDirty copies it into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public InfraReplicaStatsHist1mo() {
        }
        /// <summary>
        /// Links the new object to pMo in both directions: the child records its parent, then the
        /// parent adds the child to its own collection.
        /// </summary>
        public InfraReplicaStatsHist1mo(ManagedObject pMo) {
            // if new mo is created then make sure we attach to parent as it will make him dirty
            SetParentManagedObject(pMo);
            // This runs after SetParentManagedObject. With a null pMo this call throws a
            // NullReferenceException if it is reached.
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            // This is a plain assignment rather than an OR, so dirtyMask0 ends up with exactly the
            // four FLD_MASK0 bits and any other bits are cleared.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Lists the same two privilege names that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "fabric-equipment" };
        /// <summary>
        /// protected internal, so code outside this assembly and its subclasses cannot read
        /// childAction, although WriteXml still writes it as an attribute.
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
        public uint PersTAvg {
            get {
                return this.persTAvg;
            }
        }
        public uint PersTCum {
            get {
                return this.persTCum;
            }
        }
        public uint PersTMax {
            get {
                return this.persTMax;
            }
        }
        public uint PersTMin {
            get {
                return this.persTMin;
            }
        }
        public uint PersTPer {
            get {
                return this.persTPer;
            }
        }
        public double PersTRate {
            get {
                return this.persTRate;
            }
        }
        public ushort PersTSpct {
            get {
                return this.persTSpct;
            }
        }
        public string PersTThr {
            get {
                return this.persTThr;
            }
        }
        public int PersTTr {
            get {
                return this.persTTr;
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
        public uint ReplTAvg {
            get {
                return this.replTAvg;
            }
        }
        public uint ReplTCum {
            get {
                return this.replTCum;
            }
        }
        public uint ReplTMax {
            get {
                return this.replTMax;
            }
        }
        public uint ReplTMin {
            get {
                return this.replTMin;
            }
        }
        public uint ReplTPer {
            get {
                return this.replTPer;
            }
        }
        public double ReplTRate {
            get {
                return this.replTRate;
            }
        }
        public ushort ReplTSpct {
            get {
                return this.replTSpct;
            }
        }
        public string ReplTThr {
            get {
                return this.replTThr;
            }
        }
        public int ReplTTr {
            get {
                return this.replTTr;
            }
        }
        /// <summary>
        /// Appends without any check for duplicates or parent linkage. The explicit cast to AciBase
        /// fails at runtime for an object that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        // Method for writing one level information of ManagedObject to XML.
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates with the fixed element name, so the two overloads differ only in the tag
            // used.
            WriteXml(w, "infraReplicaStatsHist1mo", option);
        }
        /// <summary>
        /// Writes this element and then recurses into the children through childWriteXml. The
        /// localName overload lets a caller choose the tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option a clean object writes nothing at all, not even an empty
            // element. Its children are then skipped as well, because childWriteXml is only
            // reached below.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute, including dn, rn and status, is guarded by option == All. Under any
            // other option the element carries no attributes and holds only what childWriteXml
            // writes.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                // XmlConvert formats numbers culture-independently, so cnt = 7 is written as "7"
                // whatever the thread's culture is.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTAvg", XmlConvert.ToString(this.persTAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTCum", XmlConvert.ToString(this.persTCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTMax", XmlConvert.ToString(this.persTMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTMin", XmlConvert.ToString(this.persTMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTPer", XmlConvert.ToString(this.persTPer));
            }
            if (WriteXmlOption.All == option) {
                // A double goes through XmlConvert, so special values come out as "INF", "-INF" or
                // "NaN", and ordinary ones use a '.' decimal point.
                w.WriteAttributeString("persTRate", XmlConvert.ToString(this.persTRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTSpct", XmlConvert.ToString(this.persTSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTThr", this.persTThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("persTTr", XmlConvert.ToString(this.persTTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTAvg", XmlConvert.ToString(this.replTAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTCum", XmlConvert.ToString(this.replTCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTMax", XmlConvert.ToString(this.replTMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTMin", XmlConvert.ToString(this.replTMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTPer", XmlConvert.ToString(this.replTPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTRate", XmlConvert.ToString(this.replTRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTSpct", XmlConvert.ToString(this.replTSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTThr", this.replTThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("replTTr", XmlConvert.ToString(this.replTTr));
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, the regex removes everything up to the last '/'
                // that lies outside square brackets; the balancing group d rejects a slash inside
                // an open bracket. For example, "a/b[x/y]/HDinfraReplicaStats1mo-3" yields
                // "HDinfraReplicaStats1mo-3".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn))  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, because XmlWriter
            // cannot add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute repositions the reader: on an attribute node
            // IsEmptyElement reports false, so checking later would lose the self-closing case.
            var IsEmpty = r.IsEmptyElement;
            // The handle is set before parsing so that this object and every child created below
            // share the same Acihandle.
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "cnt":
                            // A value outside the ushort range, such as "70000", makes ToUInt16
                            // throw an OverflowException. The catch then stores the raw string in
                            // xtraProperty under the key built from "cnt", and the cnt field keeps
                            // its earlier value.
                            var _value_cnt = XmlConvert.ToUInt16(r.Value);
                            this.cnt = _value_cnt;
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "index":
                            var _value_index = XmlConvert.ToUInt16(r.Value);
                            this.index = _value_index;
                        break;
                        case "lastCollOffset":
                            var _value_lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            this.lastCollOffset = _value_lastCollOffset;
                        break;
                        case "modTs":
                            this.modTs = r.Value;
                        break;
                        case "persTAvg":
                            var _value_persTAvg = XmlConvert.ToUInt32(r.Value);
                            this.persTAvg = _value_persTAvg;
                        break;
                        case "persTCum":
                            var _value_persTCum = XmlConvert.ToUInt32(r.Value);
                            this.persTCum = _value_persTCum;
                        break;
                        case "persTMax":
                            var _value_persTMax = XmlConvert.ToUInt32(r.Value);
                            this.persTMax = _value_persTMax;
                        break;
                        case "persTMin":
                            var _value_persTMin = XmlConvert.ToUInt32(r.Value);
                            this.persTMin = _value_persTMin;
                        break;
                        case "persTPer":
                            var _value_persTPer = XmlConvert.ToUInt32(r.Value);
                            this.persTPer = _value_persTPer;
                        break;
                        case "persTRate":
                            var _value_persTRate = XmlConvert.ToDouble(r.Value);
                            this.persTRate = _value_persTRate;
                        break;
                        case "persTSpct":
                            var _value_persTSpct = XmlConvert.ToUInt16(r.Value);
                            this.persTSpct = _value_persTSpct;
                        break;
                        case "persTThr":
                            this.persTThr = r.Value;
                        break;
                        case "persTTr":
                            var _value_persTTr = XmlConvert.ToInt32(r.Value);
                            this.persTTr = _value_persTTr;
                        break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                        break;
                        case "replTAvg":
                            var _value_replTAvg = XmlConvert.ToUInt32(r.Value);
                            this.replTAvg = _value_replTAvg;
                        break;
                        case "replTCum":
                            var _value_replTCum = XmlConvert.ToUInt32(r.Value);
                            this.replTCum = _value_replTCum;
                        break;
                        case "replTMax":
                            var _value_replTMax = XmlConvert.ToUInt32(r.Value);
                            this.replTMax = _value_replTMax;
                        break;
                        case "replTMin":
                            var _value_replTMin = XmlConvert.ToUInt32(r.Value);
                            this.replTMin = _value_replTMin;
                        break;
                        case "replTPer":
                            var _value_replTPer = XmlConvert.ToUInt32(r.Value);
                            this.replTPer = _value_replTPer;
                        break;
                        case "replTRate":
                            var _value_replTRate = XmlConvert.ToDouble(r.Value);
                            this.replTRate = _value_replTRate;
                        break;
                        case "replTSpct":
                            var _value_replTSpct = XmlConvert.ToUInt16(r.Value);
                            this.replTSpct = _value_replTSpct;
                        break;
                        case "replTThr":
                            this.replTThr = r.Value;
                        break;
                        case "replTTr":
                            var _value_replTTr = XmlConvert.ToInt32(r.Value);
                            this.replTTr = _value_replTTr;
                        break;
                        case "rn":
                            // The fallback derivation uses dn as it stands at this moment. If an
                            // empty rn attribute comes before dn in the element, dn is still unset
                            // and rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        default:
                            // Attributes with no matching case go into xtraProperty, keyed by
                            // Utils.FirstCharUpper of the attribute name. If this Add throws, the
                            // catch block's indexer assignment stores the value instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Catches every failure in the switch, including parse errors, and keeps the
                    // raw text rather than aborting the load, so one bad attribute does not stop
                    // the ones after it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's next node.
            if (IsEmpty) {
                return;
            }
            // Walks the content of this element. Text, whitespace and comments are skipped, and
            // the first EndElement read ends the load. Each child's LoadFromXml must therefore
            // leave the reader past its own subtree, or its end tag would end this loop early.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child type is chosen by the element name alone. The child is added to the
                // collection before its own attributes are parsed, and it receives the same
                // handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        // Method for making RN from needed properties
        public override string MakeRn() {
            // Builds the naming segment from index alone, matching the rn template in Meta. With
            // index = 3 this gives "HDinfraReplicaStats1mo-3".
            return string.Format("HDinfraReplicaStats1mo-{0}", this.index.ToString());
        }
        public string MakePDn() {
            // string.Format with no arguments returns its format text unchanged, so this always
            // returns "None".
            return string.Format("None");
        }
        /// <summary>
        /// Arguments are display name, XML attribute name, CLR type, version, access mode, two
        /// optional uint bounds, a pattern, a list of named values and a range list. Every property
        /// meta in this class passes the range "0-4294967295", including the ushort ones.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas that fill the two uint slots, with 0 and 256; all the
        /// others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Index is the only property marked Naming, in agreement with MakeRn and the "{index}"
        /// slot of the rn template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern asks for a four-digit year, month 01 to 12, a day from 00 to 31, 'T', a
        /// 24-hour time, an optional three-digit fraction and an optional "+hh:mm" offset. ModTs
        /// alone also lists the names "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Accepts a comma-separated list of names from the fixed set: up to 57 names each followed
        /// by a comma, then at most one more, so 58 at most. The final {0,1} also lets the list be
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Declared as int, matching the signed field and the ToInt32 parse in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart share the ModTs timestamp pattern but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Rn is ReadOnly here, although WriteXml can derive it from dn when the field is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256
            , null, new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null
            , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The class-level meta pairs the class and XML names with the rn template, marks the
        /// object OutputOnly, repeats the two privileges and lists 27 property metas in
        /// alphabetical order. childAction, which WriteXml and LoadFromXml both handle, has no
        /// entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist1mo", "infraReplicaStatsHist1mo", @"HDinfraReplicaStats1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" , "fabric-equipment"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta }) ;
    }
}
