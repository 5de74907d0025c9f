/*
 * Holds a set of typed values named for drop and excess packet counts, percentages, rates, trends,
 * thresholds and interval times, and moves them between XML and fields. LoadFromXml reads each
 * attribute of the current element into its field through XmlConvert and puts unknown or
 * unparsable attributes into xtraProperty. It then builds child objects through ClassFactory until
 * the element closes. WriteXml writes the same attributes in a fixed order, but only for
 * WriteXmlOption.All, and writes children after them. It writes nothing at all for
 * WriteXmlOption.Dirty when IsDirty is false. Static AciPropertyMeta fields describe each
 * attribute, and the AciMoMeta named Meta gathers them, so Meta must stay declared after them.
 */
namespace Calranex.Aci {
    using System.Linq;
    using System.Xml;

    
    /// <summary>
    /// FabricAcDropExcess15min (fabricAcDropExcess15min)
    /// </summary>
    public class FabricAcDropExcess15min :  ManagedObject {
    	
    	/// <summary>
    	/// Leaves every field at its default, 0 for numbers and null for strings. In this class
    	/// only LoadFromXml assigns these fields, since every property has a getter and no setter.
    	/// Unlike the other constructor, it attaches the object to no parent.
    	/// </summary>
    	public FabricAcDropExcess15min() {}

        
        /// <summary>
        /// Links parent and child in both directions. SetParentManagedObject records pMo first,
        /// then pMo.AddManagedObject lists this object among pMo's managed objects. The second call
        /// dereferences pMo, so a null parent cannot be used with this constructor.
        /// </summary>
        public FabricAcDropExcess15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs. dirtyMask0 becomes exactly FLD_MASK0, which is 0|1|2|4|8 = 15,
        /// binary 1111. The four low bits end up set, and any higher bit set earlier is cleared.
        /// WriteXml with WriteXmlOption.Dirty asks IsDirty before writing anything for this
        /// element.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FabricAcDropExcess15min.FLD_MASK0;
        }
        
        /// <summary>
        /// Visible only to derived types and the same assembly, unlike every other getter here. Its
        /// field is filled from the childAction attribute and written first by WriteXml. No
        /// AciPropertyMeta describes it, and Meta does not list it.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so the attribute text must be an integer from 0 to
        /// 65535. For "70000" the conversion overflows and the catch in LoadFromXml leaves the
        /// field at its previous value, keeping the raw text in xtraProperty instead. The ushort
        /// type is repeated in the field, CntMeta, the LoadFromXml conversion and the WriteXml
        /// cast, and all of them must change together.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// This and the other ulong values of both groups (Avg, Base, Cum, Last, Max, Min, Per,
        /// TrBase) go through XmlConvert.ToUInt64, which accepts 0 to 18446744073709551615. A
        /// negative text such as "-1" throws, so the value is diverted to xtraProperty and the
        /// field keeps what it had.
        /// </summary>
        public ulong DropPktAvg {
            get {
                return this.dropPktAvg;
            }
        }
        
        public ulong DropPktBase {
            get {
                return this.dropPktBase;
            }
        }
        
        public ulong DropPktCum {
            get {
                return this.dropPktCum;
            }
        }
        
        public ulong DropPktLast {
            get {
                return this.dropPktLast;
            }
        }
        
        /// <summary>
        /// Loaded independently of DropPktMin. Nothing in this class keeps Min at or below Max, so
        /// the pair holds whatever the XML carried.
        /// </summary>
        public ulong DropPktMax {
            get {
                return this.dropPktMax;
            }
        }
        
        public ulong DropPktMin {
            get {
                return this.dropPktMin;
            }
        }
        
        public ulong DropPktPer {
            get {
                return this.dropPktPer;
            }
        }
        
        /// <summary>
        /// Byte-typed, like the Avg, Last, Max and Min percentage values of both groups and the two
        /// PercentageTrBase values. XmlConvert.ToByte takes 0 to 255, so "255" loads, while "256"
        /// or "-1" lands in xtraProperty.
        /// </summary>
        public byte DropPktPercentageAvg {
            get {
                return this.dropPktPercentageAvg;
            }
        }
        
        public byte DropPktPercentageLast {
            get {
                return this.dropPktPercentageLast;
            }
        }
        
        public byte DropPktPercentageMax {
            get {
                return this.dropPktPercentageMax;
            }
        }
        
