/*
 * Holds one five-minute history record of transmitted packet counters, split into total, unicast,
 * multicast and dropped packets, each with average, cumulative, maximum, minimum, periodic, rate,
 * percentage, threshold and trend values. LoadFromXml fills the fields from one element's
 * attributes and then builds child objects recursively through ClassFactory. WriteXml sends the
 * same attributes back out and then writes the children through childWriteXml. Within this class
 * the fields change only in LoadFromXml, and every public property only reads. The static meta
 * objects record each attribute's XML name, type and value pattern, and Meta ties them to the
 * element name and the rn template that MakeRn also follows.
 */
namespace Calranex.Aci {
	using System;
	using Microsoft.CSharp.RuntimeBinder;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text.RegularExpressions;
	using System.Xml;
	
	
	/// <summary>
	/// A class that represents the most current state of a history record in the operational data store.
	/// </summary>
	public class OpflexIDEpTxPktsHist5min : ManagedObject {
		
		/// <summary>
		/// Filled only from the childAction attribute in LoadFromXml and written back only under
		/// WriteXmlOption.All. Outside code reads it through the protected internal ChildAction
		/// getter.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Unsigned 16-bit. An incoming cnt above 65535, or any text that is not a number, makes
		/// XmlConvert.ToUInt16 throw, so the text goes to xtraProperty and this field keeps its
		/// previous value.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The Avg, Cum, Max, Min and Per counters of all four groups are unsigned 64-bit. A value
		/// such as -1 fails XmlConvert.ToUInt64 and is kept as text in xtraProperty instead of
		/// here.
		/// </summary>
		private ulong dropAvg;
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		/// <summary>
		/// The four Rate fields are doubles and go through XmlConvert in both directions. Special
		/// values therefore travel as INF, -INF and NaN rather than as culture-dependent text.
		/// </summary>
		private double dropRate;
		/// <summary>
		/// The four Spct fields are ushort, so only 0 to 65535 load. A value such as 70000 fails
		/// conversion and is stored as text in xtraProperty.
		/// </summary>
		private ushort dropSpct;
		/// <summary>
		/// The four Thr fields keep the raw attribute text. Their metas describe the form as a
		/// comma-separated list of threshold names, and this class does not split that list.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// The four Tr fields are signed 64-bit, unlike the counters. A value such as -12 loads
		/// through XmlConvert.ToInt64 and is written back as -12.
		/// </summary>
		private long dropTr;
		/// <summary>
		/// Naming value. MakeRn appends it to the relative name, so MakeRn reflects the record only
		/// after LoadFromXml has set it. Before that it is 0.
		/// </summary>
		private ushort index;
		/// <summary>
		/// Unsigned 32-bit, loaded through XmlConvert.ToUInt32, so 0 to 4294967295 are accepted.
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
		/// Stored as the attribute's raw text with no date parsing. ModTsMeta carries the expected
		/// timestamp pattern.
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
		/// The interval bounds are kept as raw text, the same way as modTs. They are compared or
		/// parsed nowhere in this class.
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
		/// MarkDirty stores this value whole into dirtyMask0, so a marked object carries all four
		/// low bits at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u; //(1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
		
		private static System.Collections.Generic.Dictionary<string, int> attributeIndex;
		
		/// <summary>
		/// Creates an object with no parent. Numbers stay 0 and strings stay null until LoadFromXml
		/// runs.
		/// </summary>
		public OpflexIDEpTxPktsHist5min() {
		}
		
		/// <summary>
		/// Links the object both ways: the parent reference is set first, then the parent's
		/// AddManagedObject registers this object. A null pMo cannot finish construction, because
		/// AddManagedObject is called on it.
		/// </summary>
		public OpflexIDEpTxPktsHist5min(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Overwrites dirtyMask0 instead of combining with it. Afterwards the mask equals FLD_MASK0
		/// whatever it held before.
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = OpflexIDEpTxPktsHist5min.FLD_MASK0;
		}
		
		/// <summary>
		/// The current child action.
		/// </summary>
		protected internal string ChildAction {
			// Outside callers can only read this value. It comes only from the childAction
			// attribute in LoadFromXml.
			get {
				return this.childAction;
			}
		}
		
