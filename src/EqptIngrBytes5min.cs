/*
 * Holds one record of flood, multicast and unicast counter values and moves it between XML and
 * typed fields. Within this class only LoadFromXml assigns the private fields. It maps each
 * attribute of the current element to a field, stores unknown or unparsable attributes in
 * xtraProperty, then builds and loads one child object per nested element through ClassFactory.
 * WriteXml emits the same attributes in alphabetical order, followed by the children, but writes
 * attributes only for WriteXmlOption.All. The static AciPropertyMeta fields describe 62 properties
 * by name, type and access, and Meta gathers them in that same order.
 */
namespace Calranex.Aci {
    using System;
    
    
    /// <summary>
    /// Relies on inherited members it does not declare, namely dn, rn, status, child, xtraProperty,
    /// dirtyMask0, SetHandle, IsDirty and childWriteXml. The class itself adds only the counter
    /// fields, read-only getters, the XML mapping and the static metadata.
    /// </summary>
    public class EqptIngrBytes5min : ManagedObject {
        
        /// <summary>
        /// Serialized as the childAction attribute like the other strings. It is the only
        /// serialized value with no AciPropertyMeta entry below. Its getter is protected internal,
        /// so code outside the assembly and outside subclasses cannot read it.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// Stored as ushort, so LoadFromXml accepts only 0 to 65535 here. An attribute such as
        /// cnt=70000 fails XmlConvert.ToUInt16, and the text goes to xtraProperty instead. The
        /// field keeps its previous value, which is 0 on a fresh object.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// First of the twelve flood fields: seven ulong counters from Avg through Per, a double
        /// Rate, a ushort Spct, a string Thr, a signed long Tr and a ulong TrBase. Each starts at
        /// zero or null and changes only when LoadFromXml meets the attribute of the same name.
        /// </summary>
        private ulong floodAvg;
        
        private ulong floodBase;
        
        private ulong floodCum;
        
        private ulong floodLast;
        
        private ulong floodMax;
        
        private ulong floodMin;
        
        private ulong floodPer;
        
        private double floodRate;
        
        /// <summary>
        /// Same ushort limit as cnt: values above 65535, and negative ones, fail to parse and are
        /// kept only in xtraProperty.
        /// </summary>
        private ushort floodSpct;
        
        /// <summary>
        /// Held as raw text. Nothing in this class checks it against the token-list pattern in
        /// FloodThrMeta, so any string the attribute carries is stored and later written back
        /// unchanged.
        /// </summary>
        private string floodThr;
        
        /// <summary>
        /// Signed, unlike the ulong floodTrBase beside it. Text such as -5 parses here through
        /// XmlConvert.ToInt64, while the same text for floodTrBase fails ToUInt64 and lands in
        /// xtraProperty.
        /// </summary>
        private long floodTr;
        
        /// <summary>
        /// Unsigned partner of floodTr. The same numeric text can load into one field and fail for
        /// the other when it carries a minus sign.
        /// </summary>
        private ulong floodTrBase;
        
        /// <summary>
        /// uint, so the accepted range is 0 to 4294967295, the same span that every AciPropertyMeta
        /// entry below lists.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Kept as a string, not a DateTime. LoadFromXml stores the attribute text as it arrives,
        /// while ModTsMeta records the expected layout plus two named values it also allows.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// First of the twenty-one multicast fields. The first seven are ulong counters that match
        /// the flood ones, followed by a double Rate as in flood. Next come nine Rate-prefixed
        /// fields that flood lacks; all are doubles except RateSpct, a ushort, and RateThr, a
        /// string. Spct, Thr, Tr and TrBase close the group, as in flood.
        /// </summary>
        private ulong multicastAvg;
        
        private ulong multicastBase;
        
        private ulong multicastCum;
        
        private ulong multicastLast;
        
        private ulong multicastMax;
        
        private ulong multicastMin;
        
        private ulong multicastPer;
        
        private double multicastRate;
        
        private double multicastRateAvg;
        
