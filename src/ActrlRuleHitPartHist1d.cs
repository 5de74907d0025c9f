/*
 * Holds one read-only statistics record of ingress and egress packet counters, with average,
 * cumulative, maximum, minimum, periodic, rate, percentage, threshold and trend values, plus its
 * reporting interval, and moves it to and from XML. LoadFromXml fills the private fields from
 * element attributes and then builds child objects through ClassFactory. WriteXml emits the same
 * attributes and the children back out. The properties only expose the fields, so within this
 * class parsing is the only way values change. The relative name is composed from index and nodeId
 * in MakeRn, matching the naming template given in Meta.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Text.RegularExpressions;
using System.Xml.Schema;

namespace Calranex.Aci
{
    /// <summary>
    /// dn, rn, status, child, xtraProperty and dirtyMask0 are used here without being declared, so
    /// they come from the base class chain. This class adds the counter fields and their XML
    /// mapping.
    /// </summary>
    public class ActrlRuleHitPartHist1d: ManagedObject
    {
        /// <summary>
        /// Set from the childAction attribute and written back only on a full write. It is exposed
        /// only to the assembly and subclasses, and no property meta describes it.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Egress counter family. Each is assigned only in LoadFromXml and serialized with
        /// XmlConvert, which formats independently of the current culture.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private Double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Threshold text stays a raw string. EgrPktsThrMeta describes its comma-joined form, but
        /// nothing in this class checks the value against that pattern.
        /// </summary>
        private string egrPktsThr;
        private long egrPktsTr;
        /// <summary>
        /// Naming value together with nodeId. Both are inserted into the relative name by MakeRn,
        /// so changing either changes the name the object is known by.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Ingress counter family, mirroring the egress fields one for one in type, parsing and
        /// output.
        /// </summary>
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private Double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp strings here and in the two interval fields are stored exactly as received,
        /// without parsing; their metas hold the text pattern they are expected to follow.
        /// </summary>
        private string modTs;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0 outright, so it fixes exactly which mask
        /// bits a marked object carries.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Holds the same three privilege names as the Meta definition below. The two are separate
        /// arrays, so editing one leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
		"admin"			,
		"tenant-epg"			,
		"tenant-network-profile"};
        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name, its CLR type
        /// and an access mode. Every one in this class is ReadOnly except IndexMeta and NodeIdMeta,
        /// which are Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots the other
        /// metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern accepts listed keywords joined by commas: up to 57 keyword-plus-comma pairs
        /// followed by at most one final keyword. Because both parts are optional, an empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// Marked Naming because index is one of the two values MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// Uses the same keyword-list pattern as EgrPktsThrMeta, so both threshold attributes
        /// accept the same text.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, a two-digit month from 01 to 12, a two-digit day,
        /// T, a 24-hour time with minutes and seconds, an optional three-digit fraction and an
        /// optional +hh:mm offset. Only this meta adds the extra values defaultValue and never,
        /// which the timestamp pattern alone would not match.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		"defaultValue", 
		"never", 
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// The second Naming value, used with index in MakeRn and in the Meta name template.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
		}, new string[] { "0-4294967295"});
        /// <summary>
        /// The third argument is the relative-name template. Its {index} and {nodeId} slots
        /// correspond to the two Naming properties and to the string MakeRn builds. The property
        /// array lists each of the 28 metas once, including Dn, Rn and Status, which are not
        /// declared in this class. childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1d", "actrlRuleHitPartHist1d", "HDactrlRuleHitPart1d-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}, new string[] {
		"admin"			,
		"tenant-epg"			,
		"tenant-network-profile"}, new AciPropertyMeta[] {
		CntMeta,
		DnMeta,
		EgrPktsAvgMeta,
		EgrPktsCumMeta,
		EgrPktsMaxMeta,
		EgrPktsMinMeta,
		EgrPktsPerMeta,
		EgrPktsRateMeta,
		EgrPktsSpctMeta,
		EgrPktsThrMeta,
		EgrPktsTrMeta,
		IndexMeta,
		IngrPktsAvgMeta,
		IngrPktsCumMeta,
		IngrPktsMaxMeta,
		IngrPktsMinMeta,
		IngrPktsPerMeta,
		IngrPktsRateMeta,
		IngrPktsSpctMeta,
		IngrPktsThrMeta,
		IngrPktsTrMeta,
		LastCollOffsetMeta,
		ModTsMeta,
		NodeIdMeta,
		RepIntvEndMeta,
		RepIntvStartMeta,
		RnMeta,
		StatusMeta}
        );


        private static Dictionary<String, Int32> propertyIndex = null;

		#region "Property"
		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask state
		/// is overwritten.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Read-only from outside the assembly and subclasses. The value comes only from the
		/// childAction attribute in LoadFromXml.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}
		/// <summary>
		/// Getters only, with no setters anywhere in this class. A new instance reports 0 for
		/// numbers and null for strings until LoadFromXml assigns the matching attribute.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return cnt;
			}
		}
		public ulong EgrPktsAvg
		{
			get
			{
				return egrPktsAvg;
			}
		}
		public ulong EgrPktsCum
		{
			get
			{
				return egrPktsCum;
			}
		}
		public ulong EgrPktsMax
		{
			get
			{
				return egrPktsMax;
			}
		}
		public ulong EgrPktsMin
		{
			get
			{
				return egrPktsMin;
			}
		}
		public ulong EgrPktsPer
		{
			get
			{
				return egrPktsPer;
			}
		}
		public Double EgrPktsRate
		{
			get
			{
				return egrPktsRate;
			}
		}
		public ushort EgrPktsSpct
		{
			get
			{
				return egrPktsSpct;
			}
		}
		/// <summary>
		/// Returns the raw threshold text, which stays null if the element carried no egrPktsThr
		/// attribute.
		/// </summary>
		public string EgrPktsThr
		{
			get
			{
				return egrPktsThr;
			}
		}
		public long EgrPktsTr
		{
			get
			{
				return egrPktsTr;
			}
		}
		/// <summary>
		/// Read by MakeRn, so this value is part of the relative name.
		/// </summary>
		public ushort Index
		{
			get
			{
				return index;
			}
		}
		public ulong IngrPktsAvg
		{
			get
			{
				return ingrPktsAvg;
			}
		}
		public ulong IngrPktsCum
		{
			get
			{
				return ingrPktsCum;
			}
		}
		public ulong IngrPktsMax
		{
			get
			{
				return ingrPktsMax;
			}
		}
		public ulong IngrPktsMin
		{
			get
			{
				return ingrPktsMin;
			}
		}
		public ulong IngrPktsPer
		{
			get
			{
				return ingrPktsPer;
			}
		}
		public Double IngrPktsRate
		{
			get
			{
				return ingrPktsRate;
			}
		}
		public ushort IngrPktsSpct
		{
			get
			{
				return ingrPktsSpct;
			}
		}
		public string IngrPktsThr
		{
			get
			{
				return ingrPktsThr;
			}
		}
		public long IngrPktsTr
		{
			get
			{
				return ingrPktsTr;
			}
		}
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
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
		/// The second part of the relative name, read by MakeRn after index.
		/// </summary>
		public uint NodeId
		{
			get
			{
				return nodeId;
			}
		}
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
		#endregion

		#region "CreateMo"

		/// <summary>
		/// Creates a detached object with no parent link. Its fields stay at their defaults until
		/// LoadFromXml runs.
		/// </summary>
		public ActrlRuleHitPartHist1d()
		{
		}
		/// <summary>
		/// Links both ways: the parent pointer is set first, and then the parent registers this
		/// object. If pMo is null, the pMo.AddManagedObject call throws.
		/// </summary>
		public ActrlRuleHitPartHist1d(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

        /// <summary>
        /// The cast throws InvalidCastException for any object that is not an AciBase. Unlike the
        /// constructor path, no parent link is set on the added child here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

		#endregion

		#region "WriteXml"
		/// <summary>
		/// Uses the class's own XML element name as the local name for the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlRuleHitPartHist1d", option);
		}
        /// <summary>
        /// With option Dirty, a clean object writes nothing at all. Every attribute is guarded by
        /// option == All, so for any other option, including Dirty on a dirty object, only the bare
        /// element and its children are written.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);

            }
            if (option == WriteXmlOption.All)
            {
                // Each numeric field is cast to its exact width before XmlConvert.ToString so that
                // the matching overload is chosen. The cast does not change the value.
                w.WriteAttributeString("cnt", XmlConvert.ToString((UInt16)this.cnt));

            }
            if (option == WriteXmlOption.All)
            {
                // dn is written before rn. When this output is read back, LoadFromXml therefore
                // already holds the new dn when it reaches the rn attribute and its fallback.
                w.WriteAttributeString("dn", this.dn);

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString((UInt64)this.egrPktsAvg));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((UInt64)this.egrPktsCum));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString((UInt64)this.egrPktsMax));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString((UInt64)this.egrPktsMin));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((UInt64)this.egrPktsPer));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((Double)this.egrPktsRate));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((UInt16)this.egrPktsSpct));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((Int64)this.egrPktsTr));

            }
            if (option == WriteXmlOption.All)
            {
                // The Naming values are written as ordinary attributes like any counter.
                // LoadFromXml reads them back by name, so reading does not depend on the order
                // written here.
                w.WriteAttributeString("index", XmlConvert.ToString((UInt16)this.index));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString((UInt64)this.ingrPktsAvg));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((UInt64)this.ingrPktsCum));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString((UInt64)this.ingrPktsMax));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString((UInt64)this.ingrPktsMin));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((UInt64)this.ingrPktsPer));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((Double)this.ingrPktsRate));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((UInt16)this.ingrPktsSpct));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((Int64)this.ingrPktsTr));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((UInt32)this.lastCollOffset));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", XmlConvert.ToString((UInt32)this.nodeId));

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
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash that is outside square brackets. The balancing group d tracks bracket
                // depth, and the conditional fails the match while a bracket is still open. For
                // example, dn a/b[c/d]/e gives e, because the slash inside [c/d] is skipped. If dn
                // has no such slash, the match fails and the whole dn is written. Otherwise the
                // stored rn is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));

            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);

            }
// Children go inside this element after all attributes, because XmlWriter accepts attributes only
// before child content.
childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region "Load from Xml"
		/// <summary>
		/// Reads attributes into fields and then, for a non-empty element, consumes child elements
		/// up to this element's end tag. The reader is left positioned on that end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute node, IsEmptyElement no longer reports on the element itself.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Dispatch is by exact, case-sensitive attribute name. Numeric cases convert
                    // with XmlConvert, which throws on text it cannot parse; for example,
                    // ingrPktsAvg="-1" fails the ulong conversion and control passes to the catch.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "nodeId":
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // This depends on attribute order. The dn fallback sees the new dn
                            // only if the dn attribute came earlier in the same element; otherwise
                            // it uses whatever dn held before this call.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased, so fooBar becomes FooBar. If Add throws, for instance
                            // for a key already present, the catch below stores the value through
                            // the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert, such as a non-numeric or out-of-range count,
                    // leaves the field at its prior value and stores the raw text in xtraProperty
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no children and no end tag. Returning here keeps the loop
			// below from reading into the element's following siblings.
			if (isEmpty) return;

			// The first EndElement met at this level is this element's own end tag, because each
			// child's LoadFromXml reads through its own end tag before control returns here.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}
                // Text, whitespace and comment nodes between child elements are skipped; only
                // elements become children.
                if(r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
				
				// The child type is chosen by element name through ClassFactory. The new object is
				// added to child before its own attributes are loaded, and it receives the same
				// handle passed to this call.
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		#region "Name Making"
		/// <summary>
		/// Builds the relative name from index and nodeId. For example, index 5 and nodeId 101 give
		/// HDactrlRuleHitPart1d-5-node-101, matching the Meta template. The text passed to
		/// string.Format contains no format items, so the concatenated string is returned as is.
		/// </summary>
		public override String MakeRn()
		{
			return string.Format("HDactrlRuleHitPart1d"				
            +"-"+			index				
            +	"-node"				
            +"-"+			nodeId				
            );
		}
		/// <summary>
		/// Returns the literal text None whatever the object's state; no parent distinguished name
		/// is computed from dn or the parent link.
		/// </summary>
		public String MakePDn()
		{
			return string.Format("None"			);
		}
		#endregion

    }
}
