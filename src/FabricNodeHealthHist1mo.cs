/*
 * Holds one read-only record of health figures and timestamps that is filled from an XML element
 * and written back to XML. LoadFromXml copies each known attribute into a private field, parks
 * unknown or unparsable attributes in xtraProperty, and turns every nested element into a child
 * object through ClassFactory. WriteXml emits the attributes only when asked for all of them, then
 * hands the same option to the children. MakeRn and MakePDn build naming strings from the index
 * field and a fixed parent segment. The static meta fields describe each property and the class as
 * a whole.
 */
using System.Collections.Generic;
using System.Xml;
using System;


namespace Calranex.Aci
{
	///<summary>
	///Framework class to handle xml and rest for FabricNodeHealthHist1mo
	///</summary>

    public class FabricNodeHealthHist1mo : ManagedObject
	{
		/// <summary>
		/// These fields have no setters, so LoadFromXml is the only code here that changes them;
		/// until it runs, numbers stay zero and strings stay null.
		/// </summary>
		private string  childAction;
		private UInt16  cnt;
		private Byte    healthAvg;
		private Byte    healthMax;
		private Byte    healthMin;
		private UInt16  healthSpct;
		/// <summary>
		/// Kept as the raw attribute text, so a comma-separated list of several threshold names is
		/// stored as one string and never split or checked here.
		/// </summary>
		private string  healthThr;
		private SByte   healthTr;
		private UInt16  index;
		private UInt32  lastCollOffset;
		/// <summary>
		/// Timestamps are stored as the raw attribute text and are not parsed, so any string the
		/// XML holds is accepted and written back unchanged.
		/// </summary>
		private string  modTs;
		private string  repIntvEnd;
		private string  repIntvStart;

		/// <summary>
		/// MarkDirty copies this whole mask into dirtyMask0, replacing any bits that were set
		/// before rather than adding to them.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		/// <summary>
		/// Names the same single privilege that the Meta field lists for the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		private static Dictionary<string, int> propertyIndex = null;

		public FabricNodeHealthHist1mo() { }
		/// <summary>
		/// Links the two objects both ways: this object records its parent, and the parent adds
		/// this object to its own list. pMo must not be null, because its AddManagedObject is
		/// called.
		/// </summary>
		public FabricNodeHealthHist1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// After this call, IsDirty presumably reports true, so a WriteXml call with the Dirty
		/// option will emit the element instead of skipping it.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Only visible to derived classes and the same assembly, unlike the other getters; it
		/// reads the childAction attribute as loaded.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		/// <summary>
		/// Each public getter returns the value last set by LoadFromXml, or the type's default if
		/// that attribute never arrived or failed to parse.
		/// </summary>
		public UInt16 Cnt
		{
			get { return cnt; }
		}
		public Byte HealthAvg
		{
			get { return healthAvg; }
		}
		public Byte HealthMax
		{
			get { return healthMax; }
		}
		public Byte HealthMin
		{
			get { return healthMin; }
		}
		public UInt16 HealthSpct
		{
			get { return healthSpct; }
		}
		public string HealthThr
		{
			get { return healthThr; }
		}
		public SByte HealthTr
		{
			get { return healthTr; }
		}
		public UInt16 Index
		{
			get { return index; }
		}
		public UInt32 LastCollOffset
		{
			get { return lastCollOffset; }
		}
		public string ModTs
		{
			get { return modTs; }
		}
		public string RepIntvEnd
		{
			get { return repIntvEnd; }
		}
		public string RepIntvStart
		{
			get { return repIntvStart; }
		}

		/// <summary>
		/// Appends to the child list without setting the child's parent, unlike the constructor
		/// that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{ 
			child.Add(mo);
		}

