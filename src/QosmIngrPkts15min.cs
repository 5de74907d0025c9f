/*
 * A read-only data object whose admit- and drop-prefixed counters, rates and threshold texts are
 * filled from XML attributes and written back out as one XML element. LoadFromXml parses each
 * known attribute into its field with XmlConvert, files unknown or unparsable attributes in
 * xtraProperty, then builds a child object through ClassFactory for each nested element until it
 * reaches its own end tag. WriteXml emits the fields as attributes only under WriteXmlOption.All,
 * then hands the nested objects to childWriteXml. Static meta objects record each property's type,
 * access and value pattern and are gathered into the class-level Meta. Within this class the
 * fields are assigned only in LoadFromXml, so loading from XML is the only way to change them
 * here.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
	/// <summary>
	/// Relies on dn, rn, status, child, xtraProperty and dirtyMask0, which are not declared here
	/// and so come from ManagedObject.
	/// </summary>
	public class QosmIngrPkts15min : ManagedObject {
		private ulong admitAvg;
		private ulong admitBase;
		private ulong admitCum;
		private ulong admitLast;
		private ulong admitMax;
		private ulong admitMin;
		private ulong admitPer;
		private double admitRate;
		private ushort admitSpct;
		private string admitThr;
		/// <summary>
		/// Signed, unlike the other counters, so a negative value such as "-5" parses here, while
		/// the same text in an unsigned field fails and goes to xtraProperty.
		/// </summary>
		private long admitTr;
		private ulong admitTrBase;
		/// <summary>
		/// Written and parsed like the other attributes but has no entry in the property meta list
		/// below.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong dropTrBase;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// MarkDirty copies this whole value into dirtyMask0; it is not combined with bits already
		/// there.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0xF;
		static Dictionary<string, int> attributeIndex;

		public QosmIngrPkts15min() {
		}

		/// <summary>
		/// Links both ways: records pMo as the parent, then registers this object with pMo. A null
		/// pMo fails at the AddManagedObject call at the latest.
		/// </summary>
		public QosmIngrPkts15min(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
 
		/// <summary>
		/// Assignment replaces dirtyMask0 outright, so any bits set outside FLD_MASK0 before the
		/// call are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		public ulong AdmitAvg 			{ get { return admitAvg; } }
		public ulong AdmitBase 			{ get { return admitBase; } }
		public ulong AdmitCum 			{ get { return admitCum; } }
		public ulong AdmitLast 			{ get { return admitLast; } }
		public ulong AdmitMax 			{ get { return admitMax; } }
		public ulong AdmitMin 			{ get { return admitMin; } }
		public ulong AdmitPer 			{ get { return admitPer; } }
		public double AdmitRate 		{ get { return admitRate; } }
		public ushort AdmitSpct 		{ get { return admitSpct; } }
		public string AdmitThr 			{ get { return admitThr; } }
		public long AdmitTr 			{ get { return admitTr; } }
		public ulong AdmitTrBase 		{ get { return admitTrBase; } }
		/// <summary>
		/// Narrower than the other accessors: visible only to derived types and the same assembly.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public ushort Cnt 			{ get { return cnt; } }
		public ulong DropAvg 			{ get { return dropAvg; } }
		public ulong DropBase 			{ get { return dropBase; } }
		public ulong DropCum 			{ get { return dropCum; } }
		public ulong DropLast 			{ get { return dropLast; } }
		public ulong DropMax 			{ get { return dropMax; } }
		public ulong DropMin 			{ get { return dropMin; } }
		public ulong DropPer 			{ get { return dropPer; } }
		public double DropRate 			{ get { return dropRate; } }
		public ushort DropSpct 			{ get { return dropSpct; } }
		public string DropThr 			{ get { return dropThr; } }
		public long DropTr 			{ get { return dropTr; } }
		public ulong DropTrBase 		{ get { return dropTrBase; } }
		public uint LastCollOffset 		{ get { return lastCollOffset; } }
		public string ModTs 			{ get { return modTs; } }
		public string RepIntvEnd 		{ get { return repIntvEnd; } }
		public string RepIntvStart 		{ get { return repIntvStart; } }

		/// <summary>
		/// Appends to the child list only; unlike the pMo constructor it sets no parent link on mo,
		/// and a repeated call adds the same object again.
		/// </summary>
		public void AddChild(ManagedObject mo) { this.child.Add(mo); }

		/// <summary>
		/// A separate array from the privilege list passed to Meta below, so editing this one does
		/// not change Meta. It is also public and not readonly, so outside code can replace it.
		/// </summary>
		public static string[] AccessPrivilege	= {"access-qos", "admin" };
		/// <summary>
		/// Each meta pairs the property name with the XML attribute name and CLR type; only
		/// StatusMeta below is ReadWrite, every other property here is ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list of the named flags, up to 57 comma-terminated
		/// names plus one final name, so "avgMajor,rateHigh" fits and so does the empty string.
		/// AdmitThr is loaded as raw text without checking it against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Dn and Rn are the only metas here given the numeric arguments 0 and 256 instead of
		/// nulls.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Matches timestamps shaped like 2000-01-31T23:59:59, with optional three-digit fractional
		/// seconds and an optional offset that can only start with "+".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to three of created, modified and deleted separated by commas, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Groups all property metas in alphabetical order, including dn, rn and status, which are
		/// not declared in this class; childAction is absent from the list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts15min", "qosmIngrPkts15min", "CDqosmIngrPkts15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] { AdmitAvgMeta, AdmitBaseMeta, AdmitCumMeta, AdmitLastMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, AdmitTrBaseMeta, CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

		/// <summary>
		/// Uses the fixed element name so callers need not pass one; the other overload does all
		/// the work.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "qosmIngrPkts15min", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty a clean object writes nothing at all, not even an empty element, and its
			// children are skipped with it.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Under any option other than All every guard below is false, so the element is
			// written with no attributes and only its children are emitted.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitBase", XmlConvert.ToString(this.admitBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitLast", XmlConvert.ToString(this.admitLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct));
			}
			if (option == WriteXmlOption.All) {
				// String fields are written as stored, with no XmlConvert call and no check
				// against the meta patterns.
				w.WriteAttributeString("admitThr", this.admitThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("admitTrBase", XmlConvert.ToString(this.admitTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropThr", this.dropThr);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
				// When rn is empty the last path step is taken from dn: the pattern removes the
				// longest prefix that ends in a '/' outside square brackets, counting bracket
				// depth with a balancing group. For example "a/b/[c/d]" yields "[c/d]", because
				// the '/' inside the brackets occurs while depth is one. The derived value is only
				// written out; the rn field is left unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			// Children are written inside this element, after all its attributes and before its
			// end tag.
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving to the attributes, because IsEmptyElement refers to the
			// current node and reads false once the reader sits on an attribute.
			bool wasEmpty = r.IsEmptyElement;
			// The handle is stored first and passed unchanged to every child built below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception thrown while handling one attribute is caught, so a bad value
				// never stops the rest from loading.
				try {
					switch(r.Name) {
					case "admitAvg": {
					    admitAvg = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitBase": {
					    admitBase = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitCum": {
					    admitCum = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitLast": {
					    admitLast = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitMax": {
					    admitMax = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitMin": {
					    admitMin = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitPer": {
					    admitPer = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "admitRate": {
					    admitRate = XmlConvert.ToDouble(r.Value);
					    break;
					}
					case "admitSpct": {
					    admitSpct = XmlConvert.ToUInt16(r.Value);
					    break;
					}
					case "admitThr": {
					    admitThr = r.Value;
					    break;
					}
					case "admitTr": {
					    admitTr = XmlConvert.ToInt64(r.Value);
					    break;
					}
					case "admitTrBase": {
					    admitTrBase = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "childAction": {
					    childAction = r.Value;
					    break;
					}
					case "cnt": {
					    // Values beyond ushort's 0 to 65535 fail here: "70000" throws
					    // OverflowException, cnt keeps its earlier value and the raw text goes to
					    // xtraProperty through the catch.
					    cnt = XmlConvert.ToUInt16(r.Value);
					    break;
					}
					// dn must be read before rn for the rn fallback below to use it, since the rn
					// case looks at the current dn.
					case "dn": {
					    dn = r.Value;
					    break;
					}
					case "dropAvg": {
					    dropAvg = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropBase": {
					    dropBase = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropCum": {
					    dropCum = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropLast": {
					    dropLast = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropMax": {
					    dropMax = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropMin": {
					    dropMin = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropPer": {
					    dropPer = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "dropRate": {
					    dropRate = XmlConvert.ToDouble(r.Value);
					    break;
					}
					case "dropSpct": {
					    dropSpct = XmlConvert.ToUInt16(r.Value);
					    break;
					}
					case "dropThr": {
					    dropThr = r.Value;
					    break;
					}
					case "dropTr": {
					    dropTr = XmlConvert.ToInt64(r.Value);
					    break;
					}
					case "dropTrBase": {
					    dropTrBase = XmlConvert.ToUInt64(r.Value);
					    break;
					}
					case "lastCollOffset": {
					    lastCollOffset = XmlConvert.ToUInt32(r.Value);
					    break;
					}
					case "modTs": {
					    modTs = r.Value;
					    break;
					}
					case "repIntvEnd": {
					    repIntvEnd = r.Value;
					    break;
					}
					case "repIntvStart": {
					    repIntvStart = r.Value;
					    break;
					}
					case "rn": {
					    // Same bracket-aware derivation as WriteXml, but here it depends on
					    // attribute order: if the rn attribute comes before dn, and dn was not set
					    // earlier, an empty rn is stored as the empty string.
					    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					    break;
					}
					case "status": {
					    status = r.Value;
					    break;
					}
						
					default: {
					    // Unknown attributes are kept under their name with the first letter
					    // raised to upper case, so "fooBar" is stored as "FooBar".
					    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					    break;
					}						
					}
				}
				catch {
					// The indexer overwrites instead of adding, so a failed Add for a key already
					// present, or a failed parse of a known field, still records the latest raw
					// value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// nodes that belong to the parent.
			if(wasEmpty) {
				return;
			}
			// The first end element seen is this element's own, because each child's LoadFromXml
			// must consume through its own end tag; otherwise this loop would stop early at the
			// child's end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between child elements are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child is added to the list before it loads, so it stays in child even if its
				// load throws partway.
				AciBase o = ClassFactory.CreateObject(r.Name);
				child.Add(o);
				o.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text "None" whatever the object's dn or parent is.
		/// </summary>
		public string MakePDn() {
			return $"None";
		}
	}
}
