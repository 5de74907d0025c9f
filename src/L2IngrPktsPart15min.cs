/*
 * Holds one set of ingress packet counters for a node and moves them to and from XML. The counters
 * come in four parallel groups, drop, flood, multicast and unicast, and each group carries the
 * same statistics. LoadFromXml fills the private fields from one element's attributes and keeps
 * unknown or unparsable attributes in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it with the same reader and handle. WriteXml writes the same values back
 * as attributes, followed by the children. The private fields are assigned only in LoadFromXml,
 * the relative name comes from nodeId alone, and the static META block describes every property
 * and the class for generic code.
 */
using System;
using System.Text.RegularExpressions;


using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Derives from ManagedObject and uses its members dn, rn, status, xtraProperty, child,
	/// dirtyMask0, SetHandle, IsDirty and childWriteXml alongside its own fields. Meta marks the
	/// class OutputOnly and every counter property ReadOnly, and no setter exists here. An instance
	/// is therefore filled by LoadFromXml rather than built up field by field.
	/// </summary>
	public class L2IngrPktsPart15min : ManagedObject
		{

		/// <summary>
		/// Raw text of the childAction attribute, stored as read and written back by WriteXml. It
		/// is exposed only through the protected internal ChildAction getter and has no entry in
		/// the META block or in Meta's property array.
		/// </summary>
		private string childAction;

		/// <summary>
		/// Sample count held as a ushort, so LoadFromXml can only accept 0 to 65535. A larger
		/// attribute such as cnt="70000" overflows in XmlConvert.ToUInt16, and the field keeps
		/// whatever it held before.
		/// </summary>
		private ushort cnt;

		/// <summary>
		/// First field of the drop group. The flood, multicast and unicast groups below repeat the
		/// same twelve statistics with the same types. A change to one group usually has to be
		/// mirrored in the other three, in the fields, getters, WriteXml, LoadFromXml and META
		/// alike.
		/// </summary>
		private ulong dropAvg;

		/// <summary>
		/// Base and TrBase are plain ulong values like the other counters. Nothing in this class
		/// relates them to Cum or Tr; each is loaded and written independently.
		/// </summary>
		private ulong dropBase;

		private ulong dropCum;

		private ulong dropLast;

		private ulong dropMax;

		private ulong dropMin;

		private ulong dropPer;

		private double dropRate;

		/// <summary>
		/// Spct is a ushort like cnt, so it has the same 0 to 65535 limit on load.
		/// </summary>
		private ushort dropSpct;

		/// <summary>
		/// Threshold kept as raw text. DropThrMeta describes a comma-separated list of threshold
		/// names, but LoadFromXml stores the attribute without checking it against that pattern.
		/// </summary>
		private string dropThr;

		/// <summary>
		/// Trend is the only signed integer in each group, a long. Negative text such as -3 parses
		/// here, while the ulong fields beside it reject a leading minus sign.
		/// </summary>
		private long dropTr;

		private ulong dropTrBase;

		private ulong floodAvg;

		private ulong floodBase;

		private ulong floodCum;

		private ulong floodLast;

		private ulong floodMax;

		private ulong floodMin;

		private ulong floodPer;

		private double floodRate;

		private ushort floodSpct;

		private string floodThr;

		private long floodTr;

		private ulong floodTrBase;

		/// <summary>
		/// Offset stored as a uint and parsed with XmlConvert.ToUInt32. Negative text, or a value
		/// above 4294967295, fails and is kept in xtraProperty instead.
		/// </summary>
		private uint lastCollOffset;

		/// <summary>
		/// Timestamp kept as the attribute's text rather than converted to a DateTime. WriteXml
		/// therefore writes back exactly the string that was read, in whatever format it arrived.
		/// </summary>
		private string modTs;

		private ulong multicastAvg;

		private ulong multicastBase;

		private ulong multicastCum;

		private ulong multicastLast;

		private ulong multicastMax;

		private ulong multicastMin;

		private ulong multicastPer;

		private double multicastRate;

		private ushort multicastSpct;

		private string multicastThr;

		private long multicastTr;

		private ulong multicastTrBase;

		/// <summary>
		/// Naming value: MakeRn puts it into the relative name, and NodeIdMeta is the only property
		/// marked Naming. Two objects with the same nodeId therefore get the same rn from MakeRn.
		/// </summary>
		private uint nodeId;

		/// <summary>
		/// The interval bounds are plain strings like modTs. No ordering between start and end is
		/// checked anywhere in this class.
		/// </summary>
		private string repIntvEnd;

		private string repIntvStart;

		private ulong unicastAvg;

		private ulong unicastBase;

		private ulong unicastCum;

		private ulong unicastLast;

		private ulong unicastMax;

		private ulong unicastMin;

		private ulong unicastPer;

		private double unicastRate;

		private ushort unicastSpct;

		private string unicastThr;

		private long unicastTr;

		private ulong unicastTrBase;

		/// <summary>
		/// Value MarkDirty copies into the base dirtyMask0. It is the only mask constant in this
		/// class.
		/// </summary>
		private const uint FLD_MASK0 = 15u;


		// Constructor
		public L2IngrPktsPart15min()
		{
		}

		// Constructor attached to a parent
		public L2IngrPktsPart15min(ManagedObject pMo) {
			// Links both ways: the object records its parent, then the parent adds the object. A
			// null pMo cannot work, because pMo.AddManagedObject dereferences it.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		//Mark all properties in this ManagedObject as dirty
		public override void MarkDirty() {

			// Assigns rather than ORs the mask, so any earlier dirty bits in dirtyMask0 are
			// replaced by exactly FLD_MASK0.
			dirtyMask0 = FLD_MASK0;


		}

		//Getters
		protected internal string ChildAction { get { return childAction; } }

		///<summary>
		/// Measure count.  
		///</summary>
		public ushort Cnt { get { return cnt; } }

		///<summary>
		/// Measure average. The value is the average of all the measured values for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong DropAvg { get { return dropAvg; } }

		///<summary>
		/// Measure base. 
		///</summary>
		public ulong DropBase { get { return dropBase; } }

		///<summary>
		/// Measure cumulative. This value is the cumulation (sum) of the measured values for the sampled data. This value is only applicable for Delta counter rows.  
		///</summary>
		public ulong DropCum { get { return dropCum; } }

		///<summary>
		/// Measure last. This value is the last measured value for the sampled data.  
		///</summary>
		public ulong DropLast { get { return dropLast; } }

		///<summary>
		/// Measure maximum. This value is the highest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong DropMax { get { return dropMax; } }

		///<summary>
		/// Measure minimum. This value is the lowest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong DropMin { get { return dropMin; } }

		///<summary>
		/// Measure periodic. This value is the average of all the measured values for the sampled data.  
		///</summary>
		public ulong DropPer { get { return dropPer; } }

		///<summary>
		/// Measure rate over time period.   
		///</summary>
		public double DropRate { get { return dropRate; } }

		///<summary>
		/// Measure spct.   
		///</summary>
		public ushort DropSpct { get { return dropSpct; } }

		///<summary>
		/// Measure threshold.   
		///</summary>
		public string DropThr { get { return dropThr; } }

		///<summary>
		/// Measure Trend. This value is the trend for the sampled data.  
		///</summary>
		public long DropTr { get { return dropTr; } }

		///<summary>
		/// Measure trend base. 
		///</summary>
		public ulong DropTrBase { get { return dropTrBase; } }

		///<summary>
		/// Measure average. The value is the average of all the measured values for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong FloodAvg { get { return floodAvg; } }

		///<summary>
		/// Measure base. 
		///</summary>
		public ulong FloodBase { get { return floodBase; } }

		///<summary>
		/// Measure cumulative. This value is the cumulation (sum) of the measured values for the sampled data. This value is only applicable for Delta counter rows.  
		///</summary>
		public ulong FloodCum { get { return floodCum; } }

		///<summary>
		/// Measure last. This value is the last measured value for the sampled data.  
		///</summary>
		public ulong FloodLast { get { return floodLast; } }

		///<summary>
		/// Measure maximum. This value is the highest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong FloodMax { get { return floodMax; } }

		///<summary>
		/// Measure minimum. This value is the lowest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong FloodMin { get { return floodMin; } }

		///<summary>
		/// Measure periodic. This value is the average of all the measured values for the sampled data.  
		///</summary>
		public ulong FloodPer { get { return floodPer; } }

		///<summary>
		/// Measure rate over time period.   
		///</summary>
		public double FloodRate { get { return floodRate; } }

		///<summary>
		/// Measure spct.   
		///</summary>
		public ushort FloodSpct { get { return floodSpct; } }

		///<summary>
		/// Measure threshold.   
		///</summary>
		public string FloodThr { get { return floodThr; } }

		///<summary>
		/// Measure Trend. This value is the trend for the sampled data.  
		///</summary>
		public long FloodTr { get { return floodTr; } }

		///<summary>
		/// Measure trend base. 
		///</summary>
		public ulong FloodTrBase { get { return floodTrBase; } }

		///<summary>
		/// Collection offset in microsecond. This value represents time difference of the data availability since starting of collection.  
		///</summary>
		public uint LastCollOffset { get { return lastCollOffset; } }

		///<summary>
		/// Modification timestamp.  
		///</summary>
		public string ModTs { get { return modTs; } }

		///<summary>
		/// Measure average. The value is the average of all the measured values for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong MulticastAvg { get { return multicastAvg; } }

		///<summary>
		/// Measure base. 
		///</summary>
		public ulong MulticastBase { get { return multicastBase; } }

		///<summary>
		/// Measure cumulative. This value is the cumulation (sum) of the measured values for the sampled data. This value is only applicable for Delta counter rows.  
		///</summary>
		public ulong MulticastCum { get { return multicastCum; } }

		///<summary>
		/// Measure last. This value is the last measured value for the sampled data.  
		///</summary>
		public ulong MulticastLast { get { return multicastLast; } }

		///<summary>
		/// Measure maximum. This value is the highest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong MulticastMax { get { return multicastMax; } }

		///<summary>
		/// Measure minimum. This value is the lowest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong MulticastMin { get { return multicastMin; } }

		///<summary>
		/// Measure periodic. This value is the average of all the measured values for the sampled data.  
		///</summary>
		public ulong MulticastPer { get { return multicastPer; } }

		///<summary>
		/// Measure rate over time period.   
		///</summary>
		public double MulticastRate { get { return multicastRate; } }

		///<summary>
		/// Measure spct.   
		///</summary>
		public ushort MulticastSpct { get { return multicastSpct; } }

		///<summary>
		/// Measure threshold.   
		///</summary>
		public string MulticastThr { get { return multicastThr; } }

		///<summary>
		/// Measure Trend. This value is the trend for the sampled data.  
		///</summary>
		public long MulticastTr { get { return multicastTr; } }

		///<summary>
		/// Measure trend base. 
		///</summary>
		public ulong MulticastTrBase { get { return multicastTrBase; } }

		///<summary>
		/// Node Id.  
		///</summary>
		public uint NodeId { get { return nodeId; } }

		///<summary>
		/// Represents the representation interval. The value specifies the timestamp of the representation interval end.  
		///</summary>
		public string RepIntvEnd { get { return repIntvEnd; } }

		///<summary>
		/// Represents the representation interval. The value specifies the timestamp of the representation interval start.  
		///</summary>
		public string RepIntvStart { get { return repIntvStart; } }

		///<summary>
		/// Measure average. The value is the average of all the measured values for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong UnicastAvg { get { return unicastAvg; } }

		///<summary>
		/// Measure base. 
		///</summary>
		public ulong UnicastBase { get { return unicastBase; } }

		///<summary>
		/// Measure cumulative. This value is the cumulation (sum) of the measured values for the sampled data. This value is only applicable for Delta counter rows.  
		///</summary>
		public ulong UnicastCum { get { return unicastCum; } }

		///<summary>
		/// Measure last. This value is the last measured value for the sampled data.  
		///</summary>
		public ulong UnicastLast { get { return unicastLast; } }

		///<summary>
		/// Measure maximum. This value is the highest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong UnicastMax { get { return unicastMax; } }

		///<summary>
		/// Measure minimum. This value is the lowest measured value for the sampled data. This value is only applicable for Gauge counter rows.  
		///</summary>
		public ulong UnicastMin { get { return unicastMin; } }

		///<summary>
		/// Measure periodic. This value is the average of all the measured values for the sampled data.  
		///</summary>
		public ulong UnicastPer { get { return unicastPer; } }

		///<summary>
		/// Measure rate over time period.   
		///</summary>
		public double UnicastRate { get { return unicastRate; } }

		///<summary>
		/// Measure spct.   
		///</summary>
		public ushort UnicastSpct { get { return unicastSpct; } }

		///<summary>
		/// Measure threshold.   
		///</summary>
		public string UnicastThr { get { return unicastThr; } }

		///<summary>
		/// Measure Trend. This value is the trend for the sampled data.  
		///</summary>
		public long UnicastTr { get { return unicastTr; } }

		///<summary>
		/// Measure trend base. 
		///</summary>
		public ulong UnicastTrBase { get { return unicastTrBase; } }



		//Add Child
		public void AddChild(ManagedObject mo) {
				// Appends to the base child list that childWriteXml later writes out. The cast
				// throws InvalidCastException when mo is not an AciBase.
				child.Add((AciBase) mo);
		}

		/// <summary>
		/// Writes the element under the fixed name l2IngrPktsPart15min, the same XML name Meta
		/// gives, by delegating to the named overload below with the same option.
		/// </summary>
		public override void  WriteXml(XmlWriter w, WriteXmlOption  option=WriteXmlOption.All)
		{
			WriteXml (w, "l2IngrPktsPart15min", option);
		}

		//Write object to XML
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption  option=WriteXmlOption.All)
		{
			// With WriteXmlOption.Dirty, an object whose IsDirty is false writes nothing at all.
			// It writes not even an empty element, and its children are skipped with it.
			if(option==WriteXmlOption.Dirty) {
		   if (!this.IsDirty())
					return;
			}

			// From here the element is always opened and later closed. Each attribute block below
			// is gated on WriteXmlOption.All alone. A dirty object written with Dirty, or with any
			// other option value, therefore gets an element with no attributes, holding only its
			// children.
			w.WriteStartElement(localName);

			if(option==WriteXmlOption.All) {
				// String fields are written as they are held. Numeric fields go through
				// XmlConvert.ToString, so their text round-trips through the matching XmlConvert
				// calls in LoadFromXml.
				w.WriteAttributeString("childAction",  childAction);
			}

			if(option==WriteXmlOption.All) {
				// Attributes are emitted in alphabetical order of their XML names. Base fields
				// such as dn, rn and status are slotted into that order among this class's own
				// fields.
				w.WriteAttributeString("cnt",  XmlConvert.ToString(cnt));
			}

			if(option==WriteXmlOption.All) {
				// dn is a base field, written as held even when rn below has to be derived from
				// it.
				w.WriteAttributeString("dn",  dn);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropAvg",  XmlConvert.ToString(dropAvg));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropBase",  XmlConvert.ToString(dropBase));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropCum",  XmlConvert.ToString(dropCum));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropLast",  XmlConvert.ToString(dropLast));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropMax",  XmlConvert.ToString(dropMax));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropMin",  XmlConvert.ToString(dropMin));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropPer",  XmlConvert.ToString(dropPer));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropRate",  XmlConvert.ToString(dropRate));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct",  XmlConvert.ToString(dropSpct));
			}

			if(option==WriteXmlOption.All) {
				// Threshold strings are written as stored, without any check against the META
				// pattern.
				w.WriteAttributeString("dropThr",  dropThr);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropTr",  XmlConvert.ToString(dropTr));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("dropTrBase",  XmlConvert.ToString(dropTrBase));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodAvg",  XmlConvert.ToString(floodAvg));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodBase",  XmlConvert.ToString(floodBase));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodCum",  XmlConvert.ToString(floodCum));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodLast",  XmlConvert.ToString(floodLast));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodMax",  XmlConvert.ToString(floodMax));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodMin",  XmlConvert.ToString(floodMin));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodPer",  XmlConvert.ToString(floodPer));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodRate",  XmlConvert.ToString(floodRate));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodSpct",  XmlConvert.ToString(floodSpct));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodThr",  floodThr);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodTr",  XmlConvert.ToString(floodTr));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("floodTrBase",  XmlConvert.ToString(floodTrBase));
			}

			if(option==WriteXmlOption.All) {
				// The uint offset is written in the same decimal form that XmlConvert.ToUInt32
				// parses on load.
				w.WriteAttributeString("lastCollOffset",  XmlConvert.ToString(lastCollOffset));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("modTs",  modTs);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastAvg",  XmlConvert.ToString(multicastAvg));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastBase",  XmlConvert.ToString(multicastBase));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastCum",  XmlConvert.ToString(multicastCum));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastLast",  XmlConvert.ToString(multicastLast));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastMax",  XmlConvert.ToString(multicastMax));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastMin",  XmlConvert.ToString(multicastMin));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastPer",  XmlConvert.ToString(multicastPer));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastRate",  XmlConvert.ToString(multicastRate));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastSpct",  XmlConvert.ToString(multicastSpct));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastThr",  multicastThr);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastTr",  XmlConvert.ToString(multicastTr));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("multicastTrBase",  XmlConvert.ToString(multicastTrBase));
			}

			if(option==WriteXmlOption.All) {
				// nodeId is written like any other attribute. It is the same value MakeRn uses, so
				// a reader can rebuild the rn from it.
				w.WriteAttributeString("nodeId",  XmlConvert.ToString(nodeId));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd",  repIntvEnd);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart",  repIntvStart);
			}

			if(option==WriteXmlOption.All) {
				// When rn is empty but dn is set, rn is derived instead of written blank. The
				// regex removes everything from the start up to the last '/' that is not inside
				// square brackets. Example: dn "topology/pod-1/node-101/CDl2IngrPktsPart15min-101"
				// gives "CDl2IngrPktsPart15min-101", and dn "a/b-[x/y]" gives "b-[x/y]". A dn with
				// no such '/' does not match, so it is written as rn unchanged.
				w.WriteAttributeString("rn",  ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			}

			if(option==WriteXmlOption.All) {
				// status is a base field and the only property Meta marks ReadWrite.
				w.WriteAttributeString("status",  status);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastAvg",  XmlConvert.ToString(unicastAvg));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastBase",  XmlConvert.ToString(unicastBase));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastCum",  XmlConvert.ToString(unicastCum));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastLast",  XmlConvert.ToString(unicastLast));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastMax",  XmlConvert.ToString(unicastMax));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastMin",  XmlConvert.ToString(unicastMin));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastPer",  XmlConvert.ToString(unicastPer));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastRate",  XmlConvert.ToString(unicastRate));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastSpct",  XmlConvert.ToString(unicastSpct));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastThr",  unicastThr);
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastTr",  XmlConvert.ToString(unicastTr));
			}

			if(option==WriteXmlOption.All) {
				w.WriteAttributeString("unicastTrBase",  XmlConvert.ToString(unicastTrBase));
			}


			
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element. The same option is passed down, so each child applies the Dirty
			// filter to itself.
			childWriteXml(w,option);
			w.WriteEndElement();
		}


		//Load Object from XML
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{

			// Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element, so a self-closing element would
			// otherwise send the loop below into the parent's following nodes.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set before any attribute or child is processed. The same Acihandle
			// argument, null by default, is passed on to every child below.
			SetHandle(Acihandle);

			// Visits each attribute once, in document order, and each recognized name overwrites
			// its field. Attributes missing from the element leave their fields as they were, so
			// loading into a reused instance can mix old and new values.
			while (r.MoveToNextAttribute()) {
				try {
				// Matching is on the exact, case-sensitive attribute name. A name cased
				// differently from the cases below falls to the default branch.
				switch (r.Name) {
				case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						// Example: cnt="12" sets cnt to 12, while cnt="-1" or cnt="abc" throws
						// inside XmlConvert and is handled by the catch below.
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// dn is set here and read by the rn case. rn can therefore only be derived
						// from this element's dn when dn comes earlier in the attribute list;
						// otherwise the previous dn is used.
						dn = r.Value;
						break;
					case "dropAvg":
						// Each ulong case rejects a leading minus sign, and rejects any value
						// above 18446744073709551615, via XmlConvert.ToUInt64.
						dropAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropBase":
						dropBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropCum":
						dropCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropLast":
						dropLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropMax":
						dropMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropMin":
						dropMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropPer":
						dropPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "dropRate":
						dropRate = XmlConvert.ToDouble(r.Value);
						break;
					case "dropSpct":
						dropSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "dropThr":
						// String cases assign r.Value directly, so they never throw and never
						// reach the catch.
						dropThr = r.Value;
						break;
					case "dropTr":
						// Parsed as a signed Int64, so a value above 9223372036854775807 fails
						// here even though the ulong fields next to it would accept it.
						dropTr = XmlConvert.ToInt64(r.Value);
						break;
					case "dropTrBase":
						dropTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodAvg":
						floodAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodBase":
						floodBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":
						floodCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodLast":
						floodLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMax":
						floodMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMin":
						floodMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodPer":
						floodPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodRate":
						floodRate = XmlConvert.ToDouble(r.Value);
						break;
					case "floodSpct":
						floodSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "floodThr":
						floodThr = r.Value;
						break;
					case "floodTr":
						floodTr = XmlConvert.ToInt64(r.Value);
						break;
					case "floodTrBase":
						floodTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":
						// Parsed as a UInt32, matching the uint field.
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "multicastAvg":
						multicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastBase":
						multicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastCum":
						multicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastLast":
						multicastLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMax":
						multicastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMin":
						multicastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastPer":
						multicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastRate":
						multicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "multicastSpct":
						multicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastThr":
						multicastThr = r.Value;
						break;
					case "multicastTr":
						multicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "multicastTrBase":
						multicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "nodeId":
						// nodeId goes through XmlConvert.ToUInt32. If parsing fails, nodeId keeps
						// its previous value, 0 on a fresh instance, and MakeRn then formats that
						// value.
						nodeId = XmlConvert.ToUInt32(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// An empty rn attribute with a known dn is replaced by the name derived
						// from dn, using the same pattern as WriteXml. A non-empty rn is kept as
						// given, even when it differs from the last segment of dn.
						rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(dn))) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
						break;
					case "status":
						// status is stored as raw text. Its META pattern, a comma list of created,
						// modified and deleted, is not checked here.
						status = r.Value;
						break;
					case "unicastAvg":
						unicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastBase":
						unicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastCum":
						unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastLast":
						unicastLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMax":
						unicastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMin":
						unicastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastPer":
						unicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastRate":
						unicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "unicastSpct":
						unicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastThr":
						unicastThr = r.Value;
						break;
					case "unicastTr":
						unicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "unicastTrBase":
						unicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					default:
						// Unknown attributes are kept in xtraProperty under the key
						// Utils.FirstCharUpper makes from the name, the same key the catch below
						// uses. If Add throws on a repeated key, that catch stores the value
						// through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					// The typed field keeps its previous value, so a bad reading shows up as an
					// extra property rather than as zero.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content and no end tag to read. Returning here keeps
			// the loop below from walking into the parent's following nodes.
			if (isEmpty)
				return;

			// Each Read advances one node, and the loop stops at the first EndElement it meets.
			// That should be this element's own end tag, provided every nested child has already
			// consumed its own.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) {
					break;
				}
				else if (r.NodeType != XmlNodeType.Element) {
					// Text, whitespace, comments and other non-element nodes are skipped; only
					// elements become children.
					continue ;
				}
	
				// The element name picks the class through ClassFactory. The child is added to the
				// list before it loads, so it stays in the list even if its own LoadFromXml throws
				// partway.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// Passes the same reader and handle down. The child must leave the reader on its
				// own end tag, or on itself when self-closing, so this loop resumes at the next
				// sibling.
				child.LoadFromXml(r, Acihandle);
			}
		}
