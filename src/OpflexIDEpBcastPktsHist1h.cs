/*
 * Holds one record of paired rx and tx counters for a single index, read from and written back to
 * XML elements named opflexIDEpBcastPktsHist1h. LoadFromXml fills the private fields from
 * attributes, sends unknown or unparsable attributes to xtraProperty, and builds child objects
 * through ClassFactory for nested elements. WriteXml emits the same attributes in a fixed
 * alphabetical order and then the children. The relative name is built from index by MakeRn, and
 * when rn is absent it is derived from dn by cutting everything up to the last slash outside
 * square brackets. The static metadata at the end records each property's XML name, type, access
 * kind and value pattern.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Nothing in the class sets the fields except LoadFromXml, so an instance built with either
	/// constructor reports zero or null for every value until it is loaded.
	/// </summary>
	public class OpflexIDEpBcastPktsHist1h : ManagedObject
	{

		/// <summary>
		/// Holds the same single privilege that is passed to Meta at the end of the class.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };
		/// <summary>
		/// Each field below is assigned only in LoadFromXml and exposed only through a getter, so
		/// values reflect the last XML read; a field whose attribute was absent or failed to parse
		/// keeps its previous value.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong rxAvg;
		private ulong rxCum;
		private ulong rxMax;
		private ulong rxMin;
		private ulong rxPer;
		private double rxRate;
		private ushort rxSpct;
		private string rxThr;
		private long rxTr;
		private ulong txAvg;
		private ulong txCum;
		private ulong txMax;
		private ulong txMin;
		private ulong txPer;
		private double txRate;
		private ushort txSpct;
		private string txThr;
		private long txTr;

		/// <summary>
		/// Written whole into dirtyMask0 by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public OpflexIDEpBcastPktsHist1h()
		{
		}

		/// <summary>
		/// Links both ways: the parent is recorded first, then this instance is added to the
		/// parent's collection. A null pMo throws NullReferenceException at the latest at the
		/// pMo.AddManagedObject call.
		/// </summary>
		public OpflexIDEpBcastPktsHist1h( ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject( this);
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than combining it with bits already set. With
		/// WriteXmlOption.Dirty, WriteXml writes this element only when IsDirty reports true, and
		/// even then it writes no attributes, only the element and its children.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}

		public ushort Cnt {
			get { return cnt; }
		}

		public ushort Index {
			get { return index; }
		}

		public uint LastCollOffset {
			get { return lastCollOffset; }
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

		public ulong RxAvg {
			get { return rxAvg; }
		}

		public ulong RxCum {
			get { return rxCum; }
		}

		public ulong RxMax {
			get { return rxMax; }
		}

		public ulong RxMin {
			get { return rxMin; }
		}

		public ulong RxPer {
			get { return rxPer; }
		}

		public double RxRate {
			get { return rxRate; }
		}

		public ushort RxSpct {
			get { return rxSpct; }
		}

		public string RxThr {
			get { return rxThr; }
		}

		public long RxTr {
			get { return rxTr; }
		}

		public ulong TxAvg {
			get { return txAvg; }
		}

		public ulong TxCum {
			get { return txCum; }
		}

		public ulong TxMax {
			get { return txMax; }
		}

		public ulong TxMin {
			get { return txMin; }
		}

		public ulong TxPer {
			get { return txPer; }
		}

		public double TxRate {
			get { return txRate; }
		}

		public ushort TxSpct {
			get { return txSpct; }
		}

		public string TxThr {
			get { return txThr; }
		}

		public long TxTr {
			get { return txTr; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase; unlike the parent-taking
		/// constructor, this does not call SetParentManagedObject for the child.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
	        child.Add((AciBase) mo);
		}
		
		/// <summary>
		/// Uses the class's own element name; the overload below lets a caller write the same
		/// content under a different tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpBcastPktsHist1h", option);
		}

		/// <summary>
		/// Only WriteXmlOption.All writes attributes; any other option produces a bare element that
		/// still contains the children. A null string field is written as an empty attribute value,
		/// and numbers go through XmlConvert so output does not depend on culture, e.g. a rate of
		/// 1.5 becomes "1.5".
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Skips the element and all of its children when only dirty objects are wanted and
			// this one is clean.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("index", XmlConvert.ToString((index)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option ==  WriteXmlOption.All)
			{
				// When rn is empty but dn is set, the regex removes the longest leading part of dn
				// that ends in a slash with balanced square brackets; group d counts open brackets
				// and (?(d)(?!)) rejects any cut made inside a bracket. For dn a/node-[x/y] the
				// last slash lies inside brackets, so the cut stops after a/ and rn becomes
				// node-[x/y].
				w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn.ToString(), @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxAvg", XmlConvert.ToString((rxAvg)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxCum", XmlConvert.ToString((rxCum)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxMax", XmlConvert.ToString((rxMax)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxMin", XmlConvert.ToString((rxMin)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxPer", XmlConvert.ToString((rxPer)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxRate", XmlConvert.ToString((rxRate)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxSpct", XmlConvert.ToString((rxSpct)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxThr", rxThr);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("rxTr", XmlConvert.ToString((rxTr)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txAvg", XmlConvert.ToString((txAvg)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txCum", XmlConvert.ToString((txCum)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txMax", XmlConvert.ToString((txMax)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txMin", XmlConvert.ToString((txMin)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txPer", XmlConvert.ToString((txPer)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txRate", XmlConvert.ToString((txRate)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txSpct", XmlConvert.ToString((txSpct)));
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txThr", txThr);
			}
			if (option ==  WriteXmlOption.All)
			{
				w.WriteAttributeString("txTr", XmlConvert.ToString((txTr)));
			}
			// Children follow all attributes because XmlWriter accepts no attributes once element
			// content has been written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes of the current element, then, unless it is empty, its child
		/// elements up to its end tag. Acihandle is stored via SetHandle and passed to every child,
		/// so the whole subtree shares it.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto the attributes, because XmlReader.IsEmptyElement is only
			// meaningful while the reader sits on the element itself.
			bool isempty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A parse failure such as cnt="70000", which overflows ushort, throws inside the
				// switch; the catch then stores "70000" in xtraProperty under "Cnt" and leaves cnt
				// unchanged. Any exception from the default case's Add also lands in the catch,
				// which stores the value by indexer instead.
				try {
				switch (r.Name)
				{
					case "childAction":
						childAction = r.Value; 
						break;
					case "cnt":
						// XmlConvert rejects group separators, so a value like 1,000 throws and is
						// routed to xtraProperty by the catch.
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
						// Derives rn from dn only if dn was already read, so this depends on the
						// dn attribute appearing before rn in the element; otherwise an empty rn
						// stays empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn.ToString(), @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
						break;
					case "rxAvg":
						rxAvg = XmlConvert.ToUInt64(r.Value); 
						break;
					case "rxCum":
						rxCum = XmlConvert.ToUInt64(r.Value); 
						break;
					case "rxMax":
						rxMax = XmlConvert.ToUInt64(r.Value); 
						break;
					case "rxMin":
						rxMin = XmlConvert.ToUInt64(r.Value); 
						break;
					case "rxPer":
						rxPer = XmlConvert.ToUInt64(r.Value); 
						break;
					case "rxRate":
						rxRate = XmlConvert.ToDouble(r.Value); 
						break;
					case "rxSpct":
						rxSpct = XmlConvert.ToUInt16(r.Value); 
						break;
					case "rxThr":
						rxThr = r.Value; 
						break;
					case "rxTr":
						rxTr = XmlConvert.ToInt64(r.Value); 
						break;
					case "status":
						status = r.Value; 
						break;
					case "txAvg":
						txAvg = XmlConvert.ToUInt64(r.Value); 
						break;
					case "txCum":
						txCum = XmlConvert.ToUInt64(r.Value); 
						break;
					case "txMax":
						txMax = XmlConvert.ToUInt64(r.Value); 
						break;
					case "txMin":
						txMin = XmlConvert.ToUInt64(r.Value); 
						break;
					case "txPer":
						txPer = XmlConvert.ToUInt64(r.Value); 
						break;
					case "txRate":
						txRate = XmlConvert.ToDouble(r.Value); 
						break;
					case "txSpct":
						txSpct = XmlConvert.ToUInt16(r.Value); 
						break;
					case "txThr":
						txThr = r.Value; 
						break;
					case "txTr":
						txTr = XmlConvert.ToInt64(r.Value); 
						break;
					default:
						// Unknown attribute names are kept with their first letter upper-cased,
						// e.g. fooBar is stored as FooBar.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch  {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content or end tag, so returning here keeps the loop below
			// from consuming the parent's following nodes.
			if (isempty)
			{
				return;
			}
			// The first end tag reached is taken as this element's own, which holds as long as
			// each child's LoadFromXml reads through its own end tag, as this class's does. Text,
			// whitespace and comment nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}

				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
		        // The element name selects the class; the child is added to the list before it is
		        // loaded, so it stays in the list even if its loading throws.
		        AciBase child = ClassFactory.CreateObject(r.Name);

		        this.child.Add(child);
		        child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Builds the naming segment from index alone, following Meta's template
		/// HDopflexIDEpBcastPkts1h-{index}; index 5 gives HDopflexIDEpBcastPkts1h-5.
		/// </summary>
		public override string MakeRn() 
		{
			return string.Format("HDopflexIDEpBcastPkts1h-{0}", index.ToString());
		}

		/// <summary>
		/// Returns the fixed text None whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		/// <summary>
		/// Each AciPropertyMeta gives the member name, XML attribute name, CLR type, a version
		/// marker and an access kind, then further constraint arguments; IndexMeta is the only
		/// entry marked Naming, matching its use in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Dn and Rn are the only entries that pass values, 0 and 256, in the two nullable slots
		/// the other entries leave null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// The pattern accepts a four-digit year, month 01 to 12, a day, a T, a 24-hour hh:mm:ss
		/// time, an optional three-digit fraction and an optional +hh:mm offset. ModTs is the only
		/// entry with a non-empty string list, holding defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// The pattern is a comma-separated list of names from the listed set: up to 57 names each
		/// followed by a comma, then one more optional name, so an empty string also matches.
		/// TxThrMeta uses the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Status is the only ReadWrite property; its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});

		public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});

		/// <summary>
		/// Ties the class name, XML element name and rn template to the OutputOnly access kind, the
		/// admin privilege and the property list, which is given in alphabetical order of XML name.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1h", "opflexIDEpBcastPktsHist1h", "HDopflexIDEpBcastPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }
,	new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxAvgMeta, RxCumMeta, RxMaxMeta, RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, StatusMeta, TxAvgMeta, TxCumMeta, TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, TxTrMeta});
	}
}