        public byte DropPktPercentageMin {
            get {
                return this.dropPktPercentageMin;
            }
        }
        
        /// <summary>
        /// The four Spct values are ushort, read with XmlConvert.ToUInt16 and written with the
        /// UInt16 overload, so each ranges from 0 to 65535.
        /// </summary>
        public ushort DropPktPercentageSpct {
            get {
                return this.dropPktPercentageSpct;
            }
        }
        
        /// <summary>
        /// Kept as the raw attribute text with no conversion, so any string loads.
        /// DropPktPercentageThrMeta records a comma-separated keyword pattern for it, but neither
        /// LoadFromXml nor WriteXml tests the text against that pattern.
        /// </summary>
        public string DropPktPercentageThr {
            get {
                return this.dropPktPercentageThr;
            }
        }
        
        /// <summary>
        /// One of only two signed byte values; ExcessPktPercentageTr is the other.
        /// XmlConvert.ToSByte accepts -128 to 127, so "-5" loads but "200" overflows and is
        /// diverted to xtraProperty.
        /// </summary>
        public sbyte DropPktPercentageTr {
            get {
                return this.dropPktPercentageTr;
            }
        }
        
        /// <summary>
        /// Unsigned, unlike DropPktPercentageTr beside it. A text such as "-5", which the Tr value
        /// accepts, fails here.
        /// </summary>
        public byte DropPktPercentageTrBase {
            get {
                return this.dropPktPercentageTrBase;
            }
        }
        
        /// <summary>
        /// Signed 64-bit, read with XmlConvert.ToInt64 and written with the Int64 overload, so
        /// negative values load.
        /// </summary>
        public long DropPktPercentageTtl {
            get {
                return this.dropPktPercentageTtl;
            }
        }
        
        public double DropPktRate {
            get {
                return this.dropPktRate;
            }
        }
        
        public ushort DropPktSpct {
            get {
                return this.dropPktSpct;
            }
        }
        
        /// <summary>
        /// Handled like DropPktPercentageThr: raw text in, raw text out. Its keyword pattern is
        /// recorded only in DropPktThrMeta.
        /// </summary>
        public string DropPktThr {
            get {
                return this.dropPktThr;
            }
        }
        
        /// <summary>
        /// Signed long, while DropPktTrBase beside it is an unsigned ulong. Both go through the
        /// 64-bit XmlConvert overloads.
        /// </summary>
        public long DropPktTr {
            get {
                return this.dropPktTr;
            }
        }
        
        /// <summary>
        /// Unsigned base value beside the signed DropPktTr. A negative text such as "-3" loads into
        /// DropPktTr but fails here and goes to xtraProperty.
        /// </summary>
        public ulong DropPktTrBase {
            get {
                return this.dropPktTrBase;
            }
        }
        
        /// <summary>
        /// The excess group mirrors the drop group member for member. It uses the same types and
        /// the same XmlConvert calls, and its attribute names differ only in the excessPkt prefix.
        /// A type change to any member has to be made in its getter, field, meta, LoadFromXml case
        /// and WriteXml cast.
        /// </summary>
        public ulong ExcessPktAvg {
            get {
                return this.excessPktAvg;
            }
        }
        
        public ulong ExcessPktBase {
            get {
                return this.excessPktBase;
            }
        }
        
        public ulong ExcessPktCum {
            get {
                return this.excessPktCum;
            }
        }
        
        public ulong ExcessPktLast {
            get {
                return this.excessPktLast;
            }
        }
        
        public ulong ExcessPktMax {
            get {
                return this.excessPktMax;
            }
        }
        
        public ulong ExcessPktMin {
            get {
                return this.excessPktMin;
            }
        }
        
        public ulong ExcessPktPer {
            get {
                return this.excessPktPer;
            }
        }
        
        public byte ExcessPktPercentageAvg {
            get {
                return this.excessPktPercentageAvg;
            }
        }
        
        public byte ExcessPktPercentageLast {
            get {
                return this.excessPktPercentageLast;
            }
        }
        
        public byte ExcessPktPercentageMax {
            get {
                return this.excessPktPercentageMax;
            }
        }
        
        public byte ExcessPktPercentageMin {
            get {
                return this.excessPktPercentageMin;
            }
        }
        
