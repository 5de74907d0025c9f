/*
 * Holds one read-only statistics record: two parallel groups of counters, prefixed persT and
 * replT, plus a count, a collection offset, timestamps and a reporting interval. It converts the
 * record to and from XML. LoadFromXml reads the element's attributes into private fields,
 * converting numbers with XmlConvert, and keeps any unknown or unparseable attribute in
 * xtraProperty. It then builds child objects through ClassFactory and loads each one recursively.
 * WriteXml writes the same attribute names back, followed by the children. Public getters expose
 * the fields, and static AciPropertyMeta entries describe each property's type, access and
 * accepted pattern; Meta gathers them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every public property has only a getter, so field values come from LoadFromXml and nowhere
    /// else in this class; Meta marks the class OutputOnly.
    /// </summary>
    public class InfraReplicaStats1mo : ManagedObject {
        /// <summary>
        /// Leaves every field at its default: strings are null and numbers are zero until
        /// LoadFromXml fills them.
        /// </summary>
        public InfraReplicaStats1mo() {
        }

        /// <summary>
        /// pMo must not be null, because its AddManagedObject is called. The parent link is set
        /// first, and then this object is added to the parent, so the relation is recorded on both
        /// sides.
        /// </summary>
        public InfraReplicaStats1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns FLD_MASK0 (0xF, the low four bits) rather than OR-ing it in, so any other bits
        /// already in dirtyMask0 are replaced. WriteXml with WriteXmlOption.Dirty checks IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly, unlike the other getters. It is
        /// still written as the first attribute under WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Stored as ushort although CntMeta lists the range 0-4294967295. An attribute such as
        /// cnt="70000" makes XmlConvert.ToUInt16 throw, so cnt keeps its old value and the raw text
        /// goes into xtraProperty under "Cnt".
        /// </summary>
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

        /// <summary>
        /// Kept as the raw attribute text with no parsing. ModTsMeta gives its timestamp pattern
        /// and also lists "defaultValue" and "never" as accepted values.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        public uint PersTAvg {
            get {
                return persTAvg;
            }
        }

        public uint PersTBase {
            get {
                return persTBase;
            }
        }

        public uint PersTCum {
            get {
                return persTCum;
            }
        }

        public uint PersTLast {
            get {
                return persTLast;
            }
        }

        public uint PersTMax {
            get {
                return persTMax;
            }
        }

        public uint PersTMin {
            get {
                return persTMin;
            }
        }

        public uint PersTPer {
            get {
                return persTPer;
            }
        }

        /// <summary>
        /// Parsed and written with XmlConvert, so the format does not depend on the current
        /// culture; "1.5" reads the same on every machine, and infinity travels as "INF".
        /// </summary>
        public double PersTRate {
            get {
                return persTRate;
            }
        }

        public ushort PersTSpct {
            get {
                return persTSpct;
            }
        }

        /// <summary>
        /// A raw string. PersTThrMeta allows a comma-separated list of up to 58 names from its
        /// fixed set, or an empty value, and nothing here checks that.
        /// </summary>
        public string PersTThr {
            get {
                return persTThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other persT counters, and parsed with ToInt32, so a value like "-3"
        /// loads instead of falling into xtraProperty.
        /// </summary>
        public int PersTTr {
            get {
                return persTTr;
            }
        }

        public uint PersTTrBase {
            get {
                return persTTrBase;
            }
        }

        /// <summary>
        /// Raw attribute text. RepIntvEndMeta gives the same timestamp pattern as ModTs but lists
        /// no special values.
        /// </summary>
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

        public uint ReplTAvg {
            get {
                return replTAvg;
            }
        }

        public uint ReplTBase {
            get {
                return replTBase;
            }
        }

        public uint ReplTCum {
            get {
                return replTCum;
            }
        }

        public uint ReplTLast {
            get {
                return replTLast;
            }
        }

        public uint ReplTMax {
            get {
                return replTMax;
            }
        }

        public uint ReplTMin {
            get {
                return replTMin;
            }
        }

        public uint ReplTPer {
            get {
                return replTPer;
            }
        }

        /// <summary>
        /// Handled like PersTRate, with culture-independent XmlConvert parsing and formatting.
        /// </summary>
        public double ReplTRate {
            get {
                return replTRate;
            }
        }

        public ushort ReplTSpct {
            get {
                return replTSpct;
            }
        }

        public string ReplTThr {
            get {
                return replTThr;
            }
        }

        /// <summary>
        /// Signed like PersTTr, so negative values are read and written with a leading minus sign.
        /// </summary>
        public int ReplTTr {
            get {
                return replTTr;
            }
        }

        public uint ReplTTrBase {
            get {
                return replTTrBase;
            }
        }

        /// <summary>
        /// Casts to AciBase, so an object of another type throws InvalidCastException. Unlike the
        /// constructor that takes a parent, it does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name infraReplicaStats1mo; the overload below lets a caller choose a
        /// different name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraReplicaStats1mo", option);
        }

        /// <summary>
        /// With Dirty and IsDirty() false, nothing is written, not even the element. Every
        /// attribute is gated on All, so any other option writes a bare element followed by the
        /// children written with that same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes must be written before childWriteXml adds content, because XmlWriter does
            // not accept attributes once element content has started.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTBase", XmlConvert.ToString(persTBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTLast", XmlConvert.ToString(persTLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTThr", persTThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("persTTrBase", XmlConvert.ToString(persTTrBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTBase", XmlConvert.ToString(replTBase));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTLast", XmlConvert.ToString(replTLast));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTThr", replTThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("replTTrBase", XmlConvert.ToString(replTTrBase));
            // When rn is empty and dn is not, rn is derived from dn. The regex's balancing group d
            // counts open '[' and closes on ']', and (?(d)(?!)) rejects a '/' while a bracket is
            // open. Because the loop is greedy, the match ends at the last slash outside brackets,
            // and that prefix is removed. For dn "a/b/c-[x/y]", the slash inside brackets is
            // skipped, so "a/b/" is removed and rn becomes "c-[x/y]". If dn has no slash outside
            // brackets, nothing matches and dn is written unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children go inside this element after all attributes and before WriteEndElement, so
            // nesting in the output follows the child list.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. The same handle is passed to
        /// every child so the whole tree shares it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first because, once MoveToNextAttribute moves the reader onto an attribute
            // node, IsEmptyElement returns false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Any exception inside a case, such as FormatException for persTAvg="abc" or
                // OverflowException for "-1" into a uint, leaves the field unchanged. The catch
                // then stores the raw value by indexer in xtraProperty, under the name with its
                // first letter upper-cased.
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // Must be read before rn for rn's derivation to use it, because the rn
                        // case only sees dn as loaded so far.
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "persTAvg":
                            persTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTBase":
                            persTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTCum":
                            persTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTLast":
                            persTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMax":
                            persTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTMin":
                            persTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTPer":
                            persTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "persTRate":
                            persTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "persTSpct":
                            persTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "persTThr":
                            persTThr = r.Value;
                            break;
                        case "persTTr":
                            // Signed parse; the only other ToInt32 attribute is replTTr.
                            persTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "persTTrBase":
                            persTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "replTAvg":
                            replTAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTBase":
                            replTBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTCum":
                            replTCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTLast":
                            replTLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMax":
                            replTMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTMin":
                            replTMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTPer":
                            replTPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "replTRate":
                            replTRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "replTSpct":
                            replTSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "replTThr":
                            replTThr = r.Value;
                            break;
                        case "replTTr":
                            replTTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "replTTrBase":
                            replTTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // Applies the same prefix-stripping regex as WriteXml, but only when
                            // the rn attribute is empty and dn was already read. If rn comes
                            // before dn in the element, the value stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // An unrecognised attribute such as fooBar is kept as "FooBar". If Add
                            // throws, the catch stores the same pair by indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no content and no end tag, so reading further would consume the
            // parent's next siblings.
            if (isEmptyElement) return;
            // Reads the direct children. The loop stops at the first EndElement, so each child's
            // LoadFromXml has to consume its own subtree, or this loop would end too early.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Skips text, whitespace, comments and other non-element nodes between children.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded, so it stays in the list even
                // if its own loading throws.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed text "None", whatever the object's state; string.Format with no
        /// arguments returns its format text.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The backing fields. Only LoadFromXml assigns them in this class, and the getters and
        /// WriteXml read them.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private uint persTAvg;
        private uint persTBase;
        private uint persTCum;
        private uint persTLast;
        private uint persTMax;
        private uint persTMin;
        private uint persTPer;
        private double persTRate;
        private ushort persTSpct;
        private string persTThr;
        private int persTTr;
        private uint persTTrBase;
        private string repIntvEnd;
        private string repIntvStart;
        private uint replTAvg;
        private uint replTBase;
        private uint replTCum;
        private uint replTLast;
        private uint replTMax;
        private uint replTMin;
        private uint replTPer;
        private double replTRate;
        private ushort replTSpct;
        private string replTThr;
        private int replTTr;
        private uint replTTrBase;
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0: bits 0 through 3 set.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// A public, non-readonly array that any caller can change. Meta gets its own array with
        /// the same two names, so changing this one does not affect Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "fabric-equipment"};
        /// <summary>
        /// Each entry pairs the C# property name with the XML attribute name and gives the value
        /// type, access type and an optional pattern. Here the declared type is ushort while the
        /// listed range reaches 4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in the two positions where the other entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern requires year-month-day, 'T', hours 00-23, minutes and seconds. An optional
        /// three-digit fraction and an optional offset written with '+' may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows zero to 57 names, each followed by a comma, and then at most one more name, so an
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty list of special values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Same name list and repetition limits as PersTThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; every other property is ReadOnly. The pattern allows up to
        /// three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Lists 32 property metas: every attribute WriteXml emits except childAction, which has no
        /// entry. They appear in the same alphabetical order as the writes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats1mo", "infraReplicaStats1mo", "CDinfraReplicaStats1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta});
    }
}
