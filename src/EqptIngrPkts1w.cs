using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
//  This class defines mo eqptIngrPkts1w
//  A class that represents the 1 week ingress packets statistics.

public class EqptIngrPkts1w : ManagedObject {

	// Declaring private class fields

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
	private const uint FLD_MASK0 = (uint)0xf;

	// Constructor with no arguments, primarily used for serialization.
	public EqptIngrPkts1w() {
	}

	// Constructor initializes current object as child of the parent object
	public EqptIngrPkts1w(ManagedObject pMo) {
		// Links both ways: this object records its parent, and the parent lists this object among
		// its children.
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	static Dictionary<string, int> propertyIndex;

	public override void MarkDirty() {
		// Flags four properties as changed at once, since FLD_MASK0 is 0xf (binary 1111). Whatever
		// the base class compares against dirtyMask0 sees all four bits set.
		this.dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	} // ChildAction

	public ushort Cnt {
		get {
			return this.cnt;
		}
	} // Cnt

	public ulong FloodAvg {
		get {
			return this.floodAvg;
		}
	} // FloodAvg

	public ulong FloodBase {
		get {
			return this.floodBase;
		}
	} // FloodBase

	public ulong FloodCum {
		get {
			return this.floodCum;
		}
	} // FloodCum

	public ulong FloodLast {
		get {
			return this.floodLast;
		}
	} // FloodLast

	public ulong FloodMax {
		get {
			return this.floodMax;
		}
	} // FloodMax

	public ulong FloodMin {
		get {
			return this.floodMin;
		}
	} // FloodMin

	public ulong FloodPer {
		get {
			return this.floodPer;
		}
	} // FloodPer

	public double FloodRate {
		get {
			return this.floodRate;
		}
	} // FloodRate

	public ushort FloodSpct {
		get {
			return this.floodSpct;
		}
	} // FloodSpct

	/// <summary>
	/// Threshold Crossing Alert Buckets
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 unspecified
	/// 
	/// cumulativeWarn
	/// periodicCrit
	/// maxLow
	/// avgMajor
	/// rateHigh
	/// cumulativeRecovering
	/// periodicWarn
	/// minCrit
	/// avgLow
	/// trendMajor
	/// periodicRecovering
	/// minWarn
	/// lastReadingMinor
	/// maxCrit
	/// trendLow
	/// rateMajor
	/// lastReadingRecovering
	/// cumulativeMinor
	/// minRecovering
	/// maxWarn
	/// avgCrit
	/// rateLow
	/// cumulativeHigh
	/// periodicMinor
	/// maxRecovering
	/// avgWarn
	/// trendCrit
	/// lastReadingHigh
	/// periodicHigh
	/// lastReadingMajor
	/// minMinor
	/// avgRecovering
	/// trendWarn
	/// rateCrit
	/// cumulativeMajor
	/// minHigh
	/// maxMinor
	/// trendRecovering
	/// rateWarn
	/// lastReadingLow
	/// cumulativeLow
	/// periodicMajor
	/// maxHigh
	/// avgMinor
	/// rateRecovering
	/// lastReadingCrit
	/// periodicLow
	/// minMajor
	/// avgHigh
	/// trendMinor
	/// cumulativeCrit
	/// minLow
	/// maxMajor
	/// trendHigh
	/// lastReadingWarn
	/// rateMinor
	/// 
	/// </summary>
	public string FloodThr {
		get {
			return this.floodThr;
		}
	} // FloodThr

	public long FloodTr {
		get {
			return this.floodTr;
		}
	} // FloodTr

	public ulong FloodTrBase {
		get {
			return this.floodTrBase;
		}
	} // FloodTrBase

	public uint LastCollOffset {
		get {
			return this.lastCollOffset;
		}
	} // LastCollOffset

	/// <summary>
	/// Range: [MIN-MAX_DATE][00:00:00:000-23:59:59:999][-12:00 - 13:59] 
	/// Last modification timestamp
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 
	/// if the meta properties are not provided then this MO does
	/// 				not support the meta properties
	/// 	 
	/// 
	/// 	 [00:00:00,xxxx-xx-xx T23:59:59,9999-12-31T23:59:59.999]
	/// 
	/// 	 [MIN-MAX_DATE][00
	/// 	 
	/// :00:00:000-23:59:59:999][-12:00
	/// 	 
	/// -13:59] 
	/// 
	/// 	 never
	/// 	 
	/// never happened
	/// </summary>
	public string ModTs {
		get {
			return this.modTs;
		}
	} // ModTs

	public ulong MulticastAvg {
		get {
			return this.multicastAvg;
		}
	} // MulticastAvg

	public ulong MulticastBase {
		get {
			return this.multicastBase;
		}
	} // MulticastBase

	public ulong MulticastCum {
		get {
			return this.multicastCum;
		}
	} // MulticastCum

	public ulong MulticastLast {
		get {
			return this.multicastLast;
		}
	} // MulticastLast

	public ulong MulticastMax {
		get {
			return this.multicastMax;
		}
	} // MulticastMax

	public ulong MulticastMin {
		get {
			return this.multicastMin;
		}
	} // MulticastMin

	public ulong MulticastPer {
		get {
			return this.multicastPer;
		}
	} // MulticastPer

	public double MulticastRate {
		get {
			return this.multicastRate;
		}
	} // MulticastRate

	public ushort MulticastSpct {
		get {
			return this.multicastSpct;
		}
	} // MulticastSpct

	/// <summary>
	/// Threshold Crossing Alert Buckets
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 unspecified
	/// 
	/// cumulativeWarn
	/// periodicCrit
	/// maxLow
	/// avgMajor
	/// rateHigh
	/// cumulativeRecovering
	/// periodicWarn
	/// minCrit
	/// avgLow
	/// trendMajor
	/// periodicRecovering
	/// minWarn
	/// lastReadingMinor
	/// maxCrit
	/// trendLow
	/// rateMajor
	/// lastReadingRecovering
	/// cumulativeMinor
	/// minRecovering
	/// maxWarn
	/// avgCrit
	/// rateLow
	/// cumulativeHigh
	/// periodicMinor
	/// maxRecovering
	/// avgWarn
	/// trendCrit
	/// lastReadingHigh
	/// periodicHigh
	/// lastReadingMajor
	/// minMinor
	/// avgRecovering
	/// trendWarn
	/// rateCrit
	/// cumulativeMajor
	/// minHigh
	/// maxMinor
	/// trendRecovering
	/// rateWarn
	/// lastReadingLow
	/// cumulativeLow
	/// periodicMajor
	/// maxHigh
	/// avgMinor
	/// rateRecovering
	/// lastReadingCrit
	/// periodicLow
	/// minMajor
	/// avgHigh
	/// trendMinor
	/// cumulativeCrit
	/// minLow
	/// maxMajor
	/// trendHigh
	/// lastReadingWarn
	/// rateMinor
	/// 
	/// </summary>
	public string MulticastThr {
		get {
			return this.multicastThr;
		}
	} // MulticastThr

	public long MulticastTr {
		get {
			return this.multicastTr;
		}
	} // MulticastTr

	public ulong MulticastTrBase {
		get {
			return this.multicastTrBase;
		}
	} // MulticastTrBase

	/// <summary>
	/// Range: [MIN-MAX_DATE][00:00:00:000-23:59:59:999][-12:00 - 13:59] 
	/// Report End time for the 1w data bucket
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 
	/// if the meta properties are not provided then this MO does
	/// 				not support the meta properties
	/// 	 
	/// 
	/// 	 [00:00:00,xxxx-xx-xx T23:59:59,9999-12-31T23:59:59.999]
	/// 
	/// 	 [MIN-MAX_DATE][00
	/// 	 
	/// :00:00:000-23:59:59:999][-12:00
	/// 	 
	/// -13:59] 
	/// 
	/// 	 never
	/// 	 
	/// never happened
	/// </summary>
	public string RepIntvEnd {
		get {
			return this.repIntvEnd;
		}
	} // RepIntvEnd

	/// <summary>
	/// Range: [MIN-MAX_DATE][00:00:00:000-23:59:59:999][-12:00 - 13:59] 
	/// Report Start time for the 1w data bucket
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 
	/// if the meta properties are not provided then this MO does
	/// 				not support the meta properties
	/// 	 
	/// 
	/// 	 [00:00:00,xxxx-xx-xx T23:59:59,9999-12-31T23:59:59.999]
	/// 
	/// 	 [MIN-MAX_DATE][00
	/// 	 
	/// :00:00:000-23:59:59:999][-12:00
	/// 	 
	/// -13:59] 
	/// 
	/// 	 never
	/// 	 
	/// never happened
	/// </summary>
	public string RepIntvStart {
		get {
			return this.repIntvStart;
		}
	} // RepIntvStart

	public ulong UnicastAvg {
		get {
			return this.unicastAvg;
		}
	} // UnicastAvg

	public ulong UnicastBase {
		get {
			return this.unicastBase;
		}
	} // UnicastBase

	public ulong UnicastCum {
		get {
			return this.unicastCum;
		}
	} // UnicastCum

	public ulong UnicastLast {
		get {
			return this.unicastLast;
		}
	} // UnicastLast

	public ulong UnicastMax {
		get {
			return this.unicastMax;
		}
	} // UnicastMax

	public ulong UnicastMin {
		get {
			return this.unicastMin;
		}
	} // UnicastMin

	public ulong UnicastPer {
		get {
			return this.unicastPer;
		}
	} // UnicastPer

	public double UnicastRate {
		get {
			return this.unicastRate;
		}
	} // UnicastRate

	public ushort UnicastSpct {
		get {
			return this.unicastSpct;
		}
	} // UnicastSpct

	/// <summary>
	/// Threshold Crossing Alert Buckets
	/// 
	/// Allowed values are:
	/// 	 defaultValue
	/// 	 unspecified
	/// 
	/// cumulativeWarn
	/// periodicCrit
	/// maxLow
	/// avgMajor
	/// rateHigh
	/// cumulativeRecovering
	/// periodicWarn
	/// minCrit
	/// avgLow
	/// trendMajor
	/// periodicRecovering
	/// minWarn
	/// lastReadingMinor
	/// maxCrit
	/// trendLow
	/// rateMajor
	/// lastReadingRecovering
	/// cumulativeMinor
	/// minRecovering
	/// maxWarn
	/// avgCrit
	/// rateLow
	/// cumulativeHigh
	/// periodicMinor
	/// maxRecovering
	/// avgWarn
	/// trendCrit
	/// lastReadingHigh
	/// periodicHigh
	/// lastReadingMajor
	/// minMinor
	/// avgRecovering
	/// trendWarn
	/// rateCrit
	/// cumulativeMajor
	/// minHigh
	/// maxMinor
	/// trendRecovering
	/// rateWarn
	/// lastReadingLow
	/// cumulativeLow
	/// periodicMajor
	/// maxHigh
	/// avgMinor
	/// rateRecovering
	/// lastReadingCrit
	/// periodicLow
	/// minMajor
	/// avgHigh
	/// trendMinor
	/// cumulativeCrit
	/// minLow
	/// maxMajor
	/// trendHigh
	/// lastReadingWarn
	/// rateMinor
	/// 
	/// </summary>
	public string UnicastThr {
		get {
			return this.unicastThr;
		}
	} // UnicastThr

	public long UnicastTr {
		get {
			return this.unicastTr;
		}
	} // UnicastTr

	public ulong UnicastTrBase {
		get {
			return this.unicastTrBase;
		}
	} // UnicastTrBase

	/// <summary>
	/// Adds the object to this object's children without setting its parent, unlike the constructor
	/// that takes a parent.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	} // AddChild

	/// <summary>
	/// Writes the element under the tag "eqptIngrPkts1w", the same name given to Meta.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "eqptIngrPkts1w", option);
	} // WriteXml

