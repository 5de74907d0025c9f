/*
 * Holds one set of read-only statistics values as a managed object and moves it to and from XML.
 * LoadFromXml fills the private fields from the attributes of one element. It files unknown or
 * unparsable attributes in xtraProperty, then builds and loads a child object through ClassFactory
 * for each nested element. WriteXml does the reverse: it writes the fields as attributes in a
 * fixed order and then the children inside the same element. Most values come in four families
 * (buffer, error, forwarding and lb), each with the same twelve suffixes, plus a count, an offset
 * and three timestamp strings; no public setter exists, so loading is the only way values arrive.
 * The static AciPropertyMeta fields describe each attribute, and Meta gathers them into the class
 * description.
 */
using System.Xml;

namespace Calranex.Aci {
    ///<summary>
    /// EqptIngrDropPkts1d class.
    /// <br />
    /// 
    ///</summary>
    public class EqptIngrDropPkts1d : ManagedObject {

		///<summary>
        ///Allowed access privilege: admin
        ///</summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) with no parent attached; values
        /// only appear once LoadFromXml runs on the instance.
        /// </summary>
        public EqptIngrDropPkts1d() {
        }

        /// <summary>
        /// Links the new object into an existing tree in both directions: the child records its
        /// parent, then the parent records the child. Because the second call dereferences pMo, a
        /// null pMo fails there at the latest.
        /// </summary>
        public EqptIngrDropPkts1d(ManagedObject pMo) {
            // The parent link is set before the object is handed to the parent, so the object
            // already knows its parent by the time AddManagedObject runs.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags every field tracked by mask word 0 as changed by overwriting dirtyMask0 with the
        /// full mask rather than OR-ing into it. A later WriteXml with WriteXmlOption.Dirty then
        /// gets past its early return, provided IsDirty reads this mask.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Full mask for word 0: 0xF is binary 1111, so the low four bits are set and MarkDirty
        /// sets exactly those four.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;  // [0_10]

        /// <summary>
        /// First of the twelve buffer values; the error, forwarding and lb families repeat the same
        /// twelve suffixes with the same types. LoadFromXml is the only method in this class that
        /// assigns these fields, and WriteXml reads them back out.
        /// </summary>
        private ulong bufferAvg;  // [0_10] read-only property
        public ulong BufferAvg { 
            get {
				return bufferAvg; 
            }
		}

        private ulong bufferBase;  // [0_10] read-only property
        public ulong BufferBase { 
            get {
				return bufferBase; 
            }
		}

        private ulong bufferCum;  // [0_10] read-only property
        public ulong BufferCum { 
            get {
				return bufferCum; 
            }
		}

        private ulong bufferLast;  // [0_10] read-only property
        public ulong BufferLast { 
            get {
				return bufferLast; 
            }
		}

        private ulong bufferMax;  // [0_10] read-only property
        public ulong BufferMax { 
            get {
				return bufferMax; 
            }
		}

        private ulong bufferMin;  // [0_10] read-only property
        public ulong BufferMin { 
            get {
				return bufferMin; 
            }
		}

        private ulong bufferPer;  // [0_10] read-only property
        public ulong BufferPer { 
            get {
				return bufferPer; 
            }
		}

        private double bufferRate;  // [0_10] read-only property
        public double BufferRate { 
            get {
				return bufferRate; 
            }
		}

        /// <summary>
        /// A ushort holds 0 to 65535; a larger attribute value makes XmlConvert.ToUInt16 throw, and
        /// LoadFromXml then keeps the raw text in xtraProperty and leaves this field unchanged.
        /// </summary>
        private ushort bufferSpct;  // [0_10] read-only property
        public ushort BufferSpct { 
            get {
				return bufferSpct; 
            }
		}

        /// <summary>
        /// Kept as the raw attribute text with no check on load. The allowed shape, a
        /// comma-separated list of threshold names, is only described by BufferThrMeta.
        /// </summary>
        private string bufferThr;  // [0_10] read-only property
        public string BufferThr { 
            get {
				return bufferThr; 
            }
		}

        /// <summary>
        /// The only signed field in the family: XmlConvert.ToInt64 accepts a leading minus, whereas
        /// the ulong siblings reject negative text and drop it into xtraProperty.
        /// </summary>
        private long bufferTr;  // [0_10] read-only property
        public long BufferTr { 
            get {
				return bufferTr; 
            }
		}

        private ulong bufferTrBase;  // [0_10] read-only property
        public ulong BufferTrBase { 
            get {
				return bufferTrBase; 
            }
		}

        /// <summary>
        /// Has no public getter and no AciPropertyMeta entry, yet LoadFromXml reads it and WriteXml
        /// writes it out with the other attributes when the option is All.
        /// </summary>
        private string childAction;  // [0_10]

        /// <summary>
        /// Exposed only to this assembly and to derived types; outside code cannot read childAction
        /// through this class.
        /// </summary>
        protected internal string ChildAction {
            get {
				return childAction; 
            }
		}

        /// <summary>
        /// Stored as a ushort, so the same 0 to 65535 limit applies: for a value of 70000, ToUInt16
        /// throws, cnt keeps its previous value and the text "70000" is stored in xtraProperty.
        /// </summary>
        private ushort cnt;  // [0_10] read-only property
        public ushort Cnt { 
            get {
				return cnt; 
            }
		}

        /// <summary>
        /// The error family mirrors the buffer family field for field: ulong for Avg, Base, Cum,
        /// Last, Max, Min, Per and TrBase, double for Rate, ushort for Spct, string for Thr and
        /// long for Tr.
        /// </summary>
        private ulong errorAvg;  // [0_10] read-only property
        public ulong ErrorAvg { 
            get {
				return errorAvg; 
            }
		}

        private ulong errorBase;  // [0_10] read-only property
        public ulong ErrorBase { 
            get {
				return errorBase; 
            }
		}

        private ulong errorCum;  // [0_10] read-only property
        public ulong ErrorCum { 
            get {
				return errorCum; 
            }
		}

        private ulong errorLast;  // [0_10] read-only property
        public ulong ErrorLast { 
            get {
				return errorLast; 
            }
		}

        private ulong errorMax;  // [0_10] read-only property
        public ulong ErrorMax { 
            get {
				return errorMax; 
            }
		}

        private ulong errorMin;  // [0_10] read-only property
        public ulong ErrorMin { 
            get {
				return errorMin; 
            }
		}

        private ulong errorPer;  // [0_10] read-only property
        public ulong ErrorPer { 
            get {
				return errorPer; 
            }
		}

        private double errorRate;  // [0_10] read-only property
        public double ErrorRate { 
            get {
				return errorRate; 
            }
		}

        private ushort errorSpct;  // [0_10] read-only property
        public ushort ErrorSpct { 
            get {
				return errorSpct; 
            }
		}

        private string errorThr;  // [0_10] read-only property
        public string ErrorThr { 
            get {
				return errorThr; 
            }
		}

        private long errorTr;  // [0_10] read-only property
        public long ErrorTr { 
            get {
				return errorTr; 
            }
		}

        private ulong errorTrBase;  // [0_10] read-only property
        public ulong ErrorTrBase { 
            get {
				return errorTrBase; 
            }
		}

        /// <summary>
        /// The forwarding family uses the same twelve suffixes and types as the buffer and error
        /// families and is parsed and written the same way.
        /// </summary>
        private ulong forwardingAvg;  // [0_10] read-only property
        public ulong ForwardingAvg { 
            get {
				return forwardingAvg; 
            }
		}

        private ulong forwardingBase;  // [0_10] read-only property
        public ulong ForwardingBase { 
            get {
				return forwardingBase; 
            }
		}

        private ulong forwardingCum;  // [0_10] read-only property
        public ulong ForwardingCum { 
            get {
				return forwardingCum; 
            }
		}

        private ulong forwardingLast;  // [0_10] read-only property
        public ulong ForwardingLast { 
            get {
				return forwardingLast; 
            }
		}

        private ulong forwardingMax;  // [0_10] read-only property
        public ulong ForwardingMax { 
            get {
				return forwardingMax; 
            }
		}

        private ulong forwardingMin;  // [0_10] read-only property
        public ulong ForwardingMin { 
            get {
				return forwardingMin; 
            }
		}

        private ulong forwardingPer;  // [0_10] read-only property
        public ulong ForwardingPer { 
            get {
				return forwardingPer; 
            }
		}

        private double forwardingRate;  // [0_10] read-only property
        public double ForwardingRate { 
            get {
				return forwardingRate; 
            }
		}

        private ushort forwardingSpct;  // [0_10] read-only property
        public ushort ForwardingSpct { 
            get {
				return forwardingSpct; 
            }
		}

        private string forwardingThr;  // [0_10] read-only property
        public string ForwardingThr { 
            get {
				return forwardingThr; 
            }
		}

        private long forwardingTr;  // [0_10] read-only property
        public long ForwardingTr { 
            get {
				return forwardingTr; 
            }
		}

        private ulong forwardingTrBase;  // [0_10] read-only property
        public ulong ForwardingTrBase { 
            get {
				return forwardingTrBase; 
            }
		}

        /// <summary>
        /// An unsigned 32-bit value parsed with XmlConvert.ToUInt32, so negative text or values
        /// above 4294967295 fall through to xtraProperty.
        /// </summary>
        private uint lastCollOffset;  // [0_10] read-only property
        public uint LastCollOffset { 
            get {
				return lastCollOffset; 
            }
		}

        /// <summary>
        /// The lb family is the fourth copy of the same twelve-field layout; its attributes are
        /// parsed, stored and written like the other three.
        /// </summary>
        private ulong lbAvg;  // [0_10] read-only property
        public ulong LbAvg { 
            get {
				return lbAvg; 
            }
		}

        private ulong lbBase;  // [0_10] read-only property
        public ulong LbBase { 
            get {
				return lbBase; 
            }
		}

        private ulong lbCum;  // [0_10] read-only property
        public ulong LbCum { 
            get {
				return lbCum; 
            }
		}

        private ulong lbLast;  // [0_10] read-only property
        public ulong LbLast { 
            get {
				return lbLast; 
            }
		}

        private ulong lbMax;  // [0_10] read-only property
        public ulong LbMax { 
            get {
				return lbMax; 
            }
		}

        private ulong lbMin;  // [0_10] read-only property
        public ulong LbMin { 
            get {
				return lbMin; 
            }
		}

        private ulong lbPer;  // [0_10] read-only property
        public ulong LbPer { 
            get {
				return lbPer; 
            }
		}

        private double lbRate;  // [0_10] read-only property
        public double LbRate { 
            get {
				return lbRate; 
            }
		}

        private ushort lbSpct;  // [0_10] read-only property
        public ushort LbSpct { 
            get {
				return lbSpct; 
            }
		}

        private string lbThr;  // [0_10] read-only property
        public string LbThr { 
            get {
				return lbThr; 
            }
		}

        private long lbTr;  // [0_10] read-only property
        public long LbTr { 
            get {
				return lbTr; 
            }
		}

        private ulong lbTrBase;  // [0_10] read-only property
        public ulong LbTrBase { 
            get {
				return lbTrBase; 
            }
		}

        /// <summary>
        /// Kept as text, not parsed into a date type. ModTsMeta gives its expected timestamp shape
        /// and also lists the literal names defaultValue and never.
        /// </summary>
        private string modTs;  // [0_10] read-only property
        public string ModTs { 
            get {
				return modTs; 
            }
		}

        /// <summary>
        /// End of the reporting interval, held as the raw attribute text. RepIntvEndMeta describes
        /// the timestamp shape, but nothing here checks it.
        /// </summary>
        private string repIntvEnd;  // [0_10] read-only property
        public string RepIntvEnd { 
            get {
				return repIntvEnd; 
            }
		}

        /// <summary>
        /// Start of the reporting interval, stored and written back unchanged like repIntvEnd.
        /// </summary>
        private string repIntvStart;  // [0_10] read-only property
        public string RepIntvStart { 
            get {
				return repIntvStart; 
            }
		}

        
        /// <summary>
        /// Add child Mo.
        /// </summary>
        /// <param name="mo">ManagedObject</param>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the child list without touching the parent link, unlike the two-argument
            // constructor. The cast requires mo to be an AciBase; any other ManagedObject throws
            // InvalidCastException here.
            child.Add((AciBase)mo);
        }

		
		
