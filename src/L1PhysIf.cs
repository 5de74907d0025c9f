/*
 * Holds one l1PhysIf object as a node in an object tree that is read from and written back to XML.
 * LoadFromXml copies each attribute of the element into a matching field and sends unknown or
 * unparsable ones to xtraProperty. It then builds one child object per nested element through
 * ClassFactory and lets each child read its own subtree. WriteXml sends the same fields back out
 * as attributes and recurses into the children through childWriteXml. The static AciPropertyMeta
 * and AciMoMeta tables describe every property and the class, and MakeRn builds the relative name
 * from id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	/// <summary>
	/// Uses dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so those
	/// come from its base classes; the fields below hold only this class's own attributes.
	/// </summary>
	public class L1PhysIf : ManagedObject

	{
		/// <summary>
		/// Leaves every string field null, ethpmCfgState at 0 and no parent link, so the object
		/// stays empty until LoadFromXml fills it.
		/// </summary>
		public L1PhysIf() {
		}
	
		/// <summary>
		/// Links both ways, in this order: the parent is recorded on this object, and then this
		/// object is added to the parent's children.
		/// </summary>
		public L1PhysIf(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		/// <summary>
		/// Links to the parent the same way as the one-argument constructor and then stores id,
		/// which MakeRn formats into the relative name and WriteXml writes as the id attribute.
		/// </summary>
		public L1PhysIf(ManagedObject pMo, String id) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}

		/// <summary>
		/// Each string field keeps the raw attribute text exactly as LoadFromXml read it. No enum
		/// or range check happens on load, so a word missing from the meta's list is stored
		/// unchanged.
		/// </summary>
		private string adminSt;
		private string autoNeg;
		private string bw;
		private string childAction;
		private string delay;
		private string descr;
		private string dot1qEtherType;
		private string ethpmCfgFailedBmp;
		private string ethpmCfgFailedTs;
		/// <summary>
		/// The only field that is not a string: it is parsed with XmlConvert.ToByte, so it holds
		/// 0-255 and stays 0 when the attribute is absent or fails to parse.
		/// </summary>
		private byte ethpmCfgState;
		/// <summary>
		/// The naming value: it is set by the three-argument constructor or by the id attribute and
		/// is used by MakeRn.
		/// </summary>
		private string id;
		private string inhBw;
		private string layer;
		private string lcOwn;
		private string linkDebounce;
		private string linkLog;
		private string mdix;
		private string medium;
		private string modTs;
		private string mode;
		private string monPolDn;
		private string mtu;
		private string name;
		private string portT;
		private string routerMac;
		private string snmpTrapSt;
		private string spanMode;
		private string speed;
		private string switchingSt;
		private string trunkLog;
		private string usage;

		/// <summary>
		/// Same two privilege names that are passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","admin"};
		/// <summary>
		/// Each entry gives the C# property name, the XML attribute name, the value type, an access
		/// kind, an optional pattern, a list of allowed words and a list of numeric ranges;
		/// AdminSt, for example, lists defaultValue, down and up.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","down","up"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","off","on"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue"},new string [] {"0-100000000"});
		public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue"},new string [] {"1-16777215"});
		/// <summary>
		/// One of only three entries marked ReadWrite, together with Name and Status. Its pattern
		/// admits up to 128 characters drawn from space, letters, digits and the listed
		/// punctuation, so "uplink 1/1" fits while a quote or '&lt;' falls outside the set.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta Dot1qEtherTypeMeta = new AciPropertyMeta("Dot1qEtherType", "dot1qEtherType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"0x8100","0x88A8","0x9100","any","defaultValue"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta EthpmCfgFailedBmpMeta = new AciPropertyMeta("EthpmCfgFailedBmp", "ethpmCfgFailedBmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {},new string [] {"0-4294967295"});
		/// <summary>
		/// The pattern reads as a day count, then hh:mm:ss with hours 00-23, then a dot and three
		/// digits, for example "3:14:05:09.250".
		/// </summary>
		public static readonly AciPropertyMeta EthpmCfgFailedTsMeta = new AciPropertyMeta("EthpmCfgFailedTs", "ethpmCfgFailedTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[0-9]*:(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])(\.([0-9]{3})?)", new string [] {},new string [] {"0-4294967295"});
		/// <summary>
		/// Declared with typeof(byte) to match the ethpmCfgState field and the XmlConvert byte
		/// handling.
		/// </summary>
		public static readonly AciPropertyMeta EthpmCfgStateMeta = new AciPropertyMeta("EthpmCfgState", "ethpmCfgState", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {},new string [] {"0-4294967295"});
		/// <summary>
		/// The only entry with AccessType.Naming; its id value fills the {[Id]} slot of the class's
		/// relative-name template.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta InhBwMeta = new AciPropertyMeta("InhBw", "inhBw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","unspecified"},new string [] {"1-100000000"});
		public static readonly AciPropertyMeta LayerMeta = new AciPropertyMeta("Layer", "layer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"Layer2","Layer3","defaultValue"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta("LinkDebounce", "linkDebounce", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue"},new string [] {"0-5000"});
		public static readonly AciPropertyMeta LinkLogMeta = new AciPropertyMeta("LinkLog", "linkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"default","defaultValue","disable","enable"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta MdixMeta = new AciPropertyMeta("Mdix", "mdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"auto","defaultValue","mdi","mdi-x"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta MediumMeta = new AciPropertyMeta("Medium", "medium", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"broadcast","defaultValue","p2p"},new string [] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a timestamp such as "2016-03-01T12:30:45.123+00:00", where the
		/// milliseconds and the +hh:mm offset are optional; the listed words add "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue","never"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"access","defaultValue","fex-fabric","trunk"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue"},new string [] {"576-9216"});
		/// <summary>
		/// The numeric pair here is 1 and 128, where Dn, Id, MonPolDn and Rn carry 0 and 256 in the
		/// same argument positions.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta PortTMeta = new AciPropertyMeta("PortT", "portT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","eobc","extchfp","extchhp","fab","leaf","mgmt","unknown"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] {"0-4294967295"});
		/// <summary>
		/// The pattern admits six colon-separated hex pairs such as "00:1a:2b:3c:4d:5e", or the
		/// single character "0".
		/// </summary>
		public static readonly AciPropertyMeta RouterMacMeta = new AciPropertyMeta("RouterMac", "routerMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string [] {"defaultValue","not-applicable"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","disable","enable"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta SpanModeMeta = new AciPropertyMeta("SpanMode", "spanMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","not-a-span-dest","span-dest","span-dest-fwd","span-dest-fwd-learn"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"100M","10G","1G","40G","defaultValue","inherit","unknown"},new string [] {"0-4294967295"});
		/// <summary>
		/// The pattern admits a comma list of at most three of created, modified and deleted, such
		/// as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta SwitchingStMeta = new AciPropertyMeta("SwitchingSt", "switchingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue","disabled","enabled"},new string [] {"0-4294967295"});
		public static readonly AciPropertyMeta TrunkLogMeta = new AciPropertyMeta("TrunkLog", "trunkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"default","defaultValue","disable","enable"},new string [] {"0-4294967295"});
		/// <summary>
		/// Up to seven of the listed words joined by commas are admitted, for example "epg,infra";
		/// {0,6} covers the words followed by a comma and the last group adds one more.
		/// </summary>
		public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string [] {},new string [] {"0-4294967295"});

		/// <summary>
		/// Class-level meta: the XML name is "l1PhysIf", and the relative-name template
		/// "phys-{[Id]}" matches MakeRn. The first list names the child class names, followed by
		/// the same privileges and the property metas above in alphabetical order. childAction has
		/// a field and is written out, but no entry here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("L1PhysIf", "l1PhysIf", "phys-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EqptEgrBytes15min","EqptEgrBytes1d","EqptEgrBytes1h","EqptEgrBytes1mo","EqptEgrBytes1qtr","EqptEgrBytes1w","EqptEgrBytes1year","EqptEgrBytes5min","EqptEgrBytesHist15min","EqptEgrBytesHist1d","EqptEgrBytesHist1h","EqptEgrBytesHist1mo","EqptEgrBytesHist1qtr","EqptEgrBytesHist1w","EqptEgrBytesHist1year","EqptEgrBytesHist5min","EqptEgrDropPkts15min","EqptEgrDropPkts1d","EqptEgrDropPkts1h","EqptEgrDropPkts1mo","EqptEgrDropPkts1qtr","EqptEgrDropPkts1w","EqptEgrDropPkts1year","EqptEgrDropPkts5min","EqptEgrDropPktsHist15min","EqptEgrDropPktsHist1d","EqptEgrDropPktsHist1h","EqptEgrDropPktsHist1mo","EqptEgrDropPktsHist1qtr","EqptEgrDropPktsHist1w","EqptEgrDropPktsHist1year","EqptEgrDropPktsHist5min","EqptEgrPkts15min","EqptEgrPkts1d","EqptEgrPkts1h","EqptEgrPkts1mo","EqptEgrPkts1qtr","EqptEgrPkts1w","EqptEgrPkts1year","EqptEgrPkts5min","EqptEgrPktsHist15min","EqptEgrPktsHist1d","EqptEgrPktsHist1h","EqptEgrPktsHist1mo","EqptEgrPktsHist1qtr","EqptEgrPktsHist1w","EqptEgrPktsHist1year","EqptEgrPktsHist5min","EqptEgrTotal15min","EqptEgrTotal1d","EqptEgrTotal1h","EqptEgrTotal1mo","EqptEgrTotal1qtr","EqptEgrTotal1w","EqptEgrTotal1year","EqptEgrTotal5min","EqptEgrTotalHist15min","EqptEgrTotalHist1d","EqptEgrTotalHist1h","EqptEgrTotalHist1mo","EqptEgrTotalHist1qtr","EqptEgrTotalHist1w","EqptEgrTotalHist1year","EqptEgrTotalHist5min","EqptIngrBytes15min","EqptIngrBytes1d","EqptIngrBytes1h","EqptIngrBytes1mo","EqptIngrBytes1qtr","EqptIngrBytes1w","EqptIngrBytes1year","EqptIngrBytes5min","EqptIngrBytesHist15min","EqptIngrBytesHist1d","EqptIngrBytesHist1h","EqptIngrBytesHist1mo","EqptIngrBytesHist1qtr","EqptIngrBytesHist1w","EqptIngrBytesHist1year","EqptIngrBytesHist5min","EqptIngrDropPkts15min","EqptIngrDropPkts1d","EqptIngrDropPkts1h","EqptIngrDropPkts1mo","EqptIngrDropPkts1qtr","EqptIngrDropPkts1w","EqptIngrDropPkts1year","EqptIngrDropPkts5min","EqptIngrDropPktsHist15min","EqptIngrDropPktsHist1d","EqptIngrDropPktsHist1h","EqptIngrDropPktsHist1mo","EqptIngrDropPktsHist1qtr","EqptIngrDropPktsHist1w","EqptIngrDropPktsHist1year","EqptIngrDropPktsHist5min","EqptIngrPkts15min","EqptIngrPkts1d","EqptIngrPkts1h","EqptIngrPkts1mo","EqptIngrPkts1qtr","EqptIngrPkts1w","EqptIngrPkts1year","EqptIngrPkts5min","EqptIngrPktsHist15min","EqptIngrPktsHist1d","EqptIngrPktsHist1h","EqptIngrPktsHist1mo","EqptIngrPktsHist1qtr","EqptIngrPktsHist1w","EqptIngrPktsHist1year","EqptIngrPktsHist5min","EqptIngrStorm15min","EqptIngrStorm1d","EqptIngrStorm1h","EqptIngrStorm1mo","EqptIngrStorm1qtr","EqptIngrStorm1w","EqptIngrStorm1year","EqptIngrStorm5min","EqptIngrStormHist15min","EqptIngrStormHist1d","EqptIngrStormHist1h","EqptIngrStormHist1mo","EqptIngrStormHist1qtr","EqptIngrStormHist1w","EqptIngrStormHist1year","EqptIngrStormHist5min","EqptIngrTotal15min","EqptIngrTotal1d","EqptIngrTotal1h","EqptIngrTotal1mo","EqptIngrTotal1qtr","EqptIngrTotal1w","EqptIngrTotal1year","EqptIngrTotal5min","EqptIngrTotalHist15min","EqptIngrTotalHist1d","EqptIngrTotalHist1h","EqptIngrTotalHist1mo","EqptIngrTotalHist1qtr","EqptIngrTotalHist1w","EqptIngrTotalHist1year","EqptIngrTotalHist5min","EqptIngrUnkBytes15min","EqptIngrUnkBytes1d","EqptIngrUnkBytes1h","EqptIngrUnkBytes1mo","EqptIngrUnkBytes1qtr","EqptIngrUnkBytes1w","EqptIngrUnkBytes1year","EqptIngrUnkBytes5min","EqptIngrUnkBytesHist15min","EqptIngrUnkBytesHist1d","EqptIngrUnkBytesHist1h","EqptIngrUnkBytesHist1mo","EqptIngrUnkBytesHist1qtr","EqptIngrUnkBytesHist1w","EqptIngrUnkBytesHist1year","EqptIngrUnkBytesHist5min","EqptIngrUnkPkts15min","EqptIngrUnkPkts1d","EqptIngrUnkPkts1h","EqptIngrUnkPkts1mo","EqptIngrUnkPkts1qtr","EqptIngrUnkPkts1w","EqptIngrUnkPkts1year","EqptIngrUnkPkts5min","EqptIngrUnkPktsHist15min","EqptIngrUnkPktsHist1d","EqptIngrUnkPktsHist1h","EqptIngrUnkPktsHist1mo","EqptIngrUnkPktsHist1qtr","EqptIngrUnkPktsHist1w","EqptIngrUnkPktsHist1year","EqptIngrUnkPktsHist5min","EthpmPhysIf","FaultCounts","FaultInst","FvDomDef","HealthInst","L1EeeP","L1LoadP","L1RsCdpIfPolCons","L1RsHIfPolCons","L1RsLacpIfPolCons","L1RsLldpIfPolCons","L1RsMonPolIfPolCons","L1RsStormctrlIfPolCons","L1RsStpIfPolCons","L1RtBrConf","L1RtEncPhysRtdConf","L1RtEthIf","L1RtExtConf","L1RtInbandConf","L1RtIoPPhysConf","L1RtLsNodeToIf","L1RtMbrIfs","L1RtNodePortAtt","L1RtPhysIf","L1RtPhysRtdConf","L1RtSpanSrcToL1IfAtt","L1RtTunnelMbrIfs","L1StormCtrlP","NwRtPathToIf","PcAggrMbrIf","RmonDot1d","RmonDot3Stats","RmonEtherStats","RmonIfHCIn","RmonIfHCOut","RmonIfIn","RmonIfOut","RmonIfStorm","RmonIpIn","RmonIpv6IfStats"} , new string [] {"access-connectivity-l1","admin"}, new AciPropertyMeta[] {AdminStMeta, AutoNegMeta, BwMeta, DelayMeta, DescrMeta, DnMeta, Dot1qEtherTypeMeta, EthpmCfgFailedBmpMeta, EthpmCfgFailedTsMeta, EthpmCfgStateMeta, IdMeta, InhBwMeta, LayerMeta, LcOwnMeta, LinkDebounceMeta, LinkLogMeta, MdixMeta, MediumMeta, ModTsMeta, ModeMeta, MonPolDnMeta, MtuMeta, NameMeta, PortTMeta, RnMeta, RouterMacMeta, SnmpTrapStMeta, SpanModeMeta, SpeedMeta, StatusMeta, SwitchingStMeta, TrunkLogMeta, UsageMeta});
		private const uint FLD_MASK0 = 15;
		/// <summary>
		/// propertyIndex is never assigned or used in this class.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = null;


		/// <summary>
		/// Overwrites the whole dirtyMask0 with the constant instead of OR-ing bits into it, so any
		/// earlier mask value is replaced. WriteXml in Dirty mode relies on IsDirty, which is not
		/// defined in this class.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// All properties below are getters only. The fields change only in LoadFromXml and, for
		/// id, in the constructor.
		/// </summary>
		public string AdminSt { get {
				return adminSt;
			}
		}
		
		public string AutoNeg { get {
				return autoNeg;
			}
		}
		
		public string Bw { get {
				return bw;
			}
		}
		
		/// <summary>
		/// Narrower access than the other getters. It is still filled from the childAction
		/// attribute and written back in All mode.
		/// </summary>
		protected internal string ChildAction { get {
				return childAction;
			}
		}
		
		public string Delay { get {
				return delay;
			}
		}
		
		public string Descr { get {
				return descr;
			}
		}
		
		public string Dot1qEtherType { get {
				return dot1qEtherType;
			}
		}
		
		public string EthpmCfgFailedBmp { get {
				return ethpmCfgFailedBmp;
			}
		}
		
		public string EthpmCfgFailedTs { get {
				return ethpmCfgFailedTs;
			}
		}
		
		public byte EthpmCfgState { get {
				return ethpmCfgState;
			}
		}
		
		public string Id { get {
				return id;
			}
		}
		
		public string InhBw { get {
				return inhBw;
			}
		}
		
		public string Layer { get {
				return layer;
			}
		}
		
		public string LcOwn { get {
				return lcOwn;
			}
		}
		
		public string LinkDebounce { get {
				return linkDebounce;
			}
		}
		
		public string LinkLog { get {
				return linkLog;
			}
		}
		
		public string Mdix { get {
				return mdix;
			}
		}
		
		public string Medium { get {
				return medium;
			}
		}
		
		public string ModTs { get {
				return modTs;
			}
		}
		
		public string Mode { get {
				return mode;
			}
		}
		
		public string MonPolDn { get {
				return monPolDn;
			}
		}
		
		public string Mtu { get {
				return mtu;
			}
		}
		
		public string Name { get {
				return name;
			}
		}
		
		public string PortT { get {
				return portT;
			}
		}
		
		public string RouterMac { get {
				return routerMac;
			}
		}
		
		public string SnmpTrapSt { get {
				return snmpTrapSt;
			}
		}
		
		public string SpanMode { get {
				return spanMode;
			}
		}
		
		public string Speed { get {
				return speed;
			}
		}
		
		public string SwitchingSt { get {
				return switchingSt;
			}
		}
		
		public string TrunkLog { get {
				return trunkLog;
			}
		}
		
		public string Usage { get {
				return usage;
			}
		}

		
		/// <summary>
		/// Only appends to child, with a cast that throws InvalidCastException if mo is not an
		/// AciBase. Unlike the constructors, it neither sets the parent link nor calls
		/// AddManagedObject.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		
		/// <summary>
		/// Uses "l1PhysIf" as the element name, the same XML name that Meta gives.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "l1PhysIf", option);
		}

		
		/// <summary>
		/// Writes the start element, then its attributes, then its children, then the end element.
		/// The order is required because XmlWriter only accepts attributes before any child
		/// content.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing at all, not even its element, so its
			// children are skipped too.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			
			w.WriteStartElement(localName);
			// Each attribute is guarded by option == All. Under any other option, a dirty object
			// is written as a bare element that carries only what childWriteXml adds.
			if (option == WriteXmlOption.All) w.WriteAttributeString("adminSt", this.adminSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("autoNeg", this.autoNeg);
			if (option == WriteXmlOption.All) w.WriteAttributeString("bw", this.bw);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("delay", this.delay);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dot1qEtherType", this.dot1qEtherType);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ethpmCfgFailedBmp", this.ethpmCfgFailedBmp);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ethpmCfgFailedTs", this.ethpmCfgFailedTs);
			// A byte value such as 7 is written as the text "7"; this is the reverse of the ToByte
			// parse in LoadFromXml.
			if (option == WriteXmlOption.All) w.WriteAttributeString("ethpmCfgState", System.Xml.XmlConvert.ToString(this.ethpmCfgState));
			if (option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
			if (option == WriteXmlOption.All) w.WriteAttributeString("inhBw", this.inhBw);
			if (option == WriteXmlOption.All) w.WriteAttributeString("layer", this.layer);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("linkDebounce", this.linkDebounce);
			if (option == WriteXmlOption.All) w.WriteAttributeString("linkLog", this.linkLog);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mdix", this.mdix);
			if (option == WriteXmlOption.All) w.WriteAttributeString("medium", this.medium);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mode", this.mode);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mtu", this.mtu);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("portT", this.portT);
			// When rn is unset but dn is set, the written rn is everything after the last slash of
			// dn.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("routerMac", this.routerMac);
			if (option == WriteXmlOption.All) w.WriteAttributeString("snmpTrapSt", this.snmpTrapSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("spanMode", this.spanMode);
			if (option == WriteXmlOption.All) w.WriteAttributeString("speed", this.speed);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("switchingSt", this.switchingSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("trunkLog", this.trunkLog);
			if (option == WriteXmlOption.All) w.WriteAttributeString("usage", this.usage);
			
			// Children get the same option, so in Dirty mode each child decides for itself through
			// its own IsDirty check.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		
		/// <summary>
		/// Reads one element: first its attributes, then its nested elements until it reaches its
		/// own end tag. The reader is left on that end tag, which lets a parent's loop continue
		/// from there.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first because the attribute loop moves the reader off the element node.
			// IsEmptyElement is false on an attribute, so reading it later would treat <l1PhysIf
			// .../> as having children.
			var isEmpty = r.IsEmptyElement;
			// The handle is set before any parsing and passed on unchanged to every child created
			// below.
			SetHandle(Acihandle);
			// Visits each attribute once in document order. A repeated name cannot occur in
			// well-formed XML, so each field is set at most once per call.
			while (r.MoveToNextAttribute()) {
			try {
			switch (r.Name) {
			case "adminSt":
				this.adminSt = r.Value;
				break;
			case "autoNeg":
				this.autoNeg = r.Value;
				break;
			case "bw":
				this.bw = r.Value;
				break;
			case "childAction":
				this.childAction = r.Value;
				break;
			case "delay":
				this.delay = r.Value;
				break;
			case "descr":
				this.descr = r.Value;
				break;
			case "dn":
				this.dn = r.Value;
				break;
			case "dot1qEtherType":
				this.dot1qEtherType = r.Value;
				break;
			case "ethpmCfgFailedBmp":
				this.ethpmCfgFailedBmp = r.Value;
				break;
			case "ethpmCfgFailedTs":
				this.ethpmCfgFailedTs = r.Value;
				break;
			case "ethpmCfgState":
				// Throws on text that is not a whole number from 0 to 255, for example "300"
				// (overflow) or "up" (format). The catch then stores the text in
				// xtraProperty["EthpmCfgState"], and the field keeps its earlier value.
				this.ethpmCfgState = System.Xml.XmlConvert.ToByte(r.Value);
				break;
			case "id":
				this.id = r.Value;
				break;
			case "inhBw":
				this.inhBw = r.Value;
				break;
			case "layer":
				this.layer = r.Value;
				break;
			case "lcOwn":
				this.lcOwn = r.Value;
				break;
			case "linkDebounce":
				this.linkDebounce = r.Value;
				break;
			case "linkLog":
				this.linkLog = r.Value;
				break;
			case "mdix":
				this.mdix = r.Value;
				break;
			case "medium":
				this.medium = r.Value;
				break;
			case "modTs":
				this.modTs = r.Value;
				break;
			case "mode":
				this.mode = r.Value;
				break;
			case "monPolDn":
				this.monPolDn = r.Value;
				break;
			case "mtu":
				this.mtu = r.Value;
				break;
			case "name":
				this.name = r.Value;
				break;
			case "portT":
				this.portT = r.Value;
				break;
			case "rn":
				// Attribute order matters here. The rn is taken from dn only when dn came earlier
				// on the element; if rn comes first and is empty, it stays empty.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			case "routerMac":
				this.routerMac = r.Value;
				break;
			case "snmpTrapSt":
				this.snmpTrapSt = r.Value;
				break;
			case "spanMode":
				this.spanMode = r.Value;
				break;
			case "speed":
				this.speed = r.Value;
				break;
			case "status":
				this.status = r.Value;
				break;
			case "switchingSt":
				this.switchingSt = r.Value;
				break;
			case "trunkLog":
				this.trunkLog = r.Value;
				break;
			case "usage":
				this.usage = r.Value;
				break;
				// Any attribute with no field is kept under its name with the first letter
				// uppercased, so "foo" is stored as "Foo".
				default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			
			// A self-closing element has no child nodes and no end tag, so the method must return
			// here; reading on would consume the parent's following nodes.
			if (isEmpty) return;
					// The first Read moves past the element's last attribute. Text, whitespace and
					// comments are skipped, and only Element and EndElement nodes change what
					// happens.
					while (r.Read()) {
				// Reaching an end tag means this element is finished. Each child's own LoadFromXml
				// has already consumed the child's end tag, so the end tag seen here is this
				// element's own.
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				
				// The element name, such as "ethpmPhysIf", decides which class ClassFactory
				// builds.
				AciBase a = (AciBase) ClassFactory.CreateObject(r.Name);
				// The child is added before it is loaded, so it stays in the list even if its
				// LoadFromXml throws partway through.
				this.child.Add(a);
				// Recursion: the child reads its own attributes and subtree, and returns with the
				// reader on its own end tag or on its self-closing element.
				a.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// For id "eth1/1" this gives "phys-[eth1/1]"; with a null id, string.Format inserts
		/// nothing and the result is "phys-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("phys-[{0}]", this.id);
		}

		/// <summary>
		/// Returns the fixed text "sys" whatever the state, because the format string has no
		/// placeholders.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys");
		}
	}
}
