/*
 * Holds one output-only object made of byte and packet statistics attributes, plus the inherited
 * dn, rn and status. It has getters but no setters, so its fields change only through LoadFromXml.
 * LoadFromXml copies each XML attribute into its typed field and sends unknown or unparseable
 * attributes to xtraProperty. It then builds child objects through ClassFactory for nested
 * elements. WriteXml emits the same attributes in a fixed alphabetical order, followed by the
 * children. The static AciPropertyMeta fields describe each property's type, access, pattern and
 * range, and Meta gathers them; an empty rn is rebuilt from dn on both load and write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Derives from ManagedObject, whose dn, rn, status, child, xtraProperty and dirtyMask0 members
/// this class reads and writes without declaring them.
/// </summary>
public class CoppAllow1mo : ManagedObject {	
	/// <summary>
	/// The seven UInt64 byte fields take whole non-negative numbers. A value such as "-1" or "2.5"
	/// fails XmlConvert.ToUInt64 and is kept only in xtraProperty, leaving the field at its
	/// previous value, which is zero on a new object.
	/// </summary>
	private UInt64 bytesAvg;
	private UInt64 bytesBase;
	private UInt64 bytesCum;
	private UInt64 bytesLast;
	private UInt64 bytesMax;
	private UInt64 bytesMin;
	private UInt64 bytesPer;
	/// <summary>
	/// Rate fields are double and are parsed and printed with XmlConvert. They therefore use
	/// culture-invariant text with a dot as decimal separator and "INF", "-INF" or "NaN" for
	/// special values.
	/// </summary>
	private double bytesRate;
	private double bytesRateAvg;
	private double bytesRateLast;
	private double bytesRateMax;
	private double bytesRateMin;
	/// <summary>
	/// Spct fields are UInt16, so attribute values above 65535 overflow on load and survive only as
	/// raw strings in xtraProperty.
	/// </summary>
	private UInt16 bytesRateSpct;
	/// <summary>
	/// Threshold fields stay as raw strings. Their intended shape is the comma-separated name list
	/// in BytesRateThrMeta, but LoadFromXml assigns whatever text arrives without checking it.
	/// </summary>
	private string bytesRateThr;
	private double bytesRateTr;
	private double bytesRateTrBase;
	private double bytesRateTtl;
	private UInt16 bytesSpct;
	private string bytesThr;
	/// <summary>
	/// bytesTr is a signed Int64 while bytesTrBase is unsigned, so a negative trend value loads,
	/// whereas a negative base value fails to parse.
	/// </summary>
	private Int64 bytesTr;
	private UInt64 bytesTrBase;
	/// <summary>
	/// childAction is loaded and written like every other attribute but is exposed only through a
	/// protected internal getter.
	/// </summary>
	private string childAction;
	/// <summary>
	/// cnt is UInt16. For a value of "70000", XmlConvert.ToUInt16 throws OverflowException, the
	/// catch in LoadFromXml stores "70000" in xtraProperty, and cnt keeps its old value.
	/// </summary>
	private UInt16 cnt;
	/// <summary>
	/// lastCollOffset is a UInt32 parsed with XmlConvert.ToUInt32, so it accepts 0 through
	/// 4294967295.
	/// </summary>
	private uint lastCollOffset;
	/// <summary>
	/// modTs is kept as text; the timestamp pattern in ModTsMeta is not applied when loading.
	/// </summary>
	private string modTs;
	/// <summary>
	/// The pkts fields mirror the bytes fields one for one in type, parsing and output. A change to
	/// one group usually needs the same change in the other, in the field list, LoadFromXml,
	/// WriteXml, the getters and the meta list.
	/// </summary>
	private UInt64 pktsAvg;
	private UInt64 pktsBase;
	private UInt64 pktsCum;
	private UInt64 pktsLast;
	private UInt64 pktsMax;
	private UInt64 pktsMin;
	private UInt64 pktsPer;
	private double pktsRate;
	private double pktsRateAvg;
	private double pktsRateLast;
	private double pktsRateMax;
	private double pktsRateMin;
	private UInt16 pktsRateSpct;
	private string pktsRateThr;
	private double pktsRateTr;
	private double pktsRateTrBase;
	private double pktsRateTtl;
	private UInt16 pktsSpct;
	private string pktsThr;
	private Int64 pktsTr;
	private UInt64 pktsTrBase;
	/// <summary>
	/// Interval bounds are strings, copied verbatim from XML and written back unchanged.
	/// </summary>
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// MarkDirty assigns this constant to dirtyMask0, which sets its low four bits.
	/// </summary>
	private const UInt32 FLD_MASK0 = 15U;
	private static Dictionary<string, int> propertyIndex;

	/// <summary>
	/// Leaves every field at its default: zero for numbers, null for strings.
	/// </summary>
	public CoppAllow1mo() : base() { }
	/// <summary>
	/// Links the new object into a parent by setting the parent reference on this object first and
	/// then letting the parent register it. pMo must not be null, because its AddManagedObject is
	/// called directly.
	/// </summary>
	public CoppAllow1mo(ManagedObject pMo) : base() {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Assigns rather than ORs, so dirtyMask0 ends up exactly 15 whatever bits it held before.
	/// WriteXml with the Dirty option relies on the base IsDirty to decide whether to write
	/// anything.
	/// </summary>
	public override void  MarkDirty() { dirtyMask0 = FLD_MASK0;}
	
    protected internal string ChildAction { get { return childAction; } }
	/// <summary>
	/// Every getter here returns its field directly. With no setters, a value changes only when
	/// LoadFromXml sees the matching attribute.
	/// </summary>
	public UInt64 BytesAvg { get { return bytesAvg; } }
	
	public UInt64 BytesBase { get { return bytesBase; } }
	
	public UInt64 BytesCum { get { return bytesCum; } }
	
	public UInt64 BytesLast { get { return bytesLast; } }
	
	public UInt64 BytesMax { get { return bytesMax; } }
	
	public UInt64 BytesMin { get { return bytesMin; } }
	
	public UInt64 BytesPer { get { return bytesPer; } }
	
	public double BytesRate { get { return bytesRate; } }
	
	public double BytesRateAvg { get { return bytesRateAvg; } }
	
	public double BytesRateLast { get { return bytesRateLast; } }
	
	public double BytesRateMax { get { return bytesRateMax; } }
	
	public double BytesRateMin { get { return bytesRateMin; } }
	
	public UInt16 BytesRateSpct { get { return bytesRateSpct; } }
	
	public string BytesRateThr { get { return bytesRateThr; } }
	
	public double BytesRateTr { get { return bytesRateTr; } }
	
	public double BytesRateTrBase { get { return bytesRateTrBase; } }
	
	public double BytesRateTtl { get { return bytesRateTtl; } }
	
	public UInt16 BytesSpct { get { return bytesSpct; } }
	
	public string BytesThr { get { return bytesThr; } }
	
	public Int64 BytesTr { get { return bytesTr; } }
	
	public UInt64 BytesTrBase { get { return bytesTrBase; } }
	
    /// <summary>
    /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException and is not
    /// added. The object is appended to child without setting its parent, unlike the constructor
    /// that takes a parent.
    /// </summary>
    public void  AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
    
	public UInt16 Cnt { get { return cnt; } }
	
	    /// <summary>
	    /// Writes this object under the element name "coppAllow1mo", which is also the XML name
	    /// given to Meta, by delegating to the overload that takes a name.
	    /// </summary>
	    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
      WriteXml(w, "coppAllow1mo", option);
    }

    /// <summary>
    /// Skips output entirely for a clean object under Dirty. Otherwise it opens the element, writes
    /// attributes only for the All option, lets childWriteXml write nested objects with the same
    /// option, and closes the element. A dirty object under Dirty therefore produces an element
    /// with children but no attributes.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
      // Returns before WriteStartElement, so a clean object under Dirty leaves no trace at all,
      // not even an empty element.
      if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
      w.WriteStartElement(localName);
      // Each attribute line tests the option again and each requires All, so any other option
      // value writes none of them. Numbers go through XmlConvert.ToString, giving
      // culture-invariant text that the XmlConvert parsers in LoadFromXml read back.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesAvg", XmlConvert.ToString(bytesAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesBase", XmlConvert.ToString(bytesBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesCum", XmlConvert.ToString(bytesCum));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesLast", XmlConvert.ToString(bytesLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesMax", XmlConvert.ToString(bytesMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesMin", XmlConvert.ToString(bytesMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesPer", XmlConvert.ToString(bytesPer));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRate", XmlConvert.ToString(bytesRate));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateAvg", XmlConvert.ToString(bytesRateAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateLast", XmlConvert.ToString(bytesRateLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateMax", XmlConvert.ToString(bytesRateMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateMin", XmlConvert.ToString(bytesRateMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateSpct", XmlConvert.ToString(bytesRateSpct));
      // String fields are passed as they are, and XmlWriter escapes characters such as ampersands
      // and quotes in attribute values.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateThr", bytesRateThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateTr", XmlConvert.ToString(bytesRateTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateTrBase", XmlConvert.ToString(bytesRateTrBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesRateTtl", XmlConvert.ToString(bytesRateTtl));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesSpct", XmlConvert.ToString(bytesSpct));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesThr", bytesThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesTr", XmlConvert.ToString(bytesTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"bytesTrBase", XmlConvert.ToString(bytesTrBase));
      // childAction is written and later read back by LoadFromXml like any other attribute.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"childAction", childAction);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"cnt", XmlConvert.ToString(cnt));
      // dn is written before rn because attributes follow alphabetical order. When this output is
      // loaded again, the rn case in LoadFromXml sees dn already set and can derive an empty rn
      // from it.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"dn", dn);
      // Uses the UInt32 overload of XmlConvert.ToString, matching the ToUInt32 parse on load.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"lastCollOffset", XmlConvert.ToString(lastCollOffset));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"modTs", modTs);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsAvg", XmlConvert.ToString(pktsAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsBase", XmlConvert.ToString(pktsBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsCum", XmlConvert.ToString(pktsCum));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsLast", XmlConvert.ToString(pktsLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsMax", XmlConvert.ToString(pktsMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsMin", XmlConvert.ToString(pktsMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsPer", XmlConvert.ToString(pktsPer));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRate", XmlConvert.ToString(pktsRate));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateAvg", XmlConvert.ToString(pktsRateAvg));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateLast", XmlConvert.ToString(pktsRateLast));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateMax", XmlConvert.ToString(pktsRateMax));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateMin", XmlConvert.ToString(pktsRateMin));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateSpct", XmlConvert.ToString(pktsRateSpct));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateThr", pktsRateThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateTr", XmlConvert.ToString(pktsRateTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateTrBase", XmlConvert.ToString(pktsRateTrBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsRateTtl", XmlConvert.ToString(pktsRateTtl));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsSpct", XmlConvert.ToString(pktsSpct));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsThr", pktsThr);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsTr", XmlConvert.ToString(pktsTr));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"pktsTrBase", XmlConvert.ToString(pktsTrBase));
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"repIntvEnd", repIntvEnd);
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"repIntvStart", repIntvStart);
      // If rn is empty but dn is set, a derived rn is written without changing the field. The
      // balancing-group pattern counts square brackets, so only a slash outside brackets can end
      // the removed prefix. For "uni/tn-x/ctx-[a/b]", the slash inside the brackets has one open
      // bracket pending, so the greedy match backs off to the slash after "tn-x", giving
      // "ctx-[a/b]". The leading ^ limits Replace to that single prefix.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
      // status is inherited and written as stored; StatusMeta describes its expected form.
      if (option == WriteXmlOption.All) w.WriteAttributeString(@"status", status);
      // Children are written inside this element, before it is closed, with the same option this
      // call received.
      childWriteXml(w, option);
      w.WriteEndElement();
    }

	public uint LastCollOffset { get { return lastCollOffset; } }
	
	public string ModTs { get { return modTs; } }
	
	public UInt64 PktsAvg { get { return pktsAvg; } }
	
	public UInt64 PktsBase { get { return pktsBase; } }
	
	public UInt64 PktsCum { get { return pktsCum; } }
	
	public UInt64 PktsLast { get { return pktsLast; } }
	
	public UInt64 PktsMax { get { return pktsMax; } }
	
	public UInt64 PktsMin { get { return pktsMin; } }
	
	public UInt64 PktsPer { get { return pktsPer; } }
	
	public double PktsRate { get { return pktsRate; } }
	
	public double PktsRateAvg { get { return pktsRateAvg; } }
	
	public double PktsRateLast { get { return pktsRateLast; } }
	
	public double PktsRateMax { get { return pktsRateMax; } }
	
	public double PktsRateMin { get { return pktsRateMin; } }
	
	public UInt16 PktsRateSpct { get { return pktsRateSpct; } }
	
	public string PktsRateThr { get { return pktsRateThr; } }
	
	public double PktsRateTr { get { return pktsRateTr; } }
	
	public double PktsRateTrBase { get { return pktsRateTrBase; } }
	
	public double PktsRateTtl { get { return pktsRateTtl; } }
	
	public UInt16 PktsSpct { get { return pktsSpct; } }
	
	public string PktsThr { get { return pktsThr; } }
	
	public Int64 PktsTr { get { return pktsTr; } }
	
	public UInt64 PktsTrBase { get { return pktsTrBase; } }
	
	public string RepIntvEnd { get { return repIntvEnd; } }
	
	public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// Fills this object from a reader positioned on its element, reading attributes first and
        /// then nested elements as children. It returns with the reader on this element's end tag,
        /// or on an attribute when the element is empty, so a caller's next Read moves past this
        /// element. Attributes absent from the input leave their fields unchanged.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now. Once MoveToNextAttribute moves the reader onto an
            // attribute, it reports false, and an empty element would then be treated as having
            // content.
            var c = r.IsEmptyElement;
            // The handle is stored before any parsing, and the same handle is passed to every
            // child loaded below.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false when no attributes remain, so an element without
            // attributes goes straight to the content check.
            while (r.MoveToNextAttribute()) {
                // Each attribute gets its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try {
                    // Attribute names are matched exactly and case-sensitively, so "BytesAvg" with
                    // a capital B falls to the default case.
                    switch (r.Name) {
                    case "bytesAvg": bytesAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesBase": bytesBase = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesCum": bytesCum = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesLast": bytesLast = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMax": bytesMax = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesMin": bytesMin = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesPer": bytesPer = XmlConvert.ToUInt64(r.Value); break;
                    case "bytesRate": bytesRate = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateAvg": bytesRateAvg = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateLast": bytesRateLast = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateMax": bytesRateMax = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateMin": bytesRateMin = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateSpct": bytesRateSpct = XmlConvert.ToUInt16(r.Value); break;
                    // String attributes cannot fail to parse, so they always overwrite their
                    // field, even with an empty value.
                    case "bytesRateThr": bytesRateThr = r.Value; break;
                    case "bytesRateTr": bytesRateTr = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateTrBase": bytesRateTrBase = XmlConvert.ToDouble(r.Value); break;
                    case "bytesRateTtl": bytesRateTtl = XmlConvert.ToDouble(r.Value); break;
                    case "bytesSpct": bytesSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "bytesThr": bytesThr = r.Value; break;
                    // XmlConvert.ToInt64 accepts a leading minus, so "-5" loads into bytesTr,
                    // while the same text for bytesTrBase fails.
                    case "bytesTr": bytesTr = XmlConvert.ToInt64(r.Value); break;
                    case "bytesTrBase": bytesTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "childAction": childAction = r.Value; break;
                    case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
                    // dn is set as soon as its attribute is seen; the rn case below can use it
                    // only if dn came earlier in the attribute list.
                    case "dn": dn = r.Value; break;
                    // A value above 4294967295 or below zero overflows UInt32 and is kept as raw
                    // text in xtraProperty.
                    case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
                    case "modTs": modTs = r.Value; break;
                    case "pktsAvg": pktsAvg = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsBase": pktsBase = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsCum": pktsCum = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsLast": pktsLast = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMax": pktsMax = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsMin": pktsMin = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsPer": pktsPer = XmlConvert.ToUInt64(r.Value); break;
                    case "pktsRate": pktsRate = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateAvg": pktsRateAvg = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateLast": pktsRateLast = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateMax": pktsRateMax = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateMin": pktsRateMin = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateSpct": pktsRateSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "pktsRateThr": pktsRateThr = r.Value; break;
                    case "pktsRateTr": pktsRateTr = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateTrBase": pktsRateTrBase = XmlConvert.ToDouble(r.Value); break;
                    case "pktsRateTtl": pktsRateTtl = XmlConvert.ToDouble(r.Value); break;
                    case "pktsSpct": pktsSpct = XmlConvert.ToUInt16(r.Value); break;
                    case "pktsThr": pktsThr = r.Value; break;
                    case "pktsTr": pktsTr = XmlConvert.ToInt64(r.Value); break;
                    case "pktsTrBase": pktsTrBase = XmlConvert.ToUInt64(r.Value); break;
                    case "repIntvEnd": repIntvEnd = r.Value; break;
                    case "repIntvStart": repIntvStart = r.Value; break;
                    // The rn value depends on dn being set first. If the rn attribute comes before
                    // dn in the document, dn is still null and an empty rn stays empty. The
                    // pattern strips everything up to the last slash, so a dn of "a/b/c" gives
                    // "c". A dn with no slash is kept whole.
                    case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": status = r.Value; break;
                    // Unknown attributes go to xtraProperty under the key Utils.FirstCharUpper
                    // produces from the attribute name. If Add throws, for instance on a key
                    // already present, the catch below stores the value through the indexer
                    // instead.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // Reached when any case throws, such as a FormatException or OverflowException
                    // from XmlConvert. The raw text is stored under the same key form used for
                    // unknown attributes, replacing any earlier entry, and the typed field keeps
                    // its previous value; the exception itself is discarded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // An empty element has no content and no end tag, so reading further would consume
            // nodes that belong to the parent.
            if (c == true) return;
            // Read from an attribute node moves to the first node after the start tag. If the
            // input runs out, the loop ends without error.
            while (r.Read()) {
                // The first end tag met is this element's own. This relies on each child's
                // LoadFromXml stopping on its own end tag, as this method does, before control
                // returns here.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory chooses the child's class from the element name alone, so nested
                // elements of different kinds are loaded through the same loop.
                AciBase childp = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays in child even if its
                // LoadFromXml throws partway.
                child.Add(childp);
                // With the reader on the child's start tag, the child reads its own attributes and
                // subtree; the handle passed to this method is handed down unchanged.
                childp.LoadFromXml(r, Acihandle);
            }
        }

	    /// <summary>
	    /// string.Format with no arguments returns the format text itself, so this always yields
	    /// "None".
	    /// </summary>
	    public string MakePDn() {
		return string.Format("None");
	    }

        /// <summary>
        /// Holds the same two privilege names that Meta is built with. The two are separate arrays,
        /// so editing one does not change the other.
        /// </summary>
        public static String[] AccessPrivilege = {
		"access-qos",
		"admin",
		
	};

		
	/// <summary>
	/// Each property meta pairs the C# property name with the XML attribute name used by
	/// LoadFromXml and WriteXml, its type, the version constant and the access type. The declared
	/// types follow the fields: ulong for UInt64, ushort for UInt16, long for Int64, uint for
	/// UInt32 and double for the rates. Every meta carries the same range string.
	/// </summary>
	public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern accepts a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one name without a comma, all from the same set of names. For example,
        /// "maxCrit,avgWarn" fits the pattern as a whole, and so does the empty string, since both
        /// parts may occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {},
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {},
				new string[]{"0-4294967295"});

        /// <summary>
        /// BytesTrMeta declares long to match the signed field, while BytesTrBaseMeta declares
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// CntMeta declares ushort to match the UInt16 field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn describe inherited fields and are the only metas that pass 0 and 256 after the
        /// access type where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
				null, new string[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day from 00 to 31,
        /// "T", an hour from 00 to 23, then minutes and seconds. An optional three-digit fraction
        /// after a dot and an optional offset may follow; the offset is written only with a plus
        /// sign. ModTs is the only meta with entries in the string array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {"defaultValue", "never"},
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {},
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same threshold pattern as BytesRateThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
				new string[] {},
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but with an empty
        /// list after it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {},
				new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
				_VersionMeta.Version102j,  AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
				new string[] {},
				new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the rn value that WriteXml and LoadFromXml may derive from dn when it is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
				_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,
				null, new string[] {  },
				new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only property here with ReadWrite access. Its pattern allows up to two
        /// comma-terminated words from created, modified and deleted plus at most one final word,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {  },
                new string[]{"0-4294967295"});

        /// <summary>
        /// Describes the object as a whole: C# name, XML element name, OutputOnly access, the two
        /// privileges, and the property metas in the same alphabetical order as the attributes
        /// WriteXml writes. Static initializers run in textual order, so the metas referenced here
        /// are already set; moving Meta above them would fill the array with nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow1mo","coppAllow1mo", "CDcoppAllow1mo",_VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new String[] {  }, new[] { "access-qos", "admin" }, new AciPropertyMeta[] { CoppAllow1mo.BytesAvgMeta, CoppAllow1mo.BytesBaseMeta, CoppAllow1mo.BytesCumMeta, CoppAllow1mo.BytesLastMeta, CoppAllow1mo.BytesMaxMeta, CoppAllow1mo.BytesMinMeta, CoppAllow1mo.BytesPerMeta, CoppAllow1mo.BytesRateMeta, CoppAllow1mo.BytesRateAvgMeta, CoppAllow1mo.BytesRateLastMeta, CoppAllow1mo.BytesRateMaxMeta, CoppAllow1mo.BytesRateMinMeta, CoppAllow1mo.BytesRateSpctMeta, CoppAllow1mo.BytesRateThrMeta, CoppAllow1mo.BytesRateTrMeta, CoppAllow1mo.BytesRateTrBaseMeta, CoppAllow1mo.BytesRateTtlMeta, CoppAllow1mo.BytesSpctMeta, CoppAllow1mo.BytesThrMeta, CoppAllow1mo.BytesTrMeta, CoppAllow1mo.BytesTrBaseMeta, CoppAllow1mo.CntMeta, CoppAllow1mo.DnMeta, CoppAllow1mo.LastCollOffsetMeta, CoppAllow1mo.ModTsMeta, CoppAllow1mo.PktsAvgMeta, CoppAllow1mo.PktsBaseMeta, CoppAllow1mo.PktsCumMeta, CoppAllow1mo.PktsLastMeta, CoppAllow1mo.PktsMaxMeta, CoppAllow1mo.PktsMinMeta, CoppAllow1mo.PktsPerMeta, CoppAllow1mo.PktsRateMeta, CoppAllow1mo.PktsRateAvgMeta, CoppAllow1mo.PktsRateLastMeta, CoppAllow1mo.PktsRateMaxMeta, CoppAllow1mo.PktsRateMinMeta, CoppAllow1mo.PktsRateSpctMeta, CoppAllow1mo.PktsRateThrMeta, CoppAllow1mo.PktsRateTrMeta, CoppAllow1mo.PktsRateTrBaseMeta, CoppAllow1mo.PktsRateTtlMeta, CoppAllow1mo.PktsSpctMeta, CoppAllow1mo.PktsThrMeta, CoppAllow1mo.PktsTrMeta, CoppAllow1mo.PktsTrBaseMeta, CoppAllow1mo.RepIntvEndMeta, CoppAllow1mo.RepIntvStartMeta, CoppAllow1mo.RnMeta, CoppAllow1mo.StatusMeta  });

    }
}
