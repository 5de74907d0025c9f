/*
 * Holds one output-only managed object of class compTrnsmtdBytesHist1d, a record of read-only
 * usage statistics (count, min, max, average, trend, threshold flags and report interval bounds)
 * that is filled from XML attributes and written back as XML. The static metadata describes each
 * property and the naming pattern, LoadFromXml turns attributes into typed fields and builds
 * nested children through ClassFactory, and WriteXml emits the attributes followed by the
 * children. Fields such as dn, rn, status, child and xtraProperty are used here but declared on
 * the base type, and both XML paths share them. MakeRn rebuilds the relative name from index
 * alone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	public class CompTrnsmtdBytesHist1d : ManagedObject
	{
		/// <summary>
		/// Same privilege list that Meta is built with below.
		/// </summary>
		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Each property descriptor pairs the C# property name with its XML attribute name, its CLR
		/// type and its access kind; every one in this class carries the range "0-4294967295".
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt","cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Index is the only property with Naming access, because MakeRn and the Meta pattern build
		/// the relative name from it.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index","index", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset","lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Timestamp properties are checked against a date-time pattern such as
		/// 2020-01-31T23:59:59.000+00:00; ModTs also lists "defaultValue" and "never" as allowed
		/// values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd","repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart","repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,0,256, null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Status is the only ReadWrite property; its pattern accepts up to three comma-separated
		/// words from created, modified and deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,null,null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg","usageAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax","usageMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin","usageMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct","usageSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows a comma-separated list of threshold flag names drawn from the fixed
		/// set shown, or an empty string.
		/// </summary>
		public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr","usageThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr","usageTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,null,null, null,new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Class-level metadata ties the XML element name, the naming template
		/// "HDcompTrnsmtdBytes1d-{index}" and all fifteen property descriptors together, and hides
		/// the base Meta through new.
		/// </summary>
		public static readonly new AciMoMeta Meta = new AciMoMeta("CompTrnsmtdBytesHist1d","compTrnsmtdBytesHist1d", "HDcompTrnsmtdBytes1d-{index}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UsageAvgMeta,UsageMaxMeta,UsageMinMeta,UsageSpctMeta,UsageThrMeta,UsageTrMeta}
);
		public CompTrnsmtdBytesHist1d() {}
		/// <summary>
		/// The parent is set first and the object is then added to the parent's children, so both
		/// links exist once construction returns.
		/// </summary>
		public CompTrnsmtdBytesHist1d(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Sets dirtyMask0 to all bits of FLD_MASK0, so every tracked field counts as changed at
		/// once.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong usageAvg;
		private ulong usageMax;
		private ulong usageMin;
		private ushort usageSpct;
		private string usageThr;
		private long usageTr;
		/// <summary>
		/// Mask with the low four bits set, used by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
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
		public ulong UsageAvg {
			get {
				return this.usageAvg;
			}
		}
		public ulong UsageMax {
			get {
				return this.usageMax;
			}
		}
		public ulong UsageMin {
			get {
				return this.usageMin;
			}
		}
		public ushort UsageSpct {
			get {
				return this.usageSpct;
			}
		}
		public string UsageThr {
			get {
				return this.usageThr;
			}
		}
		public long UsageTr {
			get {
				return this.usageTr;
			}
		}
		/// <summary>
		/// Appends directly to the inherited child collection without setting the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) 
		{
			this.child.Add(mo);
		}

		/// <summary>
		/// Uses the class's own element name and delegates to the overload that takes a name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			this.WriteXml(w, "compTrnsmtdBytesHist1d", option);
		}

		/// <summary>
		/// Writes the element under any chosen name. The option controls both whether the element
		/// is written at all and whether attributes are written.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
		{
			// With Dirty on an unchanged object nothing is written, and children are not visited
			// either.
			if( option == WriteXmlOption.Dirty && !this.IsDirty()) { return; }
			w.WriteStartElement(localName);
			// Every attribute is gated on All, so under Dirty a changed object writes its element
			// and children but no attributes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, the regex deletes everything up to the last '/' that
			// is outside square brackets, keeping only the last segment:
			// "a/b/HDcompTrnsmtdBytes1d-3" gives "HDcompTrnsmtdBytes1d-3", and "a/x-[p/q]" gives
			// "x-[p/q]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageAvg", XmlConvert.ToString(this.usageAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageMax", XmlConvert.ToString(this.usageMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageMin", XmlConvert.ToString(this.usageMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageSpct", XmlConvert.ToString(this.usageSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageThr", this.usageThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usageTr", XmlConvert.ToString(this.usageTr));
	
			// Children are written inside this element, after all attributes.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the reader's current element: its attributes become fields, and its child elements
		/// become child objects that load recursively with the same handle.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to attributes, because on an attribute node XmlReader reports
			// IsEmptyElement as false.
			bool isEmpty = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Attributes are applied in document order, so a later duplicate overwrites an earlier
			// one.
			while(r.MoveToNextAttribute())
				{
					try {
						switch (r.Name) {
							case "childAction":
								this.childAction = r.Value;
								continue;
							case "cnt":
								// A value that cannot be parsed or is out of range throws; for
								// example cnt="70000" overflows ushort, leaves cnt unchanged, and
								// lands in the catch below.
								this.cnt = XmlConvert.ToUInt16(r.Value);
								continue;
							case "dn":
								this.dn = r.Value;
								continue;
							case "index":
								this.index = XmlConvert.ToUInt16(r.Value);
								continue;
							case "lastCollOffset":
								this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
								continue;
							case "modTs":
								this.modTs = r.Value;
								continue;
							case "repIntvEnd":
								this.repIntvEnd = r.Value;
								continue;
							case "repIntvStart":
								this.repIntvStart = r.Value;
								continue;
							case "rn":
								// The fallback reads this.dn as it stands now, so it only works
								// when the dn attribute came before rn; otherwise rn stays empty.
								this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
								continue;
							case "status":
								this.status = r.Value;
								continue;
							case "usageAvg":
								this.usageAvg = XmlConvert.ToUInt64(r.Value);
								continue;
							case "usageMax":
								this.usageMax = XmlConvert.ToUInt64(r.Value);
								continue;
							case "usageMin":
								this.usageMin = XmlConvert.ToUInt64(r.Value);
								continue;
							case "usageSpct":
								this.usageSpct = XmlConvert.ToUInt16(r.Value);
								continue;
							case "usageThr":
								this.usageThr = r.Value;
								continue;
							case "usageTr":
								this.usageTr = XmlConvert.ToInt64(r.Value);
								continue;
							default:
								// Unknown attributes are kept under their name with the first
								// letter upper-cased, for example "foo" becomes key "Foo".
								this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
								continue;
						}
					}
					catch(Exception) {
						// Stores the raw string for a failed conversion, or for an Add that threw;
						// assigning by key replaces an existing entry instead of throwing.
						this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
				}
			// A self-closing element has no content, and reading further would consume the
			// following sibling nodes.
			if(isEmpty) return;
			while(r.Read())
			{
				// The first end tag seen ends this element, and text, comments and whitespace are
				// skipped.
				if(r.NodeType == XmlNodeType.EndElement) return; if(r.NodeType != XmlNodeType.Element) continue;
				// The element name picks the concrete type; the child's own LoadFromXml consumes
				// its subtree, and a child built like this class returns after its own end tag.
				AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

				/// <summary>
				/// Built only from index; for example index 5 gives "HDcompTrnsmtdBytes1d-5", which
				/// matches the Meta naming template.
				/// </summary>
				public override string MakeRn()
				{
					return string.Format("HDcompTrnsmtdBytes1d-{0}", this.index.ToString());
				}

		/// <summary>
		/// Always returns the literal "None" and does not consult dn or the parent.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
	}
}
