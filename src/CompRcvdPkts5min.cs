/*
 * Holds a read-only snapshot of broadcast, multicast and total counter statistics as a node in an
 * object tree, and moves it to and from XML. LoadFromXml is the only code here that fills the
 * fields. It parses each attribute by name into a typed field, keeps unknown or unparsable
 * attributes as raw text in xtraProperty, then creates and loads one child object per nested
 * element. WriteXml writes the same state back out as one element, with the attributes in
 * alphabetical name order when the option is All, followed by whatever the children write. The
 * static metadata objects describe each attribute's name, type, access and value pattern, and Meta
 * gathers them for the whole class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;
namespace Calranex.Aci
{
	/// <summary>
	/// dn, rn, status, child, xtraProperty, dirtyMask0 and the helper calls used below are not
	/// declared in this class and come from the base class chain.
	/// </summary>
	public class CompRcvdPkts5min : ManagedObject
	{
		 /// <summary>
		 /// The bcast, mcast and total groups each have the same twelve fields in the same order:
		 /// seven ulong counters, a double rate, a ushort, a threshold string, a signed long Tr and
		 /// its ulong TrBase. None of these fields is assigned anywhere except LoadFromXml, so a
		 /// newly constructed object reports zero for numbers and null for strings until it is
		 /// loaded.
		 /// </summary>
		 private ulong bcastAvg;
		 private ulong bcastBase;
		 private ulong bcastCum;
		 private ulong bcastLast;
		 private ulong bcastMax;
		 private ulong bcastMin;
		 private ulong bcastPer;
		 private double bcastRate;
		 private ushort bcastSpct;
		 private string bcastThr;
		 /// <summary>
		 /// Tr is the only signed integer in each group, so its text may carry a minus sign that
		 /// the ulong parsers used for the other counters would reject.
		 /// </summary>
		 private long bcastTr;
		 private ulong bcastTrBase;
		 private string childAction;
		 /// <summary>
		 /// cnt is a ushort, so an attribute value above 65535 fails to parse and ends up in
		 /// xtraProperty instead of here.
		 /// </summary>
		 private ushort cnt;
		 private uint lastCollOffset;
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
		 private string modTs;
		 private string repIntvEnd;
		 private string repIntvStart;
		 private ulong totalAvg;
		 private ulong totalBase;
		 private ulong totalCum;
		 private ulong totalLast;
		 private ulong totalMax;
		 private ulong totalMin;
		 private ulong totalPer;
		 private double totalRate;
		 private ushort totalSpct;
		 private string totalThr;
		 private long totalTr;
		 private ulong totalTrBase;
		 /// <summary>
		 /// This is the mask that MarkDirty copies into the inherited dirtyMask0; 0xF sets the low
		 /// four bits and no others.
		 /// </summary>
		 private const uint FLD_MASK0 = 0xF;
		 private static Dictionary<string, int> propertyIndex = null;
		/// <summary>
		/// Leaves every field at its default and attaches no parent; the state has to come later
		/// from LoadFromXml.
		/// </summary>
		public CompRcvdPkts5min ()
		{
		}
		/// <summary>
		/// Links both directions: pMo is recorded as this object's parent first, then this object
		/// is registered with pMo. A null pMo fails no later than the AddManagedObject call.
		/// </summary>
		public CompRcvdPkts5min (ManagedObject pMo)
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}
		 /// <summary>
		 /// Assigns rather than ORs, so any dirty bits outside the low four are cleared while those
		 /// four are set.
		 /// </summary>
		 public override void MarkDirty ()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Every property is get-only over a field that only LoadFromXml writes, so callers cannot
		/// change the counters through this class.
		/// </summary>
		public ulong BcastAvg {
			get { return bcastAvg; }
		}
		public ulong BcastBase {
			get { return bcastBase; }
		}
		public ulong BcastCum {
			get { return bcastCum; }
		}
		public ulong BcastLast {
			get { return bcastLast; }
		}
		public ulong BcastMax {
			get { return bcastMax; }
		}
		public ulong BcastMin {
			get { return bcastMin; }
		}
		public ulong BcastPer {
			get { return bcastPer; }
		}
		public double BcastRate {
			get { return bcastRate; }
		}
		public ushort BcastSpct {
			get { return bcastSpct; }
		}
		public string BcastThr {
			get { return bcastThr; }
		}
		public long BcastTr {
			get { return bcastTr; }
		}
		public ulong BcastTrBase {
			get { return bcastTrBase; }
		}
		/// <summary>
		/// Unlike the other properties this one is protected internal, visible only to derived
		/// types and the same assembly, yet WriteXml still emits it as the childAction attribute.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}
		public ushort Cnt {
			get { return cnt; }
		}
		public uint LastCollOffset {
			get { return lastCollOffset; }
		}
		public ulong McastAvg {
			get { return mcastAvg; }
		}
		public ulong McastBase {
			get { return mcastBase; }
		}
		public ulong McastCum {
			get { return mcastCum; }
		}
		public ulong McastLast {
			get { return mcastLast; }
		}
		public ulong McastMax {
			get { return mcastMax; }
		}
		public ulong McastMin {
			get { return mcastMin; }
		}
		public ulong McastPer {
			get { return mcastPer; }
		}
		public double McastRate {
			get { return mcastRate; }
		}
		public ushort McastSpct {
			get { return mcastSpct; }
		}
		public string McastThr {
			get { return mcastThr; }
		}
		public long McastTr {
			get { return mcastTr; }
		}
		public ulong McastTrBase {
			get { return mcastTrBase; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string RepIntvEnd {
			get { return repIntvEnd; }
		}
		public string RepIntvStart {
			get { return repIntvStart; }
		}
		public ulong TotalAvg {
			get { return totalAvg; }
		}
		public ulong TotalBase {
			get { return totalBase; }
		}
		public ulong TotalCum {
			get { return totalCum; }
		}
		public ulong TotalLast {
			get { return totalLast; }
		}
		public ulong TotalMax {
			get { return totalMax; }
		}
		public ulong TotalMin {
			get { return totalMin; }
		}
		public ulong TotalPer {
			get { return totalPer; }
		}
		public double TotalRate {
			get { return totalRate; }
		}
		public ushort TotalSpct {
			get { return totalSpct; }
		}
		public string TotalThr {
			get { return totalThr; }
		}
		public long TotalTr {
			get { return totalTr; }
		}
		public ulong TotalTrBase {
			get { return totalTrBase; }
		}
		/// <summary>
		/// Appends straight to the inherited child collection without setting the child's parent;
		/// the cast throws InvalidCastException for an object that is not an AciBase.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			child.Add ((AciBase)mo);
		}
		/// <summary>
		/// Supplies "compRcvdPkts5min" as the element name, the same XML name given to Meta below.
		/// </summary>
		public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compRcvdPkts5min", option);
		}
		/// <summary>
		/// With WriteXmlOption.Dirty a clean object writes nothing at all, not even an empty
		/// element, and its children are skipped too. dn is written before rn, which is what the rn
		/// fallback in LoadFromXml needs when this output is read back.
		/// </summary>
		public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are emitted only when option is All. Any other option writes
			// just the bare element and whatever childWriteXml produces.
			if (option == WriteXmlOption.All)
			{
				  // Numbers go through XmlConvert.ToString, so the text is culture-invariant and
				  // matches what the XmlConvert parser for the same field accepts in LoadFromXml.
				  w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				  // String fields are written as stored, with no XmlConvert step and no check
				  // against the threshold pattern in BcastThrMeta.
				  w.WriteAttributeString("bcastThr", this.bcastThr);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				  // dn, rn and status are inherited fields, but they are written in their
				  // alphabetical slot among this class's own attributes.
				  w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastThr", this.mcastThr);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				  // When rn is empty, a relative name is derived from dn for output without
				  // changing the stored rn. The pattern counts only slashes outside square
				  // brackets: dn "a/b[x/y]" yields "b[x/y]", because the slash inside the brackets
				  // is passed over while the bracket depth is above zero. A dn with no such slash
				  // is written unchanged.
				  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalThr", this.totalThr);
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
			}
			if (option == WriteXmlOption.All)
			{
				  w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
			}
			// Children are written inside this element after all attributes, since an XmlWriter
			// accepts attributes only before any content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// The reader must be positioned on this object's start element. On return it sits on the
		/// matching end element, or, for an empty element, on the element or its last attribute, so
		/// the caller's next Read moves past this object.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement has to be read now, while the reader is still on the element; once
			// MoveToNextAttribute moves onto an attribute it reports false.
			var rdOnly = r.IsEmptyElement;
			// The handle is set before any parsing and passed unchanged to every child, so the
			// whole loaded subtree shares one AciHandle, which may be null.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// The try sits inside the loop, so one bad attribute does not stop the remaining
				// attributes from loading.
				try{
				// Names are matched case-sensitively, so an attribute spelled "BcastAvg" falls
				// through to the default case.
				switch (r.Name)
				{
					case "bcastAvg":
						// Each numeric case uses the XmlConvert parser that matches the field's
						// type; an empty or non-numeric value, or one outside the type's range,
						// throws and is handled by the catch below.
						this.bcastAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastBase":
						this.bcastBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastCum":
						this.bcastCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastLast":
						this.bcastLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastMax":
						this.bcastMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastMin":
						this.bcastMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastPer":
						this.bcastPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "bcastRate":
						this.bcastRate = XmlConvert.ToDouble(r.Value);
						break;
					case "bcastSpct":
						// A value such as "70000" overflows a ushort here, so bcastSpct keeps its
						// earlier value and the text "70000" is kept in xtraProperty by the catch.
						this.bcastSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "bcastThr":
						this.bcastThr = r.Value;
						break;
					case "bcastTr":
						// Signed parse: "-5" is accepted here, while the ulong fields reject any
						// minus sign.
						this.bcastTr = XmlConvert.ToInt64(r.Value);
						break;
					case "bcastTrBase":
						this.bcastTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					// dn is stored as given; the rn case reads it, so the position of dn relative
					// to rn in the element decides whether the fallback sees it.
					case "dn":
						this.dn = r.Value;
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
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// The fallback uses the dn already stored, so it only works when the dn
						// attribute comes before rn in the element. The pattern strips everything
						// up to the last slash, so dn "a/b/c" with an empty rn gives rn "c". If dn
						// is also empty, the empty rn is kept.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "totalAvg":
						this.totalAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalBase":
						this.totalBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalCum":
						this.totalCum = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalLast":
						this.totalLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalMax":
						this.totalMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalMin":
						this.totalMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalPer":
						this.totalPer = XmlConvert.ToUInt64(r.Value);
						break;
					case "totalRate":
						this.totalRate = XmlConvert.ToDouble(r.Value);
						break;
					case "totalSpct":
						this.totalSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "totalThr":
						this.totalThr = r.Value;
						break;
					case "totalTr":
						this.totalTr = XmlConvert.ToInt64(r.Value);
						break;
					case "totalTrBase":
						this.totalTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					// Attributes this class does not know are kept as raw text under the key
					// produced by Utils.FirstCharUpper; if Add throws, the catch stores the value
					// through the indexer instead.
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch
				{
					// Any exception from a parse or from the default case lands here. The raw
					// string goes into xtraProperty under the same key the default case uses,
					// while the typed field keeps whatever it held before.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so there is nothing more to read.
			if (rdOnly)
			{
				return;
			}

			// The first Read moves past the attributes into the element's content. The loop then
			// walks the direct children up to this element's end tag, and it also stops if the
			// input runs out first.
			while (r.Read())
			{
				// The first end tag reached here is this element's own, because each child's
				// LoadFromXml consumes its own subtree and stops on its own end tag or on its
				// empty element.
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}

				// ClassFactory.CreateObject receives the child element's name. The new object is
				// added to child before it loads, so it stays in the list even if its own loading
				// throws, and no parent link is set on it here.
				AciBase _ch = ClassFactory.CreateObject(r.Name);

				child.Add(_ch);
				_ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns a fixed relative name, the same string carried by Meta, so every instance gets
		/// the same rn from this method.
		/// </summary>
		public override string MakeRn()
	 {
		return "CDcompRcvdPkts5min";
	 }

		/// <summary>
		/// Returns the literal "None"; with no arguments and no braces in the format string,
		/// string.Format yields it unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		/// <summary>
		/// Holds the single privilege "admin", the same one passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Each property meta pairs a property name with its XML attribute name and CLR type.
		/// StatusMeta is the only one with ReadWrite access, and the trailing range array is
		/// identical on every entry.
		/// </summary>
		public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		/// <summary>
		/// The threshold pattern takes a comma-separated list of up to 58 words from one fixed set,
		/// with no spaces, for example "maxHigh,avgLow". The {0,57} part takes up to 57
		/// word-plus-comma items and the final word is optional, so an empty string also matches.
		/// McastThrMeta and TotalThrMeta use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		/// <summary>
		/// DnMeta and RnMeta are the only metas here with values, 0 and 256, in the two slots after
		/// the access type that the others leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		/// <summary>
		/// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, "T", hour
		/// 00 to 23, minutes and seconds 00 to 59, then optional three-digit milliseconds and an
		/// optional offset that only takes a plus sign. ModTs alone lists "defaultValue" and
		/// "never" in the array before the range.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"} ,new string[] {"0-4294967295"} );

		/// <summary>
		/// repIntvEnd and repIntvStart share the ModTs pattern, but LoadFromXml stores both as
		/// plain strings and applies no pattern to them.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {} ,new string[] {"0-4294967295"} );

		/// <summary>
		/// Status allows up to three comma-separated words from created, modified and deleted, for
		/// example "created,modified", because {0,2} prefix items can be followed by one optional
		/// final word.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

		public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong)
                                            , _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {} ,new string[] {"0-4294967295"} );

	/// <summary>
	/// Class-level metadata: the class name, the XML element name, the fixed rn that MakeRn also
	/// returns, OutputOnly access, the "admin" privilege and 44 property metas listed in
	/// alphabetical order.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta(@"CompRcvdPkts5min", @"compRcvdPkts5min", 
															@"CDcompRcvdPkts5min", 
															_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
															new string[] {}, new string[] {"admin"}, 
															new AciPropertyMeta[] {BcastAvgMeta, BcastBaseMeta, BcastCumMeta, BcastLastMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta,  BcastRateMeta, 
				BcastSpctMeta, BcastThrMeta, BcastTrMeta, BcastTrBaseMeta, CntMeta, DnMeta, 				LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, 				McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, 				McastTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, 				TotalAvgMeta, TotalBaseMeta, TotalCumMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, 				TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta, 				}
		);
		}
}
