/*This is auto-generated code.  Do not edit*/
namespace Calranex.Aci {
	using System;
	using System.Collections.Generic;
	using Calranex.Aci;


	public class ActrlRuleHitHist15min : ManagedObject {
		public ActrlRuleHitHist15min() {
		}

		public ActrlRuleHitHist15min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		private static Dictionary<string, int> propertyIndex = null;



		private string childAction;
		private ushort cnt;
		private ulong egrPktsAvg;
		private ulong egrPktsCum;
		private ulong egrPktsMax;
		private ulong egrPktsMin;
		private ulong egrPktsPer;
		private double egrPktsRate;
		private ushort egrPktsSpct;
		private string egrPktsThr;
		private long egrPktsTr;
		private ushort index;
		private ulong ingrPktsAvg;
		private ulong ingrPktsCum;
		private ulong ingrPktsMax;
		private ulong ingrPktsMin;
		private ulong ingrPktsPer;
		private double ingrPktsRate;
		private ushort ingrPktsSpct;
		private string ingrPktsThr;
		private long ingrPktsTr;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;


		public static string[] AccessPrivilege = {"admin", "tenant-security"};
		private const uint FLD_MASK0 = 0xf;



		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
		    "Cnt",
		    "cnt",
		    typeof(ushort),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
		    "Dn",
		    "dn",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    0,
		    256,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta(
		    "EgrPktsAvg",
		    "egrPktsAvg",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta(
		    "EgrPktsCum",
		    "egrPktsCum",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta(
		    "EgrPktsMax",
		    "egrPktsMax",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta(
		    "EgrPktsMin",
		    "egrPktsMin",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta(
		    "EgrPktsPer",
		    "egrPktsPer",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta(
		    "EgrPktsRate",
		    "egrPktsRate",
		    typeof(double),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta(
		    "EgrPktsSpct",
		    "egrPktsSpct",
		    typeof(ushort),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta(
		    "EgrPktsThr",
		    "egrPktsThr",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta(
		    "EgrPktsTr",
		    "egrPktsTr",
		    typeof(long),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
		    "Index",
		    "index",
		    typeof(ushort),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.Naming,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta(
		    "IngrPktsAvg",
		    "ingrPktsAvg",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta(
		    "IngrPktsCum",
		    "ingrPktsCum",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta(
		    "IngrPktsMax",
		    "ingrPktsMax",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta(
		    "IngrPktsMin",
		    "ingrPktsMin",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta(
		    "IngrPktsPer",
		    "ingrPktsPer",
		    typeof(ulong),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta(
		    "IngrPktsRate",
		    "ingrPktsRate",
		    typeof(double),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta(
		    "IngrPktsSpct",
		    "ingrPktsSpct",
		    typeof(ushort),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta(
		    "IngrPktsThr",
		    "ingrPktsThr",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta(
		    "IngrPktsTr",
		    "ingrPktsTr",
		    typeof(long),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
		    "LastCollOffset",
		    "lastCollOffset",
		    typeof(uint),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
		    "ModTs",
		    "modTs",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		    new string[]{"defaultValue", "never"},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
		    "RepIntvEnd",
		    "repIntvEnd",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
		    "RepIntvStart",
		    "repIntvStart",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    null,
		    null,
		    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
		    "Rn",
		    "rn",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadOnly,
		    0,
		    256,
		    null,
		    new string[]{},
		    new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		    "Status",
		    "status",
		    typeof(string),
		    _VersionMeta.Version102j,
		    AciPropertyMeta.AccessType.ReadWrite,
		    null,
		    null,
		    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		    new string[]{},
		    new string[]{"0-4294967295"}
		);


		public static readonly AciMoMeta Meta = new AciMoMeta(
		    "ActrlRuleHitHist15min",
		    "actrlRuleHitHist15min",
		    "HDactrlRuleHit15min-{index}",
		    _VersionMeta.Version102j,
		    AciMoMeta.AccessType.OutputOnly,
		    new string[]{},
		    new string[]{"admin", "tenant-security"},
		    new AciPropertyMeta[] { CntMeta , DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);




		#region _*_PROPERTY Property
		


		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt { get { return cnt; } }
		public ulong EgrPktsAvg { get { return egrPktsAvg; } }
		public ulong EgrPktsCum { get { return egrPktsCum; } }
		public ulong EgrPktsMax { get { return egrPktsMax; } }
		public ulong EgrPktsMin { get { return egrPktsMin; } }
		public ulong EgrPktsPer { get { return egrPktsPer; } }
		public double EgrPktsRate { get { return egrPktsRate; } }
		public ushort EgrPktsSpct { get { return egrPktsSpct; } }
		public string EgrPktsThr { get { return egrPktsThr; } }
		public long EgrPktsTr { get { return egrPktsTr; } }
		public ushort Index { get { return index; } }
		public ulong IngrPktsAvg { get { return ingrPktsAvg; } }
		public ulong IngrPktsCum { get { return ingrPktsCum; } }
		public ulong IngrPktsMax { get { return ingrPktsMax; } }
		public ulong IngrPktsMin { get { return ingrPktsMin; } }
		public ulong IngrPktsPer { get { return ingrPktsPer; } }
		public double IngrPktsRate { get { return ingrPktsRate; } }
		public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
		public string IngrPktsThr { get { return ingrPktsThr; } }
		public long IngrPktsTr { get { return ingrPktsTr; } }
		public uint LastCollOffset { get { return lastCollOffset; } }
		public string ModTs { get { return modTs; } }
		public string RepIntvEnd { get { return repIntvEnd; } }
		public string RepIntvStart { get { return repIntvStart; } }
		#endregion _*_PROPERTY Property

		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "actrlRuleHitHist15min", option);
		}
		
		
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(egrPktsAvg)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(egrPktsCum)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(egrPktsMax)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(egrPktsMin)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(egrPktsPer)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(egrPktsRate)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(egrPktsSpct)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsThr", egrPktsThr); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(egrPktsTr)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(ingrPktsAvg)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(ingrPktsCum)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(ingrPktsMax)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(ingrPktsMin)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(ingrPktsPer)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(ingrPktsRate)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(ingrPktsSpct)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsThr", ingrPktsThr); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(ingrPktsTr)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn)  &&  !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			childWriteXml(w, option);
			w.WriteEndElement();
		}




		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
			bool isEmptyTag = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
						break;
						case "cnt":
							cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "dn":
							dn = r.Value;
						break;
						case "egrPktsAvg":
							egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "egrPktsCum":
							egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "egrPktsMax":
							egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "egrPktsMin":
							egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "egrPktsPer":
							egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "egrPktsRate":
							egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "egrPktsSpct":
							egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "egrPktsThr":
							egrPktsThr = r.Value;
						break;
						case "egrPktsTr":
							egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
						case "index":
							index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "ingrPktsAvg":
							ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "ingrPktsCum":
							ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "ingrPktsMax":
							ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "ingrPktsMin":
							ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "ingrPktsPer":
							ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
						case "ingrPktsRate":
							ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
						case "ingrPktsSpct":
							ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
						case "ingrPktsThr":
							ingrPktsThr = r.Value;
						break;
						case "ingrPktsTr":
							ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
						case "lastCollOffset":
							lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
						case "status":
							status = r.Value;
						break;
						default:
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { 
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyTag) { return; }
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) { return; }
				if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }

				AciBase CurMo = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(CurMo);
				CurMo.LoadFromXml(r, Acihandle);
			}
		}
		
		
		
		public override string MakeRn() {
			return string.Format("HDactrlRuleHit15min-{0}", index.ToString());
		}
		
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
