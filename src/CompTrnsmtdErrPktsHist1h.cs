/*
 * Holds one record of drop and error packet counter statistics: average, cumulative, max, min,
 * period, rate, percentage, threshold and trend values for each, plus an index, interval
 * timestamps and a collection offset. LoadFromXml fills the private fields from an element's
 * attributes and then builds any nested child elements through ClassFactory. WriteXml writes the
 * same fields back as attributes, then the children, inside one element. The static
 * AciPropertyMeta fields and the AciMoMeta Meta describe each property's type, access and allowed
 * pattern. MakeRn derives the relative name from index, and the result matches the "{index}"
 * template in Meta.
 */
namespace Calranex.Aci
{
using System.Collections.Generic;
using System;
using System.Net.Sockets;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
	/// <summary>
	/// Every property here has a getter only, so the fields change only through LoadFromXml and
	/// keep their type defaults (0 or null) until an attribute sets them.
	/// </summary>
	public class CompTrnsmtdErrPktsHist1h : ManagedObject
	{
		/// <summary>
		/// Exposed only as protected internal and absent from Meta's property list, but it is still
		/// read from and written to XML like the other attributes.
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
		/// <summary>
		/// This is the only Naming property. MakeRn turns it into the relative name, so it must be
		/// loaded before the name is built.
		/// </summary>
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Has the four lowest bits set. MarkDirty assigns it whole to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000fU;

		/// <summary>
		/// The `new` modifier hides the base class's static field of the same name. Its single
		/// "admin" entry matches the privilege list passed to Meta.
		/// </summary>
		public static new string[] AccessPrivilege = new string[] { "admin" };

		/// <summary>
		/// Leaves every field at its default. A caller usually follows this with LoadFromXml to
		/// give the object any values.
		/// </summary>
		public CompTrnsmtdErrPktsHist1h() : base()
		{
		}

