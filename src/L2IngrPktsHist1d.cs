/*
 * Holds one snapshot of counters and moves it to and from XML. The counters are grouped under
 * drop, flood, multicast and unicast, and each group has avg, cum, max, min, per, rate, spct, thr
 * and tr values. LoadFromXml fills the private fields from element attributes and keeps any
 * unknown or unparsable attribute in xtraProperty. It then creates nested child objects through
 * ClassFactory and loads each one recursively. WriteXml writes the same attribute names back only
 * under the All option; under Dirty it writes a bare element, or nothing when the object is clean.
 * The static constructor builds the per-property metadata and then the class Meta, and MakeRn
 * derives the relative name from index.
 */
using System.Xml;

namespace Calranex.Aci{
/// <summary>
/// Every private counter field is assigned only in LoadFromXml, and no property has a setter. A
/// freshly constructed instance therefore reports zeros and nulls until XML is loaded into it.
/// </summary>
public class L2IngrPktsHist1d : ManagedObject{
		/// <summary>
		/// Only LoadFromXml sets this field, and only WriteXml with the All option emits it. Unlike
		/// the other fields, its getter is protected internal, and Meta has no property entry for
		/// it.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		/// <summary>
		/// The rate fields are doubles, so XmlConvert reads and writes the tokens INF, -INF and NaN
		/// for them. The integer counters cannot carry these tokens.
		/// </summary>
		private double dropRate;
		private ushort dropSpct;
		/// <summary>
		/// The threshold fields stay as raw strings. The matching ...ThrMeta patterns describe
		/// comma-separated name lists, but LoadFromXml stores whatever text arrives without
		/// checking it against them.
		/// </summary>
		private string dropThr;
		/// <summary>
		/// The trend fields are the only signed 64-bit counters. They are parsed with ToInt64, so a
		/// negative value such as "-12" loads instead of failing the way it would for the ulong
		/// fields.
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
		/// This is the naming key. MakeRn builds the relative name from it alone, so two instances
		/// with the same index produce the same rn. It is a ushort, so an "index" attribute above
		/// 65535 fails to parse and lands in xtraProperty.
		/// </summary>
		private ushort index;
		/// <summary>
		/// The field is parsed with ToUInt32, so "-1" or a value above 4294967295 throws during
		/// load. The raw text then goes to xtraProperty instead.
		/// </summary>
		private uint lastCollOffset;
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
		/// MarkDirty assigns this value to the inherited dirty mask as a whole. Fifteen is binary
		/// 1111, so the mask ends up with exactly its four low bits set.
		/// </summary>
		private const uint FLD_MASK0 = 15U;
    /// <summary>
    /// Meta is assigned last in the static constructor, from all the property metas. It carries the
    /// element name used by WriteXml and the rn template that MakeRn follows.
    /// </summary>
    public static  readonly AciMoMeta Meta;
    /// <summary>
    /// These fields are static and readonly, so each is assigned exactly once, in the static
    /// constructor, before any instance exists or any static member is first used.
    /// </summary>
    public new  static  readonly AciPropertyMeta CntMeta;
    public new static readonly AciPropertyMeta DnMeta;
    public new static readonly AciPropertyMeta DropAvgMeta;
    public new static readonly AciPropertyMeta DropCumMeta;
    public new static readonly AciPropertyMeta DropMaxMeta;
    public new static readonly AciPropertyMeta DropMinMeta;
    public new static readonly AciPropertyMeta DropPerMeta;
    public new static readonly AciPropertyMeta DropRateMeta;
    public new static readonly AciPropertyMeta DropSpctMeta;
    public new static readonly AciPropertyMeta DropThrMeta;
    public new static readonly AciPropertyMeta DropTrMeta;
    public new static readonly AciPropertyMeta FloodAvgMeta;
    public new static readonly AciPropertyMeta FloodCumMeta;
    public new static readonly AciPropertyMeta FloodMaxMeta;
    public new static readonly AciPropertyMeta FloodMinMeta;
    public new static readonly AciPropertyMeta FloodPerMeta;
    public new static readonly AciPropertyMeta FloodRateMeta;
    public new static readonly AciPropertyMeta FloodSpctMeta;
    public new static readonly AciPropertyMeta FloodThrMeta;
    public new static readonly AciPropertyMeta FloodTrMeta;
    public new static readonly AciPropertyMeta IndexMeta;
    public new static readonly AciPropertyMeta LastCollOffsetMeta;
    public new static readonly AciPropertyMeta ModTsMeta;
    public new static readonly AciPropertyMeta MulticastAvgMeta;
    public new static readonly AciPropertyMeta MulticastCumMeta;
    public new static readonly AciPropertyMeta MulticastMaxMeta;
    public new static readonly AciPropertyMeta MulticastMinMeta;
    public new static readonly AciPropertyMeta MulticastPerMeta;
    public new static readonly AciPropertyMeta MulticastRateMeta;
    public new static readonly AciPropertyMeta MulticastSpctMeta;
    public new static readonly AciPropertyMeta MulticastThrMeta;
    public new static readonly AciPropertyMeta MulticastTrMeta;
    public new static readonly AciPropertyMeta RepIntvEndMeta;
    public new static readonly AciPropertyMeta RepIntvStartMeta;
    public new static readonly AciPropertyMeta RnMeta;
    public new static readonly AciPropertyMeta StatusMeta;
    public new static readonly AciPropertyMeta UnicastAvgMeta;
    public new static readonly AciPropertyMeta UnicastCumMeta;
    public new static readonly AciPropertyMeta UnicastMaxMeta;
    public new static readonly AciPropertyMeta UnicastMinMeta;
    public new static readonly AciPropertyMeta UnicastPerMeta;
    public new static readonly AciPropertyMeta UnicastRateMeta;
    public new static readonly AciPropertyMeta UnicastSpctMeta;
    public new static readonly AciPropertyMeta UnicastThrMeta;
    public new static readonly AciPropertyMeta UnicastTrMeta;

