/*
 * Holds one set of drop and error counters, averages, rates, thresholds and interval timestamps as
 * a managed object that is read from XML and written back to it. LoadFromXml fills the private
 * fields from the element's attributes. It keeps unknown or unparsable attributes in xtraProperty,
 * then builds a child object through ClassFactory for each nested element. WriteXml writes the
 * same attributes in a fixed order, followed by the children through childWriteXml. Every public
 * property is get-only, so the fields change only through loading, while the static meta objects
 * describe each attribute's type, access and pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq.Expressions;

namespace Calranex.Aci {
	/// <summary>
	/// Instances are named by index alone (see MakeRn and the template in Meta), so two records
	/// under one parent with equal index get the same relative name.
	/// </summary>
	public class CompTrnsmtdErrPktsHist1mo : ManagedObject {
		/// <summary>
		/// Leaves every field at its default and attaches to no parent; only LoadFromXml fills in
		/// values.
		/// </summary>
		public CompTrnsmtdErrPktsHist1mo():
				base() {
		}

		/// <summary>
		/// Links both ways: the parent is recorded first, then this object registers itself with
		/// the parent, so pMo must not be null because the second call dereferences it.
		/// </summary>
		public CompTrnsmtdErrPktsHist1mo(ManagedObject pMo):
				base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the full FLD_MASK0 constant instead of OR-ing bits in, so whatever mask was set
		/// before is replaced.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Readable only from the same assembly or subclasses; like the other fields it is set only
		/// by LoadFromXml and written back as the childAction attribute.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		/// <summary>
		/// Each getter returns its field unchanged; nothing in the class assigns these fields
		/// outside LoadFromXml, so before loading, numeric properties read 0 and string properties
		/// read null.
		/// </summary>
		public ushort Cnt {
			get {
				return cnt;
			}
		}

		public ulong DropAvg {
			get {
				return dropAvg;
			}
		}

		public ulong DropCum {
			get {
				return dropCum;
			}
		}

		public ulong DropMax {
			get {
				return dropMax;
			}
		}

		public ulong DropMin {
			get {
				return dropMin;
			}
		}

		public ulong DropPer {
			get {
				return dropPer;
			}
		}

		public double DropRate {
			get {
				return dropRate;
			}
		}

		public ushort DropSpct {
			get {
				return dropSpct;
			}
		}

		public string DropThr {
			get {
				return dropThr;
			}
		}

		/// <summary>
		/// DropTr and ErrorTr are the only signed 64-bit fields, so unlike the ulong counters they
		/// accept negative values from the XML.
		/// </summary>
		public long DropTr {
			get {
				return dropTr;
			}
		}

		public ulong ErrorAvg {
			get {
				return errorAvg;
			}
		}

		public ulong ErrorCum {
			get {
				return errorCum;
			}
		}

		public ulong ErrorMax {
			get {
				return errorMax;
			}
		}

		public ulong ErrorMin {
			get {
				return errorMin;
			}
		}

		public ulong ErrorPer {
			get {
				return errorPer;
			}
		}

		public double ErrorRate {
			get {
				return errorRate;
			}
		}

		public ushort ErrorSpct {
			get {
				return errorSpct;
			}
		}

		public string ErrorThr {
			get {
				return errorThr;
			}
		}

		public long ErrorTr {
			get {
				return errorTr;
			}
		}

		/// <summary>
		/// Index is the naming value: MakeRn turns it into the relative name, and IndexMeta is the
		/// only meta entry with Naming access.
		/// </summary>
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

		/// <summary>
		/// ModTs, RepIntvEnd and RepIntvStart stay raw strings; LoadFromXml copies the text as is,
		/// and the timestamp patterns in their meta entries are not checked in this class.
		/// </summary>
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
		/// <summary>
		/// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException;
		/// unlike the parent constructor, this does not set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
				child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the element name compTrnsmtdErrPktsHist1mo, the same XML name given to Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "compTrnsmtdErrPktsHist1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && IsDirty() == false) {
				return;
			}
			// Every attribute below is guarded by option == All, so for Dirty or any other option
			// a dirty object produces only the bare element wrapping its children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert formats numbers independently of culture, which lets LoadFromXml read
				// them back with the matching XmlConvert parsers.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorThr", errorThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", XmlConvert.ToString(index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
				// When rn is unset but dn is known, rn is derived from dn. The balancing group
				// pushes on each '[' and pops on each ']', and (?(d)(?!)) rejects any '/' reached
				// while a bracket is open. The greedy match therefore ends at the last top-level
				// '/', and removing it leaves the final segment. For dn "x/y[p/q]" the result is
				// "y[p/q]"; with no top-level '/', nothing matches and dn is written whole.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			// Children come after all attributes and before the end tag, since XmlWriter needs
			// attributes written before any child content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before the attribute loop because IsEmptyElement reports false once the
			// reader sits on an attribute. A self-closing element must return without reading
			// further, or the loop below would consume nodes that follow it.
			var isEmptyTag = r.IsEmptyElement;
			// The handle is set before parsing and passed to every child, so the whole loaded tree
			// shares it.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute gets its own try, so one bad value does not stop the remaining
				// attributes from loading.
				try {
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;

					case "cnt":
						// The XmlConvert parsers throw on malformed or out-of-range text. For
						// example, cnt="70000" overflows ushort, so the field keeps its old value
						// and the catch stores the raw text in xtraProperty under the converted
						// name.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;

					case "dn":
						this.dn = r.Value;
						break;

					case "dropAvg":
						this.dropAvg = XmlConvert.ToUInt64(r.Value);
						break;

					case "dropCum":
						this.dropCum = XmlConvert.ToUInt64(r.Value);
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
						this.dropTr = XmlConvert.ToInt64(r.Value);
						break;

					case "errorAvg":
						this.errorAvg = XmlConvert.ToUInt64(r.Value);
						break;

					case "errorCum":
						this.errorCum = XmlConvert.ToUInt64(r.Value);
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

					case "index":
						this.index = XmlConvert.ToUInt16(r.Value);
						break;

					case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
						// Same derivation as in WriteXml, but dn is only known here if the dn
						// attribute came earlier on the element. If an empty rn comes first, rn
						// stays empty and is derived later at write time.
						this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;

					case "status":
						this.status = r.Value;
						break;

					default:
						// Unrecognised attributes are kept under the name returned by
						// Utils.FirstCharUpper; if Add throws, for example on a repeated name, the
						// catch stores the value through the indexer instead.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch (Exception) {
					// Indexer assignment overwrites any earlier entry, so the last value for a
					// name wins.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyTag) {
				return;
			}
			// Walks the element's content, skipping text, whitespace and other non-element nodes.
			// The first EndElement seen is taken as this element's close tag, which holds only if
			// each child's LoadFromXml consumes its own subtree.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
continue;
				}
				// The child is added before it loads, so it remains in child even if its
				// LoadFromXml throws partway.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				this.child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// Fills the {index} slot of Meta's template; index 3 gives
			// "HDcompTrnsmtdErrPkts1mo-3".
			return string.Format("HDcompTrnsmtdErrPkts1mo-{0}", index.ToString());
		}

		public string MakePDn() {
			// String.Format with no arguments returns its format text, so this always returns the
			// literal "None".
			return  String.Format("None");
		}

		/// <summary>
		/// Meta gets its own separate {"admin"} array, not this field.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin"};
		/// <summary>
		/// Arguments are display name, XML attribute name, CLR type, version and access, then two
		/// slots that only Dn and Rn fill (0 and 256), a pattern slot, a list slot and a range
		/// list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts a comma-separated list of the named values: up to 57 entries each followed by a
		/// comma, then an optional last entry. That allows at most 58 names, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The only Naming entry; every other property is ReadOnly except Status, which is
		/// ReadWrite.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern requires a four-digit year, month 01–12, a two-digit day, hour 00–23,
		/// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
		/// offset. ModTs alone also passes the two names defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, or an empty
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The property array follows the same alphabetical order in which WriteXml writes
		/// attributes, except that childAction has no meta entry. The name template's {index} is
		/// what MakeRn fills.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist1mo", "compTrnsmtdErrPktsHist1mo", "HDcompTrnsmtdErrPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Backing fields for the getters above; rn, dn, status, child, xtraProperty and dirtyMask0
		/// are not declared here and come from the base class.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropCum;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong errorAvg;
		private ulong errorCum;
		private ulong errorMax;
		private ulong errorMin;
		private ulong errorPer;
		private double errorRate;
		private ushort errorSpct;
		private string errorThr;
		private long errorTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Read only by MarkDirty, which copies the whole value into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xfu;
	}
	
}
