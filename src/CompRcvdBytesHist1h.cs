using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// One hour's history record of received bytes. All fields are set only by LoadFromXml and
	/// exposed read-only.
	/// </summary>
	public class CompRcvdBytesHist1h : ManagedObject {
		public static string [] AccessPrivilege = new string [] {"admin"} ;
		private string childAction ;
		private ushort cnt ;
		private ushort index ;
		private uint lastCollOffset ;
		private string modTs ;
		private string repIntvEnd ;
		private string repIntvStart ;
		private ulong usageAvg ;
		private ulong usageMax ;
		private ulong usageMin ;
		private ushort usageSpct ;
		private string usageThr ;
		private long usageTr ;

		/// <summary>
		/// Four low bits, one per tracked dirty field group in the first mask.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu ;

		public CompRcvdBytesHist1h() {
		}

		/// <summary>
		/// Attaches this object under pMo and registers it in pMo's children. pMo must not be null.
		/// </summary>
		public CompRcvdBytesHist1h(ManagedObject pMo) {
			SetParentManagedObject(pMo) ;
			pMo.AddManagedObject(this) ;
		}

		/// <summary>
		/// Sets all four bits of the first dirty mask, so IsDirty reports this object as changed.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0 ;
		}
		#region "Handling Name and Property Conflicts with Variables"

		protected internal string ChildAction {
			get {
				return childAction ;
			}
		}

		#endregion

		public ushort Cnt {
			get {
				return cnt ;
			}
		}

		public ushort Index {
			get {
				return index ;
			}
		}

		public uint LastCollOffset {
			get {
				return lastCollOffset ;
			}
		}

		public string ModTs {
			get {
				return modTs ;
			}
		}

		public string RepIntvEnd {
			get {
				return repIntvEnd ;
			}
		}

		public string RepIntvStart {
			get {
				return repIntvStart ;
			}
		}

		public ulong UsageAvg {
			get {
				return usageAvg ;
			}
		}

		public ulong UsageMax {
			get {
				return usageMax ;
			}
		}

		public ulong UsageMin {
			get {
				return usageMin ;
			}
		}

		public ushort UsageSpct {
			get {
				return usageSpct ;
			}
		}

		public string UsageThr {
			get {
				return usageThr ;
			}
		}

		public long UsageTr {
			get {
				return usageTr ;
			}
		}

		/// <summary>
		/// Adds mo to the children written by WriteXml. mo must derive from AciBase, or the cast
		/// throws.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo) ;
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "compRcvdBytesHist1h", option) ;
		}

		/// <summary>
		/// With the Dirty option, a clean object writes nothing at all. Only the All option writes
		/// attributes, so a dirty object under Dirty emits just its element and children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return ;
			}
			w.WriteStartElement(localName) ;
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("index", XmlConvert.ToString(index)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvEnd", repIntvEnd) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("repIntvStart", repIntvStart) ;
			}
			if (option == WriteXmlOption.All) {
				// Same rn fallback as on load: when rn is empty, the text after the last '/' in dn
				// is written.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageAvg", XmlConvert.ToString(usageAvg)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMax", XmlConvert.ToString(usageMax)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageMin", XmlConvert.ToString(usageMin)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageSpct", XmlConvert.ToString(usageSpct)) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageThr", usageThr) ;
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("usageTr", XmlConvert.ToString(usageTr)) ;
			}
			// Children are written inside this element, before it is closed.
			childWriteXml(w, option) ;
			w.WriteEndElement() ;
		}

		/// <summary>
		/// Fills the object from the reader positioned on its start element. Attributes are read
		/// first, then any child elements, until this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This has to be captured before the attribute loop. After MoveToNextAttribute the
			// reader sits on an attribute node, where IsEmptyElement no longer describes the
			// element.
			bool isEmpty = r.IsEmptyElement ;
			SetHandle(Acihandle) ;
			while (r.MoveToNextAttribute()) {
				// A value that fails to parse, such as a "cnt" above 65535 or a non-numeric
				// "usageAvg", throws inside this block. The catch then keeps it as an extra
				// property instead of aborting the load.
				try {
					switch (r.Name) {
						case "childAction" :
							childAction = r.Value ;
							break ;
						case "cnt" :
							// cnt is stored as ushort, so values above 65535 fail here and take
							// the catch path.
							cnt = XmlConvert.ToUInt16(r.Value) ;
							break ;
						case "dn" :
							dn = r.Value ;
							break ;
						case "index" :
							index = XmlConvert.ToUInt16(r.Value) ;
							break ;
						case "lastCollOffset" :
							lastCollOffset = XmlConvert.ToUInt32(r.Value) ;
							break ;
						case "modTs" :
							modTs = r.Value ;
							break ;
						case "repIntvEnd" :
							repIntvEnd = r.Value ;
							break ;
						case "repIntvStart" :
							repIntvStart = r.Value ;
							break ;
						case "rn" :
							// An empty "rn" is rebuilt from the last path segment of dn. This only
							// works if "dn" came earlier in the attribute list, because dn is
							// otherwise still unset here. For example, dn
							// "x/y/HDcompRcvdBytes1h-3" gives "HDcompRcvdBytes1h-3".
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value ;
							break ;
						case "status" :
							status = r.Value ;
							break ;
						case "usageAvg" :
							usageAvg = XmlConvert.ToUInt64(r.Value) ;
							break ;
						case "usageMax" :
							usageMax = XmlConvert.ToUInt64(r.Value) ;
							break ;
						case "usageMin" :
							usageMin = XmlConvert.ToUInt64(r.Value) ;
							break ;
						case "usageSpct" :
							usageSpct = XmlConvert.ToUInt16(r.Value) ;
							break ;
						case "usageThr" :
							usageThr = r.Value ;
							break ;
						case "usageTr" :
							// usageTr is signed, so a negative trend parses.
							usageTr = XmlConvert.ToInt64(r.Value) ;
							break ;
						default :
							// Unknown attributes are kept under their name with the first letter
							// upper-cased, so "fooBar" is stored as "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value) ;
							break ;
					}
				}
				catch  {
					// The raw text of the attribute that failed to parse is kept, and its field
					// keeps its previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value ;
				}
			}
			// A self-closing element has no children and no end tag to wait for.
			if (isEmpty) {
				return ;
			}
			// Each child element is created from its tag name and loads itself. It consumes its
			// own subtree, so the next EndElement seen at this level closes this object.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return ;
				}
				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue ;
				}
				AciBase child = ClassFactory.CreateObject(r.Name) ;
				this.child.Add(child) ;
				child.LoadFromXml(r, Acihandle) ;
			}
		}

		/// <summary>
		/// The relative name is built from the naming property index. For example, index 3 gives
		/// "HDcompRcvdBytes1h-3", which matches the naming template in Meta.
		/// </summary>
		public override string MakeRn() {
			return string.Format("HDcompRcvdBytes1h-{0}", index.ToString()) ;
		}

		public string MakePDn() {
			return string.Format("None") ;
		}

		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {}, new string [] {"0-4294967295"}) ;
		/// <summary>
		/// Index is the only naming property, so it alone determines the rn.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		/// <summary>
		/// Besides a timestamp, modTs may hold the literal values "defaultValue" or "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never"}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string [] {}, new string [] {"0-4294967295"}) ;
		/// <summary>
		/// Status is the only read-write property. Its pattern allows up to three of created,
		/// modified or deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;
		/// <summary>
		/// usageThr is a comma-separated list of up to 58 threshold flags taken from the listed
		/// names.
		/// </summary>
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] {}, new string [] {"0-4294967295"}) ;
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {}, new string [] {"0-4294967295"}) ;

		/// <summary>
		/// Class metadata: the XML tag, the rn template, output-only access, the "admin" privilege
		/// and the full list of property metadata.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytesHist1h", "compRcvdBytesHist1h", "HDcompRcvdBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] {"admin"}, new AciPropertyMeta [] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta}) ;
	}
}
