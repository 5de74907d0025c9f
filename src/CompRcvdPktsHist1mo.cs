/*
 * Holds a statistics record with three parallel families of counters (bcast, mcast and total) and
 * converts it to and from XML attributes. LoadFromXml fills the private fields from a reader's
 * attributes, keeps unknown or unparseable ones in xtraProperty, and then builds child objects
 * through ClassFactory, recursing into each one. WriteXml writes the same fields back as
 * attributes, followed by the children. Within the class, only LoadFromXml assigns the fields,
 * because every property is get-only. The static AciPropertyMeta fields describe each attribute,
 * and Meta collects them along with the naming template that MakeRn fills from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///<summary>
	///Received Packets Stats Histogram (1mo) class.
	///</summary>

	public class CompRcvdPktsHist1mo : ManagedObject
	{

		/// <summary>
		/// AccessPrivilege lists the same single entry, admin, that Meta is built with, so the two
		/// must be changed together.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// The fields fall into three families, bcast, mcast and total, and each family has the
		/// same nine suffixes. In each family, Avg, Cum, Max, Min and Per are ulong, Rate is
		/// double, Spct is ushort, Thr is a string and Tr is a signed long. LoadFromXml picks the
		/// XmlConvert parser that matches each type.
		/// </summary>
		private ulong bcastAvg;
		private ulong bcastCum;
		private ulong bcastMax;
		private ulong bcastMin;
		private ulong bcastPer;
		private double bcastRate;
		private ushort bcastSpct;
		/// <summary>
		/// The Thr metas describe a comma-separated list of up to 58 tokens: up to 57 "token,"
		/// repeats followed by one optional final token.
		/// </summary>
		private string bcastThr;
		private long bcastTr;
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// index is the only property whose meta uses AccessType.Naming, and MakeRn builds the
		/// relative name from it alone.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private ulong mcastAvg;
		private ulong mcastCum;
		private ulong mcastMax;
		private ulong mcastMin;
		private ulong mcastPer;
		private double mcastRate;
		private ushort mcastSpct;
		private string mcastThr;
		private long mcastTr;
		/// <summary>
		/// modTs, repIntvStart and repIntvEnd are kept as text and never parsed as dates. Their
		/// metas describe a yyyy-MM-ddTHH:mm:ss form with an optional three-digit fraction and an
		/// optional offset, and the pattern allows only a plus sign before that offset.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong totalAvg;
		private ulong totalCum;
		private ulong totalMax;
		private ulong totalMin;
		private ulong totalPer;
		private double totalRate;
		private ushort totalSpct;
		private string totalThr;
		private long totalTr;
		/// <summary>
		/// FLD_MASK0 is 15, binary 1111, so MarkDirty sets the four low bits of dirtyMask0 in one
		/// step.
		/// </summary>
		private const uint FLD_MASK0 = 15;

		/// <summary>
		/// Every field keeps its default, zero for numbers and null for strings, until LoadFromXml
		/// assigns it.
		/// </summary>
		public CompRcvdPktsHist1mo()
		{
		}

		/// <summary>
		/// The parent link is set before the object adds itself to the parent, so it already knows
		/// its parent when it joins the parent's list. A null pMo throws a NullReferenceException
		/// at the AddManagedObject call.
		/// </summary>
		public CompRcvdPktsHist1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// This assigns dirtyMask0 rather than OR-ing into it, so any other bits are cleared.
		/// WriteXml in Dirty mode then checks IsDirty before writing anything.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// These properties are read-only views of the fields that LoadFromXml sets; reading them
		/// never changes the dirty mask.
		/// </summary>
		public ulong BcastAvg {
			get {
				return bcastAvg;
			}
		}

		public ulong BcastCum {
			get {
				return bcastCum;
			}
		}

		public ulong BcastMax {
			get {
				return bcastMax;
			}
		}

		public ulong BcastMin {
			get {
				return bcastMin;
			}
		}

		public ulong BcastPer {
			get {
				return bcastPer;
			}
		}

		public double BcastRate {
			get {
				return bcastRate;
			}
		}

		public ushort BcastSpct {
			get {
				return bcastSpct;
			}
		}

		public string BcastThr {
			get {
				return bcastThr;
			}
		}

		public long BcastTr {
			get {
				return bcastTr;
			}
		}

		/// <summary>
		/// ChildAction is protected internal rather than public, but WriteXml still writes it out
		/// as the childAction attribute.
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

		public ushort Index {
			get {
				return index;
			}
		}

		public uint LastCollOffset {
			get {
				return lastCollOffset;
			}
		}

		public ulong McastAvg {
			get {
				return mcastAvg;
			}
		}

		public ulong McastCum {
			get {
				return mcastCum;
			}
		}

		public ulong McastMax {
			get {
				return mcastMax;
			}
		}

		public ulong McastMin {
			get {
				return mcastMin;
			}
		}

		public ulong McastPer {
			get {
				return mcastPer;
			}
		}

		public double McastRate {
			get {
				return mcastRate;
			}
		}

		public ushort McastSpct {
			get {
				return mcastSpct;
			}
		}

		public string McastThr {
			get {
				return mcastThr;
			}
		}

		public long McastTr {
			get {
				return mcastTr;
			}
		}

		public string ModTs {
			get {
				return modTs;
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

		public ulong TotalAvg {
			get {
				return totalAvg;
			}
		}

		public ulong TotalCum {
			get {
				return totalCum;
			}
		}

		public ulong TotalMax {
			get {
				return totalMax;
			}
		}

		public ulong TotalMin {
			get {
				return totalMin;
			}
		}

		public ulong TotalPer {
			get {
				return totalPer;
			}
		}

		public double TotalRate {
			get {
				return totalRate;
			}
		}

		public ushort TotalSpct {
			get {
				return totalSpct;
			}
		}

		public string TotalThr {
			get {
				return totalThr;
			}
		}

		public long TotalTr {
			get {
				return totalTr;
			}
		}

		/// <summary>
		/// This appends to the inherited child list with no duplicate or null check. WriteXml later
		/// writes these children through childWriteXml, after this object's own attributes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// The element name is fixed to compRcvdPktsHist1mo, the XML name that Meta also uses; the
		/// other overload lets the caller choose a different name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compRcvdPktsHist1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode, an object whose IsDirty is false writes nothing at all, including its
			// children.
			if (option == WriteXmlOption.Dirty &&
			    !IsDirty()) {
				return;
			}
			// Each attribute below is written only when option is All. In Dirty mode a dirty
			// object therefore writes a bare element and its children, with no attributes.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				// XmlConvert.ToString formats with the invariant culture, as the XmlConvert
				// parsers in LoadFromXml expect, so numbers, doubles included, read back to the
				// same value.
				w.WriteAttributeString("bcastAvg", XmlConvert.ToString(bcastAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastCum", XmlConvert.ToString(bcastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastMax", XmlConvert.ToString(bcastMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastMin", XmlConvert.ToString(bcastMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastPer", XmlConvert.ToString(bcastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastRate", XmlConvert.ToString(bcastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastSpct", XmlConvert.ToString(bcastSpct));
			}
			if (option == WriteXmlOption.All) {
				// String attributes are written exactly as stored, without checking them against
				// the patterns in their metas.
				w.WriteAttributeString("bcastThr", bcastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bcastTr", XmlConvert.ToString(bcastTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				// dn is written before rn, so when LoadFromXml reads this output it has dn in hand
				// before it needs to rebuild an empty rn.
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastThr", mcastThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// The derived value is only written out and never stored back into rn. The
				// balancing group d counts open brackets, so only a slash outside all brackets can
				// end the stripped prefix. For example, dn "a/x[p/q]" gives "x[p/q]", not "q]". If
				// there is no such slash, nothing matches and the whole dn is written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalAvg", XmlConvert.ToString(totalAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalCum", XmlConvert.ToString(totalCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalMax", XmlConvert.ToString(totalMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalMin", XmlConvert.ToString(totalMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalPer", XmlConvert.ToString(totalPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalRate", XmlConvert.ToString(totalRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalSpct", XmlConvert.ToString(totalSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalThr", totalThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("totalTr", XmlConvert.ToString(totalTr));
			}
			// Children are written after every attribute, because an XmlWriter cannot add
			// attributes to an element once its content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		private static Dictionary<string, int> propertyIndex;

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read before moving onto the attributes because it reports false on
			// an attribute node. The saved value decides below whether any child content follows.
			bool isEmptyElement = r.IsEmptyElement;
			// The same handle is passed on unchanged to every child's LoadFromXml below.
			SetHandle(Acihandle);
			// Attributes are applied in document order, so if a known name repeats, the last value
			// wins.
			while (r.MoveToNextAttribute()) {
				// A value that fails to parse throws; for example, cnt="70000" is above the ushort
				// limit of 65535 and throws an OverflowException. The catch then keeps the raw
				// text and leaves the field at its previous value.
				try {
					switch (r.Name) {
						case "bcastAvg":
							bcastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastCum":
							bcastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastMax":
							bcastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastMin":
							bcastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastPer":
							bcastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "bcastRate":
							bcastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "bcastSpct":
							bcastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "bcastThr":
							bcastThr = r.Value;
							break;
						case "bcastTr":
							bcastTr = XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							childAction = r.Value;
							break;
						case "cnt":
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "index":
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "mcastAvg":
							mcastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastCum":
							mcastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastMax":
							mcastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastMin":
							mcastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastPer":
							mcastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "mcastRate":
							mcastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "mcastSpct":
							mcastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "mcastThr":
							mcastThr = r.Value;
							break;
						case "mcastTr":
							mcastTr = XmlConvert.ToInt64(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// An empty rn is rebuilt from the last segment of dn, and the pattern
							// strips everything up to the last slash. For example, dn
							// "x/y/HDcompRcvdPkts1mo-3" gives "HDcompRcvdPkts1mo-3". This only
							// works when dn appeared earlier among the attributes. WriteXml emits
							// dn before rn.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "totalAvg":
							totalAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "totalCum":
							totalCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "totalMax":
							totalMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "totalMin":
							totalMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "totalPer":
							totalPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "totalRate":
							totalRate = XmlConvert.ToDouble(r.Value);
							break;
						case "totalSpct":
							totalSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "totalThr":
							totalThr = r.Value;
							break;
						case "totalTr":
							totalTr = XmlConvert.ToInt64(r.Value);
							break;
						// Unknown names go into xtraProperty through Add. If Add throws, the catch
						// below stores the value through the indexer instead.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch (Exception) {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so returning here stops the loop below from
			// consuming the nodes that follow in the parent.
			if (isEmptyElement) {
				return;
			}
			// The loop returns at the first end tag it meets, so each child's LoadFromXml must
			// leave the reader past that child's own end tag. Non-element nodes such as text and
			// whitespace are skipped.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child's type comes from ClassFactory by element name. The child is added to
				// the list before it loads, so it stays in the list even if its load throws
				// partway through.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
			// This is reached only when the reader runs out of nodes before finding the closing
			// tag.
			return;
		}

		public override string MakeRn()
		{
			// An index of 3 gives "HDcompRcvdPkts1mo-3", which fills the HDcompRcvdPkts1mo-{index}
			// template in Meta. This is the same form that the rn derivation recovers from the end
			// of a dn.
			string rn = string.Format("HDcompRcvdPkts1mo-{0}", index.ToString());
			return rn;
		}

		public string MakePDn()
		{
			// This returns the fixed text "None" whatever values the object holds.
			string pdn = string.Format("None");
            return pdn;
        }

        /// <summary>
        /// Each meta pairs the property name with its XML attribute name and its CLR type. Every
        /// property is ReadOnly except Index, which is Naming, and Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// LoadFromXml stores the threshold string exactly as read, without applying this pattern.
		/// </summary>
		public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only metas given the numeric pair 0 and 256 where the other metas pass
		/// nulls.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// ModTs is the only meta that lists entries, defaultValue and never, in the array after
		/// its pattern.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property, and its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta ties the class name, the XML element name and the rn template to all 36 property
        /// metas listed here, in the same alphabetical order WriteXml uses for the attributes. Its
        /// admin entry matches AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdPktsHist1mo", "compRcvdPktsHist1mo", "HDcompRcvdPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BcastAvgMeta, BcastCumMeta, BcastMaxMeta, BcastMinMeta, BcastPerMeta, BcastRateMeta, BcastSpctMeta, BcastThrMeta, BcastTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, McastAvgMeta, McastCumMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalCumMeta, TotalMaxMeta, TotalMinMeta, TotalPerMeta, TotalRateMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta });

    }
}
