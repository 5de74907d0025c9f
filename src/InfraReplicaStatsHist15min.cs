/*
 * Holds one history sample made of two parallel sets of numeric counters plus timestamps and
 * threshold strings, and moves it between XML and typed fields. LoadFromXml parses each attribute
 * into its field and sends unknown or unparsable attributes to xtraProperty. It then builds any
 * child elements through ClassFactory and loads them recursively. WriteXml does the reverse: it
 * writes the element, its attributes only when the option's numeric value is zero, then its
 * children. The static metadata records each property's XML name, type, access and validation
 * pattern, and its naming pattern matches what MakeRn builds from index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
namespace Calranex.Aci
{
	public class InfraReplicaStatsHist15min : ManagedObject
	{
		/// <summary>
		/// Leaves every field at its default (zero or null) until LoadFromXml fills it in.
		/// </summary>
		public InfraReplicaStatsHist15min() {
		}
		/// <summary>
		/// Links both ways: this object records pMo as its parent and is added to pMo's children,
		/// so pMo must not be null because it is dereferenced.
		/// </summary>
		public InfraReplicaStatsHist15min(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets dirtyMask0 to FLD_MASK0 (0xf), which raises the four low bits at once rather than
		/// one bit per changed field.
		/// </summary>
		public override void MarkDirty() {dirtyMask0 = FLD_MASK0;}
		/// <summary>
		/// Unlike the other getters, this one is protected internal; no property here has a setter,
		/// so the values change only through LoadFromXml.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public  ushort  Cnt    { get {return cnt;} }
		public  ushort  Index    { get {return index;} }
		public  uint  LastCollOffset    { get {return lastCollOffset;} }
		public  string  ModTs    { get {return modTs;} }
		public  uint  PersTAvg    { get {return persTAvg;} }
		public  uint  PersTCum    { get {return persTCum;} }
		public  uint  PersTMax    { get {return persTMax;} }
		public  uint  PersTMin    { get {return persTMin;} }
		public  uint  PersTPer    { get {return persTPer;} }
		public  double  PersTRate    { get {return persTRate;} }
		public  ushort  PersTSpct    { get {return persTSpct;} }
		public  string  PersTThr    { get {return persTThr;} }
		public  Int32  PersTTr    { get {return persTTr;} }
		public  string  RepIntvEnd    { get {return repIntvEnd;} }
		public  string  RepIntvStart    { get {return repIntvStart;} }
		public  uint  ReplTAvg    { get {return replTAvg;} }
		public  uint  ReplTCum    { get {return replTCum;} }
		public  uint  ReplTMax    { get {return replTMax;} }
		public  uint  ReplTMin    { get {return replTMin;} }
		public  uint  ReplTPer    { get {return replTPer;} }
		public  double  ReplTRate    { get {return replTRate;} }
		public  ushort  ReplTSpct    { get {return replTSpct;} }
		public  string  ReplTThr    { get {return replTThr;} }
		public  Int32  ReplTTr    { get {return replTTr;} }
		// function to add child managed object
		public void AddChild(ManagedObject mo)
		{
			// Appends to the child list with no check for null or duplicates, so adding the same
			// object twice writes it twice in WriteXml.
			child.Add(mo);
		}
		/// <summary>
		/// Holds the same two privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin","fabric-equipment",};
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Supplies the default element name, so callers without a name of their own get the
			// infraReplicaStatsHist15min tag.
			WriteXml(w, "infraReplicaStatsHist15min", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option and a clean object, nothing is written at all, not even an
			// empty element.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Each attribute is written only when the option converts to 0; for any other option,
			// the element carries no attributes and only its children are written.
			if (0 == (int)option) w.WriteAttributeString("childAction", childAction);
			// Numeric fields go through XmlConvert, which gives culture-independent text, so a
			// double such as persTRate always uses '.' as the decimal mark.
			if (0 == (int)option) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			if (0 == (int)option) w.WriteAttributeString("dn", dn);
			if (0 == (int)option) w.WriteAttributeString("index", XmlConvert.ToString(index));
			if (0 == (int)option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (0 == (int)option) w.WriteAttributeString("modTs", modTs);
			if (0 == (int)option) w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
			if (0 == (int)option) w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
			if (0 == (int)option) w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
			if (0 == (int)option) w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
			if (0 == (int)option) w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
			if (0 == (int)option) w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
			if (0 == (int)option) w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
			if (0 == (int)option) w.WriteAttributeString("persTThr", persTThr);
			if (0 == (int)option) w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
			if (0 == (int)option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (0 == (int)option) w.WriteAttributeString("repIntvStart", repIntvStart);
			if (0 == (int)option) w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
			if (0 == (int)option) w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
			if (0 == (int)option) w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
			if (0 == (int)option) w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
			if (0 == (int)option) w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
			if (0 == (int)option) w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
			if (0 == (int)option) w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
			if (0 == (int)option) w.WriteAttributeString("replTThr", replTThr);
			if (0 == (int)option) w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
			// When rn is empty but dn is set, rn is derived from dn. The regex strips everything
			// up to the last '/' that lies outside square brackets, using the balancing group d to
			// count bracket depth. For example, "a/b/HDinfraReplicaStats15min-3" gives
			// "HDinfraReplicaStats15min-3", and "a/x-[p/q]" gives "x-[p/q]" because the inner '/'
			// sits at depth 1.
			if (0 == (int)option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (0 == (int)option) w.WriteAttributeString("status", status);
			// Children are written inside this element, after all attributes, and receive the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
 			// This is read before moving to the attributes, because once the reader is on an
 			// attribute node IsEmptyElement reports false.
 			bool is_empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Walks every attribute of the current element in document order, so any later
			// attribute that reads an earlier field sees the value set here.
			while (r.MoveToNextAttribute()) {
			  	// A failed conversion keeps the field's previous value and stores the raw text
			  	// under the name with its first letter uppercased. For example, cnt="70000"
			  	// overflows ushort, XmlConvert throws, and xtraProperty["Cnt"] becomes "70000".
			  	try {
					switch(r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt =  XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "index":
						index =  XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset =  XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "persTAvg":
						persTAvg =  XmlConvert.ToUInt32(r.Value);
						break;
					case "persTCum":
						persTCum =  XmlConvert.ToUInt32(r.Value);
						break;
					case "persTMax":
						persTMax =  XmlConvert.ToUInt32(r.Value);
						break;
					case "persTMin":
						persTMin =  XmlConvert.ToUInt32(r.Value);
						break;
					case "persTPer":
						persTPer =  XmlConvert.ToUInt32(r.Value);
						break;
					case "persTRate":
						persTRate =  XmlConvert.ToDouble(r.Value);
						break;
					case "persTSpct":
						persTSpct =  XmlConvert.ToUInt16(r.Value);
						break;
					case "persTThr":
						persTThr = r.Value;
						break;
					case "persTTr":
						persTTr =  XmlConvert.ToInt32(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "replTAvg":
						replTAvg =  XmlConvert.ToUInt32(r.Value);
						break;
					case "replTCum":
						replTCum =  XmlConvert.ToUInt32(r.Value);
						break;
					case "replTMax":
						replTMax =  XmlConvert.ToUInt32(r.Value);
						break;
					case "replTMin":
						replTMin =  XmlConvert.ToUInt32(r.Value);
						break;
					case "replTPer":
						replTPer =  XmlConvert.ToUInt32(r.Value);
						break;
					case "replTRate":
						replTRate =  XmlConvert.ToDouble(r.Value);
						break;
					case "replTSpct":
						replTSpct =  XmlConvert.ToUInt16(r.Value);
						break;
					case "replTThr":
						replTThr = r.Value;
						break;
					case "replTTr":
						replTTr =  XmlConvert.ToInt32(r.Value);
						break;
					case "rn":
						// rn is derived from dn only if the dn attribute came earlier in the
						// attribute order; if rn is empty and dn has not been read yet, rn stays
						// empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Dictionary.Add throws on a repeated key; the catch then assigns through
						// the indexer, so a repeated unknown attribute keeps its last value.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
			}
 			// An empty element has no children or end tag, so reading stops here with the reader
 			// still on the last attribute.
 			if (is_empty) return;
			// Reads forward until this element's end tag, skipping text, whitespace and other
			// non-element nodes. Each child's LoadFromXml is expected to consume its own subtree,
			// so the next end tag this loop sees belongs to this element.
			while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
				// The element name picks the class to create. The child is added to the list
				// before it is loaded, so it stays in the list even if its load throws part way.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			} /* while */
		}
		/// <summary>
		/// Builds the relative name from index alone; for example, index 3 gives
		/// "HDinfraReplicaStats15min-3", which follows the pattern in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDinfraReplicaStats15min-{0}", index.ToString());
		}
		public string MakePDn() {
			// Returns the literal text "None"; string.Format with no arguments adds nothing.
			return string.Format("None");
		}
		/// <summary>
		/// Each property meta pairs the public property name with its XML attribute name, CLR type
		/// and access kind; the two string arrays passed last hold named constants and ranges.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// IndexMeta is the only property marked Naming, which matches index being the sole input
		/// to MakeRn and to the {index} slot in Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern expects a four-digit year, two-digit month and day, 'T', hh:mm:ss, an
		/// optional three-digit fraction and an optional +hh:mm offset. The constants
		/// "defaultValue" and "never" are listed alongside it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Accepts a comma-separated list drawn from a fixed set of names: up to 57 items, each
		/// followed by a comma, then at most one final item, so 58 names at most.
		/// </summary>
		public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Both interval bounds use the same timestamp pattern as ModTsMeta but list no named
		/// constants.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Uses the same fixed name list and 58-item limit as PersTThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Status is the only property marked ReadWrite. Its pattern allows up to three of created,
		/// modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// The class meta ties together the element name, the naming pattern, output-only access,
		/// the privileges and 27 property metas. childAction appears in XML but has no meta entry
		/// here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStatsHist15min", "infraReplicaStatsHist15min", "HDinfraReplicaStats15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-equipment",}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTCumMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTCumMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, RnMeta, StatusMeta});
		/// <summary>
		/// These backing fields are assigned only in LoadFromXml; dn, rn, status, child and
		/// xtraProperty are used above but are not declared in this class.
		/// </summary>
		private UInt16 cnt;
		private UInt16 index;
		private UInt32 lastCollOffset;
		private string modTs;
		private UInt32 persTAvg;
		private UInt32 persTCum;
		private UInt32 persTMax;
		private UInt32 persTMin;
		private UInt32 persTPer;
		private double persTRate;
		private UInt16 persTSpct;
		private string persTThr;
		private Int32 persTTr;
		private string repIntvEnd;
		private string repIntvStart;
		private UInt32 replTAvg;
		private UInt32 replTCum;
		private UInt32 replTMax;
		private UInt32 replTMin;
		private UInt32 replTPer;
		private double replTRate;
		private UInt16 replTSpct;
		private string replTThr;
		private Int32 replTTr;
		private string childAction;
		/// <summary>
		/// This is the value MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xf;
		static Dictionary<string, int> propertyIndexes;
	}
}