        /// <summary>
        /// Fixes the element name for this class and forwards to the overload below, so the
        /// attribute and child logic exists in one place.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptIngrDropPkts1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            
  			// With WriteXmlOption.Dirty and a clean object, nothing at all is written: no start
  			// tag, no attributes and no children, so clean subtrees vanish from a dirty-only dump.
  			if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Opened for every option that gets past the dirty check. Only WriteXmlOption.All adds
            // attributes, so a dirty object written with Dirty yields a bare element that holds
            // only its children.
            w.WriteStartElement(localName);
            // Each attribute sits behind its own check for All; all checks test the same value, so
            // within one call either every attribute below is written or none is.
            if(WriteXmlOption.All == option) {
                // Numbers go through XmlConvert.ToString, which gives culture-invariant text that
                // the matching XmlConvert parse in LoadFromXml reads back.
                w.WriteAttributeString("bufferAvg", System.Xml.XmlConvert.ToString(bufferAvg));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferBase", System.Xml.XmlConvert.ToString(bufferBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferCum", System.Xml.XmlConvert.ToString(bufferCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferLast", System.Xml.XmlConvert.ToString(bufferLast));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMax", System.Xml.XmlConvert.ToString(bufferMax));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferMin", System.Xml.XmlConvert.ToString(bufferMin));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferPer", System.Xml.XmlConvert.ToString(bufferPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferRate", System.Xml.XmlConvert.ToString(bufferRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferSpct", System.Xml.XmlConvert.ToString(bufferSpct));
            }
            if(WriteXmlOption.All == option) {
                // String fields are written as held, without formatting, so whatever text
                // LoadFromXml stored is echoed back.
                w.WriteAttributeString("bufferThr", bufferThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferTr", System.Xml.XmlConvert.ToString(bufferTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("bufferTrBase", System.Xml.XmlConvert.ToString(bufferTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if(WriteXmlOption.All == option) {
                // dn is not declared in this class; it is read from the inherited member that the
                // "dn" case in LoadFromXml assigns.
                w.WriteAttributeString("dn", dn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(errorAvg));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(errorBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(errorCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(errorLast));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(errorMax));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(errorMin));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(errorPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(errorRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(errorSpct));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorThr", errorThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(errorTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(errorTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingAvg", System.Xml.XmlConvert.ToString(forwardingAvg));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingBase", System.Xml.XmlConvert.ToString(forwardingBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingCum", System.Xml.XmlConvert.ToString(forwardingCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingLast", System.Xml.XmlConvert.ToString(forwardingLast));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMax", System.Xml.XmlConvert.ToString(forwardingMax));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingMin", System.Xml.XmlConvert.ToString(forwardingMin));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingPer", System.Xml.XmlConvert.ToString(forwardingPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingRate", System.Xml.XmlConvert.ToString(forwardingRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingSpct", System.Xml.XmlConvert.ToString(forwardingSpct));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingThr", forwardingThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingTr", System.Xml.XmlConvert.ToString(forwardingTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("forwardingTrBase", System.Xml.XmlConvert.ToString(forwardingTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbAvg", System.Xml.XmlConvert.ToString(lbAvg));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbBase", System.Xml.XmlConvert.ToString(lbBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbCum", System.Xml.XmlConvert.ToString(lbCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbLast", System.Xml.XmlConvert.ToString(lbLast));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMax", System.Xml.XmlConvert.ToString(lbMax));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbMin", System.Xml.XmlConvert.ToString(lbMin));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbPer", System.Xml.XmlConvert.ToString(lbPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbRate", System.Xml.XmlConvert.ToString(lbRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbSpct", System.Xml.XmlConvert.ToString(lbSpct));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbThr", lbThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbTr", System.Xml.XmlConvert.ToString(lbTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lbTrBase", System.Xml.XmlConvert.ToString(lbTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(WriteXmlOption.All == option) {
                // When rn is empty but dn is not, rn is derived from dn. The balancing-group
                // pattern matches the longest prefix of dn that ends in a '/' at bracket depth
                // zero, and removing that prefix leaves the last segment. For "a/b-[x/y]/c", the
                // '/' inside the brackets is skipped and the result is "c". For "a/b-[x/y]", the
                // result is "b-[x/y]". A dn with no '/' outside brackets is returned whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(WriteXmlOption.All == option) {
                // status is inherited; StatusMeta is the only property meta for this class that is
                // marked ReadWrite.
                w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before the end tag. The option is
            // passed on, so each child applies its own dirty check and attribute rule.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
		
        /// <summary>
        /// Fills this object from the element the reader is on. It reads every attribute first,
        /// then walks the element body and recursively loads a child object for each nested
        /// element. It returns once it reaches this element's end tag, or right after the
        /// attributes if the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop: once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element, and an empty element would be
            // mistaken for one with a body.
            bool isEmpty = r.IsEmptyElement;
			// The handle is stored here and also passed to each child's LoadFromXml below, so the
			// whole loaded subtree gets the same handle.
			SetHandle(Acihandle);
            // MoveToNextAttribute steps through the attributes in document order and returns false
            // after the last, leaving the reader on that attribute; the later r.Read() moves on
            // from there into the body.
            while(r.MoveToNextAttribute()) {
                try {
                    // Names are matched exactly and case-sensitively; an attribute such as
                    // "BufferAvg" with a capital letter takes the default branch instead of
                    // setting a field.
                    switch(r.Name) {
                        case "bufferAvg":
                            // If the text is not a valid unsigned 64-bit number, XmlConvert
                            // throws, the assignment never happens and the catch below records the
                            // text instead, so the field keeps its earlier value.
                            bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferBase":
                            bufferBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferCum":
                            bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferLast":
                            bufferLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferMax":
                            bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferMin":
                            bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferPer":
                            bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "bufferRate":
                            bufferRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "bufferSpct":
                            bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "bufferThr":
                            bufferThr = (r.Value);
                            break;

                        case "bufferTr":
                            bufferTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "bufferTrBase":
                            bufferTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "childAction":
                            childAction = (r.Value);
                            break;

                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn is set when its attribute is reached. The rn case below can only
                            // derive rn from dn if the dn attribute appears earlier in the
                            // element; otherwise dn is still unset at that point and rn stays
                            // empty.
                            dn = (r.Value);
                            break;

                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorBase":
                            errorBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorLast":
                            errorLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "errorThr":
                            errorThr = (r.Value);
                            break;

                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "errorTrBase":
                            errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingAvg":
                            forwardingAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingBase":
                            forwardingBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingCum":
                            forwardingCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingLast":
                            forwardingLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingMax":
                            forwardingMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingMin":
                            forwardingMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingPer":
                            forwardingPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "forwardingRate":
                            forwardingRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "forwardingSpct":
                            forwardingSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "forwardingThr":
                            forwardingThr = (r.Value);
                            break;

                        case "forwardingTr":
                            forwardingTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "forwardingTrBase":
                            forwardingTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "lbAvg":
                            lbAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbBase":
                            lbBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbCum":
                            lbCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbLast":
                            lbLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbMax":
                            lbMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbMin":
                            lbMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbPer":
                            lbPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lbRate":
                            lbRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "lbSpct":
                            lbSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "lbThr":
                            lbThr = (r.Value);
                            break;

                        case "lbTr":
                            lbTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "lbTrBase":
                            lbTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "modTs":
                            modTs = (r.Value);
                            break;

                        case "repIntvEnd":
                            repIntvEnd = (r.Value);
                            break;

                        case "repIntvStart":
                            repIntvStart = (r.Value);
                            break;

                        case "rn":
                            // An rn attribute that is present but empty is replaced by the last
                            // bracket-aware segment of dn, using the same pattern as WriteXml; for
                            // dn "a/b-[x/y]/c", rn becomes "c". A non-empty rn attribute is kept
                            // verbatim.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                            break;

                        case "status":
                            status = (r.Value);
                            break;

                        default:
                            // Attributes this class does not model are kept in xtraProperty under
                            // a key made by Utils.FirstCharUpper from the attribute name, rather
                            // than being discarded.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from a parse in the switch, or from xtraProperty.Add, lands
                    // here. The indexer then stores the raw text under the same key, replacing any
                    // earlier value. A malformed known attribute therefore never aborts the load;
                    // it shows up in xtraProperty instead of its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no body or end tag, so reading further would consume nodes that
            // belong to the parent.
            if(isEmpty) {
                return;
            }
            // Each r.Read() advances through this element's body. Nested elements are handed to
            // their own LoadFromXml, which consumes through their end tags, so the loop only sees
            // this element's direct content.
            while(r.Read()) {
                // Because each nested child consumes through its own end tag, the first EndElement
                // seen here closes this element, and returning leaves the reader on it for the
                // caller.
                if(XmlNodeType.EndElement == r.NodeType) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes in the body are skipped.
                if(XmlNodeType.Element != r.NodeType) {
                    continue;
                }
                // The element name picks the class through ClassFactory, and the result must be an
                // AciBase or the cast throws. The child joins the list before it is loaded, so it
                // stays attached even if its load throws partway.
                AciBase acib = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(acib);
                // Reading the child moves the shared reader through the child's subtree, which is
                // why this loop never sees the child's attributes or descendants.
                acib.LoadFromXml(r,Acihandle);

            }
        }
		
		/// <summary>
		/// Always returns the literal text "None"; string.Format with no arguments only copies the
		/// format string.
		/// </summary>
		public string MakePDn () {
            return string.Format("None");
        }
		

		
		/// <summary>
		/// Each property meta records, in order: the property name, the XML attribute name, the
		/// field type, the version constant, the access type, two settings left null here, an
		/// optional pattern, a string array and a range list. Every entry in this class passes the
		/// same range text "0-4294967295", whatever its type.
		/// </summary>
		public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// The pattern lists 58 threshold names and accepts up to 57 names each followed by a
        /// comma, then an optional final name. So "avgMajor,rateHigh" fits, and so does an empty
        /// string, since both parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });

       
		public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots every other entry
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// Same list-of-names pattern as BufferThrMeta, attached to the errorThr attribute.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });

       
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// Same list-of-names pattern again, for forwardingThr.
        /// </summary>
        public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });

       
		public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// Same list-of-names pattern again, for lbThr.
        /// </summary>
        public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{ "0-4294967295" });

       
		public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day, a 'T', an
        /// hour from 00 to 23, minutes and seconds, an optional '.' with three digits and an
        /// optional '+HH:MM' offset. This is the only meta that passes named values (defaultValue
        /// and never) in the array slot that the others leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" });

       
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta but passes no named values, so only the
		/// timestamp shape is described.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{ "0-4294967295" });

		
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// Describes rn, which WriteXml and LoadFromXml may derive from dn when the attribute is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{ "0-4294967295" });

		
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted joined by commas, or an
        /// empty value; this is the only entry whose access type is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{ "0-4294967295" });

		
        #region ' Meta '
        /// <summary>
        /// Static field initializers run in textual order, so every property meta above must stay
        /// declared before Meta, or this array would capture null entries. The array follows the
        /// same alphabetical order as the attributes in WriteXml and covers each of them except
        /// childAction. The privilege list matches AccessPrivilege, and the class as a whole is
        /// marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts1d", "eqptIngrDropPkts1d", "CDeqptIngrDropPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{ "admin" }, new AciPropertyMeta[]{ BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
		
        #endregion

    }
}
