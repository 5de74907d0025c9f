/*
 * Holds one read-only record and moves it to and from XML. The record has four groups of twelve
 * counters each, plus a count, an offset and three timestamps kept as text. LoadFromXml is the
 * only code here that assigns these fields: it matches each attribute of the element by name,
 * keeps unknown or unparsable attributes as strings in xtraProperty, and then builds each nested
 * element as a child object through ClassFactory. WriteXml writes the same attribute names back
 * out, so a loaded object can be written again with the same values, and it then hands the
 * children to childWriteXml. The static AciPropertyMeta and AciMoMeta fields describe each
 * attribute as data, and no method in this class reads them.
 */
using System.Xml;
namespace Calranex.Aci {
    /// <summary>
    /// EqptIngrDropPkts15min Managed Object Class
    /// </summary>
    public class EqptIngrDropPkts15min : ManagedObject {
        /// <summary>
        /// First of four groups of twelve fields with the same layout, repeated by the error,
        /// forwarding and lb groups. In each group Rate is a double, Spct a ushort, Thr a string,
        /// Tr a signed long, and the other eight are ulong. LoadFromXml parses each field with the
        /// XmlConvert method for its type. A value outside that type's range is therefore not
        /// stored in the field but kept as text in xtraProperty.
        /// </summary>
        private ulong bufferAvg;
        private ulong bufferBase;
        private ulong bufferCum;
        private ulong bufferLast;
        private ulong bufferMax;
        private ulong bufferMin;
        private ulong bufferPer;
        private double bufferRate;
        /// <summary>
        /// A ushort holds 0 to 65535. An attribute such as 70000 fails conversion in LoadFromXml,
        /// and this field keeps its earlier value.
        /// </summary>
        private ushort bufferSpct;
        /// <summary>
        /// Kept as the raw attribute text. Nothing in this class checks it against the
        /// comma-separated pattern in BufferThrMeta.
        /// </summary>
        private string bufferThr;
        /// <summary>
        /// The only signed counter in the group. Text such as -5 parses into this field, while the
        /// same text on one of the ulong fields fails conversion and goes to xtraProperty.
        /// </summary>
        private long bufferTr;
        private ulong bufferTrBase;
        /// <summary>
        /// Read and written as an attribute like the counters, but it has no entry in Meta's
        /// property list, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so counts above 65535 in the attribute cannot be stored here and end up in
        /// xtraProperty as text.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Same twelve-field layout as the buffer group, read and written under attribute names
        /// that begin with error.
        /// </summary>
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        /// <summary>
        /// Same twelve-field layout again, under attribute names that begin with forwarding.
        /// </summary>
        private ulong forwardingAvg;
        private ulong forwardingBase;
        private ulong forwardingCum;
        private ulong forwardingLast;
        private ulong forwardingMax;
        private ulong forwardingMin;
        private ulong forwardingPer;
        private double forwardingRate;
        private ushort forwardingSpct;
        private string forwardingThr;
        private long forwardingTr;
        private ulong forwardingTrBase;
        /// <summary>
        /// A uint: a value above 4294967295 or with a minus sign fails conversion on load, and the
        /// field keeps its previous value.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Last of the four twelve-field groups, under attribute names that begin with lb.
        /// </summary>
        private ulong lbAvg;
        private ulong lbBase;
        private ulong lbCum;
        private ulong lbLast;
        private ulong lbMax;
        private ulong lbMin;
        private ulong lbPer;
        private double lbRate;
        private ushort lbSpct;
        private string lbThr;
        private long lbTr;
        private ulong lbTrBase;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are stored as the raw attribute text and never parsed
        /// into date types here. The timestamp pattern in their metas is not applied on load.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15 sets the four lowest bits of a mask. MarkDirty assigns this whole value to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        /// <summary>
        /// Leaves every field at its default value: numbers 0 and strings null until LoadFromXml
        /// fills them. No parent is linked.
        /// </summary>
        public EqptIngrDropPkts15min() {
        }
        
