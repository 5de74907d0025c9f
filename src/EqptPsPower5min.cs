/*
 * Keeps a read-only snapshot of one managed object's statistics and moves it to and from XML. The
 * statistics are two parallel groups of readings named drawn and supplied, plus a count, a
 * collection offset and three timestamp strings. LoadFromXml fills the private fields from an
 * element's attributes, then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes in alphabetical order, followed by those children. The
 * properties have getters only, so after construction the values change only through LoadFromXml;
 * the static meta fields at the end describe each attribute and are gathered into Meta.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class EqptPsPower5min : ManagedObject {
        /// <summary>
        /// Written and read like every other attribute, but exposed only through a protected
        /// internal getter and not listed in Meta's property array.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit: an attribute value of "70000"
        /// throws OverflowException and the raw string goes to xtraProperty instead, leaving cnt at
        /// its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of nine drawn fields (Avg, Last, Max, Min, Spct, Thr, Tr, TrBase, Ttl); the
        /// supplied fields below repeat the same nine names and types one for one.
        /// </summary>
        private double drawnAvg;
        private double drawnLast;
        private double drawnMax;
        private double drawnMin;
        private ushort drawnSpct;
        private string drawnThr;
        private double drawnTr;
        private double drawnTrBase;
        private double drawnTtl;
        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32, so unlike the ushort fields it accepts values up
        /// to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamps stay strings exactly as received; nothing here parses or checks
        /// them against the patterns in ModTsMeta and its neighbours.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Mirror of the drawn group; any change to one group's handling in WriteXml or LoadFromXml
        /// normally needs the same change to the other.
        /// </summary>
        private double suppliedAvg;
        private double suppliedLast;
        private double suppliedMax;
        private double suppliedMin;
        private ushort suppliedSpct;
        private string suppliedThr;
        private double suppliedTr;
        private double suppliedTrBase;
        private double suppliedTtl;
        /// <summary>
        /// The four low bits; MarkDirty assigns this whole value to dirtyMask0 rather than
        /// combining it with bits already set.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the same three privilege names that are passed to Meta, but as a separate array
        /// instance, so a change to one is not seen in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-equipment", "admin", "fabric-equipment"};

        /// <summary>
        /// Leaves every field at its default, 0 for numbers and null for strings, until LoadFromXml
        /// runs.
        /// </summary>
        public EqptPsPower5min() {
        }

        /// <summary>
        /// SetParentManagedObject runs before pMo.AddManagedObject, so the parent link is set by
        /// the time the parent receives this object; pMo must not be null, since a method is called
        /// on it.
        /// </summary>
        public EqptPsPower5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0, so afterwards IsDirty lets WriteXml with the Dirty option
        /// proceed, though that option still writes none of this class's attributes.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        /// <summary>
        /// Like every property in this class, a getter only; nothing outside LoadFromXml assigns
        /// the backing fields.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        public double DrawnAvg {
            get {
                return this.drawnAvg;
            }
        }
        public double DrawnLast {
            get {
                return this.drawnLast;
            }
        }
        public double DrawnMax {
            get {
                return this.drawnMax;
            }
        }
        public double DrawnMin {
            get {
                return this.drawnMin;
            }
        }
        public ushort DrawnSpct {
            get {
                return this.drawnSpct;
            }
        }
        public string DrawnThr {
            get {
                return this.drawnThr;
            }
        }
        public double DrawnTr {
            get {
                return this.drawnTr;
            }
        }
        public double DrawnTrBase {
            get {
                return this.drawnTrBase;
            }
        }
        public double DrawnTtl {
            get {
                return this.drawnTtl;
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
        public double SuppliedAvg {
            get {
                return this.suppliedAvg;
            }
        }
        public double SuppliedLast {
            get {
                return this.suppliedLast;
            }
        }
        public double SuppliedMax {
            get {
                return this.suppliedMax;
            }
        }
        public double SuppliedMin {
            get {
                return this.suppliedMin;
            }
        }
        public ushort SuppliedSpct {
            get {
                return this.suppliedSpct;
            }
        }
        public string SuppliedThr {
            get {
                return this.suppliedThr;
            }
        }
        public double SuppliedTr {
            get {
                return this.suppliedTr;
            }
        }
        public double SuppliedTrBase {
            get {
                return this.suppliedTrBase;
            }
        }
        public double SuppliedTtl {
            get {
                return this.suppliedTtl;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase; unlike the
        /// parent constructor, it sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to eqptPsPower5min, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptPsPower5min", option);
        }

        /// <summary>
        /// Writes one element with this object's attributes and then its children, or writes
        /// nothing at all when only dirty objects are wanted and this one is clean.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under the Dirty option returns before WriteStartElement, so neither
            // its element nor any of its children appear in the output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            // Every attribute write is guarded by the All option, so under Dirty or any other
            // option the element is written bare and holds only what childWriteXml adds.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnAvg", System.Xml.XmlConvert.ToString(this.drawnAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnLast", System.Xml.XmlConvert.ToString(this.drawnLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMax", System.Xml.XmlConvert.ToString(this.drawnMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnMin", System.Xml.XmlConvert.ToString(this.drawnMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnSpct", System.Xml.XmlConvert.ToString(this.drawnSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnThr", this.drawnThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTr", System.Xml.XmlConvert.ToString(this.drawnTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTrBase", System.Xml.XmlConvert.ToString(this.drawnTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("drawnTtl", System.Xml.XmlConvert.ToString(this.drawnTtl));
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
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last slash that lies outside square brackets. For dn a/b[x/y] the slash
                // inside the brackets is skipped and rn becomes b[x/y]. A dn with no slash outside
                // brackets does not match, so rn becomes the whole dn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // dn, rn and status are not fields of this class; they are written from members
                // that ManagedObject or its bases supply.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedAvg", System.Xml.XmlConvert.ToString(this.suppliedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedLast", System.Xml.XmlConvert.ToString(this.suppliedLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMax", System.Xml.XmlConvert.ToString(this.suppliedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedMin", System.Xml.XmlConvert.ToString(this.suppliedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedSpct", System.Xml.XmlConvert.ToString(this.suppliedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedThr", this.suppliedThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTr", System.Xml.XmlConvert.ToString(this.suppliedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTrBase", System.Xml.XmlConvert.ToString(this.suppliedTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("suppliedTtl", System.Xml.XmlConvert.ToString(this.suppliedTtl));
            }
            // Children must follow the attributes, because an XmlWriter throws
            // InvalidOperationException if an attribute is written after element content has
            // started.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element; it reads the attributes, then
        /// the nested elements, and stops after this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before MoveToNextAttribute moves off the element node, since
            // IsEmptyElement is false on an attribute node and an empty element would then be read
            // as if it had content.
            bool fastEnd = r.IsEmptyElement;
            // The same handle, null by default, is passed on to every child's LoadFromXml below.
            this.SetHandle(Acihandle);
            // Attributes are handled in document order, and a later attribute with the same name
            // overwrites an earlier one.
            while (r.MoveToNextAttribute()) {
                try {switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = (ushort)System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "drawnAvg":
                        this.drawnAvg = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnLast":
                        this.drawnLast = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMax":
                        this.drawnMax = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnMin":
                        this.drawnMin = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnSpct":
                        this.drawnSpct = (ushort)System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "drawnThr":
                        this.drawnThr = r.Value;
                        break;
                    case "drawnTr":
                        this.drawnTr = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnTrBase":
                        this.drawnTrBase = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "drawnTtl":
                        this.drawnTtl = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = (uint)System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // Derivation uses this.dn as it stands at this point, so an empty rn takes
                        // its value from dn only if the dn attribute came earlier in the element
                        // or dn was already set.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "suppliedAvg":
                        this.suppliedAvg = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedLast":
                        this.suppliedLast = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedMax":
                        this.suppliedMax = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedMin":
                        this.suppliedMin = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedSpct":
                        this.suppliedSpct = (ushort)System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "suppliedThr":
                        this.suppliedThr = r.Value;
                        break;
                    case "suppliedTr":
                        this.suppliedTr = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedTrBase":
                        this.suppliedTrBase = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "suppliedTtl":
                        this.suppliedTtl = (double)System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under the name with its first character
                        // upper-cased; if this Add throws, the catch assigns the same key through
                        // the indexer instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }}catch{
                    // Parse failures end up in the same bag as unknown attributes, under the same
                    // capitalised key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <eqptPsPower5min/> has no children and produces no separate
            // end tag, so reading further would consume nodes belonging to the parent.
            if (fastEnd) {
                return ;
            }
            // Relies on each child's LoadFromXml consuming its own subtree up to its own end tag,
            // so the first EndElement seen here belongs to this element. If the input runs out
            // first, the loop simply ends.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return ;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue ;
                }
                // The child is created from the element name and added to the list before it
                // loads, so a child whose loading throws is still in the list.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Format has no placeholders and no arguments here, so the result is always the literal
        /// None, whatever this object's fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

#region Meta
        /// <summary>
        /// Each property meta pairs a class-style name with the XML attribute name and a .NET type
        /// that matches the field's type. Only Status below is ReadWrite; every other entry is
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in these positions; all the others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern's shape is up to 57 names from the fixed set, each followed by a comma, then
        /// at most one more name, so up to 58 names in all. The empty string also fits this shape.
        /// SuppliedThrMeta repeats the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The shape is a date and time such as 2000-01-31T23:59:59, with optional three-digit
        /// milliseconds and an optional offset, which this pattern allows only with a plus sign.
        /// ModTs alone among the three timestamps passes a non-empty list, defaultValue and never,
        /// in the argument after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Static initializers run in the order they appear, so every property meta above is
        /// already built when this array is filled. Moving Meta above them would fill the array
        /// with nulls. The array lists 26 entries in the same alphabetical order that WriteXml uses
        /// for its attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower5min", "eqptPsPower5min", "CDeqptPsPower5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[]{CntMeta, DnMeta, DrawnAvgMeta, DrawnLastMeta, DrawnMaxMeta, DrawnMinMeta, DrawnSpctMeta, DrawnThrMeta, DrawnTrMeta, DrawnTrBaseMeta, DrawnTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, SuppliedAvgMeta, SuppliedLastMeta, SuppliedMaxMeta, SuppliedMinMeta, SuppliedSpctMeta, SuppliedThrMeta, SuppliedTrMeta, SuppliedTrBaseMeta, SuppliedTtlMeta});
#endregion
    }
}