        /// <summary>
        /// ushort like the other Spct values: 0 to 65535 through XmlConvert.ToUInt16.
        /// </summary>
        public ushort ExcessPktPercentageSpct {
            get {
                return this.excessPktPercentageSpct;
            }
        }
        
        public string ExcessPktPercentageThr {
            get {
                return this.excessPktPercentageThr;
            }
        }
        
        /// <summary>
        /// Signed byte like DropPktPercentageTr, so only -128 to 127 loads.
        /// </summary>
        public sbyte ExcessPktPercentageTr {
            get {
                return this.excessPktPercentageTr;
            }
        }
        
        public byte ExcessPktPercentageTrBase {
            get {
                return this.excessPktPercentageTrBase;
            }
        }
        
        public long ExcessPktPercentageTtl {
            get {
                return this.excessPktPercentageTtl;
            }
        }
        
        /// <summary>
        /// Same double round trip as DropPktRate, including the INF, -INF and NaN forms.
        /// </summary>
        public double ExcessPktRate {
            get {
                return this.excessPktRate;
            }
        }
        
        public ushort ExcessPktSpct {
            get {
                return this.excessPktSpct;
            }
        }
        
        /// <summary>
        /// Raw text, with its keyword pattern kept only in ExcessPktThrMeta and not checked on load
        /// or write.
        /// </summary>
        public string ExcessPktThr {
            get {
                return this.excessPktThr;
            }
        }
        
        public long ExcessPktTr {
            get {
                return this.excessPktTr;
            }
        }
        
        public ulong ExcessPktTrBase {
            get {
                return this.excessPktTrBase;
            }
        }
        
