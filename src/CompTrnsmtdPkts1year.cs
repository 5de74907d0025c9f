/*
 * Holds one read-only record of bcast, mcast and total statistics as a node in a managed-object
 * tree, and moves it to and from XML. LoadFromXml fills the private fields from the element's
 * attributes. Any attribute that fails to parse, or that has no matching case, goes into
 * xtraProperty; nested elements become child objects built through ClassFactory. WriteXml emits
 * the same fields as attributes in alphabetical order, but only when asked for all of them, and
 * then writes the children. The static AciPropertyMeta fields and the Meta object describe each
 * property's type, access and allowed pattern, and MakeRn returns the same fixed relative name
 * that Meta carries.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    /// <summary>
    /// Relies on inherited members that it does not declare: dn, rn, status, child, xtraProperty
    /// and dirtyMask0, plus SetHandle, IsDirty and childWriteXml. Within this class, the only way
    /// values get into the fields is LoadFromXml, because every property has only a getter.
    /// </summary>
    public class CompTrnsmtdPkts1year : ManagedObject
    {
        /// <summary>
        /// The twelve bcast fields follow one layout, and the mcast and total groups below repeat
        /// it. Each group has eight ulong counters, a double Rate, a ushort Spct, a string Thr, a
        /// signed long Tr and a ulong TrBase. Each field starts at 0 or null and stays there if its
        /// attribute never arrives.
        /// </summary>
        private ulong bcastAvg;
        private ulong bcastBase;
        private ulong bcastCum;
        private ulong bcastLast;
        private ulong bcastMax;
        private ulong bcastMin;
        private ulong bcastPer;
        private double bcastRate;
        private ushort bcastSpct;
        /// <summary>
        /// Stored exactly as received. The comma-separated pattern in BcastThrMeta is not checked
        /// when loading.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// The Tr fields are the only signed integers here, so "-5" loads into them, while the same
        /// text fails for every ulong field.
        /// </summary>
        private long bcastTr;
        private ulong bcastTrBase;
        /// <summary>
        /// Loaded and written back like the other attributes, but it has no AciPropertyMeta entry
        /// in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Because this is a ushort, a cnt attribute such as "70000" overflows XmlConvert.ToUInt16
        /// and ends up in xtraProperty, leaving cnt unchanged.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// A uint, so it accepts 0 through 4294967295; anything outside that range is diverted to
        /// xtraProperty.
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
        /// The timestamp text is kept as a string rather than parsed into a DateTime, so whatever
        /// text arrived is written back out unchanged.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Like modTs, the interval bounds are raw strings; the timestamp pattern in their metadata
        /// is not applied here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong totalAvg;
        private ulong totalBase;
        private ulong totalCum;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ulong totalPer;
        private double totalRate;
        private ushort totalSpct;
        private string totalThr;
        private long totalTr;
        private ulong totalTrBase;
        /// <summary>
        /// Every bit MarkDirty stores into dirtyMask0. The class never clears or tests individual
        /// bits itself.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        /// <summary>
        ///Constructor
        /// </summary>
        public CompTrnsmtdPkts1year() {
        }

        /// <summary>
        ///Constructor
        /// </summary>
        public CompTrnsmtdPkts1year(ManagedObject pMo) {
            // The parent is recorded before this object is added to the parent's children, so the
            // object already points at its parent when it enters the parent's list.
            this.SetParentManagedObject(pMo);
            // A null pMo throws here, after SetParentManagedObject has already received the null.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing into it. After this, WriteXml
        /// with the Dirty option no longer returns early, as long as IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        /// <summary>
        /// Returns 0 on a fresh object, and also when the bcastAvg attribute was missing or failed
        /// ToUInt64; in the failure case the raw text is in xtraProperty instead.
        /// </summary>
        public ulong BcastAvg
        {
            get
            {
                return bcastAvg;
            }
        }

        public ulong BcastBase
        {
            get
            {
                return bcastBase;
            }
        }

        public ulong BcastCum
        {
            get
            {
                return bcastCum;
            }
        }

        public ulong BcastLast
        {
            get
            {
                return bcastLast;
            }
        }

        public ulong BcastMax
        {
            get
            {
                return bcastMax;
            }
        }

        public ulong BcastMin
        {
            get
            {
                return bcastMin;
            }
        }

        public ulong BcastPer
        {
            get
            {
                return bcastPer;
            }
        }

        /// <summary>
        /// Can be NaN or an infinity, so compare with double.IsNaN rather than ==.
        /// </summary>
        public double BcastRate
        {
            get
            {
                return bcastRate;
            }
        }

        public ushort BcastSpct
        {
            get
            {
                return bcastSpct;
            }
        }

        /// <summary>
        /// Null until a bcastThr attribute is loaded; it then holds the attribute text, possibly a
        /// comma-separated list.
        /// </summary>
        public string BcastThr
        {
            get
            {
                return bcastThr;
            }
        }

        /// <summary>
        /// Signed, unlike its neighbours, so negative values are possible.
        /// </summary>
        public long BcastTr
        {
            get
            {
                return bcastTr;
            }
        }

        public ulong BcastTrBase
        {
            get
            {
                return bcastTrBase;
            }
        }

        /// <summary>
        /// Kept protected internal, unlike the public getters around it, so only derived types and
        /// the same assembly can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Limited to 0 through 65535 by its ushort type.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public ulong McastAvg
        {
            get
            {
                return mcastAvg;
            }
        }

        public ulong McastBase
        {
            get
            {
                return mcastBase;
            }
        }

        public ulong McastCum
        {
            get
            {
                return mcastCum;
            }
        }

        public ulong McastLast
        {
            get
            {
                return mcastLast;
            }
        }

        public ulong McastMax
        {
            get
            {
                return mcastMax;
            }
        }

        public ulong McastMin
        {
            get
            {
                return mcastMin;
            }
        }

        public ulong McastPer
        {
            get
            {
                return mcastPer;
            }
        }

        public double McastRate
        {
            get
            {
                return mcastRate;
            }
        }

        public ushort McastSpct
        {
            get
            {
                return mcastSpct;
            }
        }

        public string McastThr
        {
            get
            {
                return mcastThr;
            }
        }

        public long McastTr
        {
            get
            {
                return mcastTr;
            }
        }

        public ulong McastTrBase
        {
            get
            {
                return mcastTrBase;
            }
        }

        /// <summary>
        /// Returns the raw timestamp text, or null when no modTs attribute was loaded.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// The total getters mirror the bcast and mcast groups and share their defaults and failure
        /// behaviour.
        /// </summary>
        public ulong TotalAvg
        {
            get
            {
                return totalAvg;
            }
        }

        public ulong TotalBase
        {
            get
            {
                return totalBase;
            }
        }

        public ulong TotalCum
        {
            get
            {
                return totalCum;
            }
        }

        public ulong TotalLast
        {
            get
            {
                return totalLast;
            }
        }

        public ulong TotalMax
        {
            get
            {
                return totalMax;
            }
        }

        public ulong TotalMin
        {
            get
            {
                return totalMin;
            }
        }

        public ulong TotalPer
        {
            get
            {
                return totalPer;
            }
        }

        public double TotalRate
        {
            get
            {
                return totalRate;
            }
        }

        public ushort TotalSpct
        {
            get
            {
                return totalSpct;
            }
        }

        public string TotalThr
        {
            get
            {
                return totalThr;
            }
        }

        public long TotalTr
        {
            get
            {
                return totalTr;
            }
        }

        public ulong TotalTrBase
        {
            get
            {
                return totalTrBase;
            }
        }

        /// <summary>
        /// Appends with no duplicate or null check, so adding the same object twice makes WriteXml
        /// emit it twice through childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo) { this.child.Add(mo); }
        /// <summary>
        /// Delegates using the element name "compTrnsmtdPkts1year", the same name Meta carries; use
        /// the other overload to write under a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
           this.WriteXml(w, "compTrnsmtdPkts1year", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // With Dirty on an object that is not dirty, nothing is written, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // The element is opened even for non-All options. With Dirty on a dirty object, every
            // attribute guard below is false, so the output is a bare element holding only what
            // childWriteXml writes.
            w.WriteStartElement(localName);
            // Each of the 45 attributes has its own identical guard, so either all of them are
            // written (All) or none are. The order is alphabetical by attribute name, with the
            // inherited dn, rn and status slotted in.
            if (WriteXmlOption.All == option)
            {

                // XmlConvert.ToString uses invariant formatting, so 1234567 is written as
                // "1234567" with no group separators. That is the form XmlConvert.ToUInt64 accepts
                // again in LoadFromXml.
                w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
            }
            if (WriteXmlOption.All == option)
            {

                // String fields are written verbatim. A Thr that was never loaded is null and
                // comes out as an empty attribute value, so it reloads as "" rather than null.
                w.WriteAttributeString("bcastThr", this.bcastThr);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
            }
            if (WriteXmlOption.All == option)
            {

                // Written although Meta has no entry for it; LoadFromXml reads it back through its
                // own case.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (WriteXmlOption.All == option)
            {

                // dn comes before rn in the output. That matters because the rn case in
                // LoadFromXml can only derive a name from a dn that was already read.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option)
            {

                // If rn is empty but dn is not, rn is taken from dn. The regex uses a balancing
                // group to count bracket depth and removes everything up to the last slash at
                // depth zero. For example, "a/b-[c/d]" becomes "b-[c/d]", because the slash inside
                // the brackets is at depth one. If dn has no slash at depth zero, it is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }
            if (WriteXmlOption.All == option)
            {

                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
            }
            // Children are written after all attributes, because XmlWriter throws if an attribute
            // is written once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this object's start element. The method consumes the
        /// attributes, then any nested content, and returns on this element's end tag; for an empty
        /// element it returns while still on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement is only
            // meaningful while the reader sits on the element node.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle, possibly null, is passed
            // to every child at the recursive LoadFromXml call below.
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. After the last one the reader stays on that
            // attribute, and the Read loop below moves from there into the element's content.
            while (r.MoveToNextAttribute())
            {
                // Matches on the qualified name, so a prefixed attribute such as "p:cnt" does not
                // hit the "cnt" case and falls through to default.
                switch (r.Name) {
                    case "bcastAvg":
                        try
                        {
                            // For example, "12" sets bcastAvg to 12. Input like "-3" or "abc"
                            // makes ToUInt64 throw; the catch stores the raw text in xtraProperty
                            // under the key Utils.FirstCharUpper builds from the attribute name,
                            // and bcastAvg keeps its previous value.
                            bcastAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastBase":
                        try
                        {
                            bcastBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastCum":
                        try
                        {
                            bcastCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastLast":
                        try
                        {
                            bcastLast = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastMax":
                        try
                        {
                            bcastMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastMin":
                        try
                        {
                            bcastMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastPer":
                        try
                        {
                            bcastPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastRate":
                        try
                        {
                            bcastRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastSpct":
                        try
                        {
                            // Spct values are limited to ushort; "65535" parses, while "65536"
                            // overflows into xtraProperty.
                            bcastSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastThr":
                        try
                        {
                            bcastThr = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastTr":
                        try
                        {
                            // The only signed parse in this loop: "-5" succeeds here, whereas the
                            // same text sends any ulong attribute to xtraProperty.
                            bcastTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "bcastTrBase":
                        try
                        {
                            bcastTrBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "childAction":
                        try
                        {
                            childAction = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "cnt":
                        try
                        {
                            cnt = XmlConvert.ToUInt16(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "dn":
                        try
                        {
                            // Setting dn here is what lets a later empty rn attribute be derived
                            // from it at the rn case.
                            dn = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "lastCollOffset":
                        try
                        {
                            // "4294967295" is the largest value that fits; one more overflows into
                            // xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastAvg":
                        try
                        {
                            mcastAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastBase":
                        try
                        {
                            mcastBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastCum":
                        try
                        {
                            mcastCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastLast":
                        try
                        {
                            mcastLast = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastMax":
                        try
                        {
                            mcastMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastMin":
                        try
                        {
                            mcastMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastPer":
                        try
                        {
                            mcastPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastRate":
                        try
                        {
                            mcastRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastSpct":
                        try
                        {
                            mcastSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastThr":
                        try
                        {
                            mcastThr = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastTr":
                        try
                        {
                            mcastTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "mcastTrBase":
                        try
                        {
                            mcastTrBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "modTs":
                        try
                        {
                            modTs = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "repIntvEnd":
                        try
                        {
                            repIntvEnd = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "repIntvStart":
                        try
                        {
                            repIntvStart = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "rn":
                        try
                        {
                            // An empty rn is replaced with the last top-level segment of dn, using
                            // the same regex as WriteXml; for example, dn
                            // "x/y/CDcompTrnsmtdPkts1year" gives "CDcompTrnsmtdPkts1year". This
                            // uses dn as it stands at this moment, so if rn comes before dn in the
                            // attribute list, a fresh object's dn is still null and rn stays
                            // empty.
                            rn = String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "status":
                        try
                        {
                            status = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalAvg":
                        try
                        {
                            totalAvg = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalBase":
                        try
                        {
                            totalBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalCum":
                        try
                        {
                            totalCum = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalLast":
                        try
                        {
                            totalLast = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalMax":
                        try
                        {
                            totalMax = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalMin":
                        try
                        {
                            totalMin = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalPer":
                        try
                        {
                            totalPer = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalRate":
                        try
                        {
                            totalRate = XmlConvert.ToDouble(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalSpct":
                        try
                        {
                            totalSpct = XmlConvert.ToUInt16(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalThr":
                        try
                        {
                            totalThr = r.Value;
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalTr":
                        try
                        {
                            totalTr = XmlConvert.ToInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    case "totalTrBase":
                        try
                        {
                            totalTrBase = XmlConvert.ToUInt64(r.Value);
                        }
                        catch (Exception) { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                        break;

                    default:
						// Any attribute name not listed above is kept as text in xtraProperty
						// rather than discarded, using the same key form as the parse-failure
						// paths.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                       break;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty)
               return;

            // Reading ends either at this element's end tag or when the input runs out; in the
            // second case the method returns without having seen an end tag.
            while (r.Read()) {
                // Each child's LoadFromXml consumes through its own end tag, so the first
                // EndElement seen at this level belongs to this element.
                if (XmlNodeType.EndElement == r.NodeType) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // The child type is chosen from the element name. A returned object that is not an
                // AciBase makes the cast throw, and that stops loading of the remaining children.
                AciBase aciChild = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so if its load throws, the partly filled
                // child stays in the list.
                child.Add(aciChild);
                // The recursion uses the same reader, which leaves it on the child's end tag, or
                // on the child's last attribute if the child element was empty, ready for the next
                // Read.
                aciChild.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Holds the same single privilege, "admin", that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Always the fixed name "CDcompTrnsmtdPkts1year", with nothing taken from field values. It
        /// is the same string passed as the third name to Meta.
        /// </summary>
        public override string MakeRn() {
            return "CDcompTrnsmtdPkts1year";
        }
        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so the result is
        /// always "None".
        /// </summary>
        public string MakePDn() {
            String pdn = string.Format("None");
            return pdn;
        }

        /// <summary>
        /// Every property meta follows this argument shape: property name, attribute name, CLR
        /// type, the same version constant, access type, two nullable slots, a pattern or null, a
        /// string list and a range list. The range list is "0-4294967295" throughout.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 of the listed tokens, such as
        /// "maxHigh,avgWarn". Because both parts are optional, it also matches an empty string. The
        /// same pattern is repeated for McastThr and TotalThr.
        /// </summary>
        public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Dn and Rn are the only entries passing 0 and 256 in the two nullable slots; all others
        /// pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, then "T" and hours 00-23,
        /// minutes and seconds. An optional three-digit fraction and an optional offset that starts
        /// with "+" may follow. ModTs is the only entry with a non-empty string list, holding
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The interval bounds reuse the ModTs timestamp pattern but have an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Lists 44 property metas in the same alphabetical order WriteXml uses, including the
        /// inherited Dn, Rn and Status but not childAction. Adding a property means changing the
        /// field, the getter, both XML methods, a meta field and this array together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdPkts1year", "compTrnsmtdPkts1year", "CDcompTrnsmtdPkts1year", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" } , new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta});

    }

}