        private double multicastRateLast;
        
        private double multicastRateMax;
        
        private double multicastRateMin;
        
        /// <summary>
        /// ushort like multicastSpct, so 0 to 65535. The Rate-prefixed set keeps its own Spct and
        /// Thr, separate from the plain multicastSpct and multicastThr fields.
        /// </summary>
        private ushort multicastRateSpct;
        
        private string multicastRateThr;
        
        /// <summary>
        /// A double, while multicastTr is a long. The two are parsed by different XmlConvert calls,
        /// so a fractional value like 1.5 is accepted here but would fail for multicastTr.
        /// </summary>
        private double multicastRateTr;
        
        private double multicastRateTrBase;
        
        private double multicastRateTtl;
        
        private ushort multicastSpct;
        
        private string multicastThr;
        
        /// <summary>
        /// Signed long. multicastTrBase below is ulong, matching the flood pair.
        /// </summary>
        private long multicastTr;
        
        private ulong multicastTrBase;
        
        /// <summary>
        /// repIntvEnd and repIntvStart stay strings. Their metadata carries the same pattern as
        /// modTs but, unlike ModTsMeta, no extra named values.
        /// </summary>
        private string repIntvEnd;
        
        private string repIntvStart;
        
        /// <summary>
        /// First of the twenty-one unicast fields. They mirror the multicast ones name for name and
        /// type for type, and are read and written in the same relative order.
        /// </summary>
        private ulong unicastAvg;
        
        private ulong unicastBase;
        
        private ulong unicastCum;
        
        private ulong unicastLast;
        
        private ulong unicastMax;
        
        private ulong unicastMin;
        
        private ulong unicastPer;
        
        /// <summary>
        /// Opens the unicast doubles. Eight doubles run from here through unicastRateTtl, broken
        /// only by unicastRateSpct (ushort) and unicastRateThr (string).
        /// </summary>
        private double unicastRate;
        
        private double unicastRateAvg;
        
        private double unicastRateLast;
        
        private double unicastRateMax;
        
        private double unicastRateMin;
        
        private ushort unicastRateSpct;
        
        private string unicastRateThr;
        
        private double unicastRateTr;
        
        private double unicastRateTrBase;
        
        private double unicastRateTtl;
        
        private ushort unicastSpct;
        
        private string unicastThr;
        
        /// <summary>
        /// Signed like floodTr and multicastTr. All three Tr fields are long and all three TrBase
        /// fields are ulong.
        /// </summary>
        private long unicastTr;
        
        private ulong unicastTrBase;
        
        /// <summary>
        /// The mask that MarkDirty stores into dirtyMask0. 15 is binary 1111, so the four lowest
        /// bits are set and all others are clear.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// Leaves every field at its default value: numbers at zero and strings at null. Such an
        /// object gets its values from a later LoadFromXml call.
        /// </summary>
        public EqptIngrBytes5min() {
        }
        
        /// <summary>
        /// Attaches the new object to pMo in two steps. It first records pMo as parent, then asks
        /// pMo to add it, so the parent link is already set when AddManagedObject runs. A null pMo
        /// cannot work: at the latest, the pMo.AddManagedObject call throws NullReferenceException.
        /// </summary>
        public EqptIngrBytes5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than combines: dirtyMask0 becomes exactly 15, dropping any higher bits
        /// that were set before. When WriteXml is called with WriteXmlOption.Dirty, it asks
        /// IsDirty() whether to write this object at all.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Readable only from this assembly or from subclasses; every other property getter in the
        /// class is public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// None of the getters has a setter. Each returns its field exactly as LoadFromXml left it,
        /// which is zero or null for any attribute that was missing or failed to parse.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// The flood getters from here through FloodTrBase return stored values only. Nothing is
        /// derived from Base, Cum or Last on read, so any relation between them comes from the XML
        /// that was loaded.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }
        
        public ulong FloodBase {
            get {
                return this.floodBase;
            }
        }
        
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }
        
