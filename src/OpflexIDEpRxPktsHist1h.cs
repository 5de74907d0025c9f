/*
 * Holds one read-only set of receive counters for an object named by a ushort index, and moves it
 * to and from XML. LoadFromXml fills the private fields from the attributes of the current
 * element. Unknown attribute names, and values that fail to parse, go into xtraProperty instead.
 * It then builds each nested element through ClassFactory and loads it recursively into child.
 * WriteXml emits the same attribute names in alphabetical order followed by the children, and
 * MakeRn builds the naming string from index in the shape the static Meta template declares. No
 * setter exists, so only LoadFromXml changes the values, and the static metadata at the end
 * describes every serialized property except childAction.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
    /// <summary>
    /// Overrides MarkDirty, WriteXml, LoadFromXml and MakeRn from ManagedObject. It reads and
    /// writes the inherited members dn, rn, status, child, xtraProperty and dirtyMask0, which it
    /// uses but does not declare.
    /// </summary>
    public class OpflexIDEpRxPktsHist1h : ManagedObject
    {

        /// <summary>
        /// Read and written as the childAction attribute. Unlike every other serialized value, it
        /// has no entry in the static metadata, and it is exposed only through a protected internal
        /// getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// A ushort, so LoadFromXml accepts only 0 through 65535 for it. Larger text is caught as a
        /// failed parse and does not change this field.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// dropAvg through dropTr form one group of nine values. The mcast, pkts and ucast groups
        /// repeat the same nine suffixes with the same types: five ulong, then a double, a ushort,
        /// a string and a long. Only LoadFromXml assigns any of them.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Threshold strings are stored exactly as received. LoadFromXml does no check against the
        /// DropThrMeta pattern, so any text is kept and later written back unchanged.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The Tr fields are the only signed 64-bit values here and are parsed with
        /// XmlConvert.ToInt64. A value such as -5 loads normally here, while the same text sent to
        /// an Avg, Cum, Max, Min or Per field fails the unsigned parse and ends up in xtraProperty.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The naming value. MakeRn formats it into the relative name, so two objects under one
        /// parent with the same index produce the same rn.
        /// </summary>
        private ushort index;
        /// <summary>
        /// A uint, so LoadFromXml accepts 0 through 4294967295 for it; anything outside that range
        /// takes the failed-parse path.
        /// </summary>
        private uint lastCollOffset;
        private ulong mcastAvg;
        private ulong mcastCum;
        private ulong mcastMax;
        private ulong mcastMin;
        private ulong mcastPer;
        private double mcastRate;
        private ushort mcastSpct;
        private string mcastThr;
        private long mcastTr;
        /// <summary>
        /// Kept as text, not converted to a date type, so its exact form survives a load and write
        /// round trip. The expected shape is only described by ModTsMeta.
        /// </summary>
        private string modTs;
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Both interval bounds stay strings, like modTs. Nothing in this class compares them or
        /// checks that start comes before end.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong ucastAvg;
        private ulong ucastCum;
        private ulong ucastMax;
        private ulong ucastMin;
        private ulong ucastPer;
        private double ucastRate;
        private ushort ucastSpct;
        private string ucastThr;
        private long ucastTr;
        /// <summary>
        /// MarkDirty copies this into the inherited dirtyMask0 as one value. No other member here
        /// reads or combines its bits.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000fu;

        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs: numbers at zero and strings at
        /// null. No parent is recorded.
        /// </summary>
        public OpflexIDEpRxPktsHist1h() 
        {}

        /// <summary>
        /// Builds the object already attached to pMo. It calls SetParentManagedObject first and
        /// then hands itself to pMo.
        /// </summary>
        public OpflexIDEpRxPktsHist1h(ManagedObject pMo) 
        {
            // The parent is recorded before the object registers itself with pMo. A null pMo
            // cannot get past the AddManagedObject call, which dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

    
        /// <summary>
        /// Overwrites dirtyMask0 rather than combining with it, so any bits set earlier are
        /// replaced by FLD_MASK0. Whether that counts as dirty is decided by the inherited IsDirty,
        /// which WriteXml consults for the Dirty option.
        /// </summary>
        public override void MarkDirty()
        {
        dirtyMask0 = FLD_MASK0;
        }

		/// <summary>
		/// Protected internal: reachable from subclasses and from the same assembly, but not from
		/// other callers.
		/// </summary>
		protected internal string ChildAction
 		{
 			get { return this.childAction; }
        }

 		/// <summary>
 		/// Each getter below returns its field with no conversion. The fields are value types or
 		/// immutable strings, so callers cannot change this object's state through them.
 		/// </summary>
 		public ushort Cnt
 		{
 			get { return this.cnt; }
        }

 		public ulong DropAvg
 		{
 			get { return this.dropAvg; }
        }

 		public ulong DropCum
 		{
 			get { return this.dropCum; }
        }

 		public ulong DropMax
 		{
 			get { return this.dropMax; }
        }

 		public ulong DropMin
 		{
 			get { return this.dropMin; }
        }

 		public ulong DropPer
 		{
 			get { return this.dropPer; }
        }

 		public double DropRate
 		{
 			get { return this.dropRate; }
        }

 		public ushort DropSpct
 		{
 			get { return this.dropSpct; }
        }

 		public string DropThr
 		{
 			get { return this.dropThr; }
        }

 		public long DropTr
 		{
 			get { return this.dropTr; }
        }

 		public ushort Index
 		{
 			get { return this.index; }
        }

 		public uint LastCollOffset
 		{
 			get { return this.lastCollOffset; }
        }

 		public ulong McastAvg
 		{
 			get { return this.mcastAvg; }
        }

 		public ulong McastCum
 		{
 			get { return this.mcastCum; }
        }

 		public ulong McastMax
 		{
 			get { return this.mcastMax; }
        }

 		public ulong McastMin
 		{
 			get { return this.mcastMin; }
        }

 		public ulong McastPer
 		{
 			get { return this.mcastPer; }
        }

 		public double McastRate
 		{
 			get { return this.mcastRate; }
        }

 		public ushort McastSpct
 		{
 			get { return this.mcastSpct; }
        }

 		public string McastThr
 		{
 			get { return this.mcastThr; }
        }

 		public long McastTr
 		{
 			get { return this.mcastTr; }
        }

 		public string ModTs
 		{
 			get { return this.modTs; }
        }

 		public ulong PktsAvg
 		{
 			get { return this.pktsAvg; }
        }

 		public ulong PktsCum
 		{
 			get { return this.pktsCum; }
        }

 		public ulong PktsMax
 		{
 			get { return this.pktsMax; }
        }

 		public ulong PktsMin
 		{
 			get { return this.pktsMin; }
        }

 		public ulong PktsPer
 		{
 			get { return this.pktsPer; }
        }

 		public double PktsRate
 		{
 			get { return this.pktsRate; }
        }

 		public ushort PktsSpct
 		{
 			get { return this.pktsSpct; }
        }

 		public string PktsThr
 		{
 			get { return this.pktsThr; }
        }

 		public long PktsTr
 		{
 			get { return this.pktsTr; }
        }

 		public string RepIntvEnd
 		{
 			get { return this.repIntvEnd; }
        }

 		public string RepIntvStart
 		{
 			get { return this.repIntvStart; }
        }

 		public ulong UcastAvg
 		{
 			get { return this.ucastAvg; }
        }

 		public ulong UcastCum
 		{
 			get { return this.ucastCum; }
        }

 		public ulong UcastMax
 		{
 			get { return this.ucastMax; }
        }

 		public ulong UcastMin
 		{
 			get { return this.ucastMin; }
        }

 		public ulong UcastPer
 		{
 			get { return this.ucastPer; }
        }

 		public double UcastRate
 		{
 			get { return this.ucastRate; }
        }

 		public ushort UcastSpct
 		{
 			get { return this.ucastSpct; }
        }

 		public string UcastThr
 		{
 			get { return this.ucastThr; }
        }

 		public long UcastTr
 		{
 			get { return this.ucastTr; }
        }

		/// <summary>
		/// Appends to the inherited child list after casting to AciBase. A mo that is not an
		/// AciBase throws InvalidCastException before anything is added, while null passes the
		/// cast. Unlike the constructor taking a parent, this records no parent link on mo and does
		/// no duplicate check.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }        
                
        /// <summary>
        /// Uses the fixed element name opflexIDEpRxPktsHist1h, the same XML name given to Meta. The
        /// overload below lets a caller nest the object under another tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexIDEpRxPktsHist1h", option);
        }

        /// <summary>
        /// Writes one element named localName: its attributes, then the children through
        /// childWriteXml, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and IsDirty() false, nothing at all is written, not even an empty
            // element. Children are not visited either, because childWriteXml comes after this
            // return.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute below is guarded by option == All. For any other option that gets
            // past the check above, the element is written without attributes and only the
            // childWriteXml output appears inside it.
            if(option == WriteXmlOption.All)
            {
                // Attributes go out in alphabetical order by name. dn is written before rn, so
                // when this output is read back, LoadFromXml's rn case already sees dn set.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats with the invariant culture, so a count of 1234 is
                // written as 1234 on any machine. The XmlConvert parsers in LoadFromXml read it
                // back the same way.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if(option == WriteXmlOption.All)
            {
                // String fields are written as stored; a field LoadFromXml never set is still null
                // when it reaches this call.
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastThr", this.mcastThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(option == WriteXmlOption.All)
            {
                // When rn is empty and dn is not, the rn written is dn with its longest prefix
                // ending in a slash outside square brackets removed. The balancing group d counts
                // open brackets, and (?(d)(?!)) fails while any remain open. Example: dn
                // a/b-[x/y]/HDopflexIDEpRxPkts1h-3 gives HDopflexIDEpRxPkts1h-3. If no such slash
                // exists, Regex.Replace returns dn whole.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
                // status is inherited and written exactly as held; nothing in this class changes
                // it apart from loading the status attribute.
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastThr", this.ucastThr);
            }
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
            }
            
            // Children must follow all attributes, because XmlWriter throws
            // InvalidOperationException when an attribute is written after element content. This
            // call therefore sits after the last attribute and before the end tag, and receives
            // the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It returns with the reader on this
        /// element's end tag, or, for an empty element, on its last attribute. In both cases the
        /// caller's next Read moves past this element, which is what lets the recursive child call
        /// below hand control back cleanly.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
 	          // Captured before the attribute loop: once the reader sits on an attribute,
 	          // IsEmptyElement reports false. Reading it later would make an empty element look
 	          // non-empty, and the child loop would run into the parent's following nodes.
 	          bool empty = r.IsEmptyElement;
              // The handle, null by default, is set here and also passed unchanged to every child
              // loaded below.
              SetHandle(Acihandle);
              // Attributes are handled in document order. Only the rn case depends on that order,
              // since it looks at dn as set so far.
              while(r.MoveToNextAttribute())
              {
                 // The try covers one attribute, so a bad value affects only that attribute. The
                 // matching field keeps its previous value, the raw text goes to xtraProperty, and
                 // the loop moves on to the next attribute.
                 try {
                switch(r.Name)
                {
                    case  "childAction":
                    this.childAction = r.Value;
                    break;
                    case  "cnt":
                    // Example: cnt="70000" exceeds ushort, so XmlConvert.ToUInt16 throws
                    // OverflowException. The catch then stores 70000 in xtraProperty under the key
                    // built from cnt, and this.cnt stays as it was, zero on a fresh object.
                    this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                    // dn is an inherited field; assigning it here is what lets a later empty rn
                    // attribute be derived from it.
                    case  "dn":
                    this.dn = r.Value;
                    break;
                    case  "dropAvg":
                    this.dropAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "dropCum":
                    this.dropCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "dropMax":
                    this.dropMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "dropMin":
                    this.dropMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "dropPer":
                    this.dropPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "dropRate":
                    this.dropRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case  "dropSpct":
                    this.dropSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case  "dropThr":
                    this.dropThr = r.Value;
                    break;
                    case  "dropTr":
                    this.dropTr = XmlConvert.ToInt64(r.Value);
                    break;
                    case  "index":
                    this.index = XmlConvert.ToUInt16(r.Value);
                    break;
                    case  "lastCollOffset":
                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                    break;
                    case  "mcastAvg":
                    this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "mcastCum":
                    this.mcastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "mcastMax":
                    this.mcastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "mcastMin":
                    this.mcastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "mcastPer":
                    this.mcastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "mcastRate":
                    this.mcastRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case  "mcastSpct":
                    this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case  "mcastThr":
                    this.mcastThr = r.Value;
                    break;
                    case  "mcastTr":
                    this.mcastTr = XmlConvert.ToInt64(r.Value);
                    break;
                    case  "modTs":
                    this.modTs = r.Value;
                    break;
                    case  "pktsAvg":
                    this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "pktsCum":
                    this.pktsCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "pktsMax":
                    this.pktsMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "pktsMin":
                    this.pktsMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "pktsPer":
                    this.pktsPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "pktsRate":
                    this.pktsRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case  "pktsSpct":
                    this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case  "pktsThr":
                    this.pktsThr = r.Value;
                    break;
                    case  "pktsTr":
                    this.pktsTr = XmlConvert.ToInt64(r.Value);
                    break;
                    case  "repIntvEnd":
                    this.repIntvEnd = r.Value;
                    break;
                    case  "repIntvStart":
                    this.repIntvStart = r.Value;
                    break;
                    case  "rn":
                    // Derives rn from dn only when the rn attribute is empty and dn already holds
                    // a value, which happens when the dn attribute came earlier or dn was set
                    // before this call. Otherwise the attribute text, even if empty, is stored as
                    // is. The regex is the same one WriteXml uses.
                    this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case  "status":
                    this.status = r.Value;
                    break;
                    case  "ucastAvg":
                    this.ucastAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "ucastCum":
                    this.ucastCum = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "ucastMax":
                    this.ucastMax = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "ucastMin":
                    this.ucastMin = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "ucastPer":
                    this.ucastPer = XmlConvert.ToUInt64(r.Value);
                    break;
                    case  "ucastRate":
                    this.ucastRate = XmlConvert.ToDouble(r.Value);
                    break;
                    case  "ucastSpct":
                    this.ucastSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case  "ucastThr":
                    this.ucastThr = r.Value;
                    break;
                    case  "ucastTr":
                    this.ucastTr = XmlConvert.ToInt64(r.Value);
                    break;
                        // Attribute names with no case above are kept rather than dropped. The
                        // value goes to xtraProperty under a key made by Utils.FirstCharUpper from
                        // the name.
                        default:

                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                } }
				catch(Exception)
				{
					// Reached from any exception inside the switch, whether a failed parse or a
					// throw from the default branch's Add. The indexer assignment replaces any
					// value already stored under the key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}

              }
		
              // An empty element has no content to read, so the reader is left on its last
              // attribute, or on the element itself if it had none.
              if(empty)
              {
                  return;
              }
              while(r.Read())
              {
                  // Each child's LoadFromXml consumes everything through its own end tag. So the
                  // first EndElement this loop meets is this element's own, and returning here
                  // leaves the reader on it.
                  if(r.NodeType == XmlNodeType.EndElement)
                  {
                      return;
                  }
				  // Text, whitespace, comments and other non-element nodes between children are
				  // skipped without being stored.
				  if(r.NodeType != XmlNodeType.Element)
				  {
					  continue;
				  }
                  // The child's type is chosen only from the element name, and it does not depend
                  // on this class's metadata.
                  AciBase _AciBaseChild = ClassFactory.CreateObject(r.Name);
                  // Added before it is loaded, so the child stays in the list even if its
                  // LoadFromXml throws. Such an exception is not caught here and leaves this
                  // method too.
                  child.Add(_AciBaseChild);
                  // Recursion: the child reads its own attributes and descendants with the same
                  // handle and leaves the reader at its end.
                  _AciBaseChild.LoadFromXml(r, Acihandle);
              }
        }
        

        /// <summary>
        /// Builds the relative name from index alone. Example: index 7 gives
        /// HDopflexIDEpRxPkts1h-7, and a fresh object with index 0 gives HDopflexIDEpRxPkts1h-0.
        /// This matches the {index} slot in Meta's template.
        /// </summary>
        public override string MakeRn()
        {
            return  string.Format("HDopflexIDEpRxPkts1h-{0}", this.index.ToString());
        }
        
        
		/// <summary>
		/// Always returns the literal None: the format string has no placeholders and no field is
		/// consulted.
		/// </summary>
		public String MakePDn()
		{
			return string.Format("None");
		}


        #region meta

        /// <summary>
        /// Holds the same single admin entry that is passed to Meta. They are separate arrays, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
            
            "admin"
        };

         
        /// <summary>
        /// Each entry gives the .NET property name, the XML attribute name, the field's type,
        /// _VersionMeta.Version102j and an access kind. All entries are ReadOnly except IndexMeta,
        /// which is Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern describes a comma-separated list of names from the alternation: up to 57
        /// names each followed by a comma, then at most one more name without a comma. Example:
        /// maxCrit,avgWarn is maxCrit plus a comma from the first part and avgWarn from the second,
        /// and the empty string also fits. McastThrMeta, PktsThrMeta and UcastThrMeta repeat this
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The only Naming entry. index is the value MakeRn formats into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day, a T, hours from
        /// 00 to 23, minutes and seconds. An optional three-digit fraction and an optional
        /// plus-sign offset follow. ModTsMeta alone also passes two named strings in the array
        /// argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty array argument. RepIntvStartMeta
        /// below matches it exactly.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted separated by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );


        /// <summary>
        /// Ties together the class name, the XML element name WriteXml uses, the rn template that
        /// MakeRn fills, the OutputOnly access kind, the admin privilege and the 45 property
        /// entries above. childAction is read and written but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPktsHist1h", "opflexIDEpRxPktsHist1h", "HDopflexIDEpRxPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta [] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastCumMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta });
        

        #endregion
    }
}
