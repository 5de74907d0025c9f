/*
 * Holds a fixed set of read-only numeric and text values for one node in a managed-object tree and
 * moves them to and from XML. LoadFromXml fills the private fields from the attributes of one
 * element and sends unknown or unparsable attributes to xtraProperty. It then recurses into nested
 * elements through ClassFactory, adding each result to the child list. WriteXml reverses this: it
 * writes every field as an attribute when the option is All, then the children through
 * childWriteXml. The getters only expose what LoadFromXml stored, and the static meta fields at
 * the end describe each property's XML name, type, access and pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Derives from ManagedObject and uses its inherited dn, rn, status, child, xtraProperty and
/// dirtyMask0 members. Every field declared here is private with only a getter, so within this
/// class nothing but LoadFromXml assigns them.
/// </summary>
public class EqptIngrDropPkts1year : ManagedObject {
	/// <summary>
	/// The buffer fields form one block of twelve values; the error, forwarding and lb blocks below
	/// repeat the same twelve suffixes with the same types. Until LoadFromXml sees the matching
	/// attribute, each numeric field holds 0 and each string field holds null, so WriteXml writes 0
	/// for a numeric field that was never loaded.
	/// </summary>
	private ulong bufferAvg;
	private ulong bufferBase;
	private ulong bufferCum;
	private ulong bufferLast;
	private ulong bufferMax;
	private ulong bufferMin;
	private ulong bufferPer;
	/// <summary>
	/// The Rate fields are the only double values. Both directions go through XmlConvert, so the
	/// text uses invariant formatting whatever the current culture: 0.5 is written as 0.5 and never
	/// as 0,5.
	/// </summary>
	private double bufferRate;
	/// <summary>
	/// Spct fields are ushort and are read with XmlConvert.ToUInt16, so only 0 through 65535 fit.
	/// An attribute such as 70000 throws on conversion, leaves the field at its old value and ends
	/// up as text in xtraProperty.
	/// </summary>
	private ushort bufferSpct;
	/// <summary>
	/// Thr fields keep the attribute text unchanged; nothing here checks it against the
	/// comma-separated token pattern declared in the matching meta field.
	/// </summary>
	private string bufferThr;
	/// <summary>
	/// Tr fields are the only signed 64-bit counters and are read with XmlConvert.ToInt64, so a
	/// value like -12 loads and is written back as -12, while the matching TrBase fields are
	/// unsigned.
	/// </summary>
	private long bufferTr;
	private ulong bufferTrBase;
	/// <summary>
	/// childAction is read and written like the other attributes but is exposed only through the
	/// protected internal ChildAction getter.
	/// </summary>
	private string childAction;
	/// <summary>
	/// cnt is a ushort like the Spct fields, so a cnt attribute above 65535 fails to convert and
	/// goes to xtraProperty instead.
	/// </summary>
	private ushort cnt;
	private ulong errorAvg;
	private ulong errorBase;
	private ulong errorCum;
	private ulong errorLast;
	private ulong errorMax;
	private ulong errorMin;
	private ulong errorPer;
	private double errorRate;
	private ushort errorSpct;
	private string errorThr;
	private long errorTr;
	private ulong errorTrBase;
	private ulong forwardingAvg;
	private ulong forwardingBase;
	private ulong forwardingCum;
	private ulong forwardingLast;
	private ulong forwardingMax;
	private ulong forwardingMin;
	private ulong forwardingPer;
	private double forwardingRate;
	private ushort forwardingSpct;
	private string forwardingThr;
	private long forwardingTr;
	private ulong forwardingTrBase;
	/// <summary>
	/// lastCollOffset is the only uint field, read with XmlConvert.ToUInt32 and covering 0 through
	/// 4294967295.
	/// </summary>
	private uint lastCollOffset;
	private ulong lbAvg;
	private ulong lbBase;
	private ulong lbCum;
	private ulong lbLast;
	private ulong lbMax;
	private ulong lbMin;
	private ulong lbPer;
	private double lbRate;
	private ushort lbSpct;
	private string lbThr;
	private long lbTr;
	private ulong lbTrBase;
	/// <summary>
	/// modTs and the two repIntv fields hold the attribute text as given; no date parsing happens
	/// here, so any string loads and is written back unchanged.
	/// </summary>
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;

	/// <summary>
	/// Value 15 has the four lowest bits set; MarkDirty copies it into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 15u;

	/// <summary>
	/// Constructor to create the managed object with the default values.
	/// </summary>
	public EqptIngrDropPkts1year() {
	}

	/// <summary>
	/// Constructor to create a managed object, and then 
	/// register the Mo to the parent's 
	/// tree and hash table.
	/// </summary>
	public EqptIngrDropPkts1year(ManagedObject pMo) {
		// The parent link is set before the parent adds this object, so the object already refers
		// to pMo when AddManagedObject runs. A null pMo throws a NullReferenceException no later
		// than the AddManagedObject call.
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// This function is used by the framework.
	/// </summary>
	///
	/// <remarks>
	/// This function to set the dirtyMask to specify which properties 
	///  in the current object are to be send to the server to add or update. 
	/// </remarks>
	public override void MarkDirty() {
		// Assigns rather than ORs, so the four low bits end up set and any higher bits already in
		// dirtyMask0 are cleared. WriteXml with the Dirty option uses IsDirty only to decide
		// whether to write the element at all.
		dirtyMask0 = FLD_MASK0;
	
	}

	/// <summary>
	/// BufferAvg is an output-only property.
	/// </summary>
	public ulong BufferAvg {
		// Returns 0 until a bufferAvg attribute has been loaded; every other getter here behaves
		// the same way with its own field and default.
		get {
			return this.bufferAvg; 
		}
	}

	/// <summary>
	/// BufferBase is an output-only property.
	/// </summary>
	public ulong BufferBase {
		get {
			return this.bufferBase; 
		}
	}

	/// <summary>
	/// BufferCum is an output-only property.
	/// </summary>
	public ulong BufferCum {
		get {
			return this.bufferCum; 
		}
	}

	/// <summary>
	/// BufferLast is an output-only property.
	/// </summary>
	public ulong BufferLast {
		get {
			return this.bufferLast; 
		}
	}

	/// <summary>
	/// BufferMax is an output-only property.
	/// </summary>
	public ulong BufferMax {
		get {
			return this.bufferMax; 
		}
	}

	/// <summary>
	/// BufferMin is an output-only property.
	/// </summary>
	public ulong BufferMin {
		get {
			return this.bufferMin; 
		}
	}

	/// <summary>
	/// BufferPer is an output-only property.
	/// </summary>
	public ulong BufferPer {
		get {
			return this.bufferPer; 
		}
	}

	/// <summary>
	/// BufferRate is an output-only property.
	/// </summary>
	public double BufferRate {
		// A double, so a loaded value may be fractional; XmlConvert also accepts INF, -INF and NaN
		// for it.
		get {
			return this.bufferRate; 
		}
	}

	/// <summary>
	/// BufferSpct is an output-only property.
	/// </summary>
	public ushort BufferSpct {
		get {
			return this.bufferSpct; 
		}
	}

	/// <summary>
	/// BufferThr is an output-only property.
	/// </summary>
	public string BufferThr {
		// Null until loaded, since the field has no initializer.
		get {
			return this.bufferThr; 
		}
	}

	/// <summary>
	/// BufferTr is an output-only property.
	/// </summary>
	public long BufferTr {
		// May be negative, unlike the unsigned counters in the same block.
		get {
			return this.bufferTr; 
		}
	}

	/// <summary>
	/// BufferTrBase is an output-only property.
	/// </summary>
	public ulong BufferTrBase {
		get {
			return this.bufferTrBase; 
		}
	}

	/// <summary>
	/// Protected internal, so it is visible only to derived classes and the same assembly, unlike
	/// the public getters around it.
	/// </summary>
	protected internal string ChildAction {
		get {
			return this.childAction; 
		}
	}

	/// <summary>
	/// Cnt is an output-only property.
	/// </summary>
	public ushort Cnt {
		get {
			return this.cnt; 
		}
	}

	/// <summary>
	/// ErrorAvg is an output-only property.
	/// </summary>
	public ulong ErrorAvg {
		get {
			return this.errorAvg; 
		}
	}

	/// <summary>
	/// ErrorBase is an output-only property.
	/// </summary>
	public ulong ErrorBase {
		get {
			return this.errorBase; 
		}
	}

	/// <summary>
	/// ErrorCum is an output-only property.
	/// </summary>
	public ulong ErrorCum {
		get {
			return this.errorCum; 
		}
	}

	/// <summary>
	/// ErrorLast is an output-only property.
	/// </summary>
	public ulong ErrorLast {
		get {
			return this.errorLast; 
		}
	}

	/// <summary>
	/// ErrorMax is an output-only property.
	/// </summary>
	public ulong ErrorMax {
		get {
			return this.errorMax; 
		}
	}

	/// <summary>
	/// ErrorMin is an output-only property.
	/// </summary>
	public ulong ErrorMin {
		get {
			return this.errorMin; 
		}
	}

	/// <summary>
	/// ErrorPer is an output-only property.
	/// </summary>
	public ulong ErrorPer {
		get {
			return this.errorPer; 
		}
	}

	/// <summary>
	/// ErrorRate is an output-only property.
	/// </summary>
	public double ErrorRate {
		get {
			return this.errorRate; 
		}
	}

	/// <summary>
	/// ErrorSpct is an output-only property.
	/// </summary>
	public ushort ErrorSpct {
		get {
			return this.errorSpct; 
		}
	}

	/// <summary>
	/// ErrorThr is an output-only property.
	/// </summary>
	public string ErrorThr {
		get {
			return this.errorThr; 
		}
	}

	/// <summary>
	/// ErrorTr is an output-only property.
	/// </summary>
	public long ErrorTr {
		get {
			return this.errorTr; 
		}
	}

	/// <summary>
	/// ErrorTrBase is an output-only property.
	/// </summary>
	public ulong ErrorTrBase {
		get {
			return this.errorTrBase; 
		}
	}

	/// <summary>
	/// ForwardingAvg is an output-only property.
	/// </summary>
	public ulong ForwardingAvg {
		get {
			return this.forwardingAvg; 
		}
	}

	/// <summary>
	/// ForwardingBase is an output-only property.
	/// </summary>
	public ulong ForwardingBase {
		get {
			return this.forwardingBase; 
		}
	}

	/// <summary>
	/// ForwardingCum is an output-only property.
	/// </summary>
	public ulong ForwardingCum {
		get {
			return this.forwardingCum; 
		}
	}

	/// <summary>
	/// ForwardingLast is an output-only property.
	/// </summary>
	public ulong ForwardingLast {
		get {
			return this.forwardingLast; 
		}
	}

	/// <summary>
	/// ForwardingMax is an output-only property.
	/// </summary>
	public ulong ForwardingMax {
		get {
			return this.forwardingMax; 
		}
	}

	/// <summary>
	/// ForwardingMin is an output-only property.
	/// </summary>
	public ulong ForwardingMin {
		get {
			return this.forwardingMin; 
		}
	}

	/// <summary>
	/// ForwardingPer is an output-only property.
	/// </summary>
	public ulong ForwardingPer {
		get {
			return this.forwardingPer; 
		}
	}

	/// <summary>
	/// ForwardingRate is an output-only property.
	/// </summary>
	public double ForwardingRate {
		get {
			return this.forwardingRate; 
		}
	}

	/// <summary>
	/// ForwardingSpct is an output-only property.
	/// </summary>
	public ushort ForwardingSpct {
		get {
			return this.forwardingSpct; 
		}
	}

	/// <summary>
	/// ForwardingThr is an output-only property.
	/// </summary>
	public string ForwardingThr {
		get {
			return this.forwardingThr; 
		}
	}

	/// <summary>
	/// ForwardingTr is an output-only property.
	/// </summary>
	public long ForwardingTr {
		get {
			return this.forwardingTr; 
		}
	}

	/// <summary>
	/// ForwardingTrBase is an output-only property.
	/// </summary>
	public ulong ForwardingTrBase {
		get {
			return this.forwardingTrBase; 
		}
	}

	/// <summary>
	/// LastCollOffset is an output-only property.
	/// </summary>
	public uint LastCollOffset {
		// Range 0 through 4294967295, from its uint type.
		get {
			return this.lastCollOffset; 
		}
	}

	/// <summary>
	/// LbAvg is an output-only property.
	/// </summary>
	public ulong LbAvg {
		get {
			return this.lbAvg; 
		}
	}

	/// <summary>
	/// LbBase is an output-only property.
	/// </summary>
	public ulong LbBase {
		get {
			return this.lbBase; 
		}
	}

	/// <summary>
	/// LbCum is an output-only property.
	/// </summary>
	public ulong LbCum {
		get {
			return this.lbCum; 
		}
	}

	/// <summary>
	/// LbLast is an output-only property.
	/// </summary>
	public ulong LbLast {
		get {
			return this.lbLast; 
		}
	}

	/// <summary>
	/// LbMax is an output-only property.
	/// </summary>
	public ulong LbMax {
		get {
			return this.lbMax; 
		}
	}

	/// <summary>
	/// LbMin is an output-only property.
	/// </summary>
	public ulong LbMin {
		get {
			return this.lbMin; 
		}
	}

	/// <summary>
	/// LbPer is an output-only property.
	/// </summary>
	public ulong LbPer {
		get {
			return this.lbPer; 
		}
	}

	/// <summary>
	/// LbRate is an output-only property.
	/// </summary>
	public double LbRate {
		get {
			return this.lbRate; 
		}
	}

	/// <summary>
	/// LbSpct is an output-only property.
	/// </summary>
	public ushort LbSpct {
		get {
			return this.lbSpct; 
		}
	}

	/// <summary>
	/// LbThr is an output-only property.
	/// </summary>
	public string LbThr {
		get {
			return this.lbThr; 
		}
	}

	/// <summary>
	/// LbTr is an output-only property.
	/// </summary>
	public long LbTr {
		get {
			return this.lbTr; 
		}
	}

	/// <summary>
	/// LbTrBase is an output-only property.
	/// </summary>
	public ulong LbTrBase {
		get {
			return this.lbTrBase; 
		}
	}

	/// <summary>
	/// ModTs is an output-only property.
	/// </summary>
	public string ModTs {
		// Raw text as received, for instance in the year-month-day T hour:minute:second form
		// ModTsMeta describes; it is not converted to a DateTime.
		get {
			return this.modTs; 
		}
	}

	/// <summary>
	/// RepIntvEnd is an output-only property.
	/// </summary>
	public string RepIntvEnd {
		get {
			return this.repIntvEnd; 
		}
	}

	/// <summary>
	/// RepIntvStart is an output-only property.
	/// </summary>
	public string RepIntvStart {
		// Like RepIntvEnd, this returns the attribute text unchanged, or null if the attribute
		// never arrived.
		get {
			return this.repIntvStart; 
		}
	}

	/// <summary>
	/// Appends directly to the inherited child list with no null or duplicate check, so adding the
	/// same object twice keeps two entries. Unlike the parent constructor, it does not set the
	/// child's parent link.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	/// <summary>
	/// This function is used by the framework to get the XML string.
	///		w : The XmlWriter stream to be written to
	///		option : The option to only send updated string or all properties to the server
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		// Uses the fixed element name eqptIngrDropPkts1year and defers to the overload below,
		// which a derived class can call with its own name.
		WriteXml(w, "eqptIngrDropPkts1year", option);
	}

	/// <summary>
	/// This function is used by the framework to get the XML string.
	///		w : The XmlWriter stream to be written to
	///		localName : The local name to be used. This is to call this function 
	///                    from a subclass to use its own name.
	///		option : The option to only send updated string or all properties to the server
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option a clean object writes nothing at all, not even an empty element; a
		// dirty one still writes the element and its children.
		if (option == WriteXmlOption.Dirty) {
			if (!IsDirty())
				return;
		}
		// The element is opened before any attribute, because XmlWriter requires attributes to
		// follow the start tag directly.
		w.WriteStartElement(localName);
		// Each attribute is written only when option is All, so for Dirty or any other value the
		// element carries no attributes. The order here follows the meta list below, with
		// childAction added between the buffer block and cnt.
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferAvg", XmlConvert.ToString((ulong)this.bufferAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferBase", XmlConvert.ToString((ulong)this.bufferBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferCum", XmlConvert.ToString((ulong)this.bufferCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferLast", XmlConvert.ToString((ulong)this.bufferLast));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMax", XmlConvert.ToString((ulong)this.bufferMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferMin", XmlConvert.ToString((ulong)this.bufferMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferPer", XmlConvert.ToString((ulong)this.bufferPer));
		// XmlConvert.ToString on a double gives invariant text and writes infinities as INF or
		// -INF, so LoadFromXml can read the same value back.
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferRate", XmlConvert.ToString((double)this.bufferRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferSpct", XmlConvert.ToString((ushort)this.bufferSpct));
		// String fields are written without conversion or any pattern check.
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferThr", this.bufferThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTr", XmlConvert.ToString((long)this.bufferTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bufferTrBase", XmlConvert.ToString((ulong)this.bufferTrBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
		// dn comes from the base class; LoadFromXml needs it before rn whenever rn arrives empty.
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong)this.errorAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorBase", XmlConvert.ToString((ulong)this.errorBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong)this.errorCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorLast", XmlConvert.ToString((ulong)this.errorLast));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong)this.errorMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong)this.errorMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong)this.errorPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorRate", XmlConvert.ToString((double)this.errorRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorSpct", XmlConvert.ToString((ushort)this.errorSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorThr", this.errorThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorTr", XmlConvert.ToString((long)this.errorTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("errorTrBase", XmlConvert.ToString((ulong)this.errorTrBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingAvg", XmlConvert.ToString((ulong)this.forwardingAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingBase", XmlConvert.ToString((ulong)this.forwardingBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingCum", XmlConvert.ToString((ulong)this.forwardingCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingLast", XmlConvert.ToString((ulong)this.forwardingLast));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMax", XmlConvert.ToString((ulong)this.forwardingMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingMin", XmlConvert.ToString((ulong)this.forwardingMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingPer", XmlConvert.ToString((ulong)this.forwardingPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingRate", XmlConvert.ToString((double)this.forwardingRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingSpct", XmlConvert.ToString((ushort)this.forwardingSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingThr", this.forwardingThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTr", XmlConvert.ToString((long)this.forwardingTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("forwardingTrBase", XmlConvert.ToString((ulong)this.forwardingTrBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbAvg", XmlConvert.ToString((ulong)this.lbAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbBase", XmlConvert.ToString((ulong)this.lbBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbCum", XmlConvert.ToString((ulong)this.lbCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbLast", XmlConvert.ToString((ulong)this.lbLast));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbMax", XmlConvert.ToString((ulong)this.lbMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbMin", XmlConvert.ToString((ulong)this.lbMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbPer", XmlConvert.ToString((ulong)this.lbPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbRate", XmlConvert.ToString((double)this.lbRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbSpct", XmlConvert.ToString((ushort)this.lbSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbThr", this.lbThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbTr", XmlConvert.ToString((long)this.lbTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lbTrBase", XmlConvert.ToString((ulong)this.lbTrBase));
		// modTs and the repIntv values go out exactly as loaded, so text that does not fit the
		// timestamp pattern is passed through.
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
		// When rn is empty and dn is set, the regex strips everything up to the last slash that is
		// not inside square brackets. The balancing group d counts open brackets, and the
		// conditional rejects a match while any remain open. For dn a/b/[c/d] the match is a/b/,
		// so rn is written as [c/d]; for a/b/c it is c. If dn has no such slash, the whole dn is
		// written.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		// status is the only property whose meta below is ReadWrite.
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
		// Children are written after every attribute and before the end tag, because XmlWriter
		// throws if an attribute is written once element content has started. The same option is
		// passed on to the children.
		this.childWriteXml(w, option);
		// Closes the element opened above, after any child elements.
		w.WriteEndElement();
	}

	/// <summary>
	/// Reads the element the reader is positioned on. It first copies the attributes into fields,
	/// then, unless the element is empty, loads each nested element as a child object, returning on
	/// the element's own end tag. Attribute order matters for rn, which is derived from whatever dn
	/// holds at that moment.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Captured before moving to the attributes, because IsEmptyElement only reports the
		// element while the reader sits on the element node itself.
		bool isEmpty = r.IsEmptyElement;
		// The handle is set first with SetHandle, and the same one is passed to every child, so
		// the whole loaded subtree receives it.
		SetHandle(Acihandle);
		// Walks the attributes in document order. Each one is handled inside its own try, so one
		// bad value never stops the rest from loading.
		while (r.MoveToNextAttribute()) {
			try {
				// Names match case-sensitively: each known name fills its field, and any other
				// spelling falls to the default case.
				switch(r.Name) {
				case "bufferAvg":
					// XmlConvert.ToUInt64 throws on negative, non-numeric or too-large text. For
					// example, -1 throws before the assignment, so bufferAvg keeps its previous
					// value and the catch stores -1 as text.
					this.bufferAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferBase":
					this.bufferBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferCum":
					this.bufferCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferLast":
					this.bufferLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferMax":
					this.bufferMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferMin":
					this.bufferMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferPer":
					this.bufferPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "bufferRate":
					this.bufferRate = XmlConvert.ToDouble(r.Value);
					break;
				case "bufferSpct":
					this.bufferSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "bufferThr":
					// Plain string assignments do not convert anything, so these attributes cannot
					// fail on format.
					this.bufferThr = r.Value;
					break;
				case "bufferTr":
					// Accepts a leading minus, so the Tr fields can hold negative values; ToInt64
					// still throws for text outside the long range.
					this.bufferTr = XmlConvert.ToInt64(r.Value);
					break;
				case "bufferTrBase":
					this.bufferTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					// dn is kept here so that an rn attribute appearing later in the element can
					// be derived from it.
					this.dn = r.Value;
					break;
				case "errorAvg":
					this.errorAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorBase":
					this.errorBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorCum":
					this.errorCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorLast":
					this.errorLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorMax":
					this.errorMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorMin":
					this.errorMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorPer":
					this.errorPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "errorRate":
					this.errorRate = XmlConvert.ToDouble(r.Value);
					break;
				case "errorSpct":
					this.errorSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "errorThr":
					this.errorThr = r.Value;
					break;
				case "errorTr":
					this.errorTr = XmlConvert.ToInt64(r.Value);
					break;
				case "errorTrBase":
					this.errorTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingAvg":
					this.forwardingAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingBase":
					this.forwardingBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingCum":
					this.forwardingCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingLast":
					this.forwardingLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingMax":
					this.forwardingMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingMin":
					this.forwardingMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingPer":
					this.forwardingPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "forwardingRate":
					this.forwardingRate = XmlConvert.ToDouble(r.Value);
					break;
				case "forwardingSpct":
					this.forwardingSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "forwardingThr":
					this.forwardingThr = r.Value;
					break;
				case "forwardingTr":
					this.forwardingTr = XmlConvert.ToInt64(r.Value);
					break;
				case "forwardingTrBase":
					this.forwardingTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "lastCollOffset":
					// ToUInt32 rejects values above 4294967295, which then go to xtraProperty as
					// text.
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "lbAvg":
					this.lbAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbBase":
					this.lbBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbCum":
					this.lbCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbLast":
					this.lbLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbMax":
					this.lbMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbMin":
					this.lbMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbPer":
					this.lbPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "lbRate":
					this.lbRate = XmlConvert.ToDouble(r.Value);
					break;
				case "lbSpct":
					this.lbSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "lbThr":
					this.lbThr = r.Value;
					break;
				case "lbTr":
					this.lbTr = XmlConvert.ToInt64(r.Value);
					break;
				case "lbTrBase":
					this.lbTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// An empty rn is replaced by the last bracket-aware segment of dn, the same
					// rule WriteXml uses. This only works if dn was read earlier: while dn is
					// still empty, rn stays the empty string.
					this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
						? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
						: r.Value;
					break;
				case "status":
					// status is read as plain text; nothing here checks it against the StatusMeta
					// pattern.
					this.status = r.Value;
					break;
				default:
					// Unrecognized attributes go to xtraProperty under the name passed through
					// Utils.FirstCharUpper. If Add throws, the catch below stores the value
					// through the indexer instead.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				} 
			} catch (Exception) {
				// Any failure in the switch, whether from a conversion or from Add, is recorded
				// here as raw text through the indexer. The typed field keeps whatever it held
				// before.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag node, so reading further would
		// consume the following siblings. Returning here leaves the reader on this element's last
		// attribute, or on the element itself.
		if (isEmpty) return;
		// Read moves off the attributes into the element's content, one node at a time.
		while (r.Read()) {
			// The first end tag seen here belongs to this element, since each nested child
			// consumes its own content and end tag in its recursive LoadFromXml call.
			if (r.NodeType == XmlNodeType.EndElement) return;
			// Text, whitespace, comments and other non-element nodes are skipped.
			if (r.NodeType != XmlNodeType.Element) continue;
			// ClassFactory is given the element name to create the child. The child is added to
			// the list before it loads, then loads with the same handle, which recurses to any
			// depth.
			AciBase Child = ClassFactory.CreateObject(r.Name);
			child.Add(Child);
			Child.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// string.Format with no arguments returns the format text unchanged, so this always returns
	/// the literal None.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}

	/// <summary>
	/// Public and not readonly, holding the single privilege name admin, the same value passed to
	/// Meta below.
	/// </summary>
	public static string[] AccessPrivilege = {"admin"};
	/// <summary>
	/// Each meta passes the property name, the XML attribute name, the CLR type, a version constant
	/// and the access type, then two optional values, an optional pattern and two string arrays;
	/// here the optional values and pattern are null.
	/// </summary>
	public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The Rate metas declare typeof(double) to match the field, while every meta in this list
	/// carries the same single range string.
	/// </summary>
	public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern describes a comma-separated list of at most 58 tokens drawn from one fixed set
	/// of 58 names, for example maxCrit,avgWarn. ErrorThrMeta, ForwardingThrMeta and LbThrMeta use
	/// the identical pattern.
	/// </summary>
	public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Dn and Rn are the only metas here that pass 0 and 256 in place of the two nulls.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingAvgMeta = new AciPropertyMeta("ForwardingAvg", "forwardingAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingBaseMeta = new AciPropertyMeta("ForwardingBase", "forwardingBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingCumMeta = new AciPropertyMeta("ForwardingCum", "forwardingCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingLastMeta = new AciPropertyMeta("ForwardingLast", "forwardingLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingMaxMeta = new AciPropertyMeta("ForwardingMax", "forwardingMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingMinMeta = new AciPropertyMeta("ForwardingMin", "forwardingMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingPerMeta = new AciPropertyMeta("ForwardingPer", "forwardingPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingRateMeta = new AciPropertyMeta("ForwardingRate", "forwardingRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingSpctMeta = new AciPropertyMeta("ForwardingSpct", "forwardingSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingThrMeta = new AciPropertyMeta("ForwardingThr", "forwardingThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingTrMeta = new AciPropertyMeta("ForwardingTr", "forwardingTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForwardingTrBaseMeta = new AciPropertyMeta("ForwardingTrBase", "forwardingTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbAvgMeta = new AciPropertyMeta("LbAvg", "lbAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbBaseMeta = new AciPropertyMeta("LbBase", "lbBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbCumMeta = new AciPropertyMeta("LbCum", "lbCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbLastMeta = new AciPropertyMeta("LbLast", "lbLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbMaxMeta = new AciPropertyMeta("LbMax", "lbMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbMinMeta = new AciPropertyMeta("LbMin", "lbMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbPerMeta = new AciPropertyMeta("LbPer", "lbPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbRateMeta = new AciPropertyMeta("LbRate", "lbRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbSpctMeta = new AciPropertyMeta("LbSpct", "lbSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbThrMeta = new AciPropertyMeta("LbThr", "lbThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbTrMeta = new AciPropertyMeta("LbTr", "lbTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LbTrBaseMeta = new AciPropertyMeta("LbTrBase", "lbTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Matches a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23, minutes and
	/// seconds, then an optional three-digit fraction and an optional +hh:mm offset. ModTsMeta
	/// alone also lists defaultValue and never as extra names.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	/// <summary>
	/// Same timestamp pattern as ModTsMeta but without the extra names; RepIntvStartMeta below is
	/// identical apart from its names.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// rn has no field in this class; it is the inherited rn that LoadFromXml and WriteXml derive
	/// from dn when it is empty.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The only ReadWrite property; its pattern allows up to three comma-separated words from
	/// created, modified and deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Ties the class name, the XML element name and a further identifier to the OutputOnly access
	/// type, the admin privilege and all 56 property metas, listed in the same order WriteXml
	/// writes the attributes.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrDropPkts1year", "eqptIngrDropPkts1year", "CDeqptIngrDropPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {BufferAvgMeta, BufferBaseMeta, BufferCumMeta, BufferLastMeta, BufferMaxMeta, BufferMinMeta, BufferPerMeta, BufferRateMeta, BufferSpctMeta, BufferThrMeta, BufferTrMeta, BufferTrBaseMeta, CntMeta, DnMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, ForwardingAvgMeta, ForwardingBaseMeta, ForwardingCumMeta, ForwardingLastMeta, ForwardingMaxMeta, ForwardingMinMeta, ForwardingPerMeta, ForwardingRateMeta, ForwardingSpctMeta, ForwardingThrMeta, ForwardingTrMeta, ForwardingTrBaseMeta, LastCollOffsetMeta, LbAvgMeta, LbBaseMeta, LbCumMeta, LbLastMeta, LbMaxMeta, LbMinMeta, LbPerMeta, LbRateMeta, LbSpctMeta, LbThrMeta, LbTrMeta, LbTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
	
}
}