		///<summary>
		///Count<br />The history records count. The count value indicates the number of 'current' content records (excluding the current record) that the system is storing as history. The count of the stored records is retained until it is manually cleared or it reaches a statically configured, per history class limit.
		///</summary>
		public ushort Cnt {
			get {
				return this.cnt;
			}
		}
		
		///<summary>
		///Average Dropped Packets<br />Average dropped packets, exponential weighted moving averages time constant of 15 minutes
		///</summary>
		public ulong DropAvg {
			// Like every getter below, this returns the field as LoadFromXml last set it. A field
			// whose attribute failed conversion keeps its earlier value.
			get {
				return this.dropAvg;
			}
		}
		
		///<summary>
		///Cumulative Dropped Packets<br />Total dropped packets during the time period.
		///</summary>
		public ulong DropCum {
			get {
				return this.dropCum;
			}
		}
		
		///<summary>
		///Maximum Dropped Packets<br />Highest dropped packets
		///</summary>
		public ulong DropMax {
			get {
				return this.dropMax;
			}
		}
		
		///<summary>
		///Minimum Dropped Packets<br />Lowest dropped packets observed
		///</summary>
		public ulong DropMin {
			get {
				return this.dropMin;
			}
		}
		
		///<summary>
		///Periodic Dropped Packets<br />Dropped packets during the sampling interval
		///</summary>
		public ulong DropPer {
			get {
				return this.dropPer;
			}
		}
		
		///<summary>
		///Dropped Packets Rate<br />Average dropped packets per second
		///</summary>
		public double DropRate {
			get {
				return this.dropRate;
			}
		}
		
		///<summary>
		///Dropped Packets Recent Value in Percentage<br />Dropped packets during the last completed sample percentage
		///</summary>
		public ushort DropSpct {
			get {
				return this.dropSpct;
			}
		}
		
		///<summary>
		///Dropped Packets Threshold State<br />Threshold cross event for dropped packets.
		///</summary>
		public string DropThr {
			get {
				return this.dropThr;
			}
		}
		
		///<summary>
		///Dropped Packets Rate of Change<br />Rising or falling rate of change of count in dropped packets
		///</summary>
		public long DropTr {
			get {
				return this.dropTr;
			}
		}
		
		///<summary>
		///Index<br />The history records unique index. For each record the object model generates the index name based on timestamp with millisecond resolution. The index values are truncated to milliseconds (000) in the timestamp.
		///</summary>
		public ushort Index {
			// Returns the same number MakeRn embeds. For example, index 7 gives the rn
			// HDopflexIDEpTxPkts5min-7.
			get {
				return this.index;
			}
		}
		
		///<summary>
		///Last Collection Offset<br />Collection length
		///</summary>
		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}
		
		///<summary>
		///Average Multicast Packets<br />Average multicast packets, exponential weighted moving averages time constant of 15 minutes
		///</summary>
		public ulong McastAvg {
			get {
				return this.mcastAvg;
			}
		}
		
		///<summary>
		///Cumulative Multicast Packets<br />Total multicast packets during the time period.
		///</summary>
		public ulong McastCum {
			get {
				return this.mcastCum;
			}
		}
		
		///<summary>
		///Maximum Multicast Packets<br />Highest multicast packets
		///</summary>
		public ulong McastMax {
			get {
				return this.mcastMax;
			}
		}
		
		///<summary>
		///Minimum Multicast Packets<br />Lowest multicast packets observed
		///</summary>
		public ulong McastMin {
			get {
				return this.mcastMin;
			}
		}
		
		///<summary>
		///Periodic Multicast Packets<br />Multicast packets during the sampling interval
		///</summary>
		public ulong McastPer {
			get {
				return this.mcastPer;
			}
		}
		
		///<summary>
		///Multicast Packets Rate<br />Average multicast packets per second
		///</summary>
		public double McastRate {
			get {
				return this.mcastRate;
			}
		}
		
		///<summary>
		///Multicast Packets Recent Value in Percentage<br />Multicast packets during the last completed sample percentage
		///</summary>
		public ushort McastSpct {
			get {
				return this.mcastSpct;
			}
		}
		
		///<summary>
		///Multicast Packets Threshold State<br />Threshold cross event for multicast packets.
		///</summary>
		public string McastThr {
			get {
				return this.mcastThr;
			}
		}
		
		///<summary>
		///Multicast Packets Rate of Change<br />Rising or falling rate of change of count in multicast packets
		///</summary>
		public long McastTr {
			get {
				return this.mcastTr;
			}
		}
		
