/*
 * Holds one opflexIDEpRxPkts1d record and moves it between XML and typed fields. The fields are
 * drop, mcast, pkts and ucast groups, each with the same twelve values, plus count, offset,
 * timestamp and interval strings. LoadFromXml parses each attribute of the current element into
 * its field and sends unknown or unparsable attributes to xtraProperty. It then creates child
 * objects through ClassFactory and loads each one recursively. WriteXml does the reverse: in All
 * mode it writes every field as an attribute, then the children through childWriteXml. Static
 * AciPropertyMeta fields and Meta give each property's attribute name, type and access type.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<summary>
	///opflexIDEpRxPkts1d information
	///</summary>
    public class OpflexIDEpRxPkts1d : ManagedObject
    {
        /// <summary>
        /// Raw childAction attribute text, stored as read. It is written back in All mode but is
        /// not among the property metas listed in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only values 0 through 65535 fit. A larger value such
        /// as "70000" throws inside LoadFromXml. That raw string then goes to xtraProperty["Cnt"]
        /// instead, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop group: seven unsigned 64-bit counters, plus Rate, Spct, Thr, Tr and TrBase
        /// below. The mcast, pkts and ucast groups repeat this same shape and set of types.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Stored as double and round-tripped through XmlConvert, so it is parsed and written in
        /// invariant form independent of the current culture.
        /// </summary>
        private double dropRate;
        /// <summary>
        /// Parsed as a 16-bit unsigned value. Anything outside 0 to 65535 lands in xtraProperty
        /// rather than here.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute string with no parsing. DropThrMeta gives the comma-separated
        /// form it is described by.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Unlike the other counters in the group this is a signed long, so it can hold negative
        /// values. TrBase beside it stays unsigned.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// A 32-bit unsigned value parsed with XmlConvert.ToUInt32, so negative or larger input is
        /// diverted to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Same twelve-member shape as the drop group, filled from the mcast-prefixed attributes.
        /// </summary>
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
        /// Timestamp kept as text. ModTsMeta describes its date-time pattern, but nothing here
        /// parses or checks it.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same twelve-member shape as the drop group, filled from the pkts-prefixed attributes.
        /// </summary>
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
        /// Interval bounds stored as plain strings. RepIntvEndMeta and RepIntvStartMeta describe
        /// the same date-time pattern as ModTs.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same twelve-member shape as the drop group, filled from the ucast-prefixed attributes.
        /// </summary>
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
        /// The value MarkDirty writes into dirtyMask0, with the low four bits set (binary 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Creates an unattached object. LoadFromXml or the parent-taking constructor is what fills
        /// it or links it into a tree.
        /// </summary>
        public OpflexIDEpRxPkts1d()
        {
        }
        /// <summary>
        /// Links both ways: it records pMo as this object's parent, then registers this object with
        /// pMo. pMo must not be null, because AddManagedObject is called on it directly.
        /// </summary>
        public OpflexIDEpRxPkts1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits in, so any earlier mask
        /// value is replaced. The Dirty mode of WriteXml checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		/// <summary>
		/// Only this assembly and derived types can read childAction. Every other property below is
		/// public.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		/// <summary>
		/// Every property here has only a getter. Values change only through LoadFromXml, which
		/// assigns the backing fields directly.
		/// </summary>
		public ushort Cnt { get { return cnt; } }
		/// <summary>
		/// Getters for the drop group. The mcast, pkts and ucast getters that follow mirror them
		/// field for field.
		/// </summary>
		public ulong DropAvg { get { return dropAvg; } }
		public ulong DropBase { get { return dropBase; } }
		public ulong DropCum { get { return dropCum; } }
		public ulong DropLast { get { return dropLast; } }
		public ulong DropMax { get { return dropMax; } }
		public ulong DropMin { get { return dropMin; } }
		public ulong DropPer { get { return dropPer; } }
		public double DropRate { get { return dropRate; } }
		public ushort DropSpct { get { return dropSpct; } }
		public string DropThr { get { return dropThr; } }
		public long DropTr { get { return dropTr; } }
		public ulong DropTrBase { get { return dropTrBase; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public ulong McastAvg { get { return mcastAvg; } }
		public ulong McastBase { get { return mcastBase; } }
		public ulong McastCum { get { return mcastCum; } }
		public ulong McastLast { get { return mcastLast; } }
		public ulong McastMax { get { return mcastMax; } }
		public ulong McastMin { get { return mcastMin; } }
		public ulong McastPer { get { return mcastPer; } }
		public double McastRate { get { return mcastRate; } }
		public ushort McastSpct { get { return mcastSpct; } }
		public string McastThr { get { return mcastThr; } }
		public long McastTr { get { return mcastTr; } }
		public ulong McastTrBase { get { return mcastTrBase; } }
		public string ModTs { get { return modTs; } }
		public ulong PktsAvg { get { return pktsAvg; } }
		public ulong PktsBase { get { return pktsBase; } }
		public ulong PktsCum { get { return pktsCum; } }
		public ulong PktsLast { get { return pktsLast; } }
		public ulong PktsMax { get { return pktsMax; } }
		public ulong PktsMin { get { return pktsMin; } }
		public ulong PktsPer { get { return pktsPer; } }
		public double PktsRate { get { return pktsRate; } }
		public ushort PktsSpct { get { return pktsSpct; } }
		public string PktsThr { get { return pktsThr; } }
		public long PktsTr { get { return pktsTr; } }
		public ulong PktsTrBase { get { return pktsTrBase; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		public ulong UcastAvg { get { return ucastAvg; } }
		public ulong UcastBase { get { return ucastBase; } }
		public ulong UcastCum { get { return ucastCum; } }
		public ulong UcastLast { get { return ucastLast; } }
		public ulong UcastMax { get { return ucastMax; } }
		public ulong UcastMin { get { return ucastMin; } }
		public ulong UcastPer { get { return ucastPer; } }
		public double UcastRate { get { return ucastRate; } }
		public ushort UcastSpct { get { return ucastSpct; } }
		public string UcastThr { get { return ucastThr; } }
		public long UcastTr { get { return ucastTr; } }
		public ulong UcastTrBase { get { return ucastTrBase; } }
        /// <summary>
        /// Appends to child with a direct cast, so passing a ManagedObject that is not an AciBase
        /// throws InvalidCastException. Unlike the parent-taking constructor, it does not set the
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Writes under the fixed element name opflexIDEpRxPkts1d by delegating to the overload
        /// that takes a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)  
        {
            WriteXml(w, "opflexIDEpRxPkts1d", option);    
        }
   
        /// <summary>
        /// Writes one element named localName. In All mode it writes every field as an attribute,
        /// in alphabetical order of attribute name, then each child inside the element. Attribute
        /// names here match the case labels in LoadFromXml, so the output can be read back into an
        /// equal set of fields.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) { return; }
			// The start element is always written once past the check above. In Dirty mode every
			// attribute test below fails, so the element carries only its children.
			w.WriteStartElement(localName);
            // Each attribute is guarded separately by the All test. Only WriteXmlOption.All writes
            // field values.
            if (option == WriteXmlOption.All)  w.WriteAttributeString("childAction",childAction);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn comes from the shared base state, not from a field of this class.
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dn",dn);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            // Threshold strings are written as stored, without the XmlConvert step used for
            // numbers.
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastThr", mcastThr);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs",modTs);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsThr", pktsThr);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvEnd",repIntvEnd);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvStart",repIntvStart);
            // If rn is null or empty but dn is set, rn is derived from dn. The balancing-group
            // regex counts square brackets, so it only accepts a slash at bracket depth zero.
            // Greedy matching takes everything up to the last such slash, and replacing that with
            // nothing leaves the final segment. For example, dn "uni/tn-a/ap-[x/y]" gives rn
            // "ap-[x/y]", because the slash inside the brackets is at depth one and is skipped.
            if (option == WriteXmlOption.All)  w.WriteAttributeString("rn",(String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is base-class state. StatusMeta is the only property meta marked ReadWrite.
            if (option == WriteXmlOption.All)  w.WriteAttributeString("status",status);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastThr", ucastThr);
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
            if (option == WriteXmlOption.All)  w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));

            // Children are written with the same option, so in Dirty mode each child decides for
            // itself whether to appear.
            childWriteXml(w, option);
            // Closes the element opened above, after the children, so they nest inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of this object's element. Attributes are read first,
        /// then child elements until this element's end tag. Each child consumes its own subtree,
        /// so when the loop ends the reader sits on this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false once it is positioned on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);

            // Visits each attribute once in document order. If the same name appears twice, the
            // later value wins for known fields.
            while (r.MoveToNextAttribute())
            {
                // Any exception from a conversion or from xtraProperty.Add is caught for this
                // attribute alone. The loop then goes on to the next attribute.
                try
                {
                switch (r.Name)
                {
	                  case "childAction":
	                      // String attributes are stored exactly as read, with no checks against
	                      // the metadata patterns.
	                      childAction= r.Value;
	                      break;
	                  case "cnt":
	                      // XmlConvert throws FormatException for non-numeric text and
	                      // OverflowException for values outside the ushort range. Both cases fall
	                      // into the catch below.
	                      cnt= XmlConvert.ToUInt16(r.Value);
	                      break;
	                  case "dn":
	                      // dn must already be set when the rn attribute is seen if an empty rn is
	                      // to be derived. The rn case reads this field.
	                      dn= r.Value;
	                      break;
	                  case "dropAvg":
	                      dropAvg= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropBase":
	                      dropBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropCum":
	                      dropCum= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropLast":
	                      dropLast= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropMax":
	                      dropMax= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropMin":
	                      dropMin= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropPer":
	                      dropPer= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "dropRate":
	                      dropRate= XmlConvert.ToDouble(r.Value);
	                      break;
	                  case "dropSpct":
	                      dropSpct= XmlConvert.ToUInt16(r.Value);
	                      break;
	                  case "dropThr":
	                      dropThr= r.Value;
	                      break;
	                  case "dropTr":
	                      dropTr= XmlConvert.ToInt64(r.Value);
	                      break;
	                  case "dropTrBase":
	                      dropTrBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "lastCollOffset":
	                      lastCollOffset= XmlConvert.ToUInt32(r.Value);
	                      break;
	                  case "mcastAvg":
	                      mcastAvg= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastBase":
	                      mcastBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastCum":
	                      mcastCum= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastLast":
	                      mcastLast= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastMax":
	                      mcastMax= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastMin":
	                      mcastMin= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastPer":
	                      mcastPer= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "mcastRate":
	                      mcastRate= XmlConvert.ToDouble(r.Value);
	                      break;
	                  case "mcastSpct":
	                      mcastSpct= XmlConvert.ToUInt16(r.Value);
	                      break;
	                  case "mcastThr":
	                      mcastThr= r.Value;
	                      break;
	                  case "mcastTr":
	                      mcastTr= XmlConvert.ToInt64(r.Value);
	                      break;
	                  case "mcastTrBase":
	                      mcastTrBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "modTs":
	                      modTs= r.Value;
	                      break;
	                  case "pktsAvg":
	                      pktsAvg= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsBase":
	                      pktsBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsCum":
	                      pktsCum= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsLast":
	                      pktsLast= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsMax":
	                      pktsMax= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsMin":
	                      pktsMin= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsPer":
	                      pktsPer= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "pktsRate":
	                      pktsRate= XmlConvert.ToDouble(r.Value);
	                      break;
	                  case "pktsSpct":
	                      pktsSpct= XmlConvert.ToUInt16(r.Value);
	                      break;
	                  case "pktsThr":
	                      pktsThr= r.Value;
	                      break;
	                  case "pktsTr":
	                      pktsTr= XmlConvert.ToInt64(r.Value);
	                      break;
	                  case "pktsTrBase":
	                      pktsTrBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "repIntvEnd":
	                      repIntvEnd= r.Value;
	                      break;
	                  case "repIntvStart":
	                      repIntvStart= r.Value;
	                      break;
	                  case "rn":
	                      // Derives rn from dn only when rn is empty and dn was already read. This
	                      // depends on attribute order: WriteXml writes dn before rn, but if a
	                      // source puts rn first, an empty rn stays empty. The regex works as
	                      // described in WriteXml.
	                      rn= (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
	                      break;
	                  case "status":
	                      status= r.Value;
	                      break;
	                  case "ucastAvg":
	                      ucastAvg= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastBase":
	                      ucastBase= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastCum":
	                      ucastCum= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastLast":
	                      ucastLast= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastMax":
	                      ucastMax= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastMin":
	                      ucastMin= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastPer":
	                      ucastPer= XmlConvert.ToUInt64(r.Value);
	                      break;
	                  case "ucastRate":
	                      ucastRate= XmlConvert.ToDouble(r.Value);
	                      break;
	                  case "ucastSpct":
	                      ucastSpct= XmlConvert.ToUInt16(r.Value);
	                      break;
	                  case "ucastThr":
	                      ucastThr= r.Value;
	                      break;
	                  case "ucastTr":
	                      ucastTr= XmlConvert.ToInt64(r.Value);
	                      break;
	                  case "ucastTrBase":
	                      ucastTrBase= XmlConvert.ToUInt64(r.Value);
	                      break;

                    default:
						// Unknown attribute names are kept under a key built by
						// Utils.FirstCharUpper. Add throws if that key is already present, and the
						// catch then overwrites it instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);						
                        break;                                                                
                }
				}
				catch
				{
						// Stores the raw value under the same key, overwriting any earlier one. A
						// known attribute whose value fails to parse ends up here too, while its
						// typed field keeps the value it had before.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // An empty element has no children and no end tag, so returning here stops the child
            // loop from reading into the next sibling.
            if (isEmpty) { return; }

            // Reads until this element's own end tag. Each nested element encountered is loaded as
            // a separate child.
            while(r.Read())
            {                                                           
                // A child's LoadFromXml leaves the reader on that child's end tag, so the next
                // EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Whitespace, comments and text between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the concrete type. The new child is added to child before
                // it is loaded.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                // The recursive call passes Acihandle, not the handle set on this object, though
                // both come from the same argument.
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None"; String.Format with no arguments returns its input
        /// unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        /// <summary>
        /// Lists the single privilege "admin", the same value passed separately to Meta. Being a
        /// public static array, its contents can be changed at runtime without affecting Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name and .NET type, and
        /// marks it ReadOnly. The numeric metas pass no pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only metas passing 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern allows up to 58 comma-separated names from a fixed list: zero to
        /// 57 names, each followed by a comma, then one optional name. The same pattern is repeated
        /// for the mcast, pkts and ucast thresholds.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a year-month-day, a T, and hours:minutes:seconds, with optional
        /// three-digit fractional seconds and an optional +hh:mm offset. It also passes the strings
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Interval start and end share the ModTs date-time pattern but pass an empty list where
        /// ModTs passes defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn shares Dn's 0 and 256 arguments. Its value is derived from dn when empty, as in
        /// LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Gathers the class, XML and CD-prefixed names, the OutputOnly access type, the admin
        /// privilege and all property metas in alphabetical order. There is no meta for
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxPkts1d", "opflexIDEpRxPkts1d", "CDopflexIDEpRxPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta  });
    }                
}                
