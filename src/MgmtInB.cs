/*
 * Models one managed object of class mgmtInB as a node in a tree of managed objects and maps it to
 * and from an XML element of that name. LoadFromXml fills the fields from element attributes,
 * keeps unknown or unparsable attributes in xtraProperty, and builds nested children recursively
 * through ClassFactory. WriteXml turns the fields, the extras and the children back into
 * attributes and nested elements. Public setters record each change as a bit in dirtyMask0, so the
 * Dirty option writes only changed attributes, while All also writes the read-only state. Static
 * metadata describes each attribute's type, access and allowed values, along with the class's rn
 * template and its permitted child classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class MgmtInB : ManagedObject
	{
		/// <summary>
		/// Each string field holds the XML attribute of the same name; the fields without a setter
		/// are filled only by LoadFromXml.
		/// </summary>
		private string childAction;
		private string configIssues;
		private string configSt;
		private string descr;
		private string encap;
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
		/// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; a value outside that range or
		/// not numeric leaves it unchanged.
		/// </summary>
		private ushort uid;
		/// <summary>
		/// Bits 0x10 to 0x100 track the five settable properties; WriteXml also reads bits 0x1
		/// (dn), 0x2 (rn), 0x4 (status) and 0x8 (extra attributes) straight from dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 0x10;
		private const uint FLD_MASK0_ENCAP = 0x20;
		private const uint FLD_MASK0_MATCHT = 0x40;
		private const uint FLD_MASK0_NAME = 0x80;
		private const uint FLD_MASK0_PRIO = 0x100;
		/// <summary>
		/// 0x1ff sets the low nine bits, covering both the five named bits and the four bits used
		/// directly in WriteXml.
		/// </summary>
		private const uint FLD_MASK0 = 0x1ff;
		private static Dictionary<string, int> propertyIndex = null;

		public MgmtInB()
		{

		}
		
		/// <summary>
		/// The parent is assigned first and only then does the parent register this object as a
		/// child, so the new object is linked in both directions.
		/// </summary>
		public MgmtInB(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Setting every bit makes a Dirty write emit all writable attributes, dn, rn, status and
		/// the extras, as if each had been changed.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return this.childAction; } }
		public string ConfigIssues { get { return this.configIssues; } }
		public string ConfigSt { get { return this.configSt; } }
		/// <summary>
		/// Validation runs before the dirty bit and the field are touched, so a rejected value
		/// throws ValidationException and leaves both unchanged.
		/// </summary>
		[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
		public string Descr { get { return this.descr; } set { Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" }); this.dirtyMask0 |= FLD_MASK0_DESCR; this.descr = value; } }
		/// <summary>
		/// This setter runs no Validator check: any string is stored and flagged dirty.
		/// </summary>
		public string Encap { get { return this.encap; } set { this.dirtyMask0 |= FLD_MASK0_ENCAP; this.encap = value; } }
		public string LcOwn { get { return this.lcOwn; } }
		/// <summary>
		/// The match is case-sensitive, so "all" is rejected while "All" is accepted.
		/// </summary>
		[RegularExpression(@"^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
		public string MatchT { get { return this.matchT; } set { Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "MatchT" }); this.dirtyMask0 |= FLD_MASK0_MATCHT; this.matchT = value; } }
		public string ModTs { get { return this.modTs; } }
		public string MonPolDn { get { return this.monPolDn; } }
		/// <summary>
		/// MakeRn builds the relative name from this value, so it decides where the object sits
		/// under its parent.
		/// </summary>
		[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
		public string Name { get { return this.name; } set { Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" }); this.dirtyMask0 |= FLD_MASK0_NAME; this.name = value; } }
		public string PcTag { get { return this.pcTag; } }
		/// <summary>
		/// Like MatchT, only one of the five listed words passes, with exact case.
		/// </summary>
		[RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
		public string Prio { get { return this.prio; } set { Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Prio" }); this.dirtyMask0 |= FLD_MASK0_PRIO; this.prio = value; } }
		public string Scope { get { return this.scope; } }
		public string TriggerSt { get { return this.triggerSt; } }
		public ushort Uid { get { return this.uid; } }
		/// <summary>
		/// Holds the same four entries as the privilege list passed to Meta, but as its own array.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-mgmt", "tenant-epg", "tenant-network-profile" };

		/// <summary>
		/// The object is appended to the child list without its parent being set, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
		}
		
		/// <summary>
		/// Uses the class's own element name; the overload below lets a caller supply a different
		/// one.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "mgmtInB", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty and no changes the whole element, children included, is skipped.
			if(option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			
			w.WriteStartElement(localName);
			// Read-only attributes are written only with All; any other option omits them.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configIssues", this.configIssues);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("configSt", this.configSt);
			}
			// The condition holds for every option except Dirty, so only Dirty filters writable
			// attributes by their bit.
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0 )) { w.WriteAttributeString("descr", this.descr); }
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x1) != 0 )) { w.WriteAttributeString("dn", this.dn); }
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_ENCAP) != 0 )) { w.WriteAttributeString("encap", this.encap); }
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MATCHT) != 0 )) { w.WriteAttributeString("matchT", this.matchT); }
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0 )) { w.WriteAttributeString("name", this.name); }
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("pcTag", this.pcTag);
			}
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PRIO) != 0 )) { w.WriteAttributeString("prio", this.prio); }
			// If rn is empty but dn is set, rn is taken from dn by removing everything up to the
			// last slash outside square brackets; the balancing group d counts bracket depth and
			// the conditional rejects a slash at nonzero depth, so "a/b-[c/d]" yields "b-[c/d]".
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x2) != 0 )) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn ); }
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("scope", this.scope);
			}
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x4) != 0 )) { w.WriteAttributeString("status", this.status); }
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("triggerSt", this.triggerSt);
			}
			// A uid that failed to parse is kept in xtraProperty under "Uid" and written by the
			// loop below, so writing the field here too would emit uid twice.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			// All extra attributes share the single bit 0x8; their stored names have the first
			// letter lowered again, so "Foo" goes out as "foo".
			if((option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x8) != 0 ))
			{
				foreach(string key in this.xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element before it is closed, each applying the same
			// option.
			this.childWriteXml(w,option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// this flag no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "configIssues":
							this.configIssues = r.Value;
							break;
						case "configSt":
							this.configSt = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "encap":
							this.encap = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "matchT":
							this.matchT = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "pcTag":
							this.pcTag = r.Value;
							break;
						case "prio":
							this.prio = r.Value;
							break;
						case "rn":
							// This derivation only sees dn if the dn attribute came earlier in the
							// element; otherwise dn is still unset and an empty rn is kept as
							// read.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "scope":
							this.scope = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "triggerSt":
							this.triggerSt = r.Value;
							break;
						case "uid":
							// Throws on text that is not a number from 0 to 65535, for example
							// "70000", which sends the attribute to the catch block.
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept under a name with its first letter
							// raised, so WriteXml can emit them again after lowering that letter.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any attribute that fails to parse ends up here.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the parent's following nodes.
			if (isEmptyElement) return;
			// Reading stops at this element's end tag; text, comments and other non-element nodes
			// are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name chooses the class; the child is added before it loads and then
				// consumes its own subtree up to its end tag, so this loop resumes at the next
				// sibling.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Built from Name, matching Meta's "inb-{name}" template: a name of "web" gives "inb-web",
		/// and an unset name gives "inb-".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("inb-{0}", this.name);
		}
		
		/// <summary>
		/// Returns the fixed text "None" and reads no field.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		
								/// <summary>
								/// The pattern allows up to ten comma-terminated codes followed by
								/// at most one more, for example
								/// "bd-not-present,context-not-present".
								/// </summary>
								public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[] {  }, new string[] {"0-4294967295"}
								);
		
		/// <summary>
		/// A read-only value limited to the six listed states.
		/// </summary>
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}
								);
		
		/// <summary>
		/// The pattern accepts "unknown" or a type prefix with a number that has no leading zero,
		/// such as "vlan-10"; "vlan-0" does not match.
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"}
								);
		
		/// <summary>
		/// Accepts a timestamp with hours up to 23, optional three-digit fractional seconds and an
		/// optional "+hh:mm" offset, or one of the two listed words.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}
								);
		
		/// <summary>
		/// Its access type is Naming, which sets it apart from the other properties; Name feeds the
		/// rn through MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue"}, new string[] {"0-16777215"}
								);
		
		/// <summary>
		/// Allows up to three comma-separated words from created, modified and deleted, for example
		/// "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"}
								);
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}
								);
		
		/// <summary>
		/// Joins the class name, the XML element name, the rn template, the child classes
		/// ClassFactory may meet under this element, the access privileges and the metadata of
		/// seventeen properties; ChildAction has no entry in that list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MgmtInB", "mgmtInB", "inb-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultDelegate", "FaultInst", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsProtBy", "FvRsProv", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "FvSubnet", "HealthInst", "HealthNodeInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "MgmtRsInBStNode", "MgmtRsMgmtBD", "MgmtRtInbEpg", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl"}, new string[] { "admin", "tenant-connectivity-mgmt", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {
						ConfigIssuesMeta,
						ConfigStMeta,
						DescrMeta,
						DnMeta,
						EncapMeta,
						LcOwnMeta,
						MatchTMeta,
						ModTsMeta,
						MonPolDnMeta,
						NameMeta,
						PcTagMeta,
						PrioMeta,
						RnMeta,
						ScopeMeta,
						StatusMeta,
						TriggerStMeta,
						UidMeta,
					}
			);
	}
}