// Naming 
		public override string MakeRn()
		{
// Builds the relative name from nodeId alone, matching the name pattern in Meta. For example,
// nodeId 101 gives CDl2IngrPktsPart15min-101, and an unset nodeId of 0 gives
// CDl2IngrPktsPart15min-0.
return string.Format("CDl2IngrPktsPart15min-{0}", nodeId.ToString());
		}

		//Parent DN builders
		public string MakePDn()
		{
// Returns the fixed text None whatever the object's state; string.Format with no placeholders
// returns its format string unchanged.
return string.Format("None");
		}
		#region META



		/// <summary>
		/// Holds the single value admin, the same value that is passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};

		/// <summary>
		/// In each entry, the first three arguments are the getter name, the XML attribute name
		/// used in WriteXml and LoadFromXml, and the field's type. These must stay in step with the
		/// field declarations when a type or name changes.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots after the
		/// access type. Every other entry passes null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Each Rate entry is typed double, matching the only double field in its group.
		/// </summary>
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Threshold pattern: up to 57 names each followed by a comma, then at most one more name,
		/// so up to 58 names from the listed set. The same pattern is repeated for flood, multicast
		/// and unicast.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Timestamp pattern: a four-digit year, month, day, a T, a time, an optional three-digit
		/// fraction and an optional +hh:mm offset. ModTsMeta is the only entry that also lists
		/// named values, defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The only Naming entry. It matches the {nodeId} placeholder in Meta's name pattern and
		/// the value MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// RepIntvEnd and RepIntvStart share modTs's timestamp pattern but list no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256,null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows a comma list of up to three of
		/// created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null,null, new string[]{}, new string[]{"0-4294967295"});


		/// <summary>
		/// Class-level metadata: the class name, the XML element name used by WriteXml, and the rn
		/// pattern, which MakeRn must keep in step with. The property array lists every META entry
		/// above in alphabetical order, including Dn, Rn and Status but not childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsPart15min", "l2IngrPktsPart15min", "CDl2IngrPktsPart15min-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
		#endregion META
	}
}
