/*
 * Models one statistics history record in a tree of managed objects. It holds read-only counter
 * aggregates for two measurements, a2uCount and uTime, plus naming, timing and status fields.
 * Values enter the private fields through LoadFromXml, which parses XML attributes and then builds
 * and loads each child element. WriteXml sends them back out as attributes, followed by the
 * children it holds. Each field has a static AciPropertyMeta describing its attribute name, type
 * and constraints, and the Meta at the end groups those descriptors with the naming template that
 * MakeRn fills in from index.
 */
using System;
using System.Linq;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci
{
	/// <summary>
	/// dn, rn, status, child, xtraProperty and dirtyMask0 are used here but not declared in this
	/// class, so they are inherited through ManagedObject.
	/// </summary>
	public class InfraClusterStatsHist1qtr: ManagedObject
	{
		/// <summary>
		/// Holds the same two privilege names that Meta passes in its privilege array, so a change
		/// to one should be made in both.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { 
			"admin", 
			"fabric-equipment"
		};
		/// <summary>
		/// 0x0f is binary 1111, so MarkDirty sets exactly the four low bits of dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0f;
		private uint a2uCountAvg;
		/// <summary>
		/// Each descriptor lists the display name, the XML attribute name that LoadFromXml and
		/// WriteXml switch on, the CLR type, the version, the access type, three optional slots, a
		/// string list, and a range list. "0-4294967295" spans 0 to uint.MaxValue.
		/// </summary>
		public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta(
					"A2uCountAvg", 
					"a2uCountAvg", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		/// <summary>
		/// There is no setter, so outside code reads the value last parsed by LoadFromXml, or 0 if
		/// none was parsed.
		/// </summary>
		public uint A2uCountAvg { get { return a2uCountAvg; } }
		private uint a2uCountCum;
		public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta(
					"A2uCountCum", 
					"a2uCountCum", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public uint A2uCountCum { get { return a2uCountCum; } }
		private uint a2uCountMax;
		public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta(
					"A2uCountMax", 
					"a2uCountMax", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public uint A2uCountMax { get { return a2uCountMax; } }
		private uint a2uCountMin;
		public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta(
					"A2uCountMin", 
					"a2uCountMin", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public uint A2uCountMin { get { return a2uCountMin; } }
		private uint a2uCountPer;
		public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta(
					"A2uCountPer", 
					"a2uCountPer", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public uint A2uCountPer { get { return a2uCountPer; } }
		private double a2uCountRate;
		public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta(
					"A2uCountRate", 
					"a2uCountRate", 
					typeof(double), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public double A2uCountRate { get { return a2uCountRate; } }
		/// <summary>
		/// The field is a ushort even though the descriptor's range reaches 4294967295. An
		/// attribute value of "70000" overflows XmlConvert.ToUInt16, and the raw text ends up in
		/// xtraProperty under "A2uCountSpct".
		/// </summary>
		private ushort a2uCountSpct;
		public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta(
					"A2uCountSpct", 
					"a2uCountSpct", 
					typeof(ushort), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public ushort A2uCountSpct { get { return a2uCountSpct; } }
		/// <summary>
		/// The pattern accepts a comma-separated list of the listed tokens: up to 57 items each
		/// followed by a comma, then one optional last item. For example "maxCrit,avgWarn" matches,
		/// and so does the empty string.
		/// </summary>
		private string a2uCountThr;
		public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta(
					"A2uCountThr", 
					"a2uCountThr", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public string A2uCountThr { get { return a2uCountThr; } }
		/// <summary>
		/// Signed, unlike the other a2uCount counters, so negative text such as "-5" parses through
		/// XmlConvert.ToInt32.
		/// </summary>
		private int a2uCountTr;
		public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta(
					"A2uCountTr", 
					"a2uCountTr", 
					typeof(int), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public int A2uCountTr { get { return a2uCountTr; } }
		/// <summary>
		/// Has no descriptor and is absent from Meta's property list, yet LoadFromXml reads it and
		/// WriteXml writes it like any other attribute.
		/// </summary>
		private string childAction;
		protected internal string ChildAction { get { return childAction; } }
		private ushort cnt;
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
					"Cnt", 
					"cnt", 
					typeof(ushort), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public ushort Cnt { get { return cnt; } }
		/// <summary>
		/// No backing field here; the value lives in the inherited dn, which LoadFromXml fills and
		/// WriteXml emits. Unlike most descriptors, this one and RnMeta fill two of the optional
		/// slots with 0u and 256u.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
					"Dn", 
					"dn", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					0u, 
					256u, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		private ushort index;
		/// <summary>
		/// The only descriptor with AccessType.Naming. index is the value MakeRn places in the
		/// relative name.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
					"Index", 
					"index", 
					typeof(ushort), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.Naming, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public ushort Index { get { return index; } }
		private uint lastCollOffset;
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
					"LastCollOffset", 
					"lastCollOffset", 
					typeof(uint), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public uint LastCollOffset { get { return lastCollOffset; } }
		private string modTs;
		/// <summary>
		/// The pattern requires a four-digit year, month 01–12, day 00–31, hour 00–23, minutes and
		/// seconds 00–59, an optional three-digit fraction, and an optional offset. The offset form
		/// admits only '+'. Of all the descriptors here, only this one carries the strings
		/// defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
					"ModTs", 
					"modTs", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
					new string[] {
							"defaultValue", 
							"never"
					}, 
					new string[] {
						"0-4294967295"
					});
		public string ModTs { get { return modTs; } }
		private string repIntvEnd;
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
					"RepIntvEnd", 
					"repIntvEnd", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public string RepIntvEnd { get { return repIntvEnd; } }
		private string repIntvStart;
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
					"RepIntvStart", 
					"repIntvStart", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public string RepIntvStart { get { return repIntvStart; } }
		/// <summary>
		/// Like DnMeta, it describes the inherited rn rather than a field of this class.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
					"Rn", 
					"rn", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					0u, 
					256u, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		/// <summary>
		/// This is the only descriptor here with AccessType.ReadWrite. Its pattern allows up to
		/// three comma-separated words from created, modified and deleted, such as
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
					"Status", 
					"status", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadWrite, 
					null, 
					null, 
					"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		/// <summary>
		/// The uTime fields are bytes, holding 0–255. A value such as "256" makes XmlConvert.ToByte
		/// throw, and that attribute goes to xtraProperty instead.
		/// </summary>
		private byte uTimeAvg;
		public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta(
					"UTimeAvg", 
					"uTimeAvg", 
					typeof(byte), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public byte UTimeAvg { get { return uTimeAvg; } }
		private byte uTimeMax;
		public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta(
					"UTimeMax", 
					"uTimeMax", 
					typeof(byte), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public byte UTimeMax { get { return uTimeMax; } }
		private byte uTimeMin;
		public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta(
					"UTimeMin", 
					"uTimeMin", 
					typeof(byte), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public byte UTimeMin { get { return uTimeMin; } }
		private ushort uTimeSpct;
		public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta(
					"UTimeSpct", 
					"uTimeSpct", 
					typeof(ushort), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public ushort UTimeSpct { get { return uTimeSpct; } }
		private string uTimeThr;
		public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta(
					"UTimeThr", 
					"uTimeThr", 
					typeof(string), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public string UTimeThr { get { return uTimeThr; } }
		/// <summary>
		/// sbyte holds -128 to 127, so "200" overflows on load and is kept as text in xtraProperty.
		/// </summary>
		private sbyte uTimeTr;
		public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta(
					"UTimeTr", 
					"uTimeTr", 
					typeof(sbyte), 
					_VersionMeta.Version102j, 
					AciPropertyMeta.AccessType.ReadOnly, 
					null, 
					null, 
					null, 
					new string[] {}, 
					new string[] {
						"0-4294967295"
					});
		public sbyte UTimeTr { get { return uTimeTr; } }
/// <summary>
/// Leaves every field at its default: numbers 0, strings null.
/// </summary>
public InfraClusterStatsHist1qtr()
		{
		}
/// <summary>
/// The parent link is set first, then the parent is asked to add this object to its own children.
/// </summary>
public InfraClusterStatsHist1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Assigns the mask outright rather than OR-ing it, so any other bits in dirtyMask0 are
		/// cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Appends to the same child list that LoadFromXml fills and childWriteXml writes, with no
		/// check for duplicates.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add( mo );
		}
		/// <summary>
		/// Supplies the element name that matches the XML name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraClusterStatsHist1qtr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even an empty
			// element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return; 
			}
			// Every attribute below is guarded by the All option. A dirty object written in Dirty
			// mode therefore produces a bare element that holds only its children.
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(a2uCountAvg));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(a2uCountCum));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(a2uCountMax));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(a2uCountMin));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(a2uCountPer));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(a2uCountRate));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(a2uCountSpct));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountThr", a2uCountThr);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(a2uCountTr));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("childAction", childAction);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("dn", dn);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("modTs", modTs);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("repIntvStart", repIntvStart);
			// If rn is empty but dn is set, the regex strips everything up to the last '/' that
			// sits outside square brackets. It tracks depth with a balancing group: '[' pushes and
			// ']' pops. For example, "a/b/HDinfraClusterStats1qtr-3" yields
			// "HDinfraClusterStats1qtr-3", while "a/x[p/q]" yields "x[p/q]" because the slash
			// inside the brackets is skipped. With no such slash, dn is returned unchanged.
			if (WriteXmlOption.All == option)	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("status", status);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(uTimeAvg));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeMax", XmlConvert.ToString(uTimeMax));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeMin", XmlConvert.ToString(uTimeMin));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(uTimeSpct));
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeThr", uTimeThr);
			if (WriteXmlOption.All == option)	w.WriteAttributeString("uTimeTr", XmlConvert.ToString(uTimeTr));
			// Children go after the attributes and inside this element, written with the same
			// option so Dirty filtering applies to them as well.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before MoveToNextAttribute moves the reader onto attribute nodes. At that
			// point IsEmptyElement no longer describes the element.
			bool isEmptyElm = r.IsEmptyElement;
			// The handle is set before any child is built and is passed on to every child below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
				// A parse error from any XmlConvert call is caught below. The raw text is then
				// stored in xtraProperty under the capitalised name, and the field keeps its
				// earlier value.
				switch (r.Name)
				{
				case "a2uCountAvg":
					a2uCountAvg = XmlConvert.ToUInt32(r.Value);
					break;
				case "a2uCountCum":
					a2uCountCum = XmlConvert.ToUInt32(r.Value);
					break;
				case "a2uCountMax":
					a2uCountMax = XmlConvert.ToUInt32(r.Value);
					break;
				case "a2uCountMin":
					a2uCountMin = XmlConvert.ToUInt32(r.Value);
					break;
				case "a2uCountPer":
					a2uCountPer = XmlConvert.ToUInt32(r.Value);
					break;
				case "a2uCountRate":
					a2uCountRate = XmlConvert.ToDouble(r.Value);
					break;
				case "a2uCountSpct":
					a2uCountSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "a2uCountThr":
					a2uCountThr = r.Value;
					break;
				case "a2uCountTr":
					a2uCountTr = XmlConvert.ToInt32(r.Value);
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
					// The fallback reads dn, so it only applies when the dn attribute came earlier
					// in the attribute order. Otherwise an empty rn stays empty here.
					rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "uTimeAvg":
					uTimeAvg = XmlConvert.ToByte(r.Value);
					break;
				case "uTimeMax":
					uTimeMax = XmlConvert.ToByte(r.Value);
					break;
				case "uTimeMin":
					uTimeMin = XmlConvert.ToByte(r.Value);
					break;
				case "uTimeSpct":
					uTimeSpct = XmlConvert.ToUInt16(r.Value);
					break;
				case "uTimeThr":
					uTimeThr = r.Value;
					break;
				case "uTimeTr":
					uTimeTr = XmlConvert.ToSByte(r.Value);
					break;
					default:
						// Names with no case are kept under their first-letter-uppercased form. If
						// Add throws, the catch block stores the same pair through the indexer.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				}
				catch (Exception)
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no content and no end tag, so reading on would consume the
			// parent's nodes.
			if (isEmptyElm) return;
			// Each child element is created by name through ClassFactory, added to child, and left
			// to load itself. It reads through its own end tag, so the first EndElement seen here
			// belongs to this element. Text and other non-element nodes are skipped.
			while (r.Read())
			{
				if(r.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if(r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase mo = ClassFactory.CreateObject(r.Name);
				child.Add(mo);
				mo.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()	
		{
			// Fills the {index} slot of the template in Meta; for example, index 7 gives
			// "HDinfraClusterStats1qtr-7".
			return  string.Format("HDinfraClusterStats1qtr-{0}", this.index.ToString());
		}
		public string MakePDn()	
		{
			// Returns the fixed text "None" whatever the object's state, because the format string
			// has no placeholders.
			return  string.Format("None");
		}
		/// <summary>
		/// Lists the 24 descriptors in alphabetical order. childAction is left out, while dn, rn
		/// and status are included. The privilege array repeats AccessPrivilege, and the name
		/// template matches MakeRn.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta(
			"InfraClusterStatsHist1qtr", 
			"infraClusterStatsHist1qtr", 
			"HDinfraClusterStats1qtr-{index}", 
			_VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {}, 
			new string[] {"admin","fabric-equipment"}, 
			new AciPropertyMeta[] 
			{ 
				A2uCountAvgMeta,
				A2uCountCumMeta,
				A2uCountMaxMeta,
				A2uCountMinMeta,
				A2uCountPerMeta,
				A2uCountRateMeta,
				A2uCountSpctMeta,
				A2uCountThrMeta,
				A2uCountTrMeta,
				CntMeta,
				DnMeta,
				IndexMeta,
				LastCollOffsetMeta,
				ModTsMeta,
				RepIntvEndMeta,
				RepIntvStartMeta,
				RnMeta,
				StatusMeta,
				UTimeAvgMeta,
				UTimeMaxMeta,
				UTimeMinMeta,
				UTimeSpctMeta,
				UTimeThrMeta,
				UTimeTrMeta
			});
	}
}
