/*
 * Holds one set of counters for unclassified and unicast packets, with report-interval timestamps
 * and threshold flags, and converts it to and from XML. LoadFromXml fills the private fields from
 * element attributes and keeps any unknown or unparsable attribute in xtraProperty. It then builds
 * nested child objects through ClassFactory. WriteXml reverses this: it emits every attribute only
 * under WriteXmlOption.All, then hands the same option to childWriteXml for the children. The
 * static metadata at the end gives each property's XML name, CLR type, access type and
 * allowed-value pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;


namespace Calranex.Aci{ 
/// <summary>
/// Fields exposed here have getters only, and the only shown code that assigns them is LoadFromXml.
/// An instance built by either constructor therefore reports zero or null for every counter until
/// it is loaded.
/// </summary>
public class EqptIngrUnkPkts1mo:ManagedObject
{
public EqptIngrUnkPkts1mo()
{
  
}

/// <summary>
/// The parent link is set before the object is added to the parent's collection, so the parent
/// receives a child that already points back to it.
/// </summary>
public EqptIngrUnkPkts1mo(ManagedObject pMo)
{
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}

/// <summary>
/// Overwrites the inherited dirty mask with the class-wide FLD_MASK0 value rather than OR-ing in
/// single bits. Each call gives the same mask, whatever was set before.
/// </summary>
public override void MarkDirty() {
	dirtyMask0 = FLD_MASK0;
}

/// <summary>
/// protected internal, unlike the public counters, so childAction is readable only inside this
/// assembly or derived classes, though WriteXml always emits it under All.
/// </summary>
protected internal string ChildAction{
	get{ return childAction; }
}
public ushort Cnt{
	get{ return cnt; }
}
public uint LastCollOffset{
	get{ return lastCollOffset; }
}
public string ModTs{
	get{ return modTs; }
}
public string RepIntvEnd{
	get{ return repIntvEnd; }
}
public string RepIntvStart{
	get{ return repIntvStart; }
}
/// <summary>
/// Each counter family exposes the same twelve readings: Avg, Base, Cum, Last, Max, Min, Per, Rate,
/// Spct, Thr, Tr and TrBase. Rate is a double, Spct a ushort, Thr a string, Tr a signed long and
/// the rest ulong, matching the XmlConvert parser used for each in LoadFromXml.
/// </summary>
public ulong UnclassifiedAvg{
	get{ return unclassifiedAvg; }
}
public ulong UnclassifiedBase{
	get{ return unclassifiedBase; }
}
public ulong UnclassifiedCum{
	get{ return unclassifiedCum; }
}
public ulong UnclassifiedLast{
	get{ return unclassifiedLast; }
}
public ulong UnclassifiedMax{
	get{ return unclassifiedMax; }
}
public ulong UnclassifiedMin{
	get{ return unclassifiedMin; }
}
public ulong UnclassifiedPer{
	get{ return unclassifiedPer; }
}
public double UnclassifiedRate{
	get{ return unclassifiedRate; }
}
public ushort UnclassifiedSpct{
	get{ return unclassifiedSpct; }
}
public string UnclassifiedThr{
	get{ return unclassifiedThr; }
}
public long UnclassifiedTr{
	get{ return unclassifiedTr; }
}
public ulong UnclassifiedTrBase{
	get{ return unclassifiedTrBase; }
}
public ulong UnicastAvg{
	get{ return unicastAvg; }
}
public ulong UnicastBase{
	get{ return unicastBase; }
}
public ulong UnicastCum{
	get{ return unicastCum; }
}
public ulong UnicastLast{
	get{ return unicastLast; }
}
public ulong UnicastMax{
	get{ return unicastMax; }
}
public ulong UnicastMin{
	get{ return unicastMin; }
}
public ulong UnicastPer{
	get{ return unicastPer; }
}
public double UnicastRate{
	get{ return unicastRate; }
}
public ushort UnicastSpct{
	get{ return unicastSpct; }
}
public string UnicastThr{
	get{ return unicastThr; }
}
public long UnicastTr{
	get{ return unicastTr; }
}
public ulong UnicastTrBase{
	get{ return unicastTrBase; }
}

/// <summary>
/// The cast throws InvalidCastException if mo is a ManagedObject that is not an AciBase, before
/// anything is added to child.
/// </summary>
public void AddChild(ManagedObject mo){
	child.Add((AciBase)mo);
}
/// <summary>
/// Routes to the named overload with this class's fixed element name, so callers get the same tag
/// that the metadata's XML name lists.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
WriteXml(w, "eqptIngrUnkPkts1mo", option);
}
public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// Under the Dirty option a clean object writes nothing at all, not even an empty element, and
	// its children are skipped with it.
	if (option == WriteXmlOption.Dirty && !IsDirty())
		return;
// Every attribute below is gated on WriteXmlOption.All, so any other option that gets past the
// dirty check writes a bare element and then only the children's output.
w.WriteStartElement(localName);
	// Numeric fields pass through XmlConvert, which formats without regard to the current culture,
	// so the text parses back with the matching XmlConvert.ToXxx calls in LoadFromXml.
	if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("dn", dn);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("modTs", modTs);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("repIntvEnd", repIntvEnd);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("repIntvStart", repIntvStart);
 	// When rn is empty but dn is set, rn is taken from dn. The balanced-group pattern strips the
 	// longest prefix that ends in a slash lying outside square brackets. For dn "a/b/[x/y]" the
 	// prefix "a/b/" is removed and rn becomes "[x/y]", because the slash inside the brackets sits
 	// at depth one and cannot end the match. If dn has no such slash, the pattern does not match
 	// and Replace returns dn unchanged.
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("status", status);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastThr", unicastThr);
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
 	if (option == WriteXmlOption.All)
		w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
// Children are written only after all attributes, because XmlWriter accepts attributes only while
// the start tag is still open.
childWriteXml(w, option);
// Closing the element here pairs with the WriteStartElement above on every path that got past the
// dirty check.
w.WriteEndElement();
}
 
/// <summary>
/// Copied whole into dirtyMask0 by MarkDirty.
/// </summary>
const uint FLD_MASK0 = (uint)15u;

/// <summary>
/// dn, rn and status are also read and written above but are not declared in this class; they come
/// from the base type.
/// </summary>
string childAction;
ushort cnt;
uint lastCollOffset;
string modTs;
string repIntvEnd;
string repIntvStart;
ulong unclassifiedAvg;
ulong unclassifiedBase;
ulong unclassifiedCum;
ulong unclassifiedLast;
ulong unclassifiedMax;
ulong unclassifiedMin;
ulong unclassifiedPer;
double unclassifiedRate;
ushort unclassifiedSpct;
string unclassifiedThr;
long unclassifiedTr;
ulong unclassifiedTrBase;
ulong unicastAvg;
ulong unicastBase;
ulong unicastCum;
ulong unicastLast;
ulong unicastMax;
ulong unicastMin;
ulong unicastPer;
double unicastRate;
ushort unicastSpct;
string unicastThr;
long unicastTr;
ulong unicastTrBase;
static Dictionary<string, int> propertyIndex = null;

/// <summary>
/// Reads one element: first its attributes into fields, then, unless the element is empty, each
/// child element until this element's end tag. It leaves the reader on that end tag, or on the last
/// attribute for an empty element, so a parent's read loop can continue from there.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	bool isEmptyEle;
    // Captured before moving through attributes, because once the reader sits on an attribute node
    // IsEmptyElement no longer describes the element.
    isEmptyEle = r.IsEmptyElement;
	// The handle is stored before any parsing and is also passed to every child, so the whole
	// loaded tree shares one handle.
	SetHandle(Acihandle);
	while(r.MoveToNextAttribute()) {
		try {
		switch (r.Name) {
			case "childAction":
				childAction = r.Value;
				break;
			// XmlConvert.ToUInt16 throws for text outside 0 to 65535. For cnt="70000" the catch
			// below keeps "70000" in xtraProperty under "Cnt" and leaves cnt at its previous
			// value.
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
			case "repIntvEnd":
				repIntvEnd = r.Value;
				break;
			case "repIntvStart":
				repIntvStart = r.Value;
				break;
			case "rn":
				// Uses whatever dn holds when this attribute is reached, so the fallback to the
				// last dn segment works only if dn appeared earlier in the attribute list or was
				// already set. An empty rn with no dn stays empty.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "status":
				status = r.Value;
				break;
			case "unclassifiedAvg":
				unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedBase":
				unclassifiedBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedCum":
				unclassifiedCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedLast":
				unclassifiedLast = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedMax":
				unclassifiedMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedMin":
				unclassifiedMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedPer":
				unclassifiedPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "unclassifiedRate":
				unclassifiedRate = XmlConvert.ToDouble(r.Value);
				break;
			case "unclassifiedSpct":
				unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "unclassifiedThr":
				unclassifiedThr = r.Value;
				break;
			case "unclassifiedTr":
				unclassifiedTr = XmlConvert.ToInt64(r.Value);
				break;
			case "unclassifiedTrBase":
				unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastAvg":
				unicastAvg = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastBase":
				unicastBase = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastCum":
				unicastCum = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastLast":
				unicastLast = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastMax":
				unicastMax = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastMin":
				unicastMin = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastPer":
				unicastPer = XmlConvert.ToUInt64(r.Value);
				break;
			case "unicastRate":
				unicastRate = XmlConvert.ToDouble(r.Value);
				break;
			case "unicastSpct":
				unicastSpct = XmlConvert.ToUInt16(r.Value);
				break;
			case "unicastThr":
				unicastThr = r.Value;
				break;
			case "unicastTr":
				unicastTr = XmlConvert.ToInt64(r.Value);
				break;
			case "unicastTrBase":
				unicastTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			default:
				// Attributes with no matching field are kept as strings, keyed by the name after
				// Utils.FirstCharUpper, so they survive loading even though WriteXml does not emit
				// them.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
		} }
		catch {
			// Any exception in the switch, whether a number that is out of range, text in the
			// wrong format, or a failing Add, lands here. The value is stored with the indexer,
			// which replaces an earlier entry instead of adding a second one, and the loop moves
			// on to the next attribute.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// An empty element has no content or end tag, so reading further would consume the parent's
	// following nodes.
	if (isEmptyEle)
		return;
	while (r.Read()) {
		// The first end tag reached at this level is this element's own, because each child's
		// LoadFromXml consumes everything up to its own end tag.
		if(r.NodeType == XmlNodeType.EndElement)
		break;
		// Text, whitespace and comment nodes between children are skipped.
		if(r.NodeType != XmlNodeType.Element)
		continue;
		
		// The element name picks the concrete type. The child is added before it loads, so it
		// stays in child even if loading it then throws.
		AciBase ch = ClassFactory.CreateObject(r.Name);
        child.Add(ch);
        ch.LoadFromXml(r, Acihandle);
	}
}

        /// <summary>
        /// Returns the literal "None" whatever dn or the parent holds.
        /// </summary>
        public string MakePDn(){
		return string.Format("None");
        }
/// <summary>
/// Holds the same single privilege that Meta lists.
/// </summary>
public static string[] AccessPrivilege= new string[]{"admin"};
/// <summary>
/// Every property meta here gives the XML name, the CLR type matching its field, the access type
/// and an optional value pattern, with the same range string in the last slot.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
/// <summary>
/// Dn and Rn are the only metas passing 0u and 256u in the slots that the others leave null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
/// <summary>
/// The timestamp pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
/// minutes and seconds 00 to 59, an optional three-digit fraction, and an optional offset written
/// only with '+'. ModTs alone lists "defaultValue" and "never" as extra accepted values.
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});
/// <summary>
/// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined words
/// from created, modified and deleted, for example "created,modified".
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
/// <summary>
/// Threshold text is a comma-separated list of at most 58 names from the alternation: up to 57
/// names with trailing commas, then one optional final name, for example "maxCrit,avgWarn".
/// UnicastThrMeta below uses the identical pattern.
/// </summary>
public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[]{}, new string[]{"0-4294967295"});

/// <summary>
/// Ties the class and XML names to the 32 property metas in the order listed, marked OutputOnly
/// with the "admin" privilege. Any new field that should appear in the metadata needs its own
/// AciPropertyMeta added to this array.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1mo", "eqptIngrUnkPkts1mo", "CDeqptIngrUnkPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});
}
}
