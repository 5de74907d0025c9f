/*
 * Stores a fixed set of numeric and text statistics under four prefixes (drop, flood, multicast,
 * unicast), together with timing, identity and status fields, and converts them to and from XML.
 * Only LoadFromXml assigns the private fields. It reads each attribute of an element into a typed
 * field. Attributes that are unknown or fail to parse go into xtraProperty. It then creates,
 * attaches and loads nested child elements. WriteXml emits the same attribute names in the same
 * alphabetical order, followed by the children. MakeRn builds the naming string from nodeId, and
 * the static metas describe each property's type, access mode and text pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
						/// <summary>
						/// No public setters exist. An instance gets its values from LoadFromXml or
						/// from the defaults of a fresh object, not through its properties. Meta
						/// marks the class OutputOnly, which matches this read-only shape.
						/// </summary>
						public class L2IngrBytesPart1w : ManagedObject
						{
								/// <summary>
								/// Written and read as the childAction attribute like every other
								/// field. It is the only serialized field here with no entry in
								/// Meta's property list, and its getter is protected internal
								/// rather than public.
								/// </summary>
								private string childAction;
								/// <summary>
								/// Parsed with XmlConvert.ToUInt16, so the accepted range is 0 to
								/// 65535. For example, an incoming "70000" overflows, cnt keeps its
								/// previous value, and the text "70000" is stored in xtraProperty
								/// under "Cnt" instead.
								/// </summary>
								private ushort cnt;
								/// <summary>
								/// The twelve drop fields set the layout that the flood, multicast
								/// and unicast groups repeat: Avg, Base, Cum, Last, Max, Min and
								/// Per as ulong, Rate as double, Spct as ushort, Thr as string, Tr
								/// as long and TrBase as ulong. Each field appears in four places:
								/// its getter, a WriteXml attribute, a LoadFromXml case and a
								/// property meta. Adding or retyping a field means changing all
								/// four.
								/// </summary>
								private ulong dropAvg;
								private ulong dropBase;
								private ulong dropCum;
								private ulong dropLast;
								private ulong dropMax;
								private ulong dropMin;
								private ulong dropPer;
								/// <summary>
								/// A double, so XmlConvert reads and writes the special values as
								/// "INF", "-INF" and "NaN" rather than failing on them.
								/// </summary>
								private double dropRate;
								private ushort dropSpct;
								/// <summary>
								/// Kept as raw text. The pattern in DropThrMeta lists the tokens it
								/// may contain, but LoadFromXml stores whatever the attribute holds
								/// without matching it.
								/// </summary>
								private string dropThr;
								/// <summary>
								/// The only signed counter in the group. A value such as "-5"
								/// parses here through ToInt64, whereas the same text in a ulong
								/// field throws and ends up in xtraProperty.
								/// </summary>
								private long dropTr;
								private ulong dropTrBase;
								private ulong floodAvg;
								private ulong floodBase;
								private ulong floodCum;
								private ulong floodLast;
								private ulong floodMax;
								private ulong floodMin;
								private ulong floodPer;
								private double floodRate;
								private ushort floodSpct;
								private string floodThr;
								private long floodTr;
								private ulong floodTrBase;
								/// <summary>
								/// A uint parsed with ToUInt32. Values above 4294967295 or with a
								/// sign fail and are diverted to xtraProperty.
								/// </summary>
								private uint lastCollOffset;
								/// <summary>
								/// Stored as the attribute text with no date parsing. ModTsMeta
								/// holds the timestamp pattern this text is described by.
								/// </summary>
								private string modTs;
								private ulong multicastAvg;
								private ulong multicastBase;
								private ulong multicastCum;
								private ulong multicastLast;
								private ulong multicastMax;
								private ulong multicastMin;
								private ulong multicastPer;
								private double multicastRate;
								private ushort multicastSpct;
								private string multicastThr;
								private long multicastTr;
								private ulong multicastTrBase;
								/// <summary>
								/// The naming value. MakeRn and Meta's name template both build the
								/// relative name from it, so two instances with the same nodeId
								/// under one parent produce the same rn.
								/// </summary>
								private uint nodeId;
								/// <summary>
								/// Kept as text. RepIntvEndMeta and RepIntvStartMeta carry the
								/// timestamp pattern for these two fields.
								/// </summary>
								private string repIntvEnd;
								private string repIntvStart;
								private ulong unicastAvg;
								private ulong unicastBase;
								private ulong unicastCum;
								private ulong unicastLast;
								private ulong unicastMax;
								private ulong unicastMin;
								private ulong unicastPer;
								private double unicastRate;
								private ushort unicastSpct;
								private string unicastThr;
								private long unicastTr;
								private ulong unicastTrBase;
								/// <summary>
								/// Holds the same single entry, "admin", as the privilege array
								/// passed to Meta.
								/// </summary>
								public static string[] AccessPrivilege= { "admin" };

								/// <summary>
								/// Leaves the object detached from any parent, with numbers at zero
								/// and strings null until LoadFromXml assigns them.
								/// </summary>
								public L2IngrBytesPart1w() : base()
								{
								}
								
								/// <summary>
								/// Records the parent first and then registers this object in the
								/// parent's collection, so the parent link is already set when the
								/// parent receives it. A null pMo fails with a
								/// NullReferenceException no later than the AddManagedObject call.
								/// </summary>
								public L2IngrBytesPart1w(ManagedObject pMo) : base()
								{
												SetParentManagedObject(pMo);
												pMo.AddManagedObject(this);
								}
				
								/// <summary>
								/// Assigns the whole mask rather than OR-ing into it, so any
								/// earlier bit pattern in dirtyMask0 is replaced by the four low
								/// bits of FLD_MASK0.
								/// </summary>
								public override void MarkDirty() {
												dirtyMask0 = FLD_MASK0;
								}
								/// <summary>
								/// Visible only within the assembly and to derived types, unlike
								/// the public getters below.
								/// </summary>
								protected internal string ChildAction {
												get { return childAction; }
								}
								/// <summary>
								/// Returns the stored value unchanged. Because no setter exists,
								/// this and every following getter reflect only the last successful
								/// parse of the matching attribute.
								/// </summary>
								public  ushort Cnt {
												get { return cnt; }
								}
								/// <summary>
								/// The seven ulong getters of each group (Avg through Per) expose
								/// values that parse as unsigned 64-bit integers, so they range
								/// from 0 to 18446744073709551615.
								/// </summary>
								public  ulong DropAvg {
												get { return dropAvg; }
								}
								public  ulong DropBase {
												get { return dropBase; }
								}
								public  ulong DropCum {
												get { return dropCum; }
								}
								public  ulong DropLast {
												get { return dropLast; }
								}
								public  ulong DropMax {
												get { return dropMax; }
								}
								public  ulong DropMin {
												get { return dropMin; }
								}
								public  ulong DropPer {
												get { return dropPer; }
								}
								/// <summary>
								/// A value that was written as "NaN" or "INF" comes back here as
								/// double.NaN or infinity, so callers doing arithmetic with it
								/// should handle those cases.
								/// </summary>
								public  double DropRate {
												get { return dropRate; }
								}
								public  ushort DropSpct {
												get { return dropSpct; }
								}
								public  string DropThr {
												get { return dropThr; }
								}
								/// <summary>
								/// The only getter in the drop group that can return a negative
								/// number.
								/// </summary>
								public  long DropTr {
												get { return dropTr; }
								}
								public  ulong DropTrBase {
												get { return dropTrBase; }
								}
								/// <summary>
								/// The flood getters mirror the drop group one to one in type and
								/// behaviour, as do the multicast and unicast groups below.
								/// </summary>
								public  ulong FloodAvg {
												get { return floodAvg; }
								}
								public  ulong FloodBase {
												get { return floodBase; }
								}
								public  ulong FloodCum {
												get { return floodCum; }
								}
								public  ulong FloodLast {
												get { return floodLast; }
								}
								public  ulong FloodMax {
												get { return floodMax; }
								}
								public  ulong FloodMin {
												get { return floodMin; }
								}
								public  ulong FloodPer {
												get { return floodPer; }
								}
								public  double FloodRate {
												get { return floodRate; }
								}
								public  ushort FloodSpct {
												get { return floodSpct; }
								}
								public  string FloodThr {
												get { return floodThr; }
								}
								public  long FloodTr {
												get { return floodTr; }
								}
								public  ulong FloodTrBase {
												get { return floodTrBase; }
								}
								/// <summary>
								/// Returns zero until an attribute named lastCollOffset has been
								/// parsed successfully.
								/// </summary>
								public  uint LastCollOffset {
												get { return lastCollOffset; }
								}
								/// <summary>
								/// Returns the text exactly as received, or null if the attribute
								/// never appeared.
								/// </summary>
								public  string ModTs {
												get { return modTs; }
								}
								public  ulong MulticastAvg {
												get { return multicastAvg; }
								}
								public  ulong MulticastBase {
												get { return multicastBase; }
								}
								public  ulong MulticastCum {
												get { return multicastCum; }
								}
								public  ulong MulticastLast {
												get { return multicastLast; }
								}
								public  ulong MulticastMax {
												get { return multicastMax; }
								}
								public  ulong MulticastMin {
												get { return multicastMin; }
								}
								public  ulong MulticastPer {
												get { return multicastPer; }
								}
								public  double MulticastRate {
												get { return multicastRate; }
								}
								public  ushort MulticastSpct {
												get { return multicastSpct; }
								}
								public  string MulticastThr {
												get { return multicastThr; }
								}
								public  long MulticastTr {
												get { return multicastTr; }
								}
								public  ulong MulticastTrBase {
												get { return multicastTrBase; }
								}
								/// <summary>
								/// The identifier MakeRn formats into the relative name.
								/// </summary>
								public  uint NodeId {
												get { return nodeId; }
								}
								/// <summary>
								/// Returns the raw interval text. No comparison with RepIntvStart
								/// is made anywhere in this class.
								/// </summary>
								public  string RepIntvEnd {
												get { return repIntvEnd; }
								}
								public  string RepIntvStart {
												get { return repIntvStart; }
								}
								public  ulong UnicastAvg {
												get { return unicastAvg; }
								}
								public  ulong UnicastBase {
												get { return unicastBase; }
								}
								public  ulong UnicastCum {
												get { return unicastCum; }
								}
								public  ulong UnicastLast {
												get { return unicastLast; }
								}
								public  ulong UnicastMax {
												get { return unicastMax; }
								}
								public  ulong UnicastMin {
												get { return unicastMin; }
								}
								public  ulong UnicastPer {
												get { return unicastPer; }
								}
								public  double UnicastRate {
												get { return unicastRate; }
								}
								public  ushort UnicastSpct {
												get { return unicastSpct; }
								}
								public  string UnicastThr {
												get { return unicastThr; }
								}
								public  long UnicastTr {
												get { return unicastTr; }
								}
								public  ulong UnicastTrBase {
												get { return unicastTrBase; }
								}
				
								/// <summary>
								/// The cast throws InvalidCastException for a ManagedObject that is
								/// not an AciBase. Unlike the parent-taking constructor, this sets
								/// no parent link on mo; it only appends it to the child list.
								/// </summary>
								public void AddChild(ManagedObject mo)
								{
									child.Add((AciBase)mo);
								}

				
								/// <summary>
								/// Uses the fixed element name l2IngrBytesPart1w, which is also the
								/// XML name given to Meta, so output from this overload can be read
								/// back by LoadFromXml and ClassFactory for the same name.
								/// </summary>
								public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
								{
												WriteXml(w, "l2IngrBytesPart1w", option);
								}
				
								/// <summary>
								/// Writes one element named localName. Its attributes are present
								/// only under WriteXmlOption.All, and they are followed by the
								/// children written with the same option.
								/// </summary>
								public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
								{
												// Under Dirty with a clean object, nothing at all is
												// written, not even an empty element. With any other
												// option value, the method goes on to the start tag.
												if (option == WriteXmlOption.Dirty && !IsDirty()) return;
												// Everything from here to WriteEndElement lands
												// inside this element, so the start and end calls
												// must stay paired on every path.
												w.WriteStartElement(localName);
												// Every attribute write below is guarded by option
												// == All. Under Dirty, or any option other than All,
												// the element is emitted with no attributes and only
												// its children.
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("childAction", childAction);
												}
												if(option == WriteXmlOption.All) {
																// XmlConvert formats integers in invariant decimal
																// with no grouping. For example, cnt 1500 becomes
																// "1500" whatever the current culture is.
																w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
												}
												if(option == WriteXmlOption.All) {
																// dn is written before rn, so that a reader
																// processing attributes in order, like LoadFromXml,
																// already has dn when it meets an empty rn.
																w.WriteAttributeString("dn", dn);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
												}
												if(option == WriteXmlOption.All) {
																// The threshold text is written verbatim with no
																// formatting step, unlike the numeric fields.
																w.WriteAttributeString("dropThr", dropThr);
												}
												if(option == WriteXmlOption.All) {
																// Signed output, so a negative trend value such as
																// -5 is written as "-5".
																w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodThr", floodThr);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
												}
												if(option == WriteXmlOption.All) {
																// A uint written in decimal. LoadFromXml reads it
																// back with ToUInt32, keeping the same width.
																w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
												}
												if(option == WriteXmlOption.All) {
																// Text fields such as modTs pass through untouched,
																// so the stored string round-trips exactly.
																w.WriteAttributeString("modTs", modTs);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastThr", multicastThr);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
												}
												if(option == WriteXmlOption.All) {
																// The naming value goes out like any other
																// attribute. It is not checked against the number
																// embedded in rn or dn.
																w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("repIntvEnd", repIntvEnd);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("repIntvStart", repIntvStart);
												}
												if(option == WriteXmlOption.All) {
																// When rn is empty but dn is set, the regex strips
																// the longest prefix of dn that ends in a '/' at
																// bracket depth zero. The balancing group d counts
																// '[' and ']', and the conditional rejects a '/'
																// inside brackets. For example, dn
																// "top/mid/leaf[x/y]" yields "leaf[x/y]", because
																// the last slash is inside brackets and is skipped.
																// Otherwise rn is written as stored.
																w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
												}
												if(option == WriteXmlOption.All) {
																// status comes from the base object and is written
																// under All like the other attributes. StatusMeta is
																// the only property meta with read-write access.
																w.WriteAttributeString("status", status);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastThr", unicastThr);
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
												}
												if(option == WriteXmlOption.All) {
																w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
												}
												// Children are written inside this element before
												// its end tag, and they receive the same option, so
												// each child applies its own Dirty check.
												childWriteXml(w,option);
												w.WriteEndElement();
								}
				
								/// <summary>
								/// Fills the fields from the reader's current element. It then
								/// loads nested elements as children, returning at this element's
								/// end tag or immediately for a self-closing element.
								/// </summary>
								public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
								{
									// Captured before moving to the attributes, because
									// IsEmptyElement is only meaningful while the reader sits on
									// the element node itself.
									bool isEmpty = r.IsEmptyElement; 
									// The handle is set on this object and also passed to every
									// child created below.
									SetHandle(Acihandle);
										
									// Attributes are visited in document order. This matters for
									// rn, whose fallback derivation reads dn and therefore needs
									// the dn attribute to come earlier in the element.
									while(r.MoveToNextAttribute()) {
													// Each attribute gets its own try, so a value that
													// fails to parse affects only that attribute and the
													// loop carries on with the rest.
													try {
																	switch (r.Name) {
																					case "childAction":
																									childAction = r.Value;

																									break;

																					case "cnt":
																									// An unsigned 16-bit parse. Text such as "-1" or
																									// "65536" throws, and the catch below keeps it as an
																									// extra property.
																									cnt = XmlConvert.ToUInt16(r.Value);

																									break;

																					case "dn":
																									// Assigned before any later rn attribute is
																									// processed, which the rn fallback depends on.
																									dn = r.Value;

																									break;

																					case "dropAvg":
																									// An unsigned 64-bit parse. Negative or non-numeric
																									// text throws, and the field keeps its earlier
																									// value.
																									dropAvg = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropBase":
																									dropBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropCum":
																									dropCum = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropLast":
																									dropLast = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropMax":
																									dropMax = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropMin":
																									dropMin = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropPer":
																									dropPer = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "dropRate":
																									// Accepts ordinary decimal and exponent forms as
																									// well as "INF", "-INF" and "NaN".
																									dropRate = XmlConvert.ToDouble(r.Value);

																									break;

																					case "dropSpct":
																									dropSpct = XmlConvert.ToUInt16(r.Value);

																									break;

																					case "dropThr":
																									// The text is stored without checking it against the
																									// threshold pattern in DropThrMeta.
																									dropThr = r.Value;

																									break;

																					case "dropTr":
																									// A signed parse, so "-5" succeeds here although it
																									// would fail in the neighbouring unsigned fields.
																									dropTr = XmlConvert.ToInt64(r.Value);

																									break;

																					case "dropTrBase":
																									dropTrBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodAvg":
																									floodAvg = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodBase":
																									floodBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodCum":
																									floodCum = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodLast":
																									floodLast = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodMax":
																									floodMax = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodMin":
																									floodMin = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodPer":
																									floodPer = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "floodRate":
																									floodRate = XmlConvert.ToDouble(r.Value);

																									break;

																					case "floodSpct":
																									floodSpct = XmlConvert.ToUInt16(r.Value);

																									break;

																					case "floodThr":
																									floodThr = r.Value;

																									break;

																					case "floodTr":
																									floodTr = XmlConvert.ToInt64(r.Value);

																									break;

																					case "floodTrBase":
																									floodTrBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "lastCollOffset":
																									// Text beyond the uint range, for example
																									// "4294967296", throws and is kept in xtraProperty.
																									lastCollOffset = XmlConvert.ToUInt32(r.Value);

																									break;

																					case "modTs":
																									// Timestamps are kept as strings, so no time zone or
																									// format conversion happens on load.
																									modTs = r.Value;

																									break;

																					case "multicastAvg":
																									multicastAvg = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastBase":
																									multicastBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastCum":
																									multicastCum = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastLast":
																									multicastLast = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastMax":
																									multicastMax = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastMin":
																									multicastMin = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastPer":
																									multicastPer = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "multicastRate":
																									multicastRate = XmlConvert.ToDouble(r.Value);

																									break;

																					case "multicastSpct":
																									multicastSpct = XmlConvert.ToUInt16(r.Value);

																									break;

																					case "multicastThr":
																									multicastThr = r.Value;

																									break;

																					case "multicastTr":
																									multicastTr = XmlConvert.ToInt64(r.Value);

																									break;

																					case "multicastTrBase":
																									multicastTrBase = XmlConvert.ToUInt64(r.Value);

																									break;

																					case "nodeId":
																									// Changing nodeId through a reload also changes what
																									// MakeRn returns afterwards.
																									nodeId = XmlConvert.ToUInt32(r.Value);

																									break;

																					case "repIntvEnd":
																									repIntvEnd = r.Value;

																									break;

																					case "repIntvStart":
																									repIntvStart = r.Value;

																									break;

																					case "rn":
																									// This uses the same bracket-aware regex as
																									// WriteXml, so an empty rn attribute takes the last
																									// segment of dn. For example, dn "top/mid/leaf"
																									// gives rn "leaf". If dn is still empty because its
																									// attribute comes later or is missing, the empty
																									// text is kept as is.
																									rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;

																									break;

																					case "status":
																									// Stored as received. The comma-separated created,
																									// modified and deleted pattern in StatusMeta is not
																									// applied here.
																									status = r.Value;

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
																									// Names that match no field are stored under a key
																									// produced by Utils.FirstCharUpper. If this Add
																									// throws, for instance because the key is already
																									// present, the catch below stores the value by
																									// indexer instead.
																									xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
																									break;
													}
													}
													catch {
																	// Reached for a failed parse or a failed Add. The
																	// field being parsed keeps its previous value, and
																	// the raw text is written under the key, overwriting
																	// any earlier entry with that key.
																	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
													}
									}

									// A self-closing element has no content and no end tag, so
									// reading further would consume the following sibling's nodes
									// as if they were children.
									if(isEmpty) return;
									// Each Read after the attribute loop advances through this
									// element's content in document order.
									while(r.Read()) {
													// The first EndElement seen at this level is taken
													// as this element's end. This holds as long as each
													// child's load leaves the reader on that child's own
													// end tag or self-closing start.
													if (r.NodeType == XmlNodeType.EndElement) return;
													// Text, whitespace, comments and other non-element
													// nodes are skipped without being stored.
													if (r.NodeType != XmlNodeType.Element) continue;
													// The child's type is chosen from the element name
													// alone, through ClassFactory.
													AciBase child = ClassFactory.CreateObject(r.Name);
													// The child is appended before it loads. If its load
													// throws, the partly filled child stays in the list.
													this.child.Add(child);
													// The child continues reading from the same reader
													// with the same handle, so it consumes its own
													// subtree before this loop resumes.
													child.LoadFromXml(r, Acihandle);
									}
								}
				
								/// <summary>
								/// Formats nodeId in decimal after a fixed prefix, matching Meta's
								/// template "CDl2IngrBytesPart1w-{nodeId}". For example, nodeId 101
								/// gives "CDl2IngrBytesPart1w-101", and a fresh object with nodeId
								/// 0 gives "CDl2IngrBytesPart1w-0".
								/// </summary>
								public override string MakeRn()
								{
												return String.Format("CDl2IngrBytesPart1w-{0}",nodeId.ToString());
								}
				
								/// <summary>
								/// Returns the constant text "None". The format string has no
								/// placeholders, so String.Format gives it back unchanged, and
								/// neither nodeId nor the parent affects the result.
								/// </summary>
								public string MakePDn()
								{
												return String.Format("None");
								}
				
								/// <summary>
								/// Each property meta pairs a getter name with its XML attribute
								/// name, a CLR type, a version and an access mode. The attribute
								/// names must match the strings used in WriteXml and LoadFromXml.
								/// </summary>
								public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// DnMeta and RnMeta pass 0 and 256 in the two slots that every
								/// other meta here leaves as empty uint? values.
								/// </summary>
								public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// The pattern allows zero to 57 occurrences of a token followed by
								/// a comma, then at most one final token, so a list can hold up to
								/// 58 tokens, for example "maxCrit,avgWarn". The same pattern
								/// appears in FloodThrMeta, MulticastThrMeta and UnicastThrMeta.
								/// </summary>
								public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// Declared as long, which matches the signed field and the ToInt64
								/// parse used for it.
								/// </summary>
								public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// The pattern describes a four-digit year, a two-digit month and
								/// day, 'T', hour 00 to 23, minutes, seconds, an optional
								/// three-digit fraction and an optional '+hh:mm' offset. Unlike the
								/// report-interval metas, this one also passes "defaultValue" and
								/// "never" in the array they leave empty.
								/// </summary>
								public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// The only meta with Naming access, and the only property that
								/// appears in Meta's name template.
								/// </summary>
								public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// Uses the same timestamp pattern as ModTsMeta but without the two
								/// named values.
								/// </summary>
								public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// Describes the rn text that WriteXml and LoadFromXml may derive
								/// from dn when no explicit rn is present.
								/// </summary>
								public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// The only meta marked ReadWrite. Its pattern allows up to three
								/// of created, modified and deleted separated by commas.
								/// </summary>
								public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(), new uint?(), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

								/// <summary>
								/// Ties the class name, the XML element name, the naming template
								/// and the OutputOnly access mode to the property metas. The metas
								/// are listed in the same alphabetical order as the WriteXml
								/// attributes, childAction excepted. The privilege array matches
								/// AccessPrivilege.
								/// </summary>
								public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1w", "l2IngrBytesPart1w", "CDl2IngrBytesPart1w-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

								/// <summary>
								/// 0x0f has its four low bits set. Within this class, it is used
								/// only by MarkDirty, which assigns it to dirtyMask0 whole.
								/// </summary>
								private const uint FLD_MASK0 = 0x00000fu;
						}

}
