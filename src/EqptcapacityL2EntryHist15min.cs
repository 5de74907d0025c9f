/*
 * Holds one 15-minute history record of layer-2 entry capacity statistics as a read-only managed
 * object that is filled from XML and written back to XML. The static AciPropertyMeta and AciMoMeta
 * fields describe each attribute's wire name, type, access and pattern, and the private fields
 * hold the values. LoadFromXml copies attributes into fields, routes unknown or unparsable ones to
 * xtraProperty, then builds child objects through ClassFactory. WriteXml emits the same attributes
 * only under WriteXmlOption.All and then writes the children. MakeRn and MakePDn build the naming
 * parts from index and a fixed parent path.
 */
using System.Net.Security;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;

namespace Calranex.Aci
{
	/// <summary>
	/// Every public property has only a getter, so the statistics change only through LoadFromXml.
	/// The members dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here, so
	/// they come from ManagedObject.
	/// </summary>
	public class EqptcapacityL2EntryHist15min : ManagedObject
	{
		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Number of times the past value of this interval reported</remarks>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>The absolute distinguished name of an object. Can be used to retrieve an object</remarks>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Literal</remarks>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Last collection offset</remarks>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Time the last modification was made.</remarks>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Average of the normalized value</remarks>
		public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Maximum of the normalized value</remarks>
		public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Minimum of the normalized value</remarks>
		public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Percentage of the difference between LastReading and Spct</remarks>
		public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>The threshold direction when alarm is raised/cleared</remarks>
		public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Trend 0=stable,1=incr,2=decr</remarks>
		public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(System.SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Reporting interval end time</remarks>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Reporting interval start time</remarks>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Relative name of an object. The name is unique in the context of the Parent object.</remarks>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Action.
		///<b>Constraints</b> <br/>• Range - "0-4294967295" <br/></remarks>
		public static readonly  AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Meta information of the class EqptcapacityL2EntryHist15min</remarks>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityL2EntryHist15min", "eqptcapacityL2EntryHist15min", "HDeqptcapacityL2Entry15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

		/// <summary>
		/// Holds the same single "admin" privilege that Meta lists, as a public static array.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};


		/// <summary>
		/// Set only from the childAction attribute in LoadFromXml and written back only under
		/// WriteXmlOption.All; no other member here changes it.
		/// </summary>
		private string childAction;

		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value such as "70000" throws. The field then keeps
		/// its prior value (0 on a new object) and the raw text goes to xtraProperty instead.
		/// </summary>
		private ushort cnt;

		/// <summary>
		/// The naming value: MakeRn formats it into the relative name, and IndexMeta marks it
		/// AccessType.Naming. Like cnt, it accepts only 0 to 65535.
		/// </summary>
		private ushort index;

		/// <summary>
		/// Parsed with ToUInt32, so any value from 0 to 4294967295 loads.
		/// </summary>
		private uint lastCollOffset;

		/// <summary>
		/// Kept as raw text: neither LoadFromXml nor WriteXml checks it against the timestamp
		/// pattern in ModTsMeta, so a value such as "never" passes through unchanged.
		/// </summary>
		private string modTs;

		/// <summary>
		/// The average, max and min fields are bytes, so 0 to 255 load; "256" overflows and the
		/// text lands in xtraProperty.
		/// </summary>
		private byte normalizedAvg;

		private byte normalizedMax;

		private byte normalizedMin;

		private ushort normalizedSpct;

		/// <summary>
		/// Stored as the raw comma-separated text; it is not split into single names or matched
		/// against the pattern in NormalizedThrMeta.
		/// </summary>
		private string normalizedThr;

		/// <summary>
		/// Parsed with ToSByte, which accepts -128 to 127; the values 0, 1 and 2 named in the
		/// remark fall inside that range.
		/// </summary>
		private sbyte normalizedTr;

		/// <summary>
		/// Both interval bounds stay strings and are never converted to a date type, so ordering or
		/// arithmetic on them needs parsing first.
		/// </summary>
		private string repIntvEnd;

		private string repIntvStart;

		/// <summary>
		/// The value 15 is binary 1111, the four low bits; MarkDirty assigns it to dirtyMask0 as a
		/// whole.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Object action.
		///<b>Constraints</b> <br/>• Range = "0-4294967295" <br/></remarks>
		protected internal string ChildAction
		{
			// Protected internal, so only derived classes and code in the same assembly can read
			// the child action.
			get
			{
				return this.childAction;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Number of times the past value of this interval reported</remarks>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Literal</remarks>
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Last collection offset</remarks>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Time the last modification was made.<br/>Default value is defaultValue.<br/>Constraint:([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</remarks>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Average of the normalized value</remarks>
		public byte NormalizedAvg
		{
			get
			{
				return this.normalizedAvg;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Maximum of the normalized value</remarks>
		public byte NormalizedMax
		{
			get
			{
				return this.normalizedMax;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Minimum of the normalized value</remarks>
		public byte NormalizedMin
		{
			get
			{
				return this.normalizedMin;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Percentage of the difference between LastReading and Spct</remarks>
		public ushort NormalizedSpct
		{
			get
			{
				return this.normalizedSpct;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>The threshold direction when alarm is raised/cleared<br/>Default value is defaultValue.<br/>Constraint:((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}</remarks>
		public string NormalizedThr
		{
			get
			{
				return this.normalizedThr;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Trend 0=stable,1=incr,2=decr</remarks>
		public sbyte NormalizedTr
		{
			get
			{
				return this.normalizedTr;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Reporting interval end time<br/>Constraint:([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</remarks>
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		/// <summary>Property of class EqptcapacityL2EntryHist15min.</summary>
		/// <remarks>Reporting interval start time<br/>Constraint:([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?</remarks>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}

		private static Dictionary<string, int> propertyIndex = null;

		/// <summary>
		/// All fields keep their defaults (numbers 0, strings null) until LoadFromXml fills them.
		/// </summary>
		public EqptcapacityL2EntryHist15min()
		{
		}

		/// <summary>
		/// Links in both directions: the parent reference is set first, then this object is
		/// registered with the parent. A null pMo cannot complete this constructor, because
		/// AddManagedObject is called on it.
		/// </summary>
		public EqptcapacityL2EntryHist15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>Marks all properties in this managedobject as dirty.</summary>
		/// <remarks>This will cause the properties to appear in the change request XML that is sent subsequently to the server.</remarks>
		public override void MarkDirty()
		{
			// Assigns rather than ORs, so any bit of dirtyMask0 outside FLD_MASK0 that was set
			// before is cleared.
			this.dirtyMask0 = EqptcapacityL2EntryHist15min.FLD_MASK0;
		}

		/// <summary>
		/// Appends to the inherited child list without setting the child's parent, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			base.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name matches the second name given to Meta.
			WriteXml(w, "eqptcapacityL2EntryHist15min", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option writes nothing at all: no element and none of
			// its children.
			if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
			{
				return;
			}
			w.WriteStartElement(localName);
			// Every attribute block tests for All, so a dirty object under Dirty produces only the
			// bare element plus whatever childWriteXml writes.
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				// XmlConvert gives culture-independent text, so a cnt of 1234 is always written as
				// "1234" with no group separator.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((System.UInt16)this.index));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedAvg));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedMax));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedMin));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.normalizedSpct));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedThr", this.normalizedThr);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString((System.SByte)this.normalizedTr));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			if ((option == WriteXmlOption.All))
			{
				// When rn is empty but dn is set, the regex removes everything up to the last
				// slash that lies outside square brackets, tracking depth with a balancing group.
				// For example, "sys/eqptcapacity/HDeqptcapacityL2Entry15min-3" gives
				// "HDeqptcapacityL2Entry15min-3", and "uni/tn-[a/b]/x" gives "x". The derived
				// value is only written, never stored in rn.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", this.status);
			}
			// Children must follow the attributes, because XmlWriter rejects an attribute written
			// after element content.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because once the reader moves onto an attribute node
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The handle is set first and then passed to every child created below, so the whole
			// subtree shares it.
			this.SetHandle(Acihandle);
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
							// Any XmlConvert failure in this switch jumps to the catch, so a bad
							// number never aborts the load of the remaining attributes.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
							this.dn = r.Value;
						break;
						case "index":
							this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
						case "modTs":
							this.modTs = r.Value;
						break;
						case "normalizedAvg":
							this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMax":
							this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedMin":
							this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
						break;
						case "normalizedSpct":
							this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "normalizedThr":
							this.normalizedThr = r.Value;
						break;
						case "normalizedTr":
							this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
						break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
						break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
						break;
						case "rn":
							// An empty rn is derived from the field dn, so it only works if the dn
							// attribute came earlier. If rn="" precedes dn, dn is still null and
							// rn stays empty.
							this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
						case "status":
							this.status = r.Value;
						break;
						default:
							// Attributes with no field go to xtraProperty under a name with its
							// first letter capitalised. Add throws on a repeated key, and the
							// catch then overwrites it, so the last value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// Covers both parse failures and duplicate extra attributes by storing the raw
					// string with indexer assignment, which never throws on an existing key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty)
			{
				// A self-closing element has no children; the reader stays on its last attribute
				// for the caller.
				return;
			}
			// Reads this element's content until its own end tag; text, comments and whitespace
			// are skipped.
			while(r.Read())
			{
				if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					// The first end element reached here is this object's own, because each
					// child's LoadFromXml consumes its subtree up to its own end tag.
					return;
				}
				if ((r.NodeType != System.Xml.XmlNodeType.Element))
				{
					continue;
				}
				// The element name picks the concrete type, so nested objects of any registered
				// class are built and kept in the same child list.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// The child is added to the list before it loads, so it stays attached even if its
				// own loading throws.
				child.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn()
		{
			// Produces the pattern given in Meta, with {index} filled in: an index of 7 gives
			// "HDeqptcapacityL2Entry15min-7".
			return string.Format("HDeqptcapacityL2Entry15min-{0}", this.index);
		}

		public string MakePDn()
		{
			// Returns the same fixed path for every instance; no field is read.
			return string.Format("sys/eqptcapacity");
		}
	}
}
