/*
 * Holds a set of CPU-usage and memory-usage statistic values as a managed object that is read from
 * and written back to XML. LoadFromXml walks the attributes of the current element, parses each
 * into a typed private field, and sends unknown or unparseable ones to xtraProperty; it then
 * builds nested child objects through ClassFactory. WriteXml emits the same attribute names and
 * then the children, so a written element can be loaded again. The static AciPropertyMeta and
 * AciMoMeta fields describe each property's name, type, access and allowed text pattern for code
 * that inspects the class.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// The class has no setters, so the private fields change only when LoadFromXml runs; the
	/// getters return whatever the last load left, or the type's default if an attribute was
	/// absent.
	/// </summary>
	public class CompHostStats1qtr : ManagedObject
	{
		/// <summary>
		/// Written to XML and read back like the other attributes, but it has no AciPropertyMeta
		/// entry in Meta's property list.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value above 65535, such as "70000", fails to parse
		/// and ends up in xtraProperty instead of here.
		/// </summary>
		private ushort cnt;
		private UInt64 cpuUsageAvg;
		private UInt64 cpuUsageLast;
		private UInt64 cpuUsageMax;
		private UInt64 cpuUsageMin;
		private ushort cpuUsageSpct;
		private string cpuUsageThr;
		/// <summary>
		/// The Tr and Ttl fields are signed long while the Avg, Last, Max, Min and TrBase fields
		/// are unsigned, so a text value of "-5" loads here but is rejected for cpuUsageAvg.
		/// </summary>
		private long cpuUsageTr;
		private UInt64 cpuUsageTrBase;
		private long cpuUsageTtl;
		private UInt32 lastCollOffset;
		private UInt64 memUsageAvg;
		private UInt64 memUsageLast;
		private UInt64 memUsageMax;
		private UInt64 memUsageMin;
		private ushort memUsageSpct;
		private string memUsageThr;
		private long memUsageTr;
		private UInt64 memUsageTrBase;
		private long memUsageTtl;
		/// <summary>
		/// The timestamp fields stay raw strings and are never parsed to DateTime; only ModTsMeta,
		/// RepIntvEndMeta and RepIntvStartMeta record the expected pattern.
		/// </summary>
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// Value 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;

		/// <summary>
		/// Holds the same single "admin" entry that Meta is given as its privilege list.
		/// </summary>
		public static string [] AccessPrivilege = new string [] { "admin" };
		#region Constructors
		public CompHostStats1qtr() {}
		/// <summary>
		/// Links both ways: the new object records pMo as its parent, and pMo then registers the
		/// new object as one of its children.
		/// </summary>
		public CompHostStats1qtr(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Update properties from DME
		/// <summary>
		/// Replaces dirtyMask0 entirely with FLD_MASK0 rather than OR-ing bits in, so any bits
		/// outside the low four are cleared.
		/// </summary>
		public override void MarkDirty(){ dirtyMask0 = FLD_MASK0;}
		#endregion

		#region Access properties
		protected internal string ChildAction {
			get{
				return childAction;
			}
		}
		public ushort Cnt { 
			get {
				return cnt;
			}
		}
		public UInt64 CpuUsageAvg { 
			get {
				return cpuUsageAvg;
			}
		}
		public UInt64 CpuUsageLast { 
			get {
				return cpuUsageLast;
			}
		}
		public UInt64 CpuUsageMax { 
			get {
				return cpuUsageMax;
			}
		}
		public UInt64 CpuUsageMin { 
			get {
				return cpuUsageMin;
			}
		}
		public ushort CpuUsageSpct { 
			get {
				return cpuUsageSpct;
			}
		}
		public string CpuUsageThr { 
			get {
				return cpuUsageThr;
			}
		}
		public long CpuUsageTr { 
			get {
				return cpuUsageTr;
			}
		}
		public UInt64 CpuUsageTrBase { 
			get {
				return cpuUsageTrBase;
			}
		}
		public long CpuUsageTtl { 
			get {
				return cpuUsageTtl;
			}
		}
		public UInt32 LastCollOffset { 
			get {
				return lastCollOffset;
			}
		}
		public UInt64 MemUsageAvg { 
			get {
				return memUsageAvg;
			}
		}
		public UInt64 MemUsageLast { 
			get {
				return memUsageLast;
			}
		}
		public UInt64 MemUsageMax { 
			get {
				return memUsageMax;
			}
		}
		public UInt64 MemUsageMin { 
			get {
				return memUsageMin;
			}
		}
		public ushort MemUsageSpct { 
			get {
				return memUsageSpct;
			}
		}
		public string MemUsageThr { 
			get {
				return memUsageThr;
			}
		}
		public long MemUsageTr { 
			get {
				return memUsageTr;
			}
		}
		public UInt64 MemUsageTrBase { 
			get {
				return memUsageTrBase;
			}
		}
		public long MemUsageTtl { 
			get {
				return memUsageTtl;
			}
		}
		public string ModTs { 
			get {
				return modTs;
			}
		}
		public string RepIntvEnd { 
			get {
				return repIntvEnd;
			}
		}
		public string RepIntvStart { 
			get {
				return repIntvStart;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// The explicit cast throws InvalidCastException if mo is not an AciBase, and in that case
		/// nothing is added.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
		/// <summary>
		/// Uses "compHostStats1qtr" as the element name, the same XML name that Meta records for
		/// the class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "compHostStats1qtr", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even an empty
			// element; whether it is clean is decided by IsDirty.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Every attribute is guarded by option == All, so a dirty object written with the
			// Dirty option yields only the start tag, its children and the end tag.
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"childAction", childAction);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cnt", XmlConvert.ToString(cnt));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageAvg", XmlConvert.ToString(cpuUsageAvg));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageLast", XmlConvert.ToString(cpuUsageLast));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageMax", XmlConvert.ToString(cpuUsageMax));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageMin", XmlConvert.ToString(cpuUsageMin));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageSpct", XmlConvert.ToString(cpuUsageSpct));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageThr", cpuUsageThr);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageTr", XmlConvert.ToString(cpuUsageTr));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageTrBase", XmlConvert.ToString(cpuUsageTrBase));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"cpuUsageTtl", XmlConvert.ToString(cpuUsageTtl));}
			// dn is written before rn, so a reloaded element presents dn first and LoadFromXml can
			// derive an empty rn from it.
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"dn", dn);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"lastCollOffset", XmlConvert.ToString(lastCollOffset));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageAvg", XmlConvert.ToString(memUsageAvg));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageLast", XmlConvert.ToString(memUsageLast));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageMax", XmlConvert.ToString(memUsageMax));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageMin", XmlConvert.ToString(memUsageMin));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageSpct", XmlConvert.ToString(memUsageSpct));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageThr", memUsageThr);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageTr", XmlConvert.ToString(memUsageTr));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageTrBase", XmlConvert.ToString(memUsageTrBase));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"memUsageTtl", XmlConvert.ToString(memUsageTtl));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"modTs", modTs);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"repIntvEnd", repIntvEnd);}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"repIntvStart", repIntvStart);}
			// If rn is empty but dn is set, the value written is dn minus everything up to its
			// last "/" outside square brackets; for example, "a/b/CDcompHostStats1qtr" gives
			// "CDcompHostStats1qtr", while "a/x-[p/q]" gives "x-[p/q]" because the slash inside
			// brackets is skipped. If dn has no such slash, the regex finds no match and dn is
			// written unchanged. The field rn itself is not modified.
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));}
			if (option == WriteXmlOption.All){w.WriteAttributeString(@"status", status);}
			// Children are written after all attributes and before WriteEndElement, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the reader's current element: its attributes first, then, unless the element is
		/// self-closing, its child elements up to its own end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be captured before MoveToNextAttribute, because once the reader sits on an
			// attribute node IsEmptyElement reports false.
			var c = r.IsEmptyElement; // current element ends with '/' e.g. <foo/>
			SetHandle(Acihandle);
			// Attributes are handled one by one in document order, so a later duplicate assignment
			// overwrites an earlier one for the same field.
			while (r.MoveToNextAttribute()) {
				// The try block wraps a single attribute, so one bad value does not stop the
				// remaining attributes from loading.
				try
				{
					switch(r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "cpuUsageAvg":
						// Example: cpuUsageAvg="-5" makes ToUInt64 throw, cpuUsageAvg keeps its
						// old value, and the catch stores "-5" in xtraProperty under the key
						// produced by Utils.FirstCharUpper.
						cpuUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageLast":
						cpuUsageLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageMax":
						cpuUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageMin":
						cpuUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageSpct":
						cpuUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "cpuUsageThr":
						cpuUsageThr = r.Value;
						break;
					case "cpuUsageTr":
						cpuUsageTr = XmlConvert.ToInt64(r.Value);
						break;
					case "cpuUsageTrBase":
						cpuUsageTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "cpuUsageTtl":
						cpuUsageTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lastCollOffset":
						lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "memUsageAvg":
						memUsageAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageLast":
						memUsageLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageMax":
						memUsageMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageMin":
						memUsageMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageSpct":
						memUsageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "memUsageThr":
						memUsageThr = r.Value;
						break;
					case "memUsageTr":
						memUsageTr = XmlConvert.ToInt64(r.Value);
						break;
					case "memUsageTrBase":
						memUsageTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "memUsageTtl":
						memUsageTtl = XmlConvert.ToInt64(r.Value);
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
						// The derivation from dn only works if the dn attribute came earlier in
						// the element; otherwise dn still holds whatever it held before this
						// attribute was reached.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					default:
						// Attributes not named in the switch are kept as raw strings, keyed
						// through Utils.FirstCharUpper, so they survive loading even though they
						// have no typed field.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch
				{
					// The typed field keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the nodes that follow it in the document.
			if (c) return;
			while (r.Read()) {
				// The end tag reached here is taken as this element's own, assuming each nested
				// child's LoadFromXml, like this one, reads through to its own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// ClassFactory chooses the concrete type from the element name, and the child then
				// loads itself from the same reader and handle.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				// The child is added to the list before it loads, so it stays in the list even if
				// its load throws part way through.
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns a fixed name, the same value Meta records as the relative name, so there is a
		/// single instance of this object under each parent.
		/// </summary>
		public override string MakeRn()
		{
			return "CDcompHostStats1qtr";
		}
		/// <summary>
		/// Returns the literal "None"; the format string has no placeholders, so string.Format
		/// leaves it as it is.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion

		#region Access properties
		/// <summary>
		/// Every property meta in this block is ReadOnly except StatusMeta, and each passes the
		/// same version tag and the same single range string.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageAvgMeta = new AciPropertyMeta("CpuUsageAvg", "cpuUsageAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageLastMeta = new AciPropertyMeta("CpuUsageLast", "cpuUsageLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageMaxMeta = new AciPropertyMeta("CpuUsageMax", "cpuUsageMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageMinMeta = new AciPropertyMeta("CpuUsageMin", "cpuUsageMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageSpctMeta = new AciPropertyMeta("CpuUsageSpct", "cpuUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// Accepts a comma-separated list of the named threshold tokens: up to 57 tokens each
		/// followed by a comma, then at most one more token, for example "maxCrit,avgWarn".
		/// CpuUsageThrMeta and MemUsageThrMeta use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta CpuUsageThrMeta = new AciPropertyMeta("CpuUsageThr", "cpuUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageTrMeta = new AciPropertyMeta("CpuUsageTr", "cpuUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageTrBaseMeta = new AciPropertyMeta("CpuUsageTrBase", "cpuUsageTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta CpuUsageTtlMeta = new AciPropertyMeta("CpuUsageTtl", "cpuUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// DnMeta and RnMeta are the only property metas that pass 0 and 256 in the two numeric
		/// positions; all the others pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageAvgMeta = new AciPropertyMeta("MemUsageAvg", "memUsageAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageLastMeta = new AciPropertyMeta("MemUsageLast", "memUsageLast", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageMaxMeta = new AciPropertyMeta("MemUsageMax", "memUsageMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageMinMeta = new AciPropertyMeta("MemUsageMin", "memUsageMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageSpctMeta = new AciPropertyMeta("MemUsageSpct", "memUsageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageThrMeta = new AciPropertyMeta("MemUsageThr", "memUsageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageTrMeta = new AciPropertyMeta("MemUsageTr", "memUsageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageTrBaseMeta = new AciPropertyMeta("MemUsageTrBase", "memUsageTrBase", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta MemUsageTtlMeta = new AciPropertyMeta("MemUsageTtl", "memUsageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// The timestamp shape is four-digit year, month 01-12, day 00-31, "T", hour 00-23, minutes
		/// and seconds 00-59, an optional three-digit fraction and an optional "+hh:mm" offset;
		/// only ModTsMeta also lists "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ @"0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ @"0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite property; its pattern allows up to three of created,
		/// modified or deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{ @"0-4294967295" });
	/// <summary>
	/// The class-level meta gives the Java-style name, the XML name and the fixed relative name
	/// that MakeRn returns, marks the object OutputOnly, and lists every property meta above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("CompHostStats1qtr","compHostStats1qtr","CDcompHostStats1qtr",_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
			new string[]{},
			new string[]{ "admin" }, 
			new AciPropertyMeta []{CntMeta, CpuUsageAvgMeta, CpuUsageLastMeta, CpuUsageMaxMeta, CpuUsageMinMeta, CpuUsageSpctMeta, CpuUsageThrMeta, CpuUsageTrMeta, CpuUsageTrBaseMeta, CpuUsageTtlMeta, DnMeta, LastCollOffsetMeta, MemUsageAvgMeta, MemUsageLastMeta, MemUsageMaxMeta, MemUsageMinMeta, MemUsageSpctMeta, MemUsageThrMeta, MemUsageTrMeta, MemUsageTrBaseMeta, MemUsageTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);
		#endregion
		}

}