		///<summary>
		///Record Last State Modified Timestamp<br />Record modification timestamp
		///</summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		
		///<summary>
		///Average Packets<br />Average packets, exponential weighted moving averages time constant of 15 minutes
		///</summary>
		public ulong PktsAvg {
			get {
				return this.pktsAvg;
			}
		}
		
		///<summary>
		///Cumulative Packets<br />Total packets during the time period.
		///</summary>
		public ulong PktsCum {
			get {
				return this.pktsCum;
			}
		}
		
		///<summary>
		///Maximum Packets<br />Highest packets
		///</summary>
		public ulong PktsMax {
			get {
				return this.pktsMax;
			}
		}
		
		///<summary>
		///Minimum Packets<br />Lowest packets observed
		///</summary>
		public ulong PktsMin {
			get {
				return this.pktsMin;
			}
		}
		
		///<summary>
		///Periodic Packets<br />Packets during the sampling interval
		///</summary>
		public ulong PktsPer {
			get {
				return this.pktsPer;
			}
		}
		
		///<summary>
		///Packets Rate<br />Average packets per second
		///</summary>
		public double PktsRate {
			get {
				return this.pktsRate;
			}
		}
		
		///<summary>
		///Packets Recent Value in Percentage<br />Packets during the last completed sample percentage
		///</summary>
		public ushort PktsSpct {
			get {
				return this.pktsSpct;
			}
		}
		
		///<summary>
		///Packets Threshold State<br />Threshold cross event for packets.
		///</summary>
		public string PktsThr {
			get {
				return this.pktsThr;
			}
		}
		
		///<summary>
		///Packets Rate of Change<br />Rising or falling rate of change of count in packets
		///</summary>
		public long PktsTr {
			get {
				return this.pktsTr;
			}
		}
		
