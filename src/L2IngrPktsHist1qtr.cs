/*
 * Stores one record of four groups of numeric statistics (drop, flood, multicast and unicast),
 * each with the same nine attributes, plus a count, an index, timestamps and an interval, and
 * moves that record to and from XML. LoadFromXml fills the private fields from an element's
 * attributes. Any unrecognised or unparsable attribute is kept in xtraProperty, and child objects
 * are then built through ClassFactory until the element's closing tag. WriteXml writes the fields
 * back under the same attribute names, then writes the children through childWriteXml; its Dirty
 * option trims the output to a bare element or nothing. The getters only expose the fields, which
 * change nowhere but inside LoadFromXml, and the static metas at the end describe each property's
 * XML name, type, access and value pattern.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
/// <summary>
/// Within this class no setter exists for any statistic, so values arrive only through LoadFromXml.
/// The class meta declares AccessType.OutputOnly.
/// </summary>
public class L2IngrPktsHist1qtr : ManagedObject {

	/// <summary>
	/// Raw childAction attribute text, kept exactly as read and never parsed. WriteXml writes it
	/// back only under WriteXmlOption.All.
	/// </summary>
	private string childAction;

	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so a value above 65535 or below 0 throws inside
	/// LoadFromXml. The text then lands in xtraProperty instead, and this field keeps its previous
	/// value.
	/// </summary>
	private ushort cnt;

	/// <summary>
	/// First field of the drop group. Avg, Cum, Max, Min and Per are ulong and parsed with
	/// XmlConvert.ToUInt64. The flood, multicast and unicast groups below repeat this nine-field
	/// layout exactly, so changing one group's shape also means changing the other three, both XML
	/// methods and the meta list.
	/// </summary>
	private ulong dropAvg;

	private ulong dropCum;

	private ulong dropMax;

	private ulong dropMin;

	private ulong dropPer;

	/// <summary>
	/// Rate fields are double and pass through XmlConvert in both directions. Values such as
	/// 1.5E-3, INF and NaN are read and written in invariant form, so a round trip does not depend
	/// on the current culture.
	/// </summary>
	private double dropRate;

	/// <summary>
	/// Spct fields share cnt's ushort range of 0 to 65535.
	/// </summary>
	private ushort dropSpct;

	/// <summary>
	/// Thr fields are strings kept verbatim. The matching meta carries a pattern for a
	/// comma-separated list of names, but no code in this class checks the value against it.
	/// </summary>
	private string dropThr;

	/// <summary>
	/// Tr fields are signed long, unlike the unsigned counters beside them. Text such as -42
	/// therefore parses here, while the same text in an Avg field throws and is diverted to
	/// xtraProperty.
	/// </summary>
	private long dropTr;

	/// <summary>
	/// Flood group: same nine-field layout and the same parse rules as the drop group.
	/// </summary>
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
	/// Naming value. MakeRn formats it into the relative name, e.g. 7 gives HDl2IngrPkts1qtr-7.
	/// </summary>
	private ushort index;

	/// <summary>
	/// uint parsed with XmlConvert.ToUInt32, so 0 to 4294967295 fits and anything else is diverted
	/// to xtraProperty.
	/// </summary>
	private uint lastCollOffset;

	/// <summary>
	/// modTs, repIntvStart and repIntvEnd stay as raw strings. Their metas describe a date-time
	/// pattern, but nothing here parses or checks it.
	/// </summary>
	private string modTs;

	/// <summary>
	/// Multicast group: same nine-field layout and parse rules as the drop group.
	/// </summary>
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

	/// <summary>
	/// Unicast group: same nine-field layout and parse rules as the drop group.
	/// </summary>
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
	/// The four low bits set, binary 1111. MarkDirty copies this value into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

    /// <summary>
    /// Holds the same single privilege name that Meta receives in its privilege array.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
    "admin",
    };

	/// <summary>
	/// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills it, and links no
	/// parent.
	/// </summary>
	public L2IngrPktsHist1qtr() { }

	/// <summary>
	/// Links both ways: this object records pMo as its parent, and pMo adds this object to its own
	/// collection. A null pMo fails at the AddManagedObject call at the latest.
	/// </summary>
	public L2IngrPktsHist1qtr(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

    /// <summary>
    /// Plain assignment rather than OR, so whatever dirtyMask0 held before is replaced by exactly
    /// the four bits of FLD_MASK0.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

	/// <summary>
	/// Unlike the other getters this one is protected internal, so only code in the same assembly
	/// or in subclasses can read childAction.
	/// </summary>
	protected internal string ChildAction {
        get {
            return this.childAction;
        }
    }

	/// <summary>
	/// Each getter below returns its field as the last LoadFromXml left it. Attributes missing from
	/// that XML leave their fields at the earlier value, or at the default on a fresh object.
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

	/// <summary>
	/// Null until a dropThr attribute has been read, and WriteXml writes whatever is held here.
	/// </summary>
	public string DropThr {
		get {
			return dropThr;
		}
	}

	/// <summary>
	/// The Tr properties are the only signed integers among these properties, so negative values
	/// are possible.
	/// </summary>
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

	/// <summary>
	/// The same value that MakeRn embeds in the relative name.
	/// </summary>
	public ushort Index {
		get {
			return index;
		}
	}

	/// <summary>
	/// uint, unlike the ulong counters. Its meta's range string spans exactly the uint range.
	/// </summary>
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
	/// The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the
	/// parent-taking constructor, this does not set mo's parent.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add((AciBase) mo);
	}

	/// <summary>
	/// Uses the element name l2IngrPktsHist1qtr, the same string as the second name in Meta. The
	/// overload below lets a caller choose another element name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	    WriteXml(w, "l2IngrPktsHist1qtr", option);
	}

	/// <summary>
	/// In Dirty mode a clean object writes nothing, not even an empty element. A dirty object in
	/// Dirty mode gets a bare element with no attributes, because every attribute below is guarded
	/// by option == All, but its children are still written.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		if(option == WriteXmlOption.Dirty && !IsDirty()) {
			return; // No dirty mark, then no need to include in payload
		}
		// Attributes follow in alphabetical order of name, which keeps the output in a fixed
		// sequence.
		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if(option == WriteXmlOption.All) {
			// XmlConvert produces invariant text, the same form that LoadFromXml parses back with
			// the matching XmlConvert.To method.
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
		}
		if(option == WriteXmlOption.All) {
			// Doubles round-trip through XmlConvert, e.g. 0.25 is written as 0.25 and positive
			// infinity as INF.
			w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("dropThr", this.dropThr);
		}
		if(option == WriteXmlOption.All) {
			// Signed long, so -5 is written as -5 and reads back through ToInt64.
			w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodThr", this.floodThr);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
		}
		if(option == WriteXmlOption.All) {
			// index is written as an ordinary attribute. WriteXml does not call MakeRn; the rn
			// attribute comes from rn or dn instead.
			w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastThr", this.multicastThr);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", this.repIntvStart);
		}
		if(option == WriteXmlOption.All) {
			// When rn is empty but dn is set, rn is derived from dn. The regex matches from the
			// start up to the last slash outside square brackets: group d is pushed on [ and
			// popped on ], and (?(d)(?!)) refuses a stop while a bracket is still open. The match
			// is then removed, so a/b/HDl2IngrPkts1qtr-3 gives HDl2IngrPkts1qtr-3 and a/x-[p/q]
			// gives x-[p/q]. A dn with no slash outside brackets comes back unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if(option == WriteXmlOption.All) {
			// status is written verbatim, and its meta is the only entry with ReadWrite access.
			w.WriteAttributeString("status", this.status);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastThr", this.unicastThr);
		}
		if(option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
		}
		// Children are written after all attributes and before the end tag, and they are passed
		// the same option.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before the attribute loop because IsEmptyElement reports false once the reader sits
		// on an attribute. The flag later decides whether any content follows.
		bool isEmpty = r.IsEmptyElement;
        // The handle, possibly null, is stored here and passed unchanged to every child loaded
        // below.
        SetHandle(Acihandle);
		// Walks the attributes in document order. Each value overwrites its field, and fields with
		// no attribute present stay untouched.
		while(r.MoveToNextAttribute()) {
			// Any exception in the switch lands in the catch below, whether from XmlConvert or
			// from xtraProperty.Add. Examples are cnt="70000" overflowing ushort, dropAvg="-1"
			// falling outside ulong, or non-numeric text. One bad attribute therefore does not
			// stop the rest from loading.
			try {
			switch(r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// ushort parse: 65535 fits, while 65536 or -1 throws OverflowException and
					// goes to the catch.
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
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
					// Culture-independent parse, so a comma decimal such as 1,5 throws
					// FormatException and goes to the catch.
					this.dropRate = XmlConvert.ToDouble(r.Value);
					break;
				case "dropSpct":
					this.dropSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "dropThr":
					this.dropThr = r.Value;
					break;
				case "dropTr":
					// Signed parse, so -42 is accepted here, whereas ToUInt64 rejects it in the
					// counter fields.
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
					// ToUInt32 accepts 0 through 4294967295, and values outside that range go to
					// the catch.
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
					// Same dn-based derivation as in WriteXml, applied when rn is present but
					// empty. It uses dn as set so far, so it sees this element's dn only if the dn
					// attribute came earlier in the attribute order.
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
					// Unrecognised names go to xtraProperty under a key built by
					// Utils.FirstCharUpper. If Add throws, the catch stores the value with the
					// indexer instead.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch {
				// Stores the raw text under the key built from the attribute name. The typed field
				// keeps its old value because the failed assignment never completed.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag to consume, so reading on would
		// walk into the parent's content.
		if(isEmpty) return;
		// When each child's LoadFromXml consumes its own subtree the way this method does, the
		// first EndElement reached here is this element's closing tag, and the reader stops on it.
		while(r.Read()) {
			if(r.NodeType == XmlNodeType.EndElement)
				return;
			// Text, whitespace, comments and similar nodes between children are skipped.
			if(r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The element name selects the class through ClassFactory. The child is added to the
			// list before its own attributes and children are loaded.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// Builds the same shape as the naming pattern in Meta, e.g. index 12 gives
	/// HDl2IngrPkts1qtr-12. It reads only index, never rn or dn.
	/// </summary>
	public override string MakeRn() {
		return string.Format(@"HDl2IngrPkts1qtr-{0}", this.index.ToString());
	}

	/// <summary>
	/// Returns the literal text None, because string.Format with no placeholders and no arguments
	/// returns the format string as is.
	/// </summary>
	public string MakePDn(){
		return string.Format(@"None");
	}

    /// <summary>
    /// Each AciPropertyMeta pairs a property name with its XML attribute name, a CLR type matching
    /// the backing field, a version marker and an access kind. Every entry ends with the same
    /// single range string.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(@"Cnt", @"cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric slots, where the
    /// others pass null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(@"Dn", @"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(@"DropAvg", @"dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(@"DropCum", @"dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(@"DropMax", @"dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(@"DropMin", @"dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(@"DropPer", @"dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(@"DropRate", @"dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(@"DropSpct", @"dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Thr pattern: up to 57 items of the form name followed by a comma, then at most one final
    /// name, all from one fixed word list. As written it also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(@"DropThr", @"dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(@"DropTr", @"dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta(@"FloodAvg", @"floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(@"FloodCum", @"floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta(@"FloodMax", @"floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta(@"FloodMin", @"floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(@"FloodPer", @"floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(@"FloodRate", @"floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(@"FloodSpct", @"floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(@"FloodThr", @"floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(@"FloodTr", @"floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Index is the only entry with AccessType.Naming, matching the {index} placeholder in Meta and
    /// in MakeRn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(@"Index", @"index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(@"LastCollOffset", @"lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Date-time pattern: four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, minutes and
    /// seconds 00 to 59, an optional three-digit fraction and an optional plus-sign offset. This
    /// entry also lists two extra strings that RepIntvEnd and RepIntvStart leave empty.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(@"ModTs", @"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta(@"MulticastAvg", @"multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(@"MulticastCum", @"multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta(@"MulticastMax", @"multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta(@"MulticastMin", @"multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(@"MulticastPer", @"multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(@"MulticastRate", @"multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(@"MulticastSpct", @"multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(@"MulticastThr", @"multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(@"MulticastTr", @"multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(@"RepIntvEnd", @"repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(@"RepIntvStart", @"repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(@"Rn", @"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Status pattern allows up to three of created, modified and deleted separated by commas, or
    /// nothing.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(@"Status", @"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta(@"UnicastAvg", @"unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(@"UnicastCum", @"unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta(@"UnicastMax", @"unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta(@"UnicastMin", @"unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(@"UnicastPer", @"unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(@"UnicastRate", @"unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(@"UnicastSpct", @"unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(@"UnicastThr", @"unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(@"UnicastTr", @"unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
    /// <summary>
    /// Class meta: class name, XML element name, the naming pattern that MakeRn follows,
    /// output-only access, the same privilege as AccessPrivilege, and the property metas in
    /// alphabetical order of name.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(@"L2IngrPktsHist1qtr", @"l2IngrPktsHist1qtr", @"HDl2IngrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
}
}
