/*
 * Holds one read-only record of process memory figures, keyed by a numeric index. LoadFromXml
 * fills the fields from the attributes of an XML element and builds any nested child elements.
 * WriteXml sends the same fields back out as attributes, followed by the children. The static meta
 * objects describe each property and the naming template. That template matches the relative name
 * MakeRn builds from the index. The dn, rn, status, child list, extra-property table and dirty
 * mask are shared with the ManagedObject base.
 */
namespace Calranex.Aci {
	using System;
	using System.Text.RegularExpressions;
	using System.Collections.Generic;
	using System.Xml;

	/// <summary>
	/// Only LoadFromXml assigns the counter fields below, so the public properties read back
	/// whatever the last load parsed, or the type defaults if nothing has been loaded.
	/// </summary>
	public class ProcMemHist1mo : ManagedObject {
		private string childAction;
		private ushort cnt;
		private ulong currentAvg;
		private ulong currentMax;
		private ulong currentMin;
		private ushort currentSpct;
		private string currentThr;
		private long currentTr;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;

		/// <summary>
		/// The value 15 sets the low four bits of the mask.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15U;
		private static Dictionary<string, int> propertyIndex;

		public ProcMemHist1mo() {
		}

		/// <summary>
		/// Links the parent in both directions: this object records its parent, and the parent adds
		/// this object to its own children.
		/// </summary>
		public ProcMemHist1mo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			// Assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by exactly
			// the low four.
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}

		public ushort Cnt {
			get {
				return this.cnt;
			}
		}

		public ulong CurrentAvg {
			get {
				return this.currentAvg;
			}
		}

		public ulong CurrentMax {
			get {
				return this.currentMax;
			}
		}

		public ulong CurrentMin {
			get {
				return this.currentMin;
			}
		}

		public ushort CurrentSpct {
			get {
				return this.currentSpct;
			}
		}

		public string CurrentThr {
			get {
				return this.currentThr;
			}
		}

		public long CurrentTr {
			get {
				return this.currentTr;
			}
		}

		public ushort Index {
			get {
				return this.index;
			}
		}

		public uint LastCollOffset {
			get {
				return this.lastCollOffset;
			}
		}

		public string ModTs {
			get {
				return this.modTs;
			}
		}

		public string RepIntvEnd {
			get {
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart {
			get {
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException at run time when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		public static string[] AccessPrivilege =  new string[]{"admin"};

		/// <summary>
		/// Each property meta passes the display name, the XML attribute name, the CLR type, the
		/// version marker and the access type, followed by an optional pattern and string lists.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		/// <summary>
		/// The pattern accepts a comma-separated list drawn from the listed names: up to 57 items
		/// that each end in a comma, then one optional last item. For example, "maxCrit,avgWarn"
		/// matches as one prefixed item plus a final one, and so does the empty string.
		/// </summary>
		public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
		, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[]{}, new string[]{"0-4294967295"}
		);
		/// <summary>
		/// Index is the only property marked Naming, and its value is the {index} placeholder in
		/// the Meta template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"}
		);
		/// <summary>
		/// The pattern needs a four-digit year, month 01-12, day 00-31, hour 00-23, and minutes and
		/// seconds 00-59. It allows an optional three-digit fraction and an optional offset that
		/// starts with '+' only. ModTs alone also lists "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		, new string[]{"defaultValue","never"}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
		, new string[]{}, new string[]{"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0U, (uint)256U, null, new string[]{}, new string[]{"0-4294967295"}
		);
		/// <summary>
		/// Status is the only ReadWrite property, and its pattern allows up to three
		/// comma-separated words from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
		, new string[]{}, new string[]{"0-4294967295"}
		);

		/// <summary>
		/// Ties the class name, the XML element name "procMemHist1mo" and the rn template to the
		/// full property list, marked OutputOnly and admin-only.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("ProcMemHist1mo", "procMemHist1mo", "HDprocMem1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, CurrentAvgMeta
					, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta}
		);

		/// <summary>
		/// Uses the element name also registered in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			this.WriteXml(w, "procMemHist1mo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object under the Dirty option writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			// childAction
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			// cnt
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
			}
			// currentAvg
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString(this.currentAvg));
			}
			// currentMax
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString(this.currentMax));
			}
			// currentMin
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString(this.currentMin));
			}
			// currentSpct
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString(this.currentSpct));
			}
			// currentThr
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentThr", this.currentThr);
			}
			// currentTr
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString(this.currentTr));
			}
			// dn
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("dn", this.dn);
			}
			// index
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
			}
			// lastCollOffset
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
			}
			// modTs
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			// repIntvEnd
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			// repIntvStart
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			// rn
			if (WriteXmlOption.All == option) {
				// When rn is empty but dn is set, the regex removes everything up to and including
				// the last '/' outside square brackets. The balancing group d counts open
				// brackets, and (?(d)(?!)) rejects a slash while any are open. For dn "a/b/[c/d]",
				// the slash inside the brackets is skipped, "a/b/" is stripped, and "[c/d]" is
				// written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			// status
			if (WriteXmlOption.All == option) {
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before MoveToNextAttribute moves the reader onto attribute nodes, where
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			// The same handle is passed on to every child built below.
			this.SetHandle(Acihandle);
			// Attributes are handled in document order. The rn fallback uses whatever dn holds at
			// that moment, so an rn attribute that comes before dn is derived from the previous
			// dn.
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							 this.childAction = r.Value;
							 break;
						case "cnt":
							 this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							 break;
						case "currentAvg":
							 this.currentAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							 break;
						case "currentMax":
							 this.currentMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							 break;
						case "currentMin":
							 this.currentMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							 break;
						case "currentSpct":
							 this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							 break;
						case "currentThr":
							 this.currentThr = r.Value;
							 break;
						case "currentTr":
							 this.currentTr = System.Xml.XmlConvert.ToInt64(r.Value);
							 break;
						case "dn":
							 this.dn = r.Value;
							 break;
						case "index":
							 this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
							 break;
						case "lastCollOffset":
							 this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
							 // An empty rn value derives the name from the current dn, the same
							 // way as when writing.
							 this.rn = (string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
							 break;
						case "status":
							 this.status = r.Value;
							 break;
						default:
							 // Unknown attributes go into the extra-property table under their
							 // name with the first character uppercased. If Add throws, the catch
							 // below stores the value through the indexer instead.
							 this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							 break;
					}
				}
				catch {
					// A value that fails to parse, such as "70000" for a ushort field, is kept as
					// an extra property under the capitalised name, and the field keeps its
					// previous value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no child nodes, so reading further would consume the
			// siblings that follow it.
			if (empty) {
				return;
			}
			// The loop stops at the first end element it meets. This relies on each child's
			// LoadFromXml consuming its own subtree, including its end tag; otherwise the child's
			// closing tag would end the parent's loop early.
			while (r.Read()) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
					break;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) {
					continue;
				}
				// The child's type comes from its element name through ClassFactory.
				AciBase child = ClassFactory.CreateObject(r.Name);
				// The child is added before it loads, so one that throws partway through stays in
				// the list half-filled.
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// Produces the same form as the Meta template; index 7 gives "HDprocMem1mo-7".
			return String.Format("HDprocMem1mo-{0}", this.index.ToString());
		}
		public string MakePDn() {
			// Returns the fixed text "None" whatever the object's state.
			return String.Format(@"None");
		}
	}
}
