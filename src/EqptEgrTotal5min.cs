/*
 * Turns one XML element of a counter record into typed fields and back again. LoadFromXml parses
 * each known attribute with the matching XmlConvert reader, keeps unknown or unparsable attributes
 * as text in xtraProperty, and builds child objects recursively through ClassFactory. WriteXml
 * emits the same attributes in the same order and then the children. The private fields are
 * reachable only through getters, so a parse is the only way their values change. The static
 * AciPropertyMeta and AciMoMeta objects describe each attribute's name, type, access and allowed
 * pattern, and the WriteXmlOption.Dirty path decides whether WriteXml writes anything at all.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Every statistic is a private field with a getter and no setter. The base supplies dn, rn,
    /// status, child, xtraProperty and dirtyMask0, which the methods below read and write alongside
    /// these fields.
    /// </summary>
    public class EqptEgrTotal5min : ManagedObject
	{
		/// <summary>
		/// Assigns the whole FLD_MASK0 constant instead of OR-ing bits into the mask, so any
		/// earlier contents of dirtyMask0 are replaced. The child objects are not touched.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Creates a detached object in which every numeric field is zero and every string field is
		/// null until LoadFromXml fills them. No parent link is made.
		/// </summary>
		public EqptEgrTotal5min() {
		}
		/// <summary>
		/// Links both ways: it first records pMo as this object's parent, then registers this
		/// object in pMo's own collection. A null pMo throws no later than the AddManagedObject
		/// call.
		/// </summary>
		public EqptEgrTotal5min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Like every getter below, returns the value last parsed by LoadFromXml, or the type's
		/// default (0 here) if the attribute never arrived. A failed parse keeps the earlier value
		/// instead of resetting it.
		/// </summary>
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
		
		/// <summary>
		/// The cumulative, base, last, max, min and per counters are each unsigned 64-bit, and
		/// their getters return them as stored, with no scaling or unit conversion.
		/// </summary>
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
		
		/// <summary>
		/// Parsed with XmlConvert.ToUInt64 like the counters above, so it rejects fractions and
		/// minus signs.
		/// </summary>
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
		
		/// <summary>
		/// The Spct values are ushort, so an attribute above 65535 overflows during parsing. The
		/// text is then kept in xtraProperty and this value stays unchanged.
		/// </summary>
		public ushort BytesRateSpct {
			get {
				return bytesRateSpct;
			}
		}
		
		/// <summary>
		/// Threshold values are kept as the raw attribute text. Nothing in this class checks them
		/// against the comma-separated pattern in BytesRateThrMeta.
		/// </summary>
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
		
		/// <summary>
		/// ushort, parsed with XmlConvert.ToUInt16, so its range is 0 to 65535.
		/// </summary>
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
		
		/// <summary>
		/// Signed, unlike BytesTrBase, so a value such as "-42" parses here while the same text
		/// fails for BytesTrBase.
		/// </summary>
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
		/// Not public: it is visible only to derived classes and to the same assembly. It is still
		/// read from and written to XML like the public values.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}
		
		/// <summary>
		/// ushort, so 0 to 65535; larger text falls back to xtraProperty.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}
		
		/// <summary>
		/// uint, parsed with XmlConvert.ToUInt32.
		/// </summary>
		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}
		
		/// <summary>
		/// Kept as text. ModTsMeta gives a timestamp pattern and the extra values "defaultValue"
		/// and "never", but no check happens here.
		/// </summary>
		public string ModTs {
			get {
				return modTs;
			}
		}
		
		/// <summary>
		/// The packet statistics mirror the byte statistics one for one, with the same CLR types
		/// and the same XmlConvert parsers.
		/// </summary>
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
		
		/// <summary>
		/// As with the byte rates, these are doubles that can hold fractions, NaN or infinities.
		/// </summary>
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
		
		/// <summary>
		/// Both interval bounds are raw strings; parse them yourself before comparing them as
		/// times.
		/// </summary>
		public string RepIntvEnd {
			get {
				return repIntvEnd;
			}
		}
		
		/// <summary>
		/// Start and end are separate strings, and nothing here checks that the start comes before
		/// the end.
		/// </summary>
		public string RepIntvStart {
			get {
				return repIntvStart;
			}
		}
		
		/// <summary>
		/// The utilization values are bytes, so 0 to 255. An attribute such as "300" throws
		/// OverflowException during parsing, is caught, and ends up in xtraProperty.
		/// </summary>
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
		
		/// <summary>
		/// ushort like the other Spct values.
		/// </summary>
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
		
		/// <summary>
		/// The only sbyte here, so its range is -128 to 127; it parses "-5" but not "200".
		/// </summary>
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
		
		/// <summary>
		/// long, unlike the other util values; parsed with XmlConvert.ToInt64.
		/// </summary>
		public long UtilTtl {
			get {
				return utilTtl;
			}
		}
		
		/// <summary>
		/// Casts to AciBase before adding, so an argument that is not an AciBase throws
		/// InvalidCastException, while null passes the cast and is added as is. Unlike the parent
		/// constructor, it does not set a parent on mo.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses "eqptEgrTotal5min" as the element name, the same name given to Meta as its second
		/// argument; the overload below does the work.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "eqptEgrTotal5min", option);
		}
		
		/// <summary>
		/// Writes one element named localName. With WriteXmlOption.All, every attribute and then
		/// the children are written. Under Dirty, a clean object writes nothing. Under any other
		/// option, or under Dirty for a dirty object, only the bare element and its children are
		/// written, because every attribute line requires All.
		/// </summary>
		public override void WriteXml(XmlWriter w
			, string localName
			, WriteXmlOption option = WriteXmlOption.All) {
			
			// Returns before WriteStartElement, so a clean object under Dirty leaves no element
			// and writes none of its children either.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			
			// Must come before any WriteAttributeString, and every attribute call must come before
			// childWriteXml, because XmlWriter accepts attributes only while the start tag is
			// still open.
			w.WriteStartElement(localName);
			
			// Numeric values go through XmlConvert.ToString, which formats independently of the
			// current culture, so LoadFromXml's XmlConvert parsers can read them back. For
			// example, a double 0.5 is written as "0.5" even where the local decimal separator is
			// a comma.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(bytesBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(bytesLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(bytesRateAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(bytesRateLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(bytesRateMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(bytesRateMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(bytesRateSpct));
			// String fields are written unconverted. The attribute order here matches
			// propertyIndex.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", bytesRateThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(bytesRateTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(bytesRateTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(bytesRateTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
			// Signed long, so a negative value is written with a leading minus sign.
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(bytesTrBase));
			// childAction is included in full output even though its getter is not public.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			// dn is written as held; rn below is derived from it when rn itself is empty.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(pktsBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(pktsLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(pktsRateAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(pktsRateLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(pktsRateMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(pktsRateMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(pktsRateSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", pktsRateThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(pktsRateTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(pktsRateTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(pktsRateTtl));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", pktsThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(pktsTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// If rn is null or empty and dn is not, this writes dn with everything up to and
			// including the last top-level '/' removed. A '/' inside square brackets does not
			// count, because the balancing group d counts open brackets and (?(d)(?!)) rejects a
			// cut while any bracket is still open. For example, "a/b-[x/y]/c" gives "c", and
			// "a/b-[x/y]" gives "b-[x/y]". A dn with no top-level '/' is written unchanged, and
			// the field rn itself is not updated.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)&&!string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			// status is the only property whose meta marks it ReadWrite.
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Byte values are written as plain integers from 0 to 255.
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(utilAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilLast", System.Xml.XmlConvert.ToString(utilLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(utilMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(utilMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(utilSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilThr", utilThr);
			// A negative sbyte is written with a leading minus, which XmlConvert.ToSByte reads
			// back.
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(utilTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilTrBase", System.Xml.XmlConvert.ToString(utilTrBase));
			// utilTtl is the last attribute; everything written after it belongs to the children.
			if (option == WriteXmlOption.All) w.WriteAttributeString("utilTtl", System.Xml.XmlConvert.ToString(utilTtl));
			

			// Children are written after every attribute of this element and before its end tag,
			// so they nest inside it. The same option is passed on.
			childWriteXml(w, option);
			// There is no early return between the start and end calls, so the element is closed
			// unless one of the writes throws.
			w.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader positioned on this object's start element. It reads the attributes
		/// first; then, unless the element was empty, it walks the content, creating one child per
		/// nested element, and returns at the end tag. Acihandle is stored before parsing and
		/// passed unchanged to every child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
			// IsEmptyElement reports false, so reading it later would send an empty element into
			// the content loop and consume the nodes that follow it.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Visits each attribute once in document order. A field already set by an earlier load
			// is overwritten only when its attribute appears again.
			while (r.MoveToNextAttribute()) {
				// The try covers both the typed parse and the xtraProperty.Add in default, so a
				// failure in either is handled by the catch.
				try {
					// Matching is on the exact, case-sensitive attribute name; a name that differs
					// only in case goes to default.
					switch(r.Name) {
						case "bytesAvg":
							// XmlConvert.ToUInt64 throws on an empty string, a minus sign or a
							// value above the ulong range, and in each case bytesAvg keeps its
							// earlier value.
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
							// A value beyond 65535 throws here and is handled by the catch.
							bytesRateSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bytesRateThr":
							// String attributes never throw here, so they always land in their
							// fields, the empty string included.
							bytesRateThr = (r.Value);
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
							bytesThr = (r.Value);
							break;
						case "bytesTr":
							// Parsed as signed 64-bit, so "-1" is valid here.
							bytesTr = XmlConvert.ToInt64(r.Value);
							break;
						case "bytesTrBase":
							bytesTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "childAction":
							childAction = (r.Value);
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = (r.Value);
							break;
						case "lastCollOffset":
							// Parsed as uint, so negatives and values above 4294967295 throw and
							// go to xtraProperty.
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = (r.Value);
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
							pktsRateThr = (r.Value);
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
							pktsThr = (r.Value);
							break;
						case "pktsTr":
							// Signed, like bytesTr.
							pktsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "pktsTrBase":
							pktsTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "repIntvEnd":
							// Kept verbatim, with no format check.
							repIntvEnd = (r.Value);
							break;
						case "repIntvStart":
							repIntvStart = (r.Value);
							break;
						// The derived form uses the same bracket-aware pattern as WriteXml. With
						// dn "a/b-[x/y]", an empty rn becomes "b-[x/y]", because the '/' inside
						// the brackets does not count.
						case "rn":
							// When rn is empty, it is derived from dn by removing everything up to
							// and including the last '/'. This only works if the dn attribute came
							// earlier in the same element or was set before this call; if dn is
							// still null or empty, rn keeps the empty value it was given.
							rn = string.IsNullOrEmpty(r.Value)&&!string.IsNullOrEmpty(dn)?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):(r.Value);
							break;
						case "status":
							// status is stored as received; any comma-separated value is accepted
							// here.
							status = (r.Value);
							break;
						case "utilAvg":
							// Byte parse: "256" or "-1" throws, and the raw text is kept in
							// xtraProperty.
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
							// ushort, so 0 to 65535.
							utilSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "utilThr":
							utilThr = (r.Value);
							break;
						case "utilTr":
							// XmlConvert.ToSByte, with a range of -128 to 127.
							utilTr = XmlConvert.ToSByte(r.Value);
							break;
						case "utilTrBase":
							// Unsigned even though utilTr is signed, so "-1" fails here but parses
							// for utilTr.
							utilTrBase = XmlConvert.ToByte(r.Value);
							break;
						case "utilTtl":
							utilTtl = XmlConvert.ToInt64(r.Value);
							break;

						default:
							// An attribute this class does not model is kept as raw text, keyed by
							// Utils.FirstCharUpper of its name, so it is not dropped. None of the
							// attribute lines in WriteXml read xtraProperty.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Reached when a typed parse throws or when Add in default throws. It stores
					// the raw text by indexer instead of Add, so this path does not depend on the
					// key being new. The matching field keeps its earlier value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag to read, so the method stops here.
			if (isEmptyElement) return;
			// Each Read advances to the next node inside this element; text, comments and
			// whitespace are skipped below.
			while(r.Read()) {
				// The first EndElement seen here is taken as this element's own end tag. That
				// holds only if each child's LoadFromXml leaves the reader on the child's end tag
				// or on its last attribute; otherwise a child's end tag would end this loop early.
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
	
				// Builds the child's type from the element name through ClassFactory.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				// Added before it is loaded, so it stays in the list even if its load throws.
				child.Add(ch);
				// Recurses with the same handle. The next Read in this loop then moves past the
				// child.
				ch.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Returns the fixed text "None": string.Format with no arguments yields the format string,
		/// and no part of dn is used.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
		
		/// <summary>
		/// A separate array from the one passed to Meta, so changing either leaves the other as it
		/// is; both list "admin".
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		
		/// <summary>
		/// Each AciPropertyMeta takes the C# property name, the XML attribute name, the CLR type, a
		/// version marker, the access type, two optional bounds (null here), an optional value
		/// pattern, a list of named values and a range list. Every meta in this class passes the
		/// same range string.
		/// </summary>
		public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// The CLR type given here matches the field and the XmlConvert parser used in LoadFromXml;
		/// it is double for the rate values.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// The pattern accepts a comma-separated list of the named threshold states: up to 57 names
		/// each followed by a comma, then at most one more. Both parts are optional, so it also
		/// matches an empty string. The other Thr metas pass the same list.
		/// </summary>
		public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Dn and Rn are the only metas with bounds set, 0 and 256; every other meta passes null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// The pattern is a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
		/// minute and second 00 to 59, an optional three-digit fraction after '.', and an optional
		/// offset written only with '+'. "defaultValue" and "never" are listed as named values
		/// besides it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Each packet meta repeats its byte counterpart with only the names changed.
		/// </summary>
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Same timestamp pattern as ModTsMeta, but with no named values.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Rn has no pattern; WriteXml and LoadFromXml fill an empty rn from dn instead.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// The only meta with ReadWrite access. Its pattern allows up to three of created, modified
		/// and deleted separated by commas, or an empty value.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// The sbyte type matches the signed parse of utilTr.
		/// </summary>
		public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Last property meta; its long type matches the ToInt64 parse of utilTtl.
		/// </summary>
		public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" } );
		
		/// <summary>
		/// Class-level description: the class name, the element name WriteXml uses, a further name
		/// string, the version marker, OutputOnly access, an empty list, the "admin" privilege, and
		/// the property metas in attribute order. It lists dn, rn and status but has no entry for
		/// childAction, which WriteXml still writes.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal5min", "eqptEgrTotal5min", "CDeqptEgrTotal5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta });
		
		/// <summary>
		/// Backing fields for the getters above. Each is assigned only in LoadFromXml and read only
		/// by its getter and WriteXml.
		/// </summary>
		private ulong bytesAvg;
		private ulong bytesBase;
		private ulong bytesCum;
		private ulong bytesLast;
		private ulong bytesMax;
		private ulong bytesMin;
		private ulong bytesPer;
		/// <summary>
		/// The double fields hold the rate statistics and may hold NaN or infinities if the XML
		/// said so.
		/// </summary>
		private double bytesRate;
		private double bytesRateAvg;
		private double bytesRateLast;
		private double bytesRateMax;
		private double bytesRateMin;
		private ushort bytesRateSpct;
		/// <summary>
		/// String fields stay null until their attribute is read; WriteXml passes them straight to
		/// WriteAttributeString.
		/// </summary>
		private string bytesRateThr;
		private double bytesRateTr;
		private double bytesRateTrBase;
		private double bytesRateTtl;
		private ushort bytesSpct;
		private string bytesThr;
		/// <summary>
		/// The trend values bytesTr and pktsTr are signed long, while their Base counterparts are
		/// ulong.
		/// </summary>
		private long bytesTr;
		private ulong bytesTrBase;
		/// <summary>
		/// Set only from the childAction attribute.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		/// <summary>
		/// modTs is kept as text and is not parsed into a date type.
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
		/// <summary>
		/// The interval bounds are strings, like modTs.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The util values fit in a byte, except utilTr (sbyte), utilSpct (ushort) and utilTtl
		/// (long).
		/// </summary>
		private byte utilAvg;
		private byte utilLast;
		private byte utilMax;
		private byte utilMin;
		private ushort utilSpct;
		private string utilThr;
		private sbyte utilTr;
		private byte utilTrBase;
		private long utilTtl;
		/// <summary>
		/// The full mask MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xFu;
		/// <summary>
		/// Maps each attribute name to a position from 0 to 59, in the order WriteXml writes the
		/// attributes. It is static, shared by all instances, and not read by any method in this
		/// class.
		/// </summary>
		static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {
				{"bytesAvg", 0},
				{"bytesBase", 1},
				{"bytesCum", 2},
				{"bytesLast", 3},
				{"bytesMax", 4},
				{"bytesMin", 5},
				{"bytesPer", 6},
				{"bytesRate", 7},
				{"bytesRateAvg", 8},
				{"bytesRateLast", 9},
				{"bytesRateMax", 10},
				{"bytesRateMin", 11},
				{"bytesRateSpct", 12},
				{"bytesRateThr", 13},
				{"bytesRateTr", 14},
				{"bytesRateTrBase", 15},
				{"bytesRateTtl", 16},
				{"bytesSpct", 17},
				{"bytesThr", 18},
				{"bytesTr", 19},
				{"bytesTrBase", 20},
				{"childAction", 21},
				{"cnt", 22},
				{"dn", 23},
				{"lastCollOffset", 24},
				{"modTs", 25},
				{"pktsAvg", 26},
				{"pktsBase", 27},
				{"pktsCum", 28},
				{"pktsLast", 29},
				{"pktsMax", 30},
				{"pktsMin", 31},
				{"pktsPer", 32},
				{"pktsRate", 33},
				{"pktsRateAvg", 34},
				{"pktsRateLast", 35},
				{"pktsRateMax", 36},
				{"pktsRateMin", 37},
				{"pktsRateSpct", 38},
				{"pktsRateThr", 39},
				{"pktsRateTr", 40},
				{"pktsRateTrBase", 41},
				{"pktsRateTtl", 42},
				{"pktsSpct", 43},
				{"pktsThr", 44},
				{"pktsTr", 45},
				{"pktsTrBase", 46},
				{"repIntvEnd", 47},
				{"repIntvStart", 48},
				{"rn", 49},
				{"status", 50},
				{"utilAvg", 51},
				{"utilLast", 52},
				{"utilMax", 53},
				{"utilMin", 54},
				{"utilSpct", 55},
				{"utilThr", 56},
				{"utilTr", 57},
				{"utilTrBase", 58},
				{"utilTtl", 59},
			};
	}
	
}
