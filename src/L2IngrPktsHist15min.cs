/*
 * Holds one record of ingress packet statistics read from XML. The statistics come in four groups
 * named drop, flood, multicast and unicast, each with the same nine values, plus counters,
 * timestamps and naming fields. LoadFromXml fills the private fields from the element's attributes
 * and builds child objects recursively through ClassFactory. WriteXml emits the same attributes
 * back, followed by the children, so a loaded object can be written out again. Within this class
 * only LoadFromXml assigns the fields, and MarkDirty feeds the inherited dirty state that
 * WriteXmlOption.Dirty consults. The static AciPropertyMeta and AciMoMeta objects describe each
 * attribute's type, access and pattern for code that works from metadata.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci {
/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are used here without being declared, so they
/// come from ManagedObject or its bases and are shared with that base logic.
/// </summary>
public class L2IngrPktsHist15min : ManagedObject {
	/// <summary>
	/// Has the four low bits set (0xf). MarkDirty copies it into dirtyMask0, and nothing in this
	/// class clears those bits again.
	/// </summary>
	const uint FLD_MASK0 = 0xfu;
	/// <summary>
	/// Read and written like every other attribute, but it is the only field with no
	/// AciPropertyMeta in the list below, and its property is protected internal rather than
	/// public.
	/// </summary>
	string childAction;
	ushort cnt;
	/// <summary>
	/// In each group, Avg, Cum, Max, Min and Per are unsigned 64-bit, so a negative value in the
	/// XML fails to parse.
	/// </summary>
	ulong dropAvg;
	ulong dropCum;
	ulong dropMax;
	ulong dropMin;
	ulong dropPer;
	double dropRate;
	/// <summary>
	/// Each Spct field is a ushort, so an attribute value above 65535 fails to parse and lands in
	/// xtraProperty instead.
	/// </summary>
	ushort dropSpct;
	/// <summary>
	/// Each Thr field is kept as raw text. The matching meta pattern describes a comma-separated
	/// list of names, but LoadFromXml stores whatever string arrives without checking it against
	/// that pattern.
	/// </summary>
	string dropThr;
	/// <summary>
	/// Each Tr field is signed 64-bit, unlike the other counters in its group, so values such as
	/// "-5" parse here.
	/// </summary>
	long dropTr;
	ulong floodAvg;
	ulong floodCum;
	ulong floodMax;
	ulong floodMin;
	ulong floodPer;
	double floodRate;
	ushort floodSpct;
	string floodThr;
	long floodTr;
	/// <summary>
	/// This is the naming key: MakeRn builds the relative name from it, and IndexMeta is the only
	/// meta with AccessType.Naming.
	/// </summary>
	ushort index;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295.
	/// </summary>
	uint lastCollOffset;
	/// <summary>
	/// modTs, repIntvEnd and repIntvStart stay strings and are never parsed into dates. Non-date
	/// values such as the "never" listed in ModTsMeta are therefore kept unchanged.
	/// </summary>
	string modTs;
	ulong multicastAvg;
	ulong multicastCum;
	ulong multicastMax;
	ulong multicastMin;
	ulong multicastPer;
	double multicastRate;
	ushort multicastSpct;
	string multicastThr;
	long multicastTr;
	string repIntvEnd;
	string repIntvStart;
	ulong unicastAvg;
	ulong unicastCum;
	ulong unicastMax;
	ulong unicastMin;
	ulong unicastPer;
	double unicastRate;
	ushort unicastSpct;
	string unicastThr;
	long unicastTr;
	
	/// <summary>
	/// Leaves every field at its default, zero for numbers and null for strings, until LoadFromXml
	/// runs. A WriteXml call on a fresh object therefore writes "0" for each numeric attribute.
	/// </summary>
	public L2IngrPktsHist15min() {
	}

	
	/// <summary>
	/// Links the objects both ways: it first records pMo as this object's parent, then registers
	/// this object with pMo. Because AddManagedObject is called on pMo, pMo must not be null.
	/// </summary>
	public L2IngrPktsHist15min(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// Assigns the mask rather than OR-ing it in, so any other bits previously held in dirtyMask0
	/// are replaced by the four set in FLD_MASK0.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	
	/// <summary>
	/// Has only a getter. Its value comes solely from the childAction attribute read in
	/// LoadFromXml.
	/// </summary>
	protected internal string ChildAction {
		get {
			return this.childAction; 
		}
	}
	
	/// <summary>
	/// This getter and every public getter below return the field as left by the last LoadFromXml.
	/// A field whose attribute was missing or failed to parse keeps its earlier value, which for a
	/// new object is zero or null.
	/// </summary>
	public ushort Cnt {
		get {
			return this.cnt; 
		}
	}
	
	public ulong DropAvg {
		get {
			return this.dropAvg; 
		}
	}
	
	public ulong DropCum {
		get {
			return this.dropCum; 
		}
	}
	
	public ulong DropMax {
		get {
			return this.dropMax; 
		}
	}
	
	public ulong DropMin {
		get {
			return this.dropMin; 
		}
	}
	
	public ulong DropPer {
		get {
			return this.dropPer; 
		}
	}
	
	public double DropRate {
		get {
			return this.dropRate; 
		}
	}
	
	public ushort DropSpct {
		get {
			return this.dropSpct; 
		}
	}
	
	public string DropThr {
		get {
			return this.dropThr; 
		}
	}
	
	public long DropTr {
		get {
			return this.dropTr; 
		}
	}
	
	public ulong FloodAvg {
		get {
			return this.floodAvg; 
		}
	}
	
	public ulong FloodCum {
		get {
			return this.floodCum; 
		}
	}
	
	public ulong FloodMax {
		get {
			return this.floodMax; 
		}
	}
	
	public ulong FloodMin {
		get {
			return this.floodMin; 
		}
	}
	
	public ulong FloodPer {
		get {
			return this.floodPer; 
		}
	}
	
	public double FloodRate {
		get {
			return this.floodRate; 
		}
	}
	
	public ushort FloodSpct {
		get {
			return this.floodSpct; 
		}
	}
	
	public string FloodThr {
		get {
			return this.floodThr; 
		}
	}
	
	public long FloodTr {
		get {
			return this.floodTr; 
		}
	}
	
	/// <summary>
	/// MakeRn formats this value into the relative name, so two records with the same index produce
	/// the same rn.
	/// </summary>
	public ushort Index {
		get {
			return this.index; 
		}
	}
	
	public uint LastCollOffset {
		get {
			return this.lastCollOffset; 
		}
	}
	
	/// <summary>
	/// Returns the text exactly as read, which may be one of the non-timestamp words allowed by
	/// ModTsMeta.
	/// </summary>
	public string ModTs {
		get {
			return this.modTs; 
		}
	}
	
	public ulong MulticastAvg {
		get {
			return this.multicastAvg; 
		}
	}
	
	public ulong MulticastCum {
		get {
			return this.multicastCum; 
		}
	}
	
	public ulong MulticastMax {
		get {
			return this.multicastMax; 
		}
	}
	
	public ulong MulticastMin {
		get {
			return this.multicastMin; 
		}
	}
	
	public ulong MulticastPer {
		get {
			return this.multicastPer; 
		}
	}
	
	public double MulticastRate {
		get {
			return this.multicastRate; 
		}
	}
	
	public ushort MulticastSpct {
		get {
			return this.multicastSpct; 
		}
	}
	
	public string MulticastThr {
		get {
			return this.multicastThr; 
		}
	}
	
	public long MulticastTr {
		get {
			return this.multicastTr; 
		}
	}
	
	/// <summary>
	/// Both interval bounds are plain strings, so any comparison or arithmetic on them has to parse
	/// them first.
	/// </summary>
	public string RepIntvEnd {
		get {
			return this.repIntvEnd; 
		}
	}
	
	public string RepIntvStart {
		get {
			return this.repIntvStart; 
		}
	}
	
	public ulong UnicastAvg {
		get {
			return this.unicastAvg; 
		}
	}
	
	public ulong UnicastCum {
		get {
			return this.unicastCum; 
		}
	}
	
	public ulong UnicastMax {
		get {
			return this.unicastMax; 
		}
	}
	
	public ulong UnicastMin {
		get {
			return this.unicastMin; 
		}
	}
	
	public ulong UnicastPer {
		get {
			return this.unicastPer; 
		}
	}
	
	public double UnicastRate {
		get {
			return this.unicastRate; 
		}
	}
	
	public ushort UnicastSpct {
		get {
			return this.unicastSpct; 
		}
	}
	
	public string UnicastThr {
		get {
			return this.unicastThr; 
		}
	}
	
	public long UnicastTr {
		get {
			return this.unicastTr; 
		}
	}
	
	/// <summary>
	/// The hard cast throws InvalidCastException when mo is not an AciBase. A null mo passes the
	/// cast and is added as a null entry.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add((AciBase) mo);
	}
	
	/// <summary>
	/// Uses the element name "l2IngrPktsHist15min", the same XML name that Meta declares.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "l2IngrPktsHist15min", option);
	}
	
	/// <summary>
	/// Accepting localName lets the same object be written under a different element name while
	/// keeping the same attribute set.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With Dirty and a clean object, nothing is written at all, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		// Every attribute below is gated on option == All. With Dirty, or any option other than
		// All, the element is written bare and holds only its children.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			// Attributes go out in alphabetical order, with the inherited dn, rn and status in
			// their alphabetical places. LoadFromXml matches attributes by name, so order matters
			// there only for rn, which needs dn to have been read first.
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All) {
			// dn belongs to the base class and is emitted in the same attribute run as this
			// class's own fields.
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
		}
		if (option == WriteXmlOption.All) {
			// XmlConvert formats numbers with invariant, culture-independent rules, so the output
			// does not change with the thread's culture.
			w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropThr", dropThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodThr", floodThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
		}
		if (option == WriteXmlOption.All) {
			// index is written like any other attribute, even though it is also encoded in the rn
			// that MakeRn builds.
			w.WriteAttributeString("index", XmlConvert.ToString(index));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastThr", multicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// When rn is null or empty and dn is set, rn is derived from dn. The regex tracks
			// square-bracket depth with a balancing group and greedily matches up to the last "/"
			// outside brackets, and that prefix is removed. For example, "a/b/HDl2IngrPkts15min-3"
			// gives "HDl2IngrPkts15min-3", and "a/x-[p/q]" gives "x-[p/q]" because the slash
			// inside the brackets is skipped. A dn with no such slash is written unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastThr", unicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
		}
		// Children are written after all attributes and before the end tag, because XmlWriter
		// refuses attributes once child content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	/// <summary>
	/// Expects r to be positioned on this object's start element. On return, r sits on this
	/// element's end tag, or still on the last attribute if the element was self-closing.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before MoveToNextAttribute, because IsEmptyElement reports false once the
		// reader is positioned on an attribute.
		bool empty = r.IsEmptyElement;
		// The handle is stored first and then passed unchanged to every child's LoadFromXml below.
		SetHandle(Acihandle);
		// Each attribute is handled inside its own try, so one bad value does not stop the rest
		// from loading.
		while(r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// XmlConvert.ToUInt16 throws on non-numeric or out-of-range text. For example,
					// "70000" raises OverflowException, and the catch below stores "70000" under
					// the key "Cnt".
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				// dn has to be set before rn is processed for the rn fallback to work. WriteXml
				// emits dn ahead of rn, so output from this class meets that requirement.
				case "dn":
					dn = r.Value;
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
					// Doubles go through XmlConvert rather than double.Parse, so a comma decimal
					// separator is rejected whatever the current culture is.
					this.dropRate = XmlConvert.ToDouble(r.Value);
					break;
				case "dropSpct":
					this.dropSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "dropThr":
					this.dropThr = r.Value;
					break;
				case "dropTr":
					// ToInt64 accepts a leading minus sign, so "-5" becomes -5 here, whereas the
					// same text fails for the ulong fields.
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
					// Parsing index succeeds only for 0 through 65535. A failed value leaves index
					// untouched, so MakeRn keeps using the previous index.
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
					// Applies the same bracket-aware prefix stripping as WriteXml, and only when
					// the rn attribute is empty and dn is already set. If rn arrives before dn, dn
					// still holds its earlier value (null on a new object), and rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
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
					// Any attribute name not handled above is kept in xtraProperty under
					// Utils.FirstCharUpper of the name. If that Add throws, the catch below stores
					// the same pair through the indexer instead.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				// Any attribute that fails to parse is kept as a raw string in xtraProperty rather
				// than aborting the load, so one malformed value leaves its field at its prior
				// value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content and no end tag, so reading further would consume
		// nodes belonging to the parent.
		if(empty)
			return;
		// The first Read moves off the last attribute to the first content node of this element.
		while(r.Read()) {
			// The first end tag reached is taken to be this element's own. That relies on each
			// child's LoadFromXml consuming up to its own end tag, as this method does.
			if(r.NodeType == XmlNodeType.EndElement)
				return;
			// Text, whitespace, comments and other non-element nodes are skipped.
			if(r.NodeType != XmlNodeType.Element)
				continue;
			AciBase _obj;
			// The element's name alone selects the class to build, so nested elements of any type
			// handled by ClassFactory become children.
			_obj = ClassFactory.CreateObject(r.Name);
			// The child is added before its attributes are loaded, so it stays in the list even if
			// its own LoadFromXml throws part-way through.
			child.Add(_obj);
			// Passes the same reader, so after this call r has advanced past the child's content
			// and the loop continues with the next sibling.
			_obj.LoadFromXml(r, Acihandle);
		}
	}
	
	/// <summary>
	/// For example, index 3 gives "HDl2IngrPkts15min-3", which matches the
	/// "HDl2IngrPkts15min-{index}" pattern in Meta. Unlike the rn fallback in LoadFromXml and
	/// WriteXml, it does not look at dn.
	/// </summary>
	public override string MakeRn() {
		return string.Format("HDl2IngrPkts15min-{0}", index.ToString());
	}
	
	/// <summary>
	/// string.Format with no arguments returns the format text itself, so this always returns
	/// "None".
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}
	/// <summary>
	/// A public static array holding the single privilege that Meta also receives as its own
	/// separate array.
	/// </summary>
	public static string[] AccessPrivilege = {
		"admin",
	};
	
	/// <summary>
	/// Every meta takes its arguments in the same positional order: property name, attribute name,
	/// field type, _VersionMeta value and access type, then two optional numeric values, an
	/// optional pattern and two string arrays. Every meta in this class passes "0-4294967295" as
	/// the last array.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Dn and Rn are the only metas that pass numbers, 0u and 256u, in the two optional numeric
	/// slots. All the others pass null there.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// The pattern is a name followed by a comma, repeated zero to 57 times, then one optional
	/// final name, so it describes up to 58 comma-separated names from the listed set, or an empty
	/// string. FloodThrMeta, MulticastThrMeta and UnicastThrMeta carry the same pattern.
	/// </summary>
	public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// The only AccessType.Naming meta, matching MakeRn and the "{index}" placeholder in Meta's
	/// name pattern.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// The timestamp pattern is a four-digit year, a month from 01 to 12, a day from 00 to 31, an
	/// hour from 00 to 23, then minutes and seconds, with optional three-digit fractions. The
	/// optional offset group matches only a "+" sign. ModTs alone lists "defaultValue" and "never"
	/// in its first string array.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Both interval bounds share the timestamp pattern used by ModTsMeta but list no extra words,
	/// so only real timestamps fit their description.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Rn is ReadOnly here even though WriteXml and LoadFromXml can derive it from dn when it is
	/// empty.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Status is the only ReadWrite meta. Its pattern allows up to three of created, modified and
	/// deleted, separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
	
	/// <summary>
	/// Ties together the class name, the XML element name used by WriteXml, the rn pattern that
	/// MakeRn fills, OutputOnly access and the "admin" privilege. It lists all 45 property metas
	/// above in alphabetical order of attribute name, and childAction is not among them.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsHist15min", "l2IngrPktsHist15min", "HDl2IngrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta }) {
	};
	
}
	
}
