/*
 * Holds one 15-minute history record of received-byte statistics for an endpoint, named by its
 * index. LoadFromXml fills the private fields from an element's attributes and recursively loads
 * nested elements as children created by ClassFactory. WriteXml writes the same fields back as
 * attributes, then hands the child list to childWriteXml. The static meta objects describe each
 * property's XML name, type, access and allowed pattern, and Meta gathers them under the class's
 * XML name and rn pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


namespace Calranex.Aci {
/// <summary>
/// Every statistic property is read-only, so its values only ever come from LoadFromXml; there are
/// no setters.
/// </summary>
public class OpflexIDEpRxBytesHist15min : ManagedObject {


//=====CONSTRUCTOR=====
	public OpflexIDEpRxBytesHist15min(): base() {
	}

	/// <summary>
	/// Links both ways: the parent is recorded here and this object is appended to the parent's
	/// managed-object list, so constructing it is enough to attach it.
	/// </summary>
	public OpflexIDEpRxBytesHist15min(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}


//=====GET/SET=====
	public override void MarkDirty() {
		// Sets the dirty mask to 0xf, the low four bits. WriteXml then treats the object as dirty
		// under WriteXmlOption.Dirty.
		dirtyMask0 = FLD_MASK0;
	}
	// readonly properties
	public ulong BytesAvg { get { return bytesAvg; } }		//Estimated average bytes.
	public ulong BytesCum { get { return bytesCum; } }		//Estimated cumulative bytes.
	public ulong BytesMax { get { return bytesMax; } }		//Estimated maximum bytes.
	public ulong BytesMin { get { return bytesMin; } }		//Estimated minimum bytes.
	public ulong BytesPer { get { return bytesPer; } }		//Estimated periodic bytes.
	public double BytesRate { get { return bytesRate; } }		//Estimated rate at which bytes are coming in.
	public ushort BytesSpct { get { return bytesSpct; } }		//The value of the sample counter. This is the number of times the statistical data has been looked.
	public string BytesThr { get { return bytesThr; } }		//Current state of the watermark for the corresponding statistic property (defaultValue, unspecified, cumulativeLow, cumulativeWarn, cumulativeHigh, cumulativeMajor, cumulativeCrit, periodicLow, periodicWarn, periodicHigh, periodicMajor, periodicCrit, avgLow, avgWarn, avgHigh, avgMajor, avgCrit, minLow, minWarn, minHigh, minMajor, minCrit, maxLow, maxWarn, maxHigh, maxMajor, maxCrit, trendLow, trendWarn, trendHigh, trendMajor, trendCrit, rateLow, rateWarn, rateHigh, rateMajor, rateCrit).
	public long BytesTr { get { return bytesTr; } }		//Estimated trend.
	/// <summary>
	/// Unlike the other getters, this one is not public, and childAction has no entry in Meta's
	/// property list.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	public ushort Cnt { get { return cnt; } }		//Total number of collections made that make up this record.
	/// <summary>
	/// This value is the naming key: MakeRn and Meta's rn pattern both build the relative name from
	/// it.
	/// </summary>
	public ushort Index { get { return index; } }		//The ID of the endpoint where the traffic is received.
	public uint LastCollOffset { get { return lastCollOffset; } }		//Collection length. Some collections may take longer than the collection interval. If the collection takes longer than one collection interval, the next collection is skipped and recorded in the next sample.
	public string ModTs { get { return modTs; } }		//Modification timestamp.
	public string RepIntvEnd { get { return repIntvEnd; } }		//End time of the sampling period.
	public string RepIntvStart { get { return repIntvStart; } }		//Start time of the sampling period.


//=====METHODS=====
	public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
	/// <summary>
	/// Uses the same element name that Meta and the XML input use, so output can be parsed back by
	/// LoadFromXml.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
		WriteXml(w, "opflexIDEpRxBytesHist15min", option);
	}


//=====XML2MO=====
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Under the Dirty option a clean object writes nothing at all, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;

		w.WriteStartElement(localName);
		// Every attribute is guarded by option == All. Any other option, such as Dirty on a dirty
		// object, writes only the element and its children.
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(bytesAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString(bytesCum));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString(bytesMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString(bytesMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString(bytesPer));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString(bytesRate));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(bytesSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", bytesThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString(bytesTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(index));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
		// When rn is empty, it is derived from the last path segment of dn.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

		// Children receive the same option, so each one decides for itself under Dirty whether to
		// appear.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// read attributes of xml
		bool isEmptyElement = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			try
			{
				// XmlConvert throws on malformed or out-of-range text, for example "70000" for the
				// ushort cnt. The catch below then stores the raw string in xtraProperty and
				// leaves the field at its previous value.
				switch (r.Name) {
					case "bytesAvg": bytesAvg = XmlConvert.ToUInt64(r.Value); break;
					case "bytesCum": bytesCum = XmlConvert.ToUInt64(r.Value); break;
					case "bytesMax": bytesMax = XmlConvert.ToUInt64(r.Value); break;
					case "bytesMin": bytesMin = XmlConvert.ToUInt64(r.Value); break;
					case "bytesPer": bytesPer = XmlConvert.ToUInt64(r.Value); break;
					case "bytesRate": bytesRate = XmlConvert.ToDouble(r.Value); break;
					case "bytesSpct": bytesSpct = XmlConvert.ToUInt16(r.Value); break;
					case "bytesThr": bytesThr = r.Value; break;
					case "bytesTr": bytesTr = XmlConvert.ToInt64(r.Value); break;
					case "childAction": childAction = r.Value; break;
					case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
					case "dn": dn = r.Value; break;
					case "index": index = XmlConvert.ToUInt16(r.Value); break;
					case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
					case "modTs": modTs = r.Value; break;
					case "repIntvEnd": repIntvEnd = r.Value; break;
					case "repIntvStart": repIntvStart = r.Value; break;
					// The fallback reads dn, so it only works if dn came earlier in the attribute
					// order; otherwise rn stays empty. The regex strips everything through the
					// last slash outside square brackets:
					// "uni/tn-a/ep-[x/y]/HDopflexIDEpRxBytes15min-3" becomes
					// "HDopflexIDEpRxBytes15min-3".
					case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "status": status = r.Value; break;
					// Unknown attributes are kept under the name with its first letter
					// upper-cased. Add throws if that key already exists, and the catch then
					// overwrites the entry instead.
					default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			}
			catch
			{
				// Indexer assignment never throws on a duplicate key, so a failed conversion or a
				// repeated extra attribute ends with the last value seen.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag, so reading on would consume the
		// parent's following nodes.
		if (isEmptyElement) return;

		// if elements present inside xml, parse each child and add it to managed object
		while (r.Read()) {
			// The first end tag reached here is this element's own, because each child's
			// LoadFromXml consumes its own end tag before control returns.
			if (r.NodeType == XmlNodeType.EndElement) return;
			// Text, whitespace and comments between children are skipped.
			if (r.NodeType != XmlNodeType.Element) continue;

			// The factory picks the concrete type from the element name. The child is added to the
			// list before it loads its own attributes and descendants.
			AciBase n = ClassFactory.CreateObject(r.Name);
			child.Add(n);
			n.LoadFromXml(r, Acihandle);
		}
	}


//=====END=====
	public override string MakeRn() {
		// For index 7 this yields "HDopflexIDEpRxBytes15min-7", the same shape as Meta's rn
		// pattern with {index} filled in.
		return string.Format("HDopflexIDEpRxBytes15min-{0}", index);
	}
	public string MakePDn() {
		// Returns the fixed text "None" rather than a name built from any field.
		return string.Format("None");
	}

	/// <summary>
	/// Holds the same single privilege that Meta lists for the class.
	/// </summary>
	public static string[] AccessPrivilege = {"admin"};

//=====MO-META=====

	private const uint FLD_MASK0 = 0xf;

	/// <summary>
	/// Each meta pairs the property name with its XML attribute name and CLR type, followed by
	/// access type, optional length bounds, optional pattern, extra values and ranges.
	/// </summary>
	public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// typeof(Double) is the same type as the double field.
	/// </summary>
	public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern allows a comma-separated list of up to 58 threshold names: 0 to 57 names
	/// followed by a comma, then at most one more.
	/// </summary>
	public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// One of only two metas with length bounds, 0 to 256, which it shares with RnMeta.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Index is the only property with Naming access, matching its place in the rn pattern.
	/// </summary>
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern describes date-times such as 2000-01-01T00:00:00.000+00:00, with optional
	/// milliseconds and offset. The extra values "defaultValue" and "never" are also listed.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// Status is the only ReadWrite property. Its pattern accepts up to three of created, modified
	/// or deleted, separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// OutputOnly access, with "admin" as the privilege. The array lists 18 property metas in
	/// attribute order and leaves out childAction.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpRxBytesHist15min", "opflexIDEpRxBytesHist15min", "HDopflexIDEpRxBytes15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });


//=====PROPERTY=====
	private ulong bytesAvg;
	/// <summary>
	/// Fields keep their defaults, zero for numbers and null for strings, until a matching
	/// attribute is loaded. WriteXml passes the string fields to WriteAttributeString unchanged.
	/// </summary>
	private ulong bytesCum;
	private ulong bytesMax;
	private ulong bytesMin;
	private ulong bytesPer;
	private double bytesRate;
	private ushort bytesSpct;
	private string bytesThr;
	/// <summary>
	/// The only signed integer statistic, so negative trend values parse through XmlConvert.ToInt64
	/// without falling into xtraProperty.
	/// </summary>
	private long bytesTr;
	private string childAction;
	private ushort cnt;
	private ushort index;
	private uint lastCollOffset;
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	private static Dictionary<string, int> propertyIndex ;
} // EOC
}// EON