		///<summary>
		///Collection End Time<br />The history generated collection interval end time
		///</summary>
		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}
		
		///<summary>
		///Collection Start Time<br />The history generated collection interval start time
		///</summary>
		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}
		
		///<summary>
		///Average Unicast Packets<br />Average unicast packets, exponential weighted moving averages time constant of 15 minutes
		///</summary>
		public ulong UcastAvg {
			get {
				return this.ucastAvg;
			}
		}
		
		///<summary>
		///Cumulative Unicast Packets<br />Total unicast packets during the time period.
		///</summary>
		public ulong UcastCum {
			get {
				return this.ucastCum;
			}
		}
		
		///<summary>
		///Maximum Unicast Packets<br />Highest unicast packets
		///</summary>
		public ulong UcastMax {
			get {
				return this.ucastMax;
			}
		}
		
		///<summary>
		///Minimum Unicast Packets<br />Lowest unicast packets observed
		///</summary>
		public ulong UcastMin {
			get {
				return this.ucastMin;
			}
		}
		
		///<summary>
		///Periodic Unicast Packets<br />Unicast packets during the sampling interval
		///</summary>
		public ulong UcastPer {
			get {
				return this.ucastPer;
			}
		}
		
		///<summary>
		///Unicast Packets Rate<br />Average unicast packets per second
		///</summary>
		public double UcastRate {
			get {
				return this.ucastRate;
			}
		}
		
		///<summary>
		///Unicast Packets Recent Value in Percentage<br />Unicast packets during the last completed sample percentage
		///</summary>
		public ushort UcastSpct {
			get {
				return this.ucastSpct;
			}
		}
		
		///<summary>
		///Unicast Packets Threshold State<br />Threshold cross event for unicast packets.
		///</summary>
		public string UcastThr {
			get {
				return this.ucastThr;
			}
		}
		
		///<summary>
		///Unicast Packets Rate of Change<br />Rising or falling rate of change of count in unicast packets
		///</summary>
		public long UcastTr {
			get {
				return this.ucastTr;
			}
		}
		
		/// <summary>
		/// Casts the argument to AciBase before adding it to child. A ManagedObject that is not an
		/// AciBase throws InvalidCastException. A null argument casts to null and is passed to
		/// child.Add as null.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(((AciBase)(mo)));
		}
		
		/// <summary>
		/// Uses the fixed element name opflexIDEpTxPktsHist5min, the XML name Meta also lists, and
		/// hands all the work to the overload that takes a local name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "opflexIDEpTxPktsHist5min", option);
		}
		
		/// <summary>
		/// Writes this object as one element, then its children. The attributes come in
		/// alphabetical order and mix this class's fields with dn, rn and status from the base
		/// class. Callers can pass another localName to write the same content under a different
		/// tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With WriteXmlOption.Dirty, an object whose IsDirty() is false writes nothing at all:
			// no element, no attributes and none of its children.
			if ((((option == WriteXmlOption.Dirty) 
						&& !this.IsDirty()))) {
				return;
			}
			// Every attribute below is guarded by option == WriteXmlOption.All. Any other option,
			// including Dirty on a dirty object, produces the bare element plus whatever
			// childWriteXml emits.
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All)) {
				// WriteAttributeString with a null string writes the attribute with an empty
				// value, so an unset childAction comes out as childAction="".
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All)) {
				// XmlConvert formats numbers without culture-specific grouping. A cnt of 1200 is
				// written as 1200, which XmlConvert.ToUInt16 reads back unchanged in LoadFromXml.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if ((option == WriteXmlOption.All)) {
				// dn is inherited state. It is written as is, and an empty or null dn produces an
				// empty attribute.
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("dropThr", this.dropThr);
			}
			if ((option == WriteXmlOption.All)) {
				// The trend is signed, so a falling value is written with a leading minus, for
				// example -12.
				w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
			}
			if ((option == WriteXmlOption.All)) {
				// Written together with the other attributes. Its value is the same one MakeRn
				// uses to build the relative name.
				w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastThr", this.mcastThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
			}
			if ((option == WriteXmlOption.All)) {
				// String fields are written exactly as loaded, with no reformatting of the
				// timestamp text.
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsThr", this.pktsThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if ((option == WriteXmlOption.All)) {
				// An rn that is null or empty is rebuilt from dn when dn has text. If both are
				// empty, the empty rn is written as is.
				if ((string.IsNullOrEmpty(this.rn) 
							&& !string.IsNullOrEmpty(this.dn))) {
					// The pattern counts square brackets with a balancing group and accepts a
					// slash only at bracket depth zero. It therefore removes everything up to the
					// last slash outside brackets: a/b[c/d] yields b[c/d], not d].
					w.WriteAttributeString("rn", (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")));
				}
				else {
					w.WriteAttributeString("rn", this.rn);
				}
			}
			if ((option == WriteXmlOption.All)) {
				// status is inherited and written as held. StatusMeta describes the comma-joined
				// values it may contain.
				w.WriteAttributeString("status", this.status);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastAvg", XmlConvert.ToString(this.ucastAvg));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastCum", XmlConvert.ToString(this.ucastCum));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastMax", XmlConvert.ToString(this.ucastMax));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastMin", XmlConvert.ToString(this.ucastMin));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastPer", XmlConvert.ToString(this.ucastPer));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastRate", XmlConvert.ToString(this.ucastRate));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastSpct", XmlConvert.ToString(this.ucastSpct));
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastThr", this.ucastThr);
			}
			if ((option == WriteXmlOption.All)) {
				w.WriteAttributeString("ucastTr", XmlConvert.ToString(this.ucastTr));
			}
			// Children come after every attribute because an XmlWriter cannot add attributes to an
			// element once content has started. The same option is passed on.
			this.childWriteXml(w, option);
			// Closes the element opened above. With no attributes or children written, XmlWriter
			// emits it in short self-closing form.
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects r on this object's start element. It reads every attribute into fields, then
		/// walks the content of a non-empty element and loads each child element recursively. It
		/// returns with r on this element's end tag, or on its last attribute when the element is
		/// empty.
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because on an attribute node
			// IsEmptyElement reports false. Without it, an empty element would enter the child
			// loop and consume the following siblings up to the parent's end tag.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any child exists, and the same handle goes to each child's
			// LoadFromXml below.
			this.SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one bad value does not stop the
			// remaining attributes from loading.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// XmlConvert.ToUInt16 throws on text outside 0 to 65535. For example,
							// cnt="70000" goes to the catch, which leaves cnt unchanged and stores
							// the text in xtraProperty.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn is read in document order, and the rn case below depends on it
							// having been seen first.
							this.dn = r.Value;
							break;
						case "dropAvg":
							this.dropAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropCum":
							this.dropCum = XmlConvert.ToUInt64(r.Value);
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
							// Accepts the XML forms INF, -INF and NaN alongside ordinary decimals
							// such as 0.25, matching what WriteXml emits.
							this.dropRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
							this.dropSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
							this.dropThr = r.Value;
							break;
						case "dropTr":
							// ToInt64 accepts a leading minus, so a falling trend such as -12
							// loads here. A counter attribute with the same text would fail.
							this.dropTr = XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							// Loading index changes what MakeRn returns. A failed conversion
							// leaves the old index, so MakeRn keeps the old name.
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "mcastAvg":
							this.mcastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastCum":
							this.mcastCum = XmlConvert.ToUInt64(r.Value);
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
						case "modTs":
							// No parsing happens, so any text is accepted here whether or not it
							// matches ModTsMeta's pattern.
							this.modTs = r.Value;
							break;
						case "pktsAvg":
							this.pktsAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "pktsCum":
							this.pktsCum = XmlConvert.ToUInt64(r.Value);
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
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						// When rn arrives empty, it is rebuilt from dn, which works only if dn was
						// read earlier in the same element. The pattern removes everything up to
						// and including the last slash, so "a/b/HDopflexIDEpTxPkts5min-3" becomes
						// "HDopflexIDEpTxPkts5min-3". A dn with no slash is used whole.
						case "rn":
							this.rn = (((string.IsNullOrEmpty(r.Value) 
										&& !string.IsNullOrEmpty(this.dn)) 
										? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value));
							break;
						// Stored as raw text from the base class field. Nothing here checks it
						// against StatusMeta's pattern.
						case "status":
							this.status = r.Value;
							break;
						case "ucastAvg":
							this.ucastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "ucastCum":
							this.ucastCum = XmlConvert.ToUInt64(r.Value);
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
						default:
							// Any attribute not named above is kept as text in xtraProperty, keyed
							// by what Utils.FirstCharUpper returns for its name. If Add throws,
							// the catch stores the value through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch  {
					// This bare catch takes any exception, whether from a failed conversion or
					// from Add. It assigns through the indexer rather than Add, so the attribute's
					// text is recorded even when the field could not take it.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element such as <opflexIDEpTxPktsHist5min cnt="1"/> has no end tag to look
			// for, so loading stops here with r still on the last attribute.
			if (isEmpty) {
				return;
			}
			// Each Read moves one node forward. Each child's LoadFromXml consumes up to its own
			// end tag, so the next EndElement seen at this level belongs to this element and ends
			// the loop.
			while (r.Read()) {
				if ((r.NodeType == XmlNodeType.EndElement)) {
					return;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped without being stored.
				if ((r.NodeType != XmlNodeType.Element)) {
					continue;
				}
				// The element name picks the class through ClassFactory.CreateObject. The child is
				// added to the list before it is loaded, so it stays in child even if its own
				// LoadFromXml throws.
				AciBase v = ClassFactory.CreateObject(r.Name);
				this.child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Follows the template in Meta, HDopflexIDEpTxPkts5min-{index}. With the default index of
		/// 0, before loading, this gives HDopflexIDEpTxPkts5min-0.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDopflexIDEpTxPkts5min-{0}", this.index.ToString());
		}
		
		/// <summary>
		/// string.Format with no arguments returns its format text unchanged, so this always yields
		/// the literal None, whatever the fields hold.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// Holds the single privilege admin, the same list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
				"admin"};
		
		/// <summary>
		/// Each property meta pairs the C# property name with its XML attribute name, the field
		/// type, the version constant and an access type. This one is ReadOnly, with the nullable
		/// pair unset and no pattern.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Dn and RnMeta are the only metas here with the nullable pair set, to 0 and 256. Every
		/// other meta leaves both values null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((Nullable<uint>) (0u)), ((Nullable<uint>) (256u)), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern allows zero to 57 threshold names, each followed by a comma, then at most
		/// one more name without a comma. So maxCrit,avgWarn fits, and so does the empty string,
		/// because both parts may be empty.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The only meta in this class with AccessType.Naming. It matches the {index} slot in
		/// Meta's rn template and the value MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Same threshold pattern text as DropThrMeta. The Pkts and Ucast threshold metas repeat it
		/// as well.
		/// </summary>
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hours 00 to 23,
		/// minutes and seconds 00 to 59, optional three-digit milliseconds, and an optional +hh:mm
		/// offset with hh from 00 to 59. Only this meta has a non-empty string list, holding
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with an empty list where ModTsMeta lists
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Has the same 0 and 256 pair as DnMeta. WriteXml and LoadFromXml both fall back to
		/// deriving rn from dn when rn is empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((Nullable<uint>) (0u)), ((Nullable<uint>) (256u)), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// The only ReadWrite meta in this class. Its pattern takes up to three of created,
		/// modified and deleted joined by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(Nullable<uint>), default(Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Declared as long, matching the signed ucastTr field and the XmlConvert.ToInt64 call in
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(Nullable<uint>), default(Nullable<uint>), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Binds the class name, the XML element name WriteXml uses by default, and the rn template
		/// to the OutputOnly access type and the admin privilege. Apart from childAction, the
		/// property list runs in the same alphabetical order as the attributes WriteXml emits.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPktsHist5min", "opflexIDEpTxPktsHist5min", "HDopflexIDEpTxPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
				"admin"}, new AciPropertyMeta[] {
				OpflexIDEpTxPktsHist5min.CntMeta,
				OpflexIDEpTxPktsHist5min.DnMeta,
				OpflexIDEpTxPktsHist5min.DropAvgMeta,
				OpflexIDEpTxPktsHist5min.DropCumMeta,
				OpflexIDEpTxPktsHist5min.DropMaxMeta,
				OpflexIDEpTxPktsHist5min.DropMinMeta,
				OpflexIDEpTxPktsHist5min.DropPerMeta,
				OpflexIDEpTxPktsHist5min.DropRateMeta,
				OpflexIDEpTxPktsHist5min.DropSpctMeta,
				OpflexIDEpTxPktsHist5min.DropThrMeta,
				OpflexIDEpTxPktsHist5min.DropTrMeta,
				OpflexIDEpTxPktsHist5min.IndexMeta,
				OpflexIDEpTxPktsHist5min.LastCollOffsetMeta,
				OpflexIDEpTxPktsHist5min.McastAvgMeta,
				OpflexIDEpTxPktsHist5min.McastCumMeta,
				OpflexIDEpTxPktsHist5min.McastMaxMeta,
				OpflexIDEpTxPktsHist5min.McastMinMeta,
				OpflexIDEpTxPktsHist5min.McastPerMeta,
				OpflexIDEpTxPktsHist5min.McastRateMeta,
				OpflexIDEpTxPktsHist5min.McastSpctMeta,
				OpflexIDEpTxPktsHist5min.McastThrMeta,
				OpflexIDEpTxPktsHist5min.McastTrMeta,
				OpflexIDEpTxPktsHist5min.ModTsMeta,
				OpflexIDEpTxPktsHist5min.PktsAvgMeta,
				OpflexIDEpTxPktsHist5min.PktsCumMeta,
				OpflexIDEpTxPktsHist5min.PktsMaxMeta,
				OpflexIDEpTxPktsHist5min.PktsMinMeta,
				OpflexIDEpTxPktsHist5min.PktsPerMeta,
				OpflexIDEpTxPktsHist5min.PktsRateMeta,
				OpflexIDEpTxPktsHist5min.PktsSpctMeta,
				OpflexIDEpTxPktsHist5min.PktsThrMeta,
				OpflexIDEpTxPktsHist5min.PktsTrMeta,
				OpflexIDEpTxPktsHist5min.RepIntvEndMeta,
				OpflexIDEpTxPktsHist5min.RepIntvStartMeta,
				OpflexIDEpTxPktsHist5min.RnMeta,
				OpflexIDEpTxPktsHist5min.StatusMeta,
				OpflexIDEpTxPktsHist5min.UcastAvgMeta,
				OpflexIDEpTxPktsHist5min.UcastCumMeta,
				OpflexIDEpTxPktsHist5min.UcastMaxMeta,
				OpflexIDEpTxPktsHist5min.UcastMinMeta,
				OpflexIDEpTxPktsHist5min.UcastPerMeta,
				OpflexIDEpTxPktsHist5min.UcastRateMeta,
				OpflexIDEpTxPktsHist5min.UcastSpctMeta,
				OpflexIDEpTxPktsHist5min.UcastThrMeta,
				OpflexIDEpTxPktsHist5min.UcastTrMeta});
	}
}