		static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Links both ways: this object records pMo as its parent, and pMo adds this object to its
		/// own set. A null pMo throws NullReferenceException at the AddManagedObject call.
		/// </summary>
		public CompTrnsmtdErrPktsHist1h(ManagedObject pMo) : base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty()
		{
			// Plain assignment, not OR, so any mask bits set before are replaced by exactly the
			// four bits in FLD_MASK0.
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// The arguments run in this order: display name, XML attribute name, CLR type, version,
		/// access type, minimum length, maximum length, regex pattern, allowed constants and
		/// ranges. Null means no length or pattern limit.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt",
			"cnt",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Unlike the numeric properties, dn carries a length bound of 0 to 256 characters.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			(uint)0,
			(uint)256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg",
			"dropAvg",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum",
			"dropCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax",
			"dropMax",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin",
			"dropMin",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer",
			"dropPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate",
			"dropRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct",
			"dropSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The pattern accepts a comma-separated list of threshold tokens, up to 57 tokens each
		/// followed by a comma and then one optional final token. "maxCrit,avgWarn" matches as one
		/// token plus comma and then the final token. Every part is optional, so the empty string
		/// matches too.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr",
			"dropThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Typed long rather than ulong, so this is the only signed integer in the drop group.
		/// LoadFromXml parses it with ToInt64 and so accepts negative values.
		/// </summary>
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr",
			"dropTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg",
			"errorAvg",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum",
			"errorCum",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax",
			"errorMax",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin",
			"errorMin",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer",
			"errorPer",
			typeof(ulong),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate",
			"errorRate",
			typeof(double),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct",
			"errorSpct",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Uses the same token list and comma-list shape as DropThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr",
			"errorThr",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr",
			"errorTr",
			typeof(long),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Naming is the only access type here that is neither ReadOnly nor ReadWrite. It marks the
		/// field the rn template in Meta is built from.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index",
			"index",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset",
			"lastCollOffset",
			typeof(uint),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The pattern is a timestamp: a four-digit year, month 01-12, day 00-31, a 'T', hour
		/// 00-23, minutes and seconds 00-59, an optional three-digit fraction and an optional
		/// offset. Only a '+' sign is accepted in the offset. The constants "defaultValue" and
		/// "never" are allowed in place of a timestamp.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {"defaultValue","never"},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Has the same timestamp pattern as ModTsMeta but no allowed constants.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd",
			"repIntvEnd",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart",
			"repIntvStart",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Has the same 0 to 256 length bound as DnMeta.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			(uint)0,
			(uint)256,
			null,
			new string[] {},
			new string[] {"0-4294967295"}
		);
		/// <summary>
		/// This is the only ReadWrite property. Its pattern allows up to three of created, modified
		/// or deleted, separated by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {},
			new string[] {"0-4294967295"}
		);

		
		/// <summary>
		/// The arguments are the class name, XML element name, rn template, version, OutputOnly
		/// access, an empty list, the privileges, then all 27 property metas. ChildAction has no
		/// meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPktsHist1h",
			"compTrnsmtdErrPktsHist1h",
			"HDcompTrnsmtdErrPkts1h-{index}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] {},
			new string[] {"admin"},
			new AciPropertyMeta[] {CntMeta,DnMeta,DropAvgMeta,DropCumMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,ErrorAvgMeta,ErrorCumMeta,ErrorMaxMeta,ErrorMinMeta,ErrorPerMeta,ErrorRateMeta,ErrorSpctMeta,ErrorThrMeta,ErrorTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta}
		);
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		public ulong DropAvg
		{
			get
			{
				return this.dropAvg;
			}
		}

		public ulong DropCum
		{
			get
			{
				return this.dropCum;
			}
		}

		public ulong DropMax
		{
			get
			{
				return this.dropMax;
			}
		}

		public ulong DropMin
		{
			get
			{
				return this.dropMin;
			}
		}

		public ulong DropPer
		{
			get
			{
				return this.dropPer;
			}
		}

		/// <summary>
		/// Stored as a double. XmlConvert writes and reads special values such as NaN and infinity
		/// in its own invariant forms, so they survive a round trip.
		/// </summary>
		public double DropRate
		{
			get
			{
				return this.dropRate;
			}
		}

		public ushort DropSpct
		{
			get
			{
				return this.dropSpct;
			}
		}

		public string DropThr
		{
			get
			{
				return this.dropThr;
			}
		}

		public long DropTr
		{
			get
			{
				return this.dropTr;
			}
		}

		public ulong ErrorAvg
		{
			get
			{
				return this.errorAvg;
			}
		}

		public ulong ErrorCum
		{
			get
			{
				return this.errorCum;
			}
		}

		public ulong ErrorMax
		{
			get
			{
				return this.errorMax;
			}
		}

		public ulong ErrorMin
		{
			get
			{
				return this.errorMin;
			}
		}

		public ulong ErrorPer
		{
			get
			{
				return this.errorPer;
			}
		}

		public double ErrorRate
		{
			get
			{
				return this.errorRate;
			}
		}

		public ushort ErrorSpct
		{
			get
			{
				return this.errorSpct;
			}
		}

		public string ErrorThr
		{
			get
			{
				return this.errorThr;
			}
		}

		public long ErrorTr
		{
			get
			{
				return this.errorTr;
			}
		}

		public ushort Index
		{
			get
			{
				return this.index;
			}
		}

		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Kept as the raw attribute string. Nothing in this class parses it or checks it against
		/// ModTsMeta's pattern.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo is not an AciBase, before anything is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		/// <summary>
		/// Uses the element name that matches Meta's XML name. Callers that need another tag use
		/// the overload below.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compTrnsmtdErrPktsHist1h", option);
		}

		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty on a clean object, nothing is written, not even an empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All. So Dirty on a dirty object, or any
			// other option value, writes a bare element that holds only children.
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", this.childAction);
				}
			if (option == WriteXmlOption.All)
				{
					// XmlConvert formats numbers culture-invariantly, so LoadFromXml can parse the
					// output back with the matching XmlConvert.To* call.
					w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", this.dn);
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropThr", this.dropThr);
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorThr", this.errorThr);
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("index", XmlConvert.ToString(this.index));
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
					// When rn is empty and dn is not, rn is derived from dn. The balancing group d
					// counts open '[' minus ']', and the greedy match stops at the last '/' where
					// that count is zero. That whole prefix is removed. For "x/y[p/q]", the slash
					// inside the brackets is skipped, "x/" is removed and the result is "y[p/q]".
					w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
				}
			if (option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", this.status);
				}
			// Children are written before WriteEndElement so that they nest inside this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read while the reader is still on the element node. After
			// MoveToNextAttribute it reports on an attribute instead.
			bool fromRsp = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled on its own. A bad value only affects that one attribute
			// and does not stop the loop.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// ushort holds 0 to 65535. A value like "70000" throws
							// OverflowException, and the catch stores it instead.
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// rn is later derived from this.dn, so dn has to appear before rn in
							// the attribute order. Otherwise the derivation sees dn's earlier
							// value.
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
							// Uses the same dn-stripping regex as WriteXml. An empty rn attribute
							// with a known dn gives the last unbracketed path segment.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;

						default:
							// Attributes with no matching field are kept as strings under their
							// name with the first letter made upper case, such as "fooBar" to
							// "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A failed parse, or an exception thrown by Add in the default case, is caught
					// here. The raw value is then stored through the indexer, so a repeated name
					// overwrites the earlier entry. The typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content. Reading on would consume sibling nodes that
			// belong to the caller.
			if (fromRsp)
				return;
			while (r.Read())
			{
				// The first EndElement reached at this level closes this element. The loop relies
				// on each child's LoadFromXml consuming that child's own content.
				if (r.NodeType == XmlNodeType.EndElement)
					break;
				// Text, whitespace and comments between children are skipped. Only elements become
				// objects.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// ClassFactory picks the type from the element name, and the cast requires the
				// result to be an AciBase.
				AciBase _childmo = (AciBase)ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it loads, so it stays attached even if its
				// own load throws.
				child.Add(_childmo);
				_childmo.LoadFromXml(r, Acihandle);
			}
		}

		
		public override string MakeRn()
		{
			// Index 5 gives "HDcompTrnsmtdErrPkts1h-5", the same shape as Meta's "{index}"
			// template.
			return String.Format("HDcompTrnsmtdErrPkts1h"+"-"+"{0}", this.index.ToString());
		}

		public string MakePDn()
		{
			// The format string has no placeholders and the argument array is empty, so this
			// always returns the literal "None".
			return String.Format("None"+"", new object[0]);
		}
		
	}


}
