/*
 * Holds one read-only snapshot of ingress packet counters in four groups (drop, flood, multicast,
 * unicast) and moves it to and from XML. Each group has the same seven values: cumulative,
 * per-period, rate, a ushort percentage-like value, a threshold list, a signed trend and its base.
 * LoadFromXml fills the private fields from the element's attributes, then builds nested children
 * through ClassFactory. WriteXml writes them back as attributes, then writes the children. The
 * static metadata at the end describes each serialized property except childAction. Within one
 * element, rn can be derived from dn only if the dn attribute comes before rn.
 */
using System;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
/// <summary>
/// Fields get values only through LoadFromXml; the public properties expose them read-only. The
/// inherited dn, rn, status, child and xtraProperty members are shared with the base serialization
/// helpers.
/// </summary>
public class L2IngrPktsAg1d : ManagedObject 
{ 
	/// <summary>
	/// Read and written like the others, but no entry in the metadata region describes it, and its
	/// getter is protected internal rather than public.
	/// </summary>
	string  childAction;
	/// <summary>
	/// Parsed with XmlConvert.ToUInt16, so a value above 65535 or below 0 throws, and the raw text
	/// goes to xtraProperty instead.
	/// </summary>
	ushort  cnt;
	/// <summary>
	/// Start of the drop group; the flood, multicast and unicast groups repeat the same seven
	/// fields with the same types. Cum, Per and TrBase are unsigned 64-bit, so negative input fails
	/// to parse, while Tr is a signed long.
	/// </summary>
	ulong  dropCum;
	ulong  dropPer;
	double  dropRate;
	ushort  dropSpct;
	/// <summary>
	/// Kept as raw text: a comma-separated list matching the pattern in DropThrMeta, not checked
	/// against that pattern here.
	/// </summary>
	string  dropThr;
	long  dropTr;
	ulong  dropTrBase;
	ulong  floodCum;
	ulong  floodPer;
	double  floodRate;
	ushort  floodSpct;
	string  floodThr;
	long  floodTr;
	ulong  floodTrBase;
	/// <summary>
	/// Parsed as an unsigned 32-bit value, so "-1" or any value above 4294967295 falls through to
	/// xtraProperty.
	/// </summary>
	uint  lastCollOffset;
	/// <summary>
	/// Stored as text, not as a DateTime, so a value written back is the exact string that was
	/// read.
	/// </summary>
	string  modTs;
	ulong  multicastCum;
	ulong  multicastPer;
	double  multicastRate;
	ushort  multicastSpct;
	string  multicastThr;
	long  multicastTr;
	ulong  multicastTrBase;
	/// <summary>
	/// The interval start and end are stored as text, like modTs, and are not compared or validated
	/// against each other.
	/// </summary>
	string  repIntvEnd;
	string  repIntvStart;
	ulong  unicastCum;
	ulong  unicastPer;
	double  unicastRate;
	ushort  unicastSpct;
	string  unicastThr;
	long  unicastTr;
	ulong  unicastTrBase;
	/// <summary>
	/// Holds the same single privilege name that Meta lists for this class.
	/// </summary>
	public static string [] AccessPrivilege = new string[] { "admin" };
	/// <summary>
	/// Sets the low four bits; MarkDirty uses it as the whole dirty mask.
	/// </summary>
	private const uint FLD_MASK0 = 0xfu;

