/*
 * Holds one statistics record that outside code can only read: a count, a collection offset,
 * timestamp strings, and counters and rates in four parallel families named drop, flood, multicast
 * and unicast. LoadFromXml is the only method that assigns the private fields. It reads them from
 * the attributes of the current XML element, then builds a child object for each nested element.
 * WriteXml turns the same fields back into attributes of one element, in alphabetical order, and
 * then calls the inherited child writer. Static AciPropertyMeta and AciMoMeta entries pair each
 * attribute's XML name with its CLR type and access, and add an allowed pattern for some strings.
 * An attribute value that fails conversion on load is kept as raw text in the inherited
 * xtraProperty store instead of stopping the load.
 */
using System;
using System.Xml;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// Every public property is a getter over a private field, so values get in only by loading
	/// XML, not by assignment.
	/// </summary>
	public class L2IngrBytes1d : ManagedObject {
		/// <summary>
		/// Holds the same single privilege that the Meta entry at the end of the class passes as
		/// its privilege array, so a change to one should be mirrored in the other.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Read and written as an attribute like the other fields, but it is the only one with no
		/// AciPropertyMeta entry, and its property is protected internal rather than public.
		/// </summary>
		private string childAction;

		/// <summary>
		/// A ushort, so XmlConvert.ToUInt16 rejects any attribute above 65535. For example,
		/// cnt="70000" throws OverflowException, the catch in LoadFromXml stores "70000" in
		/// xtraProperty, and cnt keeps its previous value, which is 0 on a fresh object.
		/// </summary>
		private ushort cnt;

		/// <summary>
		/// The drop family is twelve fields, and flood, multicast and unicast repeat the same
		/// shape: unsigned 64-bit Avg, Base, Cum, Last, Max, Min, Per and TrBase, a double Rate, a
		/// ushort Spct, a string Thr and a signed long Tr. Adding or changing one slot means
		/// touching the field, its property, its WriteXml line, its LoadFromXml case and its Meta
		/// entry, in all four families.
		/// </summary>
		private ulong dropAvg;

		private ulong dropBase;

		private ulong dropCum;

		private ulong dropLast;

		private ulong dropMax;

		private ulong dropMin;

		private ulong dropPer;

		/// <summary>
		/// Parsed and written with XmlConvert, which formats without regard to the current culture,
		/// so a value round-trips as text such as "1.5" on any machine. The special values appear
		/// as "INF", "-INF" or "NaN".
		/// </summary>
		private double dropRate;

		private ushort dropSpct;

		/// <summary>
		/// Kept as the raw attribute text. Its Meta pattern describes a comma-separated list of
		/// names such as "maxCrit,avgWarn", but nothing in this class splits or inspects it.
		/// </summary>
		private string dropThr;

		/// <summary>
		/// The only signed counter in the family. "-5" loads here through ToInt64, while the same
		/// text in dropTrBase or any other ulong field makes ToUInt64 throw, and the text lands in
		/// xtraProperty.
		/// </summary>
		private long dropTr;

		private ulong dropTrBase;

		/// <summary>
		/// Flood family: same twelve slots, types and conversions as the drop family above.
		/// </summary>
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
		/// A uint, so XmlConvert.ToUInt32 accepts 0 through 4294967295, and any other text goes to
		/// xtraProperty.
		/// </summary>
		private uint lastCollOffset;

		/// <summary>
		/// This field, repIntvEnd and repIntvStart hold the attribute text with no parsing. Their
		/// Meta patterns describe a year-month-day "T" hour:minute:second form with optional
		/// milliseconds and an optional +hh:mm offset.
		/// </summary>
		private string modTs;

		/// <summary>
		/// Multicast family: same twelve slots, types and conversions as the drop family.
		/// </summary>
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
		/// The interval end and start are loaded independently, each only when its own attribute is
		/// present, so either can remain null.
		/// </summary>
		private string repIntvEnd;

		private string repIntvStart;

		/// <summary>
		/// Unicast family: same twelve slots, types and conversions as the drop family.
		/// </summary>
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
		/// The value MarkDirty copies into the inherited dirtyMask0; it is the only field mask this
		/// class defines.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Leaves every field at its default (0, 0.0 or null) and attaches no parent. Fields get
		/// values only from a later LoadFromXml.
		/// </summary>
		public L2IngrBytes1d() {
		}

		/// <summary>
		/// Sets the parent link before registering with the parent, so the parent's
		/// AddManagedObject already sees this object's parent set. A null pMo fails no later than
		/// the AddManagedObject call.
		/// </summary>
		public L2IngrBytes1d(ManagedObject pMo) {
			SetParentManagedObject(  pMo );
			pMo.AddManagedObject(this);
		}

		#region Methods 
		/// <summary>
		/// Assigns the whole FLD_MASK0 rather than OR-ing in a bit, so any earlier dirtyMask0 state
		/// is replaced. WriteXml in Dirty mode checks IsDirty() before writing anything.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		#endregion 

		#region Properties 

		protected internal string ChildAction {
			get {return childAction;}
		}


		/// <summary>
		/// Each getter returns the stored value unchanged. A field whose attribute was absent or
		/// failed to convert reads as its default or previous value, so a 0 here does not prove
		/// that the source reported 0.
		/// </summary>
		public ushort Cnt {
			get {return cnt;}
		}


		public ulong DropAvg {
			get {return dropAvg;}
		}


		public ulong DropBase {
			get {return dropBase;}
		}


		public ulong DropCum {
			get {return dropCum;}
		}


		public ulong DropLast {
			get {return dropLast;}
		}


		public ulong DropMax {
			get {return dropMax;}
		}


		public ulong DropMin {
			get {return dropMin;}
		}


		public ulong DropPer {
			get {return dropPer;}
		}


		public double DropRate {
			get {return dropRate;}
		}


		public ushort DropSpct {
			get {return dropSpct;}
		}


		/// <summary>
		/// Null until a dropThr attribute is loaded; otherwise the exact attribute text, which may
		/// list several names.
		/// </summary>
		public string DropThr {
			get {return dropThr;}
		}


		/// <summary>
		/// Can be negative, unlike the unsigned fields around it.
		/// </summary>
		public long DropTr {
			get {return dropTr;}
		}


		public ulong DropTrBase {
			get {return dropTrBase;}
		}


		public ulong FloodAvg {
			get {return floodAvg;}
		}


		public ulong FloodBase {
			get {return floodBase;}
		}


		public ulong FloodCum {
			get {return floodCum;}
		}


		public ulong FloodLast {
			get {return floodLast;}
		}


		public ulong FloodMax {
			get {return floodMax;}
		}


		public ulong FloodMin {
			get {return floodMin;}
		}


		public ulong FloodPer {
			get {return floodPer;}
		}


		public double FloodRate {
			get {return floodRate;}
		}


		public ushort FloodSpct {
			get {return floodSpct;}
		}


		public string FloodThr {
			get {return floodThr;}
		}


		public long FloodTr {
			get {return floodTr;}
		}


		public ulong FloodTrBase {
			get {return floodTrBase;}
		}


		/// <summary>
		/// Stays 0 on a fresh object if the attribute is missing or out of uint range.
		/// </summary>
		public uint LastCollOffset {
			get {return lastCollOffset;}
		}


		/// <summary>
		/// Raw text as loaded, or null when no modTs attribute was seen.
		/// </summary>
		public string ModTs {
			get {return modTs;}
		}


		public ulong MulticastAvg {
			get {return multicastAvg;}
		}


		public ulong MulticastBase {
			get {return multicastBase;}
		}


		public ulong MulticastCum {
			get {return multicastCum;}
		}


		public ulong MulticastLast {
			get {return multicastLast;}
		}


		public ulong MulticastMax {
			get {return multicastMax;}
		}


		public ulong MulticastMin {
			get {return multicastMin;}
		}


		public ulong MulticastPer {
			get {return multicastPer;}
		}


		public double MulticastRate {
			get {return multicastRate;}
		}


		public ushort MulticastSpct {
			get {return multicastSpct;}
		}


		public string MulticastThr {
			get {return multicastThr;}
		}


		public long MulticastTr {
			get {return multicastTr;}
		}


		public ulong MulticastTrBase {
			get {return multicastTrBase;}
		}


		public string RepIntvEnd {
			get {return repIntvEnd;}
		}


		/// <summary>
		/// Raw text as loaded, or null when no repIntvStart attribute was seen.
		/// </summary>
		public string RepIntvStart {
			get {return repIntvStart;}
		}


		public ulong UnicastAvg {
			get {return unicastAvg;}
		}


		public ulong UnicastBase {
			get {return unicastBase;}
		}


		public ulong UnicastCum {
			get {return unicastCum;}
		}


		public ulong UnicastLast {
			get {return unicastLast;}
		}


		public ulong UnicastMax {
			get {return unicastMax;}
		}


		public ulong UnicastMin {
			get {return unicastMin;}
		}


		public ulong UnicastPer {
			get {return unicastPer;}
		}


		public double UnicastRate {
			get {return unicastRate;}
		}


		public ushort UnicastSpct {
			get {return unicastSpct;}
		}


		public string UnicastThr {
			get {return unicastThr;}
		}


		public long UnicastTr {
			get {return unicastTr;}
		}


		/// <summary>
		/// Last of the unicast getters; the four families expose their fields in the same order.
		/// </summary>
		public ulong UnicastTrBase {
			get {return unicastTrBase;}
		}
		#endregion

		#region Custom Code
		/// <summary>
		/// The cast runs before the Add, so a ManagedObject that is not an AciBase throws
		/// InvalidCastException and nothing is added to the child list.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		#endregion

		#region Write Xml 
		/// <summary>
		/// Uses "l2IngrBytes1d" as the element name, matching the XML name given as the second
		/// argument of Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l2IngrBytes1d", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// True only for All. With any other option the element is still written, but with none
			// of its own attributes (not even dn, rn or status), while children still go through
			// childWriteXml.
			bool writeAll = option == WriteXmlOption.All;
			// In Dirty mode an object whose IsDirty() is false writes nothing at all, neither its
			// element nor any of its children, and the writer is left untouched.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Attributes follow alphabetical name order, the same order as the property array in
			// Meta. Numeric fields pass through XmlConvert.ToString, and string fields are written
			// as stored.
			w.WriteStartElement(localName);
			if (writeAll) w.WriteAttributeString("childAction", childAction);
			if (writeAll) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (writeAll) w.WriteAttributeString("dn", dn);
			if (writeAll) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			if (writeAll) w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
			if (writeAll) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			if (writeAll) w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
			if (writeAll) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			if (writeAll) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			if (writeAll) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			if (writeAll) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			if (writeAll) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			if (writeAll) w.WriteAttributeString("dropThr", dropThr);
			if (writeAll) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			if (writeAll) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			if (writeAll) w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
			if (writeAll) w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
			if (writeAll) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
			if (writeAll) w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
			if (writeAll) w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
			if (writeAll) w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
			if (writeAll) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
			if (writeAll) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
			if (writeAll) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
			if (writeAll) w.WriteAttributeString("floodThr", floodThr);
			if (writeAll) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
			if (writeAll) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
			if (writeAll) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (writeAll) w.WriteAttributeString("modTs", modTs);
			if (writeAll) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
			if (writeAll) w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
			if (writeAll) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
			if (writeAll) w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
			if (writeAll) w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
			if (writeAll) w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
			if (writeAll) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
			if (writeAll) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
			if (writeAll) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
			if (writeAll) w.WriteAttributeString("multicastThr", multicastThr);
			if (writeAll) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
			if (writeAll) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
			if (writeAll) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (writeAll) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty and dn is set, rn is derived from dn by deleting everything up to
			// and including the last "/" that lies outside square brackets. The balancing group d
			// counts open brackets, and (?(d)(?!)) rejects a "/" while any bracket is open. For
			// example, "a/b[x/y]" gives "b[x/y]" and "a/b[x/y]/c" gives "c". A dn with no
			// qualifying "/" is left whole.
			if (writeAll) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : rn);
			// Status is the one attribute whose Meta entry is marked ReadWrite.
			if (writeAll) w.WriteAttributeString("status", status);
			if (writeAll) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
			if (writeAll) w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
			if (writeAll) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			if (writeAll) w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
			if (writeAll) w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
			if (writeAll) w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
			if (writeAll) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			if (writeAll) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			if (writeAll) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			if (writeAll) w.WriteAttributeString("unicastThr", unicastThr);
			if (writeAll) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			if (writeAll) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
			// Children are written inside this element after all attributes, since XmlWriter
			// accepts attributes only before child content. The same option is passed down, so
			// each child makes its own Dirty decision.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Load Xml 
		/// <summary>
		/// Expects the reader on this object's start element. It reads the attributes, then the
		/// nested elements, and returns with the reader on this element's end tag, or on the
		/// element itself when it is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be captured before MoveToNextAttribute, because IsEmptyElement is false once
			// the reader sits on an attribute node. Read later, an empty element would fall into
			// the child loop, which would then consume the nodes that follow it.
			bool isEmpty = r.IsEmptyElement;

			// The handle is stored before any child is created and is passed unchanged to each
			// child's LoadFromXml.
			SetHandle(Acihandle);
			// Attributes are visited in document order, and each is matched by exact name.
			while (r.MoveToNextAttribute()) {
				// Each attribute has its own try, so one bad value does not stop the remaining
				// attributes from loading.
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "dropAvg":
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
							dropThr = r.Value;
							break;
						case "dropTr":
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
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Uses dn as set so far in this loop, so deriving rn from dn works
							// only when the dn attribute comes before rn in the element, as
							// WriteXml emits them. Otherwise it uses whatever dn held before. An
							// empty rn with an empty dn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "" ) : r.Value;
							break;
						case "status":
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
						// Attribute names with no case of their own are kept, not dropped, in
						// xtraProperty under a key made by Utils.FirstCharUpper from the attribute
						// name.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception e) {
					// Reached when a conversion or the Add in the default case throws. The raw
					// text is stored through the indexer under the same key as the default case,
					// so dropBase="-5" is kept as text while dropBase keeps its previous value.
					// The exception object is not used.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// An empty element has no content or end tag to read, so returning here leaves the
			// reader where the caller started it.
			if (isEmpty) {
				return;
			}

			// The first Read moves from the last attribute to the first content node of this
			// element.
			while (r.Read()) {
				// Treats the first end tag met at this level as this element's own. This relies on
				// each child's LoadFromXml leaving the reader on that child's end tag or empty
				// element, as this method does for itself.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}

				// Text, whitespace, comments and similar nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}

				// ClassFactory picks the child type from the element name. The child is added to
				// the list before it loads, then reads its own attributes and subtree from the
				// same reader with the same handle.
				AciBase rsObjAciBase = ClassFactory.CreateObject(r.Name);
				child.Add(rsObjAciBase);
				rsObjAciBase.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		/// <summary>
		/// The format string has no placeholders, so string.Format returns "None" unchanged, and no
		/// parent dn is built from any field.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		#region Meta
		/// <summary>
		/// Each property meta pairs the public property name with its XML attribute name and CLR
		/// type. These types match the conversions in LoadFromXml, for example ushort for cnt with
		/// ToUInt16.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// Dn and Rn are the only entries given 0 and 256 in the two slots that every other entry
		/// leaves null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// The Thr pattern allows zero to 57 names, each followed by a comma, then at most one more
		/// name, so up to 58 names in a list; the empty string also matches. The same pattern is
		/// repeated for the flood, multicast and unicast Thr entries.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// Besides the date-time pattern, this entry lists "defaultValue" and "never" as named
		/// values, which neither repIntv entry has.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// Same date-time pattern as ModTs, with an empty array of named values; RepIntvStart below
		/// is identical.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// The only ReadWrite property meta. Its pattern allows up to three of created, modified
		/// and deleted joined by commas, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// The unicast entries repeat the drop entries' types and access, slot by slot.
		/// </summary>
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295"} );

		/// <summary>
		/// Class meta with OutputOnly access and the "admin" privilege. Its property array lists
		/// every attribute WriteXml writes except childAction, in the same alphabetical order, so a
		/// new attribute needs an entry here too.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytes1d", "l2IngrBytes1d", "CDl2IngrBytes1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new [] { "admin" }, new [] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
			);
		#endregion
	}
}