		/// <summary>
		/// Creates a detached instance with every field at its default. State arrives only by
		/// loading XML into it afterwards.
		/// </summary>
		public L2IngrPktsHist1d()
		{
		}

		/// <summary>
		/// Links this object and pMo in both directions: the parent reference is set first, then
		/// pMo registers this instance as a child. A null pMo fails no later than the
		/// AddManagedObject call, which dereferences it.
		/// </summary>
		public L2IngrPktsHist1d(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject((ManagedObject) this);
		}

		/// <summary>
		/// The inherited dirtyMask0 is overwritten with FLD_MASK0 rather than OR-ed with it, so any
		/// bit outside that mask is cleared. WriteXml's Dirty option consults IsDirty before
		/// writing anything.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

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

		public ulong DropAvg
		{
			get
			{
				return this.dropAvg;
			}
		}

		public ulong DropCum
		{
			get
			{
				return this.dropCum;
			}
		}

		public ulong DropMax
		{
			get
			{
				return this.dropMax;
			}
		}

		public ulong DropMin
		{
			get
			{
				return this.dropMin;
			}
		}

		public ulong DropPer
		{
			get
			{
				return this.dropPer;
			}
		}

		public double DropRate
		{
			get
			{
				return this.dropRate;
			}
		}

		public ushort DropSpct
		{
			get
			{
				return this.dropSpct;
			}
		}

		public string DropThr
		{
			get
			{
				return this.dropThr;
			}
		}

		public long DropTr
		{
			get
			{
				return this.dropTr;
			}
		}

		public ulong FloodAvg
		{
			get
			{
				return this.floodAvg;
			}
		}

		public ulong FloodCum
		{
			get
			{
				return this.floodCum;
			}
		}

		public ulong FloodMax
		{
			get
			{
				return this.floodMax;
			}
		}

		public ulong FloodMin
		{
			get
			{
				return this.floodMin;
			}
		}

		public ulong FloodPer
		{
			get
			{
				return this.floodPer;
			}
		}

		public double FloodRate
		{
			get
			{
				return this.floodRate;
			}
		}

		public ushort FloodSpct
		{
			get
			{
				return this.floodSpct;
			}
		}

		public string FloodThr
		{
			get
			{
				return this.floodThr;
			}
		}

		public long FloodTr
		{
			get
			{
				return this.floodTr;
			}
		}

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

		public ulong MulticastAvg
		{
			get
			{
				return this.multicastAvg;
			}
		}

		public ulong MulticastCum
		{
			get
			{
				return this.multicastCum;
			}
		}

		public ulong MulticastMax
		{
			get
			{
				return this.multicastMax;
			}
		}

		public ulong MulticastMin
		{
			get
			{
				return this.multicastMin;
			}
		}

		public ulong MulticastPer
		{
			get
			{
				return this.multicastPer;
			}
		}

		public double MulticastRate
		{
			get
			{
				return this.multicastRate;
			}
		}

		public ushort MulticastSpct
		{
			get
			{
				return this.multicastSpct;
			}
		}

		public string MulticastThr
		{
			get
			{
				return this.multicastThr;
			}
		}

