/*
 * Holds one vnsEPpInfo record exchanged as XML. LoadFromXml fills the string fields from
 * attributes and builds child objects through ClassFactory, and WriteXml writes those attributes
 * and then the children back out. The fields are private and no shown setter exists, so within
 * this class only LoadFromXml assigns them. The static AciPropertyMeta values give each
 * attribute's access type, length, pattern, allowed values and range. Meta ties them to the
 * relative-name template that MakeRn fills from graphRn, nodeRn and connRn. Both read and write
 * derive an empty rn from dn with the same bracket-aware pattern.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class VnsEPpInfo : ManagedObject {
		/// <summary>
		/// Every attribute is kept as the raw string from the XML. A value such as configIssues
		/// stays a comma-joined string and is never split or checked against its pattern here.
		/// </summary>
		private string childAction;
		private string configIssues;
		private string configSt;
		private string connRn;
		private string descr;
		private string encap;
		private string encapNs;
		private string eppdDn;
		private string fabEncap;
		private string graphRn;
		private string lcOwn;
		private string matchT;
		private string modTs;
		private string monPolDn;
		private string name;
		private string nodeRn;
		private string pcTag;
		private string prio;
		private string scope;
		private string triggerSt;
		
		/// <summary>
		/// Only the low four bits are set. MarkDirty copies this whole mask into dirtyMask0 rather
		/// than marking single fields.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;
		/// <summary>
		/// Holds the same three privilege names that are passed to Meta further down, so a change
		/// to one list must be made in both.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};

		public VnsEPpInfo() {
		}

		/// <summary>
		/// The order matters: the parent link is set first, and then the parent registers this
		/// object. After this constructor the object is reachable from pMo.
		/// </summary>
		public VnsEPpInfo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Replaces any earlier mask value with FLD_MASK0, so every bit in that mask counts as
		/// changed.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
		/// <summary>
		/// Unlike the other getters, this one is protected internal, so code outside the assembly
		/// or derived types cannot read childAction.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string ConfigIssues { get { return configIssues; } }
		public string ConfigSt { get { return configSt; } }
		public string ConnRn { get { return connRn; } }
		public string Descr { get { return descr; } }
		public string Encap { get { return encap; } }
		public string EncapNs { get { return encapNs; } }
		public string EppdDn { get { return eppdDn; } }
		public string FabEncap { get { return fabEncap; } }
		public string GraphRn { get { return graphRn; } }
		public string LcOwn { get { return lcOwn; } }
		public string MatchT { get { return matchT; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }
		public string NodeRn { get { return nodeRn; } }
		public string PcTag { get { return pcTag; } }
		public string Prio { get { return prio; } }
		public string Scope { get { return scope; } }
		public string TriggerSt { get { return triggerSt; } }
		/// <summary>
		/// The pattern allows up to ten issue names, each followed by a comma, plus one optional
		/// last name, so at most eleven names. For example, "bd-not-present,context-not-present"
		/// matches.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
		/// <summary>
		/// ConnRn, GraphRn and NodeRn are the three Naming properties, each 1 to 512 characters
		/// long. They are the three values that MakeRn and the Meta template insert into the
		/// relative name.
		/// </summary>
		public static readonly AciPropertyMeta ConnRnMeta = new AciPropertyMeta("ConnRn", "connRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EncapNsMeta = new AciPropertyMeta("EncapNs", "encapNs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta EppdDnMeta = new AciPropertyMeta("EppdDn", "eppdDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta FabEncapMeta = new AciPropertyMeta("FabEncap", "fabEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta GraphRnMeta = new AciPropertyMeta("GraphRn", "graphRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});
		/// <summary>
		/// A timestamp such as 2000-01-31T23:59:59.123+05:30 matches. The fraction must have
		/// exactly three digits, and an offset must carry a plus sign. The words defaultValue and
		/// never are also listed as allowed values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NodeRnMeta = new AciPropertyMeta("NodeRn", "nodeRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Scope is the only property here with a range of 0-16777215; all the others use
		/// 0-4294967295.
		/// </summary>
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-16777215"});
		/// <summary>
		/// The status pattern allows up to three of created, modified and deleted joined by commas,
		/// for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The template "G-{graphRn}-N-{nodeRn}-C-{connRn}" matches the format string in MakeRn, so
		/// a change to the naming must update both. The property array lists every Meta defined
		/// above, including Dn, Rn and Status.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsEPpInfo", "vnsEPpInfo", "G-{graphRn}-N-{nodeRn}-C-{connRn}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "FvCEp", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsProtBy", "FvRsProv", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "FvSubnet", "HealthInst", "HealthNodeInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VnsRsEPpInfoToBD", "VnsRtEPpInfoAtt", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl"}, new string[] {"admin","nw-svc-device","nw-svc-policy"}, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, ConnRnMeta, DescrMeta, DnMeta, EncapMeta, EncapNsMeta, EppdDnMeta, FabEncapMeta, GraphRnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, NodeRnMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TriggerStMeta});

		private static Dictionary<string, int> propertyIndex;


		/// <summary>
		/// The cast to AciBase throws InvalidCastException when mo does not derive from AciBase. No
		/// parent link is set here, unlike the constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo){
			child.Add((AciBase) mo);
		}
		/// <summary>
		/// Uses "vnsEPpInfo" as the element name and hands off to the overload below.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsEPpInfo", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With the Dirty option, a clean object is skipped entirely, including its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;


			w.WriteStartElement(localName);

			// Each attribute is written only when option equals the enum's zero value. With any
			// other option, including Dirty on a dirty object, the element is written with no
			// attributes of its own and only its children.
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("childAction", childAction);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("configIssues", configIssues);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("configSt", configSt);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("connRn", connRn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("descr", descr);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("dn", dn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("encap", encap);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("encapNs", encapNs);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("eppdDn", eppdDn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("fabEncap", fabEncap);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("graphRn", graphRn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("matchT", matchT);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("modTs", modTs);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("name", name);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("nodeRn", nodeRn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("pcTag", pcTag);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("prio", prio);
			}
			if (option == default(WriteXmlOption)) {
			// If rn is empty but dn is set, the pattern strips dn up to its last slash that lies
			// outside square brackets. It counts brackets with a balancing group and requires the
			// count to be zero at the slash. For example, "uni/tn-a/G-g-N-n-C-c" gives
			// "G-g-N-n-C-c", and "uni/x/[a/b]" gives "[a/b]".
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("scope", scope);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("status", status);
			}
			if (option == default(WriteXmlOption)) {
w.WriteAttributeString("triggerSt", triggerSt);
			}

			// Children are written inside this element, after all of its attributes and before the
			// end tag, and they get the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before the attribute loop, because once the reader moves onto an
			// attribute, IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored here and also passed to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "configIssues":
						configIssues = r.Value;
						break;
					case "configSt":
						configSt = r.Value;
						break;
					case "connRn":
						connRn = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "encap":
						encap = r.Value;
						break;
					case "encapNs":
						encapNs = r.Value;
						break;
					case "eppdDn":
						eppdDn = r.Value;
						break;
					case "fabEncap":
						fabEncap = r.Value;
						break;
					case "graphRn":
						graphRn = r.Value;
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
					case "nodeRn":
						nodeRn = r.Value;
						break;
					case "pcTag":
						pcTag = r.Value;
						break;
					case "prio":
						prio = r.Value;
						break;
					// rn can be derived only if the dn attribute has already been read. If rn
					// comes before dn in the element, dn is still unset here, and an empty rn is
					// kept as it is.
					case "rn":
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
					default:
						// Any attribute not listed above is stored with its first letter
						// upper-cased, so "foo" becomes "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch (Exception) {
					// If anything in the switch throws, such as the Add above rejecting a name
					// already stored, the value is written through the indexer instead. A repeated
					// unknown attribute therefore keeps its last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the sibling's nodes.
			if (isEmpty) return;
			// Text, whitespace and comments are skipped. Each child element becomes an object of
			// the class named by its tag and loads itself recursively. Each child's call reads up
			// to its own end tag, so the next EndElement seen here belongs to this element and
			// ends the loop.
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase baseMo = ClassFactory.CreateObject(r.Name);
				child.Add(baseMo);
				baseMo.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// string.Format turns null arguments into empty strings. For example, graphRn "g1", nodeRn
		/// "N1" and connRn "c" give "G-g1-N-N1-C-c", while all three null give "G--N--C-".
		/// </summary>
		public override string MakeRn() {
			return string.Format("G-{0}-N-{1}-C-{2}", graphRn, nodeRn, connRn);
		}
		/// <summary>
		/// Always returns the literal text "None", whatever the object's fields hold.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
