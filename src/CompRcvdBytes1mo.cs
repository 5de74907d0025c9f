/*
 * Holds one record of received-byte usage statistics as a managed object and converts it to and
 * from XML attributes. LoadFromXml copies each attribute of the current element into a typed field
 * and moves unknown or unconvertible attributes into xtraProperty. It then builds a child through
 * ClassFactory for each nested element until the closing tag. WriteXml writes every field as an
 * attribute only when the option is All, then writes the children. The static meta fields describe
 * each property's XML name, type, access and value pattern for code that inspects the class
 * generically.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class CompRcvdBytes1mo : ManagedObject
	{
		/// <summary>
		/// Same single privilege as the role list passed to Meta at the end of the class.
		/// </summary>
		public static String[] AccessPrivilege = new String[] { "admin" };

		#region Properties
		string childAction;
		/// <summary>
		/// A ushort, so LoadFromXml can only accept 0 to 65535 here; larger input goes to
		/// xtraProperty instead.
		/// </summary>
		ushort cnt;
		uint lastCollOffset;
		string modTs;
		string repIntvEnd;
		string repIntvStart;
		ulong usageAvg;
		ulong usageLast;
		ulong usageMax;
		ulong usageMin;
		ushort usageSpct;
		string usageThr;
		long usageTr;
		ulong usageTrBase;
		long usageTtl;
		#endregion

		#region Constructors

		public CompRcvdBytes1mo() { }

		/// <summary>
		/// Links both ways: the new object records pMo as its parent and is added to pMo's
		/// children, so pMo must not be null.
		/// </summary>
		public CompRcvdBytes1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		/// <summary>
		/// Sets the mask to FLD_MASK0 (0xf), turning on the low four bits at once rather than
		/// adding a single bit.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;

		}

		#region Create GET methods
		/// <summary>
		/// Readable only inside the assembly or subclasses, unlike the other getters, which are
		/// public.
		/// </summary>
		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public ushort Cnt {
			get {
				return cnt;
			}
		}
		public uint LastCollOffset {
			get {
				return lastCollOffset;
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
		public ulong UsageAvg {
			get {
				return usageAvg;
			}
		}
		public ulong UsageLast {
			get {
				return usageLast;
			}
		}
		public ulong UsageMax {
			get {
				return usageMax;
			}
		}
		public ulong UsageMin {
			get {
				return usageMin;
			}
		}
		public ushort UsageSpct {
			get {
				return usageSpct;
			}
		}
		public string UsageThr {
			get {
				return usageThr;
			}
		}
		public long UsageTr {
			get {
				return usageTr;
			}
		}
		public ulong UsageTrBase {
			get {
				return usageTrBase;
			}
		}
		public long UsageTtl {
			get {
				return usageTtl;
			}
		}
		#endregion

		#region Add Child
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, and nothing is added in
		/// that case.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		#endregion

		#region Get Mo fomr XML functions

		#region Write xml
		/// <summary>
		/// Uses the element name "compRcvdBytes1mo", the same XML name given to Meta, so
		/// LoadFromXml and ClassFactory can read the output back.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w,"compRcvdBytes1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty, a clean object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			// Each attribute is gated on All, so for Dirty on a dirty object the element is
			// written with no attributes, only its children.
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
			// XmlConvert formats numbers in invariant form, the same form the XmlConvert.ToUInt16
			// call in LoadFromXml parses back.
			w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
			}
			if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, the balancing group d tracks bracket depth, and
			// (?(d)(?!)) rejects a match while any bracket is open. The greedy match then ends at
			// the last slash outside brackets. For dn "uni/tn-a/[x/y]" this removes "uni/tn-a/"
			// and writes "[x/y]". If dn has no such slash, nothing matches and dn is written
			// whole.
			w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageLast", XmlConvert.ToString(usageLast));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageThr", usageThr);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageTrBase", XmlConvert.ToString(usageTrBase));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("usageTtl", XmlConvert.ToString(usageTtl));
			}
			// Children follow the attributes because XmlWriter refuses attributes once element
			// content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		#endregion

		#region Load Xml

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// node IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			// The handle is stored before parsing and the same handle is passed to every child, so
			// the whole subtree shares it.
			SetHandle(Acihandle);
			 while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
					case "childAction": 
						this.childAction = r.Value;
						break;
					case "cnt": 
						// A value above 65535, such as "70000", makes ToUInt16 throw. The catch
						// below then keeps the raw text in xtraProperty, and cnt keeps its prior
						// value.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn": 
						this.dn = r.Value;
						break;
					case "lastCollOffset": 
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs": 
						this.modTs = r.Value;
						break;
					case "repIntvEnd": 
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart": 
						this.repIntvStart = r.Value;
						break;
					case "rn": 
						// The empty-rn fallback derives rn from dn, so it works only if dn was set
						// earlier, from a preceding attribute or from earlier state.
						this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status": 
						this.status = r.Value;
						break;
					case "usageAvg": 
						this.usageAvg = XmlConvert.ToUInt64(r.Value);
						break;
					case "usageLast": 
						this.usageLast = XmlConvert.ToUInt64(r.Value);
						break;
					case "usageMax": 
						this.usageMax = XmlConvert.ToUInt64(r.Value);
						break;
					case "usageMin": 
						this.usageMin = XmlConvert.ToUInt64(r.Value);
						break;
					case "usageSpct": 
						this.usageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "usageThr": 
						this.usageThr = r.Value;
						break;
					case "usageTr": 
						this.usageTr = XmlConvert.ToInt64(r.Value);
						break;
					case "usageTrBase": 
						this.usageTrBase = XmlConvert.ToUInt64(r.Value);
						break;
					case "usageTtl": 
						this.usageTtl = XmlConvert.ToInt64(r.Value);
						break;
					default:
						// Unknown attribute names are stored with the first letter upper-cased,
						// for example "foo" as "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
						}
					}catch {
						// Any exception inside the switch lands here. The raw string is kept by
						// indexer assignment, which replaces an existing entry with the same key.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the siblings that follow it.
			if (isEmptyElement)
				return;
			// Each Read advances one node. The loop ends at this element's end tag and skips text,
			// comments and whitespace.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;

					// The element name picks the concrete type. The child is added first and then
					// parses its own subtree, returning at its own end tag so this loop continues
					// with the next sibling.
					AciBase childMo = ClassFactory.CreateObject(r.Name);
					child.Add(childMo);
					childMo.LoadFromXml(r,Acihandle);
			}
		}
		#endregion

		#endregion
		#region Comparitor and DN Utilities
		/// <summary>
		/// Always the same fixed text, so every instance gets the same rn from this method
		/// regardless of its fields.
		/// </summary>
		public override string MakeRn() {
			return "CDcompRcvdBytes1mo";
		}

		/// <summary>
		/// string.Format with no arguments simply returns the literal "None".
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}

		#endregion // Comparitor and DN Utilities

		/// <summary>
		/// Four bits, 0xf, used by MarkDirty as the complete dirty mask.
		/// </summary>
		const uint FLD_MASK0 = 0xfu;
		#region Mo Informnation
		/// <summary>
		/// Every entry lists the range "0-4294967295", even for fields stored as ushort or ulong,
		/// so this range is not what bounds parsing.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// dn and rn are the only entries given bounds of 0 and 256, presumably their allowed
		/// length.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts text of the form yyyy-mm-ddThh:mm:ss with optional .fff and +hh:mm
		/// parts. Only ModTs also lists the constants "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256 , null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// Status is the only ReadWrite entry. Its pattern allows up to three comma-separated words
		/// from created, modified and deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts up to 57 comma-terminated threshold names followed by at most one
		/// more, so a comma-separated list of up to 58 names.
		/// </summary>
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" });
		/// <summary>
		/// The name triple repeats the class name, the element name used by WriteXml and the rn
		/// returned by MakeRn. The property array lists every serialized attribute except
		/// childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes1mo", "compRcvdBytes1mo", "CDcompRcvdBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,  new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta });
		#endregion
	}
}
