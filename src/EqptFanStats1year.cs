/*
 * Represents one record of yearly fan statistics as an object that can be read from and written to
 * XML: a count, a collection offset, a modification timestamp, a reporting interval, and parallel
 * PWM and speed readings (average, last, min, max, a spct value, total, trend, trend base and
 * threshold flags). The static AciPropertyMeta fields describe each XML attribute, and Meta
 * gathers them with the class's names and access privileges. LoadFromXml fills the private fields
 * from one element's attributes and then builds child objects from its nested elements. WriteXml
 * emits the same attributes and then the children. Both share the dn, rn, status, child and
 * xtraProperty state held by ManagedObject.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
/// <summary>
/// Every public property is get-only, so an instance's values come only from LoadFromXml or from
/// field defaults.
/// </summary>
public class EqptFanStats1year : ManagedObject {
	/// <summary>
	/// Holds the same three privileges that Meta receives as its privilege list.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment",};

	/// <summary>
	/// Each property meta pairs the C# property name with its camel-case XML attribute name and CLR
	/// type. All of them are ReadOnly except StatusMeta, which is ReadWrite.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// The pattern accepts a timestamp of the form yyyy-MM-ddTHH:mm:ss, with optional .fff
	/// milliseconds and an optional +hh:mm offset. "defaultValue" and "never" are listed as extra
	/// accepted values.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmLastMeta = new AciPropertyMeta("PwmLast", "pwmLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// The pattern accepts a comma-separated list of threshold flag names taken from a fixed set.
	/// It allows up to 57 comma-terminated names followed by at most one more, so 58 names at most.
	/// </summary>
	public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmTrBaseMeta = new AciPropertyMeta("PwmTrBase", "pwmTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta PwmTtlMeta = new AciPropertyMeta("PwmTtl", "pwmTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedLastMeta = new AciPropertyMeta("SpeedLast", "speedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// Uses the same flag-list pattern as PwmThrMeta, so both threshold attributes accept identical
	/// values.
	/// </summary>
	public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedTrBaseMeta = new AciPropertyMeta("SpeedTrBase", "speedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	public static readonly AciPropertyMeta SpeedTtlMeta = new AciPropertyMeta("SpeedTtl", "speedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// Accepts up to three of created, modified and deleted, separated by commas. For example,
	/// "created,modified" matches.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// Bundles the class name, the XML element name "eqptFanStats1year" and the other identifiers
	/// with the property metas. Of the serialized attributes, only childAction has no entry here.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStats1year", "eqptFanStats1year", "CDeqptFanStats1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment","admin","fabric-equipment",}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmLastMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, PwmTrBaseMeta, PwmTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedLastMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, SpeedTrBaseMeta, SpeedTtlMeta, StatusMeta});

	/// <summary>
	/// Marks the object dirty by setting dirtyMask0 to FLD_MASK0, which turns on the four low bits
	/// (0xF).
	/// </summary>
	public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
	}

	public EqptFanStats1year() {
	}

	/// <summary>
	/// Links this object to its parent first and then registers it in the parent's children, so the
	/// parent sees a child whose parent is already set.
	/// </summary>
	public EqptFanStats1year(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Set only when LoadFromXml finds a childAction attribute; otherwise it stays null.
	/// </summary>
	private string childAction = null;
	protected internal string ChildAction { get {return childAction; } }

	private ushort cnt = default(ushort);
	public ushort Cnt { get {return cnt; } }

	private uint lastCollOffset = default(uint);
	public uint LastCollOffset { get {return lastCollOffset; } }

	private string modTs = null;
	public string ModTs { get {return modTs; } }

	private byte pwmAvg = default(byte);
	public byte PwmAvg { get {return pwmAvg; } }

	private byte pwmLast = default(byte);
	public byte PwmLast { get {return pwmLast; } }

	private byte pwmMax = default(byte);
	public byte PwmMax { get {return pwmMax; } }

	private byte pwmMin = default(byte);
	public byte PwmMin { get {return pwmMin; } }

	private ushort pwmSpct = default(ushort);
	public ushort PwmSpct { get {return pwmSpct; } }

	private string pwmThr = null;
	public string PwmThr { get {return pwmThr; } }

	private sbyte pwmTr = default(sbyte);
	public sbyte PwmTr { get {return pwmTr; } }

	private byte pwmTrBase = default(byte);
	public byte PwmTrBase { get {return pwmTrBase; } }

	private long pwmTtl = default(long);
	public long PwmTtl { get {return pwmTtl; } }

	private string repIntvEnd = null;
	public string RepIntvEnd { get {return repIntvEnd; } }

	private string repIntvStart = null;
	public string RepIntvStart { get {return repIntvStart; } }

	private uint speedAvg = default(uint);
	public uint SpeedAvg { get {return speedAvg; } }

	private uint speedLast = default(uint);
	public uint SpeedLast { get {return speedLast; } }

	private uint speedMax = default(uint);
	public uint SpeedMax { get {return speedMax; } }

	private uint speedMin = default(uint);
	public uint SpeedMin { get {return speedMin; } }

	private ushort speedSpct = default(ushort);
	public ushort SpeedSpct { get {return speedSpct; } }

	private string speedThr = null;
	public string SpeedThr { get {return speedThr; } }

	private int speedTr = default(int);
	public int SpeedTr { get {return speedTr; } }

	private uint speedTrBase = default(uint);
	public uint SpeedTrBase { get {return speedTrBase; } }

	private long speedTtl = default(long);
	public long SpeedTtl { get {return speedTtl; } }

	/// <summary>
	/// 0x0u | 0xFu evaluates to 0xF, which is 15, the value MarkDirty assigns.
	/// </summary>
	private const uint FLD_MASK0 = 0x0u | 0xFu;

	private static Dictionary<string, int> propertyIndex;

	/// <summary>
	/// Appends mo to this object's children without calling SetParentManagedObject on it, unlike
	/// the parent-taking constructor.
	/// </summary>
	public void AddChild(ManagedObject mo) { child.Add(mo); }

	#region Write XML
	/// <summary>
	/// Uses "eqptFanStats1year" as the element name, the same XML name that Meta carries.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "eqptFanStats1year", option);
	}

	public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option, an object that is not dirty writes nothing at all, not even its
		// children.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		// Every attribute below is guarded by option == All, so any other option writes an element
		// without attributes. Only the children may appear inside it.
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); // UShort
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmAvg", XmlConvert.ToString(pwmAvg)); // Byte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmLast", XmlConvert.ToString(pwmLast)); // Byte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmMax", XmlConvert.ToString(pwmMax)); // Byte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmMin", XmlConvert.ToString(pwmMin)); // Byte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmSpct", XmlConvert.ToString(pwmSpct)); // UShort
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmThr", pwmThr); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTr", XmlConvert.ToString(pwmTr)); // SByte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTrBase", XmlConvert.ToString(pwmTrBase)); // Byte
		if (option == WriteXmlOption.All) w.WriteAttributeString("pwmTtl", XmlConvert.ToString(pwmTtl)); // Long
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart); // Str
		// When rn is empty but dn is set, the rn written out is derived from dn without being
		// stored. The regex walks dn while counting square-bracket depth through a balancing
		// group. It removes the longest prefix that ends in a '/' lying outside any brackets. For
		// example, "a/b[c/d]/e" yields "e", and "a/b[c/d]" yields "b[c/d]" because the '/' inside
		// the brackets is skipped.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedAvg", XmlConvert.ToString(speedAvg)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedLast", XmlConvert.ToString(speedLast)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedMax", XmlConvert.ToString(speedMax)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedMin", XmlConvert.ToString(speedMin)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedSpct", XmlConvert.ToString(speedSpct)); // UShort
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedThr", speedThr); // Str
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedTr", XmlConvert.ToString(speedTr)); // Int
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedTrBase", XmlConvert.ToString(speedTrBase)); // UInt
		if (option == WriteXmlOption.All) w.WriteAttributeString("speedTtl", XmlConvert.ToString(speedTtl)); // Long
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", status); // Str
		// Children are written after every attribute and before WriteEndElement, so they nest
		// inside this element.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	#endregion

	#region Read XML
	/// <summary>
	/// Expects the reader positioned on this object's start element. It consumes the element's
	/// attributes and, unless the element is empty, everything up to and including its end element.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement has to be read before the attribute walk. Once MoveToNextAttribute moves
		// the reader onto an attribute node, the element's empty flag can no longer be read this
		// way.
		bool empty = r.IsEmptyElement;
		// The handle is stored here and also passed to every child created below, so the whole
		// subtree shares it.
		SetHandle(Acihandle);
		while(r.MoveToNextAttribute()) {
			try {
				// Each known attribute name is parsed into its field with the matching XmlConvert
				// conversion. A value that fails to parse or is out of range throws and falls to
				// the catch block below, leaving the field unchanged.
				switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "pwmAvg":
						pwmAvg = XmlConvert.ToByte(r.Value);
						break;
					case "pwmLast":
						pwmLast = XmlConvert.ToByte(r.Value);
						break;
					case "pwmMax":
						pwmMax = XmlConvert.ToByte(r.Value);
						break;
					case "pwmMin":
						pwmMin = XmlConvert.ToByte(r.Value);
						break;
					case "pwmSpct":
						pwmSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "pwmThr":
						pwmThr = r.Value;
						break;
					case "pwmTr":
						pwmTr = XmlConvert.ToSByte(r.Value);
						break;
					case "pwmTrBase":
						pwmTrBase = XmlConvert.ToByte(r.Value);
						break;
					case "pwmTtl":
						pwmTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// Applies the same dn-based derivation as WriteXml, but here the result is
						// stored in rn. It depends on dn having already been read: if an empty rn
						// attribute comes before the dn attribute, dn is still unset and rn keeps
						// the empty value.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "speedAvg":
						speedAvg = XmlConvert.ToUInt32(r.Value);
						break;
					case "speedLast":
						speedLast = XmlConvert.ToUInt32(r.Value);
						break;
					case "speedMax":
						speedMax = XmlConvert.ToUInt32(r.Value);
						break;
					case "speedMin":
						speedMin = XmlConvert.ToUInt32(r.Value);
						break;
					case "speedSpct":
						speedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "speedThr":
						speedThr = r.Value;
						break;
					case "speedTr":
						speedTr = XmlConvert.ToInt32(r.Value);
						break;
					case "speedTrBase":
						speedTrBase = XmlConvert.ToUInt32(r.Value);
						break;
					case "speedTtl":
						speedTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes go into xtraProperty under a key whose first
						// character is made uppercase. A repeated key makes Add throw, and the
						// catch then overwrites the earlier entry.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception) {
				// Catches both parse failures from the typed cases and duplicate keys from the
				// default case. In either case the raw attribute text is stored under the
				// capitalized attribute name. For example, cnt="abc" leaves cnt at its previous
				// value and sets xtraProperty["Cnt"] to "abc".
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
			// An empty element has no content or end tag, so reading on would consume nodes that
			// belong to the parent.
			if (empty) return;
		// Reads until this element's end tag. Nested start elements become children, and text,
		// whitespace and comments are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name picks the concrete type. The child is added before it loads, and
			// its own LoadFromXml consumes its whole subtree, so the next Read here lands after
			// that child.
			AciBase Mo = ClassFactory.CreateObject(r.Name);
			child.Add(Mo);
			Mo.LoadFromXml(r, Acihandle);
		}
	}
	#endregion

		/// <summary>
		/// Returns the literal text "None"; string.Format has no arguments to substitute.
		/// </summary>
		public string MakePDn() {
		return string.Format("None");
	}

	#pragma warning restore 0219
	#pragma warning restore 0162
}
}
