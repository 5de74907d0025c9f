/*
 * Holds one set of egress byte, packet and utilization statistics as private fields, fills them
 * from the attributes and child elements of an XML element, and writes them back out as an element
 * with the same attribute names. LoadFromXml walks the attributes, converts each known one into
 * its typed field, and stores unknown names or values that fail conversion in xtraProperty. It
 * then builds child objects through ClassFactory and lets each child read its own subtree.
 * WriteXml emits every attribute only for WriteXmlOption.All, then passes the children to
 * childWriteXml. The static AciPropertyMeta entries and the Meta object describe each attribute's
 * name, type and text pattern without needing an instance.
 */
using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	 ///<summary>
	 /// EqptEgrTotal1qtr paket based class.
	 /// Total egress statistics in the current 15 minute interval
	 ///</summary>
	public class EqptEgrTotal1qtr : ManagedObject {
		/// <summary>
		/// Only LoadFromXml assigns these fields, and the class has no setters. An instance
		/// therefore carries whatever the last parsed element held. A field whose attribute was
		/// absent keeps its type default: 0 for the numeric fields and null for the string fields.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesBase;
		private ulong bytesCum;
		private ulong bytesLast;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateLast;
		private double bytesRateMax;
		private double bytesRateMin;
		private ushort bytesRateSpct;
		/// <summary>
		/// Threshold fields keep the raw attribute text. LoadFromXml does not check the text
		/// against the pattern in the matching AciPropertyMeta.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private double bytesRateTrBase;
		private double bytesRateTtl;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// bytesTr is a signed long, while bytesTrBase is unsigned. The text "-5" loads into
		/// bytesTr, but the same text makes ToUInt64 throw for bytesTrBase, so that value lands in
		/// xtraProperty and bytesTrBase keeps its old value.
		/// </summary>
		private long bytesTr;
		private ulong bytesTrBase;
		private string childAction;
		/// <summary>
		/// cnt is a ushort and holds 0 to 65535. An attribute value such as "70000" overflows in
		/// XmlConvert.ToUInt16 and is stored in xtraProperty instead.
		/// </summary>
		private ushort cnt;
		private uint lastCollOffset;
		/// <summary>
		/// modTs, repIntvEnd and repIntvStart are kept as received text and are never parsed into
		/// DateTime values. No parsing or time-zone handling happens on load or write.
		/// </summary>
		private string modTs;
		private ulong pktsAvg;
		private ulong pktsBase;
		private ulong pktsCum;
		private ulong pktsLast;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private double pktsRateAvg;
		private double pktsRateLast;
		private double pktsRateMax;
		private double pktsRateMin;
		private ushort pktsRateSpct;
		private string pktsRateThr;
		private double pktsRateTr;
		private double pktsRateTrBase;
		private double pktsRateTtl;
		private ushort pktsSpct;
		private string pktsThr;
		private long pktsTr;
		private ulong pktsTrBase;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The utilization min, max, average and last values are bytes and hold 0 to 255. The value
		/// "256" makes XmlConvert.ToByte throw, so that attribute ends up in xtraProperty.
		/// </summary>
		private byte utilAvg;
		private byte utilLast;
		private byte utilMax;
		private byte utilMin;
		private ushort utilSpct;
		private string utilThr;
		/// <summary>
		/// utilTr is the only signed byte field and holds -128 to 127. The value "-3" loads, while
		/// "200" overflows.
		/// </summary>
		private sbyte utilTr;
		private byte utilTrBase;
		/// <summary>
		/// utilTtl is a signed 64-bit field, unlike the byte-sized utilization fields above it.
		/// </summary>
		private long utilTtl;

		/// <summary>
		/// The value 15 is binary 1111, so it sets the lowest four bits of a 32-bit mask.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every field at its default and links the object to no parent. LoadFromXml or the
		/// caller has to supply everything else.
		/// </summary>
		public EqptEgrTotal1qtr() {
		}

		/// <summary>
		/// Links both directions: it records pMo as the parent, then registers this object in pMo's
		/// collection. If pMo is null, the call on pMo throws NullReferenceException unless
		/// SetParentManagedObject has already thrown.
		/// </summary>
		public EqptEgrTotal1qtr(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns FLD_MASK0 to the inherited dirtyMask0 instead of OR-ing it in, so the mask
		/// becomes exactly 15 no matter which bits were set before.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		// meta property access
		public ulong BytesAvg {
			get {
				return bytesAvg;
			}
		}

		public ulong BytesBase {
			get {
				return bytesBase;
			}
		}

		public ulong BytesCum {
			get {
				return bytesCum;
			}
		}

		public ulong BytesLast {
			get {
				return bytesLast;
			}
		}

		public ulong BytesMax {
			get {
				return bytesMax;
			}
		}

		public ulong BytesMin {
			get {
				return bytesMin;
			}
		}

		public ulong BytesPer {
			get {
				return bytesPer;
			}
		}

		public double BytesRate {
			get {
				return bytesRate;
			}
		}

		public double BytesRateAvg {
			get {
				return bytesRateAvg;
			}
		}

		public double BytesRateLast {
			get {
				return bytesRateLast;
			}
		}

		public double BytesRateMax {
			get {
				return bytesRateMax;
			}
		}

		public double BytesRateMin {
			get {
				return bytesRateMin;
			}
		}

		public ushort BytesRateSpct {
			get {
				return bytesRateSpct;
			}
		}

		public string BytesRateThr {
			get {
				return bytesRateThr;
			}
		}

		public double BytesRateTr {
			get {
				return bytesRateTr;
			}
		}

		public double BytesRateTrBase {
			get {
				return bytesRateTrBase;
			}
		}

		public double BytesRateTtl {
			get {
				return bytesRateTtl;
			}
		}

		public ushort BytesSpct {
			get {
				return bytesSpct;
			}
		}

		public string BytesThr {
			get {
				return bytesThr;
			}
		}

		public long BytesTr {
			get {
				return bytesTr;
			}
		}

		public ulong BytesTrBase {
			get {
				return bytesTrBase;
			}
		}

		/// <summary>
		/// This is the only property that is not public, yet WriteXml still writes childAction as
		/// an attribute for WriteXmlOption.All.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public ushort Cnt {
			get {
				return cnt;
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

		public ulong PktsAvg {
			get {
				return pktsAvg;
			}
		}

		public ulong PktsBase {
			get {
				return pktsBase;
			}
		}

		public ulong PktsCum {
			get {
				return pktsCum;
			}
		}

		public ulong PktsLast {
			get {
				return pktsLast;
			}
		}

		public ulong PktsMax {
			get {
				return pktsMax;
			}
		}

		public ulong PktsMin {
			get {
				return pktsMin;
			}
		}

		public ulong PktsPer {
			get {
				return pktsPer;
			}
		}

		public double PktsRate {
			get {
				return pktsRate;
			}
		}

		public double PktsRateAvg {
			get {
				return pktsRateAvg;
			}
		}

		public double PktsRateLast {
			get {
				return pktsRateLast;
			}
		}

		public double PktsRateMax {
			get {
				return pktsRateMax;
			}
		}

		public double PktsRateMin {
			get {
				return pktsRateMin;
			}
		}

		public ushort PktsRateSpct {
			get {
				return pktsRateSpct;
			}
		}

		public string PktsRateThr {
			get {
				return pktsRateThr;
			}
		}

		public double PktsRateTr {
			get {
				return pktsRateTr;
			}
		}

		public double PktsRateTrBase {
			get {
				return pktsRateTrBase;
			}
		}

		public double PktsRateTtl {
			get {
				return pktsRateTtl;
			}
		}

		public ushort PktsSpct {
			get {
				return pktsSpct;
			}
		}

		public string PktsThr {
			get {
				return pktsThr;
			}
		}

		public long PktsTr {
			get {
				return pktsTr;
			}
		}

		public ulong PktsTrBase {
			get {
				return pktsTrBase;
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

		public byte UtilAvg {
			get {
				return utilAvg;
			}
		}

		public byte UtilLast {
			get {
				return utilLast;
			}
		}

		public byte UtilMax {
			get {
				return utilMax;
			}
		}

		public byte UtilMin {
			get {
				return utilMin;
			}
		}

		public ushort UtilSpct {
			get {
				return utilSpct;
			}
		}

		public string UtilThr {
			get {
				return utilThr;
			}
		}

		public sbyte UtilTr {
			get {
				return utilTr;
			}
		}

		public byte UtilTrBase {
			get {
				return utilTrBase;
			}
		}

		public long UtilTtl {
			get {
				return utilTtl;
			}
		}


		/// <summary>
		/// Appends to the inherited child collection without setting the child's parent and without
		/// any duplicate check. This differs from the constructor that takes pMo, which links both
		/// directions.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		/// <summary>
		/// Uses the fixed element name "eqptEgrTotal1qtr", the same XML name given in Meta. The
		/// overload below lets a caller choose a different name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
 			WriteXml(w, "eqptEgrTotal1qtr", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty on an object that is not dirty, nothing is written, not even
		/// an empty element. For any option other than All, the element is written without
		/// attributes, because every attribute below needs All. It still holds whatever
		/// childWriteXml writes.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if ( option == WriteXmlOption.Dirty && !IsDirty() ) {
				return;
			}
			// All attributes must follow WriteStartElement before any child content. XmlWriter
			// throws InvalidOperationException when an attribute is written after child elements,
			// which is why childWriteXml is called only after the last attribute.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// Attributes are written in alphabetical order of their names, the same order as
				// the property list in Meta. XmlConvert formats the numbers in invariant culture,
				// so 1.5 is written as "1.5" on every machine.
				w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesBase", XmlConvert.ToString(bytesBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesLast", XmlConvert.ToString(bytesLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(bytesRateLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(bytesRateMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(bytesRateMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
			}
			if (option == WriteXmlOption.All) {
				// String fields are passed to the writer as they are, with no conversion or
				// pattern check. Whatever LoadFromXml stored goes back out unchanged.
				w.WriteAttributeString("bytesRateThr", bytesRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(bytesRateTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesThr", bytesThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(bytesTrBase));
			}
			if (option == WriteXmlOption.All) {
				// childAction is written from the field even though its getter is only protected
				// internal.
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn comes from the base class and is written before rn. A reader that handles
				// attributes in document order, as LoadFromXml does, therefore has dn set when it
				// reaches an empty rn.
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(pktsRateLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(pktsRateMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(pktsRateMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateThr", pktsRateThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(pktsRateTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsThr", pktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			// The derived rn is only written out. WriteXml does not store it back into the rn
			// field, so rn stays empty on the object.
			if (option == WriteXmlOption.All) {
				// When rn is null or empty and dn is not, rn is taken from dn. The pattern
				// removes everything up to the last slash, so "a/b/c" gives "c". A dn with no
				// slash is written unchanged.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				// status is written like any other attribute. StatusMeta is the only property
				// entry marked ReadWrite.
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilAvg", XmlConvert.ToString(utilAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilLast", XmlConvert.ToString(utilLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilMax", XmlConvert.ToString(utilMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilMin", XmlConvert.ToString(utilMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilSpct", XmlConvert.ToString(utilSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilThr", utilThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilTr", XmlConvert.ToString(utilTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilTrBase", XmlConvert.ToString(utilTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("utilTtl", XmlConvert.ToString(utilTtl));
			}
			// Runs between the last attribute and WriteEndElement so that the children nest inside
			// this element. The same option value is passed on.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It stores the handle
		/// through SetHandle before reading anything, and passes the same handle, null included, to
		/// every child it creates.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This value must be captured before the attribute loop. Once MoveToNextAttribute puts
			// the reader on an attribute node, IsEmptyElement reports false. Without this capture,
			// an empty element would fall into the child loop and consume nodes that belong to the
			// parent.
			Boolean nodeEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled on its own in document order. A failure on one attribute
			// does not stop the loop from reaching the next.
			while(r.MoveToNextAttribute()) {
				// The try covers both the conversion and the assignment. If XmlConvert throws, the
				// field keeps its previous value, and the catch stores the raw text in
				// xtraProperty.
				try {
				switch (r.Name) {
				case "bytesAvg":
					// ToUInt64 accepts 0 up to 18446744073709551615. The text "-1" throws
					// OverflowException, and "1.5" throws FormatException, so bytesAvg is
					// unchanged and xtraProperty gets the text under the key built from
					// "bytesAvg".
					bytesAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesBase":
					bytesBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesCum":
					bytesCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesLast":
					bytesLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesMax":
					bytesMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesMin":
					bytesMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesPer":
					bytesPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "bytesRate":
					bytesRate = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateAvg":
					bytesRateAvg = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateLast":
					bytesRateLast = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateMax":
					bytesRateMax = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateMin":
					bytesRateMin = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateSpct":
					bytesRateSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "bytesRateThr":
					// Threshold text is stored without checking it against BytesRateThrMeta's
					// pattern, so any string is accepted here.
					bytesRateThr = r.Value;
					break;
				case "bytesRateTr":
					bytesRateTr = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateTrBase":
					bytesRateTrBase = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesRateTtl":
					bytesRateTtl = XmlConvert.ToDouble(r.Value);
					break;
				case "bytesSpct":
					bytesSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "bytesThr":
					bytesThr = r.Value;
					break;
				case "bytesTr":
					bytesTr = XmlConvert.ToInt64(r.Value);
					break;
				case "bytesTrBase":
					bytesTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "childAction":
					childAction = r.Value;
					break;
				case "cnt":
					// The text "65535" fits in cnt, while "65536" throws and goes to xtraProperty.
					cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					// dn is stored raw. It has to be read before an empty rn attribute for rn to
					// be derived from it.
					dn = r.Value;
					break;
				case "lastCollOffset":
					lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "modTs":
					// modTs is stored as raw text, so a value that does not match ModTsMeta's
					// timestamp pattern is still accepted.
					modTs = r.Value;
					break;
				case "pktsAvg":
					pktsAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsBase":
					pktsBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsCum":
					pktsCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsLast":
					pktsLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsMax":
					pktsMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsMin":
					pktsMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsPer":
					pktsPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsRate":
					pktsRate = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateAvg":
					pktsRateAvg = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateLast":
					pktsRateLast = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateMax":
					pktsRateMax = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateMin":
					pktsRateMin = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateSpct":
					pktsRateSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "pktsRateThr":
					pktsRateThr = r.Value;
					break;
				case "pktsRateTr":
					pktsRateTr = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateTrBase":
					pktsRateTrBase = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsRateTtl":
					pktsRateTtl = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsSpct":
					pktsSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "pktsThr":
					pktsThr = r.Value;
					break;
				case "pktsTr":
					pktsTr = XmlConvert.ToInt64(r.Value);
					break;
				case "pktsTrBase":
					pktsTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "repIntvEnd":
					repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					repIntvStart = r.Value;
					break;
				case "rn":
					// An empty rn is derived only if dn was already read. With an empty rn and no
					// dn yet, rn becomes the empty attribute text. The pattern tracks square
					// brackets with the balancing group d, so a slash inside brackets is not
					// treated as a separator: "a/b[c/d]" gives "b[c/d]", and "a/[b/c]/d" gives
					// "d".
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "utilAvg":
					utilAvg = XmlConvert.ToByte(r.Value);
					break;
				case "utilLast":
					utilLast = XmlConvert.ToByte(r.Value);
					break;
				case "utilMax":
					utilMax = XmlConvert.ToByte(r.Value);
					break;
				case "utilMin":
					utilMin = XmlConvert.ToByte(r.Value);
					break;
				case "utilSpct":
					utilSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "utilThr":
					utilThr = r.Value;
					break;
				case "utilTr":
					// The text "-1" loads into utilTr, while "200" overflows sbyte and is stored
					// in xtraProperty.
					utilTr = XmlConvert.ToSByte(r.Value);
					break;
				case "utilTrBase":
					utilTrBase = XmlConvert.ToByte(r.Value);
					break;
				case "utilTtl":
					utilTtl = XmlConvert.ToInt64(r.Value);
					break;
				default:
					// Any attribute name not listed above is kept in xtraProperty under the key
					// Utils.FirstCharUpper makes from it. If Add throws, for example because the
					// key is already present, the catch below stores the value through the indexer
					// instead.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					// The catch has no filter and handles every exception from the case bodies.
					// The indexer replaces any entry already held under that key, so the last
					// failing value for a name wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content to read. Returning here leaves the reader on the
			// last attribute, and the caller's next Read moves past the element.
			if ( nodeEmpty )  { return; }

			 // The first Read leaves the attribute nodes and moves onto the first content node of
			 // this element.
			 while (r.Read()) {
				// Returns at the first end tag seen at this level, taken to be this element's own.
				// This relies on each child's LoadFromXml consuming its subtree up to its own end
				// tag, as this class's version does.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) { continue; }
				// The child is added to the collection before it loads. If its LoadFromXml throws,
				// a partly filled child stays in the collection and the exception propagates out
				// of this method.
				AciBase value = ClassFactory.CreateObject(r.Name);
				child.Add(value);
				value.LoadFromXml(r, Acihandle);
			 }
		}

		/// <summary>
		/// Always returns "None", whatever dn, rn or the parent hold.
		/// </summary>
		public string MakePDn() {
			return "None";
		}

		/// <summary>
		/// Lists the single privilege "admin". This array is a separate object from the privilege
		/// array passed to Meta, so replacing an element of one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = new string [] {"admin"};

		/// <summary>
		/// Each entry pairs the property name used by a getter with the attribute name used in
		/// WriteXml and LoadFromXml, plus the CLR type of the field, a version marker and the
		/// access type. In this entry and the others in the list below, the pattern slot is null
		/// for numeric fields.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// The pattern is a comma-separated list of flag names, all drawn from the same set: up to
		/// 57 names each followed by a comma, then one optional final name. For example,
		/// "maxCrit,avgWarn" fits. Both parts are optional, so the empty string also fits.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// Dn and Rn are the only entries that pass 0x0 and 256 in the two slots after the access
		/// type. All the other entries pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// The timestamp pattern takes a four-digit year, a month from 01 to 12, a two-digit day,
		/// an hour from 00 to 23, minutes, seconds, an optional three-digit fraction and an
		/// optional offset written with a plus sign. ModTs is also the only entry with a non-empty
		/// list, "defaultValue" and "never", in the slot after the pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// Both interval boundaries use the same timestamp pattern as ModTs, with an empty list in
		/// the following slot.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// This is the only entry marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas, so "created,modified" fits.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		/// <summary>
		/// The byte-typed entries for the utilization values record the field type, which limits
		/// what LoadFromXml can parse to 0 to 255.
		/// </summary>
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 

		public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}); 



		/// <summary>
		/// Holds the class name, the element name "eqptEgrTotal1qtr" that WriteXml uses by default,
		/// a second identifier, the version marker, OutputOnly access and the admin privilege. The
		/// property entries appear in the same alphabetical order WriteXml uses, and none is listed
		/// for childAction even though WriteXml writes it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1qtr", "eqptEgrTotal1qtr", "CDeqptEgrTotal1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta }); 
	}
}
