using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// This is an output-only access-control rule. It is filled from controller XML, and its fields
	/// are exposed through read-only properties. Its rn is built from scopeId, sPcTag, dPcTag and
	/// fltId.
	/// </summary>
	public class ActrlRule : ManagedObject
	{
		// Constructors 
		public ActrlRule()
		{
		}

		public ActrlRule(ManagedObject pMo)
		{
			// The parent link is set first and then the object registers itself as the parent's
			// child, so the link exists in both directions. pMo must not be null.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		// User priviledges
		public static string[] AccessPrivilege = { "admin", "tenant-security" };

		/// <summary>
		/// The pattern accepts a comma-separated list of up to six of the listed words, with no
		/// trailing comma, for example "permit,log".
		/// </summary>
		public static readonly AciPropertyMeta ActionMeta = new AciPropertyMeta("Action", "action", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((count|log|defaultValue|permit|redir|deny),){0,5}(count|log|defaultValue|permit|redir|deny){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ActrlCfgFailedBmpMeta = new AciPropertyMeta("ActrlCfgFailedBmp", "actrlCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern takes a day count, then hours from 00 to 23, minutes and seconds, and an
		/// optional fraction of up to three digits, as in "12:03:04:05.123".
		/// </summary>
		public static readonly AciPropertyMeta ActrlCfgFailedTsMeta = new AciPropertyMeta("ActrlCfgFailedTs", "actrlCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is stored as a byte, so load accepts only values from 0 to 255.
		/// </summary>
		public static readonly AciPropertyMeta ActrlCfgStateMeta = new AciPropertyMeta("ActrlCfgState", "actrlCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is a naming property and one of the four parts of the rn. The value may be a number
		/// or the listed word "any".
		/// </summary>
		public static readonly AciPropertyMeta DPcTagMeta = new AciPropertyMeta("DPcTag", "dPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The length is limited to 0 to 128 characters, from the listed printable set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta DirectionMeta = new AciPropertyMeta("Direction", "direction", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bi-dir", "defaultValue", "uni-dir" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The length is limited to 0 to 256 characters. The same limit applies to rn and monPolDn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is a naming property. Its range starts at 1, unlike the source and destination
		/// tags.
		/// </summary>
		public static readonly AciPropertyMeta FltIdMeta = new AciPropertyMeta("FltId", "fltId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "default", "implicit" }, new string[] { "1-4294967295" });
		/// <summary>
		/// This is a create-only uint. Its range of 1 to 4294967295 excludes zero and ends at the
		/// uint maximum.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { }, new string[] { "1-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MarkDscpMeta = new AciPropertyMeta("MarkDscp", "markDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern expects an ISO-like stamp such as "2020-01-02T03:04:05.123+00:00". The
		/// listed values "defaultValue" and "never" are also accepted.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The length is limited to 0 to 64 characters.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 64, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a comma-separated list of up to three failure qualifiers.
		/// </summary>
		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((hwprog-fail|swprog-fail|hwprog-fail-tcam-full),){0,2}(hwprog-fail|swprog-fail|hwprog-fail-tcam-full){0,1}", new string[] { }, new string[] { "0-4294967295" });
		/// <summary>
		/// The range here is 1 to 11, while the other properties are given the full 32-bit range.
		/// </summary>
		public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any_any_any", "any_any_filter", "any_dest_any", "any_dest_filter", "black_list", "default_action", "fabric_infra", "fully_qual", "src_any_any", "src_any_filter", "src_dst_any", "system_incomplete" }, new string[] { "1-11" });
		public static readonly AciPropertyMeta QosGrpMeta = new AciPropertyMeta("QosGrp", "qosGrp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "control-plane", "defaultValue", "level1", "level2", "level3", "policy-plane", "span", "unspecified" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SPcTagMeta = new AciPropertyMeta("SPcTag", "sPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" });
		/// <summary>
		/// This is a naming property whose range ends at 16777215, which is 2 to the power of 24
		/// minus 1.
		/// </summary>
		public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "bd_flood", "defaultValue", "infra", "mgmt", "snmp", "tenant", "vrf_default" }, new string[] { "0-4294967295" });

		/// <summary>
		/// This is the class metadata. It gives the XML name, the rn pattern built from the four
		/// naming properties, the child class names that may appear under this rule, the same
		/// privileges as AccessPrivilege, and the property metadata declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
				"ActrlRule",
				"actrlRule",
				"rule-{scopeId}-s-{sPcTag}-d-{dPcTag}-f-{fltId}",
				_VersionMeta.Version102j,
				AciMoMeta.AccessType.OutputOnly,
				new string[] {
					"ActrlRsAuxRule",
					"ActrlRsToEpgConn",
					"ActrlRsToEpgProt",
					"ActrlRsToStsVNode",
					"ActrlRuleHit15min",
					"ActrlRuleHit1d",
					"ActrlRuleHit1h",
					"ActrlRuleHit1mo",
					"ActrlRuleHit1qtr",
					"ActrlRuleHit1w",
					"ActrlRuleHit1year",
					"ActrlRuleHit5min",
					"ActrlRuleHitHist15min",
					"ActrlRuleHitHist1d",
					"ActrlRuleHitHist1h",
					"ActrlRuleHitHist1mo",
					"ActrlRuleHitHist1qtr",
					"ActrlRuleHitHist1w",
					"ActrlRuleHitHist1year",
					"ActrlRuleHitHist5min",
					"FaultCounts",
					"FaultInst",
					"HealthInst"
				}, new string[] {
                    "admin",
                    "tenant-security"
                },
				new AciPropertyMeta[] {
                    ActionMeta, ActrlCfgFailedBmpMeta, ActrlCfgFailedTsMeta, ActrlCfgStateMeta, DPcTagMeta,
                    DescrMeta, DirectionMeta, DnMeta, FltIdMeta, IdMeta, LcOwnMeta, MarkDscpMeta, ModTsMeta, MonPolDnMeta,
                    NameMeta, OperStMeta, OperStQualMeta, PrioMeta, QosGrpMeta, RnMeta, SPcTagMeta, ScopeIdMeta,
                    StatusMeta, TypeMeta, 
				}
			);



		// Local field holding value for ActrlRule.Action , Action (SecurityAction) : count | deny | log | permit | redir

		private string action;

		// Local field holding value for ActrlRule.ActrlCfgFailedBmp , Actrl Ins bitmask

		private string actrlCfgFailedBmp;

		// Local field holding value for ActrlRule.ActrlCfgFailedTs , Actrl Ins timestamp : user,faultInst.explication:: Timestamp of configuration failed

		private string actrlCfgFailedTs;

		// Local field holding value for ActrlRule.ActrlCfgState , Actrl Ins state : user,faultInst.explication:: E.g. zero(0) if we were unable to install one or more security rules for a given IP
		// E.g. one(1) if we skipped one or more security rules becuase we are unable to match the security groups the security rule refers to. For example, the security group (epg) may be unresolvable or missing
		// E.g. two(2) if we skipped one or more security rules for other miscellaneous reasons
		// E.g. three(3) no rules were installed because of multiple reasons.

		private byte actrlCfgState;

		// Local field holding value for ActrlRule.ChildAction , ChildAction : Service-only.config:: A list of deleted child DN's. This is supplied when a user tries to delete a subtree using the Web API

		private string childAction;

		// Local field holding value for ActrlRule.DPcTag , Destination pctag (0 means any) : user,mo.naming:: Destination EPG security classifier, can be 'any' EPG

		private string dPcTag;

		// Local field holding value for ActrlRule.Descr , Description : user,action,modification.userName:: Security rule specific description

		private string descr;

		// Local field holding value for ActrlRule.Direction , Direction resolved on LEAF, uni-dir: producer to consumer only, bi-dir: producer and consumer : user,mo.access,defaultValue.explication:: Security rule direction, uni-directional: producer to consumer only, bi-directional: producer and consumer
		// default: no direction info available or in the case of a non-contract policy

		private string direction;

		// Local field holding value for ActrlRule.FltId , Filter name : user,mo.naming:: Unique internal filter security classifier, this property is deprecated, use sPcTag, dPcTag, scopeId

		private string fltId;

		// Local field holding value for ActrlRule.Id , Security rule id : user,mo.createOnly:: Unique security classifier (filter identifier)

		private uint id;

		// Local field holding value for ActrlRule.LcOwn , local owner : operational.monitoring.diagnostic.policy.management:: The state of the object as determined by the owner, where the owner can be Calranex APIC; policy or reflect observed state,
		// Calranex APIC - The owner of the object is Calranex APIC. If the state of the object is changed by subsequent transactions, the Calranex APIC will override the state and revert back to Calranex APIC owned value.
		// policy - The owner of the object is the policy repository. If state of the object is changed, for example, to add objects under its hierarchy or modify mutable properties, ownership will be changed to local.
		// local - The owner of the object is local to the node. If a corresponding policy was pushed from Calranex APIC, the Calranex APIC will retain that policy but mark it as not managed. The policy will be treated as user defined at that point. Also, under certain conditions the affected MO may be deleted and optionally new MO's of same or different class and naming properties may be created as children.
		// replica - The owner of the object is Calranex APIC, however the local node is not the leader and participates in policy replication only.
		// resolveOnBehalf - The owner of the object is an agent other than Calranex APIC, DME.

		private string lcOwn;

		// Local field holding value for ActrlRule.MarkDscp , Marked DSCP value

		private string markDscp;

		// Local field holding value for ActrlRule.ModTs , Security rule modification timestamp : user,mo.access,modification.explication::
		// Timestamp of config/operational field updation

		private string modTs;

		// Local field holding value for ActrlRule.MonPolDn , Monitoring policy attached to this observable object

		private string monPolDn;

		// Local field holding value for ActrlRule.Name , Name : user,action,creation,interFilter.userName:: Actrl rule name

		private string name;

		// Local field holding value for ActrlRule.OperSt , oper state : 
		// operational.monitoring.diagnostic.state:: Range for operSt are [probing,degraded] and mapped acoordingly to [star,warn] faults
		// operational.monitoring.diagnostic.logical:: Indicates operational state of the Security Rule
		// operational.monitoring.diagnostic.physical:: Operational state (disabled, enabled) of IP table security rule is indicated

		private string operSt;

		// Local field holding value for ActrlRule.OperStQual , operational state qualifier

		private string operStQual;

		// Local field holding value for ActrlRule.Prio , Priority : operational,assert.resolution:: Effective weighted priority used for TCAM entry.
		// any_any_any: page 0, page index 3 if applicable. Apply to any security rules that doesn't have source or destination security group, or filter. The lowest priority rule in the TCAM, applied at last. Example rule is "src=any/dst=any/filter=any". This rule is also known as permit "ANY" (See assert.cause=field violation/restriction/bcast-mcast).
		// any_any_filter: page 0, page index 3 if applicable. Apply to all security rules that doensn't have source or destination security group but has filter, from the least specific filter to more specific filter. Example rule is "src=any/dst=any/filter=icmp". You may see this used on L2 flows(See assert.cause=field violation/restriction/filter).
		// any_dest_any: page 0, page index 3 if applicable. Apply to all security rules that have destination security group but no filter, from the least specific rule to more specific rule. Example rule is "src=any/dst=tag123/filter=any".
		// any_dest_filter: page 0, page index 3 if applicable. Apply to all security rules that has destination security group and filter, from the least specific rule to more specific rule. Example rule is "src=any/dst=tag123/filter=tcp443"
		// black_list: page 0, page 1. Apply to black list rules. Usually means traffic to/from/between an epg are all denied
		// default_action: page 0, page 0 if applicable. Apply to "table miss" flow default actions if a rule is not matched. Usually means traffic is denied if not specifically permitted
		// fabric_infra: page 0, page index 3 if applicable. Apply to fabric infrastructure related rules, applied after black lists.
		// fully_qual: page 0, page index 0. Apply to most specific security rules that have src/dst epg, and a filter. Example rule is "src=epg1/dst=epg2/filter=anyTcpFilter"
		// src_any_any: page 0, page index 3 if applicable. Apply to any security rules that has only source security group, or filter. Example rule is "src=tag123/dst=any/filter=any"
		// src_any_filter: page 0, page index 3 if applicable. Apply to any security rules that has source tag but no destination, but has filter. Example rule is "src=tag123/dst=any/filter=tcp1"
		// src_dst_any: page 0, page index 3 if applicable. Apply to all security rules that has source security group and destination security group but no filter. Example rule is "src=tag123/dst=tag567/filter=any"
		// system_incomplete: page 0, page 1. For those rules that represents initiation, but haven't been capture in any "contract" yet.

		private string prio;

		// Local field holding value for ActrlRule.QosGrp , QoS Group : user,action,defaultValue.action:: control-plane, level1, level2, level3, policy-plane, span, unspecified

		private string qosGrp;

		// Local field holding value for ActrlRule.SPcTag , Source pctag (0 means any) : user,mo.naming:: Source EPG security classifier, can be 'any' EPG

		private string sPcTag;

		// Local field holding value for ActrlRule.ScopeId , Scope : user,mo.naming:: Layer3 network (context/vrf) specific security rule if valid; indicates VRF scope for a security rule or flow of packet. If unknown default to 0.

		private string scopeId;

		// Local field holding value for ActrlRule.Type , Actrl rule result type : user,action,defaultValue.action:: bd_flood, infra, mgmt, snmp, tenant, vrf_default

		private string type;


		/// <summary>
		/// This value is the mask that MarkDirty assigns in full. It covers the low four bits,
		/// 0x0F.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000FU;
		private static Dictionary<string, int> propertyIndex;

		// Simple property accessors 
		/// <summary>
		/// Action
		/// </summary>
		public string Action
		{
			get
			{
				return action;
			}
		}

		/// <summary>
		/// Actrl Ins bitmask
		/// </summary>
		public string ActrlCfgFailedBmp
		{
			get
			{
				return actrlCfgFailedBmp;
			}
		}

		/// <summary>
		/// Actrl Ins timestamp
		/// </summary>
		public string ActrlCfgFailedTs
		{
			get
			{
				return actrlCfgFailedTs;
			}
		}

		/// <summary>
		/// Actrl Ins state:
		/// E.g. zero(0) if we were unable to install one or more security rules for a given IP
		/// E.g. one(1) if we skipped one or more security rules becuase we are unable to match the security groups the security rule refers to. For example, the security group (epg) may be unresolvable or missing
		/// E.g. two(2) if we skipped one or more security rules for other miscellaneous reasons
		/// E.g. three(3) no rules were installed because of multiple reasons.
		/// </summary>
		public byte ActrlCfgState
		{
			get
			{
				return actrlCfgState;
			}
		}

		/// <summary>
		/// ChildAction
		/// A list of deleted child DN's. This is supplied when a user tries to delete a subtree using the Web API
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return childAction;
			}
		}

		/// <summary>
		/// Destination pctag (0 means any)
		/// Destination EPG security classifier, can be 'any' EPG
		/// </summary>
		public string DPcTag
		{
			get
			{
				return dPcTag;
			}
		}

		/// <summary>
		/// Description
		/// Security rule specific description
		/// </summary>
		public string Descr
		{
			get
			{
				return descr;
			}
		}

		/// <summary>
		/// Direction resolved on LEAF, uni-dir: producer to consumer only, bi-dir: producer and consumer
		/// Security rule direction, uni-directional: producer to consumer only, bi-directional: producer and consumer
		/// default, no direction info available or in the case of a non-contract policy
		/// </summary>
		public string Direction
		{
			get
			{
				return direction;
			}
		}

		/// <summary>
		/// Filter name
		/// Unique internal filter security classifier, this property is deprecated, use sPcTag, dPcTag, scopeId
		/// </summary>
		public string FltId
		{
			get
			{
				return fltId;
			}
		}

		/// <summary>
		/// Security rule id
		/// Unique security classifier (filter identifier)
		/// </summary>
		public uint Id
		{
			get
			{
				return id;
			}
		}

		/// <summary>
		/// local owner
		/// The state of the object as determined by the owner, where the owner can be Calranex APIC; policy or reflect observed state,
		/// Calranex APIC - The owner of the object is Calranex APIC. If the state of the object is changed by subsequent transactions, the Calranex APIC will override the state and revert back to Calranex APIC owned value.
		/// policy - The owner of the object is the policy repository. If state of the object is changed, e.g. to add objects under its hierarchy or modify mutable properties, ownership will be changed to "local" ("L").
		/// local - The owner of the object is local to the node. If a corresponding policy was pushed from Calranex APIC, the Calranex APIC will retain that policy but mark it as not managed. The policy will be treated as user defined at that point. Also, under certain conditions the affected MO may be deleted and optionally new MO's of same or different class and naming properties may be created as children.
		/// replica - The owner of the object is Calranex APIC, however the local node is not the leader and participates in policy replication only.
		/// resolveOnBehalf - The owner of the object is an agent other than Calranex APIC, DME.
		/// </summary>
		public string LcOwn
		{
			get
			{
				return lcOwn;
			}
		}

		/// <summary>
		/// Marked DSCP value
		/// </summary>
		public string MarkDscp
		{
			get
			{
				return markDscp;
			}
		}

		/// <summary>
		/// Security rule modification timestamp
		/// Timestamp of config/operational field updation
		/// </summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		/// <summary>
		/// Monitoring policy attached to this observable object
		/// </summary>
		public string MonPolDn
		{
			get
			{
				return monPolDn;
			}
		}

		/// <summary>
		/// Name
		/// Actrl rule name
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
		}

		/// <summary>
		/// oper state
		/// Range for operSt are [probing,degraded] and mapped acoordingly to [star,warn] faults
		/// Indicates operational state of the Security Rule
		/// Operational state (disabled, enabled) of IP table security rule is indicated
		/// </summary>
		public string OperSt
		{
			get
			{
				return operSt;
			}
		}

		/// <summary>
		/// operational state qualifier
		/// </summary>
		public string OperStQual
		{
			get
			{
				return operStQual;
			}
		}

		/// <summary>
		/// Priority
		/// Effective weighted priority used for TCAM entry.
		/// any_any_any: page 0, page index 3 if applicable. Apply to any security rules that doesn't have source or destination security group, or filter. The lowest priority rule in the TCAM, applied at last. Example rule is "src=any/dst=any/filter=any". This rule is also known as permit "ANY" (See assert.cause=field violation/restriction/bcast-mcast).
		/// any_any_filter: page 0, page index 3 if applicable. Apply to all security rules that doensn't have source or destination security group but has filter, from the least specific filter to more specific filter. Example rule is "src=any/dst=any/filter=icmp". You may see this used on L2 flows(See assert.cause=field violation/restriction/filter).
		/// any_dest_any: page 0, page index 3 if applicable. Apply to all security rules that have destination security group but no filter, from the least specific rule to more specific rule. Example rule is "src=any/dst=tag123/filter=any".
		/// any_dest_filter: page 0, page index 3 if applicable. Apply to all security rules that has destination security group and filter, from the least specific rule to more specific rule. Example rule is "src=any/dst=tag123/filter=tcp443"
		/// black_list: page 0, page 1. Apply to black list rules. Usually means traffic to/from/between an epg are all denied
		/// default_action: page 0, page 0 if applicable. Apply to "table miss" flow default actions if a rule is not matched. Usually means traffic is denied if not specifically permitted
		/// fabric_infra: page 0, page index 3 if applicable. Apply to fabric infrastructure related rules, applied after black lists.
		/// fully_qual: page 0, page index 0. Apply to most specific security rules that have src/dst epg, and a filter. Example rule is "src=epg1/dst=epg2/filter=anyTcpFilter"
		/// src_any_any: page 0, page index 3 if applicable. Apply to any security rules that has only source security group, or filter. Example rule is "src=tag123/dst=any/filter=any"
		/// src_any_filter: page 0, page index 3 if applicable. Apply to any security rules that has source tag but no destination, but has filter. Example rule is "src=tag123/dst=any/filter=tcp1"
		/// src_dst_any: page 0, page index 3 if applicable. Apply to all security rules that has source security group and destination security group but no filter. Example rule is "src=tag123/dst=tag567/filter=any"
		/// system_incomplete: page 0, page 1. For those rules that represents initiation, but haven't been capture in any "contract" yet.
		/// </summary>
		public string Prio
		{
			get
			{
				return prio;
			}
		}

		/// <summary>
		/// QoS Group
		/// control-plane, level1, level2, level3, policy-plane, span, unspecified
		/// </summary>
		public string QosGrp
		{
			get
			{
				return qosGrp;
			}
		}

		/// <summary>
		/// Source pctag (0 means any)
		/// Source EPG security classifier, can be 'any' EPG
		/// </summary>
		public string SPcTag
		{
			get
			{
				return sPcTag;
			}
		}

		/// <summary>
		/// Scope
		/// Layer3 network (context/vrf) specific security rule if valid; indicates VRF scope for a security rule or flow of packet. If unknown default to 0.
		/// </summary>
		public string ScopeId
		{
			get
			{
				return scopeId;
			}
		}

		/// <summary>
		/// Actrl rule result type
		/// bd_flood, infra, mgmt, snmp, tenant, vrf_default
		/// </summary>
		public string Type
		{
			get
			{
				return type;
			}
		}

		/// <summary>
		/// The object is added to the child list without setting its parent link, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// <para>Writes ActrlRule object as an XML document with all its attributes and associated children MO to the supplied XmlWriter instance</para>
		/// </summary>
		/// <param name="w">XmlWriter instance to serialize this object instance.</param>
		/// <param name="option">The write option.</param>  
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "actrlRule", option);
		}

		/// <summary>
		/// <para>Writes ActrlRule object as an XML document with all its attributes and associated children MO to the supplied XmlWriter instance</para>
		/// </summary>
		/// <param name="w">XmlWriter instance to serialize this object instance.</param>
		/// <param name="localName">XML tag name to use to startElement in place of the class name</param>
		/// <param name="option">The write option.</param>  
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option and no pending change, nothing is written, not even the
			// element or its children. With any option other than All, no attributes are written,
			// but the element is still opened and the children are still written with the same
			// option.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("action", this.action);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("actrlCfgFailedBmp", this.actrlCfgFailedBmp);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("actrlCfgFailedTs", this.actrlCfgFailedTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("actrlCfgState", System.Xml.XmlConvert.ToString(this.actrlCfgState));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dPcTag", this.dPcTag);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("descr", this.descr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("direction", this.direction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("fltId", this.fltId);
			// The uint is written without culture formatting, which keeps it readable by ToUInt32
			// on load.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("markDscp", this.markDscp);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operSt", this.operSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operStQual", this.operStQual);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("prio", this.prio);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("qosGrp", this.qosGrp);
			// When rn was never set, it is written as the last path segment of dn, using the same
			// strip up to the final slash that LoadFromXml uses. A rule read without an rn
			// attribute therefore still writes one. When both rn and dn are empty, the empty rn is
			// written as it is.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sPcTag", this.sPcTag);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("scopeId", this.scopeId);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("type", this.type);
			// Children are written inside this element, after all of its attributes. XmlWriter
			// does not allow attributes to be written once child content has started.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// <para>Loads ActrlRule object with values obtained from the supplied XmlReader instance.</para>
		/// </summary>
		/// <param name="r">XmlReader instance to create an ActrlRule object from XML parsing.</param>
		/// <param name="Acihandle">Handle to the AciHandle object.</param>  
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be captured before the attribute loop. Once MoveToNextAttribute positions
			// the reader on an attribute node, IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "action":
							this.action = r.Value;
							break;
						case "actrlCfgFailedBmp":
							this.actrlCfgFailedBmp = r.Value;
							break;
						case "actrlCfgFailedTs":
							this.actrlCfgFailedTs = r.Value;
							break;
						case "actrlCfgState":
							// XmlConvert.ToByte accepts only 0 to 255 and throws on anything else.
							// Such values fall through to the catch below.
							this.actrlCfgState = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dPcTag":
							this.dPcTag = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "direction":
							this.direction = r.Value;
							break;
						case "dn":
							// dn and rn are kept in the base class, since MakeRn and the write
							// path read them from there.
							base.dn = r.Value;
							break;
						case "fltId":
							this.fltId = r.Value;
							break;
						case "id":
							// XmlConvert.ToUInt32 accepts 0 to 4294967295 and throws on a negative
							// or non-numeric value. Such values fall through to the catch below.
							this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "markDscp":
							this.markDscp = r.Value;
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
						case "operSt":
							this.operSt = r.Value;
							break;
						case "operStQual":
							this.operStQual = r.Value;
							break;
						case "prio":
							this.prio = r.Value;
							break;
						case "qosGrp":
							this.qosGrp = r.Value;
							break;
						case "rn":
							// The rn value is rebuilt from dn only when dn has already been read,
							// so this fallback works only if the dn attribute comes before rn in
							// the element. The pattern removes everything up to the last slash.
							// For example, dn "uni/tn-a/rule-5-s-16386-d-any-f-default" gives rn
							// "rule-5-s-16386-d-any-f-default". A non-empty rn attribute is kept
							// exactly as sent.
							base.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "sPcTag":
							this.sPcTag = r.Value;
							break;
						case "scopeId":
							this.scopeId = r.Value;
							break;
						case "status":
							// status is also stored in the base class, which is where the write
							// path reads it from.
							base.status = r.Value;
							break;
						case "type":
							this.type = r.Value;
							break;

						default:
							// Attributes with no matching field are not dropped. They are kept in
							// xtraProperty under the name with its first letter in upper case, for
							// example "fooBar" becomes "FooBar".
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that cannot be converted, such as "300" for the byte field
					// actrlCfgState or "-1" for the uint id, lands here. The raw text is kept in
					// xtraProperty under the attribute name with its first letter in upper case,
					// for example "ActrlCfgState". The typed field keeps whatever value it held
					// before.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag and no children. Reading further here would
			// consume the nodes that follow it in the parent's content.
			if (empty)
				return;
			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own subtree up to and including its end
				// tag. The first EndElement seen in this loop is therefore the closing tag of this
				// rule.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child object is chosen by its XML element name and added to the list before
				// it parses itself. Its own attributes and descendants are filled in by the
				// recursive call.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// This builds the same shape as the naming pattern in Meta, from the four naming
			// properties. For example, scopeId "5", sPcTag "16386", dPcTag "any" and fltId
			// "default" give "rule-5-s-16386-d-any-f-default". A null field leaves an empty
			// segment, as string.Format writes null as nothing.
			return string.Format("rule-{0}-s-{1}-d-{2}-f-{3}", this.scopeId, this.sPcTag, this.dPcTag, this.fltId);
		}

		public string MakePDn()
		{
			return string.Format("None");
		}

		public override void MarkDirty()
		{
			// This sets the low four bits of the mask, 0x0000000F, so IsDirty reports a pending
			// change and the Dirty write option will emit this object.
			dirtyMask0 = FLD_MASK0;
		}
	} // end class ActrlRule
} // end namespace Calranex.Aci
