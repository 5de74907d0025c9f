/*
 * Holds a record of statistics in four families (drop, flood, multicast, unicast), each with the
 * same nine values, plus naming, timing and status values, and converts it to and from XML.
 * LoadFromXml copies the element's attributes into private fields and parks unknown or
 * unconvertible ones in xtraProperty. It then builds each nested element through ClassFactory and
 * loads it recursively into the child list. WriteXml writes the same attribute names back in
 * alphabetical order, but only under WriteXmlOption.All, and then hands the children to
 * childWriteXml. MakeRn rebuilds the relative name from index and nodeId, and the static meta
 * fields describe each property's type, access and value pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// The backing fields are private and have getters only, so within this class LoadFromXml is
    /// the one place that assigns them. A fresh instance therefore reports zero or null for every
    /// statistic until it has been loaded.
    /// </summary>
    public class L2IngrPktsPartHist1d : ManagedObject {
        /// <summary>
        /// Plain string copied from the "childAction" attribute with no conversion, so any text is
        /// accepted. It is written back only when WriteXml runs with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535, such as "70000", throws
        /// inside the load loop. The field then keeps its previous value and the raw text goes to
        /// xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First field of the drop family. The Avg, Cum, Max, Min and Per values are unsigned
        /// 64-bit, so negative text such as "-1" fails conversion and is parked in xtraProperty
        /// instead of being stored.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Free string here. The allowed shape, a comma-separated list of threshold names, is only
        /// described by DropThrMeta and is not checked when the value is loaded.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed 64-bit unlike the other counters of its family, so text such as "-5" parses and
        /// is stored as -5.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// Flood family, laid out and converted exactly like the drop family: five ulong values,
        /// then a double rate, a ushort, a threshold string and a signed long.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// One of the two values MakeRn puts into the relative name; IndexMeta marks it with
        /// AccessType.Naming. It is a ushort, so loaded text must lie between 0 and 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit, parsed with XmlConvert.ToUInt32; a value above 4294967295 or a negative
        /// one fails conversion and lands in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text rather than a DateTime. ModTsMeta describes its timestamp
        /// shape and lists "defaultValue" and "never" as extra values.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast family, with the same nine-value layout and conversions as the drop and flood
        /// families.
        /// </summary>
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// Second naming value used by MakeRn after index; it is unsigned 32-bit and NodeIdMeta
        /// marks it with AccessType.Naming.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Interval bounds are stored as strings exactly as they arrive, with no parsing into
        /// dates; RepIntvEndMeta and RepIntvStartMeta carry the timestamp pattern for them.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast family, the fourth group with the same nine-value layout as drop, flood and
        /// multicast.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// The OR of the four lowest bits, 1 | 2 | 4 | 8, which equals 15 (binary 1111); MarkDirty
        /// stores this whole value in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (((0x1u | 0x2u) 
                    | 0x4u) 
                    | 0x8u);

        // Constructors
        public L2IngrPktsPartHist1d() {}
        /// <summary>
        /// Links the new object in both directions: the parent is recorded on this object first,
        /// then the object registers itself with that parent.
        /// </summary>
        public L2IngrPktsPartHist1d(ManagedObject pMo): this() {
            SetParentManagedObject(pMo);
            // Must run after SetParentManagedObject so the parent receives an object whose parent
            // link is already set; a null pMo makes this member call throw.
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with 15 rather than OR-ing into it, so any earlier bit pattern is
        /// replaced. The option check in WriteXml uses IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Protected internal, so only subclasses and code in the same assembly can read the value
        /// loaded from "childAction".
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            
        }

        /// <summary>
        /// Returns the parsed ushort, or 0 when the "cnt" attribute was absent or failed conversion
        /// on a fresh object.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
            
        }

        /// <summary>
        /// Like every drop getter, this returns whatever LoadFromXml last stored; nothing in the
        /// class computes or recalculates it from the other drop values.
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
            
        }

        public ulong DropCum {
            get {
                return this.dropCum;
            }
            
        }

        public ulong DropMax {
            get {
                return this.dropMax;
            }
            
        }

        public ulong DropMin {
            get {
                return this.dropMin;
            }
            
        }

        public ulong DropPer {
            get {
                return this.dropPer;
            }
            
        }

        public double DropRate {
            get {
                return this.dropRate;
            }
            
        }

        /// <summary>
        /// Unsigned 16-bit, so the largest value it can hold is 65535; larger XML text leaves this
        /// at its previous value.
        /// </summary>
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
            
        }

        /// <summary>
        /// Returns the raw threshold list string; it stays null when the attribute was never
        /// loaded.
        /// </summary>
        public String DropThr {
            get {
                return this.dropThr;
            }
            
        }

        /// <summary>
        /// Signed, so callers can receive negative values here even though the neighbouring drop
        /// counters are unsigned.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
            
        }

        /// <summary>
        /// Flood values come from the "flood*" attributes. Each is converted independently, so one
        /// bad attribute does not stop the others from loading.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
            
        }

        public ulong FloodCum {
            get {
                return this.floodCum;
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
        /// Double, like the other three rate getters; same NaN and infinity behaviour as DropRate.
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
        /// Raw flood threshold string, checked against a pattern only in FloodThrMeta, not here.
        /// </summary>
        public String FloodThr {
            get {
                return this.floodThr;
            }
            
        }

        public long FloodTr {
            get {
                return this.floodTr;
            }
            
        }

        /// <summary>
        /// Together with NodeId this decides the text MakeRn returns, so changing how it is loaded
        /// changes the object's relative name.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }
            
        }

        /// <summary>
        /// Holds the value of the "lastCollOffset" attribute, or 0 if absent on a fresh object.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
            
        }

        /// <summary>
        /// Returns the timestamp text exactly as received; callers must parse it themselves if they
        /// need a date value.
        /// </summary>
        public String ModTs {
            get {
                return this.modTs;
            }
            
        }

        /// <summary>
        /// Multicast values are read from the "multicast*" attributes with the same conversions as
        /// the other families.
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
            
        }

        public ulong MulticastCum {
            get {
                return this.multicastCum;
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

        public double MulticastRate {
            get {
                return this.multicastRate;
            }
            
        }

        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
            
        }

        /// <summary>
        /// Comma-separated threshold names as a raw string, or null before loading.
        /// </summary>
        public String MulticastThr {
            get {
                return this.multicastThr;
            }
            
        }

        public long MulticastTr {
            get {
                return this.multicastTr;
            }
            
        }

        /// <summary>
        /// Combined with Index by MakeRn; an unsigned 32-bit value from the "nodeId" attribute.
        /// </summary>
        public uint NodeId {
            get {
                return this.nodeId;
            }
            
        }

        /// <summary>
        /// End of the interval as raw text; there is no check that it follows RepIntvStart.
        /// </summary>
        public String RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
            
        }

        /// <summary>
        /// Start of the interval as raw text, with the same timestamp pattern in its meta as
        /// RepIntvEnd.
        /// </summary>
        public String RepIntvStart {
            get {
                return this.repIntvStart;
            }
            
        }

        /// <summary>
        /// Unicast values come from the "unicast*" attributes with the same conversions as the
        /// other three families.
        /// </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
            
        }

        public ulong UnicastCum {
            get {
                return this.unicastCum;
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

        /// <summary>
        /// Double rate from "unicastRate"; NaN or an infinity is possible when the XML used those
        /// forms.
        /// </summary>
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
            
        }

        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
            
        }

        /// <summary>
        /// Raw unicast threshold string, matching UnicastThrMeta's pattern only if the source
        /// supplied it that way.
        /// </summary>
        public String UnicastThr {
            get {
                return this.unicastThr;
            }
            
        }

        /// <summary>
        /// Signed 64-bit value from "unicastTr", the last attribute written by WriteXml.
        /// </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
            
        }

        /// <summary>
        /// Appends to the child list only; unlike the parent-taking constructor it sets no parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException when mo is not an AciBase, while a
            // null mo passes the cast and is added as null.
            child.Add(((AciBase) (mo)));
        }
        
        /// <summary>
        /// Supplies the element name "l2IngrPktsPartHist1d", the same name Meta carries, so callers
        /// do not need to pass it themselves.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsPartHist1d", option);
        }
        
        /// <summary>
        /// Attributes are written in alphabetical order of their names, while LoadFromXml accepts
        /// them in any order.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option and a clean object nothing is written at all, not even an
            // empty element.
            if ((option == WriteXmlOption.Dirty) 
                        && !(this.IsDirty())) {
                return ;
            }
            // With any option other than All, each attribute guard below is false, so the element
            // comes out with no attributes and only its children.
            w.WriteStartElement(localName);
            // Each attribute has its own identical guard, so an attribute can be moved or removed
            // without touching the others.
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(((ushort) (this.cnt))));
            }
            if ((WriteXmlOption.All == option)) {
                // dn, rn and status are not declared in this class; they are written here but come
                // from ManagedObject or an ancestor.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(((ulong) (this.dropAvg))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(((ulong) (this.dropCum))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(((ulong) (this.dropMax))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(((ulong) (this.dropMin))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(((ulong) (this.dropPer))));
            }
            if ((WriteXmlOption.All == option)) {
                // XmlConvert.ToString on a double gives the invariant XML form, so the text stays
                // readable by LoadFromXml whatever the current culture.
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(((double) (this.dropRate))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(((ushort) (this.dropSpct))));
            }
            if ((WriteXmlOption.All == option)) {
                // String attributes are written as stored, with no check against the patterns in
                // the meta fields.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(((long) (this.dropTr))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(((ulong) (this.floodAvg))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(((ulong) (this.floodCum))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(((ulong) (this.floodMax))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(((ulong) (this.floodMin))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(((ulong) (this.floodPer))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(((double) (this.floodRate))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(((ushort) (this.floodSpct))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(((long) (this.floodTr))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(((ushort) (this.index))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(((uint) (this.lastCollOffset))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(((ulong) (this.multicastAvg))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(((ulong) (this.multicastCum))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(((ulong) (this.multicastMax))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(((ulong) (this.multicastMin))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(((ulong) (this.multicastPer))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(((double) (this.multicastRate))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(((ushort) (this.multicastSpct))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(((long) (this.multicastTr))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(((uint) (this.nodeId))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((WriteXmlOption.All == option)) {
                // When rn is empty and dn is set, the regex strips the leading part of dn up to
                // its last slash outside square brackets. The balancing group d counts open
                // brackets and (?(d)(?!)) rejects a slash inside one. For
                // "topology/pod-1/HDl2IngrPktsPart1d-0-node-101" it leaves
                // "HDl2IngrPktsPart1d-0-node-101", and for "a/x-[p/q]" it leaves "x-[p/q]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                                && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                // status is written like the other strings; StatusMeta lists it as the one
                // property of this class with ReadWrite access.
                w.WriteAttributeString("status", this.status);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(((ulong) (this.unicastAvg))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(((ulong) (this.unicastCum))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(((ulong) (this.unicastMax))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(((ulong) (this.unicastMin))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(((ulong) (this.unicastPer))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(((double) (this.unicastRate))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(((ushort) (this.unicastSpct))));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(((long) (this.unicastTr))));
            }
            // Children receive the same option, so under Dirty they are still visited even though
            // this element's attributes were skipped.
            childWriteXml(w, option);
            // Closes the element opened above after the children, so nested elements sit inside
            // it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads attributes first, then nested elements; the reader must be positioned on this
        /// object's start element when the call begins.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed to every child
            // loaded below.
            this.SetHandle(Acihandle);
            // MoveToNextAttribute returns false after the last attribute, ending the loop;
            // attribute order decides the order in which fields are assigned.
            while ((r.MoveToNextAttribute() == true)) {
                try {
                    // A field is assigned only after its conversion succeeds, so on a conversion
                    // error the catch block runs and the field keeps its prior value.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on
                            // non-digits; the catch below turns that into an xtraProperty entry.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored before rn is handled only when the "dn" attribute comes
                            // earlier in the element, and the rn case below depends on that order.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // Culture-independent parse: a decimal point is always ".", so a
                            // comma-decimal string fails and is kept as raw text.
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Signed parse, so leading "-" is valid here while the same text for
                            // an Avg or Cum counter would fail.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "nodeId":
                            this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn with the same regex WriteXml uses.
                            // This only works if dn was set earlier, from an earlier attribute or
                            // before this call; otherwise the empty value is kept.
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            this.unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Every attribute without its own case lands here, so new attributes
                            // from the source survive a load into xtraProperty without code
                            // changes.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached when a conversion throws. The raw string is kept under the same
                    // upper-cased key as unknown attributes, so a bad "cnt" ends up as "Cnt".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) {
                return ;
            }
            // Each Read advances one node; the first EndElement reached at this level is this
            // element's own closing tag, because nested closing tags are consumed by the child
            // loads.
            while ((r.Read() == true)) {
                // Returns with the reader still on the closing tag, so the caller's next Read
                // moves past it to the next sibling.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return ;
                }
                // Text, whitespace and comment nodes between children are skipped; only elements
                // become child objects.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // Dynamic dispatch method call
                AciBase localBase = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is in the list even if its
                // own LoadFromXml throws partway.
                child.Add(localBase);
                // Relies on the child's LoadFromXml leaving the reader on the child's closing tag,
                // or on the child itself when it is empty, so this loop resumes at the next
                // sibling.
                localBase.LoadFromXml(r, Acihandle);
            }
        }
        // Obtain relative name for the object 
        public override String MakeRn() {
            // Builds the same form as Meta's naming pattern: with index 3 and nodeId 101 the
            // result is "HDl2IngrPktsPart1d-3-node-101".
            return String.Format("HDl2IngrPktsPart1d-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }
        // Obtain Parent Naming Details if Any
        public string MakePDn() {
            // String.Format with no placeholders returns the literal, so this always yields "None"
            // regardless of the object's state.
            return String.Format("None");
        }

        // Access Priviliges
        public static String[] AccessPrivilege = {"admin"};
        
        /// <summary>
        /// Cnt's meta. Every property meta in this file passes the same range list {"0-4294967295"}
        /// and the same version value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass the pair 0u, 256u in the slots that every other
        /// property leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Numeric metas pass null for the pattern slot, so the only constraint recorded for them
        /// is their .NET type and access.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pattern for a comma-separated list of names from a fixed set of 58. The group "name,"
        /// may repeat 0 to 57 times and a final name is optional, so at most 57 + 1 = 58 names fit.
        /// An empty string and a trailing comma also match the pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}" +
            "(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr metas record typeof(long), the one signed integer type among the family fields.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same 58-name list pattern as DropThrMeta, applied to floodThr.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}" +
            "(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// AccessType.Naming marks index as part of the naming pattern
        /// "HDl2IngrPktsPart1d-{index}-node-{nodeId}" in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Timestamp pattern: a four-digit year, month 01 to 12, a two-digit day, "T", hour 00 to
        /// 23, minutes and seconds 00 to 59. It also allows an optional three-digit fraction after
        /// "." and an optional offset that must start with "+". Unlike the interval metas it adds
        /// "defaultValue" and "never" as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5" +
                "][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same 58-name list pattern as the other Thr metas, here for multicastThr.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}" +
            "(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The second Naming property; together with IndexMeta it supplies both placeholders of
        /// Meta's naming pattern.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Shares ModTsMeta's timestamp pattern but passes an empty extra-values list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5" +
                "][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern and empty extra-values list as RepIntvEndMeta.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5" +
                "][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Rn's meta, with the same 0u, 256u pair as DnMeta; its value can be derived from dn in
        /// both LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Pattern for up to three of created, modified and deleted joined by commas: at most two
        /// "word," groups plus one optional final word. An empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, 
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same 58-name list pattern as the other three Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}" +
            "(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|" +
            "periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|" +
            "rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|" +
            "periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|" +
            "avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|" +
            "lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|" +
            "minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Last property meta; its field UnicastTr is also the last attribute WriteXml emits.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Ties the class name, the element name used by WriteXml and the naming pattern MakeRn
        /// reproduces to the full list of 46 property metas, in alphabetical order. The list
        /// includes Dn, Rn and Status, whose fields are not declared in this class. The privilege
        /// list {"admin"} matches AccessPrivilege, and the object is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPartHist1d", "l2IngrPktsPartHist1d", "HDl2IngrPktsPart1d-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
            new string[] {}, 
            new string[] {"admin"}, 
            new AciPropertyMeta[] {
                CntMeta, 
                DnMeta, 
                DropAvgMeta, 
                DropCumMeta, 
                DropMaxMeta, 
                DropMinMeta, 
                DropPerMeta, 
                DropRateMeta, 
                DropSpctMeta, 
                DropThrMeta, 
                DropTrMeta, 
                FloodAvgMeta, 
                FloodCumMeta, 
                FloodMaxMeta, 
                FloodMinMeta, 
                FloodPerMeta, 
                FloodRateMeta, 
                FloodSpctMeta, 
                FloodThrMeta, 
                FloodTrMeta, 
                IndexMeta, 
                LastCollOffsetMeta, 
                ModTsMeta, 
                MulticastAvgMeta, 
                MulticastCumMeta, 
                MulticastMaxMeta, 
                MulticastMinMeta, 
                MulticastPerMeta, 
                MulticastRateMeta, 
                MulticastSpctMeta, 
                MulticastThrMeta, 
                MulticastTrMeta, 
                NodeIdMeta, 
                RepIntvEndMeta, 
                RepIntvStartMeta, 
                RnMeta, 
                StatusMeta, 
                UnicastAvgMeta, 
                UnicastCumMeta, 
                UnicastMaxMeta, 
                UnicastMinMeta, 
                UnicastPerMeta, 
                UnicastRateMeta, 
                UnicastSpctMeta, 
                UnicastThrMeta, 
                UnicastTrMeta
            });
    }
}
