/*
 * Holds one read-only snapshot of per-category packet counters, loaded from and written back to
 * XML elements named l2IngrPkts5min. LoadFromXml walks the element's attributes. It parses each
 * known one into a typed field and keeps unknown or unparseable ones in xtraProperty, then builds
 * child objects through ClassFactory for each nested element until it reaches the matching end
 * tag. WriteXml emits the same attributes in the same alphabetical order and then hands nested
 * children to childWriteXml, so a loaded object can be written back out. The static meta section
 * describes each exposed attribute's type, access and accepted pattern for code that reads
 * metadata generically.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Xml;

using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
	/// <summary>
	/// Fields are set only by LoadFromXml, and every public property is a bare getter, so nothing
	/// in this class lets callers change a counter directly. The members dn, rn, status, child,
	/// dirtyMask0 and xtraProperty come from ManagedObject and are used here without being
	/// declared.
	/// </summary>
	public class L2IngrPkts5min : ManagedObject
	{
		/// <summary>
		/// Raw string from the childAction attribute. It is exposed only as protected internal and
		/// has no entry in the Meta property list, though WriteXml still emits it.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value above 65535 throws during load. The field
		/// then keeps its prior value and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// First of twelve drop fields. The flood, multicast and unicast groups repeat the same
		/// twelve suffixes with the same types: eight ulong values, a double Rate, a ushort Spct, a
		/// string Thr and a long Tr, which is the only signed integer among them.
		/// </summary>
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		/// <summary>
		/// Stored as double. XmlConvert reads and writes it without regard to culture, so 1.5 never
		/// turns into 1,5, and infinities and NaN round-trip as INF, -INF and NaN.
		/// </summary>
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// Kept as free text. The matching meta describes a comma-separated list of names, but
		/// LoadFromXml stores whatever string arrives without checking it.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// Signed, unlike its neighbours, so a value such as -3 parses. XmlConvert.ToInt64 rejects
		/// anything outside the long range.
		/// </summary>
		private long dropTr;
		private ulong dropTrBase;
		/// <summary>
		/// Flood group, with the same twelve-field layout and types as the drop group.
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
		/// Unsigned 32-bit and parsed with XmlConvert.ToUInt32, so negative or over-range text
		/// leaves the previous value in place.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Timestamp kept as a string. This class never parses it as a date, either on load or on
		/// write.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Multicast group, with the same twelve-field layout and types as the drop group.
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
		/// Interval bounds held as raw strings. Neither is parsed as a date here, and nothing
		/// checks that the start comes before the end.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Unicast group, with the same twelve-field layout and types as the drop group.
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
		/// Leaves every field at its default, zero or null, and attaches to no parent. LoadFromXml
		/// is what fills it.
		/// </summary>
		public L2IngrPkts5min() { }
		/// <summary>
		/// Links both directions: it records pMo as the parent and then registers this object in
		/// pMo's collection. pMo must not be null, because the second call dereferences it.
		/// </summary>
		public L2IngrPkts5min (ManagedObject pMo) 
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Low four bits, 0x0f or binary 1111, which MarkDirty writes into dirtyMask0.
		/// </summary>
		const uint FLD_MASK0 = 0x00000fU;

		/// <summary>
		/// Assigns rather than ORs, so any higher bits set earlier in dirtyMask0 are cleared and
		/// the low four are set. Calling it twice leaves the same mask.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Privilege names for this class. The single entry matches the privilege passed to Meta
		/// below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] 
		{
			"admin"
		};

		/// <summary>
		/// Visible only to this assembly and to derived types, unlike the public getters that
		/// follow.
		/// </summary>
		protected internal string ChildAction { 
			get { return childAction; }
			}
		/// <summary>
		/// Read-only views over the fields. None has a setter, so each value comes from LoadFromXml
		/// or stays at its default.
		/// </summary>
		public ushort Cnt { get { return cnt; } }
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
		public ulong FloodAvg { get { return floodAvg; } }
		public ulong FloodBase { get { return floodBase; } }
		public ulong FloodCum { get { return floodCum; } }
		public ulong FloodLast { get { return floodLast; } }
		public ulong FloodMax { get { return floodMax; } }
		public ulong FloodMin { get { return floodMin; } }
		public ulong FloodPer { get { return floodPer; } }
		public double FloodRate { get { return floodRate; } }
		public ushort FloodSpct { get { return floodSpct; } }
		public string FloodThr { get { return floodThr; } }
		public long FloodTr { get { return floodTr; } }
		public ulong FloodTrBase { get { return floodTrBase; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public ulong MulticastAvg { get { return multicastAvg; } }
		public ulong MulticastBase { get { return multicastBase; } }
		public ulong MulticastCum { get { return multicastCum; } }
		public ulong MulticastLast { get { return multicastLast; } }
		public ulong MulticastMax { get { return multicastMax; } }
		public ulong MulticastMin { get { return multicastMin; } }
		public ulong MulticastPer { get { return multicastPer; } }
		public double MulticastRate { get { return multicastRate; } }
		public ushort MulticastSpct { get { return multicastSpct; } }
		public string MulticastThr { get { return multicastThr; } }
		public long MulticastTr { get { return multicastTr; } }
		public ulong MulticastTrBase { get { return multicastTrBase; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		public ulong UnicastAvg { get { return unicastAvg; } }
		public ulong UnicastBase { get { return unicastBase; } }
		public ulong UnicastCum { get { return unicastCum; } }
		public ulong UnicastLast { get { return unicastLast; } }
		public ulong UnicastMax { get { return unicastMax; } }
		public ulong UnicastMin { get { return unicastMin; } }
		public ulong UnicastPer { get { return unicastPer; } }
		public double UnicastRate { get { return unicastRate; } }
		public ushort UnicastSpct { get { return unicastSpct; } }
		public string UnicastThr { get { return unicastThr; } }
		public long UnicastTr { get { return unicastTr; } }
		public ulong UnicastTrBase { get { return unicastTrBase; } }

		/// <summary>
		/// Appends to the inherited child list only. Unlike the pMo constructor, it does not set
		/// mo's parent, so any parent link has to be made separately.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Uses the fixed element name l2IngrPkts5min, which is also the XML name given in
			// Meta. The overload below lets a caller choose another name.
			WriteXml(w, "l2IngrPkts5min", option);
		}

		/// <summary>
		/// Output depends on option. Dirty on an object that IsDirty reports as clean writes
		/// nothing, and All writes every attribute. Any other case writes the element and its
		/// children but no attributes, because each attribute line is guarded by the all flag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Returning before WriteStartElement keeps the writer balanced: no element has been
			// opened, so none needs closing.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// localName names the element only. The attribute names below stay fixed whatever
			// element name is chosen.
			w.WriteStartElement(localName);
			// Computed once and tested by each attribute line below.
			bool all = option == WriteXmlOption.All;
			// Attributes go out in alphabetical order, the same order as the cases in LoadFromXml.
			// Numbers pass through XmlConvert, so the text is culture-independent and parses back
			// with the matching XmlConvert.To call.
			if (all) w.WriteAttributeString("childAction", childAction);
			if (all) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// dn is written as stored, with no derivation in either direction. Only rn falls back
			// to dn.
			if (all) w.WriteAttributeString("dn", dn);
			if (all) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			if (all) w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
			if (all) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			if (all) w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
			if (all) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			if (all) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			if (all) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			if (all) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			if (all) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			if (all) w.WriteAttributeString("dropThr", dropThr);
			if (all) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			if (all) w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			if (all) w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
			if (all) w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
			if (all) w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
			if (all) w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
			if (all) w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
			if (all) w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
			if (all) w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
			if (all) w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
			if (all) w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
			if (all) w.WriteAttributeString("floodThr", floodThr);
			if (all) w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
			if (all) w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
			if (all) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (all) w.WriteAttributeString("modTs", modTs);
			if (all) w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
			if (all) w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
			if (all) w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
			if (all) w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
			if (all) w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
			if (all) w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
			if (all) w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
			if (all) w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
			if (all) w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
			if (all) w.WriteAttributeString("multicastThr", multicastThr);
			if (all) w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
			if (all) w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
			if (all) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (all) w.WriteAttributeString("repIntvStart", repIntvStart);
			// When rn is null or empty but dn is set, rn is derived from dn. The pattern greedily
			// matches from the start through the last slash that lies outside square brackets,
			// using the balancing group d to track depth, and removes that prefix. Example: dn
			// a/b[c/d]/e[f/g] loses a/b[c/d]/, because the slash inside [f/g] is at depth one,
			// which leaves e[f/g]. A dn with no such slash comes back unchanged. The rn field
			// itself is not updated.
			if (all) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// status is written as stored. Its meta is the only ReadWrite one in this class.
			if (all) w.WriteAttributeString("status", status);
			if (all) w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
			if (all) w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
			if (all) w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			if (all) w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
			if (all) w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
			if (all) w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
			if (all) w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			if (all) w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			if (all) w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			if (all) w.WriteAttributeString("unicastThr", unicastThr);
			if (all) w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			if (all) w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
			// Children are written after all attributes because XmlWriter accepts no more
			// attributes once element content has begun. The same option is passed down to them.
			childWriteXml(w, option);
			// Closes the element opened above, on every path that got past the early return.
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects r to be on the start element. On return the reader is on that element's end tag,
		/// or on the element or its last attribute if it was empty, so the caller's next Read moves
		/// past it.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop because IsEmptyElement reports false once the
			// reader has moved onto an attribute.
			bool isEmpty = r.IsEmptyElement;
			// The handle is set first and passed to every nested child below, so the whole loaded
			// subtree shares it.
			SetHandle(Acihandle);
			// Attributes are handled in document order. rn depends on dn having been read already,
			// which holds for XML written in WriteXml's order.
			while (r.MoveToNextAttribute())
			{
				// Each attribute has its own try, so one bad value does not stop the rest from
				// loading.
				try
				{
					// Each known name is parsed into its field. The conversion runs before the
					// assignment, so a failure leaves the old field value intact.
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
						// dn is taken verbatim. It must come before rn in the attribute list for
						// the rn fallback to use it.
						case "dn": dn = r.Value; break;
						case "dropAvg": dropAvg = XmlConvert.ToUInt64(r.Value); break;
						case "dropBase": dropBase = XmlConvert.ToUInt64(r.Value); break;
						case "dropCum": dropCum = XmlConvert.ToUInt64(r.Value); break;
						case "dropLast": dropLast = XmlConvert.ToUInt64(r.Value); break;
						case "dropMax": dropMax = XmlConvert.ToUInt64(r.Value); break;
						case "dropMin": dropMin = XmlConvert.ToUInt64(r.Value); break;
						case "dropPer": dropPer = XmlConvert.ToUInt64(r.Value); break;
						case "dropRate": dropRate = XmlConvert.ToDouble(r.Value); break;
						case "dropSpct": dropSpct = XmlConvert.ToUInt16(r.Value); break;
						case "dropThr": dropThr = r.Value; break;
						case "dropTr": dropTr = XmlConvert.ToInt64(r.Value); break;
						case "dropTrBase": dropTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "floodAvg": floodAvg = XmlConvert.ToUInt64(r.Value); break;
						case "floodBase": floodBase = XmlConvert.ToUInt64(r.Value); break;
						case "floodCum": floodCum = XmlConvert.ToUInt64(r.Value); break;
						case "floodLast": floodLast = XmlConvert.ToUInt64(r.Value); break;
						case "floodMax": floodMax = XmlConvert.ToUInt64(r.Value); break;
						case "floodMin": floodMin = XmlConvert.ToUInt64(r.Value); break;
						case "floodPer": floodPer = XmlConvert.ToUInt64(r.Value); break;
						case "floodRate": floodRate = XmlConvert.ToDouble(r.Value); break;
						case "floodSpct": floodSpct = XmlConvert.ToUInt16(r.Value); break;
						case "floodThr": floodThr = r.Value; break;
						case "floodTr": floodTr = XmlConvert.ToInt64(r.Value); break;
						case "floodTrBase": floodTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "multicastAvg": multicastAvg = XmlConvert.ToUInt64(r.Value); break;
						case "multicastBase": multicastBase = XmlConvert.ToUInt64(r.Value); break;
						case "multicastCum": multicastCum = XmlConvert.ToUInt64(r.Value); break;
						case "multicastLast": multicastLast = XmlConvert.ToUInt64(r.Value); break;
						case "multicastMax": multicastMax = XmlConvert.ToUInt64(r.Value); break;
						case "multicastMin": multicastMin = XmlConvert.ToUInt64(r.Value); break;
						case "multicastPer": multicastPer = XmlConvert.ToUInt64(r.Value); break;
						case "multicastRate": multicastRate = XmlConvert.ToDouble(r.Value); break;
						case "multicastSpct": multicastSpct = XmlConvert.ToUInt16(r.Value); break;
						case "multicastThr": multicastThr = r.Value; break;
						case "multicastTr": multicastTr = XmlConvert.ToInt64(r.Value); break;
						case "multicastTrBase": multicastTrBase = XmlConvert.ToUInt64(r.Value); break;
						case "repIntvEnd": repIntvEnd = r.Value; break;
						case "repIntvStart": repIntvStart = r.Value; break;
						// Same dn-based derivation as in WriteXml, applied only when the rn
						// attribute is present but empty. If dn has not been set yet, rn keeps the
						// empty value.
						case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						// status is stored as raw text, with no check against the created,
						// modified or deleted pattern in its meta.
						case "status": status = r.Value; break;
						case "unicastAvg": unicastAvg = XmlConvert.ToUInt64(r.Value); break;
						case "unicastBase": unicastBase = XmlConvert.ToUInt64(r.Value); break;
						case "unicastCum": unicastCum = XmlConvert.ToUInt64(r.Value); break;
						case "unicastLast": unicastLast = XmlConvert.ToUInt64(r.Value); break;
						case "unicastMax": unicastMax = XmlConvert.ToUInt64(r.Value); break;
						case "unicastMin": unicastMin = XmlConvert.ToUInt64(r.Value); break;
						case "unicastPer": unicastPer = XmlConvert.ToUInt64(r.Value); break;
						case "unicastRate": unicastRate = XmlConvert.ToDouble(r.Value); break;
						case "unicastSpct": unicastSpct = XmlConvert.ToUInt16(r.Value); break;
						case "unicastThr": unicastThr = r.Value; break;
						case "unicastTr": unicastTr = XmlConvert.ToInt64(r.Value); break;
						case "unicastTrBase": unicastTrBase = XmlConvert.ToUInt64(r.Value); break;
						// Attributes with no case here are kept rather than dropped. They are
						// keyed by Utils.FirstCharUpper of the attribute name and stored with
						// their raw text.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch
				{
					// Reached when a typed parse throws, for example cnt=70000 overflowing ushort
					// or dropRate=abc. The field keeps its earlier value. The raw text is stored
					// under the same key style as unknown attributes, through the indexer, so an
					// existing entry is replaced rather than added.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag to consume, so the loop below must
			// not run.
			if (isEmpty)
				return;
			// Read moves from the element or its last attribute into the content. Text, whitespace
			// and comment nodes match neither check and are skipped.
			while (r.Read())
			{
				// The first EndElement seen here belongs to this element, because each nested
				// child's LoadFromXml reads through its own end tag before control returns.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType == XmlNodeType.Element)
				{
					// The element's name picks the concrete child type through ClassFactory.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					// The child is added before it is loaded, so it stays in the list even if its
					// LoadFromXml throws partway through.
					child.Add(childMo);
					// The recursion reads the child's whole subtree and leaves the reader at its
					// end, so the next Read here resumes with the following sibling.
					childMo.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Always returns the literal None and never looks at dn, rn or any parent. String.Format
		/// with no placeholders returns its format text unchanged.
		/// </summary>
		public string MakePDn()
		{
			return String.Format("None");
		}

#region Mo meta section
		 
	
		/// <summary>
		/// Each property meta takes, in order: the code name, the XML attribute name, the field's
		/// CLR type, a version constant, an access type, two values, an optional pattern, a string
		/// array and a range string. The two values are null here, and the range text is
		/// 0-4294967295 on every entry regardless of type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 where the other properties pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Drop metas follow the field order, and each declares the same CLR type that LoadFromXml
		/// uses to parse its attribute.
		/// </summary>
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Pattern for a comma-separated list of names: up to 57 name-plus-comma repeats followed
		/// by at most one final name, so up to 58 names fit, and an empty string also matches. The
		/// flood, multicast and unicast Thr metas repeat the same text.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Declares typeof(long), matching the signed Tr field and the XmlConvert.ToInt64 parse.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Flood metas mirror the drop metas one for one, differing only in names.
		/// </summary>
		public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Declares typeof(uint), matching the ToUInt32 parse in LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Timestamp pattern: a four-digit year, month 01-12 and day 00-31, then T and hh:mm:ss
		/// with hour 00-23. An optional three-digit fraction and an optional offset made of a plus
		/// sign and hh:mm may follow. The extra array holds defaultValue and never, and ModTs is
		/// the only entry that carries any.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Multicast metas mirror the drop metas one for one, differing only in names.
		/// </summary>
		public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with an empty extra array.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Rn shares Dn's two values, 0 and 256, and both are ReadOnly. The rn fallback in WriteXml
		/// and LoadFromXml draws on dn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
		/// chosen from created, modified and deleted, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
		/// <summary>
		/// Unicast metas mirror the drop metas one for one, differing only in names.
		/// </summary>
		public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	
		public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class-level meta with, in order: the code name, the XML element name l2IngrPkts5min
		/// (matching WriteXml's default), a third identifier, the version, OutputOnly access, an
		/// empty array, the admin privilege, and all 56 property metas in alphabetical order.
		/// childAction has no entry here even though WriteXml writes it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts5min", "l2IngrPkts5min", "CDl2IngrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string[] { "admin"}, new AciPropertyMeta[] { 
				CntMeta, 
				DnMeta, 
				DropAvgMeta, 
				DropBaseMeta, 
				DropCumMeta, 
				DropLastMeta, 
				DropMaxMeta, 
				DropMinMeta, 
				DropPerMeta, 
				DropRateMeta, 
				DropSpctMeta, 
				DropThrMeta, 
				DropTrMeta, 
				DropTrBaseMeta, 
				FloodAvgMeta, 
				FloodBaseMeta, 
				FloodCumMeta, 
				FloodLastMeta, 
				FloodMaxMeta, 
				FloodMinMeta, 
				FloodPerMeta, 
				FloodRateMeta, 
				FloodSpctMeta, 
				FloodThrMeta, 
				FloodTrMeta, 
				FloodTrBaseMeta, 
				LastCollOffsetMeta, 
				ModTsMeta, 
				MulticastAvgMeta, 
				MulticastBaseMeta, 
				MulticastCumMeta, 
				MulticastLastMeta, 
				MulticastMaxMeta, 
				MulticastMinMeta, 
				MulticastPerMeta, 
				MulticastRateMeta, 
				MulticastSpctMeta, 
				MulticastThrMeta, 
				MulticastTrMeta, 
				MulticastTrBaseMeta, 
				RepIntvEndMeta, 
				RepIntvStartMeta, 
				RnMeta, 
				StatusMeta, 
				UnicastAvgMeta, 
				UnicastBaseMeta, 
				UnicastCumMeta, 
				UnicastLastMeta, 
				UnicastMaxMeta, 
				UnicastMinMeta, 
				UnicastPerMeta, 
				UnicastRateMeta, 
				UnicastSpctMeta, 
				UnicastThrMeta, 
				UnicastTrMeta, 
				UnicastTrBaseMeta
		});
#endregion
		}
}