        public ulong FloodLast {
            get {
                return this.floodLast;
            }
        }
        
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }
        
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }
        
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }
        
        /// <summary>
        /// Returns the stored double, which can be INF, -INF or NaN if the XML carried those forms.
        /// </summary>
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }
        
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }
        
        /// <summary>
        /// Returns the text unsplit. FloodThrMeta describes it as a comma-joined token list, but
        /// whatever LoadFromXml stored comes back as is, including null when the attribute was
        /// absent.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }
        
        /// <summary>
        /// Signed long, while the paired FloodTrBase getter is ulong. C# has no implicit conversion
        /// between the two, so comparing them needs an explicit cast.
        /// </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }
        
        public ulong FloodTrBase {
            get {
                return this.floodTrBase;
            }
        }
        
        /// <summary>
        /// Returns the uint read from lastCollOffset, or zero when that attribute was absent or
        /// unparsable.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Returns the text as received, or null if no modTs attribute was read. Turning it into a
        /// date value is left to the caller.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }
        
        public ulong MulticastBase {
            get {
                return this.multicastBase;
            }
        }
        
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }
        
        public ulong MulticastLast {
            get {
                return this.multicastLast;
            }
        }
        
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }
        
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }
        
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }
        
        /// <summary>
        /// The multicast getters from here to MulticastTrBase mirror the fields one for one. The
        /// Rate-prefixed doubles have no flood counterparts.
        /// </summary>
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }
        
        public double MulticastRateAvg {
            get {
                return this.multicastRateAvg;
            }
        }
        
        public double MulticastRateLast {
            get {
                return this.multicastRateLast;
            }
        }
        
        public double MulticastRateMax {
            get {
                return this.multicastRateMax;
            }
        }
        
        public double MulticastRateMin {
            get {
                return this.multicastRateMin;
            }
        }
        
        /// <summary>
        /// A ushort inside the Rate-prefixed set. MulticastSpct further down is a separate field
        /// loaded from its own attribute.
        /// </summary>
        public ushort MulticastRateSpct {
            get {
                return this.multicastRateSpct;
            }
        }
        
        public string MulticastRateThr {
            get {
                return this.multicastRateThr;
            }
        }
        
        /// <summary>
        /// A double like the other Rate-prefixed values, while MulticastTr further down is a long.
        /// </summary>
        public double MulticastRateTr {
            get {
                return this.multicastRateTr;
            }
        }
        
        public double MulticastRateTrBase {
            get {
                return this.multicastRateTrBase;
            }
        }
        
        public double MulticastRateTtl {
            get {
                return this.multicastRateTtl;
            }
        }
        
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }
        
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }
        
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }
        
        public ulong MulticastTrBase {
            get {
                return this.multicastTrBase;
            }
        }
        
        /// <summary>
        /// Both interval getters return raw text. No order between RepIntvStart and RepIntvEnd is
        /// checked anywhere in the class.
        /// </summary>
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
        /// The unicast getters mirror the multicast ones name for name and type for type.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastLast {
            get {
                return this.unicastLast;
            }
        }
        
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }
        
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }
        
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }
        
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }
        
        public double UnicastRateAvg {
            get {
                return this.unicastRateAvg;
            }
        }
        
        public double UnicastRateLast {
            get {
                return this.unicastRateLast;
            }
        }
        
        public double UnicastRateMax {
            get {
                return this.unicastRateMax;
            }
        }
        
        public double UnicastRateMin {
            get {
                return this.unicastRateMin;
            }
        }
        
        public ushort UnicastRateSpct {
            get {
                return this.unicastRateSpct;
            }
        }
        
        public string UnicastRateThr {
            get {
                return this.unicastRateThr;
            }
        }
        
        public double UnicastRateTr {
            get {
                return this.unicastRateTr;
            }
        }
        
        public double UnicastRateTrBase {
            get {
                return this.unicastRateTrBase;
            }
        }
        
        /// <summary>
        /// Last of the Rate-prefixed unicast doubles. Like the rest, it reads zero until a
        /// unicastRateTtl attribute has been loaded.
        /// </summary>
        public double UnicastRateTtl {
            get {
                return this.unicastRateTtl;
            }
        }
        
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }
        
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// Last getter. Its ulong type means text with a minus sign never reaches this field.
        /// </summary>
        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }
        
        /// <summary>
        /// Adds mo to the inherited child collection through an explicit cast. An object that is
        /// not an AciBase throws InvalidCastException, while null passes the cast. Unlike the child
        /// loop in LoadFromXml, this neither loads mo nor hands it a handle.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(((AciBase)(mo)));
        }
        
        /// <summary>
        /// Writes under the element name eqptIngrBytes5min, the same XML name that Meta registers
        /// for the class. The overload below takes the element name from the caller instead.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrBytes5min", option);
        }
        
        /// <summary>
        /// Writes one element named localName with all 63 attributes, followed by the children. It
        /// writes nothing at all when only dirty objects are requested and IsDirty() is false.
        /// </summary>
        public override void WriteXml(global::System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (((option == WriteXmlOption.Dirty) 
                        && (this.IsDirty() == false))) {
                return;
            }
            // The start tag has to be open before any WriteAttributeString call, because XmlWriter
            // attaches attributes to the element most recently started.
            w.WriteStartElement(localName);
            // Every attribute below sits behind option == WriteXmlOption.All. With Dirty on an
            // object whose IsDirty() is true, or with any other option, the element gets no
            // attributes and only childWriteXml adds content. The result is then an attribute-less
            // element wrapped around the children.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString uses invariant formatting. A cnt of 1234 becomes 1234 with
                // no group separator in any culture, which keeps the text readable by
                // XmlConvert.ToUInt16 in LoadFromXml.
                w.WriteAttributeString("cnt", global::System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                // dn goes out before rn, which matters when the output is read back: LoadFromXml
                // can only derive an empty rn from a dn it has already read.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodAvg", global::System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodBase", global::System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", global::System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodLast", global::System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMax", global::System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodMin", global::System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", global::System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", global::System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", global::System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                // String fields are written as stored, with no check against the token pattern in
                // FloodThrMeta.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTr", global::System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTrBase", global::System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                // The uint is written with no sign or separator, so any value up to 4294967295
                // reads back through ToUInt32.
                w.WriteAttributeString("lastCollOffset", global::System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                // modTs is written as stored; nothing formats it or checks it against the
                // ModTsMeta pattern.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastAvg", global::System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastBase", global::System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", global::System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastLast", global::System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMax", global::System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastMin", global::System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", global::System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", global::System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateAvg", global::System.Xml.XmlConvert.ToString(this.multicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateLast", global::System.Xml.XmlConvert.ToString(this.multicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMax", global::System.Xml.XmlConvert.ToString(this.multicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateMin", global::System.Xml.XmlConvert.ToString(this.multicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateSpct", global::System.Xml.XmlConvert.ToString(this.multicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateThr", this.multicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTr", global::System.Xml.XmlConvert.ToString(this.multicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTrBase", global::System.Xml.XmlConvert.ToString(this.multicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRateTtl", global::System.Xml.XmlConvert.ToString(this.multicastRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", global::System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                // A negative multicastTr is written with a leading minus, which ToInt64 accepts on
                // reload. The ulong fields never produce one.
                w.WriteAttributeString("multicastTr", global::System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTrBase", global::System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                // repIntvEnd is written before repIntvStart because the attributes follow
                // alphabetical order, not time order.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is null or empty but dn is not, the value written is derived from dn.
                // The regex removes the longest leading part that ends in a slash lying outside
                // square brackets. A balancing group d opens on [ and closes on ], and (?(d)(?!))
                // rejects a slash while a bracket is still open. For dn x/y/[p/q] the removed part
                // is x/y/, so rn is [p/q]. A dn with no such slash, such as abc, is not matched
                // and comes out whole. The derived text is only written; this.rn itself stays
                // empty.
                w.WriteAttributeString("rn", (((string.IsNullOrEmpty(this.rn) 
                                && (string.IsNullOrEmpty(this.dn) == false))
                         ? global::System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                         : this.rn)));
            }
            if ((option == WriteXmlOption.All)) {
                // status is inherited and written as stored. StatusMeta below is the only property
                // entry marked ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", global::System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastBase", global::System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", global::System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastLast", global::System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", global::System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", global::System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", global::System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", global::System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateAvg", global::System.Xml.XmlConvert.ToString(this.unicastRateAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateLast", global::System.Xml.XmlConvert.ToString(this.unicastRateLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMax", global::System.Xml.XmlConvert.ToString(this.unicastRateMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateMin", global::System.Xml.XmlConvert.ToString(this.unicastRateMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateSpct", global::System.Xml.XmlConvert.ToString(this.unicastRateSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateThr", this.unicastRateThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTr", global::System.Xml.XmlConvert.ToString(this.unicastRateTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTrBase", global::System.Xml.XmlConvert.ToString(this.unicastRateTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRateTtl", global::System.Xml.XmlConvert.ToString(this.unicastRateTtl));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", global::System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", global::System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", global::System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children follow all the attributes because XmlWriter cannot add attributes once
            // child content has started. childWriteXml receives the same option.
            this.childWriteXml(w, option);
            // Closes the element opened above. The early return for clean objects happens before
            // the start tag, so that path leaves no unmatched tag.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to sit on the element's start tag. It reads that element's attributes into
        /// fields. Then, unless the element is self-closing, it reads nested elements as children
        /// until it meets this element's end tag. The catch covers only attribute handling, so
        /// failures while creating or loading children propagate to the caller.
        /// </summary>
        public override void LoadFromXml(global::System.Xml.XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes. Once the reader sits on an attribute node,
            // IsEmptyElement reports false, so a self-closing element would otherwise be treated
            // as having content.
            bool c = r.IsEmptyElement;
            // Stores the handle before anything else. The same handle, possibly null, is passed to
            // every child loaded below.
            this.SetHandle(Acihandle);
            // Visits each attribute once, in document order. That order decides whether dn is
            // already known when rn is handled.
            for (
            ; r.MoveToNextAttribute(); ) {
                // Each attribute is parsed inside its own try, so one bad value does not stop the
                // others from loading.
                try {
                    // Matches r.Name exactly and case-sensitively. Name is the qualified name, so
                    // a prefixed attribute such as p:cnt, or a namespace declaration, matches no
                    // case and falls to default.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws for text outside 0 to 65535 or for non-numeric text.
                            // The catch below then keeps the text instead.
                            this.cnt = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Set as soon as it is seen, so an rn attribute later in the same
                            // element can be derived from it.
                            this.dn = r.Value;
                            break;
                        case "floodAvg":
                            // ToUInt64 accepts 0 to 18446744073709551615. Negative or fractional
                            // text throws and is routed to xtraProperty by the catch.
                            this.floodAvg = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            // Invariant parsing: 1.5 is read as one and a half whatever the
                            // current culture, and INF, -INF and NaN are accepted.
                            this.floodRate = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            // Thr text is stored verbatim; no pattern check happens during
                            // loading.
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            // Signed parse: -5 is accepted here, whereas the same text fails for
                            // floodTrBase just below.
                            this.floodTr = global::System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = global::System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Stored unparsed, so a value that does not fit ModTsMeta's pattern
                            // still lands in the field rather than in xtraProperty.
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateAvg":
                            this.multicastRateAvg = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateLast":
                            this.multicastRateLast = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMax":
                            this.multicastRateMax = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateMin":
                            this.multicastRateMin = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateSpct":
                            this.multicastRateSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastRateThr":
                            this.multicastRateThr = r.Value;
                            break;
                        case "multicastRateTr":
                            // A double, unlike multicastTr below, which is parsed as a long: 2.5
                            // is accepted here and would fail there.
                            this.multicastRateTr = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateTrBase":
                            this.multicastRateTrBase = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastRateTtl":
                            this.multicastRateTtl = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = global::System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // Interval bounds are stored as text. They are not checked against the
                            // RepIntvEndMeta and RepIntvStartMeta patterns or against each other.
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An rn attribute with text is taken as is, even if it disagrees with
                            // dn. Only an empty rn is replaced by the tail of dn, using the same
                            // regex as WriteXml. This happens only if dn is already set, whether
                            // from an earlier attribute or an earlier load. If rn comes before dn
                            // in the element, it stays empty. For dn x/y/[p/q] and an empty rn, rn
                            // becomes [p/q].
                            this.rn = (((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false))
                                 ? global::System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                 : r.Value));
                            break;
                        case "status":
                            // Stored as text, with no check against the pattern in StatusMeta.
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            this.unicastBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            this.unicastLast = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateAvg":
                            this.unicastRateAvg = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateLast":
                            this.unicastRateLast = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMax":
                            this.unicastRateMax = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateMin":
                            this.unicastRateMin = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateSpct":
                            this.unicastRateSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastRateThr":
                            this.unicastRateThr = r.Value;
                            break;
                        case "unicastRateTr":
                            this.unicastRateTr = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateTrBase":
                            this.unicastRateTrBase = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastRateTtl":
                            this.unicastRateTtl = global::System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            // Last of the three signed Tr parses. ToInt64 accepts a leading minus,
                            // which the ulong parses reject.
                            this.unicastTr = global::System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            this.unicastTrBase = global::System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown names are kept in xtraProperty under the key that
                            // Utils.FirstCharUpper returns for the name. If Add throws, the catch
                            // below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (global::System.Exception) {
                    // Reached when a known attribute fails to parse or when Add fails. The indexer
                    // overwrites any entry under the same key. For a known name the typed field
                    // keeps its previous value. For example, floodSpct=70000 leaves floodSpct at 0
                    // on a fresh object, and the attributes WriteXml writes then carry 0.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag. Returning here keeps the loop
            // below from reading past it and taking the parent's end tag, or a sibling, as this
            // element's content.
            if (c) {
                return;
            }
            // Advances one node at a time. If the input ends first, Read returns false and the
            // method returns without an error.
            for (
            ; r.Read(); ) {
                // Each child's own LoadFromXml consumes its subtree up to its end tag, so the
                // first end tag met at this level is this element's own. The reader is left on it.
                if ((r.NodeType == global::System.Xml.XmlNodeType.EndElement)) {
                    break;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != global::System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the class through ClassFactory, so nested elements of any
                // type known to the factory become children.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child joins the collection before its contents are read, so it stays
                // attached even if its own LoadFromXml then throws.
                this.child.Add(((AciBase)(childMo)));
                // Recurses with the same reader and handle. On return the reader sits at the end
                // of the child, and the next Read moves past it.
                childMo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Always returns the literal text None. string.Format with no arguments and no
        /// placeholders returns the format string itself, and nothing here derives a value from dn.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the single value admin, the same privilege list that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "admin"};
        
        /// <summary>
        /// Each AciPropertyMeta takes the property name, the XML attribute name, a type that
        /// matches the field, a version constant and an access type. Two slots are null here,
        /// followed by a pattern slot, a string array and a range list. Every entry in the class
        /// carries the same range, 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots the other entries
        /// leave null. Their type is string, matching the inherited dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Numeric entries such as this one pass null for those two slots, no pattern and an empty
        /// array.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern accepts up to 57 tokens, each followed by a comma, then at most one final
        /// token. A list therefore holds at most 58 of the listed names, and the empty string also
        /// matches. For example, rateHigh,avgMinor matches. The same pattern appears for every Thr
        /// entry in the class.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// typeof(long) matches the signed floodTr field, while FloodTrBaseMeta below records
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The pattern is a four-digit year, a month from 01 to 12 and a day from 00 to 31, then T.
        /// Next come an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with
        /// three digits, and an optional offset that begins with +. The extra array names two
        /// values, defaultValue and never, that RepIntvStartMeta and RepIntvEndMeta do not list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        "defaultValue", 
                        "never"}, new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Uses the same token pattern as FloodThrMeta, so the same 58-token limit holds.
        /// </summary>
        public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// typeof(long) for the signed multicastTr, where MulticastTrBaseMeta records ulong.
        /// </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Same pattern as ModTsMeta, but with an empty array where ModTsMeta lists defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Like DnMeta, passes 0 and 256 and no pattern. The inherited rn it describes can be
        /// derived from dn during loading.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// The only entry marked AccessType.ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified. status is still loaded
        /// and written as plain text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// RateSpct is the one ushort among the Rate-prefixed entries, and RateThr below is the one
        /// string with a pattern.
        /// </summary>
        public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {
                    "0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Last property entry; Meta below lists every entry from CntMeta to this one.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                    "0-4294967295"});
        
        /// <summary>
        /// Class-level metadata. It takes the class name, the XML element name also used by
        /// WriteXml, a third name, the version constant, AccessType.OutputOnly, an empty array and
        /// the privilege list holding admin. It then lists all 62 property entries in alphabetical
        /// order, the same order in which WriteXml writes the attributes. childAction is serialized
        /// but absent from this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrBytes5min", "eqptIngrBytes5min", "CDeqptIngrBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                    "admin"}, new AciPropertyMeta[] {
                    CntMeta, 
                    DnMeta, 
                    FloodAvgMeta, 
                    FloodBaseMeta, 
                    FloodCumMeta, 
                    FloodLastMeta, 
                    FloodMaxMeta, 
                    FloodMinMeta, 
                    FloodPerMeta, 
                    FloodRateMeta, 
                    FloodSpctMeta, 
                    FloodThrMeta, 
                    FloodTrMeta, 
                    FloodTrBaseMeta, 
                    LastCollOffsetMeta, 
                    ModTsMeta, 
                    MulticastAvgMeta, 
                    MulticastBaseMeta, 
                    MulticastCumMeta, 
                    MulticastLastMeta, 
                    MulticastMaxMeta, 
                    MulticastMinMeta, 
                    MulticastPerMeta, 
                    MulticastRateMeta, 
                    MulticastRateAvgMeta, 
                    MulticastRateLastMeta, 
                    MulticastRateMaxMeta, 
                    MulticastRateMinMeta, 
                    MulticastRateSpctMeta, 
                    MulticastRateThrMeta, 
                    MulticastRateTrMeta, 
                    MulticastRateTrBaseMeta, 
                    MulticastRateTtlMeta, 
                    MulticastSpctMeta, 
                    MulticastThrMeta, 
                    MulticastTrMeta, 
                    MulticastTrBaseMeta, 
                    RepIntvEndMeta, 
                    RepIntvStartMeta, 
                    RnMeta, 
                    StatusMeta, 
                    UnicastAvgMeta, 
                    UnicastBaseMeta, 
                    UnicastCumMeta, 
                    UnicastLastMeta, 
                    UnicastMaxMeta, 
                    UnicastMinMeta, 
                    UnicastPerMeta, 
                    UnicastRateMeta, 
                    UnicastRateAvgMeta, 
                    UnicastRateLastMeta, 
                    UnicastRateMaxMeta, 
                    UnicastRateMinMeta, 
                    UnicastRateSpctMeta, 
                    UnicastRateThrMeta, 
                    UnicastRateTrMeta, 
                    UnicastRateTrBaseMeta, 
                    UnicastRateTtlMeta, 
                    UnicastSpctMeta, 
                    UnicastThrMeta, 
                    UnicastTrMeta, 
                    UnicastTrBaseMeta});
    }
}