		public long MulticastTr
		{
			get
			{
				return this.multicastTr;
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

		public ulong UnicastAvg
		{
			get
			{
				return this.unicastAvg;
			}
		}

		public ulong UnicastCum
		{
			get
			{
				return this.unicastCum;
			}
		}

		public ulong UnicastMax
		{
			get
			{
				return this.unicastMax;
			}
		}

		public ulong UnicastMin
		{
			get
			{
				return this.unicastMin;
			}
		}

		public ulong UnicastPer
		{
			get
			{
				return this.unicastPer;
			}
		}

		public double UnicastRate
		{
			get
			{
				return this.unicastRate;
			}
		}

		public ushort UnicastSpct
		{
			get
			{
				return this.unicastSpct;
			}
		}

		public string UnicastThr
		{
			get
			{
				return this.unicastThr;
			}
		}

		public long UnicastTr
		{
			get
			{
				return this.unicastTr;
			}
		}

		/// <summary>
		/// Appends to the inherited child list after casting to AciBase. There is no duplicate or
		/// null check, so adding the same object twice lists it twice. LoadFromXml fills the same
		/// list.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase) mo);
		}

		/// <summary>
		/// Uses "l2IngrPktsHist1d" as the element name, which is the same element name passed to
		/// Meta. The option is forwarded unchanged.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "l2IngrPktsHist1d", option);
		}

		/// <summary>
		/// Attributes are written in a fixed alphabetical order, and only when option is All. Any
		/// other option value writes the bare start and end tags around whatever childWriteXml
		/// emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, a clean object returns before its start tag. Its children are then
			// never written either, because childWriteXml is reached only further down this
			// method.
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute below repeats the same test. Under All, each field is written
			// whether or not it was ever loaded, so unloaded strings go out as their null value
			// and unloaded counters as 0.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropThr", this.dropThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodThr", this.floodThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastThr", this.multicastThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn was never set but dn was, rn is derived from dn. The regex deletes
			// everything up to and including the last slash that lies outside square brackets. For
			// example, "top/node-7/HDl2IngrPkts1d-3" gives "HDl2IngrPkts1d-3", and "a/[b/c]" gives
			// "[b/c]" because the bracketed slash does not count. A dn with no such slash comes
			// out unchanged. The derived text is only written here and not stored back into rn.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastThr", this.unicastThr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
			// Children are written inside this element, before its end tag, with the same option
			// value. Under Dirty, each child therefore decides for itself whether it appears.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on this object's start element. For a non-empty element,
		/// the reader is left on this element's end tag. For a self-closing element, it is left on
		/// the last attribute, or on the element itself if there were no attributes.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured before the attribute loop, because on an attribute node
			// IsEmptyElement reports false. A self-closing element would otherwise send the child
			// loop into the parent's following nodes.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is set before parsing and passed unchanged to every child, so the whole
			// loaded subtree shares it. Null is allowed through the parameter default.
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A conversion that throws for one attribute only affects that attribute. The
				// catch below stores its raw text and the loop moves on to the next attribute.
				try
				{
					// The names match case-sensitively. For example, "DropAvg" or "dropavg" falls
					// to the default case rather than setting dropAvg.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// ToUInt16 rejects values above 65535. For cnt="70000",
							// OverflowException is thrown, cnt keeps its previous value, and the
							// catch stores "70000" in xtraProperty under the key
							// Utils.FirstCharUpper makes from "cnt".
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// The rn case below can fall back to dn only if dn was already read.
							// That happens only when the dn attribute comes before rn in the
							// input.
							this.dn = r.Value;
							break;
						case "dropAvg":
							// XmlConvert.ToUInt64 throws on text such as "1.5", "abc" or a
							// negative number. The field then keeps its earlier value and the text
							// goes to xtraProperty.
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
							this.dropRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
							this.dropSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
							this.dropThr = r.Value;
							break;
						case "dropTr":
							// This is a signed parse, so a leading minus sign is accepted here,
							// whereas the ulong fields would reject it.
							this.dropTr = XmlConvert.ToInt64(r.Value);
							break;
						case "floodAvg":
							this.floodAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodCum":
							this.floodCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMax":
							this.floodMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMin":
							this.floodMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodPer":
							this.floodPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodRate":
							this.floodRate = XmlConvert.ToDouble(r.Value);
							break;
						case "floodSpct":
							this.floodSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "floodThr":
							this.floodThr = r.Value;
							break;
						case "floodTr":
							this.floodTr = XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "multicastAvg":
							this.multicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastCum":
							this.multicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMax":
							this.multicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMin":
							this.multicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastPer":
							this.multicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastRate":
							this.multicastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "multicastSpct":
							this.multicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "multicastThr":
							this.multicastThr = r.Value;
							break;
						case "multicastTr":
							this.multicastTr = XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// A non-empty rn attribute is always kept as given. An empty one is
							// replaced by dn's last bracket-aware segment, but only when dn
							// arrived earlier in this same attribute list. If rn precedes dn, or
							// dn is empty, rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "unicastAvg":
							this.unicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastCum":
							this.unicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMax":
							this.unicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMin":
							this.unicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastPer":
							this.unicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastRate":
							this.unicastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "unicastSpct":
							this.unicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastThr":
							this.unicastThr = r.Value;
							break;
						case "unicastTr":
							this.unicastTr = XmlConvert.ToInt64(r.Value);
							break;
						default:
							// Attributes this class does not name are kept rather than dropped,
							// keyed by Utils.FirstCharUpper of the attribute name. If this Add
							// throws, for example for a repeated key, the catch block stores the
							// value through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// This runs when a typed conversion throws (bad format or out of range) or
					// when the Add above throws. The raw text is kept here, and the typed field is
					// untouched because its assignment never completed.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag of its own. Reading on would
			// consume nodes that belong to the parent.
			if (isEmptyElement)
				return;
			// Each Read advances one node, and the first EndElement met here ends the loop. This
			// relies on each child's load consuming its own subtree, as this class's load does by
			// stopping on its end tag.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped without being stored.
				if (r.NodeType != XmlNodeType.Element)
					continue;
                // The child is added to the list before it is loaded, so it stays listed even if
                // its own load throws partway through. It receives the same handle as this object.
                AciBase childMo1 = ClassFactory.CreateObject(r.Name);
                this.child.Add(childMo1);
                childMo1.LoadFromXml(r, Acihandle);
			}
		}