        /// <summary>
        /// The only uint value, read with XmlConvert.ToUInt32. "4294967295" is the largest text
        /// that loads; "4294967296" or "-1" goes to xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Stays a string. LoadFromXml copies the text without parsing it as a date, so the
        /// timestamp pattern in ModTsMeta is not applied here.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Raw text like RepIntvStart. Nothing in this class compares the two interval values or
        /// orders them.
        /// </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Written as the last of the interval values, followed only by rn and status in WriteXml's
        /// attribute order.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        /// <summary>
        /// Appends to the same child collection that LoadFromXml fills. It does not call
        /// SetParentManagedObject, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses "fabricAcDropExcess15min", the element name that Meta also records, and defaults to
        /// WriteXmlOption.All, so a plain call writes every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            this.WriteXml(w, "fabricAcDropExcess15min", option);    
        }
        /// <summary>
        /// Serializes this object as one element named localName. It runs the dirty check, writes
        /// the start tag and then the attributes, for WriteXmlOption.All only. The attribute order
        /// is childAction, cnt, dn, the drop group, the excess group, lastCollOffset, modTs,
        /// repIntvEnd, repIntvStart, rn and status. Then come the children through childWriteXml
        /// and the end tag. Numbers go through XmlConvert.ToString; strings are written unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With WriteXmlOption.Dirty and an object that is not dirty, nothing at all is
            // written, not even an empty element or the children.
            if(option == WriteXmlOption.Dirty 
                && !this.IsDirty()) {
                return;
            }
            
            // Reached for WriteXmlOption.All, for a dirty object under WriteXmlOption.Dirty, and
            // for any other option. In all but the first case none of the attribute blocks below
            // run, so the element holds only what childWriteXml writes.
            w.WriteStartElement(localName);
            
            // Every attribute block repeats the option == WriteXmlOption.All test. Leaving
            // attributes out for other options therefore depends on each block keeping that test.
            if(option == WriteXmlOption.All) {	
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if(option == WriteXmlOption.All) {
                // The cast to System.UInt16 does not change the value; it only picks the
                // XmlConvert.ToString overload. If the field were widened and the cast left alone,
                // the explicit cast would narrow without error: 70000 as a uint becomes 70000 -
                // 65536 = 4464.
                w.WriteAttributeString("cnt", XmlConvert.ToString(((System.UInt16)this.cnt)));
            }
            
            if(option == WriteXmlOption.All) {
                // Written before rn. Because LoadFromXml handles attributes in document order, an
                // empty rn read back can then be derived from the dn that was already loaded.
                w.WriteAttributeString("dn", this.dn);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(((System.UInt64)this.dropPktAvg)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktBase", XmlConvert.ToString(((System.UInt64)this.dropPktBase)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString(((System.UInt64)this.dropPktCum)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktLast", XmlConvert.ToString(((System.UInt64)this.dropPktLast)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString(((System.UInt64)this.dropPktMax)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString(((System.UInt64)this.dropPktMin)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString(((System.UInt64)this.dropPktPer)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(((System.Byte)this.dropPktPercentageAvg)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageLast", XmlConvert.ToString(((System.Byte)this.dropPktPercentageLast)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(((System.Byte)this.dropPktPercentageMax)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(((System.Byte)this.dropPktPercentageMin)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(((System.UInt16)this.dropPktPercentageSpct)));
            }
            
            if(option == WriteXmlOption.All) {
                // String attributes are passed through untouched, without checking them against
                // the pattern in their meta.
                w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(((System.SByte)this.dropPktPercentageTr)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTrBase", XmlConvert.ToString(((System.Byte)this.dropPktPercentageTrBase)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktPercentageTtl", XmlConvert.ToString(((System.Int64)this.dropPktPercentageTtl)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString(((System.Double)this.dropPktRate)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(((System.UInt16)this.dropPktSpct)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktThr", this.dropPktThr);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString(((System.Int64)this.dropPktTr)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPktTrBase", XmlConvert.ToString(((System.UInt64)this.dropPktTrBase)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(((System.UInt64)this.excessPktAvg)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktBase", XmlConvert.ToString(((System.UInt64)this.excessPktBase)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString(((System.UInt64)this.excessPktCum)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktLast", XmlConvert.ToString(((System.UInt64)this.excessPktLast)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString(((System.UInt64)this.excessPktMax)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString(((System.UInt64)this.excessPktMin)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString(((System.UInt64)this.excessPktPer)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(((System.Byte)this.excessPktPercentageAvg)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageLast", XmlConvert.ToString(((System.Byte)this.excessPktPercentageLast)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(((System.Byte)this.excessPktPercentageMax)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(((System.Byte)this.excessPktPercentageMin)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(((System.UInt16)this.excessPktPercentageSpct)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(((System.SByte)this.excessPktPercentageTr)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTrBase", XmlConvert.ToString(((System.Byte)this.excessPktPercentageTrBase)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktPercentageTtl", XmlConvert.ToString(((System.Int64)this.excessPktPercentageTtl)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString(((System.Double)this.excessPktRate)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(((System.UInt16)this.excessPktSpct)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktThr", this.excessPktThr);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString(((System.Int64)this.excessPktTr)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("excessPktTrBase", XmlConvert.ToString(((System.UInt64)this.excessPktTrBase)));
            }
            
            if(option == WriteXmlOption.All) {
                // Written with the UInt32 overload, so the text carries at most 4294967295.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(((System.UInt32)this.lastCollOffset)));
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            
            if(option == WriteXmlOption.All) {
                // When rn is null or empty and dn is not, the last path segment of dn is written
                // instead, without storing it back into rn. The regex consumes characters from the
                // start, tracks '[' and ']' with the balancing group d, and accepts only a '/'
                // reached at bracket depth zero. Being greedy, it takes the last such '/'. For dn
                // "p/q/r-[x/y]" the '/' inside the brackets is refused, so "p/q/" is removed and
                // "r-[x/y]" is written. A dn with no top-level '/' does not match and is written
                // whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            
            if(option == WriteXmlOption.All) {
                // status comes from the base object rather than a field of this class, and is the
                // last attribute before the children.
                w.WriteAttributeString("status", this.status);
            }
            
            // Children must come after the attributes, because XmlWriter rejects
            // WriteAttributeString once element content has started. Moving this call up would
            // make the later attribute writes throw. childWriteXml receives the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on, attributes first and then nested
        /// elements. For an element with content it returns with the reader on this element's end
        /// tag. For a self-closing element it returns with the reader still on the element or its
        /// last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            
            // Captured before the attribute loop, because once the reader has moved onto an
            // attribute, IsEmptyElement no longer describes the element. For a self-closing
            // element it is true, and the method stops after the attributes instead of reading on
            // into nodes that follow it.
            bool empty = r.IsEmptyElement;
            // Stored before any value is read. The same Acihandle, null by default, is passed on
            // unchanged to each child's LoadFromXml.
            SetHandle(Acihandle);	
        	
            // Reading the attributes
            while(r.MoveToNextAttribute()) {
                // Each attribute is converted inside its own try, so one bad value does not stop
                // the loop. The catch stores the raw text in xtraProperty through the indexer, the
                // field keeps its previous value, and the loop moves on to the next attribute. For
                // cnt="abc", XmlConvert.ToUInt16 throws, Cnt stays as it was and the text "abc" is
                // kept under the key made from "cnt".
                try {
                    // Names are matched exactly and case-sensitively, so only the lower-camel
                    // spellings below reach a field. Duplicate names cannot occur within one
                    // element, because XML does not allow repeated attributes.
                    switch(r.Name) {
                        case "childAction" :  
                            this.childAction = r.Value;
                            break;
                        case "cnt" :  
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn" :  
                            // dn is stored here, and the rn case reads it when an empty rn has to
                            // be derived.
                            this.dn = r.Value;
                            break;
                        case "dropPktAvg" :  
                            this.dropPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktBase" :  
                            this.dropPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktCum" :  
                            this.dropPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktLast" :  
                            this.dropPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMax" :  
                            this.dropPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMin" :  
                            this.dropPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPer" :  
                            this.dropPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPercentageAvg" :  
                            this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageLast" :  
                            this.dropPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMax" :  
                            this.dropPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMin" :  
                            this.dropPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageSpct" :  
                            this.dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktPercentageThr" :  
                            this.dropPktPercentageThr = r.Value;
                            break;
                        case "dropPktPercentageTr" :  
                            this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "dropPktPercentageTrBase" :  
                            this.dropPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageTtl" :  
                            this.dropPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktRate" :  
                            this.dropPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropPktSpct" :  
                            this.dropPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktThr" :  
                            this.dropPktThr = r.Value;
                            break;
                        case "dropPktTr" :  
                            this.dropPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktTrBase" :  
                            this.dropPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktAvg" :  
                            this.excessPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktBase" :  
                            this.excessPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktCum" :  
                            this.excessPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktLast" :  
                            this.excessPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMax" :  
                            this.excessPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMin" :  
                            this.excessPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPer" :  
                            this.excessPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPercentageAvg" :  
                            this.excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageLast" :  
                            this.excessPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMax" :  
                            this.excessPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMin" :  
                            this.excessPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageSpct" :  
                            this.excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktPercentageThr" :  
                            this.excessPktPercentageThr = r.Value;
                            break;
                        case "excessPktPercentageTr" :  
                            this.excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "excessPktPercentageTrBase" :  
                            this.excessPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageTtl" :  
                            this.excessPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktRate" :  
                            this.excessPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "excessPktSpct" :  
                            this.excessPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktThr" :  
                            this.excessPktThr = r.Value;
                            break;
                        case "excessPktTr" :  
                            this.excessPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktTrBase" :  
                            this.excessPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset" :  
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" :  
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd" :  
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart" :  
                            this.repIntvStart = r.Value;
                            break;
                        case "rn" :  
                            // Same derivation as in WriteXml, but it reads this.dn as loaded so
                            // far. Because attributes come in document order, an empty rn that
                            // precedes dn in the XML sees whatever dn held before. If that is
                            // empty, rn is stored as the empty text. WriteXml writes dn before rn,
                            // so its own output loads as intended.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status" :  
                            this.status = r.Value;
                            break;
                        default :
                            // Any attribute name without a case here, including a known name in
                            // other letter case such as "Cnt", is added to xtraProperty. It is
                            // stored under the key that Utils.FirstCharUpper makes from the name,
                            // so the value is kept rather than dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // An exception thrown here is not caught, so the load stops.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no children and no end tag. Returning here keeps the
            // reader from walking into nodes that belong to the parent.
            if(empty) {
                return;
            }
            
            // Reading Child Elements
            while(r.Read()) {
                // The start tag is already behind the reader. A child loaded the way this class
                // loads returns on its own end tag, so the first EndElement met in this loop is
                // this element's own closing tag. Returning leaves the reader there for the
                // caller's next Read.
                if(r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped, and their content is discarded.
                if(r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name alone chooses the child's type through ClassFactory. The child
                // is added before it loads, so if its LoadFromXml throws, the partly filled object
                // stays in child. The exception then leaves this method, since this loop has no
                // try.
                AciBase o = ClassFactory.CreateObject(r.Name);
                this.child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" whatever dn or the parent holds. string.Format with no
        /// arguments and no placeholders returns its format string unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Not readonly, unlike the meta fields. Meta is given its own separate array with the same
        /// single entry, so changing this array's contents does not change Meta's.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each AciPropertyMeta is built from the getter name, the XML attribute name, the C# type,
        /// a version constant and an access type. It also takes two values, left null here, a
        /// regular-expression string or null, and two string arrays. typeof(ushort) here has to
        /// agree with the cnt field, its XmlConvert call in LoadFromXml and its cast in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots that are
        /// null elsewhere, and neither gives a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a comma-separated list of the keywords it names. The first group
        /// repeats a keyword followed by a comma up to 57 times, and one final keyword without a
        /// comma is optional. "avgCrit,maxWarn" fits, and so does the empty string. The other Thr
        /// metas carry a pattern of the same form.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month 01 to 12, day 00 to 31, a
        /// literal T, hour 00 to 23, minute and second 00 to 59, and an optional three-digit
        /// fraction after a dot. It ends with an optional offset that allows only a plus sign.
        /// ModTsMeta alone lists the two words "defaultValue" and "never" in its first string
        /// array, which the two interval metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The fields described by this pattern stay strings. LoadFromXml copies their text without
        /// parsing it as a date.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Like DnMeta, it passes 0 and 256 and no pattern. The rn value written by WriteXml may be
        /// derived from dn rather than taken from the rn field.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only property marked ReadWrite; every other meta here is ReadOnly. Its
        /// pattern is a comma-separated list of created, modified and deleted with at most three
        /// entries, such as "created,modified". The status field itself is not declared in this
        /// class.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, 
        AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Combines the class name, the element name used by WriteXml, a third identifier, the
        /// version constant, AccessType.OutputOnly, an empty array, the access list and the
        /// property metas. Static initializers run in textual order, so Meta must stay below every
        /// meta it lists; placed above them, it would capture nulls. The list covers every
        /// attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess15min", "fabricAcDropExcess15min", "CDfabricAcDropExcess15min", _VersionMeta.Version102j, 
        AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropPktAvgMeta, DropPktBaseMeta, DropPktCumMeta, DropPktLastMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageLastMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktPercentageTrBaseMeta, DropPktPercentageTtlMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, DropPktTrBaseMeta, ExcessPktAvgMeta, ExcessPktBaseMeta, ExcessPktCumMeta, ExcessPktLastMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageLastMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktPercentageTrBaseMeta, ExcessPktPercentageTtlMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, ExcessPktTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Like every field declared below it, it is assigned only in LoadFromXml and read only by
        /// its getter and by WriteXml.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropPktAvg;
        private ulong dropPktBase;
        private ulong dropPktCum;
        private ulong dropPktLast;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageLast;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        private ushort dropPktPercentageSpct;
        private string dropPktPercentageThr;
        private sbyte dropPktPercentageTr;
        private byte dropPktPercentageTrBase;
        private long dropPktPercentageTtl;
        /// <summary>
        /// Defaults to 0.0 before loading. Together with excessPktRate, it is one of the only two
        /// fields whose text may hold a fraction or exponent, such as "1.5E3".
        /// </summary>
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        private long dropPktTr;
        private ulong dropPktTrBase;
        private ulong excessPktAvg;
        private ulong excessPktBase;
        private ulong excessPktCum;
        private ulong excessPktLast;
        private ulong excessPktMax;
        private ulong excessPktMin;
        private ulong excessPktPer;
        private byte excessPktPercentageAvg;
        private byte excessPktPercentageLast;
        private byte excessPktPercentageMax;
        private byte excessPktPercentageMin;
        private ushort excessPktPercentageSpct;
        private string excessPktPercentageThr;
        private sbyte excessPktPercentageTr;
        private byte excessPktPercentageTrBase;
        private long excessPktPercentageTtl;
        private double excessPktRate;
        private ushort excessPktSpct;
        private string excessPktThr;
        private long excessPktTr;
        private ulong excessPktTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Equals 15, binary 1111: the ORs combine 0, 1, 2, 4 and 8, and each nonzero term adds one
        /// bit. MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0U|(uint)1U|(uint)2U|(uint)4U|(uint)8U;
    }
    
}
