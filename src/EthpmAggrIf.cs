/*
 * Holds the attribute values of one XML element named ethpmAggrIf and moves them between XML and
 * typed fields. The static AciPropertyMeta fields record each attribute's names, CLR type, access
 * type, pattern or allowed words, and numeric ranges. Meta gathers them with the element name, the
 * child class names and the privileges. LoadFromXml copies each attribute into a private field and
 * parks unknown or unconvertible attributes in xtraProperty; it then builds one child object per
 * nested element through ClassFactory until the closing tag. WriteXml emits the same attributes in
 * alphabetical order followed by the children, and since the getters have no setters, loading is
 * the only path in this class that changes these fields.
 */
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    public class EthpmAggrIf : ManagedObject
    {
        /// <summary>
        /// Public and not readonly, so its elements can be replaced at run time. Meta below is
        /// built from its own array literal holding the same two strings, so a change here does not
        /// reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l1", "admin"};
        /// <summary>
        /// The first two strings are the property name and the XML attribute name that LoadFromXml
        /// and WriteXml use. After them come the CLR type, the version, the access type, two
        /// optional uint values, a pattern, a list of allowed words and a list of ranges. This
        /// pattern describes unknown, vlan-N, vxlan-N or nvgre-N where N opens with a digit from 1
        /// to 9, so vlan-100 fits and vlan-0 does not. The range 0-4294967295 spans every uint
        /// value.
        /// </summary>
        public static readonly AciPropertyMeta AccessVlanMeta = new AciPropertyMeta("AccessVlan", "accessVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// A null pattern and an empty word list leave the text form open; the matching field is a
        /// plain string.
        /// </summary>
        public static readonly AciPropertyMeta ActiveMbrsMeta = new AciPropertyMeta("ActiveMbrs", "activeMbrs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes comma-separated bracketed ranges followed by single numbers, such
        /// as [1-10],[20-30],40,50. Every quantifier allows zero repeats, so an empty string fits
        /// as well.
        /// </summary>
        public static readonly AciPropertyMeta AllowedVlansMeta = new AciPropertyMeta("AllowedVlans", "allowedVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Six colon-separated pairs of hex digits, such as 0a:1b:2c:3d:4e:5f, or the single
        /// character 0.
        /// </summary>
        public static readonly AciPropertyMeta BackplaneMacMeta = new AciPropertyMeta("BackplaneMac", "backplaneMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Typed uint, matching the field and the XmlConvert.ToUInt32 call in LoadFromXml. Text
        /// that is not numeric or lies outside that range ends up in xtraProperty instead of the
        /// field.
        /// </summary>
        public static readonly AciPropertyMeta BundleBupIdMeta = new AciPropertyMeta("BundleBupId", "bundleBupId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// BundleIndex, Dn, MonPolDn and Rn are the only properties that pass 0 and 256 as the two
        /// optional uint values; every other property passes null there.
        /// </summary>
        public static readonly AciPropertyMeta BundleIndexMeta = new AciPropertyMeta("BundleIndex", "bundleIndex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Shares AccessVlanMeta's pattern, and CfgNativeVlan, NativeVlan and PrimaryVlan use it
        /// too.
        /// </summary>
        public static readonly AciPropertyMeta CfgAccessVlanMeta = new AciPropertyMeta("CfgAccessVlan", "cfgAccessVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CfgNativeVlanMeta = new AciPropertyMeta("CfgNativeVlan", "cfgNativeVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrErrIndexMeta = new AciPropertyMeta("CurrErrIndex", "currErrIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Allowed-word lists like this one only describe the attribute. LoadFromXml copies the
        /// text without checking it against the list, so any word read from XML is kept.
        /// </summary>
        public static readonly AciPropertyMeta DiagsMeta = new AciPropertyMeta("Diags", "diags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"ddm", "defaultValue", "dom", "none", },new string[] {"0-4294967295"});
        /// <summary>
        /// The dn value read under this attribute name feeds the rn fallback in both LoadFromXml
        /// and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Five words are listed: true and false, yes and no, plus defaultValue. They are kept as
        /// text rather than parsed to a bool, so callers compare strings.
        /// </summary>
        public static readonly AciPropertyMeta ErrDisTimerRunningMeta = new AciPropertyMeta("ErrDisTimerRunning", "errDisTimerRunning", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "false", "no", "true", "yes", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrVlanStatusHtMeta = new AciPropertyMeta("ErrVlanStatusHt", "errVlanStatusHt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ErrVlansMeta = new AciPropertyMeta("ErrVlans", "errVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// One of two properties with range 1-4096 instead of the full uint span; VdcId is the
        /// other. LoadFromXml does not apply the range, so 0 or 5000 still load.
        /// </summary>
        public static readonly AciPropertyMeta HwBdIdMeta = new AciPropertyMeta("HwBdId", "hwBdId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"1-4096"});
        public static readonly AciPropertyMeta IntfTMeta = new AciPropertyMeta("IntfT", "intfT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "phy", "phy-shared", },new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ulong and parsed with XmlConvert.ToUInt64 in LoadFromXml, so any text that fits in
        /// 64 unsigned bits loads regardless of the listed range.
        /// </summary>
        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Digits separated by optional commas, such as 3,17,42 or 3,17, with a trailing comma; an
        /// empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta LastErrorsMeta = new AciPropertyMeta("LastErrors", "lastErrors", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a four-digit year, a month 01-12, a day 00-31, the letter T, hours 00-23,
        /// minutes and seconds 00-59, an optional dot with three digits, and an optional plus sign
        /// followed by two colon-separated two-digit fields.
        /// </summary>
        public static readonly AciPropertyMeta LastLinkStChgMeta = new AciPropertyMeta("LastLinkStChg", "lastLinkStChg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MediaMeta = new AciPropertyMeta("Media", "media", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as LastLinkStChgMeta, with never and defaultValue also listed as
        /// allowed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NativeVlanMeta = new AciPropertyMeta("NativeVlan", "nativeVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NumActivePortsMeta = new AciPropertyMeta("NumActivePorts", "numActivePorts", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Typed byte, so the XmlConvert.ToByte call in LoadFromXml accepts 0 to 255. Text such as
        /// 300 overflows and is kept in xtraProperty, while the field keeps its earlier value.
        /// </summary>
        public static readonly AciPropertyMeta NumMbrUpMeta = new AciPropertyMeta("NumMbrUp", "numMbrUp", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NumOfSIMeta = new AciPropertyMeta("NumOfSI", "numOfSI", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Same range-list pattern as AllowedVlansMeta; ErrVlans, OperVlans and SiList share it
        /// too.
        /// </summary>
        public static readonly AciPropertyMeta OperBitsetMeta = new AciPropertyMeta("OperBitset", "operBitset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperDceModeMeta = new AciPropertyMeta("OperDceMode", "operDceMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"auto", "core", "defaultValue", "edge", "off", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperDuplexMeta = new AciPropertyMeta("OperDuplex", "operDuplex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"auto", "defaultValue", "full", "half", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperEEERxWkTimeMeta = new AciPropertyMeta("OperEEERxWkTime", "operEEERxWkTime", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperEEEStateMeta = new AciPropertyMeta("OperEEEState", "operEEEState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "disable", "disagreed", "enable", "not-applicable", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperEEETxWkTimeMeta = new AciPropertyMeta("OperEEETxWkTime", "operEEETxWkTime", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Carries the longest word list in this class, and OperStQualMeta lists the same words.
        /// </summary>
        public static readonly AciPropertyMeta OperErrDisQualMeta = new AciPropertyMeta("OperErrDisQual", "operErrDisQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid", },new string[] {"0-4294967295"});
        /// <summary>
        /// The only property with range 0-15, and its allowed-word list holds nothing but
        /// defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta OperFlowCtrlMeta = new AciPropertyMeta("OperFlowCtrl", "operFlowCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", },new string[] {"0-15"});
        public static readonly AciPropertyMeta OperMdixMeta = new AciPropertyMeta("OperMdix", "operMdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"auto", "defaultValue", "mdi", "mdi-x", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperModeMeta = new AciPropertyMeta("OperMode", "operMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"access", "defaultValue", "fex-fabric", "trunk", },new string[] {"0-4294967295"});
        /// <summary>
        /// Same word list as OperStMeta: defaultValue, down, link-up, unknown and up.
        /// </summary>
        public static readonly AciPropertyMeta OperPhyEnStMeta = new AciPropertyMeta("OperPhyEnSt", "operPhyEnSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "down", "link-up", "unknown", "up", },new string[] {"0-4294967295"});
        /// <summary>
        /// Same pattern as BackplaneMacMeta: six hex pairs joined by colons, or 0.
        /// </summary>
        public static readonly AciPropertyMeta OperRouterMacMeta = new AciPropertyMeta("OperRouterMac", "operRouterMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Speeds are kept as the listed words, such as 10G or 100M, not as numbers.
        /// </summary>
        public static readonly AciPropertyMeta OperSpeedMeta = new AciPropertyMeta("OperSpeed", "operSpeed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"100M", "10G", "1G", "40G", "defaultValue", "inherit", "unknown", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "down", "link-up", "unknown", "up", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperStQualCodeMeta = new AciPropertyMeta("OperStQualCode", "operStQualCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OperVlansMeta = new AciPropertyMeta("OperVlans", "operVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta("OsSum", "osSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"defaultValue", "degraded", "failed", "initializing", "ok", "resetting", },new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PortCfgWaitFlagsMeta = new AciPropertyMeta("PortCfgWaitFlags", "portCfgWaitFlags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PrimaryVlanMeta = new AciPropertyMeta("PrimaryVlan", "primaryVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ResetCtrMeta = new AciPropertyMeta("ResetCtr", "resetCtr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The rn value stored for this property can be derived from dn when the attribute is
        /// empty; see LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint) 0, (uint) 256, (string) null, new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta SiListMeta = new AciPropertyMeta("SiList", "siList", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(\[[0-9]+-[0-9]+\],?)*([0-9]+,?)*", new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// The only property with access type ReadWrite; every other property here is ReadOnly. The
        /// pattern describes up to three of created, modified and deleted joined by commas, such as
        /// created,modified, and it also fits an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TxTMeta = new AciPropertyMeta("TxT", "txT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[] {"10GBASE-ER", "10GBASE-EW", "10GBASE-LR", "10GBASE-LW", "10GBASE-LX4", "10GBASE-SR", "10GBASE-SW", "EL", "LC", "LL", "SN", "defaultValue", "unknown", },new string[] {"0-4294967295"});
        /// <summary>
        /// Up to seven words from defaultValue, discovery, epg, fabric, infra, controller and
        /// blacklist joined by commas, for example epg,infra. The {0,6} repeat plus one final word
        /// sets the limit of seven.
        /// </summary>
        public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string[0], new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UserCfgdFlagsMeta = new AciPropertyMeta("UserCfgdFlags", "userCfgdFlags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"0-4294967295"});
        /// <summary>
        /// Typed ushort, matching XmlConvert.ToUInt16 in LoadFromXml, and shares the 1-4096 range
        /// with HwBdIdMeta.
        /// </summary>
        public static readonly AciPropertyMeta VdcIdMeta = new AciPropertyMeta("VdcId", "vdcId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, (string) null, new string[0], new string[] {"1-4096"});

        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay below every property
        /// meta it lists; moved above them, its array would hold nulls. The arguments give the
        /// class name, the XML element name, a third name aggrif, the version, the access type
        /// OutputOnly, four child class names, the privilege strings and the property metas in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EthpmAggrIf", "ethpmAggrIf", "aggrif", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"EthpmPortCap", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {AccessVlanMeta, ActiveMbrsMeta, AllowedVlansMeta, BackplaneMacMeta, BundleBupIdMeta, BundleIndexMeta, CfgAccessVlanMeta, CfgNativeVlanMeta, CurrErrIndexMeta, DiagsMeta, DnMeta, EncapMeta, ErrDisTimerRunningMeta, ErrVlanStatusHtMeta, ErrVlansMeta, HwBdIdMeta, IntfTMeta, IodMeta, LastErrorsMeta, LastLinkStChgMeta, MediaMeta, ModTsMeta, MonPolDnMeta, NativeVlanMeta, NumActivePortsMeta, NumMbrUpMeta, NumOfSIMeta, OperBitsetMeta, OperDceModeMeta, OperDuplexMeta, OperEEERxWkTimeMeta, OperEEEStateMeta, OperEEETxWkTimeMeta, OperErrDisQualMeta, OperFlowCtrlMeta, OperMdixMeta, OperModeMeta, OperPhyEnStMeta, OperRouterMacMeta, OperSpeedMeta, OperStMeta, OperStQualMeta, OperStQualCodeMeta, OperVlansMeta, OsSumMeta, PortCfgWaitFlagsMeta, PrimaryVlanMeta, ResetCtrMeta, RnMeta, SiListMeta, StatusMeta, TxTMeta, UsageMeta, UserCfgdFlagsMeta, VdcIdMeta});

        /// <summary>
        /// Value 15, binary 1111; MarkDirty copies it into dirtyMask0, setting the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Each field is private and in this class is assigned only in LoadFromXml, so until then
        /// strings are null and numbers are 0. The names match the XML attribute names that the
        /// switch in LoadFromXml and the writes in WriteXml spell out.
        /// </summary>
        private string accessVlan;
        private string activeMbrs;
        private string allowedVlans;
        private string backplaneMac;
        private uint bundleBupId;
        private string bundleIndex;
        private string cfgAccessVlan;
        private string cfgNativeVlan;
        /// <summary>
        /// childAction has no entry in Meta, yet LoadFromXml reads it and WriteXml writes it like
        /// the others.
        /// </summary>
        private string childAction;
        private uint currErrIndex;
        private string diags;
        private uint encap;
        private string errDisTimerRunning;
        private uint errVlanStatusHt;
        private string errVlans;
        private uint hwBdId;
        private string intfT;
        private ulong iod;
        private string lastErrors;
        private string lastLinkStChg;
        private uint media;
        private string modTs;
        private string monPolDn;
        private string nativeVlan;
        private ushort numActivePorts;
        private byte numMbrUp;
        private uint numOfSI;
        private string operBitset;
        private string operDceMode;
        private string operDuplex;
        private uint operEEERxWkTime;
        private string operEEEState;
        private uint operEEETxWkTime;
        private string operErrDisQual;
        private string operFlowCtrl;
        private string operMdix;
        private string operMode;
        private string operPhyEnSt;
        private string operRouterMac;
        private string operSpeed;
        private string operSt;
        private string operStQual;
        private uint operStQualCode;
        private string operVlans;
        private string osSum;
        private uint portCfgWaitFlags;
        private string primaryVlan;
        private uint resetCtr;
        private string siList;
        private string txT;
        private string usage;
        private uint userCfgdFlags;
        private ushort vdcId;
        /// <summary>
        /// Leaves every field at its default and links no parent; LoadFromXml or the caller
        /// supplies both.
        /// </summary>
        public EthpmAggrIf()
        {
        }

        /// <summary>
        /// Links the new object both ways: the object first records its parent, then the parent
        /// records the object. A null pMo cannot get through, because the call made on pMo throws.
        /// </summary>
        public EthpmAggrIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Runs after SetParentManagedObject, so the parent link is already set when pMo takes
            // the object in.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets dirtyMask0 to all four bits of FLD_MASK0 in one step rather than marking single
        /// fields. WriteXml with the Dirty option consults IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Every getter below returns its stored field unchanged. None has a setter, so a value can
        /// only come from LoadFromXml, and attributes the XML did not carry stay null or 0.
        /// </summary>
        public string AccessVlan
        {
            get
            {
                return accessVlan;
            }
        }

        public string ActiveMbrs
        {
            get
            {
                return activeMbrs;
            }
        }

        public string AllowedVlans
        {
            get
            {
                return allowedVlans;
            }
        }

        public string BackplaneMac
        {
            get
            {
                return backplaneMac;
            }
        }

        public uint BundleBupId
        {
            get
            {
                return bundleBupId;
            }
        }

        public string BundleIndex
        {
            get
            {
                return bundleIndex;
            }
        }

        public string CfgAccessVlan
        {
            get
            {
                return cfgAccessVlan;
            }
        }

        public string CfgNativeVlan
        {
            get
            {
                return cfgNativeVlan;
            }
        }

        /// <summary>
        /// Declared protected internal, so only this assembly and derived classes see it, unlike
        /// the public getters; no meta describes it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public uint CurrErrIndex
        {
            get
            {
                return currErrIndex;
            }
        }

        public string Diags
        {
            get
            {
                return diags;
            }
        }

        public uint Encap
        {
            get
            {
                return encap;
            }
        }

        public string ErrDisTimerRunning
        {
            get
            {
                return errDisTimerRunning;
            }
        }

        public uint ErrVlanStatusHt
        {
            get
            {
                return errVlanStatusHt;
            }
        }

        public string ErrVlans
        {
            get
            {
                return errVlans;
            }
        }

        /// <summary>
        /// Returns whatever LoadFromXml parsed. The 1-4096 range of HwBdIdMeta is not enforced, so
        /// a fresh object reports 0.
        /// </summary>
        public uint HwBdId
        {
            get
            {
                return hwBdId;
            }
        }

        public string IntfT
        {
            get
            {
                return intfT;
            }
        }

        public ulong Iod
        {
            get
            {
                return iod;
            }
        }

        public string LastErrors
        {
            get
            {
                return lastErrors;
            }
        }

        public string LastLinkStChg
        {
            get
            {
                return lastLinkStChg;
            }
        }

        public uint Media
        {
            get
            {
                return media;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string NativeVlan
        {
            get
            {
                return nativeVlan;
            }
        }

        public ushort NumActivePorts
        {
            get
            {
                return numActivePorts;
            }
        }

        /// <summary>
        /// A byte can never exceed 255; larger XML text never reaches this field and lands in
        /// xtraProperty instead.
        /// </summary>
        public byte NumMbrUp
        {
            get
            {
                return numMbrUp;
            }
        }

        public uint NumOfSI
        {
            get
            {
                return numOfSI;
            }
        }

        public string OperBitset
        {
            get
            {
                return operBitset;
            }
        }

        public string OperDceMode
        {
            get
            {
                return operDceMode;
            }
        }

        public string OperDuplex
        {
            get
            {
                return operDuplex;
            }
        }

        public uint OperEEERxWkTime
        {
            get
            {
                return operEEERxWkTime;
            }
        }

        public string OperEEEState
        {
            get
            {
                return operEEEState;
            }
        }

        public uint OperEEETxWkTime
        {
            get
            {
                return operEEETxWkTime;
            }
        }

        public string OperErrDisQual
        {
            get
            {
                return operErrDisQual;
            }
        }

        public string OperFlowCtrl
        {
            get
            {
                return operFlowCtrl;
            }
        }

        public string OperMdix
        {
            get
            {
                return operMdix;
            }
        }

        public string OperMode
        {
            get
            {
                return operMode;
            }
        }

        public string OperPhyEnSt
        {
            get
            {
                return operPhyEnSt;
            }
        }

        public string OperRouterMac
        {
            get
            {
                return operRouterMac;
            }
        }

        public string OperSpeed
        {
            get
            {
                return operSpeed;
            }
        }

        public string OperSt
        {
            get
            {
                return operSt;
            }
        }

        public string OperStQual
        {
            get
            {
                return operStQual;
            }
        }

        public uint OperStQualCode
        {
            get
            {
                return operStQualCode;
            }
        }

        public string OperVlans
        {
            get
            {
                return operVlans;
            }
        }

        public string OsSum
        {
            get
            {
                return osSum;
            }
        }

        public uint PortCfgWaitFlags
        {
            get
            {
                return portCfgWaitFlags;
            }
        }

        public string PrimaryVlan
        {
            get
            {
                return primaryVlan;
            }
        }

        public uint ResetCtr
        {
            get
            {
                return resetCtr;
            }
        }

        public string SiList
        {
            get
            {
                return siList;
            }
        }

        public string TxT
        {
            get
            {
                return txT;
            }
        }

        public string Usage
        {
            get
            {
                return usage;
            }
        }

        public uint UserCfgdFlags
        {
            get
            {
                return userCfgdFlags;
            }
        }

        public ushort VdcId
        {
            get
            {
                return vdcId;
            }
        }

        /// <summary>
        /// Appends straight to the child list without setting a parent link, unlike the pMo
        /// constructor. The explicit cast throws InvalidCastException at run time for any mo that
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Delegates with the element name ethpmAggrIf; callers that need another tag use the
        /// overload with localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ethpmAggrIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only for the All option. With any other option the element
            // is opened and closed with no attributes, and only what childWriteXml writes goes
            // between the tags.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("accessVlan", accessVlan);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("activeMbrs", activeMbrs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("allowedVlans", allowedVlans);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("backplaneMac", backplaneMac);
            // XmlConvert.ToString produces culture-independent text that LoadFromXml parses back.
            // A number never loaded is written as 0.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bundleBupId", XmlConvert.ToString(bundleBupId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bundleIndex", bundleIndex);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cfgAccessVlan", cfgAccessVlan);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cfgNativeVlan", cfgNativeVlan);
            // childAction is written though Meta has no entry for it, so a load followed by a
            // write carries it through.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("currErrIndex", XmlConvert.ToString(currErrIndex));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("diags", diags);
            // Emits dn as stored; the rn attribute below may be derived from it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("encap", XmlConvert.ToString(encap));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errDisTimerRunning", errDisTimerRunning);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errVlanStatusHt", XmlConvert.ToString(errVlanStatusHt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errVlans", errVlans);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("hwBdId", XmlConvert.ToString(hwBdId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("intfT", intfT);
            // The ulong value is written in full, so 64-bit numbers loaded through ToUInt64
            // round-trip unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("iod", XmlConvert.ToString(iod));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastErrors", lastErrors);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastLinkStChg", lastLinkStChg);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("media", XmlConvert.ToString(media));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nativeVlan", nativeVlan);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numActivePorts", XmlConvert.ToString(numActivePorts));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numMbrUp", XmlConvert.ToString(numMbrUp));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numOfSI", XmlConvert.ToString(numOfSI));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operBitset", operBitset);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operDceMode", operDceMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operDuplex", operDuplex);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operEEERxWkTime", XmlConvert.ToString(operEEERxWkTime));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operEEEState", operEEEState);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operEEETxWkTime", XmlConvert.ToString(operEEETxWkTime));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operErrDisQual", operErrDisQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operFlowCtrl", operFlowCtrl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operMdix", operMdix);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operMode", operMode);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operPhyEnSt", operPhyEnSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operRouterMac", operRouterMac);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSpeed", operSpeed);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operStQual", operStQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operStQualCode", XmlConvert.ToString(operStQualCode));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operVlans", operVlans);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("osSum", osSum);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("portCfgWaitFlags", XmlConvert.ToString(portCfgWaitFlags));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("primaryVlan", primaryVlan);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("resetCtr", XmlConvert.ToString(resetCtr));
            // The same fallback as in loading: when rn is empty and dn is not, the written rn is
            // the text after the last slash of dn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("siList", siList);
            // status is written under the same All guard as the read-only attributes.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txT", txT);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("usage", usage);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("userCfgdFlags", XmlConvert.ToString(userCfgdFlags));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vdcId", XmlConvert.ToString(vdcId));
            // Called before WriteEndElement so the children nest inside this element, and the same
            // option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on: first its attributes,
        /// then any nested elements. For a non-empty element the reader ends on the element's end
        /// tag; for an empty one it ends on the element or its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer reports on the element itself.
            var empty = r.IsEmptyElement;
            // Stores the handle before any attribute or child is read; the same Acihandle is
            // passed to each child below.
            SetHandle(Acihandle);
            // Stops when no attribute is left. The reader then stays on the last attribute, and
            // the later Read calls continue from there into the element's content.
            while (r.MoveToNextAttribute())
            {
                // The try covers one attribute at a time, so a bad value spoils only that
                // attribute and the loop goes on to the next.
                try
                {
                    switch(r.Name)
                    {
                        case "accessVlan":
                            accessVlan = r.Value;
                            break;
                        case "activeMbrs":
                            activeMbrs = r.Value;
                            break;
                        case "allowedVlans":
                            allowedVlans = r.Value;
                            break;
                        case "backplaneMac":
                            backplaneMac = r.Value;
                            break;
                        case "bundleBupId":
                            // XmlConvert.ToUInt32 throws FormatException for text such as abc or
                            // an empty string, and OverflowException for -1 or 4294967296. Both go
                            // to the catch below, leaving bundleBupId at its earlier value.
                            bundleBupId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "bundleIndex":
                            bundleIndex = r.Value;
                            break;
                        case "cfgAccessVlan":
                            cfgAccessVlan = r.Value;
                            break;
                        case "cfgNativeVlan":
                            cfgNativeVlan = r.Value;
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "currErrIndex":
                            currErrIndex = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "diags":
                            diags = r.Value;
                            break;
                        case "dn":
                            // dn is set here before any later rn attribute uses it, so the order
                            // of attributes in the XML decides whether the rn fallback sees this
                            // value.
                            dn = r.Value;
                            break;
                        case "encap":
                            encap = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "errDisTimerRunning":
                            errDisTimerRunning = r.Value;
                            break;
                        case "errVlanStatusHt":
                            errVlanStatusHt = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "errVlans":
                            errVlans = r.Value;
                            break;
                        case "hwBdId":
                            hwBdId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "intfT":
                            intfT = r.Value;
                            break;
                        case "iod":
                            // ToUInt64 accepts up to 18446744073709551615; larger or negative text
                            // goes to the catch.
                            iod = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastErrors":
                            lastErrors = r.Value;
                            break;
                        case "lastLinkStChg":
                            lastLinkStChg = r.Value;
                            break;
                        case "media":
                            media = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "nativeVlan":
                            nativeVlan = r.Value;
                            break;
                        case "numActivePorts":
                            // ToUInt16 accepts 0 to 65535; text such as 70000 overflows and lands
                            // in xtraProperty.
                            numActivePorts = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "numMbrUp":
                            numMbrUp = XmlConvert.ToByte(r.Value);
                            break;
                        case "numOfSI":
                            numOfSI = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operBitset":
                            operBitset = r.Value;
                            break;
                        case "operDceMode":
                            operDceMode = r.Value;
                            break;
                        case "operDuplex":
                            operDuplex = r.Value;
                            break;
                        case "operEEERxWkTime":
                            operEEERxWkTime = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operEEEState":
                            operEEEState = r.Value;
                            break;
                        case "operEEETxWkTime":
                            operEEETxWkTime = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operErrDisQual":
                            operErrDisQual = r.Value;
                            break;
                        case "operFlowCtrl":
                            operFlowCtrl = r.Value;
                            break;
                        case "operMdix":
                            operMdix = r.Value;
                            break;
                        case "operMode":
                            operMode = r.Value;
                            break;
                        case "operPhyEnSt":
                            operPhyEnSt = r.Value;
                            break;
                        case "operRouterMac":
                            operRouterMac = r.Value;
                            break;
                        case "operSpeed":
                            operSpeed = r.Value;
                            break;
                        case "operSt":
                            operSt = r.Value;
                            break;
                        case "operStQual":
                            operStQual = r.Value;
                            break;
                        case "operStQualCode":
                            operStQualCode = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operVlans":
                            operVlans = r.Value;
                            break;
                        case "osSum":
                            osSum = r.Value;
                            break;
                        case "portCfgWaitFlags":
                            portCfgWaitFlags = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "primaryVlan":
                            primaryVlan = r.Value;
                            break;
                        case "resetCtr":
                            resetCtr = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "rn":
                            // When the rn attribute is empty and dn is set, rn becomes dn minus
                            // its prefix through the last slash outside square brackets. For
                            // example, dn a/b/c gives c, and dn a/b-[x/y] gives b-[x/y], because
                            // the balancing groups reject a prefix that ends inside an open
                            // bracket. With no such slash the pattern does not match and rn
                            // becomes the whole dn. If rn comes before dn in the element, the
                            // fallback sees dn as it was before this call.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "siList":
                            siList = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "txT":
                            txT = r.Value;
                            break;
                        case "usage":
                            usage = r.Value;
                            break;
                        case "userCfgdFlags":
                            userCfgdFlags = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vdcId":
                            vdcId = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Attributes with no case here are kept rather than dropped, under the
                            // key Utils.FirstCharUpper makes from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch
                {
                    // Catches any exception from the case above, whether a failed conversion or a
                    // failing Add in the default case. It stores the raw text by indexer
                    // assignment rather than Add; for numMbrUp=300, the field stays unchanged and
                    // 300 is stored under the key made from numMbrUp.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // following siblings or the parent's end tag as if they belonged here.
            if (empty)  return;
            // Each Read moves to the next node in document order, and the loop ends at this
            // element's end tag.
            while (r.Read())
            {
                // The first end tag reached here is this element's own, because each child's
                // LoadFromXml has already read through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
  // The element name picks the class through ClassFactory, and the cast throws if the created
  // object is not an AciBase. The local name child hides the field, which is why the next line
  // writes this.child.
  AciBase child = (AciBase)(ClassFactory.CreateObject(r.Name));
  // The child is added before it is loaded, so it stays in the list even if its LoadFromXml throws
  // part way.
  this.child.Add(child);
                // The child reads its own attributes and descendants and stops at its own end tag,
                // so this loop resumes at the next sibling.
                child.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Returns the text None in every case: string.Format with {0} only inserts that constant,
        /// and no field is read.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }
    }
}
