/*
 * Holds a read-only set of counters for four traffic groups named drop, flood, multicast and
 * unicast, plus naming numbers and timestamp strings. The fields are filled only by parsing the
 * attributes of one XML element, and the object can be written back out as an element. LoadFromXml
 * reads each attribute into its typed field, keeps unknown or unparsable attributes as text in
 * xtraProperty, and then creates nested child objects through ClassFactory and calls each child's
 * own LoadFromXml. WriteXml writes the same attributes in alphabetical order, followed by the
 * children through childWriteXml. MakeRn builds the relative name from index and nodeId, matching
 * the template in the static Meta. The static AciPropertyMeta fields describe each attribute's
 * type, access kind and allowed pattern.
 */
namespace Calranex.Aci {
	using System;
	using System.Linq;

	public class L2IngrBytesPartHist1h : ManagedObject {
		/// <summary>
		/// WriteXml writes this as the first attribute and LoadFromXml reads it back, but it has no
		/// AciPropertyMeta entry in Meta. Outside the class it is reachable only through the
		/// protected internal ChildAction getter.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Held as a ushort, so an incoming cnt above 65535 makes XmlConvert.ToUInt16 throw an
		/// OverflowException in LoadFromXml.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// Each of the four groups (drop, flood, multicast, unicast) uses the same nine suffixes
		/// with the same types: Avg, Cum, Max, Min and Per as ulong, Rate as double, Spct as
		/// ushort, Thr as string and Tr as long. When adding or renaming one, change it in the
		/// field list, the getters, both XML methods and the meta list together.
		/// </summary>
		private ulong dropAvg;
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// Kept as the raw attribute text. Its meta pattern describes a comma-separated list of
		/// threshold tokens, but LoadFromXml stores whatever text arrives without checking it
		/// against that pattern.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// Each group has one signed counter, Tr, parsed with ToInt64, so a negative value loads
		/// without error.
		/// </summary>
		private long dropTr;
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
		/// Together with nodeId, this is one of the two naming values: MakeRn and the rn template
		/// in Meta are both built from these two numbers.
		/// </summary>
		private ushort index;
		/// <summary>
		/// Parsed with ToUInt32, so a negative value or one above 4294967295 falls into the catch
		/// block and leaves this field unchanged.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// modTs, repIntvEnd and repIntvStart stay as text, and no date parsing happens in this
		/// class. The meta patterns describe their format, but nothing here enforces it.
		/// </summary>
		private string modTs;
		private ulong multicastAvg;
		private ulong multicastCum;
		private ulong multicastMax;
		private ulong multicastMin;
		private ulong multicastPer;
		private double multicastRate;
		private ushort multicastSpct;
		private string multicastThr;
		private long multicastTr;
		private uint nodeId;
		private string repIntvEnd;
		private string repIntvStart;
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
		/// The value 15 is binary 1111, the four low bits. MarkDirty assigns it as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every numeric field at zero and every string at null. Because there are no
		/// setters, only LoadFromXml can change them afterwards.
		/// </summary>
		public L2IngrBytesPartHist1h() {
		}

