/*
 * Holds one record of fabric-wide health statistics (count, min, max, average, trend and so on)
 * and moves it to and from XML. LoadFromXml copies attributes into typed read-only fields, keeps
 * unknown or unparsable ones in xtraProperty, then builds nested child objects through
 * ClassFactory until the closing tag. WriteXml writes every field under WriteXmlOption.All; under
 * Dirty it writes only dn, rn and status, and only when their bits are set in dirtyMask0. MakeRn
 * and MakePDn build the naming strings, and the static meta objects describe each property's type,
 * access and allowed pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci {
public class FabricOverallHealthHist1year : ManagedObject {
	public FabricOverallHealthHist1year() {}
	/// <summary>
	/// Links in both directions: records pMo as parent, then registers this object with it, so a
	/// null pMo throws a NullReferenceException at AddManagedObject.
	/// </summary>
	public FabricOverallHealthHist1year(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Overwrites dirtyMask0 with the four low bits rather than OR-ing them in, so any dirty
	/// attribute whose bit lies in that range is written under WriteXmlOption.Dirty.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	protected internal string ChildAction { get { return childAction; } }
	public ushort Cnt { get { return cnt; } }
	public byte HealthAvg { get { return healthAvg; } }
	public byte HealthMax { get { return healthMax; } }
	public byte HealthMin { get { return healthMin; } }
	public ushort HealthSpct { get { return healthSpct; } }
	public string HealthThr { get { return healthThr; } }
	public sbyte HealthTr { get { return healthTr; } }
	public ushort Index { get { return index; } }
	public uint LastCollOffset { get { return lastCollOffset; } }
	public string ModTs { get { return modTs; } }
	public string RepIntvEnd { get { return repIntvEnd; } }
	public string RepIntvStart { get { return repIntvStart; } }
	private string childAction;
	private ushort cnt;
	private byte healthAvg;
	private byte healthMax;
	private byte healthMin;
	private ushort healthSpct;
	private string healthThr;
	private sbyte healthTr;
	private ushort index;
	private uint lastCollOffset;
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	/// <summary>
	/// 0xf sets bits 0 through 3 and is the mask MarkDirty applies.
	/// </summary>
	private const uint FLD_MASK0 = (uint)0xfu;
	/// <summary>
	/// Children added here are written by WriteXml through childWriteXml, after this object's own
	/// attributes.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}
	public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
		// Uses the class's XML element name; the overload below accepts any element name.
		WriteXml(w, (string)"fabricOverallHealthHist1year", option);
	}
	public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All) {
		// A clean object under Dirty writes nothing at all, not even its children.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		// The statistics fields are written only under All, so a Dirty write never carries them.
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
		// Any option other than Dirty writes dn unconditionally; Dirty writes it only when its
		// mask bit is set.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN) != 0)
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(healthAvg));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(healthMax));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(healthMin));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(healthSpct));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthThr", healthThr);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(healthTr));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		if (option == WriteXmlOption.All)
			w.WriteAttributeString("repIntvStart", repIntvStart);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS) != 0)
			w.WriteAttributeString("status", status);
		// Children must follow all attribute writes, because XmlWriter cannot add attributes once
		// child content has started.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// Captured before moving onto attributes, because IsEmptyElement is false while the reader
		// sits on an attribute node.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				// A value that fails to parse, such as "300" for a byte field, throws inside this
				// switch. The catch then stores the raw string in xtraProperty under the
				// capitalised name, so the load continues.
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "cnt":
					cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "dn":
					dn = r.Value;
					break;
				case "healthAvg":
					healthAvg = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "healthMax":
					healthMax = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "healthMin":
					healthMin = System.Xml.XmlConvert.ToByte(r.Value);
					break;
				case "healthSpct":
					healthSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
					break;
				case "healthThr":
					healthThr = r.Value;
					break;
				case "healthTr":
					healthTr = System.Xml.XmlConvert.ToSByte(r.Value);
					break;
				case "index":
					index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
					// Falls back to deriving rn from dn with the same regex WriteXml uses, but
					// only if the dn attribute came earlier in the element; otherwise dn is still
					// unset here.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				default:
					// An unrecognised attribute is kept by its name with the first letter
					// upper-cased; if Add throws, the catch stores it through the indexer.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children, and reading further would consume the parent's
		// content.
		if (isEmpty)
			return;
		// Each child's LoadFromXml consumes its own subtree, so the first EndElement seen here
		// closes this element. Text and whitespace nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				return;
			if (r.NodeType != XmlNodeType.Element)
				continue;
			// The element name selects which type is created; the child inherits the same handle.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}
	public override string MakeRn() {
		// The string[] is passed as format arguments through array covariance, so {0} receives
		// index. For example, index 7 gives "HDfabricOverallHealth1year-7".
		List<string> nc = new List<string>();
		nc.Add(index.ToString());
		string rn = string.Format("HDfabricOverallHealth1year-{0}", nc.ToArray());
		return rn;
	}
	public string MakePDn() {
		// The parent name is the constant "topology", with no formatting arguments.
		string rn = string.Format("topology");
		return rn;
	}
	/// <summary>
	/// Each entry records the property name, XML attribute name, CLR type and access kind, in that
	/// order; the last argument is the same range string for every property.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	/// <summary>
	/// Accepts a comma-separated list of up to 58 threshold names from the fixed set, or an empty
	/// string.
	/// </summary>
	public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	/// <summary>
	/// Index is the only property with Naming access, and it fills the {index} slot of the rn
	/// template in Meta.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern expects yyyy-MM-ddTHH:mm:ss with an optional three-digit fraction and an
	/// optional +hh:mm offset; this entry also lists "defaultValue" and "never".
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});
	/// <summary>
	/// Status is the only ReadWrite property, allowing up to three comma-separated values from
	/// created, modified and deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
	/// <summary>
	/// The rn template matches the one MakeRn builds, and the property list has one entry per meta
	/// field above, with childAction excluded.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealthHist1year", "fabricOverallHealthHist1year", "HDfabricOverallHealth1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, HealthAvgMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}); 
	public static string[] AccessPrivilege = {"admin"};
	static Dictionary<string, int> propertyIndex;
}
}
