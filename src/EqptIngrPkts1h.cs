/*
 * Models one record of packet statistics split into flood, multicast and unicast groups, each
 * holding the same twelve kinds of values, plus a few shared fields such as cnt, timestamps and
 * interval bounds. LoadFromXml fills the typed fields from the attributes of the current XML
 * element. Any attribute that is unknown or fails to parse goes into xtraProperty instead. It then
 * builds one child object per nested element through ClassFactory and loads each child
 * recursively. WriteXml does the reverse, emitting every field as an attribute only under
 * WriteXmlOption.All and then writing the children. The static AciPropertyMeta entries describe
 * each attribute's name, CLR type, access and value pattern, and are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
/// <summary>
/// Every statistic is a private field exposed by a getter only, and in this class the only
/// assignments to those fields are in LoadFromXml. An instance built with either constructor
/// therefore holds type defaults (0, 0.0 or null) until XML is loaded into it.
/// </summary>
public class EqptIngrPkts1h : ManagedObject
{
	/// <summary>
	/// 15 is binary 1111, so MarkDirty sets the low four bits of dirtyMask0 in one step.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	private static Dictionary<string, int> propertyIndex;

	/// <summary>
	/// Leaves the object without a parent; the handle is only set later, by LoadFromXml.
	/// </summary>
	public EqptIngrPkts1h()
	{
	}

	/// <summary>
	/// The parent link is set before the object is registered with the parent, so the link already
	/// exists when AddManagedObject runs. A null pMo fails with NullReferenceException at the
	/// AddManagedObject call, if SetParentManagedObject has not already thrown.
	/// </summary>
	public EqptIngrPkts1h(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns instead of OR-ing, so any bits of dirtyMask0 above the low four are cleared by this
	/// call.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	// Property declaration section
    // - Properties [ChildAction, childAction]
	protected internal string ChildAction { get { return childAction; } }
	/// <summary>
	/// Read from and written as the childAction attribute. It is the only attribute WriteXml emits
	/// that has no AciPropertyMeta entry in Meta's property list.
	/// </summary>
	private string childAction;
	// - Properties [Cnt, cnt]
	public ushort Cnt { get { return cnt; } }
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 fit. A value of "70000" throws, which
	/// leaves cnt at its earlier value and sends the raw text to xtraProperty.
	/// </summary>
	private ushort cnt;
	// - Properties [FloodAvg, floodAvg]
	public ulong FloodAvg { get { return floodAvg; } }
	/// <summary>
	/// First of the ulong counters in the flood group; Base, Cum, Last, Max, Min, Per and TrBase
	/// share this type. ToUInt64 cannot parse a negative value such as "-1", so such text ends up
	/// in xtraProperty rather than here.
	/// </summary>
	private ulong floodAvg;
	// - Properties [FloodBase, floodBase]
	public ulong FloodBase { get { return floodBase; } }
	private ulong floodBase;
	// - Properties [FloodCum, floodCum]
	public ulong FloodCum { get { return floodCum; } }
	private ulong floodCum;
	// - Properties [FloodLast, floodLast]
	public ulong FloodLast { get { return floodLast; } }
	private ulong floodLast;
	// - Properties [FloodMax, floodMax]
	public ulong FloodMax { get { return floodMax; } }
	private ulong floodMax;
	// - Properties [FloodMin, floodMin]
	public ulong FloodMin { get { return floodMin; } }
	private ulong floodMin;
	// - Properties [FloodPer, floodPer]
	public ulong FloodPer { get { return floodPer; } }
	private ulong floodPer;
	// - Properties [FloodRate, floodRate]
	public double FloodRate { get { return floodRate; } }
	private double floodRate;
	// - Properties [FloodSpct, floodSpct]
	public ushort FloodSpct { get { return floodSpct; } }
	/// <summary>
	/// Same ushort range as cnt: 0 to 65535.
	/// </summary>
	private ushort floodSpct;
	// - Properties [FloodThr, floodThr]
	public string FloodThr { get { return floodThr; } }
	/// <summary>
	/// Kept exactly as received. Nothing in this class checks it against the list pattern in
	/// FloodThrMeta.
	/// </summary>
	private string floodThr;
	// - Properties [FloodTr, floodTr]
	public long FloodTr { get { return floodTr; } }
	/// <summary>
	/// The only signed 64-bit field in the flood group. "-5" parses to -5 here, while the same text
	/// for floodTrBase fails and goes to xtraProperty.
	/// </summary>
	private long floodTr;
	// - Properties [FloodTrBase, floodTrBase]
	public ulong FloodTrBase { get { return floodTrBase; } }
	private ulong floodTrBase;
	// - Properties [LastCollOffset, lastCollOffset]
	public uint LastCollOffset { get { return lastCollOffset; } }
	/// <summary>
	/// Parsed with ToUInt32, so the accepted range is 0 to 4294967295.
	/// </summary>
	private uint lastCollOffset;
	// - Properties [ModTs, modTs]
	public string ModTs { get { return modTs; } }
	/// <summary>
	/// Held as raw text; the timestamp pattern in ModTsMeta is not applied when this field is
	/// loaded.
	/// </summary>
	private string modTs;
	// - Properties [MulticastAvg, multicastAvg]
	public ulong MulticastAvg { get { return multicastAvg; } }
	/// <summary>
	/// The multicast group mirrors the flood group: the same twelve suffixes, the same type per
	/// suffix, and the same parse and write handling.
	/// </summary>
	private ulong multicastAvg;
	// - Properties [MulticastBase, multicastBase]
	public ulong MulticastBase { get { return multicastBase; } }
	private ulong multicastBase;
	// - Properties [MulticastCum, multicastCum]
	public ulong MulticastCum { get { return multicastCum; } }
	private ulong multicastCum;
	// - Properties [MulticastLast, multicastLast]
	public ulong MulticastLast { get { return multicastLast; } }
	private ulong multicastLast;
	// - Properties [MulticastMax, multicastMax]
	public ulong MulticastMax { get { return multicastMax; } }
	private ulong multicastMax;
	// - Properties [MulticastMin, multicastMin]
	public ulong MulticastMin { get { return multicastMin; } }
	private ulong multicastMin;
	// - Properties [MulticastPer, multicastPer]
	public ulong MulticastPer { get { return multicastPer; } }
	private ulong multicastPer;
	// - Properties [MulticastRate, multicastRate]
	public double MulticastRate { get { return multicastRate; } }
	private double multicastRate;
	// - Properties [MulticastSpct, multicastSpct]
	public ushort MulticastSpct { get { return multicastSpct; } }
	private ushort multicastSpct;
	// - Properties [MulticastThr, multicastThr]
	public string MulticastThr { get { return multicastThr; } }
	private string multicastThr;
	// - Properties [MulticastTr, multicastTr]
	public long MulticastTr { get { return multicastTr; } }
	private long multicastTr;
	// - Properties [MulticastTrBase, multicastTrBase]
	public ulong MulticastTrBase { get { return multicastTrBase; } }
	private ulong multicastTrBase;
	// - Properties [RepIntvEnd, repIntvEnd]
	public string RepIntvEnd { get { return repIntvEnd; } }
	/// <summary>
	/// Both interval bounds are stored as strings and are never parsed, compared or ordered against
	/// each other here.
	/// </summary>
	private string repIntvEnd;
	// - Properties [RepIntvStart, repIntvStart]
	public string RepIntvStart { get { return repIntvStart; } }
	private string repIntvStart;
	// - Properties [UnicastAvg, unicastAvg]
	public ulong UnicastAvg { get { return unicastAvg; } }
	/// <summary>
	/// The unicast group repeats the same twelve-field layout as flood and multicast.
	/// </summary>
	private ulong unicastAvg;
	// - Properties [UnicastBase, unicastBase]
	public ulong UnicastBase { get { return unicastBase; } }
	private ulong unicastBase;
	// - Properties [UnicastCum, unicastCum]
	public ulong UnicastCum { get { return unicastCum; } }
	private ulong unicastCum;
	// - Properties [UnicastLast, unicastLast]
	public ulong UnicastLast { get { return unicastLast; } }
	private ulong unicastLast;
	// - Properties [UnicastMax, unicastMax]
	public ulong UnicastMax { get { return unicastMax; } }
	private ulong unicastMax;
	// - Properties [UnicastMin, unicastMin]
	public ulong UnicastMin { get { return unicastMin; } }
	private ulong unicastMin;
	// - Properties [UnicastPer, unicastPer]
	public ulong UnicastPer { get { return unicastPer; } }
	private ulong unicastPer;
	// - Properties [UnicastRate, unicastRate]
	public double UnicastRate { get { return unicastRate; } }
	private double unicastRate;
	// - Properties [UnicastSpct, unicastSpct]
	public ushort UnicastSpct { get { return unicastSpct; } }
	private ushort unicastSpct;
	// - Properties [UnicastThr, unicastThr]
	public string UnicastThr { get { return unicastThr; } }
	private string unicastThr;
	// - Properties [UnicastTr, unicastTr]
	public long UnicastTr { get { return unicastTr; } }
	private long unicastTr;
	// - Properties [UnicastTrBase, unicastTrBase]
	public ulong UnicastTrBase { get { return unicastTrBase; } }
	private ulong unicastTrBase;

	/// <summary>
	/// The explicit cast throws InvalidCastException at run time for any object that is not an
	/// AciBase; a null reference passes the cast unchanged. Unlike the parent constructor, this
	/// does not set the child's parent link.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

	/// <summary>
	/// Supplies the default element name, so callers that pass no name get an element whose name
	/// matches the one this class's Meta uses as its XML name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "eqptIngrPkts1h", option);
	}

	/// <summary>
	/// With WriteXmlOption.Dirty on an object that is not dirty, the method returns before
	/// WriteStartElement, so neither this element nor any of its children is written. Every
	/// attribute below is guarded by option == All, so any other option writes a bare element that
	/// holds only its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if ((option == WriteXmlOption.Dirty) && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All)
		{
			// dn and the rn and status attributes further down are inherited fields. They are
			// written in alphabetical order among this class's own attributes.
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All)
		{
			// XmlConvert.ToString produces culture-invariant text, which matches the XmlConvert
			// parsing in LoadFromXml, so values round-trip without locale effects.
			w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
		}
		if (option == WriteXmlOption.All)
		{
			// String fields are written exactly as stored, with no pattern check.
			w.WriteAttributeString("floodThr", floodThr);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastThr", multicastThr);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All)
		{
			// The derived value is only written out and is never stored back into rn. The pattern
			// tracks bracket depth: "[" pushes group d, "]" pops it, and (?(d)(?!)) rejects a
			// slash while any bracket is still open. So dn "x/y[p/q]" gives "y[p/q]", because the
			// slash inside the brackets is not a split point, and "a/b/c" gives "c". If dn has no
			// slash outside brackets, nothing matches and the whole dn is written.
			w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
		}
		if (option == WriteXmlOption.All)
		{
			// status is the only property whose meta marks it ReadWrite, but here it is written
			// like every other attribute, only under All.
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastThr", unicastThr);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
		}
		// Children must come after all attribute writes, because XmlWriter throws
		// InvalidOperationException when an attribute is written after element content has
		// started. The same option is passed down, so Dirty filtering also applies to each child.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// The reader must be positioned on this element's start tag, since attributes are walked
	/// directly from it. When the method returns, the reader is on this element's end tag, or, for
	/// an empty element, on its last attribute.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before moving to the attributes, because once the reader sits on an attribute
		// node IsEmptyElement reports false. Without this, a self-closing element would enter the
		// child loop and consume the nodes that follow it as if they were its children.
		bool isEmptyElement = r.IsEmptyElement;

		// The same handle is passed to every child loaded below, so the whole subtree shares it.
		this.SetHandle(Acihandle);
		// The first call moves from the element to its first attribute. When no attribute remains,
		// the call returns false and leaves the reader where it was.
		while (r.MoveToNextAttribute())
		{
			// Each attribute is parsed inside its own try, so one bad value does not stop the
			// remaining attributes from loading.
			try
			{
				// Matching is case-sensitive: "CNT" or "Cnt" is not recognised and falls through
				// to the default branch.
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					// The rn case below can derive a name from dn only if this attribute has
					// already been read.
					case "dn":
						dn = r.Value;
						break;
					case "floodAvg":
						floodAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodBase":
						floodBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":
						floodCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodLast":
						floodLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMax":
						floodMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMin":
						floodMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodPer":
						floodPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "floodRate":
						floodRate = XmlConvert.ToDouble(r.Value);
						break;
					case "floodSpct":
						floodSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "floodThr":
						floodThr = r.Value;
						break;
					case "floodTr":
						floodTr = XmlConvert.ToInt64(r.Value);
						break;
					case "floodTrBase":
						floodTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "multicastAvg":
						multicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastBase":
						multicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastCum":
						multicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastLast":
						multicastLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMax":
						multicastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMin":
						multicastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastPer":
						multicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastRate":
						multicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "multicastSpct":
						multicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastThr":
						multicastThr = r.Value;
						break;
					case "multicastTr":
						multicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "multicastTrBase":
						multicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// This applies only when the rn attribute is present but empty, and only
						// if dn was read earlier in this same loop. The pattern strips everything
						// up to the last slash, so a dn of "x/y/z" gives "z". If rn comes before
						// dn in the reply, dn is still unset here and rn stays empty.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "unicastAvg":
						unicastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastBase":
						unicastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastCum":
						unicastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastLast":
						unicastLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMax":
						unicastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMin":
						unicastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastPer":
						unicastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastRate":
						unicastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "unicastSpct":
						unicastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastThr":
						unicastThr = r.Value;
						break;
					case "unicastTr":
						unicastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "unicastTrBase":
						unicastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					// Unrecognised attribute names are kept rather than dropped, so they survive a
					// load even though WriteXml never writes them back.
					default:
						// If this Add throws, the catch below stores the same name and value
						// through the indexer instead.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch
			{
				// Reached on any failure inside the try: a parse error, an out-of-range number, or
				// the Add in the default branch. The typed field keeps its earlier value, and the
				// raw text is stored under the name as passed through Utils.FirstCharUpper. For
				// example, floodSpct="70000" leaves floodSpct unchanged and puts "70000" into
				// xtraProperty.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content to read, so the method returns with the reader
		// still on an attribute node, and the caller's next Read moves past this element.
		if (isEmptyElement) return;
		while (r.Read())
		{
			// This break must hit this element's own end tag. That holds only while every child's
			// LoadFromXml consumes its subtree through its end tag, or stops on its attributes
			// when empty, as this method does.
			if (r.NodeType == XmlNodeType.EndElement) break;
			// Text, whitespace, comments and processing instructions between child elements are
			// skipped.
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name alone selects the class to build. The child joins the list before
			// it loads, so if its LoadFromXml throws, it stays in the list partly filled.
			AciBase obj = ClassFactory.CreateObject(r.Name);
			child.Add(obj);
			obj.LoadFromXml(r, Acihandle);
		}
	}

	/// <summary>
	/// String.Format with no placeholders returns its format string unchanged, so this always
	/// returns the literal "None" and builds nothing from the object's fields.
	/// </summary>
	public string MakePDn()
	{
		return String.Format("None");
	}

    /// <summary>
    /// Holds the same single entry as the privileges array passed to Meta, but the two are separate
    /// array instances.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

	/// <summary>
	/// Every entry follows the same argument layout: display name, the XML attribute name used in
	/// WriteXml and LoadFromXml, a CLR type matching the field, version, access type, two positions
	/// that are null here, a pattern, a string list, and a range list. Every entry in this class
	/// carries the same range string.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// Dn and Rn are the only entries that put 0 and 256 in the two positions that are null for the
	/// other properties.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta ("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta ("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta ("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta ("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta ("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta ("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta ("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta ("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta ("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// The pattern allows a comma-terminated name repeated 0 to 57 times, followed by at most one
	/// more name. That permits a comma-separated list of up to 58 names, such as "maxCrit,avgWarn".
	/// The same pattern is used in MulticastThrMeta and UnicastThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta ("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// The three Tr entries are the only ones typed long, matching the signed parsing in
	/// LoadFromXml.
	/// </summary>
	public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta ("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta ("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// The pattern expects a four-digit year, a month 01 to 12, a day up to 31, "T", an hour 00 to
	/// 23, and minutes and seconds 00 to 59. An optional three-digit fraction may follow, then an
	/// optional offset written only with "+". ModTs is the only entry with a non-empty string list,
	/// holding "defaultValue" and "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue","never"},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta ("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta ("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta ("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta ("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta ("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta ("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta ("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta ("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta ("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta ("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta ("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta ("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// Uses the same timestamp pattern as ModTsMeta but with an empty string list.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// Shares DnMeta's 0 and 256 bounds.
	/// </summary>
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0, 256, null, new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// The only entry marked ReadWrite. The pattern allows up to three of created, modified and
	/// deleted, separated by commas, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {},  new string[] { "0-4294967295" });

	/// <summary>
	/// The unicast entries mirror the flood and multicast ones argument for argument, apart from
	/// their names.
	/// </summary>
	public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta ("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta ("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta ("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta ("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta ("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta ("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta ("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta ("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta ("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta ("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta ("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });

	public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta ("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] { "0-4294967295" });


	/// <summary>
	/// Static field initializers run in textual order, so Meta must stay below every
	/// AciPropertyMeta it lists; moved above them, its array would hold nulls. The array lists 44
	/// entries in the same alphabetical attribute order WriteXml uses, with childAction not among
	/// them.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta(
		"EqptIngrPkts1h", "eqptIngrPkts1h", "CDeqptIngrPkts1h",
		_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
		new string[] {},
		new string[] { "admin"},
		new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
	);
}
}
