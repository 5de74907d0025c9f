/*
 * Holds one read-only statistics record and moves it to and from XML. The record has byte
 * counters, a rate, a threshold string and interval timestamps. LoadFromXml fills the private
 * fields from a reader's attributes, keeps unknown or unparsable attributes as strings in
 * xtraProperty, and builds a child object through ClassFactory for each nested element. WriteXml
 * emits the same attribute names plus the inherited dn, rn and status, then hands the children to
 * childWriteXml. The getters only expose what loading set, because nothing else in the class
 * assigns these fields. Static metadata describes each property for the framework, and MarkDirty
 * resets the dirty mask to a fixed constant.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;
using System.Dynamic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    ///<para> A class representing the Managed Object named opflexIDEpRxBytes1w. A Managed Object is a concrete instance based on Managed Object Definition (MODEL) </para>
    ///<para>One week sampling interval stats for an EP's rx bytes</para>
    ///<para>The DN of this object is dependent on its parents and own naming properties:</para>
    ///<para /><para /><para>None</para>The DN format can be defined as follows:
    ///<code></code>
    ///</summary>
    public class OpflexIDEpRxBytes1w : ManagedObject
    {
        /// <summary>
        /// Backing values for the getters below. Each one is assigned only inside LoadFromXml, so
        /// it keeps its type default (zero or null) until a matching attribute has been read.
        /// </summary>
        private ulong   bytesAvg;
        private ulong   bytesBase;
        private ulong   bytesCum;
        private ulong   bytesLast;
        private ulong   bytesMax;
        private ulong   bytesMin;
        private ulong   bytesPer;
        private double   bytesRate;
        private ushort   bytesSpct;
        /// <summary>
        /// Kept as raw text: LoadFromXml copies the attribute as-is and does not check it against
        /// the BytesThrMeta pattern.
        /// </summary>
        private string   bytesThr;
        /// <summary>
        /// The only signed counter, parsed with ToInt64, so an attribute with a leading minus sign
        /// loads here instead of failing and landing in xtraProperty.
        /// </summary>
        private long   bytesTr;
        private ulong   bytesTrBase;
        private string   childAction;
        private ushort   cnt;
        private uint   lastCollOffset;
        private string   modTs;
        private string   repIntvEnd;
        private string   repIntvStart;
        /// <summary>
        /// The value MarkDirty writes into dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        /// <summary>
        /// Carries the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        // Singular Managed Object properties
        public ulong BytesAvg {
            get {
                return bytesAvg;
            }
        }

        public ulong BytesBase {
            get {
                return bytesBase;
            }
        }

        public ulong BytesCum {
            get {
                return bytesCum;
            }
        }

        public ulong BytesLast {
            get {
                return bytesLast;
            }
        }

        public ulong BytesMax {
            get {
                return bytesMax;
            }
        }

        public ulong BytesMin {
            get {
                return bytesMin;
            }
        }

        public ulong BytesPer {
            get {
                return bytesPer;
            }
        }

        public double BytesRate {
            get {
                return bytesRate;
            }
        }

        public ushort BytesSpct {
            get {
                return bytesSpct;
            }
        }

        public string BytesThr {
            get {
                return bytesThr;
            }
        }

        public long BytesTr {
            get {
                return bytesTr;
            }
        }

        public ulong BytesTrBase {
            get {
                return bytesTrBase;
            }
        }

        /// <summary>
        /// Unlike the public getters, this is readable only from the same assembly or from derived
        /// types.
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

        /// <summary>
        /// Leaves the object with no parent; it is registered nowhere until a caller attaches it.
        /// </summary>
        public OpflexIDEpRxBytes1w() {
        }
        
        /// <summary>
        /// The parent link is set before the object joins the parent's collection. A null pMo fails
        /// no later than the AddManagedObject call, with a NullReferenceException.
        /// </summary>
        public OpflexIDEpRxBytes1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// The direct cast throws InvalidCastException for a ManagedObject that is not an AciBase.
        /// Nothing here checks for an object that was already added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Forwards with this class's element name, so callers that don't choose a name get
        /// opflexIDEpRxBytes1w.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "opflexIDEpRxBytes1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element. A dirty object still writes its element and passes the option on to its
            // children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only when option is All. Any other option still writes the
            // element and its children, but with no attributes.
            if(option == WriteXmlOption.All) {
                // XmlConvert produces invariant-culture text, so output does not depend on the
                // current culture. The matching XmlConvert.To* calls in LoadFromXml read it back.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
            }
            if(option == WriteXmlOption.All) {
                // String fields are written unchanged.
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                // A stored rn wins. When it is empty but dn is known, rn is derived from dn for
                // the output only, and the rn field itself stays empty.
                if(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) {
                    // The greedy pattern removes the longest prefix that ends in a slash and has
                    // balanced brackets. Group d counts open brackets, and (?(d)(?!)) rejects any
                    // prefix with a bracket still open. Example: dn "uni/tn-x/ep-[a/b]" gives
                    // "ep-[a/b]", because the slash inside the brackets is not a cut point. A dn
                    // with no such slash does not match and is written unchanged.
                    w.WriteAttributeString("rn", Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")); 
                } else {
                        w.WriteAttributeString("rn", rn);
                }
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            // Children must come after every attribute, because XmlWriter refuses attribute writes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false. Without it, a self-closing element would fall into the
            // Read loop and take the following siblings as its own children.
            bool wasEmptyElement = r.IsEmptyElement;
            // The same handle is also passed down to every child created below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "bytesAvg":
                        // Bad text for a typed field, such as "abc" or "-5" for a ulong, throws a
                        // format or overflow error. The catch keeps the field at its previous
                        // value and stores the raw string in xtraProperty instead.
                        bytesAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesBase":
                        bytesBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesCum":
                        bytesCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesLast":
                        bytesLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMax":
                        bytesMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesMin":
                        bytesMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesPer":
                        bytesPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "bytesRate":
                        bytesRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "bytesSpct":
                        bytesSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "bytesThr":
                        bytesThr = r.Value;
                        break;
                    case "bytesTr":
                        bytesTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "bytesTrBase":
                        bytesTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lastCollOffset":
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "repIntvEnd":
                        repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Derivation depends on dn having been read earlier in the same attribute
                        // list. If the rn attribute comes before dn, dn still holds its earlier
                        // value (null on a new object), and the empty rn is kept.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;

                    default:
                        // Attribute names this class does not know go to xtraProperty under the
                        // name passed through Utils.FirstCharUpper. If the Add throws for a
                        // repeated name, the catch below stores the value by assignment instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // Any failure inside the switch lands here. Assigning through the indexer
                    // overwrites an existing entry, so the last value for a name is the one kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading stops after its
            // attributes.
            if(wasEmptyElement) {
                return;
            }
            // Reads only until this element's own end tag, leaving the reader there for the
            // caller.
            while (r.Read()) { 
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each nested element becomes a child of the type ClassFactory returns for its
                // name. The child is added before it loads, so it stays in the list even if its
                // load throws. Its LoadFromXml consumes input through its own end tag, so the next
                // Read continues at this element's level.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the literal "None"; the format string has no placeholders, so nothing is
        /// substituted.
        /// </summary>
        public string MakePDn() {
                return String.Format("None");
        }
        #region Meta Data for Managed Object
        /// <summary>
        /// Property descriptors share the version and the range string "0-4294967295". All of them
        /// are ReadOnly except Status.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a comma-separated list of the named threshold tokens: up to 57 items each
        /// followed by a comma, then one optional final item. This means an empty string also fits
        /// the pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and, further down, Rn pass 0 and 256 in the two slots where every other property
        /// passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day up to 31, hour 00 to 23, minutes
        /// and seconds, an optional three-digit fraction, and an optional offset written with a
        /// plus sign only. Only ModTs also lists "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas. It is the only
        /// ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class descriptor marked OutputOnly with the admin privilege. Its list holds twenty
        /// property descriptors in XML-name order, and childAction has none.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytes1w", "opflexIDEpRxBytes1w", "CDopflexIDEpRxBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
        #endregion

        #region Calranex.Aci Framework Extensibility
        /// <summary>
        /// Maps names to positions 0 to 20 in field order, with 21 for the class name itself. The
        /// keys mix capitalised and lower-case spellings, so a lookup must use exactly these
        /// strings.
        /// </summary>
        private static Dictionary<String, int> propertyIndex = new Dictionary<String, int>() {{ "BytesAvg", 0 }, { "BytesBase", 1 }, { "BytesCum", 2 }, { "BytesLast", 3 }, { "BytesMax", 4 }, { "BytesMin", 5 }, { "BytesPer", 6 }, { "BytesRate", 7 }, { "BytesSpct", 8 }, { "BytesThr", 9 }, { "BytesTr", 10 }, { "BytesTrBase", 11 }, { "childAction", 12 }, { "cnt", 13 }, { "dn", 14 }, { "lastCollOffset", 15 }, { "modTs", 16 }, { "repIntvEnd", 17 }, { "repIntvStart", 18 }, { "rn", 19 }, { "status", 20 }, { "OpflexIDEpRxBytes1w", 21 }, };
        #endregion
        /// <summary>
        /// Overwrites dirtyMask0 rather than combining bits with it, so afterwards the mask equals
        /// FLD_MASK0 exactly, whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;

        }
    }
}