		/// <summary>
		/// Uses the element name that LoadFromXml expects and that the Meta field records for this
		/// class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricNodeHealthHist1mo", option);
		}

		/// <summary>
		/// With the Dirty option a clean object writes nothing at all, children included. Any
		/// option other than All writes the start and end tags with no attributes, so a dirty
		/// object under Dirty emits only the bare element and whatever its children write.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthThr", healthThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			// If rn is empty but dn is set, the regex strips dn up to its last '/' that lies
			// outside square brackets. For example, "sys/HDfabricNodeHealth1mo-3" yields
			// "HDfabricNodeHealth1mo-3", and "a/node-[x/y]/z" yields "z" because the '/' inside
			// brackets is skipped. The derived value is only written out; it is not stored in rn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

			// Children are written after all attributes and before the end tag, as XmlWriter
			// requires, and they receive the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on this object's start element. Known attributes fill
		/// fields, the rest go to xtraProperty, and nested elements become children until this
		/// element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the attribute loop, because once the reader moves onto an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;

			SetHandle(Acihandle);
			// Attributes are handled in document order, so a case that reads an earlier field,
			// such as rn reading dn, only sees values already loaded.
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							// A value outside the UInt16 range, such as "70000", makes XmlConvert
							// throw; the catch below then stores "70000" under "Cnt" in
							// xtraProperty and leaves cnt unchanged.
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "healthAvg":
							this.healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMax":
							this.healthMax = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthMin":
							this.healthMin = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "healthSpct":
							this.healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "healthThr":
							this.healthThr = r.Value;
							break;
						case "healthTr":
							this.healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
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
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// An empty rn is rebuilt from dn with the same bracket-aware regex
							// that WriteXml uses, but only if the dn attribute came earlier in the
							// element. Otherwise the empty value is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;

						default:
							// Unrecognised attribute names are stored with their first letter
							// upper-cased, so "fooBar" is kept under "FooBar".
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// Catches both failed conversions in the cases above and any exception from
					// the Add call. The indexer assignment stores the raw text under the
					// upper-cased name and overwrites an earlier entry with the same key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children, so loading stops after the attributes.
			if (isEmptyElement) return;

			AciBase v;
			// Each child's LoadFromXml is expected to consume its own subtree, so the first
			// EndElement seen here closes this element. Text, comments and whitespace are skipped.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
				{
					return;
				}
				else if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The child's type is chosen by ClassFactory from the element name. The child is
				// added to the list before it loads, so it stays in the list even if its loading
				// throws.
				v = ClassFactory.CreateObject(r.Name);
				child.Add(v);
				v.LoadFromXml(r, Acihandle);
			}
			// Reached only if the reader runs out of input before this element's end tag.
			return;
		}
		/// <summary>
		/// Fills the index into the pattern from the Meta field, so an index of 5 gives
		/// "HDfabricNodeHealth1mo-5". No braces remain by the time string.Format runs, so it
		/// returns the text unchanged.
		/// </summary>
		public override string MakeRn()
		{
			var rnPattern = "HDfabricNodeHealth1mo-{index}";
			return string.Format(rnPattern.Replace("{index}", index.ToString()));
		}
		/// <summary>
		/// The list holds only "sys", so the join, the format and the replace all yield "sys" every
		/// time, whatever the object's state.
		/// </summary>
		public string MakePDn()
		{
			var rnPattern = "{PDN}";
			List<string> RnList = new List<string>();
			RnList.Add("sys");
			return string.Format(rnPattern.Replace("{PDN}", string.Format(String.Join("/",RnList))));
		}

		///<summary>
		///Cnt
		///number of samples in the interval
		///</summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///Dn
		///None
		///</summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthAvg
		///the average health in the time interval
		///</summary>
		public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthMax
		///the max health of in the time interval
		///</summary>
		public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthMin
		///the min health of a fabric node in the time interval
		///</summary>
		public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthSpct
		///the percentage of time in the interval when health stayed the same
		///</summary>
		public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthThr
		///[defaultValue, unspecified, cumulativeWarn, periodicCrit, maxLow, avgMajor, rateHigh, cumulativeRecovering, periodicWarn, minCrit, avgLow, trendMajor, periodicRecovering, minWarn, lastReadingMinor, maxCrit, trendLow, rateMajor, lastReadingRecovering, cumulativeMinor, minRecovering, maxWarn, avgCrit, rateLow, cumulativeHigh, periodicMinor, maxRecovering, avgWarn, trendCrit, lastReadingHigh, periodicHigh, lastReadingMajor, minMinor, avgRecovering, trendWarn, rateCrit, cumulativeMajor, minHigh, maxMinor, trendRecovering, rateWarn, lastReadingLow, cumulativeLow, periodicMajor, maxHigh, avgMinor, rateRecovering, lastReadingCrit, periodicLow, minMajor, avgHigh, trendMinor, cumulativeCrit, minLow, maxMajor, trendHigh, lastReadingWarn, rateMinor]
		///</summary>
		public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///HealthTr
		///the percentage trend in the interval
		///</summary>
		public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(SByte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///Index
		///A unique number representing the time collection was taken
		///</summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///LastCollOffset
		///Collection length
		///</summary>
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///ModTs
		///None
		///</summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );

		///<summary>
		///RepIntvEnd
		///the time at the end of collection cycle
		///</summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///RepIntvStart
		///the time at the start of collection cycle
		///</summary>
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///Rn
		///None
		///</summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );

		///<summary>
		///Status
		///The upgrade status of the object.
		///</summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );

		/// <summary>
		/// Ties together the class name, the XML element name and the naming pattern that MakeRn
		/// fills in. It lists fifteen property metas, with Index as the only one marked as naming.
		/// There is no entry for childAction, although LoadFromXml and WriteXml both handle it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeHealthHist1mo", "fabricNodeHealthHist1mo", "HDfabricNodeHealth1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

	}

}