	/// <summary>
	/// Assigns the mask rather than OR-ing into it, so any bits set earlier are replaced by exactly
	/// FLD_MASK0.
	/// </summary>
	public override void MarkDirty()
	{
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// Leaves the object detached from any parent, with numeric fields at 0 and strings null until
	/// LoadFromXml runs.
	/// </summary>
	public L2IngrPktsAg1d() {}

	/// <summary>
	/// Sets the parent link before registering with the parent, so the parent sees an object that
	/// already points back to it. A null pMo throws at the second call, after
	/// SetParentManagedObject has already received null.
	/// </summary>
	public L2IngrPktsAg1d(ManagedObject pMo)
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject( this );
	}
	/// <summary>
	/// None of these properties has a setter; changing a value means loading new XML.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	public  ushort Cnt { get { return cnt; } }
	public  ulong DropCum { get { return dropCum; } }
	public  ulong DropPer { get { return dropPer; } }
	public  double DropRate { get { return dropRate; } }
	public  ushort DropSpct { get { return dropSpct; } }
	public  string DropThr { get { return dropThr; } }
	public  long DropTr { get { return dropTr; } }
	public  ulong DropTrBase { get { return dropTrBase; } }
	public  ulong FloodCum { get { return floodCum; } }
	public  ulong FloodPer { get { return floodPer; } }
	public  double FloodRate { get { return floodRate; } }
	public  ushort FloodSpct { get { return floodSpct; } }
	public  string FloodThr { get { return floodThr; } }
	public  long FloodTr { get { return floodTr; } }
	public  ulong FloodTrBase { get { return floodTrBase; } }
	public  uint LastCollOffset { get { return lastCollOffset; } }
	public  string ModTs { get { return modTs; } }
	public  ulong MulticastCum { get { return multicastCum; } }
	public  ulong MulticastPer { get { return multicastPer; } }
	public  double MulticastRate { get { return multicastRate; } }
	public  ushort MulticastSpct { get { return multicastSpct; } }
	public  string MulticastThr { get { return multicastThr; } }
	public  long MulticastTr { get { return multicastTr; } }
	public  ulong MulticastTrBase { get { return multicastTrBase; } }
	public  string RepIntvEnd { get { return repIntvEnd; } }
	public  string RepIntvStart { get { return repIntvStart; } }
	public  ulong UnicastCum { get { return unicastCum; } }
	public  ulong UnicastPer { get { return unicastPer; } }
	public  double UnicastRate { get { return unicastRate; } }
	public  ushort UnicastSpct { get { return unicastSpct; } }
	public  string UnicastThr { get { return unicastThr; } }
	public  long UnicastTr { get { return unicastTr; } }
	public  ulong UnicastTrBase { get { return unicastTrBase; } }
	/// <summary>
	/// The cast throws InvalidCastException if mo is not an AciBase, and then nothing is added.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		child.Add((AciBase)mo);
	}

			/// <summary>
			/// Uses the element name "l2IngrPktsAg1d", which matches the XML name given to Meta.
			/// </summary>
			public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "l2IngrPktsAg1d", option);
		}
				/// <summary>
				/// Writes one element named localName, then its children inside it; the order of
				/// attributes is fixed by the order of the blocks below.
				/// </summary>
				public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element, and its children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Every attribute below is guarded by option == All. Any other option, including Dirty
			// on a dirty object, yields the element with no attributes but still passes that
			// option down to the children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats numbers culture-independently, so the text matches what
				// XmlConvert.ToUInt16 and the other parsers in LoadFromXml accept.
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropThr", dropThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodThr", floodThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastThr", multicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, rn is taken as the last dn segment. The regex
				// greedily matches up to the last '/' at bracket depth zero, with the balancing
				// group d counting '[' against ']', and removes that prefix. Example: dn
				// "a/b/c-[x/y]" gives "c-[x/y]", because the '/' inside the brackets is at depth
				// 1. A dn with no top-level '/' does not match and is returned whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				// status is the one property whose metadata marks it ReadWrite; it is still
				// written only under the All option.
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", unicastThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
			}
			// Children are written after all attributes, because XmlWriter cannot add attributes
			// once child content has started, and before WriteEndElement so they nest inside this
			// element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects r positioned on this object's start element. It returns with r on this element's
		/// end tag, or still on the attributes if the element is empty, so the caller's loop can
		/// continue from there.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute, IsEmptyElement reports false and an empty element could not be
			// recognised.
			var isEmptyElement = r.IsEmptyElement;
			// Stores the handle before any child is created; the same handle is passed down to
			// every child's LoadFromXml.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute is parsed on its own, so one bad value does not stop the rest
				// from loading.
				try
				{
					switch (r.Name)
					{
						case "childAction":
						childAction = r.Value;
							break;
						case "cnt":
						// Example: cnt="70000" overflows UInt16, the catch stores "70000" in
						// xtraProperty under "Cnt", and cnt keeps its earlier value.
						cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
						// dn is assigned here in attribute order. The rn case below can fall back
						// to dn only if this attribute has already been read, or if dn was set
						// earlier.
						dn = r.Value;
							break;
						case "dropCum":
						// ToUInt64 throws on a leading minus sign or non-numeric text, and such
						// values go to xtraProperty.
						dropCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPer":
						dropPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRate":
						// Accepts the same INF, -INF and NaN spellings that WriteXml produces for
						// doubles.
						dropRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
						dropSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
						dropThr = r.Value;
							break;
						case "dropTr":
						dropTr = XmlConvert.ToInt64(r.Value);
							break;
						case "dropTrBase":
						dropTrBase = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodCum":
						floodCum = XmlConvert.ToUInt64(r.Value);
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
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
						modTs = r.Value;
							break;
						case "multicastCum":
						multicastCum = XmlConvert.ToUInt64(r.Value);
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
						case "repIntvEnd":
						repIntvEnd = r.Value;
							break;
						case "repIntvStart":
						repIntvStart = r.Value;
							break;
						case "rn":
						// Same last-segment rule as in WriteXml: an empty rn attribute with a
						// non-empty dn yields the part after the last top-level '/', and otherwise
						// the attribute text is kept as given, even when empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
						status = r.Value;
							break;
						case "unicastCum":
						unicastCum = XmlConvert.ToUInt64(r.Value);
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
							// Unknown attributes are kept under the name with its first character
							// made upper case, for example "fooBar" as "FooBar", so they are not
							// lost.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Reached both when a parse fails and when the Add above throws. The indexer
					// assignment stores the value, replacing any earlier value under that name,
					// and the typed field is left unchanged.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further would consume
			// the parent's following nodes.
			if (isEmptyElement) return;
			// Walks the content until this element's end tag. Each child's own LoadFromXml
			// consumes that child's end tag, so the first EndElement seen here belongs to this
			// element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				switch (r.Name)
				{
					default :
						// Every child element is handled by the default case, whatever its name.
						// The child is added to the list before it is loaded, so it stays in the
						// list even if its LoadFromXml throws partway.
						AciBase l2IngrPktsAg1dChild = ClassFactory.CreateObject( r.Name);
						child.Add(l2IngrPktsAg1dChild);
						l2IngrPktsAg1dChild.LoadFromXml(r, Acihandle);
						break;
				}
			}
		}
		/// <summary>
		/// With no format arguments, string.Format returns the text unchanged, so this always
		/// returns "None" whatever the object holds.
		/// </summary>
		public string MakePDn()
		{
		return string.Format("None");
		}
#region MO Metadata

/// <summary>
/// Each entry pairs a property name with its XML attribute name, CLR type, version tag and access
/// type. Every entry here is ReadOnly except StatusMeta.
/// </summary>
public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// DnMeta and RnMeta pass 0 and 256 in the two arguments after the access type, where every other
/// entry passes null.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The threshold pattern allows up to 57 "name," repetitions, then an optional final name, so a
/// list holds at most 58 names, and the empty string also matches.
/// </summary>
public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// Same timestamp pattern as the interval fields: date, 'T', 24-hour time, optional three-digit
/// fraction and an optional '+hh:mm' offset. ModTsMeta is the only entry whose first string array
/// is non-empty, listing "defaultValue" and "never".
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
/// <summary>
/// The status pattern accepts up to three comma-separated words drawn from created, modified and
/// deleted, and also the empty string.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

/// <summary>
/// Registers the class as OutputOnly with the "admin" privilege. Its property list follows the
/// attribute order WriteXml uses, minus childAction, so a new serialized property needs both a meta
/// entry here and a case in LoadFromXml and WriteXml.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg1d", "l2IngrPktsAg1d", "CDl2IngrPktsAg1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta } );

#endregion
}
}
