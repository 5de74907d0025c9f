/*
 * Holds one statistics record as read-only fields that are filled from XML attributes and written
 * back out as XML. LoadFromXml parses each attribute into its typed field. Attributes it does not
 * know, or cannot convert, go into the inherited xtraProperty store. Nested elements become child
 * objects built by ClassFactory and loaded through the same method. WriteXml emits the element,
 * its attributes when the option is All, and then its children through childWriteXml. The static
 * meta fields describe each attribute's XML name, type, access and allowed pattern, and they are
 * grouped into Meta for the class as a whole.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Apart from the constructors, the fields change only in LoadFromXml, because every public
	/// property has a getter and no setter; dn, rn, status, child, xtraProperty and dirtyMask0 come
	/// from ManagedObject.
	/// </summary>
	public class InfraClusterStats1h : ManagedObject
	{
		/// <summary>
		/// The a2uCount fields hold unsigned 32-bit values except Rate (double), Spct (ushort), Thr
		/// (string) and Tr (signed int), so a negative reading parses only for a2uCountTr.
		/// </summary>
		private uint a2uCountAvg;
		private uint a2uCountBase;
		private uint a2uCountCum;
		private uint a2uCountLast;
		private uint a2uCountMax;
		private uint a2uCountMin;
		private uint a2uCountPer;
		private double a2uCountRate;
		private ushort a2uCountSpct;
		private string a2uCountThr;
		private int a2uCountTr;
		private uint a2uCountTrBase;
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The uTime fields mostly use single bytes, so any text above 255, or below 0 for the
		/// unsigned ones, fails to parse; uTimeTr is the signed byte and uTimeTtl the 64-bit total.
		/// </summary>
		private byte uTimeAvg;
		private byte uTimeLast;
		private byte uTimeMax;
		private byte uTimeMin;
		private ushort uTimeSpct;
		private string uTimeThr;
		private sbyte uTimeTr;
		private byte uTimeTrBase;
		private long uTimeTtl;
		/// <summary>
		/// MarkDirty copies this constant into dirtyMask0 whole; no other code in the class sets
		/// that mask.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;
		/// <summary>
		/// Each meta entry pairs the C# property name with its XML attribute name and CLR type and
		/// marks it ReadOnly; the names here must match the switch labels in LoadFromXml and the
		/// attribute names in WriteXml.
		/// </summary>
		public static readonly AciPropertyMeta A2uCountAvgMeta = new AciPropertyMeta("A2uCountAvg", "a2uCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountBaseMeta = new AciPropertyMeta("A2uCountBase", "a2uCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountCumMeta = new AciPropertyMeta("A2uCountCum", "a2uCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountLastMeta = new AciPropertyMeta("A2uCountLast", "a2uCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountMaxMeta = new AciPropertyMeta("A2uCountMax", "a2uCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountMinMeta = new AciPropertyMeta("A2uCountMin", "a2uCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountPerMeta = new AciPropertyMeta("A2uCountPer", "a2uCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountRateMeta = new AciPropertyMeta("A2uCountRate", "a2uCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountSpctMeta = new AciPropertyMeta("A2uCountSpct", "a2uCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from the listed names: up to 57 entries
		/// each followed by a comma, then at most one more, so "maxCrit,avgWarn" matches.
		/// </summary>
		public static readonly AciPropertyMeta A2uCountThrMeta = new AciPropertyMeta("A2uCountThr", "a2uCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountTrMeta = new AciPropertyMeta("A2uCountTr", "a2uCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta A2uCountTrBaseMeta = new AciPropertyMeta("A2uCountTrBase", "a2uCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern takes a timestamp shaped like 2000-01-31T23:59:59, with optional three-digit
		/// milliseconds and an optional offset that can only begin with "+". ModTs alone also
		/// passes "defaultValue" and "never" in the string-array argument that the other entries
		/// leave empty.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only property marked ReadWrite; its pattern allows up to three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeAvgMeta = new AciPropertyMeta("UTimeAvg", "uTimeAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeLastMeta = new AciPropertyMeta("UTimeLast", "uTimeLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeMaxMeta = new AciPropertyMeta("UTimeMax", "uTimeMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeMinMeta = new AciPropertyMeta("UTimeMin", "uTimeMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeSpctMeta = new AciPropertyMeta("UTimeSpct", "uTimeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeThrMeta = new AciPropertyMeta("UTimeThr", "uTimeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeTrMeta = new AciPropertyMeta("UTimeTr", "uTimeTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeTrBaseMeta = new AciPropertyMeta("UTimeTrBase", "uTimeTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UTimeTtlMeta = new AciPropertyMeta("UTimeTtl", "uTimeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This array is public and not readonly; Meta receives its own literal copy of the same
		/// two names, so changing AccessPrivilege does not change Meta.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "fabric-equipment" };
		/// <summary>
		/// Meta gathers the class-wide description: XML element name, OutputOnly access, the
		/// privilege names and the property metas in attribute order; childAction appears in
		/// WriteXml and LoadFromXml but has no meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraClusterStats1h", "infraClusterStats1h", "CDinfraClusterStats1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] { A2uCountAvgMeta, A2uCountBaseMeta, A2uCountCumMeta, A2uCountLastMeta, A2uCountMaxMeta, A2uCountMinMeta, A2uCountPerMeta, A2uCountRateMeta, A2uCountSpctMeta, A2uCountThrMeta, A2uCountTrMeta, A2uCountTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UTimeAvgMeta, UTimeLastMeta, UTimeMaxMeta, UTimeMinMeta, UTimeSpctMeta, UTimeThrMeta, UTimeTrMeta, UTimeTrBaseMeta, UTimeTtlMeta });
		/// <summary>
		/// All fields start at their defaults here, zero for numbers and null for strings, until
		/// LoadFromXml runs.
		/// </summary>
		public InfraClusterStats1h() {}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, and pMo adds it to its own
		/// children; a null pMo ends in an exception.
		/// </summary>
		public InfraClusterStats1h(ManagedObject pMo) 
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets the dirty mask, which WriteXml consults through IsDirty when called with
		/// WriteXmlOption.Dirty.
		/// </summary>
		public override void MarkDirty() {  dirtyMask0 = FLD_MASK0; }
		public uint A2uCountAvg
		{
			get { return this.a2uCountAvg; }
		}
		public uint A2uCountBase
		{
			get { return this.a2uCountBase; }
		}
		public uint A2uCountCum
		{
			get { return this.a2uCountCum; }
		}
		public uint A2uCountLast
		{
			get { return this.a2uCountLast; }
		}
		public uint A2uCountMax
		{
			get { return this.a2uCountMax; }
		}
		public uint A2uCountMin
		{
			get { return this.a2uCountMin; }
		}
		public uint A2uCountPer
		{
			get { return this.a2uCountPer; }
		}
		public double A2uCountRate
		{
			get { return this.a2uCountRate; }
		}
		public ushort A2uCountSpct
		{
			get { return this.a2uCountSpct; }
		}
		public string A2uCountThr
		{
			get { return this.a2uCountThr; }
		}
		public int A2uCountTr
		{
			get { return this.a2uCountTr; }
		}
		public uint A2uCountTrBase
		{
			get { return this.a2uCountTrBase; }
		}
		/// <summary>
		/// Unlike the other getters this one is protected internal, so only derived types and this
		/// assembly can read childAction.
		/// </summary>
		protected internal string ChildAction
		{
			get { return this.childAction; }
		}
		public ushort Cnt
		{
			get { return this.cnt; }
		}
		public uint LastCollOffset
		{
			get { return this.lastCollOffset; }
		}
		public string ModTs
		{
			get { return this.modTs; }
		}
		public string RepIntvEnd
		{
			get { return this.repIntvEnd; }
		}
		public string RepIntvStart
		{
			get { return this.repIntvStart; }
		}
		public byte UTimeAvg
		{
			get { return this.uTimeAvg; }
		}
		public byte UTimeLast
		{
			get { return this.uTimeLast; }
		}
		public byte UTimeMax
		{
			get { return this.uTimeMax; }
		}
		public byte UTimeMin
		{
			get { return this.uTimeMin; }
		}
		public ushort UTimeSpct
		{
			get { return this.uTimeSpct; }
		}
		public string UTimeThr
		{
			get { return this.uTimeThr; }
		}
		public sbyte UTimeTr
		{
			get { return this.uTimeTr; }
		}
		public byte UTimeTrBase
		{
			get { return this.uTimeTrBase; }
		}
		public long UTimeTtl
		{
			get { return this.uTimeTtl; }
		}
		/// <summary>
		/// Appends to the inherited child list without setting mo's parent, unlike the pMo
		/// constructor, which sets both links.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		} 

		/// <summary>
		/// Writes under the element name "infraClusterStats1h"; the overload below lets a caller
		/// choose another element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraClusterStats1h", option);
		}
		/// <summary>
		/// With Dirty and a clean object nothing is written at all. With Dirty and a dirty object,
		/// or with any option other than All, the element is written with no attributes, because
		/// each attribute is guarded by option == All, and then the children follow.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty()))
			{
				return;
			}
			// Attributes must be written before childWriteXml, because XmlWriter rejects
			// attributes once child content has begun.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountAvg", XmlConvert.ToString(this.a2uCountAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountBase", XmlConvert.ToString(this.a2uCountBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountCum", XmlConvert.ToString(this.a2uCountCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountLast", XmlConvert.ToString(this.a2uCountLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountMax", XmlConvert.ToString(this.a2uCountMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountMin", XmlConvert.ToString(this.a2uCountMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountPer", XmlConvert.ToString(this.a2uCountPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountRate", XmlConvert.ToString(this.a2uCountRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountSpct", XmlConvert.ToString(this.a2uCountSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountThr", this.a2uCountThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountTr", XmlConvert.ToString(this.a2uCountTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("a2uCountTrBase", XmlConvert.ToString(this.a2uCountTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				// String fields go out as they are; for a record created with the parameterless
				// constructor and never loaded, they are null.
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
				// A stored rn is written unchanged. An empty rn with a non-empty dn is derived
				// only for output and not saved back. The pattern skips slashes inside balanced
				// brackets: dn "uni/x-[a/b]" can end the match only at the slash after "uni", so
				// the result is "x-[a/b]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeAvg", XmlConvert.ToString(this.uTimeAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeLast", XmlConvert.ToString(this.uTimeLast));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeMax", XmlConvert.ToString(this.uTimeMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeMin", XmlConvert.ToString(this.uTimeMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeSpct", XmlConvert.ToString(this.uTimeSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeThr", this.uTimeThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeTr", XmlConvert.ToString(this.uTimeTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeTrBase", XmlConvert.ToString(this.uTimeTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("uTimeTtl", XmlConvert.ToString(this.uTimeTtl));
			}
			// Children are written inside this element with the same option, so a Dirty pass still
			// walks the whole subtree.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader positioned on this object's start element. The attribute pass runs
		/// first and the child pass second, and on return the reader sits on this element's end
		/// tag, or on the element itself when it is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
        // Read before the attribute loop because MoveToNextAttribute leaves the reader on
        // attribute nodes, where IsEmptyElement is false.
        bool IsEmpty = r.IsEmptyElement;
			// The handle is stored here and also passed to every child in the loop below, so the
			// whole subtree shares it.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// A conversion that throws leaves the field at its previous value; for example
				// uTimeAvg="300" overflows a byte, so uTimeAvg is unchanged and
				// xtraProperty["UTimeAvg"] gets "300".
				try { switch (r.Name)
				{
					case "a2uCountAvg":
						this.a2uCountAvg = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountBase":
						this.a2uCountBase = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountCum":
						this.a2uCountCum = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountLast":
						this.a2uCountLast = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountMax":
						this.a2uCountMax = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountMin":
						this.a2uCountMin = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountPer":
						this.a2uCountPer = XmlConvert.ToUInt32(r.Value);
						break;
					case "a2uCountRate":
						this.a2uCountRate = XmlConvert.ToDouble(r.Value);
						break;
					case "a2uCountSpct":
						this.a2uCountSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "a2uCountThr":
						// Strings are stored without checking them against the patterns in the
						// meta fields; any value is kept.
						this.a2uCountThr = r.Value;
						break;
					case "a2uCountTr":
						this.a2uCountTr = XmlConvert.ToInt32(r.Value);
						break;
					case "a2uCountTrBase":
						this.a2uCountTrBase = XmlConvert.ToUInt32(r.Value);
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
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
					// An rn given with a value is stored as it is, whatever dn holds.
					case "rn":
						// An empty rn falls back to the last path segment of dn, which works only
						// if dn came earlier among the attributes. The pattern strips everything
						// up to the last slash, so dn "a/b/c" gives "c". If dn has no slash, the
						// whole dn is used.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uTimeAvg":
						this.uTimeAvg = XmlConvert.ToByte(r.Value);
						break;
					case "uTimeLast":
						this.uTimeLast = XmlConvert.ToByte(r.Value);
						break;
					case "uTimeMax":
						this.uTimeMax = XmlConvert.ToByte(r.Value);
						break;
					case "uTimeMin":
						this.uTimeMin = XmlConvert.ToByte(r.Value);
						break;
					case "uTimeSpct":
						this.uTimeSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "uTimeThr":
						this.uTimeThr = r.Value;
						break;
					case "uTimeTr":
						this.uTimeTr = XmlConvert.ToSByte(r.Value);
						break;
					case "uTimeTrBase":
						this.uTimeTrBase = XmlConvert.ToByte(r.Value);
						break;
					case "uTimeTtl":
						this.uTimeTtl = XmlConvert.ToInt64(r.Value);
						break;
						// Unknown attribute names are kept, not dropped, with their first
						// character passed through Utils.FirstCharUpper to form the key.
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
				}
				}
				catch
				{
					// Uses the indexer rather than Add, so an existing key is overwritten; this
					// also catches the case where Add itself threw.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no end tag, so reading on would consume the parent's following
			// nodes as if they were this object's children.
			if (IsEmpty) return;
			// From an attribute node, Read moves past the start tag into the content. Each child's
			// LoadFromXml consumes its own subtree up to its end tag, so the first EndElement
			// reached here is this element's own.
			while (r.Read())
			{
				// End of the document
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Not an element e.g. comment etc
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase aBase;
				// The element name alone picks the type to build; if CreateObject returns null,
				// the LoadFromXml call below throws.
				aBase = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so the list keeps document order even if
				// loading throws partway.
				child.Add(aBase);
				// The child reads from its own start tag and stops at its own end, leaving the
				// reader where this loop continues.
				aBase.LoadFromXml(r, Acihandle);
			}

		}

		/// <summary>
		/// Returns the fixed text "None" and does not use dn; string.Format with no braces and no
		/// arguments returns the format string unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		
	}
}