    /// <summary>
    /// This array is public and static but not readonly, so it can be replaced or edited at run
    /// time. Meta was given its own separate array literal, so such edits do not change what Meta
    /// holds.
    /// </summary>
    public static string[] AccessPrivilege = {"admin"};

    /// <summary>
    /// The property metas are assigned first and Meta last. The array passed to AciMoMeta reads
    /// these static fields at that moment, so moving the Meta line earlier would fill it with
    /// nulls.
    /// </summary>
    static L2IngrPktsHist1d()
    {
// Every call takes its arguments in the same order: property name, XML attribute name, field type,
// version constant, access type, two optional numbers, an optional pattern, a list of extra values
// and a range list. Compare any new entry with its neighbours.
CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// Dn and Rn are the only entries whose two numeric slots are filled, both with 0 and 256. Every
// other entry passes null for both.
DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// The pattern allows zero to 57 names each followed by a comma, then at most one more name.
// "maxLow,avgHigh" fits, and so does the empty string. FloodThr, MulticastThr and UnicastThr use
// the same pattern.
DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// Index is the only entry with Naming access and Status the only one with ReadWrite access. Every
// other property here is ReadOnly.
IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// The pattern is a timestamp: a four-digit year, two-digit month and day, a T, then
// hours:minutes:seconds. An optional three-digit fraction and an optional offset follow, and the
// offset is accepted only with a plus sign. ModTs is the only entry whose extra-value list is
// filled, with "defaultValue" and "never".
ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// This uses the same timestamp pattern as ModTs but has no extra values. RepIntvStart below is set
// up the same way.
RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
// The pattern accepts up to three of created, modified and deleted, separated by commas, or the
// empty string.
StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
// Passes the class name, the element name WriteXml uses, the rn template whose {index} slot MakeRn
// fills, OutputOnly access, an empty list and the "admin" list. The property metas follow in the
// same order WriteXml writes its attributes, except that childAction has no entry.
Meta = new AciMoMeta("L2IngrPktsHist1d", "l2IngrPktsHist1d", "HDl2IngrPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta,
DnMeta,
DropAvgMeta,
DropCumMeta,
DropMaxMeta,
DropMinMeta,
DropPerMeta,
DropRateMeta,
DropSpctMeta,
DropThrMeta,
DropTrMeta,
FloodAvgMeta,
FloodCumMeta,
FloodMaxMeta,
FloodMinMeta,
FloodPerMeta,
FloodRateMeta,
FloodSpctMeta,
FloodThrMeta,
FloodTrMeta,
IndexMeta,
LastCollOffsetMeta,
ModTsMeta,
MulticastAvgMeta,
MulticastCumMeta,
MulticastMaxMeta,
MulticastMinMeta,
MulticastPerMeta,
MulticastRateMeta,
MulticastSpctMeta,
MulticastThrMeta,
MulticastTrMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
StatusMeta,
UnicastAvgMeta,
UnicastCumMeta,
UnicastMaxMeta,
UnicastMinMeta,
UnicastPerMeta,
UnicastRateMeta,
UnicastSpctMeta,
UnicastThrMeta,
UnicastTrMeta});
		}

		/// <summary>
		/// Fills the {index} slot of Meta's rn template. For example, index 3 gives
		/// "HDl2IngrPkts1d-3" and index 0 gives "HDl2IngrPkts1d-0". The stored rn field is not
		/// consulted.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDl2IngrPkts1d-{0}", (object) this.index.ToString());
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object holds. string.Format with no arguments
		/// and no braces gives back its format string unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
}

}