	/// <summary>
	/// The caller may choose a different element name, which is how the same fields can be written
	/// under another tag.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option an unchanged object writes nothing, not even its children. A
		// changed object still writes only the bare element and its children, because every
		// attribute below is gated on All.
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
			return;
		}

		// The attributes follow in alphabetical order by XML name. The inherited dn, rn and status
		// are slotted in among this class's own properties. Keep that order when adding a property
		// so the output stays stable.
		w.WriteStartElement(localName);

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodThr", this.floodThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastThr", this.multicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", this.repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// When rn was never set but dn was, the pattern strips everything up to the last
			// slash. For example, a dn of "a/b/c" gives an rn of "c". A dn without any slash is
			// written whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", this.status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastThr", this.unicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));
		}
		// Children are written after all of this element's attributes, because XmlWriter does not
		// allow attributes once child content has begun.
		childWriteXml(w, option);

		w.WriteEndElement();
	} // WriteXml

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// This must be read before the first MoveToNextAttribute. Once the reader sits on an
		// attribute node, IsEmptyElement no longer describes the element.
		var isEmpty = r.IsEmptyElement;
		// The handle is stored before any parsing and is passed down unchanged to every child
		// loaded below.
		SetHandle(Acihandle);

		while (r.MoveToNextAttribute()) {
			// Each attribute is parsed on its own. A failure affects only that attribute and
			// leaves its field at whatever value it already held.
			try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// XmlConvert.ToUInt16 throws for values outside 0 to 65535, even though
						// CntMeta lists 0-4294967295. A cnt of "70000" therefore lands in
						// xtraProperty instead of in cnt.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "floodAvg":
						this.floodAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodBase":
						this.floodBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":
						this.floodCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodLast":
						this.floodLast = XmlConvert.ToUInt64(r.Value);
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
					case "floodTrBase":
						this.floodTrBase = XmlConvert.ToUInt64(r.Value);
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
					case "multicastBase":
						this.multicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastCum":
						this.multicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastLast":
						this.multicastLast = XmlConvert.ToUInt64(r.Value);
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
					case "multicastTrBase":
						this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// This only falls back to dn if the dn attribute came earlier in the
						// element. When rn is empty and precedes dn, this.dn is still unset, and
						// rn keeps the empty value.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "unicastAvg":
						this.unicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastBase":
						this.unicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastCum":
						this.unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastLast":
						this.unicastLast = XmlConvert.ToUInt64(r.Value);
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
					case "unicastTrBase":
						this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					// Attributes this class does not know are kept rather than dropped. The key
					// has its first character upper-cased, so "fooBar" is stored as "FooBar".
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				// A value that fails conversion, such as a non-number or an out-of-range number,
				// is kept as its raw text under the same upper-cased key as an unknown attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		} // While ends

		// A self-closing element has no end tag. Reading on from here would consume the parent's
		// following siblings as if they were children.
		if (isEmpty) return;

		// After the attribute loop the reader is still positioned inside this element. Each Read
		// steps through its content until this element's own end tag.
		while (r.Read()) {
			// Only this element's end tag reaches here. Each nested child reads up to and
			// including its own end tag inside its recursive LoadFromXml call.
			if (r.NodeType == XmlNodeType.EndElement) break;

			// Text, whitespace and comments between children are skipped. Only elements become
			// child objects.
			if (r.NodeType != XmlNodeType.Element) continue;

			// The child's class is chosen by its XML tag name. The object is added to child before
			// it is loaded, so it is listed even if its loading later throws.
			AciBase aciObj = ClassFactory.CreateObject(r.Name);
			child.Add(aciObj);
			aciObj.LoadFromXml(r, Acihandle);
		} // while ends
	} // LoadFromXml

	public string MakePDn() {
		// Always returns the literal text "None", whatever dn or rn hold.
		return string.Format("None");

	} // MakePDn

	/// <summary>
	/// Lists the same single privilege that is passed to Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[] { "admin" };

	// Managed Object Property declarations

	#region PropertyMetaDeclaration
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",					// Name
		"cnt",																					// ConstName
		typeof(ushort),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	/// <summary>
	/// The dn text is limited to a length between 0 and 256. RnMeta below carries the same bound.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",						// Name
		"dn",																					// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		(uint)0, (uint)256,																		// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg",			// Name
		"floodAvg",																				// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase",			// Name
		"floodBase",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum",			// Name
		"floodCum",																				// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast",			// Name
		"floodLast",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax",			// Name
		"floodMax",																				// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin",			// Name
		"floodMin",																				// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer",			// Name
		"floodPer",																				// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate",			// Name
		"floodRate",																			// ConstName
		typeof(double),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct",			// Name
		"floodSpct",																			// ConstName
		typeof(ushort),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	/// <summary>
	/// The value is a comma-separated list of at most 58 names from the set: up to 57 names each
	/// followed by a comma, then at most one more. Because the last name is optional, an empty
	/// value also matches. MulticastThrMeta and UnicastThrMeta use the same pattern.
	/// </summary>
	public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr",			// Name
		"floodThr",																				// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr",				// Name
		"floodTr",																				// ConstName
		typeof(long),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase",		// Name
		"floodTrBase",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",// Name
		"lastCollOffset",																		// ConstName
		typeof(uint),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	/// <summary>
	/// The text must be a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional milliseconds
	/// and an optional offset that starts with "+". The words "defaultValue" and "never" are
	/// accepted as alternatives to a timestamp.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",					// Name
		"modTs",																				// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",// Allowed value (regex)
		new[] {"defaultValue","never"},															// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg",	// Name
		"multicastAvg",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase",	// Name
		"multicastBase",																		// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum",	// Name
		"multicastCum",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast",	// Name
		"multicastLast",																		// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax",	// Name
		"multicastMax",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin",	// Name
		"multicastMin",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer",	// Name
		"multicastPer",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate",	// Name
		"multicastRate",																		// ConstName
		typeof(double),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct",	// Name
		"multicastSpct",																		// ConstName
		typeof(ushort),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr",	// Name
		"multicastThr",																			// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr",		// Name
		"multicastTr",																			// ConstName
		typeof(long),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase",// Name
		"multicastTrBase",																		// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	/// <summary>
	/// Uses the same timestamp pattern as ModTs but lists no word alternatives. RepIntvStartMeta
	/// below follows the same rule.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",		// Name
		"repIntvEnd",																			// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",	// Name
		"repIntvStart",																			// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",						// Name
		"rn",																					// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		(uint)0, (uint)256,																		// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	/// <summary>
	/// Status is the only property here declared ReadWrite. It accepts up to three of created,
	/// modified and deleted, separated by commas, or an empty value.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",				// Name
		"status",																				// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadWrite,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg",		// Name
		"unicastAvg",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase",		// Name
		"unicastBase",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum",		// Name
		"unicastCum",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast",		// Name
		"unicastLast",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax",		// Name
		"unicastMax",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin",		// Name
		"unicastMin",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer",		// Name
		"unicastPer",																			// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate",		// Name
		"unicastRate",																			// ConstName
		typeof(double),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct",		// Name
		"unicastSpct",																			// ConstName
		typeof(ushort),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr",		// Name
		"unicastThr",																			// ConstName
		typeof(string),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr",			// Name
		"unicastTr",																			// ConstName
		typeof(long),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);

	public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase",	// Name
		"unicastTrBase",																		// ConstName
		typeof(ulong),																			// Type
		_VersionMeta.Version102j,																// Version
		AciPropertyMeta.AccessType.ReadOnly,													// Access Specifier
		null, null,																				// Range minimum and maximum
		null,																					// Allowed value (regex)
		new string[0],																			// Allowed values
		new [] {"0-4294967295"}																	// Range of allowable values
	);
	#endregion

	#region ChildManagementMeta

	#endregion

	/// <summary>
	/// Declares the class OutputOnly, matching ReadOnly access on every property except status. The
	/// property array lists every meta declared above, in the same alphabetical order that WriteXml
	/// uses.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts1w", "eqptIngrPkts1w", "CDeqptIngrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new [] {"admin"}, new [] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
}
}
