/*
 * Holds a snapshot of transmit packet statistics and moves it between XML and typed fields. The
 * statistics come in four counter families (drop, mcast, pkts, ucast), each with the same twelve
 * readings, plus interval, timestamp and count fields. LoadFromXml copies each attribute of the
 * current element into its field, keeps unknown or unparseable attributes in the inherited
 * xtraProperty map, then builds nested child objects through ClassFactory. WriteXml emits the same
 * attributes in alphabetical order and recurses into children through childWriteXml. The static
 * AciPropertyMeta and AciMoMeta fields describe each attribute's name, type and access, while
 * inherited members supply dn, rn, status, child and the dirty mask that all of this shares.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// No statistic has a setter, and LoadFromXml is the member here that assigns them. A freshly
    /// constructed object therefore reports zero for each number and null for each string until a
    /// load runs. A second load changes only the fields whose attributes appear in the new element,
    /// so values from an earlier load can survive.
    /// </summary>
    public class OpflexIDEpTxPkts1qtr : ManagedObject {
        /// <summary>
        /// Read and written as the childAction attribute, but unlike every other attribute it has
        /// no AciPropertyMeta entry, and its property is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 raises OverflowException in
        /// LoadFromXml. The catch there leaves cnt at its previous value and keeps the text in
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of the drop family. The same twelve suffixes repeat for mcast, pkts and ucast with
        /// identical types: Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is
        /// double, Spct is ushort, Thr is string and Tr is a signed long. Keep the four blocks in
        /// step when adding or retyping a reading.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Double, serialized with XmlConvert, which writes non-finite values as INF, -INF and NaN
        /// and reads those same forms back, independent of the current culture.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as raw text. DropThrMeta's pattern describes a comma-separated list of threshold
        /// names, but LoadFromXml copies whatever arrives without checking it against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed and parsed with XmlConvert.ToInt64, so a value such as -5 loads without error
        /// here. The same text sent for a ulong field like dropBase would throw, leave dropBase
        /// unchanged and land in xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// The one uint field, parsed with XmlConvert.ToUInt32. A value of 4294967296, one past its
        /// maximum, overflows and goes to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastBase;
        private ulong mcastCum;
        private ulong mcastLast;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        private ulong mcastTrBase;
        /// <summary>
        /// Timestamp stored as text, never parsed into a date type. ModTsMeta pairs a date-time
        /// pattern with the strings defaultValue and never.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsBase;
        private ulong pktsCum;
        private ulong pktsLast;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        private ulong pktsTrBase;
        /// <summary>
        /// The interval bounds are plain strings with no conversion, so loading them cannot fail on
        /// format. Their metas carry the same date-time pattern as modTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastBase;
        private ulong ucastCum;
        private ulong ucastLast;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        private ulong ucastTrBase;
        /// <summary>
        /// Binary 1111, the low four bits. MarkDirty writes this whole value into the inherited
        /// dirtyMask0, replacing any bits already there rather than OR-ing into them.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Leaves the object without a parent and with every statistic at its default value.
        /// </summary>
        public OpflexIDEpTxPkts1qtr() { }
        /// <summary>
        /// Links both directions: the parent reference is set on this object first, then this
        /// object is registered with pMo. pMo must be non-null, since the second call dereferences
        /// it.
        /// </summary>
        public OpflexIDEpTxPkts1qtr(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Flags the object by assigning FLD_MASK0 to dirtyMask0. WriteXml in Dirty mode consults
        /// IsDirty() before writing anything, so an object that is not dirty is left out of such a
        /// write entirely, together with its children.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower visibility than the other getters: it is reachable only from derived types or
        /// the same assembly.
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
        /// <summary>
        /// Each getter from here on returns its field as last set by LoadFromXml, with no
        /// conversion or validation.
        /// </summary>
        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }
        public ulong DropBase {
            get {
                return dropBase;
            }
        }
        public ulong DropCum {
            get {
                return dropCum;
            }
        }
        public ulong DropLast {
            get {
                return dropLast;
            }
        }
        public ulong DropMax {
            get {
                return dropMax;
            }
        }
        public ulong DropMin {
            get {
                return dropMin;
            }
        }
        public ulong DropPer {
            get {
                return dropPer;
            }
        }
        public double DropRate {
            get {
                return dropRate;
            }
        }
        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }
        public string DropThr {
            get {
                return dropThr;
            }
        }
        /// <summary>
        /// Returns the signed value as parsed, so callers must allow for negatives here, unlike the
        /// ulong readings around it.
        /// </summary>
        public long DropTr {
            get {
                return dropTr;
            }
        }
        public ulong DropTrBase {
            get {
                return dropTrBase;
            }
        }
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        public ulong McastAvg {
            get {
                return mcastAvg;
            }
        }
        public ulong McastBase {
            get {
                return mcastBase;
            }
        }
        public ulong McastCum {
            get {
                return mcastCum;
            }
        }
        public ulong McastLast {
            get {
                return mcastLast;
            }
        }
        public ulong McastMax {
            get {
                return mcastMax;
            }
        }
        public ulong McastMin {
            get {
                return mcastMin;
            }
        }
        public ulong McastPer {
            get {
                return mcastPer;
            }
        }
        public double McastRate {
            get {
                return mcastRate;
            }
        }
        public ushort McastSpct {
            get {
                return mcastSpct;
            }
        }
        public string McastThr {
            get {
                return mcastThr;
            }
        }
        public long McastTr {
            get {
                return mcastTr;
            }
        }
        public ulong McastTrBase {
            get {
                return mcastTrBase;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public ulong PktsAvg {
            get {
                return pktsAvg;
            }
        }
        public ulong PktsBase {
            get {
                return pktsBase;
            }
        }
        public ulong PktsCum {
            get {
                return pktsCum;
            }
        }
        public ulong PktsLast {
            get {
                return pktsLast;
            }
        }
        public ulong PktsMax {
            get {
                return pktsMax;
            }
        }
        public ulong PktsMin {
            get {
                return pktsMin;
            }
        }
        public ulong PktsPer {
            get {
                return pktsPer;
            }
        }
        public double PktsRate {
            get {
                return pktsRate;
            }
        }
        public ushort PktsSpct {
            get {
                return pktsSpct;
            }
        }
        public string PktsThr {
            get {
                return pktsThr;
            }
        }
        public long PktsTr {
            get {
                return pktsTr;
            }
        }
        public ulong PktsTrBase {
            get {
                return pktsTrBase;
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
        public ulong UcastAvg {
            get {
                return ucastAvg;
            }
        }
        public ulong UcastBase {
            get {
                return ucastBase;
            }
        }
        public ulong UcastCum {
            get {
                return ucastCum;
            }
        }
        public ulong UcastLast {
            get {
                return ucastLast;
            }
        }
        public ulong UcastMax {
            get {
                return ucastMax;
            }
        }
        public ulong UcastMin {
            get {
                return ucastMin;
            }
        }
        public ulong UcastPer {
            get {
                return ucastPer;
            }
        }
        public double UcastRate {
            get {
                return ucastRate;
            }
        }
        public ushort UcastSpct {
            get {
                return ucastSpct;
            }
        }
        public string UcastThr {
            get {
                return ucastThr;
            }
        }
        public long UcastTr {
            get {
                return ucastTr;
            }
        }
        public ulong UcastTrBase {
            get {
                return ucastTrBase;
            }
        }
        /// <summary>
        /// Appends mo to the inherited child list, the same list LoadFromXml fills. The cast throws
        /// InvalidCastException when mo is not an AciBase. Unlike the parent-taking constructor, it
        /// does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Supplies the element name opflexIDEpTxPkts1qtr, which matches the second name given to
        /// Meta, and delegates to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w,
                                      WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "opflexIDEpTxPkts1qtr", option);
        }
        /// <summary>
        /// Writes one element named localName. With All, every attribute is written in alphabetical
        /// order, the same order as the LoadFromXml switch and the Meta property list. Each
        /// attribute line is guarded by an All test, so with Dirty on a dirty object, or with any
        /// other option value, only the bare element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
                                      WriteXmlOption option = WriteXmlOption.All) {
            // Returning before WriteStartElement keeps the writer balanced. An object that is not
            // dirty contributes nothing under Dirty, not even an empty tag, and its children are
            // skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // String fields are written directly. The numeric fields below go through
            // XmlConvert.ToString, which formats invariantly so that the XmlConvert parsers in
            // LoadFromXml read the values back.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn comes from the inherited field and also drives the rn fallback further down, so
            // both attributes derive from the same value.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastThr", mcastThr);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            // modTs, like repIntvEnd and repIntvStart, is written exactly as stored, so these
            // texts come back unchanged after a load.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty but dn is set, the regex strips the longest leading run that ends
            // in a slash outside square brackets, leaving the last path segment. It counts [ and ]
            // with a .NET balancing group and accepts a slash only where the count is zero, so a
            // slash inside brackets is kept. Example: dn uni/tn-a/ap-[x/y] backtracks past the
            // bracketed slash and yields ap-[x/y]. The stored rn field is not changed by this.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")  : rn);
            // status is the only attribute whose meta is ReadWrite, yet here it is still written
            // only under All, like the rest.
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastThr", ucastThr);
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            if (option == WriteXmlOption.All)
                 w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
            // Children come after all attributes because XmlWriter rejects attributes once element
            // content has started. The option is passed through to childWriteXml unchanged.
            childWriteXml(w, option);
            // Closes the element opened above, so every path that reaches WriteStartElement ends
            // here with a matching end tag.
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this object's start element. It reads all attributes
        /// first and then, for a non-empty element, every child element up to the matching end tag.
        /// It leaves the reader on that end tag, or still inside an empty element, for the caller's
        /// next Read.
        /// </summary>
        public override void LoadFromXml(XmlReader r,
                                         AciHandle Acihandle = null) {
            // Must be captured before moving to the attributes. IsEmptyElement reports on the node
            // the reader is on, and once MoveToNextAttribute succeeds that node is an attribute,
            // for which the property is false.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child created below.
            SetHandle(Acihandle);
            // Walks the attributes in document order. Well-formed XML has no repeated attribute
            // names, so each field is assigned at most once per load. Fields whose attributes are
            // absent keep whatever value they already had.
            while (r.MoveToNextAttribute()) {
            // The try wraps one attribute at a time, so a bad value skips only that attribute and
            // the loop goes on with the next.
            try {
            // Case labels are exact, case-sensitive attribute names. An attribute spelled any
            // other way, such as Cnt, falls to default.
            switch (r.Name) {
            case "childAction":
            this.childAction = r.Value;
            break;
            case "cnt":
            // ToUInt16 rejects text such as 12.5 or -1 with a FormatException or an
            // OverflowException. The catch below handles either one.
            this.cnt = XmlConvert.ToUInt16(r.Value);
            break;
            case "dn":
            this.dn = r.Value;
            break;
            case "dropAvg":
            this.dropAvg = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropBase":
            this.dropBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropCum":
            this.dropCum = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropLast":
            this.dropLast = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropMax":
            this.dropMax = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropMin":
            this.dropMin = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropPer":
            this.dropPer = XmlConvert.ToUInt64(r.Value);
            break;
            case "dropRate":
            this.dropRate = XmlConvert.ToDouble(r.Value);
            break;
            case "dropSpct":
            this.dropSpct = XmlConvert.ToUInt16(r.Value);
            break;
            case "dropThr":
            this.dropThr = r.Value;
            break;
            case "dropTr":
            this.dropTr = XmlConvert.ToInt64(r.Value);
            break;
            case "dropTrBase":
            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "lastCollOffset":
            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
            break;
            case "mcastAvg":
            this.mcastAvg = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastBase":
            this.mcastBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastCum":
            this.mcastCum = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastLast":
            this.mcastLast = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastMax":
            this.mcastMax = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastMin":
            this.mcastMin = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastPer":
            this.mcastPer = XmlConvert.ToUInt64(r.Value);
            break;
            case "mcastRate":
            this.mcastRate = XmlConvert.ToDouble(r.Value);
            break;
            case "mcastSpct":
            this.mcastSpct = XmlConvert.ToUInt16(r.Value);
            break;
            case "mcastThr":
            this.mcastThr = r.Value;
            break;
            case "mcastTr":
            this.mcastTr = XmlConvert.ToInt64(r.Value);
            break;
            case "mcastTrBase":
            this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "modTs":
            // Stored verbatim. No pattern check runs at load time, for this or any other string
            // field.
            this.modTs = r.Value;
            break;
            case "pktsAvg":
            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsBase":
            this.pktsBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsCum":
            this.pktsCum = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsLast":
            this.pktsLast = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsMax":
            this.pktsMax = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsMin":
            this.pktsMin = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsPer":
            this.pktsPer = XmlConvert.ToUInt64(r.Value);
            break;
            case "pktsRate":
            this.pktsRate = XmlConvert.ToDouble(r.Value);
            break;
            case "pktsSpct":
            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
            break;
            case "pktsThr":
            this.pktsThr = r.Value;
            break;
            case "pktsTr":
            this.pktsTr = XmlConvert.ToInt64(r.Value);
            break;
            case "pktsTrBase":
            this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "repIntvEnd":
            this.repIntvEnd = r.Value;
            break;
            case "repIntvStart":
            this.repIntvStart = r.Value;
            break;
            case "rn":
            // When the rn attribute is empty, rn is rebuilt from dn with the same bracket-aware
            // regex that WriteXml uses. Attributes are visited in document order, so the fallback
            // fires only if dn preceded rn in the element or was set by an earlier load. Otherwise
            // rn stays empty.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
            case "status":
            // Only here and in the rn case are inherited string fields set from the element,
            // alongside dn above.
            this.status = r.Value;
            break;
            case "ucastAvg":
            this.ucastAvg = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastBase":
            this.ucastBase = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastCum":
            this.ucastCum = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastLast":
            this.ucastLast = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastMax":
            this.ucastMax = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastMin":
            this.ucastMin = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastPer":
            this.ucastPer = XmlConvert.ToUInt64(r.Value);
            break;
            case "ucastRate":
            this.ucastRate = XmlConvert.ToDouble(r.Value);
            break;
            case "ucastSpct":
            this.ucastSpct = XmlConvert.ToUInt16(r.Value);
            break;
            case "ucastThr":
            this.ucastThr = r.Value;
            break;
            case "ucastTr":
            this.ucastTr = XmlConvert.ToInt64(r.Value);
            break;
            case "ucastTrBase":
            this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
            break;
            // Unrecognized names are kept rather than dropped, stored under the key
            // Utils.FirstCharUpper makes from the attribute name.
            default:
            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
            }
            } catch(Exception e) {
            // Any exception in the try lands here, whether from a failed parse or from Add itself.
            // The indexer assignment stores the raw text under the same key. The typed field keeps
            // its prior value, so a cnt of 70000 leaves cnt unchanged and xtraProperty holding
            // 70000.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // An empty element has no content, so reading on would consume nodes that belong to
            // the parent.
            if (empty) return;
            // Each Read moves the reader from the attributes into the element's content. The loop
            // relies on each child's LoadFromXml returning on that child's own end tag, or inside
            // an empty child, as this class's version does. That way the next EndElement seen here
            // belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class to create. The cast throws InvalidCastException
                // if the created object is not an AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it is loaded, so if its load throws, the partly filled
                // child is already in the list when the exception leaves this method.
                this.child.Add(child);
                // Recurses with the reader on the child's start element and the same handle, so
                // the child reads its own attributes and content.
                child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text None, whatever the object's dn or rn. String.Format with no
        /// placeholders and no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            var rns = String.Format("None");
            return rns;
        }
        /// <summary>
        /// Holds admin. Meta receives its own separate array literal with the same value, so
        /// changing this array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and .NET type,
        /// then _VersionMeta.Version102j and an access type. CntMeta records ushort, matching the
        /// cnt field and its ToUInt16 parse. Every meta in this class ends with the same
        /// 0-4294967295 string array.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt",
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where every other meta
        /// passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The drop, mcast, pkts and ucast metas follow one template: ReadOnly, no pattern, and a
        /// type matching the field. Adding a reading therefore needs a field, a getter, a write
        /// line, a load case, a meta and an entry in Meta's list.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate",
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct",
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one more name, with every name drawn from the same fixed set. Both parts
        /// are optional, so the empty string also fits. Example: avgMajor,rateHigh fits as one
        /// name-comma group plus a final name.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Declares long, the signed type, in step with the ToInt64 parse of dropTr.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr",
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Declares uint, matching lastCollOffset and its ToUInt32 parse.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset",
            typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate",
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct",
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same threshold-list pattern as DropThrMeta. The mcast, pkts and ucast copies repeat it
        /// in full, so a change to the name set must be made in each one.
        /// </summary>
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr",
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern is a four-digit year, a dash, month 01 to 12, day 00 to 31, a T, hour 00 to
        /// 23, then minutes and seconds 00 to 59. After that come an optional dot with three digits
        /// and an optional plus sign with two two-digit parts joined by a colon.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate",
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct",
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr",
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Same date-time pattern as ModTsMeta, but with an empty string array where ModTsMeta
        /// lists defaultValue and never. RepIntvStartMeta below follows the same form.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Mirrors DnMeta, including the 0 and 256 slots. It describes rn, which both WriteXml and
        /// LoadFromXml may derive from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The only ReadWrite meta here. Its pattern is a comma-separated list of at most three of
        /// created, modified and deleted, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The last family of metas repeats the drop template for the ucast fields, type for type.
        /// </summary>
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate",
            typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct",
            typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr",
            typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr",
            typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Declares ulong like the other TrBase metas, while the matching UcastTrMeta declares the
        /// signed long.
        /// </summary>
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase",
            typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Describes the class as a whole: its class name, the XML element name used by WriteXml, a
        /// third identifier, _VersionMeta.Version102j, OutputOnly access, an empty array, the admin
        /// privilege, and every property meta in alphabetical order. childAction has no meta and is
        /// absent from this list, although WriteXml and LoadFromXml handle it, so code driven by
        /// this list will not see it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1qtr", "opflexIDEpTxPkts1qtr", "CDopflexIDEpTxPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta});
    }
}
