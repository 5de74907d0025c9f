/*
 * Represents one read-only statistics record holding a count, two parallel families of packet
 * counters, a collection offset and three timestamps, all serialised as XML attributes.
 * LoadFromXml fills the private fields from a reader's attributes and then builds nested children
 * through ClassFactory until it reaches the element's end tag. WriteXml reverses that path,
 * emitting every field as an attribute and then delegating to childWriteXml for the children. The
 * static AciPropertyMeta and AciMoMeta tables describe each attribute's name, CLR type, access
 * type and, for string values, a validation pattern. MakeRn derives the relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Calranex.Aci {
	/// <summary>
	/// Instances get their values only through LoadFromXml, since every public property here is
	/// get-only and no method besides the reader assigns the private fields.
	/// </summary>
	public class ActrlRuleHitHist1d : ManagedObject {

		/// <summary>
		/// Has no property metadata entry, unlike every other attribute, but it is still read from
		/// XML and written out when the option is All.
		/// </summary>
		private string childAction;
		private ushort cnt;
		/// <summary>
		/// The egrPkts and ingrPkts groups have nine fields each with identical types: five ulong
		/// values, a double Rate, a ushort Spct, a string Thr and a signed long Tr.
		/// </summary>
		private ulong  egrPktsAvg;
		private ulong  egrPktsCum;
		private ulong  egrPktsMax;
		private ulong  egrPktsMin;
		private ulong  egrPktsPer;
		private double egrPktsRate;
		private ushort egrPktsSpct;
		private string egrPktsThr;
		private long egrPktsTr;
		private ushort index;
		private ulong  ingrPktsAvg;
		private ulong  ingrPktsCum;
		private ulong  ingrPktsMax;
		private ulong  ingrPktsMin;
		private ulong  ingrPktsPer;
		private double ingrPktsRate;
		private ushort ingrPktsSpct;
		private string ingrPktsThr;
		private long ingrPktsTr;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Four low bits set; MarkDirty copies this whole value into dirtyMask0 rather than setting
		/// bits for individual fields.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		/// <summary>
		/// Leaves numbers at zero and strings at null until LoadFromXml fills them.
		/// </summary>
		public ActrlRuleHitHist1d() {
		}

		/// <summary>
		/// Links both ways: the parent is recorded on this object first, then this object is added
		/// to the parent's children, so neither side sees a half-built link afterwards.
		/// </summary>
		public ActrlRuleHitHist1d(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Holds the same two privilege names that Meta receives as its privilege list, so a change
		/// to one should be mirrored in the other.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "tenant-security" };
		/// <summary>
		/// Each entry pairs a property name with its XML attribute name, CLR type, the Version102j
		/// marker and an access type; every entry ends with the same single range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Accepts a comma-separated list of names from a fixed set: up to 57 comma-terminated
		/// names followed by at most one final name, so an empty string also matches.
		/// </summary>
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The only entry with Naming access; index is the value MakeRn puts into the relative
		/// name, so two records under one parent need different indexes.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Matches a four-digit year, month 01-12, day 00-31, a 'T', 24-hour time, an optional
		/// three-digit fraction and an optional offset written only with '+'. Unlike the two
		/// interval timestamps, this entry also carries two named strings.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The only ReadWrite property; its pattern allows up to three of created, modified and
		/// deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class name, the element name used by WriteXml, the relative-name template
		/// matching MakeRn's output, the privilege list and all 27 property entries together;
		/// childAction is not among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1d", "actrlRuleHitHist1d", "HDactrlRuleHit1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin", "tenant-security" }, new  AciPropertyMeta[]{ CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 

		/// <summary>
		/// Narrower visibility than the other accessors, but like them it only returns the last
		/// value LoadFromXml stored.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction ; } }
		/// <summary>
		/// These accessors return the stored field without conversion; a value that failed to parse
		/// in LoadFromXml keeps its previous content here.
		/// </summary>
		public ushort Cnt { get { return this.cnt ; } }
		public ulong EgrPktsAvg { get { return this.egrPktsAvg ; } }
		public ulong EgrPktsCum { get { return this.egrPktsCum ; } }
		public ulong EgrPktsMax { get { return this.egrPktsMax ; } }
		public ulong EgrPktsMin { get { return this.egrPktsMin ; } }
		public ulong EgrPktsPer { get { return this.egrPktsPer ; } }
		public double EgrPktsRate { get { return this.egrPktsRate ; } }
		public ushort EgrPktsSpct { get { return this.egrPktsSpct ; } }
		public string EgrPktsThr { get { return this.egrPktsThr ; } }
		public long EgrPktsTr { get { return this.egrPktsTr ; } }
		public ushort Index { get { return this.index ; } }
		public ulong IngrPktsAvg { get { return this.ingrPktsAvg ; } }
		public ulong IngrPktsCum { get { return this.ingrPktsCum ; } }
		public ulong IngrPktsMax { get { return this.ingrPktsMax ; } }
		public ulong IngrPktsMin { get { return this.ingrPktsMin ; } }
		public ulong IngrPktsPer { get { return this.ingrPktsPer ; } }
		public double IngrPktsRate { get { return this.ingrPktsRate ; } }
		public ushort IngrPktsSpct { get { return this.ingrPktsSpct ; } }
		public string IngrPktsThr { get { return this.ingrPktsThr ; } }
		public long IngrPktsTr { get { return this.ingrPktsTr ; } }
		public uint LastCollOffset { get { return this.lastCollOffset ; } }
		public string ModTs { get { return this.modTs ; } }
		public string RepIntvEnd { get { return this.repIntvEnd ; } }
		public string RepIntvStart { get { return this.repIntvStart ; } }

		/// <summary>
		/// Casts the argument to AciBase before adding, so an object that is not an AciBase throws
		/// InvalidCastException instead of being stored.
		/// </summary>
		public void AddChild(ManagedObject mo) { this.child.Add((AciBase)mo); }

		/// <summary>
		/// Replaces the whole mask instead of OR-ing into it, so any bits outside FLD_MASK0 that
		/// were set before are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Uses the element name "actrlRuleHitHist1d", the same name Meta lists, so output can be
		/// matched back to this class by name.
		/// </summary>
		public override void WriteXml(global::System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlRuleHitHist1d", option);
		}
		/// <summary>
		/// Opens the element, writes the attributes allowed by option, writes the children, then
		/// closes the element; the start and end calls must stay paired around childWriteXml.
		/// </summary>
		public override void WriteXml(global::System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object emits nothing at all, including its children, because
			// the return comes before the start element.
			if( option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so any other option, including Dirty on
			// a dirty object, produces an element with no attributes and only children inside.
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				// XmlConvert writes numbers culture-invariantly, which keeps the text readable by
				// the XmlConvert parsers in LoadFromXml.
				w.WriteAttributeString("cnt", global::System.Xml.XmlConvert.ToString((ushort)this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsAvg", global::System.Xml.XmlConvert.ToString((ulong)this.egrPktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsCum", global::System.Xml.XmlConvert.ToString((ulong)this.egrPktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsMax", global::System.Xml.XmlConvert.ToString((ulong)this.egrPktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsMin", global::System.Xml.XmlConvert.ToString((ulong)this.egrPktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsPer", global::System.Xml.XmlConvert.ToString((ulong)this.egrPktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsRate", global::System.Xml.XmlConvert.ToString((double)this.egrPktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsSpct", global::System.Xml.XmlConvert.ToString((ushort)this.egrPktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("egrPktsTr", global::System.Xml.XmlConvert.ToString((long)this.egrPktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", global::System.Xml.XmlConvert.ToString((ushort)this.index));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsAvg", global::System.Xml.XmlConvert.ToString((ulong)this.ingrPktsAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsCum", global::System.Xml.XmlConvert.ToString((ulong)this.ingrPktsCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsMax", global::System.Xml.XmlConvert.ToString((ulong)this.ingrPktsMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsMin", global::System.Xml.XmlConvert.ToString((ulong)this.ingrPktsMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsPer", global::System.Xml.XmlConvert.ToString((ulong)this.ingrPktsPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsRate", global::System.Xml.XmlConvert.ToString((double)this.ingrPktsRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsSpct", global::System.Xml.XmlConvert.ToString((ushort)this.ingrPktsSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ingrPktsTr", global::System.Xml.XmlConvert.ToString((long)this.ingrPktsTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", global::System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the regex removes everything up to and including
				// the last '/' outside square brackets: the balancing group d counts '[' against
				// ']' and the conditional only lets '/' match at depth zero. For dn
				// "uni/tn-a/HDactrlRuleHit1d-3" the written rn is "HDactrlRuleHit1d-3"; a '/'
				// inside "[a/b]" is not treated as a separator.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children go after all attributes because XmlWriter cannot add attributes to an
			// element once child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Attributes are read first, then child elements are consumed up to this element's end
		/// tag, so on return the reader sits on that end tag or, for an empty element, still on the
		/// attributes.
		/// </summary>
		public override void LoadFromXml(global::System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// Must be read before moving to the attributes, because once the reader is on an
			// attribute node IsEmptyElement reports for that node and no longer for the element.
			bool currentNodeIsEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are applied in document order, so a later attribute with the same role
			// overwrites what an earlier one set.
			while(r.MoveToNextAttribute()) {
				try {
				switch(r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// A value outside the ushort range, such as "70000", makes ToUInt16 throw
						// OverflowException; the catch below then stores the raw text and cnt
						// keeps its previous value.
						this.cnt = global::System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "egrPktsAvg":
						this.egrPktsAvg = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsCum":
						this.egrPktsCum = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsMax":
						this.egrPktsMax = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsMin":
						this.egrPktsMin = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsPer":
						this.egrPktsPer = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "egrPktsRate":
						this.egrPktsRate = global::System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "egrPktsSpct":
						this.egrPktsSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "egrPktsThr":
						this.egrPktsThr = r.Value;
						break;
					case "egrPktsTr":
						this.egrPktsTr = global::System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "index":
						this.index = global::System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "ingrPktsAvg":
						this.ingrPktsAvg = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsCum":
						this.ingrPktsCum = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsMax":
						this.ingrPktsMax = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsMin":
						this.ingrPktsMin = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsPer":
						this.ingrPktsPer = global::System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "ingrPktsRate":
						this.ingrPktsRate = global::System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "ingrPktsSpct":
						this.ingrPktsSpct = global::System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "ingrPktsThr":
						this.ingrPktsThr = r.Value;
						break;
					case "ingrPktsTr":
						this.ingrPktsTr = global::System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "lastCollOffset":
						this.lastCollOffset = global::System.Xml.XmlConvert.ToUInt32(r.Value);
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
						// The derivation uses the dn field as it stands at this moment, so it only
						// works when the dn attribute comes before rn; otherwise dn is still unset
						// and the empty value is stored.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? global::System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					// Attributes this class does not model are kept by their name with the first
					// character upper-cased, so they survive a load even though WriteXml never
					// writes them back.
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so continuing to Read would
			// consume the parent's following nodes.
			if(currentNodeIsEmpty) {
			return;
			}
			// Each child's LoadFromXml consumes up to its own end tag, so the next EndElement seen
			// here belongs to this element and ends the loop.
			while(r.Read()) {
				if (r.NodeType == global::System.Xml.XmlNodeType.EndElement) {
					return;
				}
				// Whitespace, text and comments between children are skipped; only element nodes
				// create children.
				if (r.NodeType != global::System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child is added to the list before it is loaded, so it is already in the list
				// if its own loading throws partway.
				AciBase childItem = ClassFactory.CreateObject(r.Name);
				this.child.Add(childItem);
				childItem.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the name from the template in Meta, e.g. index 3 gives "HDactrlRuleHit1d-3",
		/// which is also what the rn derivation above extracts from a matching dn.
		/// </summary>
		public override string MakeRn() {
		    return String.Format("HDactrlRuleHit1d-{0}", index.ToString());
		}

		/// <summary>
		/// Returns the literal text "None" for every instance; the format string has no
		/// placeholders, so no field influences the result.
		/// </summary>
		public string MakePDn() {
		    return String.Format("None");
		}
	}
}
