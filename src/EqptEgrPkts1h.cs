/*
 * Holds one set of egress packet counter statistics (flood, multicast and unicast) and moves it to
 * and from an XML element named eqptEgrPkts1h. LoadFromXml fills the private fields from the
 * element's attributes and builds child objects from nested elements; WriteXml writes the same
 * attributes back and then asks the base class to write the children. Attribute names it does not
 * recognise, or values that fail to parse, are kept as strings in xtraProperty instead of stopping
 * the load. The static meta fields describe each property's XML name, CLR type, access and value
 * pattern, and Meta gathers them for the class as a whole.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace Calranex.Aci
{ 
	/// <summary>
	/// The public surface is read-only: every getter returns a private field that, within this
	/// class, only LoadFromXml assigns, so an instance carries only what was loaded or the type
	/// defaults (zero or null).
	/// </summary>
	public class EqptEgrPkts1h : ManagedObject
	{
		/// <summary>
		/// Leaves every field at its default and attaches to no parent; the object stands alone
		/// until it is added somewhere or filled by LoadFromXml.
		/// </summary>
		public EqptEgrPkts1h() 
		{
		}
		/// <summary>
		/// Links both ways: the parent is recorded on this object first, then this object is
		/// registered with the parent, so after the call each side can reach the other.
		/// </summary>
		public EqptEgrPkts1h(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject((this));
		}
		/// <summary>
		/// Assigns the whole mask rather than OR-ing into it, so any earlier bits in dirtyMask0 are
		/// replaced by exactly FLD_MASK0; WriteXml in Dirty mode then checks IsDirty before writing
		/// anything.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0;  }
		/// <summary>
		/// Read from the childAction attribute and written back out in full mode, but not listed
		/// among the property metas that Meta collects.
		/// </summary>
		protected internal string ChildAction {
 			get { return childAction;}
		}
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value above 65535 or a negative one fails to load
		/// into this field and lands in xtraProperty instead.
		/// </summary>
		public ushort Cnt {
 			get { return cnt;}
		}
		/// <summary>
		/// The flood, multicast and unicast groups share one layout: Avg, Base, Cum, Last, Max,
		/// Min, Per and TrBase are unsigned 64-bit, Rate is a double, Spct is 16-bit unsigned, Thr
		/// is a string and Tr is signed.
		/// </summary>
		public ulong FloodAvg {
 			get { return floodAvg;}
		}
		public ulong FloodBase {
 			get { return floodBase;}
		}
		public ulong FloodCum {
 			get { return floodCum;}
		}
		public ulong FloodLast {
 			get { return floodLast;}
		}
		public ulong FloodMax {
 			get { return floodMax;}
		}
		public ulong FloodMin {
 			get { return floodMin;}
		}
		public ulong FloodPer {
 			get { return floodPer;}
		}
		/// <summary>
		/// Kept as a double, and XmlConvert writes and reads special values as "INF", "-INF" and
		/// "NaN", so those survive a write and reload.
		/// </summary>
		public double FloodRate {
 			get { return floodRate;}
		}
		public ushort FloodSpct {
 			get { return floodSpct;}
		}
		/// <summary>
		/// Stored as the raw string; FloodThrMeta gives the comma-separated token pattern it is
		/// expected to follow, but nothing in this class checks it.
		/// </summary>
		public string FloodThr {
 			get { return floodThr;}
		}
		/// <summary>
		/// The only signed counter in the flood group; it is parsed with ToInt64, so a leading
		/// minus sign loads rather than falling into xtraProperty.
		/// </summary>
		public long FloodTr {
 			get { return floodTr;}
		}
		public ulong FloodTrBase {
 			get { return floodTrBase;}
		}
		/// <summary>
		/// 32-bit unsigned, unlike the 64-bit counters, so a value above 4294967295 fails ToUInt32
		/// and is kept in xtraProperty.
		/// </summary>
		public uint LastCollOffset {
 			get { return lastCollOffset;}
		}
		/// <summary>
		/// Stored as text, not parsed into a date type; ModTsMeta holds the timestamp pattern it is
		/// described by.
		/// </summary>
		public string ModTs {
 			get { return modTs;}
		}
		/// <summary>
		/// Same eight-plus-four layout as the flood group, with the same parse types in
		/// LoadFromXml.
		/// </summary>
		public ulong MulticastAvg {
 			get { return multicastAvg;}
		}
		public ulong MulticastBase {
 			get { return multicastBase;}
		}
		public ulong MulticastCum {
 			get { return multicastCum;}
		}
		public ulong MulticastLast {
 			get { return multicastLast;}
		}
		public ulong MulticastMax {
 			get { return multicastMax;}
		}
		public ulong MulticastMin {
 			get { return multicastMin;}
		}
		public ulong MulticastPer {
 			get { return multicastPer;}
		}
		public double MulticastRate {
 			get { return multicastRate;}
		}
		public ushort MulticastSpct {
 			get { return multicastSpct;}
		}
		public string MulticastThr {
 			get { return multicastThr;}
		}
		public long MulticastTr {
 			get { return multicastTr;}
		}
		public ulong MulticastTrBase {
 			get { return multicastTrBase;}
		}
		/// <summary>
		/// Both interval bounds stay as strings, so ordering or comparing them is left to the
		/// caller.
		/// </summary>
		public string RepIntvEnd {
 			get { return repIntvEnd;}
		}
		public string RepIntvStart {
 			get { return repIntvStart;}
		}
		/// <summary>
		/// Third group with the same layout as flood and multicast.
		/// </summary>
		public ulong UnicastAvg {
 			get { return unicastAvg;}
		}
		public ulong UnicastBase {
 			get { return unicastBase;}
		}
		public ulong UnicastCum {
 			get { return unicastCum;}
		}
		public ulong UnicastLast {
 			get { return unicastLast;}
		}
		public ulong UnicastMax {
 			get { return unicastMax;}
		}
		public ulong UnicastMin {
 			get { return unicastMin;}
		}
		public ulong UnicastPer {
 			get { return unicastPer;}
		}
		public double UnicastRate {
 			get { return unicastRate;}
		}
		public ushort UnicastSpct {
 			get { return unicastSpct;}
		}
		public string UnicastThr {
 			get { return unicastThr;}
		}
		public long UnicastTr {
 			get { return unicastTr;}
		}
		public ulong UnicastTrBase {
 			get { return unicastTrBase;}
		}
		/// <summary>
		/// The cast throws InvalidCastException when mo is a ManagedObject that is not an AciBase;
		/// unlike the parent constructor, it does not record this object as the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(((AciBase)(mo)));
		}
		/// <summary>
		/// Uses eqptEgrPkts1h as the element name; the overload below lets a caller choose a
		/// different one.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptEgrPkts1h", option);
		}
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
			// element, and its children are skipped with it.
			if ((option==WriteXmlOption.Dirty)&&(!IsDirty())) { return; }
			// The element is always opened here, so every path past the dirty check must reach
			// WriteEndElement below to keep the writer's nesting balanced.
			w.WriteStartElement(localName);
			// Each attribute is written only for option All, so any other option, such as Dirty
			// after MarkDirty, yields an element with no attributes that holds only what
			// childWriteXml writes.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			// XmlConvert formats numbers culture-invariantly, which matches the XmlConvert parsing
			// in LoadFromXml, so a written value reloads to the same number.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString((cnt))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodAvg", XmlConvert.ToString((floodAvg))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodBase", XmlConvert.ToString((floodBase))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodCum", XmlConvert.ToString((floodCum))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodLast", XmlConvert.ToString((floodLast))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodMax", XmlConvert.ToString((floodMax))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodMin", XmlConvert.ToString((floodMin))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodPer", XmlConvert.ToString((floodPer))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodRate", XmlConvert.ToString((floodRate))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodSpct", XmlConvert.ToString((floodSpct))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodThr", floodThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodTr", XmlConvert.ToString((floodTr))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("floodTrBase", XmlConvert.ToString((floodTrBase))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastAvg", XmlConvert.ToString((multicastAvg))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastBase", XmlConvert.ToString((multicastBase))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastCum", XmlConvert.ToString((multicastCum))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastLast", XmlConvert.ToString((multicastLast))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastMax", XmlConvert.ToString((multicastMax))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastMin", XmlConvert.ToString((multicastMin))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastPer", XmlConvert.ToString((multicastPer))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastRate", XmlConvert.ToString((multicastRate))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastSpct", XmlConvert.ToString((multicastSpct))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastThr", multicastThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastTr", XmlConvert.ToString((multicastTr))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((multicastTrBase))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
			// When rn is empty but dn is set, rn is derived by stripping dn up to and including
			// its last slash outside square brackets: "a/b-[x/y]/c" gives "c", and "a/b-[x/y]"
			// gives "b-[x/y]" because the slash inside the brackets does not count; a dn with no
			// such slash is written whole.
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastAvg", XmlConvert.ToString((unicastAvg))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastBase", XmlConvert.ToString((unicastBase))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastCum", XmlConvert.ToString((unicastCum))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastLast", XmlConvert.ToString((unicastLast))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastMax", XmlConvert.ToString((unicastMax))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastMin", XmlConvert.ToString((unicastMin))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastPer", XmlConvert.ToString((unicastPer))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastRate", XmlConvert.ToString((unicastRate))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastSpct", XmlConvert.ToString((unicastSpct))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastThr", unicastThr); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastTr", XmlConvert.ToString((unicastTr))); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((unicastTrBase))); }
			 // Children are written after all attributes because XmlWriter does not allow
			 // attributes once child content has started.
			 childWriteXml(w, option);
			// Closes the element opened above, after the children, so they nest inside it.
			w.WriteEndElement();
		}
		 /// <summary>
		 /// Expects the reader on this object's start element and leaves it on the matching end
		 /// tag, or on the last attribute for an empty element; nested elements become child
		 /// objects loaded recursively with the same handle.
		 /// </summary>
		 public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to attributes because IsEmptyElement is false while the
			// reader sits on an attribute, so reading it later would treat an empty element as one
			// with content.
			bool IsEmpty = r.IsEmptyElement;
			// The handle is set before any attribute or child is read, and the same handle is
			// passed down to every child created below.
			SetHandle(Acihandle);
			// Attributes are handled in document order, and a later duplicate simply overwrites
			// the field.
			while (r.MoveToNextAttribute()) {
				try {
				 switch (r.Name) {
					case "childAction":
						childAction = (r.Value);
						break;
					// A value that does not fit throws, for example cnt="70000" overflows UInt16;
					// the catch below then keeps "70000" under "Cnt" in xtraProperty and cnt keeps
					// its earlier value.
					case "cnt":
						cnt = XmlConvert.ToUInt16((r.Value));
						break;
					case "dn":
						dn = (r.Value);
						break;
					case "floodAvg":
						floodAvg = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodBase":
						floodBase = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodCum":
						floodCum = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodLast":
						floodLast = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodMax":
						floodMax = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodMin":
						floodMin = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodPer":
						floodPer = XmlConvert.ToUInt64((r.Value));
						break;
					case "floodRate":
						floodRate = XmlConvert.ToDouble((r.Value));
						break;
					case "floodSpct":
						floodSpct = XmlConvert.ToUInt16((r.Value));
						break;
					case "floodThr":
						floodThr = (r.Value);
						break;
					case "floodTr":
						// Signed parse, so "-5" is accepted here, while the same text on a ulong
						// field such as floodTrBase throws and goes to xtraProperty.
						floodTr = XmlConvert.ToInt64((r.Value));
						break;
					case "floodTrBase":
						floodTrBase = XmlConvert.ToUInt64((r.Value));
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32((r.Value));
						break;
					case "modTs":
						modTs = (r.Value);
						break;
					case "multicastAvg":
						multicastAvg = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastBase":
						multicastBase = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastCum":
						multicastCum = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastLast":
						multicastLast = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastMax":
						multicastMax = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastMin":
						multicastMin = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastPer":
						multicastPer = XmlConvert.ToUInt64((r.Value));
						break;
					case "multicastRate":
						multicastRate = XmlConvert.ToDouble((r.Value));
						break;
					case "multicastSpct":
						multicastSpct = XmlConvert.ToUInt16((r.Value));
						break;
					case "multicastThr":
						multicastThr = (r.Value);
						break;
					case "multicastTr":
						multicastTr = XmlConvert.ToInt64((r.Value));
						break;
					case "multicastTrBase":
						multicastTrBase = XmlConvert.ToUInt64((r.Value));
						break;
					case "repIntvEnd":
						repIntvEnd = (r.Value);
						break;
					case "repIntvStart":
						repIntvStart = (r.Value);
						break;
					case "rn":
						// Uses the dn already read, so deriving rn from an empty value only works
						// when the dn attribute comes earlier on the element or dn was set before;
						// with dn "a/b/c" and rn="" the result is "c".
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
						break;
					case "status":
						status = (r.Value);
						break;
					case "unicastAvg":
						unicastAvg = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastBase":
						unicastBase = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastCum":
						unicastCum = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastLast":
						unicastLast = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastMax":
						unicastMax = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastMin":
						unicastMin = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastPer":
						unicastPer = XmlConvert.ToUInt64((r.Value));
						break;
					case "unicastRate":
						unicastRate = XmlConvert.ToDouble((r.Value));
						break;
					case "unicastSpct":
						unicastSpct = XmlConvert.ToUInt16((r.Value));
						break;
					case "unicastThr":
						unicastThr = (r.Value);
						break;
					case "unicastTr":
						unicastTr = XmlConvert.ToInt64((r.Value));
						break;
					case "unicastTrBase":
						unicastTrBase = XmlConvert.ToUInt64((r.Value));
						break;
					// Unknown attribute names are kept with the first letter upper-cased, so
					// "fooBar" becomes key "FooBar"; if Add throws, the catch stores the value
					// through the indexer instead.
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Reached for any exception thrown while handling the attribute, such as a
					// number that fails to parse or a key already present; the indexer keeps the
					// raw text, replacing any earlier value under that key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag of its own, so reading further would
			// consume the parent's nodes.
			if (IsEmpty) return;
			// From here each Read moves past the attributes into the element's content.
			while (r.Read()) {
				// end tag
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				// Text, whitespace and comment nodes between children are passed over, so only
				// element nodes create objects.
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The element name picks the class to create; the result must be an AciBase or the
				// cast throws and the load stops here.
				AciBase cChild = (AciBase) ClassFactory.CreateObject(r.Name);
				// Added before it is loaded, so the child is already in the list even if its own
				// LoadFromXml throws partway.
				child.Add(cChild);
				// The child reads through to its own end tag, the same way this method does, so
				// this loop's next EndElement is this object's closing tag and not one belonging
				// to a child.
				cChild.LoadFromXml (r, Acihandle);
			}
		}
		public string MakePDn()
		{
			return string.Format("None");
		}
		 /// <summary>
		 /// Holds the same single entry as the privilege list given to Meta below.
		 /// </summary>
		 public static string[] AccessPrivilege ={
"admin"
};
		 /// <summary>
		 /// Every property meta here passes version Version102j and the same single range string;
		 /// only Dn and Rn set the two numeric arguments, to 0 and 256.
		 /// </summary>
		 public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// One of the two metas with 0 and 256 in the two positions after the access type; Rn is
		 /// the other.
		 /// </summary>
		 public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof (double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof (ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// The pattern allows up to 58 comma-separated tokens from a fixed list, for example
		 /// "maxCrit,avgWarn"; since both parts are optional, an empty string matches too, and the
		 /// same pattern is reused for MulticastThr and UnicastThr.
		 /// </summary>
		 public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof (long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// The pattern reads as four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to 23,
		 /// minute and second, then optional three-digit fraction and an optional offset of plus,
		 /// two digits, colon, two digits; this is the only meta here with a non-empty list in the
		 /// second-to-last argument, holding two names.
		 /// </summary>
		 public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue",
"never" }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof (double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof (ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof (long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// Uses the same timestamp pattern as ModTs but with an empty name list.
		 /// </summary>
		 public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// Paired with Dn in carrying the values 0 and 256; the rn value it describes may be
		 /// derived from dn by the slash-stripping rule in WriteXml and LoadFromXml.
		 /// </summary>
		 public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// The only property meta here with ReadWrite access; its pattern allows up to three
		 /// comma-separated words from created, modified and deleted, such as "created,modified".
		 /// </summary>
		 public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof (double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof (ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof (string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof (long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof (ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		 /// <summary>
		 /// Ties the class name, XML tag and the extra "CDeqptEgrPkts1h" string to the property
		 /// metas, listed in the same alphabetical order as the attributes WriteXml writes.
		 /// </summary>
		 public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1h", "eqptEgrPkts1h", "CDeqptEgrPkts1h", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
		 /// <summary>
		 /// Backing fields for the getters above; each is assigned only in LoadFromXml, so their
		 /// values are whatever the last load left or the type default.
		 /// </summary>
		 private string childAction;
		 private ushort cnt;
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
		 private uint lastCollOffset;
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
		 /// Assigned whole to dirtyMask0 by MarkDirty, and used as given.
		 /// </summary>
		 private const UInt32 FLD_MASK0 = 0xF;
		 /// <summary>
		 /// It hides the base member of the same name
		 /// with new, so lookups made through this class see these entries. The numeric values are
		 /// used as they are given.
		 /// </summary>
		 new private static Dictionary<string, Int32> tagIndex = new Dictionary<string, Int32>(){{"eqptEgrPkts1d",0},{"eqptEgrPkts1h",1},{"eqptEgrPkts1mo",2},{"eqptEgrPkts1qtr",3},{"eqptEgrPkts1w",4},{"eqptEgrPkts1y",5},{"eqptEgrPkts5min",6},{"eqptEgrPkts8h",7},{"zzHierarchicalRnVec",36},{"zzRnUnknown-mo",118},{"zzRnUnknown-req",119},};
	}
}
