/*
 * Holds one read-only yearly history record of normalized capacity statistics and moves it to and
 * from XML. LoadFromXml copies known attributes into private fields, sends unknown or unparsable
 * ones to xtraProperty, then builds a child object for each nested element through ClassFactory.
 * WriteXml writes the same attributes back, followed by the children. When rn is missing, it is
 * taken from dn. The static AciPropertyMeta and AciMoMeta fields describe each property's type,
 * access and pattern, and MakeRn and MakePDn build the naming parts from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
public class EqptcapacityBDEntryHist1year : ManagedObject 
{
	private string childAction;
	private ushort cnt;
	private ushort index;
	private uint lastCollOffset;
	private string modTs;
	private byte normalizedAvg;
	private byte normalizedMax;
	private byte normalizedMin;
	private ushort normalizedSpct;
	private string normalizedThr;
	private sbyte normalizedTr;
	private string repIntvEnd;
	private string repIntvStart;
	/*========== Constructors ==========*/  
	public static string[] AccessPrivilege = new[] {"admin"};
	/// <summary>
	/// Leaves every field at its default: strings null and numbers zero.
	/// </summary>
	public EqptcapacityBDEntryHist1year()
	{
		return;
	}
	/// <summary>
	/// Links both ways with the parent; because pMo.AddManagedObject is an instance call, a null
	/// parent throws NullReferenceException.
	/// </summary>
	public EqptcapacityBDEntryHist1year(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/*========== Local Variable Declarations ==========*/  
	private static Dictionary<string,int> propertyIndex;
	/// <summary>
	/// Sets dirtyMask0 to FLD_MASK0 (15, the low four bits), so a later WriteXml with
	/// WriteXmlOption.Dirty no longer skips this object.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}
	/// <summary>
	/// Read from XML and written back, but not listed in Meta's property metadata.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	public ushort Cnt { get { return cnt; } }
	public ushort Index { get { return index; } }
	public uint LastCollOffset { get { return lastCollOffset; } }
	public string ModTs { get { return modTs; } }
	public byte NormalizedAvg { get { return normalizedAvg; } }
	public byte NormalizedMax { get { return normalizedMax; } }
	public byte NormalizedMin { get { return normalizedMin; } }
	public ushort NormalizedSpct { get { return normalizedSpct; } }
	public string NormalizedThr { get { return normalizedThr; } }
	public sbyte NormalizedTr { get { return normalizedTr; } }
	public string RepIntvEnd { get { return repIntvEnd; } }
	public string RepIntvStart { get { return repIntvStart; } }
	/// <summary>
	/// Only appends to the child list; unlike the parent constructor, it sets no parent link.
	/// </summary>
	public void AddChild(ManagedObject mo) 
	{
		child.Add(mo);
	}
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "eqptcapacityBDEntryHist1year", option);
	}
	
	/// <summary>
	/// With Dirty on a clean object nothing is written, not even children. Every attribute needs
	/// option All, so any other option writes only the bare element and its children.
	/// </summary>
	public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
	{
		if ( (option == WriteXmlOption.Dirty) && ( !IsDirty() ) ) {
			return;
		}
		w.WriteStartElement(localName);
	    if ( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("dn", dn);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("index", XmlConvert.ToString(index));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedThr", normalizedThr);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvEnd", repIntvEnd);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvStart", repIntvStart);
		// When rn is empty but dn is set, the regex strips dn up to its last slash outside square
		// brackets, tracking bracket depth with a balancing group. For example,
		// "sys/eqptcapacity/HDeqptcapacityBDEntry1year-3" gives "HDeqptcapacityBDEntry1year-3",
		// and "a/b-[x/y]/c" gives "c". A dn with no such slash is left whole.
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if ( option == WriteXmlOption.All ) w.WriteAttributeString("status", status);
		// Children are written with the same option, so Dirty filtering also applies to each of
		// them.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// Captured before the attribute loop, because once the reader sits on an attribute
		// IsEmptyElement reports false.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute())
		{
			// A parse error such as cnt="70000" (too large for ushort) lands in the catch. There
			// the raw text is stored as xtraProperty["Cnt"], and the field keeps its previous
			// value.
			try{
				switch(r.Name) {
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
					case "normalizedAvg":
						normalizedAvg = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMax":
						normalizedMax = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedMin":
						normalizedMin = XmlConvert.ToByte(r.Value);
						break;
					case "normalizedSpct":
						normalizedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "normalizedThr":
						normalizedThr = r.Value;
						break;
					case "normalizedTr":
						normalizedTr = XmlConvert.ToSByte(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// Derives rn from dn only if dn appeared earlier in the attribute order;
						// if rn comes first and is empty, it stays empty.
						rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Add throws on a duplicate key; the catch then overwrites the entry, so
						// the last duplicate wins.
						xtraProperty.Add( Utils.FirstCharUpper(r.Name),r.Value); 
						break;
				}
			}catch(Exception)
			{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
			}
		}
		// A self-closing element has no children to read, and the reader stays where it is.
		if ( empty ) 
		{
			return;
		}
		
		// Text, whitespace and comments are skipped. The loop returns on the first end tag it
		// reads itself, after any child elements have been read on the same reader.
		while(r.Read())
		{
			if ( r.NodeType == XmlNodeType.EndElement) 
			{
				return;
			}

			if ( r.NodeType != XmlNodeType.Element) 
			{
				continue;
			}
			
			// The element name decides the concrete type; the child is added to the list before it
			// loads, so it stays in the list even if loading throws.
			AciBase child = ClassFactory.CreateObject(r.Name);

			this.child.Add(child);
			child.LoadFromXml(r, Acihandle); 
		}
	}
	/// <summary>
	/// All properties share the version tag and the range string; Index is the only Naming property
	/// and Status the only ReadWrite one.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	/// <summary>
	/// Dn and Rn are the only metas given the extra numeric arguments 0 and 256.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	/// <summary>
	/// The pattern accepts yyyy-MM-ddTHH:mm:ss with optional milliseconds and an optional +hh:mm
	/// offset; "defaultValue" and "never" are listed as named constants.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] {"defaultValue","never"}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	/// <summary>
	/// Accepts a comma-separated list of up to 58 names, each of which must come from the listed
	/// set; an empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new[] {"0-4294967295"});
	/// <summary>
	/// Up to three of created, modified and deleted, joined by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new[] {"0-4294967295"});
	/// <summary>
	/// Used only by MarkDirty, which sets the whole mask at once.
	/// </summary>
	private const uint FLD_MASK0 = (uint)15; 
	/// <summary>
	/// The rn template "HDeqptcapacityBDEntry1year-{index}" must stay in step with MakeRn. The
	/// class is output-only, needs the admin privilege, and lists 15 property metas.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist1year", "eqptcapacityBDEntryHist1year", "HDeqptcapacityBDEntry1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,new string[] {}
, new[] {"admin"}
, new[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
);
	
	/// <summary>
	/// Index 3 yields "HDeqptcapacityBDEntry1year-3"; no other field affects the result.
	/// </summary>
	public override string MakeRn()
	{
		return string.Format("HDeqptcapacityBDEntry1year-{0}", index.ToString()); 
	}
	/// <summary>
	/// Returns a fixed parent dn that does not depend on any field of the object.
	/// </summary>
	public string MakePDn() 
	{
		return string.Format("sys/eqptcapacity"); 
	}
}
}
