/*
 * Models one read-only statistics record as a managed object. It is loaded from an XML element and
 * written back out as one. LoadFromXml parses each known attribute into a typed field; if a value
 * fails to parse, or the name is unknown, the raw text goes into xtraProperty. It then builds a
 * child object for each nested element through ClassFactory. WriteXml emits the same attributes in
 * the same alphabetical order and then the children, and MarkDirty with IsDirty decides whether a
 * Dirty-only write emits anything. The static AciPropertyMeta and AciMoMeta fields describe every
 * attribute's XML name, CLR type and value pattern for code that reads metadata rather than
 * fields.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.ComponentModel;
    using System.Timers;
    using System.Linq;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Xml;

    /// <summary>
    /// The fields fall into four blocks of twelve: avgAvgPenalty, avgMaxPenalty, curAvgPenalty and
    /// curMaxPenalty. Each block has the same suffixes: Avg, Base, Cum, Last, Max, Min, Per, Rate,
    /// Spct, Thr, Tr and TrBase. Only the curMaxPenalty block uses 64-bit integers. dn, rn, status,
    /// child, xtraProperty and dirtyMask0 are used here but declared in a base class.
    /// </summary>
    public class IsisFtagTreeStats1d : ManagedObject {
        /// <summary>
        /// The avgAvgPenalty block holds unsigned 32-bit values. An attribute above 4294967295
        /// fails XmlConvert.ToUInt32 in LoadFromXml, so it lands in xtraProperty and this field
        /// keeps its previous value.
        /// </summary>
        private uint avgAvgPenaltyAvg;

        private uint avgAvgPenaltyBase;

        private uint avgAvgPenaltyCum;

        private uint avgAvgPenaltyLast;

        private uint avgAvgPenaltyMax;

        private uint avgAvgPenaltyMin;

        private uint avgAvgPenaltyPer;

        /// <summary>
        /// Rate fields are double, so they can carry fractions and the XML special values INF, -INF
        /// and NaN that XmlConvert reads and writes.
        /// </summary>
        private double avgAvgPenaltyRate;

        /// <summary>
        /// Spct fields are ushort, so any value from 0 to 65535 loads. An attribute such as "70000"
        /// overflows and is kept only as text in xtraProperty.
        /// </summary>
        private ushort avgAvgPenaltySpct;

        /// <summary>
        /// Thr fields hold the raw attribute text. LoadFromXml applies no check against the pattern
        /// in the matching metadata, so any string is stored as given.
        /// </summary>
        private string avgAvgPenaltyThr;

        /// <summary>
        /// Tr fields are signed, unlike the TrBase field beside them, so a value such as "-5"
        /// parses here while the same text would fail for TrBase.
        /// </summary>
        private int avgAvgPenaltyTr;

        private uint avgAvgPenaltyTrBase;

        private uint avgMaxPenaltyAvg;

        private uint avgMaxPenaltyBase;

        private uint avgMaxPenaltyCum;

        private uint avgMaxPenaltyLast;

        private uint avgMaxPenaltyMax;

        private uint avgMaxPenaltyMin;

        private uint avgMaxPenaltyPer;

        private double avgMaxPenaltyRate;

        private ushort avgMaxPenaltySpct;

        private string avgMaxPenaltyThr;

        private int avgMaxPenaltyTr;

        private uint avgMaxPenaltyTrBase;

        /// <summary>
        /// Held as raw text and exposed only through the internal protected ChildAction property,
        /// not publicly.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16, so a count above 65535 fails to
        /// load into this field.
        /// </summary>
        private ushort cnt;

        private uint curAvgPenaltyAvg;

        private uint curAvgPenaltyBase;

        private uint curAvgPenaltyCum;

        private uint curAvgPenaltyLast;

        private uint curAvgPenaltyMax;

        private uint curAvgPenaltyMin;

        private uint curAvgPenaltyPer;

        private double curAvgPenaltyRate;

        private ushort curAvgPenaltySpct;

        private string curAvgPenaltyThr;

        private int curAvgPenaltyTr;

        private uint curAvgPenaltyTrBase;

        /// <summary>
        /// The curMaxPenalty block is 64-bit, so "4294967296" loads here, while the same text in
        /// the matching avgMaxPenalty attribute overflows.
        /// </summary>
        private ulong curMaxPenaltyAvg;

        private ulong curMaxPenaltyBase;

        private ulong curMaxPenaltyCum;

        private ulong curMaxPenaltyLast;

        private ulong curMaxPenaltyMax;

        private ulong curMaxPenaltyMin;

        private ulong curMaxPenaltyPer;

        private double curMaxPenaltyRate;

        private ushort curMaxPenaltySpct;

        private string curMaxPenaltyThr;

        /// <summary>
        /// The only signed 64-bit field, parsed with XmlConvert.ToInt64. It accepts negative values
        /// beyond the int range of the other Tr fields.
        /// </summary>
        private long curMaxPenaltyTr;

        private ulong curMaxPenaltyTrBase;

        /// <summary>
        /// Unsigned 32-bit, parsed and written like the uint counters.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// The timestamp is kept as text, never parsed into a date type. Its metadata also lists
        /// "defaultValue" and "never" as constants next to the date-time pattern.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Like modTs, the interval bounds are stored as raw strings with no parsing on load.
        /// </summary>
        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The low four bits set: 0x0F is 15, binary 1111. MarkDirty assigns this whole value to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F;

        /// <summary>
        /// Leaves every number at zero and every string null until LoadFromXml fills them. No
        /// parent link is made.
        /// </summary>
        public IsisFtagTreeStats1d() {
        }

        /// <summary>
        /// Links both ways: the parent reference is set on this object first, and then this object
        /// registers itself with the parent. A null pMo fails on the second call after the first
        /// has already run.
        /// </summary>
        public IsisFtagTreeStats1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits previously set in
        /// that mask are cleared. After this, a WriteXml call with WriteXmlOption.Dirty emits the
        /// element, assuming IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every public property in this class is get-only and returns its field directly. Values
        /// change only through LoadFromXml, and there is no setter that could mark the object
        /// dirty.
        /// </summary>
        public uint AvgAvgPenaltyAvg {
            get {
                return this.avgAvgPenaltyAvg;
            }
        }

        public uint AvgAvgPenaltyBase {
            get {
                return this.avgAvgPenaltyBase;
            }
        }

        public uint AvgAvgPenaltyCum {
            get {
                return this.avgAvgPenaltyCum;
            }
        }

        public uint AvgAvgPenaltyLast {
            get {
                return this.avgAvgPenaltyLast;
            }
        }

        public uint AvgAvgPenaltyMax {
            get {
                return this.avgAvgPenaltyMax;
            }
        }

        public uint AvgAvgPenaltyMin {
            get {
                return this.avgAvgPenaltyMin;
            }
        }

        public uint AvgAvgPenaltyPer {
            get {
                return this.avgAvgPenaltyPer;
            }
        }

        public double AvgAvgPenaltyRate {
            get {
                return this.avgAvgPenaltyRate;
            }
        }

        public ushort AvgAvgPenaltySpct {
            get {
                return this.avgAvgPenaltySpct;
            }
        }

        public string AvgAvgPenaltyThr {
            get {
                return this.avgAvgPenaltyThr;
            }
        }

        public int AvgAvgPenaltyTr {
            get {
                return this.avgAvgPenaltyTr;
            }
        }

        public uint AvgAvgPenaltyTrBase {
            get {
                return this.avgAvgPenaltyTrBase;
            }
        }

        public uint AvgMaxPenaltyAvg {
            get {
                return this.avgMaxPenaltyAvg;
            }
        }

        public uint AvgMaxPenaltyBase {
            get {
                return this.avgMaxPenaltyBase;
            }
        }

        public uint AvgMaxPenaltyCum {
            get {
                return this.avgMaxPenaltyCum;
            }
        }

        public uint AvgMaxPenaltyLast {
            get {
                return this.avgMaxPenaltyLast;
            }
        }

        public uint AvgMaxPenaltyMax {
            get {
                return this.avgMaxPenaltyMax;
            }
        }

        public uint AvgMaxPenaltyMin {
            get {
                return this.avgMaxPenaltyMin;
            }
        }

        public uint AvgMaxPenaltyPer {
            get {
                return this.avgMaxPenaltyPer;
            }
        }

        public double AvgMaxPenaltyRate {
            get {
                return this.avgMaxPenaltyRate;
            }
        }

        public ushort AvgMaxPenaltySpct {
            get {
                return this.avgMaxPenaltySpct;
            }
        }

        public string AvgMaxPenaltyThr {
            get {
                return this.avgMaxPenaltyThr;
            }
        }

        public int AvgMaxPenaltyTr {
            get {
                return this.avgMaxPenaltyTr;
            }
        }

        public uint AvgMaxPenaltyTrBase {
            get {
                return this.avgMaxPenaltyTrBase;
            }
        }

        /// <summary>
        /// The only non-public accessor. It is visible to derived classes and to the same assembly,
        /// while the value is still written as the childAction attribute by WriteXml.
        /// </summary>
        internal protected string ChildAction {
            get {
                return this.childAction;
            }
        }

        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        public uint CurAvgPenaltyAvg {
            get {
                return this.curAvgPenaltyAvg;
            }
        }

        public uint CurAvgPenaltyBase {
            get {
                return this.curAvgPenaltyBase;
            }
        }

        public uint CurAvgPenaltyCum {
            get {
                return this.curAvgPenaltyCum;
            }
        }

        public uint CurAvgPenaltyLast {
            get {
                return this.curAvgPenaltyLast;
            }
        }

        public uint CurAvgPenaltyMax {
            get {
                return this.curAvgPenaltyMax;
            }
        }

        public uint CurAvgPenaltyMin {
            get {
                return this.curAvgPenaltyMin;
            }
        }

        public uint CurAvgPenaltyPer {
            get {
                return this.curAvgPenaltyPer;
            }
        }

        public double CurAvgPenaltyRate {
            get {
                return this.curAvgPenaltyRate;
            }
        }

        public ushort CurAvgPenaltySpct {
            get {
                return this.curAvgPenaltySpct;
            }
        }

        public string CurAvgPenaltyThr {
            get {
                return this.curAvgPenaltyThr;
            }
        }

        public int CurAvgPenaltyTr {
            get {
                return this.curAvgPenaltyTr;
            }
        }

        public uint CurAvgPenaltyTrBase {
            get {
                return this.curAvgPenaltyTrBase;
            }
        }

        /// <summary>
        /// The CurMaxPenalty getters return ulong, so callers combining them with the uint
        /// AvgMaxPenalty values need a 64-bit type to avoid narrowing.
        /// </summary>
        public ulong CurMaxPenaltyAvg {
            get {
                return this.curMaxPenaltyAvg;
            }
        }

        public ulong CurMaxPenaltyBase {
            get {
                return this.curMaxPenaltyBase;
            }
        }

        public ulong CurMaxPenaltyCum {
            get {
                return this.curMaxPenaltyCum;
            }
        }

        public ulong CurMaxPenaltyLast {
            get {
                return this.curMaxPenaltyLast;
            }
        }

        public ulong CurMaxPenaltyMax {
            get {
                return this.curMaxPenaltyMax;
            }
        }

        public ulong CurMaxPenaltyMin {
            get {
                return this.curMaxPenaltyMin;
            }
        }

        public ulong CurMaxPenaltyPer {
            get {
                return this.curMaxPenaltyPer;
            }
        }

        public double CurMaxPenaltyRate {
            get {
                return this.curMaxPenaltyRate;
            }
        }

        public ushort CurMaxPenaltySpct {
            get {
                return this.curMaxPenaltySpct;
            }
        }

        public string CurMaxPenaltyThr {
            get {
                return this.curMaxPenaltyThr;
            }
        }

        /// <summary>
        /// Returns long, so it can hold negative values and magnitudes beyond int.
        /// </summary>
        public long CurMaxPenaltyTr {
            get {
                return this.curMaxPenaltyTr;
            }
        }

        public ulong CurMaxPenaltyTrBase {
            get {
                return this.curMaxPenaltyTrBase;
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
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the parent
        /// constructor, this only appends to child and does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Lists the same five privilege names that Meta passes to AciMoMeta. They are separate
        /// arrays, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

        /// <summary>
        /// Uses the element name "isisFtagTreeStats1d", which is the same XML name given to
        /// AciMoMeta in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisFtagTreeStats1d", option);
        }

        /// <summary>
        /// Writes one element. With option All, every attribute below is written and then the
        /// children. With any other option that passes the dirty check, the element is written with
        /// no attributes, holding only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Returning before WriteStartElement means a clean object contributes nothing at all
            // in Dirty mode, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Attributes must be written right after the start tag. XmlWriter throws if an
            // attribute is written after child content, which is why childWriteXml comes last.
            w.WriteStartElement(localName);
            // Each attribute has its own option check. The order of the checks below is
            // alphabetical by XML name and matches the case order in LoadFromXml.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyAvg", XmlConvert.ToString(this.avgAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyBase", XmlConvert.ToString(this.avgAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyCum", XmlConvert.ToString(this.avgAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyLast", XmlConvert.ToString(this.avgAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMax", XmlConvert.ToString(this.avgAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMin", XmlConvert.ToString(this.avgAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyPer", XmlConvert.ToString(this.avgAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-invariant text, such as "0.5" rather than a
                // comma decimal, and writes infinity as "INF", so LoadFromXml can read the value
                // back.
                w.WriteAttributeString("avgAvgPenaltyRate", XmlConvert.ToString(this.avgAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltySpct", XmlConvert.ToString(this.avgAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written without conversion, exactly as they were loaded.
                w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTr", XmlConvert.ToString(this.avgAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTrBase", XmlConvert.ToString(this.avgAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyAvg", XmlConvert.ToString(this.avgMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyBase", XmlConvert.ToString(this.avgMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyCum", XmlConvert.ToString(this.avgMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyLast", XmlConvert.ToString(this.avgMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMax", XmlConvert.ToString(this.avgMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMin", XmlConvert.ToString(this.avgMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyPer", XmlConvert.ToString(this.avgMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyRate", XmlConvert.ToString(this.avgMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltySpct", XmlConvert.ToString(this.avgMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTr", XmlConvert.ToString(this.avgMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTrBase", XmlConvert.ToString(this.avgMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                // childAction is emitted among the numeric attributes even though it is a string,
                // to keep the alphabetical order.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyAvg", XmlConvert.ToString(this.curAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyBase", XmlConvert.ToString(this.curAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyCum", XmlConvert.ToString(this.curAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyLast", XmlConvert.ToString(this.curAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMax", XmlConvert.ToString(this.curAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMin", XmlConvert.ToString(this.curAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyPer", XmlConvert.ToString(this.curAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyRate", XmlConvert.ToString(this.curAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltySpct", XmlConvert.ToString(this.curAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                // A negative trend value is written with a leading minus, for example -5 as "-5",
                // which ToInt32 parses back on load.
                w.WriteAttributeString("curAvgPenaltyTr", XmlConvert.ToString(this.curAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTrBase", XmlConvert.ToString(this.curAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyAvg", XmlConvert.ToString(this.curMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyBase", XmlConvert.ToString(this.curMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyCum", XmlConvert.ToString(this.curMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyLast", XmlConvert.ToString(this.curMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMax", XmlConvert.ToString(this.curMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMin", XmlConvert.ToString(this.curMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyPer", XmlConvert.ToString(this.curMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyRate", XmlConvert.ToString(this.curMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltySpct", XmlConvert.ToString(this.curMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                // Written from the 64-bit long field, so values beyond the int range are written
                // as given and read back with ToInt64.
                w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString(this.curMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTrBase", XmlConvert.ToString(this.curMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                // dn is written from the inherited field, between the curMax attributes and
                // lastCollOffset in the alphabetical sequence.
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
            // The regex counts square brackets as nesting depth and only splits at a slash where
            // that depth is zero. For example, dn "a/b-[x/y]" yields rn "b-[x/y]", not "y]".
            if (option == WriteXmlOption.All) {
                // When rn is missing, it is derived from dn by dropping everything up to and
                // including the last slash. A dn with no slash is written back whole as rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            // status is the last attribute, and the only one whose metadata marks it ReadWrite.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // The same option is passed down, so children in Dirty mode apply their own dirty
            // checks.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the start tag of this element. It reads the attributes,
        /// then, unless the element is empty, reads the nested elements up to this element's end
        /// tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before MoveToNextAttribute. Once the reader is on an attribute,
            // IsEmptyElement reports false, and an empty element would then be treated as having
            // content.
            var empty = r.IsEmptyElement;
            // The handle is stored before any parsing and is also passed to each child in the loop
            // below.
            SetHandle(Acihandle);
            // Visits every attribute in document order. A later attribute with the same meaning
            // overwrites an earlier one.
            while (r.MoveToNextAttribute()) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // rest from loading.
                try {
                    switch (r.Name) {
                    case "avgAvgPenaltyAvg":
                        // For example, "4294967296" makes ToUInt32 throw OverflowException, and
                        // "abc" makes it throw FormatException. In both cases the catch below
                        // stores the text in xtraProperty and the field keeps its old value.
                        this.avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyBase":
                        this.avgAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyCum":
                        this.avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyLast":
                        this.avgAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyMax":
                        this.avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyMin":
                        this.avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyPer":
                        this.avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgAvgPenaltyRate":
                        this.avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgAvgPenaltySpct":
                        // Values from 0 to 65535 parse; anything larger or negative falls to the
                        // catch.
                        this.avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgAvgPenaltyThr":
                        // Taken verbatim with no pattern check.
                        this.avgAvgPenaltyThr = r.Value;
                        break;
                    case "avgAvgPenaltyTr":
                        // Accepts negative values, unlike the TrBase case next to it.
                        this.avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgAvgPenaltyTrBase":
                        this.avgAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyAvg":
                        this.avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyBase":
                        this.avgMaxPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyCum":
                        this.avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyLast":
                        this.avgMaxPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyMax":
                        this.avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyMin":
                        this.avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyPer":
                        this.avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "avgMaxPenaltyRate":
                        this.avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "avgMaxPenaltySpct":
                        this.avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "avgMaxPenaltyThr":
                        this.avgMaxPenaltyThr = r.Value;
                        break;
                    case "avgMaxPenaltyTr":
                        this.avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "avgMaxPenaltyTrBase":
                        this.avgMaxPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curAvgPenaltyAvg":
                        this.curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyBase":
                        this.curAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyCum":
                        this.curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyLast":
                        this.curAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyMax":
                        this.curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyMin":
                        this.curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyPer":
                        this.curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curAvgPenaltyRate":
                        this.curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "curAvgPenaltySpct":
                        this.curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curAvgPenaltyThr":
                        this.curAvgPenaltyThr = r.Value;
                        break;
                    case "curAvgPenaltyTr":
                        this.curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "curAvgPenaltyTrBase":
                        this.curAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "curMaxPenaltyAvg":
                        // ToUInt64 lets the curMaxPenalty values reach 18446744073709551615, far
                        // beyond the 4294967295 limit of the uint cases.
                        this.curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyBase":
                        this.curMaxPenaltyBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyCum":
                        this.curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyLast":
                        this.curMaxPenaltyLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyMax":
                        this.curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyMin":
                        this.curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyPer":
                        this.curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "curMaxPenaltyRate":
                        this.curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "curMaxPenaltySpct":
                        this.curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "curMaxPenaltyThr":
                        this.curMaxPenaltyThr = r.Value;
                        break;
                    case "curMaxPenaltyTr":
                        // The only ToInt64 case, matching the long field.
                        this.curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "curMaxPenaltyTrBase":
                        this.curMaxPenaltyTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dn":
                        // dn must be read before rn for the rn derivation below to use it.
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
                        // Only an empty rn attribute is replaced. With dn "a/b/c" already loaded
                        // and rn "", rn becomes "c". If rn comes before dn in the element, this.dn
                        // is still null or left over from an earlier load, and rn stays "" or is
                        // derived from that older dn.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // The key is the attribute name with its first character upper-cased, for
                        // example "fooBar" becomes "FooBar". If Add throws, for instance on a
                        // repeated key, the catch below stores the value through the indexer
                        // instead.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception) {
                    // Uses the indexer rather than Add, so a repeated name overwrites the earlier
                    // value instead of throwing again. Parse failures on known attributes reach
                    // this line too, so they sit in xtraProperty next to unknown attributes.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For an empty element there is nothing more to read, and the reader is left on its
            // last attribute.
            if (empty)
                return;
            // Walks this element's content one node at a time. Each child element is handed to
            // that child's own LoadFromXml, which reads the child's attributes and content.
            while (r.Read()) {
                // The first end tag reached at this level closes this element, so the loop stops
                // there.
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class to create, so a nested element's name must be
                // one ClassFactory knows.
                var mo = ClassFactory.CreateObject(r.Name);
                var bMo = (AciBase) mo;
                // The child is added to the list before it loads, so it is already attached if its
                // own load throws partway.
                this.child.Add(bMo);
                // The same handle is passed down, so the whole subtree shares one handle.
                bMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text "None" and reads no fields. string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Every property metadata entry passes, in order: the property name, the XML attribute
        /// name, the CLR type, the version constant, the access type, two further slots, a value
        /// pattern or null, a list of named constants, and a list of ranges. The XML name must
        /// match the strings used in WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Rate metadata carries typeof(double) to match the field, while it reuses the same
        /// "0-4294967295" range entry as the integer properties.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list of the names given: up to 57 names each
        /// followed by a comma, then at most one more name, so 58 at most. Both parts are optional,
        /// so an empty value also matches. LoadFromXml does not apply this pattern.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The CLR type is ushort, matching the field and its ToUInt16 parse.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The curMaxPenalty metadata entries give typeof(ulong), matching the 64-bit fields and
        /// parsers.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots where the other
        /// entries pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects four-digit year, two-digit month 01 to 12, two-digit day, then "T",
        /// hour 00 to 23, minutes and seconds. An optional three-digit fraction and an optional
        /// offset may follow, and the offset part accepts only a plus sign. "defaultValue" and
        /// "never" are listed as named constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same date-time pattern as modTs, but no named constants are listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, (uint?) null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Rn is ReadOnly here even though LoadFromXml can fill it from dn when the attribute is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, or an empty value.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, (uint?) null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level metadata: the class name, the XML element name, a third name string, the
        /// version constant, the OutputOnly access type, an empty list, the five privilege names
        /// that AccessPrivilege also holds, and the property metadata array. The array order
        /// follows the alphabetical attribute order used by WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStats1d", "isisFtagTreeStats1d", "CDisisFtagTreeStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {AvgAvgPenaltyAvgMeta, AvgAvgPenaltyBaseMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyLastMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgAvgPenaltyTrBaseMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyBaseMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyLastMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, AvgMaxPenaltyTrBaseMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyBaseMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyLastMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurAvgPenaltyTrBaseMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyBaseMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyLastMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, CurMaxPenaltyTrBaseMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
}
