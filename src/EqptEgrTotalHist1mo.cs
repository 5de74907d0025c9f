/*
 * Holds one record of byte, packet and utilization statistics as a managed object that can be read
 * from and written to XML. LoadFromXml copies each known attribute into a private field with
 * XmlConvert, sends unknown or unparseable attributes to xtraProperty, and then builds child
 * objects through ClassFactory. WriteXml writes the same attribute names back, adds the inherited
 * dn, rn and status, and then writes the children, so the two methods mirror each other. The
 * static metadata at the end describes every property and the naming pattern that MakeRn follows.
 * MarkDirty and IsDirty decide what WriteXml emits under the Dirty option.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Its own state lives in read-only private fields. It also uses dn, rn, status, child,
    /// xtraProperty and dirtyMask0, which it does not declare here and so takes from ManagedObject.
    /// </summary>
    public class EqptEgrTotalHist1mo : ManagedObject
    {
	
		/// <summary>
		/// Like every statistics field below, this is assigned only in LoadFromXml, because no
		/// property has a setter. If the attribute text cannot be parsed, the field keeps its
		/// earlier value (zero on a new object) and the text goes to xtraProperty instead.
		/// </summary>
		private ulong bytesAvg;
	
		private ulong bytesCum;
	
		private ulong bytesMax;
	
		private ulong bytesMin;
	
		private ulong bytesPer;
	
		private double bytesRate;
	
		private double bytesRateAvg;
	
		private double bytesRateMax;
	
		private double bytesRateMin;
	
		/// <summary>
		/// This is a ushort, so only 0 to 65535 fits. For example, an attribute value of "70000"
		/// makes XmlConvert.ToUInt16 throw, this field stays unchanged, and the raw text is kept in
		/// xtraProperty.
		/// </summary>
		private ushort bytesRateSpct;
	
		/// <summary>
		/// The threshold strings are stored exactly as read. LoadFromXml does not check them
		/// against the list pattern in the matching Meta field.
		/// </summary>
		private string bytesRateThr;
	
		private double bytesRateTr;
	
		private ushort bytesSpct;
	
		private string bytesThr;
	
		/// <summary>
		/// Unlike the unsigned byte counters, this field is signed: it is read with ToInt64, so
		/// text with a leading minus sign such as "-12" parses.
		/// </summary>
		private long bytesTr;
	
		/// <summary>
		/// This is the only field whose property is not public: ChildAction is protected internal.
		/// It is still read and written as an ordinary attribute.
		/// </summary>
		private string childAction;
	
		private ushort cnt;
	
		/// <summary>
		/// This is the only field whose metadata uses the Naming access type. MakeRn builds the
		/// relative name from it, so a record loaded without an "index" attribute gets the suffix
		/// 0.
		/// </summary>
		private ushort index;
	
		/// <summary>
		/// This is unsigned 32-bit and read with ToUInt32, so a negative or larger value goes to
		/// xtraProperty rather than here.
		/// </summary>
		private uint lastCollOffset;
	
		/// <summary>
		/// The timestamp is kept as text and never parsed. ModTsMeta holds the expected shape, but
		/// LoadFromXml does not apply it.
		/// </summary>
		private string modTs;
	
		private ulong pktsAvg;
	
		private ulong pktsCum;
	
		private ulong pktsMax;
	
		private ulong pktsMin;
	
		private ulong pktsPer;
	
		private double pktsRate;
	
		private double pktsRateAvg;
	
		private double pktsRateMax;
	
		private double pktsRateMin;
	
		private ushort pktsRateSpct;
	
		private string pktsRateThr;
	
		private double pktsRateTr;
	
		private ushort pktsSpct;
	
		private string pktsThr;
	
		private long pktsTr;
	
		/// <summary>
		/// The interval bounds are plain strings, read and written unchanged, and never converted
		/// to a date type.
		/// </summary>
		private string repIntvEnd;
	
		private string repIntvStart;
	
		/// <summary>
		/// The util statistics are bytes, so they hold only 0 to 255. An attribute of "300" throws
		/// in XmlConvert.ToByte and is kept as text in xtraProperty.
		/// </summary>
		private byte utilAvg;
	
		private byte utilMax;
	
		private byte utilMin;
	
		private ushort utilSpct;
	
		private string utilThr;
	
		/// <summary>
		/// This is a signed byte, so it holds -128 to 127, matching the sbyte cast and
		/// XmlConvert.ToSByte used for it.
		/// </summary>
		private sbyte utilTr;

		/// <summary>
		/// This is the value MarkDirty stores in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// This constructor attaches no parent. All numeric fields start at zero and all strings at
		/// null until LoadFromXml fills them.
		/// </summary>
		public EqptEgrTotalHist1mo()
        {

        }

        /// <summary>
        /// pMo must not be null, since AddManagedObject is called on it. The parent link is set
        /// first, and then this object is registered with the parent, so both directions of the
        /// relation exist after construction.
        /// </summary>
        public EqptEgrTotalHist1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);;
        }
        
		/// <summary>
		/// This assigns the mask instead of OR-ing into it, so any bits of dirtyMask0 outside
		/// FLD_MASK0 are cleared by this call.
		/// </summary>
		public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
			;
        }
		
        
		/// <summary>
		/// All properties are getters only. Callers can read the statistics but cannot change them,
		/// and values change only through LoadFromXml.
		/// </summary>
		public ulong BytesAvg
        {
            get
            {
            return this.bytesAvg;
            }
        }
		
		public ulong BytesCum
        {
            get
            {
            return this.bytesCum;
            }
        }
		
		public ulong BytesMax
        {
            get
            {
            return this.bytesMax;
            }
        }
		
		public ulong BytesMin
        {
            get
            {
            return this.bytesMin;
            }
        }
		
		public ulong BytesPer
        {
            get
            {
            return this.bytesPer;
            }
        }
		
		public double BytesRate
        {
            get
            {
            return this.bytesRate;
            }
        }
		
		public double BytesRateAvg
        {
            get
            {
            return this.bytesRateAvg;
            }
        }
		
		public double BytesRateMax
        {
            get
            {
            return this.bytesRateMax;
            }
        }
		
		public double BytesRateMin
        {
            get
            {
            return this.bytesRateMin;
            }
        }
		
		public ushort BytesRateSpct
        {
            get
            {
            return this.bytesRateSpct;
            }
        }
		
		public string BytesRateThr
        {
            get
            {
            return this.bytesRateThr;
            }
        }
		
		public double BytesRateTr
        {
            get
            {
            return this.bytesRateTr;
            }
        }
		
		public ushort BytesSpct
        {
            get
            {
            return this.bytesSpct;
            }
        }
		
		public string BytesThr
        {
            get
            {
            return this.bytesThr;
            }
        }
		
		public long BytesTr
        {
            get
            {
            return this.bytesTr;
            }
        }
		
		/// <summary>
		/// This is narrower than the other properties, so only derived classes and the same
		/// assembly can read it, even though it is still written out as an XML attribute.
		/// </summary>
		protected internal string ChildAction
        {
            get
            {
            return this.childAction;
            }
        }
		
		public ushort Cnt
        {
            get
            {
            return this.cnt;
            }
        }
		
		/// <summary>
		/// Index is the value MakeRn puts after the dash in the relative name, for example 3 gives
		/// "HDeqptEgrTotal1mo-3".
		/// </summary>
		public ushort Index
        {
            get
            {
            return this.index;
            }
        }
		
		public uint LastCollOffset
        {
            get
            {
            return this.lastCollOffset;
            }
        }
		
		public string ModTs
        {
            get
            {
            return this.modTs;
            }
        }
		
		public ulong PktsAvg
        {
            get
            {
            return this.pktsAvg;
            }
        }
		
		public ulong PktsCum
        {
            get
            {
            return this.pktsCum;
            }
        }
		
		public ulong PktsMax
        {
            get
            {
            return this.pktsMax;
            }
        }
		
		public ulong PktsMin
        {
            get
            {
            return this.pktsMin;
            }
        }
		
		public ulong PktsPer
        {
            get
            {
            return this.pktsPer;
            }
        }
		
		public double PktsRate
        {
            get
            {
            return this.pktsRate;
            }
        }
		
		public double PktsRateAvg
        {
            get
            {
            return this.pktsRateAvg;
            }
        }
		
		public double PktsRateMax
        {
            get
            {
            return this.pktsRateMax;
            }
        }
		
		public double PktsRateMin
        {
            get
            {
            return this.pktsRateMin;
            }
        }
		
		public ushort PktsRateSpct
        {
            get
            {
            return this.pktsRateSpct;
            }
        }
		
		public string PktsRateThr
        {
            get
            {
            return this.pktsRateThr;
            }
        }
		
		public double PktsRateTr
        {
            get
            {
            return this.pktsRateTr;
            }
        }
		
		public ushort PktsSpct
        {
            get
            {
            return this.pktsSpct;
            }
        }
		
		public string PktsThr
        {
            get
            {
            return this.pktsThr;
            }
        }
		
		public long PktsTr
        {
            get
            {
            return this.pktsTr;
            }
        }
		
		public string RepIntvEnd
        {
            get
            {
            return this.repIntvEnd;
            }
        }
		
		public string RepIntvStart
        {
            get
            {
            return this.repIntvStart;
            }
        }
		
		public byte UtilAvg
        {
            get
            {
            return this.utilAvg;
            }
        }
		
		public byte UtilMax
        {
            get
            {
            return this.utilMax;
            }
        }
		
		public byte UtilMin
        {
            get
            {
            return this.utilMin;
            }
        }
		
		public ushort UtilSpct
        {
            get
            {
            return this.utilSpct;
            }
        }
		
		public string UtilThr
        {
            get
            {
            return this.utilThr;
            }
        }
		
		public sbyte UtilTr
        {
            get
            {
            return this.utilTr;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
        /// constructor, this sets no parent link on mo; it only adds mo to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
		
        /// <summary>
        /// This uses the element name that LoadFromXml callers see for this class, matching the
        /// second name in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptEgrTotalHist1mo", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, and neither do its children. A dirty
        /// one gets an element with no attributes, because every attribute line below runs only
        /// under All; its children are still written with the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return happens before WriteStartElement, so skipping a clean object leaves
            // the writer exactly as it was.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Attributes follow in alphabetical order and use the same names that LoadFromXml
            // matches. Renaming one side alone would send that value to xtraProperty on the next
            // read.
            w.WriteStartElement(localName);
            // The casts match the field types and only pick the XmlConvert.ToString overload.
            // XmlConvert gives culture-independent text, which is what the XmlConvert.ToUInt64
            // call in LoadFromXml expects back.
            if(option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString((ulong)this.bytesAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString((ulong)this.bytesCum));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString((ulong)this.bytesMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString((ulong)this.bytesMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString((ulong)this.bytesPer));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString((double)this.bytesRate));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString((double)this.bytesRateAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString((double)this.bytesRateMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString((double)this.bytesRateMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesRateSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString((double)this.bytesRateTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString((ushort)this.bytesSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", this.bytesThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString((long)this.bytesTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
			// dn is written as stored, and it is the source for the rn fallback a few lines below.
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
			if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString((ulong)this.pktsAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString((ulong)this.pktsCum));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString((ulong)this.pktsMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString((ulong)this.pktsMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString((ulong)this.pktsPer));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString((double)this.pktsRate));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString((double)this.pktsRateAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString((double)this.pktsRateMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString((double)this.pktsRateMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsRateSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString((double)this.pktsRateTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString((ushort)this.pktsSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString((long)this.pktsTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the pattern drops everything up to and
			// including the last slash. For example, dn "a/b/HDeqptEgrTotal1mo-3" gives rn
			// "HDeqptEgrTotal1mo-3". The rn field itself is not changed.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			// status is written as stored. StatusMeta is the only property here marked ReadWrite.
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString((byte)this.utilAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString((byte)this.utilMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString((byte)this.utilMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString((ushort)this.utilSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilThr", this.utilThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString((sbyte)this.utilTr));
			//child
            childWriteXml(w, option);
            // The end tag comes after childWriteXml, so any children are nested inside this
            // element.
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this class's start element. The method reads its
        /// attributes first, then its nested child elements, and leaves the reader on this
        /// element's end tag, or still on the start element if the element is empty.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes: once the reader is on an
            // attribute node, IsEmptyElement no longer describes the element, so capturing it
            // later would lose the empty-element case.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child below.
            SetHandle(Acihandle);
			// Attributes are handled in document order. This matters for rn, which depends on dn
			// having already been read.
			while (r.MoveToNextAttribute())
			{
				// The try wraps a single attribute, so one bad value affects only that attribute
				// and the loop goes on with the next.
				try{
				switch(r.Name)
					{
						case "bytesAvg":
							this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesCum":
							this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMax":
							this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesMin":
							this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesPer":
							this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "bytesRate":
							this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateAvg":
							this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMax":
							this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateMin":
							this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesRateSpct":
							this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							this.bytesRateThr = r.Value;
							break;
						case "bytesRateTr":
							this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "bytesSpct":
							this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesThr":
							this.bytesThr = r.Value;
							break;
						case "bytesTr":
							this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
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
						case "pktsAvg":
							this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsCum":
							this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMax":
							this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsMin":
							this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsPer":
							this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsRate":
							this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateAvg":
							this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMax":
							this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateMin":
							this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsRateSpct":
							this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsRateThr":
							this.pktsRateThr = r.Value;
							break;
						case "pktsRateTr":
							this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "pktsSpct":
							this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "pktsThr":
							this.pktsThr = r.Value;
							break;
						case "pktsTr":
							this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// If rn is empty and dn is already set, the name is cut from dn.
							// Slashes inside square brackets are ignored by the balancing group,
							// so dn "uni/tn-[a/b]/x" yields "x", not "b]/x". If the rn attribute
							// comes before dn, dn is still unset, so rn keeps the empty value.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "utilAvg":
							this.utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "utilMax":
							this.utilMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "utilMin":
							this.utilMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "utilSpct":
							this.utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "utilThr":
							this.utilThr = r.Value;
							break;
						case "utilTr":
							this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
							break;

						// Unknown attribute names are stored as text under a key built by
						// Utils.FirstCharUpper. If Add throws, for example because the key is
						// already present, the catch below stores the value through the indexer
						// instead.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
				}
			} 
			catch
			{
				// Parse failures from any XmlConvert call, and failures of Add, end up here. The
				// indexer assignment overwrites, so a repeated name keeps its last value, and the
				// typed field keeps whatever it held before.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// An empty element has no content and no end tag, so reading on would consume nodes
			// that belong to the parent.
			if(isEmpty)
			{
				return;
			}
			// Read moves on from the last attribute into this element's content. The loop stops at
			// the first end tag it meets, so each child's LoadFromXml must finish beyond that
			// child's own content; otherwise the child's end tag would end this loop early.
			while (r.Read())
			{
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                else if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    continue;
                }
                // The child's class is chosen from the element name. The cast fails with
                // InvalidCastException if the factory returns something that is not an AciBase.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the child list even if its
                // LoadFromXml throws partway.
                this.child.Add((AciBase)child);
                child.LoadFromXml(r, Acihandle);
			}
        }

        /// <summary>
        /// This builds the name from index alone, following the "HDeqptEgrTotal1mo-{index}" pattern
        /// in Meta. For example, index 12 gives "HDeqptEgrTotal1mo-12". It returns the string and
        /// does not store it in rn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptEgrTotal1mo-{0}", this.index.ToString());
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this returns the same fixed
        /// string whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// This lists the same single privilege that Meta receives as its required access list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin",};
		
		/// <summary>
		/// Every property meta gives the property name, the XML attribute name, the CLR type of its
		/// field, and an access type. Those two names must match the field's property and the
		/// attribute strings used in WriteXml and LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern accepts a comma-separated list of up to 58 names from the fixed set, built
		/// as up to 57 "name," items followed by an optional last name. The same pattern appears in
		/// BytesThrMeta, PktsRateThrMeta, PktsThrMeta and UtilThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Dn and Rn are the only metas that pass 0 and 256 in the two slots that all the others
		/// leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// This is the only meta with the Naming access type. That matches MakeRn, which is the
		/// only code that uses index to build a name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
		/// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset.
		/// This is the only meta that passes a non-empty list, "defaultValue" and "never", in the
		/// slot before the last array.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// This uses the same timestamp shape as ModTsMeta but with an empty list in that slot.
		/// RepIntvStartMeta is identical apart from its names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The rn value described here can come from the attribute or, when that is empty, from dn,
		/// as done in both WriteXml and LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern allows up to three comma-separated entries, each "created", "modified" or
		/// "deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// typeof(sbyte) here must stay in step with the utilTr field and the ToSByte call in
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Static initializers run in textual order, so this field must stay below every property
		/// meta it lists; moved above them, it would capture nulls. The third argument is the
		/// naming pattern that MakeRn reproduces.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotalHist1mo", "eqptEgrTotalHist1mo", "HDeqptEgrTotal1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta});
    }

    
}
