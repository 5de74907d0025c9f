/*
 * Models one "infraCEPg" managed object as it travels to and from XML. LoadFromXml copies
 * attributes straight into private fields, keeps unknown or unparsable ones in the inherited
 * xtraProperty map, and then builds child objects through ClassFactory. The four writable
 * properties check their value against a regex and set a bit in the inherited dirtyMask0. WriteXml
 * reads that mask to decide which attributes to emit under the Dirty option. The static meta
 * objects at the end list each property's access type, allowed values and patterns.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Besides its own fields, the class relies on the inherited dn, rn, status, xtraProperty,
	/// child and dirtyMask0, which WriteXml and LoadFromXml read and write directly.
	/// </summary>
	public class InfraCEPg : ManagedObject
	{
		private string childAction;
		private string configIssues;
		private string configSt;
		private string descr;
		private string lcOwn;
		private string matchT;
		private string modTs;
		private string monPolDn;
		private string name;
		private string pcTag;
		private string prio;
		private string scope;
		private string triggerSt;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a value that is not a number, or is above 65535, is
		/// not stored here; LoadFromXml puts it in xtraProperty under "Uid" instead.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// 255 covers bits 0 to 7. WriteXml tests bits 0 to 3 for dn (1), rn (2), status (4) and
		/// the extra properties (8); bits 4 to 7 belong to descr, matchT, name and prio.
		/// </summary>
		private const uint FLD_MASK0 = 255u;
		
		public InfraCEPg() : base () {}
		/// <summary>
		/// Links both ways: the parent is recorded on this object and this object is added to the
		/// parent. A null pMo fails at the AddManagedObject call.
		/// </summary>
		public InfraCEPg(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Replaces the mask rather than OR-ing into it, so the next Dirty write emits every
		/// writable attribute plus dn, rn, status and the extra properties.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Holds the same three privileges that are passed to Meta at the end of the class.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {
			"admin",
			"tenant-epg",
			"tenant-network-profile",
		};

		protected internal string ChildAction { get { return childAction; } }
		public string ConfigIssues { get { return configIssues; } }
		public string ConfigSt { get { return configSt; } }
		/// <summary>
		/// Validator.ValidateProperty checks the value against the RegularExpression attribute and
		/// throws before the dirty bit or the field changes, so a rejected value leaves the object
		/// as it was. RegularExpressionAttribute passes null and empty strings without matching
		/// them.
		/// </summary>
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { get { return descr; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});  dirtyMask0 |= 0x10; descr = value; } }
		/// <summary>
		/// 1 &lt;&lt; 4 is 0x10, the same bit the Descr setter ORs in.
		/// </summary>
		private const uint FLD_MASK0_DESCR = (uint)1 << 4;
		public string LcOwn { get { return lcOwn; } }
		[RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
		public string MatchT { get { return matchT; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MatchT"});  dirtyMask0 |= 0x20; matchT = value; } }
		private const uint FLD_MASK0_MATCHT = (uint)1 << 5;
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		/// <summary>
		/// The name ends up in the relative name through MakeRn; for example "web" becomes
		/// "cepg-web".
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { get { return name; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});  dirtyMask0 |= 0x40; name = value; } }
		private const uint FLD_MASK0_NAME = (uint)1 << 6;
		public string PcTag { get { return pcTag; } }
		[RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
		public string Prio { get { return prio; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio"});  dirtyMask0 |= 0x80; prio = value; } }
		private const uint FLD_MASK0_PRIO = (uint)1 << 7;
		public string Scope { get { return scope; } }
		public string TriggerSt { get { return triggerSt; } }
		public ushort Uid { get { return uid; } }
		
		#region Child Management Methods
		
		/// <summary>
		/// Only appends the object to the list. Unlike the parent-taking constructor, it does not
		/// set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		#endregion //Child Management		
		
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "infraCEPg", option);
		}
		/// <summary>
		/// Under Dirty with nothing dirty, not even an empty element is written. Read-only
		/// attributes appear only under All. Writable ones appear under any option except Dirty,
		/// and under Dirty only when their bit is set.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", ChildAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", ConfigIssues);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", ConfigSt);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) w.WriteAttributeString("descr", Descr);
			// Bit 1u tracks dn, which has no constant of its own.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", LcOwn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_MATCHT) != 0)) w.WriteAttributeString("matchT", MatchT);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", ModTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", MonPolDn);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) w.WriteAttributeString("name", Name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pcTag", PcTag);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_PRIO) != 0)) w.WriteAttributeString("prio", Prio);
			// When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
			// greedily removes the longest prefix that ends in a '/' outside square brackets. For
			// example, "uni/tn-a/[x/y]" gives "[x/y]".
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("scope", Scope);
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("triggerSt", TriggerSt);
			// If a uid value that would not parse was kept as the extra property "Uid", the loop
			// below writes it, so uid is left out here to avoid writing the attribute twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(Uid));
			// Keys were stored through Utils.FirstCharUpper when loading and are written back
			// through Utils.FirstCharLower.
			if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
				foreach (var x in xtraProperty.Keys)
					w.WriteAttributeString(Utils.FirstCharLower(x), xtraProperty[x]);
			
			// Children are written before WriteEndElement, so they nest inside this element.
			childWriteXml(w, option);
						
			w.WriteEndElement();
		}
		/// <summary>
		/// IsEmptyElement is read first because once the reader moves onto an attribute it no
		/// longer reports on the element itself.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;

			SetHandle(Acihandle);
			
			// Fields are set directly, not through the setters, so loaded values are not validated
			// and set no dirty bits.
			while(r.MoveToNextAttribute()) {
				try {
				switch(r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "configIssues":
					configIssues = r.Value;
					break;
				case "configSt":
					configSt = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "matchT":
					matchT = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "monPolDn":
					monPolDn = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "pcTag":
					pcTag = r.Value;
					break;
				case "prio":
					prio = r.Value;
					break;
				case "rn":
					// This uses dn only if the dn attribute came earlier in the element; otherwise
					// an empty rn stays empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "scope":
					scope = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "triggerSt":
					triggerSt = r.Value;
					break;
				case "uid":
					// A FormatException or OverflowException from this parse is caught below, and
					// the raw text is kept in xtraProperty.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
					default:
					// Add throws on a key that already exists; the catch then overwrites it
					// through the indexer, so the last value wins.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			// A self-closing element has no children to read, and the reader is left on its last
			// attribute.
			if (empty) return;
			// Text, whitespace and comment nodes are skipped. Each child loader consumes its
			// subtree, so when children stop at their own end tags as this method does, the first
			// EndElement seen here closes this element.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name alone picks the type to build. The new object is added to child
				// before it is loaded.
				AciBase m = ClassFactory.CreateObject(r.Name);
				child.Add(m);
				m.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// String.Format turns a null name into an empty string, giving "cepg-".
		/// </summary>
		public override string MakeRn() {
			return String.Format("cepg-{0}", name);
		}
		
		/// <summary>
		/// Always returns the literal text "None" and does not depend on any field.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		
		#region Meta information
		/// <summary>
		/// The pattern allows up to ten values each followed by a comma, plus one final value, so
		/// at most eleven issues.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied","applying","defaultValue","failed-to-apply","not-applied","temp-failed-to-apply"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Dn, MonPolDn and Rn are the only property metas given the two uint? arguments, here 0
		/// and 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All","AtleastOne","AtmostOne","None","defaultValue"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Naming access marks name as the property that fills the "{name}" slot of the rn template
		/// in Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","level1","level2","level3","unspecified"}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0), new uint?(256), null, new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});
		
		/// <summary>
		/// Allows up to three comma-separated entries drawn from created, modified and deleted. No
		/// setter here checks status against this pattern.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		
		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","not_triggerable","triggerable"}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Typed as ushort, matching the uid field and its ToUInt16 parse.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		
		/// <summary>
		/// Connects the class name, the XML element name used by WriteXml, the rn template that
		/// matches MakeRn, the allowed child class names, the privileges in AccessPrivilege, and
		/// sixteen property metas. childAction has no meta entry.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraCEPg", "infraCEPg", "cepg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DhcpCEp","DhcpConsLbl","FaultCounts","FaultDelegate","FaultInst","FvCtrctCtxDefCont","FvOrchsInfo","FvRInfoHolder","FvRsCons","FvRsConsIf","FvRsCustQosPol","FvRsProtBy","FvRsProv","FvRtARemoteHostToEpg","FvRtDestEpg","FvRtDevEpg","FvRtEpg","FvRtFuncToEpg","FvRtMgmtEPg","FvRtNtpProvToEpg","FvRtProfileToEpg","FvRtProv","FvRtSecProvToEpg","FvRtSrcToEpg","FvRtSvcMgmtEpg","FvRtTermToEPg","FvRtVConnToEpgEp","FvRtVConnToEpgSubnet","FvRtVsrcToEpg","FvSharedService","HealthInst","HealthNodeInst","InfraRsInfraBD","L2IngrBytesAg15min","L2IngrBytesAg1d","L2IngrBytesAg1h","L2IngrBytesAg1mo","L2IngrBytesAg1qtr","L2IngrBytesAg1w","L2IngrBytesAg1year","L2IngrBytesAgHist15min","L2IngrBytesAgHist1d","L2IngrBytesAgHist1h","L2IngrBytesAgHist1mo","L2IngrBytesAgHist1qtr","L2IngrBytesAgHist1w","L2IngrBytesAgHist1year","L2IngrBytesPart15min","L2IngrBytesPart1d","L2IngrBytesPart1h","L2IngrBytesPart1mo","L2IngrBytesPart1qtr","L2IngrBytesPart1w","L2IngrBytesPart1year","L2IngrBytesPart5min","L2IngrBytesPartHist15min","L2IngrBytesPartHist1d","L2IngrBytesPartHist1h","L2IngrBytesPartHist1mo","L2IngrBytesPartHist1qtr","L2IngrBytesPartHist1w","L2IngrBytesPartHist1year","L2IngrBytesPartHist5min","L2IngrPktsAg15min","L2IngrPktsAg1d","L2IngrPktsAg1h","L2IngrPktsAg1mo","L2IngrPktsAg1qtr","L2IngrPktsAg1w","L2IngrPktsAg1year","L2IngrPktsAgHist15min","L2IngrPktsAgHist1d","L2IngrPktsAgHist1h","L2IngrPktsAgHist1mo","L2IngrPktsAgHist1qtr","L2IngrPktsAgHist1w","L2IngrPktsAgHist1year","L2IngrPktsPart15min","L2IngrPktsPart1d","L2IngrPktsPart1h","L2IngrPktsPart1mo","L2IngrPktsPart1qtr","L2IngrPktsPart1w","L2IngrPktsPart1year","L2IngrPktsPart5min","L2IngrPktsPartHist15min","L2IngrPktsPartHist1d","L2IngrPktsPartHist1h","L2IngrPktsPartHist1mo","L2IngrPktsPartHist1qtr","L2IngrPktsPartHist1w","L2IngrPktsPartHist1year","L2IngrPktsPartHist5min","TagAliasDelInst","TagAliasInst","TagInst","VnsAbsCfgRel","VnsAbsFolder","VnsAbsParam","VnsCFolder","VnsCParam","VnsCRel","VnsCfgRelInst","VnsFolderInst","VnsGFolder","VnsGParam","VnsGRel","VnsParamInst","VsvcConsLbl","VsvcProvLbl","VzConsCtrctLbl","VzConsLbl","VzConsSubjLbl","VzProvCtrctLbl","VzProvLbl","VzProvSubjLbl"}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TriggerStMeta, UidMeta});
		#endregion

	}
}
