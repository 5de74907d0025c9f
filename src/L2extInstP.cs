/*
 * Models an l2extInstP managed object: its attributes are held as strings plus a ushort uid, each
 * is described by a static AciPropertyMeta, and the object is read from and written to XML.
 * Writable properties check their value against a regular expression when set, then set a bit in
 * dirtyMask0. WriteXml reads those bits so that WriteXmlOption.Dirty emits only changed
 * attributes, while All also emits read-only state. LoadFromXml assigns fields directly, with no
 * validation and no dirty marking. It puts unknown or unparsable attributes in xtraProperty, then
 * builds child objects through ClassFactory and loads them from the same reader.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	/// <summary>
	/// Inherits dn, rn, status, dirtyMask0, xtraProperty, child and the handle and parent helpers
	/// from ManagedObject; the code below reads and writes these directly.
	/// </summary>
	public class L2extInstP : ManagedObject
	{
		/// <summary>
		/// The same two privilege strings are passed again to Meta at the end of the class, so a
		/// change here must be repeated there.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin","tenant-ext-connectivity-l2" };
		/// <summary>
		/// The pattern allows up to ten comma-terminated tokens followed by one optional final
		/// token, so "bd-not-present,context-not-present" matches.
		/// </summary>
		public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[]{}, new[] { "0-4294967295" });

		/// <summary>
		/// Read-only enumerated properties like this one give no pattern and list their allowed
		/// values instead.
		/// </summary>
		public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply" }, new[] { "0-4294967295" });

		/// <summary>
		/// Kept in step with the RegularExpression attribute on Descr, which is the same character
		/// class anchored with ^ and $.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new[] { "0-4294967295" });

		/// <summary>
		/// DnMeta, MonPolDnMeta and RnMeta pass 0 and 256 in the two numeric slots, where the other
		/// entries pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "All", "AtleastOne", "AtmostOne", "None", "defaultValue" }, new[] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts a four-digit year, month, day and time with an optional three-digit
		/// fraction and optional +hh:mm offset; "never" is also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });

		/// <summary>
		/// Naming access: the name is the only property that feeds MakeRn and the "instP-{name}"
		/// template in Meta.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });

		/// <summary>
		/// The only entry whose range is 0-16777215 (2^24 - 1) rather than 0-4294967295.
		/// </summary>
		public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new[] { "0-16777215" });

		/// <summary>
		/// Allows up to three comma-separated values, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new[] { "0-4294967295" });

		public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not_triggerable", "triggerable" }, new[] { "0-4294967295" });

		/// <summary>
		/// The only non-string property; LoadFromXml parses it with XmlConvert.ToUInt16.
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new[] { "0-4294967295" });

		/// <summary>
		/// 511 is binary 111111111, bits 0 to 8. WriteXml uses bits 0 to 3 for dn, rn, status and
		/// the extra properties, and bits 4 to 8 for descr, matchT, name, prio and targetDscp.
		/// </summary>
		private const UInt32 FLD_MASK0 = 511;

	
		/// <summary>
		/// Set only by LoadFromXml and written only when WriteXml runs with option All.
		/// </summary>
		private string childAction;
		protected internal string ChildAction { get { return childAction; } }

		private string configIssues;
		public string ConfigIssues { get { return configIssues; } }

		private string configSt;
		public string ConfigSt { get { return configSt; } }

		private string descr;
		/// <summary>
		/// Bit 4, value 16.
		/// </summary>
		private const UInt32 FLD_MASK0_DESCR = 1 << 4;
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr 
		{
			get 
			{
				return descr;
			}
			set 
			{
				// ValidateProperty checks the RegularExpression attribute above and throws
				// ValidationException on a mismatch. The mask and the field are updated only after
				// it passes, so a rejected value leaves both untouched.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
				// The bit is set even when the new value equals the old one.
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value;
			}
		}

		private string lcOwn;
		public string LcOwn { get { return lcOwn; } }

		private string matchT;
		private const UInt32 FLD_MASK0_MATCHT = 1 << 5;
		[RegularExpression("^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
		public string MatchT 
		{
			get 
			{
				return matchT;
			}
			set 
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MatchT" });
				dirtyMask0 |= FLD_MASK0_MATCHT;
				matchT = value;
			}
		}

		private string modTs;
		public string ModTs { get { return modTs; } }

		private string monPolDn;
		public string MonPolDn { get { return monPolDn; } }

		private string name;
		private const UInt32 FLD_MASK0_NAME = 1 << 6;
		/// <summary>
		/// RegularExpressionAttribute accepts null and empty strings, so the {1,64} minimum here
		/// does not stop Name being set to "".
		/// </summary>
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
		public string Name 
		{
			get 
			{
				return name;
			}
			set 
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value;
			}
		}

		private string pcTag;
		public string PcTag { get { return pcTag; } }

		private string prio;
		private const UInt32 FLD_MASK0_PRIO = 1 << 7;
		[RegularExpression("^(defaultValue|level1|level2|level3|unspecified)$")]
		public string Prio 
		{
			get 
			{
				return prio;
			}
			set 
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prio" });
				dirtyMask0 |= FLD_MASK0_PRIO;
				prio = value;
			}
		}

		private string scope;
		public string Scope { get { return scope; } }

		private string targetDscp;
		private const UInt32 FLD_MASK0_TARGETDSCP = 1 << 8;
		[RegularExpression("^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
		public string TargetDscp 
		{
			get 
			{
				return targetDscp;
			}
			set 
			{
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TargetDscp" });
				dirtyMask0 |= FLD_MASK0_TARGETDSCP;
				targetDscp = value;
			}
		}

		private string triggerSt;
		public string TriggerSt { get { return triggerSt; } }

		private ushort uid;
		public ushort Uid { get { return uid; } }


		/// <summary>
		/// Leaves every field null and uid 0, with no parent link.
		/// </summary>
		public L2extInstP() 
		{
		}

		/// <summary>
		/// Links both ways: this object records pMo as its parent and is appended to pMo's
		/// children.
		/// </summary>
		public L2extInstP (ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		// Mark all properties as dirty
		public override void MarkDirty()
		{
			// After this, a Dirty write emits every writable attribute plus dn, rn, status and the
			// extra properties.
			dirtyMask0 = FLD_MASK0;
		}


		public void AddChild(ManagedObject mo)
		{
			// Appends only; unlike the parent constructor, it does not set the child's parent.
			this.child.Add(mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "l2extInstP", option);
		}


		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode a clean object writes nothing, not even its start tag or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Conditions of the form option == All cover read-only state. Conditions of the form
			// option != Dirty || bit write in every mode but Dirty, and in Dirty only when that
			// bit is set. For example, after only Prio is set (bit 7, value 128), a Dirty write
			// emits prio alone, plus child output.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
			if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MATCHT) != 0) w.WriteAttributeString("matchT", matchT);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("pcTag", pcTag);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PRIO) != 0) w.WriteAttributeString("prio", prio);
			// When rn is empty and dn is set, the regex removes everything up to the last '/'
			// outside square brackets. The balancing group d counts open brackets, and the
			// conditional lets the match end only at depth zero. "uni/tn-a/x-[p/q]" gives
			// "x-[p/q]". The result is written but not stored in rn.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("scope", scope);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0) w.WriteAttributeString("targetDscp", targetDscp);
			if (option == WriteXmlOption.All) w.WriteAttributeString("triggerSt", triggerSt);
			// An "Uid" key exists when a uid attribute failed to parse during loading. Skipping
			// the typed value then leaves the raw text to the next line and avoids a duplicate uid
			// attribute.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
			// Keys that LoadFromXml stored through Utils.FirstCharUpper are written back through
			// Utils.FirstCharLower.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) foreach (string tag in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(tag), xtraProperty[tag]);
			// Children are written inside this element, before its end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}


		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute, IsEmptyElement reports false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle); 
			// Every attribute gets its own try, so one bad value does not stop the rest from
			// loading.
			while (r.MoveToNextAttribute())
				try {
					switch (r.Name)
					{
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
							// Uses the same bracket-aware regex as WriteXml. It only sees a dn
							// that was already read, so when the rn attribute comes before dn, an
							// empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "scope": 
							scope = r.Value;
							break;
						case "status": 
							status = r.Value;
							break;
						case "targetDscp": 
							targetDscp = r.Value;
							break;
						case "triggerSt": 
							triggerSt = r.Value;
							break;
						case "uid": 
							// Text that is not a number, or is outside 0-65535 (for example
							// "70000"), throws here. The catch below then keeps the raw text under
							// "Uid", and uid keeps its previous value.
							uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Dictionary.Add throws on a key that is already present, for example
							// when the same object is loaded twice; the catch then overwrites the
							// entry through the indexer.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Every failure in a known case, or in Add, ends up here, so the raw string is
					// kept rather than lost.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			// An empty element has no children and no end tag, so reading further would consume
			// the following sibling nodes.
			if (isEmptyElement) return;
			while (r.Read())
			{
				// Text, comments and whitespace are skipped. The first EndElement reached at this
				// level is taken as this element's own end, because each child's LoadFromXml is
				// expected to consume its own subtree.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				{
					// Each child is created from its element name, added to child before loading,
					// and given the same handle; its parent is not set here.
					AciBase ch = ClassFactory.CreateObject(r.Name);
					child.Add(ch);
					ch.LoadFromXml(r, Acihandle);
				}
			}
		}
		public override string MakeRn()
		{
			// A name of "web" gives "instP-web"; a null name gives "instP-".
			return string.Format("instP-{0}", name);
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

		/// <summary>
		/// Ties together the class and XML names, the rn template, the allowed child class names,
		/// the privileges and the seventeen property metas; childAction has no entry among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"L2extInstP",
			"l2extInstP",
			"instP-{name}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[] {"FaultCounts","FaultDelegate","FaultInst","FvCtrctCtxDefCont","FvOrchsInfo","FvRInfoHolder","FvRsCons","FvRsConsIf","FvRsCustQosPol","FvRsProtBy","FvRsProv","FvRtARemoteHostToEpg","FvRtDestEpg","FvRtDevEpg","FvRtEpg","FvRtFuncToEpg","FvRtMgmtEPg","FvRtNtpProvToEpg","FvRtProfileToEpg","FvRtProv","FvRtSecProvToEpg","FvRtSrcToEpg","FvRtSvcMgmtEpg","FvRtTermToEPg","FvRtVConnToEpgEp","FvRtVConnToEpgSubnet","FvRtVsrcToEpg","FvSharedService","FvSubnet","HealthInst","HealthNodeInst","L2IngrBytesAg15min","L2IngrBytesAg1d","L2IngrBytesAg1h","L2IngrBytesAg1mo","L2IngrBytesAg1qtr","L2IngrBytesAg1w","L2IngrBytesAg1year","L2IngrBytesAgHist15min","L2IngrBytesAgHist1d","L2IngrBytesAgHist1h","L2IngrBytesAgHist1mo","L2IngrBytesAgHist1qtr","L2IngrBytesAgHist1w","L2IngrBytesAgHist1year","L2IngrBytesPart15min","L2IngrBytesPart1d","L2IngrBytesPart1h","L2IngrBytesPart1mo","L2IngrBytesPart1qtr","L2IngrBytesPart1w","L2IngrBytesPart1year","L2IngrBytesPart5min","L2IngrBytesPartHist15min","L2IngrBytesPartHist1d","L2IngrBytesPartHist1h","L2IngrBytesPartHist1mo","L2IngrBytesPartHist1qtr","L2IngrBytesPartHist1w","L2IngrBytesPartHist1year","L2IngrBytesPartHist5min","L2IngrPktsAg15min","L2IngrPktsAg1d","L2IngrPktsAg1h","L2IngrPktsAg1mo","L2IngrPktsAg1qtr","L2IngrPktsAg1w","L2IngrPktsAg1year","L2IngrPktsAgHist15min","L2IngrPktsAgHist1d","L2IngrPktsAgHist1h","L2IngrPktsAgHist1mo","L2IngrPktsAgHist1qtr","L2IngrPktsAgHist1w","L2IngrPktsAgHist1year","L2IngrPktsPart15min","L2IngrPktsPart1d","L2IngrPktsPart1h","L2IngrPktsPart1mo","L2IngrPktsPart1qtr","L2IngrPktsPart1w","L2IngrPktsPart1year","L2IngrPktsPart5min","L2IngrPktsPartHist15min","L2IngrPktsPartHist1d","L2IngrPktsPartHist1h","L2IngrPktsPartHist1mo","L2IngrPktsPartHist1qtr","L2IngrPktsPartHist1w","L2IngrPktsPartHist1year","L2IngrPktsPartHist5min","L2extRsL2InstPToDomP","TagAliasDelInst","TagAliasInst","TagInst","VnsAbsCfgRel","VnsAbsFolder","VnsAbsParam","VnsCFolder","VnsCParam","VnsCRel","VnsCfgRelInst","VnsFolderInst","VnsGFolder","VnsGParam","VnsGRel","VnsParamInst","VzConsCtrctLbl","VzConsLbl","VzConsSubjLbl","VzProvCtrctLbl","VzProvLbl","VzProvSubjLbl"},
			new string[] { "admin","tenant-ext-connectivity-l2" },
			new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TargetDscpMeta, TriggerStMeta, UidMeta }
		);
	}
}