        /// <summary>
        /// Links both ways: it first records pMo as this object's parent, then has pMo add this
        /// object. pMo must not be null, because the second call is made on it directly.
        /// </summary>
        public EqptIngrDropPkts15min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
         
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 instead of OR-ing into it, so repeated calls leave the
        /// same mask of 15.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// None of the getters in this class has a matching setter, and each returns its field as
        /// LoadFromXml last set it. Values change only by loading XML again.
        /// </summary>
        public ulong BufferAvg { get { return bufferAvg; } }
        
        public ulong BufferBase { get { return bufferBase; } }
        
        public ulong BufferCum { get { return bufferCum; } }
        
        public ulong BufferLast { get { return bufferLast; } }
        
        public ulong BufferMax { get { return bufferMax; } }
        
        public ulong BufferMin { get { return bufferMin; } }
        
        public ulong BufferPer { get { return bufferPer; } }
        
        public double BufferRate { get { return bufferRate; } }
        
        public ushort BufferSpct { get { return bufferSpct; } }
        
        public string BufferThr { get { return bufferThr; } }
        
        /// <summary>
        /// May be negative, unlike the ulong counters beside it.
        /// </summary>
        public long BufferTr { get { return bufferTr; } }
        
        public ulong BufferTrBase { get { return bufferTrBase; } }
        
        /// <summary>
        /// Protected internal, so only this assembly and derived classes can read it, even though
        /// it is written as a public attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        
        /// <summary>
        /// Returns 0 when the cnt attribute was absent or failed conversion.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        
        public ulong ErrorAvg { get { return errorAvg; } }
        
        public ulong ErrorBase { get { return errorBase; } }
        
        public ulong ErrorCum { get { return errorCum; } }
        
        public ulong ErrorLast { get { return errorLast; } }
        
        public ulong ErrorMax { get { return errorMax; } }
        
        public ulong ErrorMin { get { return errorMin; } }
        
        public ulong ErrorPer { get { return errorPer; } }
        
        public double ErrorRate { get { return errorRate; } }
        
        public ushort ErrorSpct { get { return errorSpct; } }
        
        public string ErrorThr { get { return errorThr; } }
        
        /// <summary>
        /// Signed like BufferTr. The other counters in this group are unsigned.
        /// </summary>
        public long ErrorTr { get { return errorTr; } }
        
        public ulong ErrorTrBase { get { return errorTrBase; } }
        
        public ulong ForwardingAvg { get { return forwardingAvg; } }
        
        public ulong ForwardingBase { get { return forwardingBase; } }
        
        public ulong ForwardingCum { get { return forwardingCum; } }
        
        public ulong ForwardingLast { get { return forwardingLast; } }
        
        public ulong ForwardingMax { get { return forwardingMax; } }
        
        public ulong ForwardingMin { get { return forwardingMin; } }
        
        public ulong ForwardingPer { get { return forwardingPer; } }
        
        public double ForwardingRate { get { return forwardingRate; } }
        
        public ushort ForwardingSpct { get { return forwardingSpct; } }
        
        public string ForwardingThr { get { return forwardingThr; } }
        
        public long ForwardingTr { get { return forwardingTr; } }
        
        public ulong ForwardingTrBase { get { return forwardingTrBase; } }
        
        /// <summary>
        /// Returns 0 if the attribute was missing or out of the uint range.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }
        
        public ulong LbAvg { get { return lbAvg; } }
        
        public ulong LbBase { get { return lbBase; } }
        
        public ulong LbCum { get { return lbCum; } }
        
        public ulong LbLast { get { return lbLast; } }
        
        public ulong LbMax { get { return lbMax; } }
        
        public ulong LbMin { get { return lbMin; } }
        
        public ulong LbPer { get { return lbPer; } }
        
        public double LbRate { get { return lbRate; } }
        
        public ushort LbSpct { get { return lbSpct; } }
        
        public string LbThr { get { return lbThr; } }
        
        public long LbTr { get { return lbTr; } }
        
        public ulong LbTrBase { get { return lbTrBase; } }
        
        /// <summary>
        /// Returns null when the element had no modTs attribute. Otherwise it returns the text
        /// exactly as received.
        /// </summary>
        public string ModTs { get { return modTs; } }
        
