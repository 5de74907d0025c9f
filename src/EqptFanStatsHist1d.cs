/*
 * Holds one record of fan PWM and speed statistics (counts, minimum, maximum and average values,
 * threshold lists, trends and a reporting interval) and moves it to and from XML. LoadFromXml
 * copies each attribute into a field, keeps any unknown or unparsable attribute in xtraProperty,
 * then builds child objects through ClassFactory until the closing tag. WriteXml writes the
 * element back, with attributes only under WriteXmlOption.All, and hands children to
 * childWriteXml. The inherited members dn, rn, status, child, xtraProperty and dirtyMask0 are
 * shared with the base class. The static metadata lists the same attributes and the naming rule
 * that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class EqptFanStatsHist1d : ManagedObject {

	/// <summary>
	/// Each field below is assigned only in LoadFromXml, and the matching properties have getters
	/// alone, so a record changes only by loading XML again. String fields stay at their default
	/// until their attribute appears.
	/// </summary>
	private string childAction;
	private ushort cnt;
	private ushort index;
	private uint lastCollOffset;
	private string modTs;
	private byte pwmAvg;
	private byte pwmMax;
	private byte pwmMin;
	private ushort pwmSpct;
	private string pwmThr;
	private sbyte pwmTr;
	private string repIntvEnd;
	private string repIntvStart;
	private uint speedAvg;
	private uint speedMax;
	private uint speedMin;
	private ushort speedSpct;
	private string speedThr;
	private int speedTr;
	/// <summary>
	/// MarkDirty copies this value into dirtyMask0, so every bit it holds is set at once.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	private static Dictionary<string, int> propertyIndex;

	public EqptFanStatsHist1d() {

	}

	/// <summary>
	/// Links both ways, first recording the parent and then adding this object to the parent's
	/// children, so a new record is at once reachable from its parent.
	/// </summary>
	public EqptFanStatsHist1d(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Replaces the whole mask rather than OR-ing one bit in, so every tracked field counts as
	/// changed.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}

	public ushort Cnt {
		get { return cnt; }
	}

	public ushort Index {
		get { return index; }
	}

	public uint LastCollOffset {
		get { return lastCollOffset; }
	}

	public string ModTs {
		get { return modTs; }
	}

	public byte PwmAvg {
		get { return pwmAvg; }
	}

	public byte PwmMax {
		get { return pwmMax; }
	}

	public byte PwmMin {
		get { return pwmMin; }
	}

	public ushort PwmSpct {
		get { return pwmSpct; }
	}

	public string PwmThr {
		get { return pwmThr; }
	}

	public sbyte PwmTr {
		get { return pwmTr; }
	}

	public string RepIntvEnd {
		get { return repIntvEnd; }
	}

	public string RepIntvStart {
		get { return repIntvStart; }
	}

	public uint SpeedAvg {
		get { return speedAvg; }
	}

	public uint SpeedMax {
		get { return speedMax; }
	}

	public uint SpeedMin {
		get { return speedMin; }
	}

	public ushort SpeedSpct {
		get { return speedSpct; }
	}

	public string SpeedThr {
		get { return speedThr; }
	}

	public int SpeedTr {
		get { return speedTr; }
	}


	/// <summary>
	/// The direct cast throws InvalidCastException for an object that is not an AciBase, before
	/// anything is added to child.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		var a = (AciBase) mo;
		child.Add(a);
	}

	/// <summary>
	/// Uses "eqptFanStatsHist1d" as the element name, which is the XML name that Meta gives this
	/// class.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "eqptFanStatsHist1d", option);
	}

	/// <summary>
	/// With WriteXmlOption.Dirty and nothing changed, nothing at all is written, not even an empty
	/// element. With Dirty and a change, or with any option other than All, the element gets no
	/// attributes, because each attribute is guarded by All. Only the child elements are then
	/// written.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}

		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}

		if (option == WriteXmlOption.All) {
			// XmlConvert formats numbers with the invariant culture, so the text matches what
			// XmlConvert.ToUInt16 parses back in LoadFromXml.
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("index", XmlConvert.ToString(index));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmAvg", XmlConvert.ToString(pwmAvg));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmMax", XmlConvert.ToString(pwmMax));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmMin", XmlConvert.ToString(pwmMin));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmSpct", XmlConvert.ToString(pwmSpct));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmThr", pwmThr);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pwmTr", XmlConvert.ToString(pwmTr));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}

		if (option == WriteXmlOption.All) {
			// When rn is empty and dn is set, rn is taken from dn. The balancing-group pattern
			// removes everything up to the last '/' that lies outside square brackets. For example
			// "a/b-[x/y]" becomes "b-[x/y]", because the '/' inside the brackets is passed over.
			// If dn has no '/' outside brackets, nothing matches and dn is written whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedAvg", XmlConvert.ToString(speedAvg));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedMax", XmlConvert.ToString(speedMax));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedMin", XmlConvert.ToString(speedMin));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedSpct", XmlConvert.ToString(speedSpct));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedThr", speedThr);
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("speedTr", XmlConvert.ToString(speedTr));
		}

		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}

		// Children are written after all attributes, because attributes must come before child
		// content in XmlWriter.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Reads the attributes first and then the child elements. The reader is expected to be on this
	/// object's start element.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
		// Captured before the attribute loop, because once the reader moves onto an attribute node
		// IsEmptyElement no longer describes the element.
		var empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			// A value that fails to parse does not stop the load. For example cnt="70000"
			// overflows UInt16, the catch stores the raw text in xtraProperty under "Cnt", and cnt
			// keeps its earlier value.
			try {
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

				case "index":
					index = XmlConvert.ToUInt16(r.Value);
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

				case "repIntvEnd":
					repIntvEnd = r.Value;
					break;

				case "repIntvStart":
					repIntvStart = r.Value;
					break;

				case "rn":
					// Uses the same bracket-aware stripping as WriteXml. It works only if dn was
					// set before this attribute, by an earlier attribute or earlier state, so
					// attribute order matters here.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;

				case "speedAvg":
					speedAvg = XmlConvert.ToUInt32(r.Value);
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

				case "status":
					status = r.Value;
					break;

				default:
					// Attributes this class does not model are kept as text, keyed by the name
					// after Utils.FirstCharUpper, so they are not lost.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// An empty element has no children and no end tag. Reading on would consume the nodes that
		// follow it in the parent.
		if (empty) {
			return;
		}

		// Each child element is created from its tag name and loads itself recursively. A
		// non-empty child consumes its own end tag, so the first EndElement this loop meets is
		// this object's. Text, whitespace and other non-element nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}

			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			// The direct cast throws InvalidCastException if the factory returns an object that is
			// not an AciBase.
			var mo = (AciBase) ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
	}


	/// <summary>
	/// Builds the relative name from index alone. For example index 3 gives "HDeqptFanStats1d-3",
	/// matching the "HDeqptFanStats1d-{index}" pattern in Meta.
	/// </summary>
	public override string MakeRn() {
		return string.Format("HDeqptFanStats1d-{0}", index);
	}

	/// <summary>
	/// Returns the fixed text "None". With no placeholders, string.Format returns its format string
	/// unchanged.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}
        /// <summary>
        /// Holds the same three privileges that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment"};
        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the field type, the version
        /// and the access type, then two optional values, a validation pattern, a list of named
        /// values and a range string. Index is the only property marked Naming, which fits its use
        /// in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries here with 0 and 256 in the two optional slots.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts a date and time joined by 'T', with optional milliseconds and an optional
        /// "+HH:MM" offset. It also lists "defaultValue" and "never" as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmAvgMeta = new AciPropertyMeta("PwmAvg", "pwmAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMaxMeta = new AciPropertyMeta("PwmMax", "pwmMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmMinMeta = new AciPropertyMeta("PwmMin", "pwmMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmSpctMeta = new AciPropertyMeta("PwmSpct", "pwmSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to 58 threshold names joined by commas (up to 57 followed by a comma, then at
        /// most one more). Because both parts are optional, the empty string also matches. PwmThr
        /// itself is stored as raw text and is not checked against this pattern on load.
        /// </summary>
        public static readonly AciPropertyMeta PwmThrMeta = new AciPropertyMeta("PwmThr", "pwmThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PwmTrMeta = new AciPropertyMeta("PwmTr", "pwmTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Both interval bounds use the same timestamp pattern as ModTs but list no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedAvgMeta = new AciPropertyMeta("SpeedAvg", "speedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMaxMeta = new AciPropertyMeta("SpeedMax", "speedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedMinMeta = new AciPropertyMeta("SpeedMin", "speedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedSpctMeta = new AciPropertyMeta("SpeedSpct", "speedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Uses the same comma-separated threshold list as PwmThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta SpeedThrMeta = new AciPropertyMeta("SpeedThr", "speedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SpeedTrMeta = new AciPropertyMeta("SpeedTr", "speedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property. Its value is a comma-separated list of up to
        /// three of created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes the class as OutputOnly, with the same element name WriteXml uses and the
        /// naming pattern MakeRn builds. The property list follows WriteXml's attribute order
        /// except for childAction, which has no metadata entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptFanStatsHist1d", "eqptFanStatsHist1d", "HDeqptFanStats1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"},
                                                              new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PwmAvgMeta, PwmMaxMeta, PwmMinMeta, PwmSpctMeta, PwmThrMeta, PwmTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpeedAvgMeta, SpeedMaxMeta, SpeedMinMeta, SpeedSpctMeta, SpeedThrMeta, SpeedTrMeta, StatusMeta });
	}
}
