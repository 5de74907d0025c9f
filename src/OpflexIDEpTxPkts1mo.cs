/*
 * Holds one object's read-only traffic counters and moves them to and from XML. The counters come
 * as four parallel groups of twelve values, for drop, mcast, pkts and ucast, plus a few timing and
 * identity fields. LoadFromXml fills the private fields from one element's attributes, then builds
 * child objects from nested elements through ClassFactory. WriteXml emits the same attribute names
 * in alphabetical order and then hands the children to childWriteXml. No member of this class
 * assigns the fields except LoadFromXml, and unknown or unparsable attributes are kept as raw text
 * in xtraProperty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Extends ManagedObject and relies on its dn, rn, status, child, xtraProperty and dirtyMask0
/// members, none of which is declared in this class.
/// </summary>
public class OpflexIDEpTxPkts1mo : ManagedObject
{
	/// <summary>
	/// Left out of Meta's property list, yet still read from and written to XML like every other
	/// attribute. It is exposed only through the protected internal ChildAction.
	/// </summary>
	private string childAction;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so text such as 70000 or -1 fails to convert. The raw text
	/// then goes to xtraProperty and this field keeps its previous value.
	/// </summary>
	private ushort cnt;
	/// <summary>
	/// Drop group, the first of four groups (drop, mcast, pkts, ucast) with the same twelve
	/// suffixes and types. Avg, Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is
	/// double, Spct is ushort and Thr is string. Tr is long, the only signed counter, so it can
	/// hold a negative value. Changing a suffix means editing the fields, getters, switch cases,
	/// writer lines and metas of all four groups.
	/// </summary>
	private ulong dropAvg;
	private ulong dropBase;
	private ulong dropCum;
	private ulong dropLast;
	private ulong dropMax;
	private ulong dropMin;
	private ulong dropPer;
	private double dropRate;
	private ushort dropSpct;
	/// <summary>
	/// Its allowed form is the pattern in DropThrMeta, but LoadFromXml stores the text as read
	/// without checking it against that pattern.
	/// </summary>
	private string dropThr;
	private long dropTr;
	private ulong dropTrBase;
	/// <summary>
	/// Parsed as uint, so it accepts 0 through 4294967295 and nothing wider.
	/// </summary>
	private uint lastCollOffset;
	/// <summary>
	/// Mcast group, with the same twelve suffixes and types as the drop group.
	/// </summary>
	private ulong mcastAvg;
	private ulong mcastBase;
	private ulong mcastCum;
	private ulong mcastLast;
	private ulong mcastMax;
	private ulong mcastMin;
	private ulong mcastPer;
	private double mcastRate;
	private ushort mcastSpct;
	private string mcastThr;
	private long mcastTr;
	private ulong mcastTrBase;
	/// <summary>
	/// Kept as the raw string from XML. ModTsMeta carries a date-time pattern for it, which
	/// LoadFromXml does not apply.
	/// </summary>
	private string modTs;
	/// <summary>
	/// Pkts group, with the same twelve suffixes and types as the drop group.
	/// </summary>
	private ulong pktsAvg;
	private ulong pktsBase;
	private ulong pktsCum;
	private ulong pktsLast;
	private ulong pktsMax;
	private ulong pktsMin;
	private ulong pktsPer;
	private double pktsRate;
	private ushort pktsSpct;
	private string pktsThr;
	private long pktsTr;
	private ulong pktsTrBase;
	/// <summary>
	/// Both interval bounds are kept as raw strings and are never parsed into dates.
	/// </summary>
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// Ucast group, with the same twelve suffixes and types as the drop group.
	/// </summary>
	private ulong ucastAvg;
	private ulong ucastBase;
	private ulong ucastCum;
	private ulong ucastLast;
	private ulong ucastMax;
	private ulong ucastMin;
	private ulong ucastPer;
	private double ucastRate;
	private ushort ucastSpct;
	private string ucastThr;
	private long ucastTr;
	private ulong ucastTrBase;

	/// <summary>
	/// Written whole into dirtyMask0 by MarkDirty; 15 is binary 1111, the low four bits.
	/// </summary>
	private const UInt32 FLD_MASK0 = 15u;

	/// <summary>
	/// Leaves every field at its default, zero for numbers and null for strings, and sets no
	/// parent.
	/// </summary>
	public OpflexIDEpTxPkts1mo() 
	{
	}
	/// <summary>
	/// Links both ways: it records pMo as this object's parent, then registers this object with
	/// pMo. pMo must not be null, because the second call dereferences it.
	/// </summary>
	public OpflexIDEpTxPkts1mo(ManagedObject pMo) 
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Assigns rather than ORs into dirtyMask0, so any other bits already set are cleared and
	/// exactly the four bits of FLD_MASK0 remain. WriteXml with the Dirty option skips the object
	/// only when IsDirty returns false.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Protected internal, unlike the public getters below; its value comes only from the
	/// childAction attribute.
	/// </summary>
	protected internal string ChildAction
	{
		get
		{
			return childAction;
		}
	}
	/// <summary>
	/// Each getter below returns its field unchanged, and none has a setter, so every value either
	/// comes from LoadFromXml or stays at its default.
	/// </summary>
	public ushort Cnt
	{
		get
		{
			return cnt;
		}
	}
	/// <summary>
	/// No value is computed here: DropAvg is whatever the dropAvg attribute held, not a figure
	/// derived from DropCum or DropPer.
	/// </summary>
	public ulong DropAvg
	{
		get
		{
			return dropAvg;
		}
	}
	public ulong DropBase
	{
		get
		{
			return dropBase;
		}
	}
	public ulong DropCum
	{
		get
		{
			return dropCum;
		}
	}
	public ulong DropLast
	{
		get
		{
			return dropLast;
		}
	}
	public ulong DropMax
	{
		get
		{
			return dropMax;
		}
	}
	public ulong DropMin
	{
		get
		{
			return dropMin;
		}
	}
	public ulong DropPer
	{
		get
		{
			return dropPer;
		}
	}
	public double DropRate
	{
		get
		{
			return dropRate;
		}
	}
	public ushort DropSpct
	{
		get
		{
			return dropSpct;
		}
	}
	public string DropThr
	{
		get
		{
			return dropThr;
		}
	}
	/// <summary>
	/// Tr getters are the only signed counters and can return negative values.
	/// </summary>
	public long DropTr
	{
		get
		{
			return dropTr;
		}
	}
	public ulong DropTrBase
	{
		get
		{
			return dropTrBase;
		}
	}
	/// <summary>
	/// LastCollOffset is a uint: wider than the ushort Cnt and Spct values, narrower than the ulong
	/// counters.
	/// </summary>
	public uint LastCollOffset
	{
		get
		{
			return lastCollOffset;
		}
	}
	/// <summary>
	/// Mcast getters mirror the drop getters field for field.
	/// </summary>
	public ulong McastAvg
	{
		get
		{
			return mcastAvg;
		}
	}
	public ulong McastBase
	{
		get
		{
			return mcastBase;
		}
	}
	public ulong McastCum
	{
		get
		{
			return mcastCum;
		}
	}
	public ulong McastLast
	{
		get
		{
			return mcastLast;
		}
	}
	public ulong McastMax
	{
		get
		{
			return mcastMax;
		}
	}
	public ulong McastMin
	{
		get
		{
			return mcastMin;
		}
	}
	public ulong McastPer
	{
		get
		{
			return mcastPer;
		}
	}
	public double McastRate
	{
		get
		{
			return mcastRate;
		}
	}
	public ushort McastSpct
	{
		get
		{
			return mcastSpct;
		}
	}
	public string McastThr
	{
		get
		{
			return mcastThr;
		}
	}
	public long McastTr
	{
		get
		{
			return mcastTr;
		}
	}
	public ulong McastTrBase
	{
		get
		{
			return mcastTrBase;
		}
	}
	public string ModTs
	{
		get
		{
			return modTs;
		}
	}
	/// <summary>
	/// Pkts getters mirror the drop getters field for field.
	/// </summary>
	public ulong PktsAvg
	{
		get
		{
			return pktsAvg;
		}
	}
	public ulong PktsBase
	{
		get
		{
			return pktsBase;
		}
	}
	public ulong PktsCum
	{
		get
		{
			return pktsCum;
		}
	}
	public ulong PktsLast
	{
		get
		{
			return pktsLast;
		}
	}
	public ulong PktsMax
	{
		get
		{
			return pktsMax;
		}
	}
	public ulong PktsMin
	{
		get
		{
			return pktsMin;
		}
	}
	public ulong PktsPer
	{
		get
		{
			return pktsPer;
		}
	}
	public double PktsRate
	{
		get
		{
			return pktsRate;
		}
	}
	public ushort PktsSpct
	{
		get
		{
			return pktsSpct;
		}
	}
	public string PktsThr
	{
		get
		{
			return pktsThr;
		}
	}
	public long PktsTr
	{
		get
		{
			return pktsTr;
		}
	}
	public ulong PktsTrBase
	{
		get
		{
			return pktsTrBase;
		}
	}
	/// <summary>
	/// Both interval getters return the raw strings; no date parsing happens in this class.
	/// </summary>
	public string RepIntvEnd
	{
		get
		{
			return repIntvEnd;
		}
	}
	public string RepIntvStart
	{
		get
		{
			return repIntvStart;
		}
	}
	/// <summary>
	/// Ucast getters mirror the drop getters field for field.
	/// </summary>
	public ulong UcastAvg
	{
		get
		{
			return ucastAvg;
		}
	}
	public ulong UcastBase
	{
		get
		{
			return ucastBase;
		}
	}
	public ulong UcastCum
	{
		get
		{
			return ucastCum;
		}
	}
	public ulong UcastLast
	{
		get
		{
			return ucastLast;
		}
	}
	public ulong UcastMax
	{
		get
		{
			return ucastMax;
		}
	}
	public ulong UcastMin
	{
		get
		{
			return ucastMin;
		}
	}
	public ulong UcastPer
	{
		get
		{
			return ucastPer;
		}
	}
	public double UcastRate
	{
		get
		{
			return ucastRate;
		}
	}
	public ushort UcastSpct
	{
		get
		{
			return ucastSpct;
		}
	}
	public string UcastThr
	{
		get
		{
			return ucastThr;
		}
	}
	public long UcastTr
	{
		get
		{
			return ucastTr;
		}
	}
	public ulong UcastTrBase
	{
		get
		{
			return ucastTrBase;
		}
	}

	/// <summary>
	/// Adds mo directly to the inherited child list and does not set mo's parent. The explicit cast
	/// throws InvalidCastException when mo is not an AciBase.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
{
	// Uses opflexIDEpTxPkts1mo as the element name; the other overload lets a caller pick a
	// different name for the same content.
	WriteXml(w, "opflexIDEpTxPkts1mo", option);
}

/// <summary>
/// The option gives three outcomes. Dirty on a clean object writes nothing. All writes the start
/// tag, all 57 attributes, then the children. Any other option, including Dirty on a dirty object,
/// writes the element and its children with no attributes, since each attribute is guarded by
/// option == All.
/// </summary>
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
{
	// Returning before WriteStartElement leaves the writer untouched, so a clean object adds no
	// empty element to the output.
	if (option == WriteXmlOption.Dirty && !IsDirty())
	{
		return;
	}
	w.WriteStartElement(localName);
	// Attributes are written alphabetically, the same order as the cases in LoadFromXml. Numbers
	// go through XmlConvert, so they use the culture-independent XML Schema form that the matching
	// XmlConvert.To methods read back.
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
	// dn, and later rn and status, are inherited members rather than fields declared in this
	// class.
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropThr", dropThr);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastThr", mcastThr);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("modTs", modTs);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsThr", pktsThr);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("repIntvEnd", repIntvEnd);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("repIntvStart", repIntvStart);
	// When rn is empty and dn is set, the written rn is derived from dn. The balancing-group
	// pattern tracks the depth of square brackets and strips everything up to and including the
	// last slash outside any brackets. For dn a/b/c-[x/y] the slash inside the brackets is
	// skipped, so the result is c-[x/y]. A dn with no slash outside brackets gives no match and is
	// written whole. The stored rn is not changed.
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)   ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	// Written like the rest, although StatusMeta is the only meta marked ReadWrite.
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastThr", ucastThr);
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
		
	// Children are written after all attributes and before the end tag, so they nest inside this
	// element; childWriteXml receives the same option.
	childWriteXml(w, option);
	// The end tag is written even when no attributes were, so Dirty on a dirty object yields a
	// bare element wrapping only its children.
	w.WriteEndElement();
}

/// <summary>
/// Reads one element: its attributes first, then each nested element as a child until this
/// element's end tag. The reader must be on the element's start tag when this is called, since
/// IsEmptyElement and MoveToNextAttribute both act on the current node.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
{
	// Captured before the attribute loop, because once the reader sits on an attribute node,
	// IsEmptyElement reports false and a self-closing element would be taken for one with content.
	bool isEmpty = r.IsEmptyElement;
	// The handle is stored before any parsing and is also passed to each child's LoadFromXml
	// below.
	SetHandle(Acihandle);
		
	// Attributes are handled in document order, one case per name.
	while (r.MoveToNextAttribute())
	{
		// The try wraps a single attribute, so one bad value does not stop the remaining
		// attributes from loading.
		try
		{
			switch (r.Name)
			{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "cnt":
					// ToUInt16 throws on text that is not an integer or lies outside 0 to 65535,
					// which sends the value to the catch below.
					this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					// dn must appear before rn in the attribute list for the rn case to derive a
					// value from it.
					this.dn = r.Value;
					break;
				case "dropAvg":
					this.dropAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "dropBase":
					this.dropBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "dropCum":
					this.dropCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "dropLast":
					this.dropLast = XmlConvert.ToUInt64(r.Value);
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
					// Tr cases use ToInt64, so a leading minus sign converts here, where the ulong
					// cases would throw.
					this.dropTr = XmlConvert.ToInt64(r.Value);
					break;
				case "dropTrBase":
					this.dropTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "lastCollOffset":
					this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
				case "mcastAvg":
					this.mcastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastBase":
					this.mcastBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastCum":
					this.mcastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastLast":
					this.mcastLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMax":
					this.mcastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastMin":
					this.mcastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastPer":
					this.mcastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "mcastRate":
					this.mcastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "mcastSpct":
					this.mcastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "mcastThr":
					this.mcastThr = r.Value;
					break;
				case "mcastTr":
					this.mcastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "mcastTrBase":
					this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "pktsAvg":
					this.pktsAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsBase":
					this.pktsBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsCum":
					this.pktsCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsLast":
					this.pktsLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsMax":
					this.pktsMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsMin":
					this.pktsMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsPer":
					this.pktsPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "pktsRate":
					this.pktsRate = XmlConvert.ToDouble(r.Value);
					break;
				case "pktsSpct":
					this.pktsSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "pktsThr":
					this.pktsThr = r.Value;
					break;
				case "pktsTr":
					this.pktsTr = XmlConvert.ToInt64(r.Value);
					break;
				case "pktsTrBase":
					this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "repIntvEnd":
					this.repIntvEnd = r.Value;
					break;
				case "repIntvStart":
					this.repIntvStart = r.Value;
					break;
				case "rn":
					// An empty rn is derived from dn with the same pattern as in WriteXml, but
					// only if dn appeared earlier among the attributes. For dn a/b/c followed by
					// an empty rn, rn becomes c. If rn comes before dn, dn is still unset here and
					// rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "ucastAvg":
					this.ucastAvg = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastBase":
					this.ucastBase = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastCum":
					this.ucastCum = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastLast":
					this.ucastLast = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastMax":
					this.ucastMax = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastMin":
					this.ucastMin = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastPer":
					this.ucastPer = XmlConvert.ToUInt64(r.Value);
					break;
				case "ucastRate":
					this.ucastRate = XmlConvert.ToDouble(r.Value);
					break;
				case "ucastSpct":
					this.ucastSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "ucastThr":
					this.ucastThr = r.Value;
					break;
				case "ucastTr":
					this.ucastTr = XmlConvert.ToInt64(r.Value);
					break;
				case "ucastTrBase":
					this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
				default:
					// Unknown names are kept as raw text, keyed by Utils.FirstCharUpper applied to
					// the attribute name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
		}
		catch(Exception e)
		{
			// Reached when a conversion fails or when the default case's Add throws. The indexer
			// stores the raw text under the same key, replacing any earlier entry instead of
			// adding one. The typed field keeps whatever value it had before.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// A self-closing element has no content and no end tag to read, so loading stops here with the
	// reader still on the last attribute.
	if (isEmpty)
	{
		return;
	}
	// Walks the element's content: text, comments and whitespace are skipped, and each nested
	// element becomes a child object.
	while (r.Read())
	{
		// Children loaded by this same method consume their own content and end tag, so the first
		// end tag seen at this level closes this element and ends the load.
		if (r.NodeType == XmlNodeType.EndElement)
		{
			break;
		}
		if (r.NodeType != XmlNodeType.Element)
		{
			continue;
		}
		// The child's type comes from its element name through ClassFactory. It is added to the
		// list before it loads, so it stays in the list even if its own load throws.
		AciBase childmo = ClassFactory.CreateObject(r.Name);
		child.Add(childmo);
		childmo.LoadFromXml(r,Acihandle);
	}
}


	/// <summary>
	/// Returns the literal None regardless of dn or any field value.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}

	/// <summary>
	/// Holds a single entry, admin, the same value Meta receives.
	/// </summary>
	public static string[] AccessPrivilege = new string[] { 
		"admin" 
	};
	/// <summary>
	/// Each property meta records the C# name, the XML attribute name and the field's type,
	/// matching its field and switch case. All are ReadOnly except StatusMeta.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// DnMeta and RnMeta are the only metas passing 0 and 256 where all the others pass null.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// The pattern lists 58 names: defaultValue, unspecified, and eight stems (cumulative,
	/// periodic, max, min, avg, rate, trend, lastReading) each joined with seven suffixes (Warn,
	/// Crit, Low, Major, High, Recovering, Minor). Up to 57 comma-terminated names followed by at
	/// most one more allows a list of up to 58 entries. The pattern also matches an empty string.
	/// </summary>
	public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// Same 58-name list pattern as DropThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// The pattern describes a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional three-digit
	/// milliseconds after a dot and an optional +hh:mm offset. Unlike the RepIntv metas, it also
	/// carries the strings defaultValue and never.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// Same 58-name list pattern as DropThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// Same timestamp pattern as ModTsMeta, with an empty list in place of its two strings.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// The only ReadWrite meta; its pattern allows up to three of created, modified and deleted,
	/// separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// Same 58-name list pattern as DropThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { }, new String[] { "0-4294967295" });

	/// <summary>
	/// Ties the class and XML names to the 56 property metas, listed in the same alphabetical order
	/// WriteXml uses. childAction has no meta, so WriteXml's 57 attributes are one more than this
	/// list. Class access is OutputOnly, with the same admin entry as AccessPrivilege.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1mo", "opflexIDEpTxPkts1mo", "CDopflexIDEpTxPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {  }, new String[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta });
}
}