        public string RepIntvEnd { get { return repIntvEnd; } }
        
        public string RepIntvStart { get { return repIntvStart; } }
        
        /// <summary>
        /// This method adds the child ManagedObject to this ManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the same child list that LoadFromXml fills. Unlike the constructor that
            // takes a parent, it does not call SetParentManagedObject on mo, so mo's parent link
            // is left as it was.
            this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name to eqptIngrDropPkts15min, the same name Meta carries as its
            // second argument, and passes the option through unchanged.
            this.WriteXml(w, "eqptIngrDropPkts15min", option);
        }
        
        /// <summary>
        /// Attributes are written only when the option is All. With Dirty on a dirty object, the
        /// element comes out with no attributes of its own and holds only whatever childWriteXml
        /// emits for the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // The check runs before WriteStartElement. A clean object under Dirty therefore writes
            // nothing at all, not even an empty element, and its children are not visited through
            // this object.
            if (WriteXmlOption.Dirty == option && !this.IsDirty()) {
               return;
            }
            // Attributes follow in alphabetical order of name, each under its own guard. Because
            // of that order, dn is written before rn, which LoadFromXml relies on when it has to
            // derive an empty rn from dn.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                // The cast matches the field's type and picks the matching XmlConvert.ToString
                // overload. That overload writes plain invariant digits, which ToUInt64 reads back
                // on load in any culture.
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString((ulong)(this.bufferAvg)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferBase", XmlConvert.ToString((ulong)(this.bufferBase)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString((ulong)(this.bufferCum)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferLast", XmlConvert.ToString((ulong)(this.bufferLast)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString((ulong)(this.bufferMax)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString((ulong)(this.bufferMin)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString((ulong)(this.bufferPer)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString((double)(this.bufferRate)));
            }
            if (WriteXmlOption.All == option) {
                // The ushort overload writes 0 to 65535, and LoadFromXml reads it back with
                // ToUInt16.
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString((ushort)(this.bufferSpct)));
            }
            if (WriteXmlOption.All == option) {
                // String fields are written as held, without conversion. A Thr field that was
                // never loaded is still null at this point.
                w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if (WriteXmlOption.All == option) {
                // The long overload writes a leading minus sign for negative values, and ToInt64
                // reads it back on load.
                w.WriteAttributeString("bufferTr", XmlConvert.ToString((long)(this.bufferTr)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferTrBase", XmlConvert.ToString((ulong)(this.bufferTrBase)));
            }
            if (WriteXmlOption.All == option) {
                // childAction is written here although Meta lists no property for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)(this.cnt)));
            }
            if (WriteXmlOption.All == option) {
                // dn and rn are not declared in this class. dn is written here, ahead of rn, and
                // the rn line below can fall back on it.
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong)(this.errorAvg)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorBase", XmlConvert.ToString((ulong)(this.errorBase)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong)(this.errorCum)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorLast", XmlConvert.ToString((ulong)(this.errorLast)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong)(this.errorMax)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong)(this.errorMin)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong)(this.errorPer)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorRate", XmlConvert.ToString((double)(this.errorRate)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString((ushort)(this.errorSpct)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorTr", XmlConvert.ToString((long)(this.errorTr)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString((ulong)(this.errorTrBase)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingAvg", XmlConvert.ToString((ulong)(this.forwardingAvg)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingBase", XmlConvert.ToString((ulong)(this.forwardingBase)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingCum", XmlConvert.ToString((ulong)(this.forwardingCum)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingLast", XmlConvert.ToString((ulong)(this.forwardingLast)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMax", XmlConvert.ToString((ulong)(this.forwardingMax)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMin", XmlConvert.ToString((ulong)(this.forwardingMin)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingPer", XmlConvert.ToString((ulong)(this.forwardingPer)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingRate", XmlConvert.ToString((double)(this.forwardingRate)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingSpct", XmlConvert.ToString((ushort)(this.forwardingSpct)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingThr", this.forwardingThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingTr", XmlConvert.ToString((long)(this.forwardingTr)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString((ulong)(this.forwardingTrBase)));
            }
            if (WriteXmlOption.All == option) {
                // The uint overload writes 0 to 4294967295, and LoadFromXml reads it back with
                // ToUInt32.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)(this.lastCollOffset)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbAvg", XmlConvert.ToString((ulong)(this.lbAvg)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbBase", XmlConvert.ToString((ulong)(this.lbBase)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbCum", XmlConvert.ToString((ulong)(this.lbCum)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbLast", XmlConvert.ToString((ulong)(this.lbLast)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMax", XmlConvert.ToString((ulong)(this.lbMax)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMin", XmlConvert.ToString((ulong)(this.lbMin)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbPer", XmlConvert.ToString((ulong)(this.lbPer)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbRate", XmlConvert.ToString((double)(this.lbRate)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbSpct", XmlConvert.ToString((ushort)(this.lbSpct)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbThr", this.lbThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbTr", XmlConvert.ToString((long)(this.lbTr)));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lbTrBase", XmlConvert.ToString((ulong)(this.lbTrBase)));
            }
            if (WriteXmlOption.All == option) {
                // modTs is written as the same raw text it was loaded with, so any format it
                // arrived in comes back out unchanged.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, the value written is dn with everything up to
                // and including the last slash outside square brackets removed. The pattern counts
                // [ and ] with the balancing group d, and (?(d)(?!)) rejects a slash while a
                // bracket is still open. For example, dn a/b-[x/y]/c gives c, because the slash
                // inside [x/y] is passed over. A dn with no slash outside brackets does not match
                // and is written whole. The derived value is only written; rn itself stays empty.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                // status is the one property whose meta is ReadWrite. Like the others, it is
                // written only under All.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes, because XmlWriter allows no more
            // attributes once element content has begun. The same option is passed down to them.
            this.childWriteXml(w, option);
            // Closes the element opened above, whatever the children wrote in between.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of this element. It reads the attributes first, then
        /// each nested element in turn. It returns with the reader on this element's end tag, or,
        /// for a self-closing element, on its last attribute. The handle is stored on this object
        /// and passed unchanged to every child, including when it is null.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop. Once the reader is on an attribute,
            // IsEmptyElement reports false, so a self-closing element would otherwise be treated
            // as one with content.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Walks the attributes in document order. A later attribute with a field case simply
            // overwrites what an earlier one set.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a bad value affects only that attribute: its
                // field keeps its earlier value and the loop continues.
                try {
                    switch (r.Name) {
                        case "bufferAvg":
                            this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferBase":
                            this.bufferBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            this.bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferLast":
                            this.bufferLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            this.bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            this.bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            this.bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            // Accepts INF, -INF and NaN as well as plain numbers, matching what
                            // WriteXml emits for doubles.
                            this.bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            // Throws for anything outside 0 to 65535, sending the text to the
                            // catch below.
                            this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            this.bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            // The signed parse: -5 is accepted here, though it would fail on any
                            // of the ulong fields.
                            this.bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bufferTrBase":
                            this.bufferTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            // Stored as raw text, with no conversion that could fail.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Same ushort rule as the Spct fields: 70000 fails and goes to
                            // xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is available to the rn case only if it comes earlier in the
                            // element. WriteXml emits dn first, so its own output meets that
                            // order.
                            this.dn = r.Value;
                            break;
                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            this.errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            this.errorLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            this.errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingAvg":
                            this.forwardingAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingBase":
                            this.forwardingBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingCum":
                            this.forwardingCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingLast":
                            this.forwardingLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMax":
                            this.forwardingMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingMin":
                            this.forwardingMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingPer":
                            this.forwardingPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "forwardingRate":
                            this.forwardingRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "forwardingSpct":
                            this.forwardingSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "forwardingThr":
                            this.forwardingThr = r.Value;
                            break;
                        case "forwardingTr":
                            this.forwardingTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "forwardingTrBase":
                            this.forwardingTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // A uint parse, so -1 or 4294967296 fails and falls to the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lbAvg":
                            this.lbAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbBase":
                            this.lbBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbCum":
                            this.lbCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbLast":
                            this.lbLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMax":
                            this.lbMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbMin":
                            this.lbMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbPer":
                            this.lbPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lbRate":
                            this.lbRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "lbSpct":
                            this.lbSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lbThr":
                            this.lbThr = r.Value;
                            break;
                        case "lbTr":
                            this.lbTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lbTrBase":
                            this.lbTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            // Stored as text. The pattern in ModTsMeta is not checked here.
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn with a known dn is derived with the same pattern
                            // WriteXml uses, so dn a/b-[x/y]/c gives rn c. If the rn attribute
                            // comes before dn, this.dn still holds whatever it held before, and an
                            // empty rn stays empty unless that earlier dn was set.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as text. Nothing here checks it against the created, modified
                            // or deleted list in StatusMeta.
                            this.status = r.Value;
                            break;
                        default:
                            // Any attribute without a case is kept as text under
                            // Utils.FirstCharUpper of its name. If Add throws, the catch below
                            // stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Reached when a conversion fails: text that is not a number, a minus sign on
                    // an unsigned field, or a value beyond the field's type, such as 70000 for a
                    // ushort. The raw text is kept under the same key form as unknown attributes,
                    // so the value is not lost. This also catches a failure from Add in the
                    // default case.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to read, so the method returns
            // here, leaving the reader on the last attribute, or on the element if it had none.
            if (isEmptyElement) {
                return;
            }
            // Reads until this element's end tag. Each child's LoadFromXml must consume that
            // child's whole content, so the first EndElement seen here belongs to this element
            // itself.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
        
                // The element name decides which class is created. The cast throws
                // InvalidCastException if the factory returns something other than an AciBase. The
                // child is added to the list before it loads, so it stays in the list even if its
                // own load throws.
                AciBase child = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The reader is still on the child's start tag here, which is what the child's
                // LoadFromXml expects.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
            // Always returns the fixed text None. string.Format with no placeholders returns its
            // format string unchanged.
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the single privilege admin, the same one Meta lists in its privilege argument.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"} ;
        /// <summary>
        /// Each AciPropertyMeta pairs a public property name with the XML attribute name used by
        /// WriteXml and LoadFromXml, then gives the field's CLR type, a version and an access type.
        /// Every property meta in this class passes the same version and the same one-element range
        /// string. Status is the only one that is not ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Typed double to match bufferRate, while most metas in this group are typed ulong.
        /// </summary>
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 entries
        /// each followed by a comma, then at most one more without a comma. For example,
        /// maxCrit,avgHigh is one comma-terminated entry followed by a final one. ErrorThr,
        /// ForwardingThr and LbThr repeat the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Typed long, the signed type that bufferTr uses.
        /// </summary>
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Typed ushort like the cnt field, though its range string is the same as every other
        /// meta's.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Dn and Rn are the only property metas here that pass 0 and 256 in the two arguments that
        /// are null elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Typed uint to match lastCollOffset.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// The pattern describes a four-digit year, a month 01 to 12, a day 00 to 31, a T, an hour
        /// 00 to 23, and minutes and seconds 00 to 59. It allows an optional dot with three digits
        /// and an optional offset written only with a plus sign. This is the only meta that lists
        /// extra names, defaultValue and never, in the array that is empty for the others.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra names listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new string[] {"0-4294967295"}) ;
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Describes rn, which WriteXml and LoadFromXml derive from dn when the rn text is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// The only ReadWrite property meta. Its pattern allows up to two of created, modified and
        /// deleted each followed by a comma, then at most one more without a comma, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295"}) ;
        
        /// <summary>
        /// Describes the class as a whole: its name, the XML element name that WriteXml uses,
        /// OutputOnly access, the admin privilege, and a list of 56 property metas. childAction has
        /// no entry, while dn, rn and status, which this class inherits rather than declares, do.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts15min", "eqptIngrDropPkts15min", "CDeqptIngrDropPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},  new string[] {"admin"}, new AciPropertyMeta[] {BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}) ;
    }
}
