/*
 * Holds one read-only set of counters for four traffic groups (drop, flood, multicast, unicast).
 * Each group has nine readings: average, cumulative, max, min, periodic, rate, a percentage-like
 * short, a threshold list and a signed trend-like value. The object also carries an index,
 * timestamps and report interval bounds. LoadFromXml is the only code here that assigns the
 * private fields: it walks the element's attributes, then builds child objects from nested
 * elements. WriteXml emits the same attributes back in alphabetical order, followed by the
 * children. MakeRn builds the relative name from index, and the static meta fields describe every
 * property for code that works from metadata instead of the getters.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    using System;
	using System.Linq;
	
	/// <summary>
	/// dn, rn, status, child, xtraProperty, dirtyMask0 and the helpers SetHandle, IsDirty and
	/// childWriteXml are used here but not declared, so they come from ManagedObject or its bases.
	/// State shared between this class and its base lives in those members.
	/// </summary>
	public class L2IngrBytesHist1mo : ManagedObject
	{
		  // Properties 
		  private string childAction;
		  private ushort cnt;
		  /// <summary>
		  /// The four counter groups repeat one field layout: Avg, Cum, Max, Min and Per are ulong,
		  /// Rate is double, Spct is ushort, Thr is string and Tr is long. Tr is the only signed
		  /// counter, so it is the only one that can hold a negative value parsed from XML.
		  /// </summary>
		  private ulong dropAvg;
		  private ulong dropCum;
		  private ulong dropMax;
		  private ulong dropMin;
		  private ulong dropPer;
		  private double dropRate;
		  private ushort dropSpct;
		  /// <summary>
		  /// Threshold text is kept exactly as read. DropThrMeta's pattern describes a
		  /// comma-separated list of up to 58 names, but LoadFromXml stores whatever arrives
		  /// without checking it against that pattern.
		  /// </summary>
		  private string dropThr;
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
		  /// index is the naming value. MakeRn appends it to a fixed prefix, and IndexMeta is the
		  /// only property meta with Naming access.
		  /// </summary>
		  private ushort index;
		  private uint lastCollOffset;
		  /// <summary>
		  /// modTs, repIntvEnd and repIntvStart are kept as raw strings. Their meta patterns
		  /// describe a timestamp shape, but nothing here parses or checks them.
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
		  /// The value 15 sets the four lowest bits (binary 1111). MarkDirty copies this whole
		  /// value into dirtyMask0.
		  /// </summary>
		  private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Holds the same single privilege name that Meta passes as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        // Constructors
        public L2IngrBytesHist1mo() { }
        /// <summary>
        /// Links the object in both directions: the parent is recorded on this object, then this
        /// object is added to the parent. A null pMo reaches pMo.AddManagedObject and throws
        /// NullReferenceException there.
        /// </summary>
        public L2IngrBytesHist1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // marks Mo 's properties as dirty
        public override void MarkDirty()
        {
            // Plain assignment, not a bitwise OR. Any bits in dirtyMask0 outside the four set by
            // FLD_MASK0 are cleared by this call.
            dirtyMask0 = FLD_MASK0;

        }

		/// <summary>
		/// ChildAction is protected internal, so only this assembly and derived classes can read
		/// it, unlike the public getters below. It is still written to and read from XML like the
		/// other attributes.
		/// </summary>
		protected internal string ChildAction
		{
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Every property from here to UnicastTr is get-only and returns its field unchanged.
		/// Values change only when LoadFromXml runs, and a property keeps its default (0, 0.0 or
		/// null) if the matching attribute was missing or failed to parse.
		/// </summary>
		public ushort Cnt
		{
			get {
				return cnt;
			}
		}

		public ulong DropAvg
		{
			get {
				return dropAvg;
			}
		}

		public ulong DropCum
		{
			get {
				return dropCum;
			}
		}

		public ulong DropMax
		{
			get {
				return dropMax;
			}
		}

		public ulong DropMin
		{
			get {
				return dropMin;
			}
		}

		public ulong DropPer
		{
			get {
				return dropPer;
			}
		}

		public double DropRate
		{
			get {
				return dropRate;
			}
		}

		public ushort DropSpct
		{
			get {
				return dropSpct;
			}
		}

		public string DropThr
		{
			get {
				return dropThr;
			}
		}

		public long DropTr
		{
			get {
				return dropTr;
			}
		}

		public ulong FloodAvg
		{
			get {
				return floodAvg;
			}
		}

		public ulong FloodCum
		{
			get {
				return floodCum;
			}
		}

		public ulong FloodMax
		{
			get {
				return floodMax;
			}
		}

		public ulong FloodMin
		{
			get {
				return floodMin;
			}
		}

		public ulong FloodPer
		{
			get {
				return floodPer;
			}
		}

		public double FloodRate
		{
			get {
				return floodRate;
			}
		}

		public ushort FloodSpct
		{
			get {
				return floodSpct;
			}
		}

		public string FloodThr
		{
			get {
				return floodThr;
			}
		}

		public long FloodTr
		{
			get {
				return floodTr;
			}
		}

		public ushort Index
		{
			get {
				return index;
			}
		}

		public uint LastCollOffset
		{
			get {
				return lastCollOffset;
			}
		}

		public string ModTs
		{
			get {
				return modTs;
			}
		}

		public ulong MulticastAvg
		{
			get {
				return multicastAvg;
			}
		}

		public ulong MulticastCum
		{
			get {
				return multicastCum;
			}
		}

		public ulong MulticastMax
		{
			get {
				return multicastMax;
			}
		}

		public ulong MulticastMin
		{
			get {
				return multicastMin;
			}
		}

		public ulong MulticastPer
		{
			get {
				return multicastPer;
			}
		}

		public double MulticastRate
		{
			get {
				return multicastRate;
			}
		}

		public ushort MulticastSpct
		{
			get {
				return multicastSpct;
			}
		}

		public string MulticastThr
		{
			get {
				return multicastThr;
			}
		}

		public long MulticastTr
		{
			get {
				return multicastTr;
			}
		}

		public string RepIntvEnd
		{
			get {
				return repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get {
				return repIntvStart;
			}
		}

		public ulong UnicastAvg
		{
			get {
				return unicastAvg;
			}
		}

		public ulong UnicastCum
		{
			get {
				return unicastCum;
			}
		}

		public ulong UnicastMax
		{
			get {
				return unicastMax;
			}
		}

		public ulong UnicastMin
		{
			get {
				return unicastMin;
			}
		}

		public ulong UnicastPer
		{
			get {
				return unicastPer;
			}
		}

		public double UnicastRate
		{
			get {
				return unicastRate;
			}
		}

		public ushort UnicastSpct
		{
			get {
				return unicastSpct;
			}
		}

		public string UnicastThr
		{
			get {
				return unicastThr;
			}
		}

		public long UnicastTr
		{
			get {
				return unicastTr;
			}
		}

		/// <summary>
		/// Adds the object to the child list without setting its parent, unlike the ManagedObject
		/// constructor. The cast throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// The default element name matches the XML name given in Meta, so output from this
		/// overload can be read back by the factory-based loading shown in LoadFromXml.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "l2IngrBytesHist1mo", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that IsDirty reports as clean writes nothing at all,
			// including its children. Every attribute below is guarded by option == All, so a
			// dirty object in Dirty mode writes only its element tags and its children, with no
			// attributes.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// Attributes must all be written before childWriteXml runs. Once a child element
			// starts, the start tag is closed and XmlWriter rejects further attributes.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", 	childAction);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", 	System.Xml.XmlConvert.ToString(cnt));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", 	dn);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropAvg", 	System.Xml.XmlConvert.ToString(dropAvg));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropCum", 	System.Xml.XmlConvert.ToString(dropCum));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMax", 	System.Xml.XmlConvert.ToString(dropMax));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMin", 	System.Xml.XmlConvert.ToString(dropMin));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropPer", 	System.Xml.XmlConvert.ToString(dropPer));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropRate", 	System.Xml.XmlConvert.ToString(dropRate));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropSpct", 	System.Xml.XmlConvert.ToString(dropSpct));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropThr", 	dropThr);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropTr", 	System.Xml.XmlConvert.ToString(dropTr));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodAvg", 	System.Xml.XmlConvert.ToString(floodAvg));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodCum", 	System.Xml.XmlConvert.ToString(floodCum));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMax", 	System.Xml.XmlConvert.ToString(floodMax));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMin", 	System.Xml.XmlConvert.ToString(floodMin));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodPer", 	System.Xml.XmlConvert.ToString(floodPer));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodRate", 	System.Xml.XmlConvert.ToString(floodRate));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodSpct", 	System.Xml.XmlConvert.ToString(floodSpct));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodThr", 	floodThr);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodTr", 	System.Xml.XmlConvert.ToString(floodTr));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", 	System.Xml.XmlConvert.ToString(index));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", 	System.Xml.XmlConvert.ToString(lastCollOffset));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", 	modTs);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastAvg", 	System.Xml.XmlConvert.ToString(multicastAvg));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastCum", 	System.Xml.XmlConvert.ToString(multicastCum));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMax", 	System.Xml.XmlConvert.ToString(multicastMax));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMin", 	System.Xml.XmlConvert.ToString(multicastMin));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastPer", 	System.Xml.XmlConvert.ToString(multicastPer));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastRate", 	System.Xml.XmlConvert.ToString(multicastRate));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastSpct", 	System.Xml.XmlConvert.ToString(multicastSpct));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastThr", 	multicastThr);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastTr", 	System.Xml.XmlConvert.ToString(multicastTr));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", 	repIntvEnd);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", 	repIntvStart);
			
			// An rn that is set is written unchanged. If rn is empty and dn is not, the pattern
			// removes the longest leading part of dn that ends in a slash outside square brackets.
			// The balancing group d counts open brackets, and the conditional rejects any slash
			// reached while one is still open. For example, "a/[b/c]/HDl2IngrBytes1mo-3" becomes
			// "HDl2IngrBytes1mo-3". A dn with no such slash is returned unchanged. A closing
			// bracket with no opener cannot be passed, so "a/]b/c" becomes "]b/c".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", 	String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", 	status);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastAvg", 	System.Xml.XmlConvert.ToString(unicastAvg));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastCum", 	System.Xml.XmlConvert.ToString(unicastCum));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMax", 	System.Xml.XmlConvert.ToString(unicastMax));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMin", 	System.Xml.XmlConvert.ToString(unicastMin));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastPer", 	System.Xml.XmlConvert.ToString(unicastPer));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastRate", 	System.Xml.XmlConvert.ToString(unicastRate));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastSpct", 	System.Xml.XmlConvert.ToString(unicastSpct));
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastThr", 	unicastThr);
			
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastTr", 	System.Xml.XmlConvert.ToString(unicastTr));
			// Children are written inside this element after all attributes, using the same
			// option, so Dirty filtering applies to each child on its own.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		/// <summary>
		/// Expects the reader to be positioned on this object's start element. The reader ends on
		/// this element's end tag, or on an attribute node if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before moving to the attributes: once the reader sits on an attribute
			// node, IsEmptyElement no longer describes the element.
			bool wasEmpty = r.IsEmptyElement;

			// The handle is set before any attribute or child is processed. The same handle, which
			// may be null, is passed on to every child.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute())
			{
				// Any exception while converting one attribute is caught per attribute, so one bad
				// value does not stop the rest from loading. For example, cnt="70000" exceeds
				// ushort's 65535 and throws OverflowException. The text then goes to xtraProperty
				// and cnt keeps its earlier value.
				try
				{
				switch(r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					
					case "cnt":
						// Spct, cnt and index parse as ushort, so only 0 to 65535 succeeds. Larger
						// values fall into the catch below.
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "dn":
						dn = r.Value;
						break;
					
					case "dropAvg":
						// The unsigned parses reject a leading minus sign, so "-1" for an Avg,
						// Cum, Max, Min or Per attribute ends up in xtraProperty rather than the
						// field.
						dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "dropCum":
						dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "dropMax":
						dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "dropMin":
						dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "dropPer":
						dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "dropRate":
						dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "dropSpct":
						dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "dropThr":
						dropThr = r.Value;
						break;
					
					case "dropTr":
						// Tr values are parsed as signed 64-bit, the only counters here that
						// accept negative text.
						dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					case "floodAvg":
						floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "floodCum":
						floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "floodMax":
						floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "floodMin":
						floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "floodPer":
						floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "floodRate":
						floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "floodSpct":
						floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "floodThr":
						floodThr = r.Value;
						break;
					
					case "floodTr":
						floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					case "index":
						index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "lastCollOffset":
						lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					
					case "modTs":
						modTs = r.Value;
						break;
					
					case "multicastAvg":
						multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "multicastCum":
						multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "multicastMax":
						multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "multicastMin":
						multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "multicastPer":
						multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "multicastRate":
						multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "multicastSpct":
						multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "multicastThr":
						multicastThr = r.Value;
						break;
					
					case "multicastTr":
						multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					
					// The rn assignment depends on where dn appears among the attributes. A caller
					// that builds XML for this loader must place dn before an empty rn for the
					// derived value to be used.
					case "rn":
						// Attributes are processed in document order. A blank rn is filled from dn
						// only if dn came earlier in the same element; otherwise it stays blank.
						// The pattern drops everything up to the last slash, so
						// "x/y/HDl2IngrBytes1mo-3" gives "HDl2IngrBytes1mo-3".
						rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					
					case "status":
						status = r.Value;
						break;
					
					case "unicastAvg":
						unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastCum":
						unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastMax":
						unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastMin":
						unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastPer":
						unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					
					case "unicastRate":
						unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					
					case "unicastSpct":
						unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					
					case "unicastThr":
						unicastThr = r.Value;
						break;
					
					case "unicastTr":
						unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					
					default:
						// Attributes this class does not know are kept, keyed by
						// Utils.FirstCharUpper applied to the attribute name. If Add throws, the
						// catch stores the same key through the indexer instead.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch (Exception)
				{
					// The indexer assignment overwrites any earlier entry under the same key, so a
					// failed parse never throws out of this method.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag. Reading on would consume the
			// following sibling's nodes as if they belonged here.
			if (wasEmpty) return;
			// Text, whitespace and comment nodes are skipped. The first EndElement met at this
			// level is this element's own end tag, because each child's LoadFromXml reads its own
			// subtree. If the input ends first, Read returns false and the loop stops.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// ClassFactory maps the element name to an object. The child is added to the list
				// before it loads, so a child that throws while loading is already in the list.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the relative name from the fixed prefix and index in decimal. For example, index
		/// 3 gives "HDl2IngrBytes1mo-3", the same shape as Meta's "HDl2IngrBytes1mo-{index}"
		/// template. It does not read the rn field.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("{0}{1}", "HDl2IngrBytes1mo-", index.ToString());
		}

		public string MakePDn()
		{
			// Returns the literal "None" for every object. string.Format with no arguments and no
			// braces in the text returns the text unchanged.
			return string.Format("None");
		}

		/// <summary>
		/// Each meta names the property, its XML attribute and its CLR type. All of them use the
		/// same version constant, and each gives an access kind. CntMeta records ushort, matching
		/// the cnt field.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// DnMeta and RnMeta pass 0 and 256 in the two positions where the other metas pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The pattern is a comma-separated repetition of up to 57 names, each followed by a comma,
		/// then one optional name, so it allows at most 58 names and also the empty string.
		/// FloodThrMeta, MulticastThrMeta and UnicastThrMeta repeat the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Naming access marks index as the key that MakeRn and Meta's rn template use to tell
		/// sibling objects apart.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The pattern describes a four-digit year, month 01 to 12, day 00 to 31 and hour 00 to 23,
		/// with optional three-digit fractional seconds and an optional +hh:mm offset. The two
		/// extra names in this meta's list appear only here; the other metas pass an empty list
		/// there.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta but pass
		/// an empty list of extra names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{ }, new string[]{"0-4294967295"});
		
		/// <summary>
		/// Status is the only property meta with ReadWrite access. Its pattern allows up to three
		/// of created, modified and deleted joined by commas, for example "created,modified", or an
		/// empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{ }, new string[]{"0-4294967295"});
		
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ }, new string[]{"0-4294967295"});

		/// <summary>
		/// Lists all 45 property metas above, in the same alphabetical order WriteXml uses for
		/// attributes. childAction is written and read but has no meta here. The rn template and
		/// the privilege list line up with MakeRn and AccessPrivilege, and the object-level access
		/// is OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist1mo", "l2IngrBytesHist1mo", "HDl2IngrBytes1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
	}
}