		/// <summary>
		/// Sets the parent link first and then registers this object in the parent's collection, so
		/// by the time AddManagedObject runs, the new object already refers to its parent.
		/// </summary>
		public L2IngrBytesPartHist1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Every public property is a getter over a private field, and LoadFromXml is the only
		/// method in this class that assigns those fields.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}
		public ulong DropAvg {
			get {
				return dropAvg;
			}
		}
		public ulong DropCum {
			get {
				return dropCum;
			}
		}
		public ulong DropMax {
			get {
				return dropMax;
			}
		}
		public ulong DropMin {
			get {
				return dropMin;
			}
		}
		public ulong DropPer {
			get {
				return dropPer;
			}
		}
		public double DropRate {
			get {
				return dropRate;
			}
		}
		public ushort DropSpct {
			get {
				return dropSpct;
			}
		}
		public string DropThr {
			get {
				return dropThr;
			}
		}
		public long DropTr {
			get {
				return dropTr;
			}
		}
		public ulong FloodAvg {
			get {
				return floodAvg;
			}
		}
		public ulong FloodCum {
			get {
				return floodCum;
			}
		}
		public ulong FloodMax {
			get {
				return floodMax;
			}
		}
		public ulong FloodMin {
			get {
				return floodMin;
			}
		}
		public ulong FloodPer {
			get {
				return floodPer;
			}
		}
		public double FloodRate {
			get {
				return floodRate;
			}
		}
		public ushort FloodSpct {
			get {
				return floodSpct;
			}
		}
		public string FloodThr {
			get {
				return floodThr;
			}
		}
		public long FloodTr {
			get {
				return floodTr;
			}
		}
		public ushort Index {
			get {
				return index;
			}
		}
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}
		public string ModTs {
			get {
				return modTs;
			}
		}
		public ulong MulticastAvg {
			get {
				return multicastAvg;
			}
		}
		public ulong MulticastCum {
			get {
				return multicastCum;
			}
		}
		public ulong MulticastMax {
			get {
				return multicastMax;
			}
		}
		public ulong MulticastMin {
			get {
				return multicastMin;
			}
		}
		public ulong MulticastPer {
			get {
				return multicastPer;
			}
		}
		public double MulticastRate {
			get {
				return multicastRate;
			}
		}
		public ushort MulticastSpct {
			get {
				return multicastSpct;
			}
		}
		public string MulticastThr {
			get {
				return multicastThr;
			}
		}
		public long MulticastTr {
			get {
				return multicastTr;
			}
		}
		/// <summary>
		/// Like Index, this has no setter, so a record is tied to another node only by loading
		/// different XML.
		/// </summary>
		public uint NodeId {
			get {
				return nodeId;
			}
		}
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}
		public ulong UnicastAvg {
			get {
				return unicastAvg;
			}
		}
		public ulong UnicastCum {
			get {
				return unicastCum;
			}
		}
		public ulong UnicastMax {
			get {
				return unicastMax;
			}
		}
		public ulong UnicastMin {
			get {
				return unicastMin;
			}
		}
		public ulong UnicastPer {
			get {
				return unicastPer;
			}
		}
		public double UnicastRate {
			get {
				return unicastRate;
			}
		}
		public ushort UnicastSpct {
			get {
				return unicastSpct;
			}
		}
		public string UnicastThr {
			get {
				return unicastThr;
			}
		}
		public long UnicastTr {
			get {
				return unicastTr;
			}
		}
	
		/// <summary>
		/// Visible only to derived classes and the same assembly; there is no public getter for
		/// childAction.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		#region
		/// <summary>
		/// Appends straight to the inherited child list. Unlike the parent-taking constructor, it
		/// neither sets mo's parent nor calls AddManagedObject, and it does not check mo for null
		/// or duplicates.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		#endregion
		#region WriteXml() method
		/// <summary>
		/// Uses the element name l2IngrBytesPartHist1h, the same XML name that Meta declares for
		/// this class.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "l2IngrBytesPartHist1h", option); }
		
		/// <summary>
		/// Writes this object as one element named localName, with its attributes in alphabetical
		/// order of XML name and its children nested inside.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, an object for which IsDirty is false writes nothing at all,
			// not even an empty element, so its children are skipped with it.
			if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute line tests option == WriteXmlOption.All. So a dirty object written
			// with the Dirty option produces an element with no attributes, holding only what
			// childWriteXml writes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			// dn, rn and status are not declared in this class; they are inherited fields, written
			// here in their alphabetical places.
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropThr", dropThr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodThr", floodThr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastThr", multicastThr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(nodeId));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is empty but dn is set, the regex removes everything up to the last slash
			// that lies outside square brackets, leaving the final dn segment. The balancing group
			// d counts open brackets, and (?(d)(?!)) rejects any slash reached while a bracket is
			// still open. For dn a/b-[x/y]/c the result is c; for a/b-[x/y] the bracketed slash is
			// passed over and the result is b-[x/y]. A dn with no slash outside brackets does not
			// match and is written unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastThr", unicastThr);
			if (option == WriteXmlOption.All)  w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));

			// Children are written before WriteEndElement so they nest inside this element, and
			// the same option value is passed on to childWriteXml.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion
		#region MarkDirty
		/// <summary>
		/// Assigns the mask instead of OR-ing into it, so any bits above the low four that were set
		/// before are cleared.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		
		#endregion

		#region LoadFromXml() method
		/// <summary>
		/// Expects the reader on this object's start element. It reads every attribute and then,
		/// unless the element is empty, reads nested elements as children until this element's end
		/// tag. Afterwards the reader sits on that end tag, or, for an empty element, on its last
		/// attribute (or the element itself when it has none).
		/// </summary>
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because once the reader is on an attribute,
			// IsEmptyElement reports false. Checking it later would treat every empty element as
			// having content.
			var isEmpty = r.IsEmptyElement;
			// The handle is stored before any child is created, and the same handle object is
			// passed to each child's LoadFromXml below.
			SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one bad value affects only that
			// attribute and the loop goes on with the next one.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;

						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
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
							this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;

						case "dropSpct":
							this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;

						case "dropThr":
							this.dropThr = r.Value;
							break;

						case "dropTr":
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
							// index is also a ushort, so a value above 65535 fails to parse.
							// MakeRn then formats the index the object already had, zero for a new
							// object.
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
							// If nodeId fails to parse, the field keeps its earlier value, zero
							// for a new object, and MakeRn builds the name from that value.
							this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;

						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;

						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;

						case "rn":
							// The fallback reads the dn field as already set in this loop, so it
							// works only when the dn attribute comes before rn in the element. If
							// rn arrives first and is empty, dn still holds its previous value,
							// null for a new object, and rn stays empty. A non-empty rn is stored
							// as given, and the regex is the one WriteXml uses.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// An attribute without a case is kept as text under its name with the
							// first character upper-cased: an attribute named extraInfo is stored
							// under ExtraInfo.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					// A value that fails to parse, such as a non-numeric cnt or a number beyond
					// the field's range, does not abort the load. The raw text goes into
					// xtraProperty under the capitalized name and the typed field keeps its
					// previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading further would consume
			// nodes that belong to the parent.
			if (isEmpty)
				return;
			// r.Read moves off the attribute to the next node. The continue branch skips text,
			// whitespace and comments, so only elements and the closing tag matter.
			while (r.Read()) {
				// The first end tag met here is this element's own, because a child's LoadFromXml,
				// as this class's version does, reads through the child's own end tag before
				// control returns.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				else if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
			
				{
					// The element name selects the class to create. The new object goes into child
					// before it loads, so it stays in the list even if its LoadFromXml throws
					// partway.
					AciBase _tmpObj = ClassFactory.CreateObject(r.Name);
					this.child.Add(_tmpObj);
					// The reader is passed still on the child's start element, together with the
					// same handle.
					_tmpObj.LoadFromXml(r, Acihandle);
				 }
			}
		}
		#endregion

		/// <summary>
		/// Puts index and nodeId into the same pattern as the rn template in Meta: index 3 and
		/// nodeId 101 give HDl2IngrBytesPart1h-3-node-101. Both values are unsigned, so no minus
		/// sign can appear.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDl2IngrBytesPart1h-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
		}

	
		/// <summary>
		/// string.Format with no arguments returns its format text, so this returns the literal
		/// None on every call.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		/// <summary>
		/// Holds the same single privilege that Meta lists. The array is public and static, so one
		/// instance is shared by every object of the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };


		#region Property Meta for Cnt
		/// <summary>
		/// Each property meta gives the C# name, XML name, CLR type, access kind and an optional
		/// pattern. The ushort here matches the cnt field and the ToUInt16 call in LoadFromXml;
		/// keep all three aligned when changing a type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for Dn
		/// <summary>
		/// Dn and Rn are the only metas here with both uint arguments set. The fields they describe
		/// are declared outside this class.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropAvg
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropCum
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropMax
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropMin
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropPer
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropRate
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropSpct
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropThr
		/// <summary>
		/// The pattern takes zero to 57 tokens, each followed by a comma, then at most one more
		/// token. So a list of up to 58 tokens fits, as does an empty string. FloodThr,
		/// MulticastThr and UnicastThr use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for DropTr
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodAvg
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodCum
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodMax
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodMin
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodPer
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodRate
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodSpct
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodThr
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for FloodTr
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for Index
		/// <summary>
		/// Index and NodeId are the only properties marked Naming, matching the two placeholders in
		/// Meta's rn template and the two values MakeRn formats.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for LastCollOffset
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for ModTs
		/// <summary>
		/// The pattern describes year-month-day, a T, hours 00 to 23, minutes, seconds, optional
		/// three-digit milliseconds and an optional offset that allows only a plus sign. The extra
		/// string array adds defaultValue and never, which RepIntvEnd and RepIntvStart do not have.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastAvg
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastCum
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastMax
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastMin
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastPer
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastRate
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastSpct
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastThr
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for MulticastTr
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for NodeId
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for RepIntvEnd
		/// <summary>
		/// Same timestamp pattern as ModTs, with an empty array of extra allowed strings.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for RepIntvStart
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for Rn
		/// <summary>
		/// Describes the rn value that WriteXml and LoadFromXml may derive from dn when rn is
		/// empty.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for Status
		/// <summary>
		/// Status is the only ReadWrite property. Its pattern allows up to three comma-separated
		/// entries drawn from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastAvg
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastCum
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastMax
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastMin
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastPer
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastRate
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastSpct
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastThr
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		#endregion


		#region Property Meta for UnicastTr
		/// <summary>
		/// Like every meta above it, this one is listed in Meta's property array below; a new meta
		/// must also be added there to appear in that list.
		/// </summary>
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		#endregion


		/// <summary>
		/// Gathers the C# name, XML element name, rn template, OutputOnly access kind, privileges
		/// and all 46 property metas, in the same alphabetical order WriteXml uses. childAction is
		/// written and read but has no meta in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist1h", "l2IngrBytesPartHist1h", "HDl2IngrBytesPart1h-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }
		);
	}
}
