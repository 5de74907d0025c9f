/*
 * Models one read-only physical-interface record in a managed-object tree, holding its operational
 * state as strings and unsigned numbers that are filled only from XML attributes. LoadFromXml
 * copies each known attribute into its field, keeps unknown or unparsable attributes in
 * xtraProperty, and then builds a child object through ClassFactory for every nested element.
 * WriteXml emits the same attributes in a fixed order and then hands the children to
 * childWriteXml, so a load followed by a full write reproduces the element. Static AciPropertyMeta
 * fields describe each attribute's name, type, access and allowed values, and the class-level Meta
 * gathers them with the permitted child classes and privileges. MarkDirty and the Dirty write
 * option meet through dirtyMask0 and the base type's IsDirty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;
namespace Calranex.Aci
{
    /// <summary>
    /// Every public property has only a getter, and within this class the backing fields are
    /// assigned only in LoadFromXml, so an instance's state changes only by loading XML or through
    /// members inherited from ManagedObject.
    /// </summary>
    public class EthpmPhysIf : ManagedObject
    {
        //Local Properties
        private string accessVlan;
        /// <summary>
        /// The VLAN-list and bitset strings (this one, errVlans, operVlans, operBitset and siList)
        /// are stored exactly as received. Their metadata pattern describes bracketed ranges
        /// followed by single numbers: for "[1-10],20,30" the first group takes "[1-10]," and the
        /// second takes "20," and "30".
        /// </summary>
        private string allowedVlans;
        private string backplaneMac;
        /// <summary>
        /// Numeric fields start at 0 and keep that value unless their attribute parses. A parse
        /// failure leaves the previous value untouched and records the raw attribute text in
        /// xtraProperty instead, so a 0 here does not prove the attribute was absent.
        /// </summary>
        private uint bundleBupId;
        private string bundleIndex;
        private string cfgAccessVlan;
        private string cfgNativeVlan;
        /// <summary>
        /// Has no public getter and no entry in the Meta property list, yet LoadFromXml reads it
        /// and WriteXml writes it like any other attribute, so it still round-trips through XML.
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
        /// <summary>
        /// The only 64-bit field: it is parsed with XmlConvert.ToUInt64, so a value such as
        /// 4294967296 loads here, while the same text in any uint field would overflow and end up
        /// in xtraProperty.
        /// </summary>
        private ulong iod;
        private string lastErrors;
        /// <summary>
        /// Timestamps such as this one and modTs are kept as raw text rather than DateTime, so no
        /// time-zone conversion or validation happens on load or write.
        /// </summary>
        private string lastLinkStChg;
        private uint media;
        private string modTs;
        private string monPolDn;
        private string nativeVlan;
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
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute value above 65535, for example "70000",
        /// throws OverflowException, leaves this field unchanged and is kept in xtraProperty
        /// instead.
        /// </summary>
        private ushort vdcId;

        /// <summary>
        /// Binary literal with the four lowest bits set, value 15. MarkDirty copies it into
        /// dirtyMask0 as a whole.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0b0000000000000000000000000001111;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached instance with no parent. Every field stays at its default (null
        /// strings, zero numbers) until LoadFromXml fills it.
        /// </summary>
        public EthpmPhysIf()
        {
        }
        /// <summary>
        /// Links both ways: the new instance first records pMo as its parent, then pMo is asked to
        /// register it as a managed child. pMo must not be null, since calling AddManagedObject on
        /// a null reference throws NullReferenceException if that call is reached.
        /// </summary>
        public EthpmPhysIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns rather than ORs, so any bits in dirtyMask0 outside FLD_MASK0 that were set
        /// earlier are cleared. WriteXml with the Dirty option skips the object entirely when the
        /// inherited IsDirty reports false.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below. They are two separate
        /// array instances, so changing an element of this array does not change the list stored in
        /// Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin" };

        /// <summary>
        /// The VLAN pattern accepts "unknown" or one of the prefixes vlan-, vxlan- or nvgre-
        /// followed by a number whose first digit is 1 to 9. For example "vlan-100" fits, while
        /// "vlan-0100" does not because the digit after the dash is 0. CfgAccessVlan,
        /// CfgNativeVlan, NativeVlan and PrimaryVlan reuse exactly this pattern.
        /// </summary>
        public static readonly AciPropertyMeta AccessVlanMeta = new AciPropertyMeta("AccessVlan", "accessVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AllowedVlansMeta = new AciPropertyMeta("AllowedVlans", "allowedVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes six two-digit hexadecimal groups joined by colons in either letter
        /// case, or the single character "0". OperRouterMac carries the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta BackplaneMacMeta = new AciPropertyMeta("BackplaneMac", "backplaneMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BundleBupIdMeta = new AciPropertyMeta("BundleBupId", "bundleBupId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BundleIndexMeta = new AciPropertyMeta("BundleIndex", "bundleIndex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CfgAccessVlanMeta = new AciPropertyMeta("CfgAccessVlan", "cfgAccessVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CfgNativeVlanMeta = new AciPropertyMeta("CfgNativeVlan", "cfgNativeVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurrErrIndexMeta = new AciPropertyMeta("CurrErrIndex", "currErrIndex", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed-value lists in these metadata entries are descriptive only in this class:
        /// LoadFromXml stores whatever string the attribute holds without checking it against the
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta DiagsMeta = new AciPropertyMeta("Diags", "diags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ddm", "defaultValue", "dom", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn, Rn and Status describe members that are not declared in this class. LoadFromXml and
        /// WriteXml use the dn, rn and status members inherited from the base type.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrDisTimerRunningMeta = new AciPropertyMeta("ErrDisTimerRunning", "errDisTimerRunning", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrVlanStatusHtMeta = new AciPropertyMeta("ErrVlanStatusHt", "errVlanStatusHt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrVlansMeta = new AciPropertyMeta("ErrVlans", "errVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike most entries, which end with the "0-4294967295" array, this one carries "1-4096".
        /// OperFlowCtrl carries "0-15" and VdcId also carries "1-4096".
        /// </summary>
        public static readonly AciPropertyMeta HwBdIdMeta = new AciPropertyMeta("HwBdId", "hwBdId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096" });
        public static readonly AciPropertyMeta IntfTMeta = new AciPropertyMeta("IntfT", "intfT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "phy", "phy-shared" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta IodMeta = new AciPropertyMeta("Iod", "iod", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastErrorsMeta = new AciPropertyMeta("LastErrors", "lastErrors", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, a month 01 to 12, a day, the letter T, an hour
        /// 00 to 23, minutes and seconds 00 to 59, an optional dot with exactly three digits, and
        /// an optional offset written with a plus sign and two two-digit groups. Only a plus sign
        /// appears in the offset part of the pattern.
        /// </summary>
        public static readonly AciPropertyMeta LastLinkStChgMeta = new AciPropertyMeta("LastLinkStChg", "lastLinkStChg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MediaMeta = new AciPropertyMeta("Media", "media", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as LastLinkStChg, but "never" and "defaultValue" are also listed
        /// as allowed values for this attribute.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NativeVlanMeta = new AciPropertyMeta("NativeVlan", "nativeVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NumOfSIMeta = new AciPropertyMeta("NumOfSI", "numOfSI", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperBitsetMeta = new AciPropertyMeta("OperBitset", "operBitset", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperDceModeMeta = new AciPropertyMeta("OperDceMode", "operDceMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "auto", "core", "defaultValue", "edge", "off" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperDuplexMeta = new AciPropertyMeta("OperDuplex", "operDuplex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "auto", "defaultValue", "full", "half" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperEEERxWkTimeMeta = new AciPropertyMeta("OperEEERxWkTime", "operEEERxWkTime", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperEEEStateMeta = new AciPropertyMeta("OperEEEState", "operEEEState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disable", "disagreed", "enable", "not-applicable" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperEEETxWkTimeMeta = new AciPropertyMeta("OperEEETxWkTime", "operEEETxWkTime", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Carries exactly the same value list as OperStQualMeta. If one list is edited, the other
        /// has to be edited separately to stay in step.
        /// </summary>
        public static readonly AciPropertyMeta OperErrDisQualMeta = new AciPropertyMeta("OperErrDisQual", "operErrDisQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperFlowCtrlMeta = new AciPropertyMeta("OperFlowCtrl", "operFlowCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-15" });
        public static readonly AciPropertyMeta OperMdixMeta = new AciPropertyMeta("OperMdix", "operMdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "auto", "defaultValue", "mdi", "mdi-x" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperModeMeta = new AciPropertyMeta("OperMode", "operMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "access", "defaultValue", "fex-fabric", "trunk" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperPhyEnStMeta = new AciPropertyMeta("OperPhyEnSt", "operPhyEnSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "link-up", "unknown", "up" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperRouterMacMeta = new AciPropertyMeta("OperRouterMac", "operRouterMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperSpeedMeta = new AciPropertyMeta("OperSpeed", "operSpeed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "100M", "10G", "1G", "40G", "defaultValue", "inherit", "unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "down", "link-up", "unknown", "up" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "admin-config-change", "admin-down", "auth-fail", "auth-pending", "bpdu-guard-err-disable", "cap-absent", "channel-admin-down", "channel-err-disabled", "channel-membership-update-in-progress", "defaultValue", "domain-max-retransmission-failure", "err-disabled", "err-disabled-ip-conflict", "ethernet-interface-down", "ethernet-link-down", "fail", "fcot-chksum-err", "fcot-no-present", "fcot-vendor-not-supported", "fex-sfp-invalid", "handshake-fail-errdisable", "hot-standby-in-bundle", "hw-fail", "inactive", "incompatible-admin-mode", "incompatible-admin-speed", "initializing", "interface-removed", "invalid-sat-fabric-if", "ipqos-dcbxp-compat-failure", "link-down", "link-failure", "link-flap-err", "link-up", "loopback-diag-failure", "loopback-isolation", "module-removed", "no-license", "non-sticky-externally-disabled", "none", "offline", "parent-admin-down", "parent-down", "port-channel-members-down", "proto-port-suspend", "router-mac-failure", "sat-fabric-if-down", "sat-incompat-topo", "sat-not-configured", "sdp-timeout", "sfp-eth-compliant-err", "sfp-missing", "sfp-speed-mismatch", "suspend-by-mtu", "suspend-by-vpc", "suspended", "suspended-by-mode", "suspended-by-speed", "suspended-due-to-minlinks", "suspended-due-to-no-lacp-pdus", "sw-fail", "udld-aggressive-mode-link-failed", "udld-empty-echo", "udld-neighbor-mismatch", "udld-tx-rx-loop", "udld-unidir-detected", "unknown", "up", "upgrade-in-progress", "vpc-cfg-in-progress", "vpc-no-response-from-peer", "vpc-peer-link-down", "vrf-unusable", "xcvr-auth-failed", "xcvr-initializing", "xcvr-invalid" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStQualCodeMeta = new AciPropertyMeta("OperStQualCode", "operStQualCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperVlansMeta = new AciPropertyMeta("OperVlans", "operVlans", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OsSumMeta = new AciPropertyMeta("OsSum", "osSum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "degraded", "failed", "initializing", "ok", "resetting" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PortCfgWaitFlagsMeta = new AciPropertyMeta("PortCfgWaitFlags", "portCfgWaitFlags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PrimaryVlanMeta = new AciPropertyMeta("PrimaryVlan", "primaryVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ResetCtrMeta = new AciPropertyMeta("ResetCtr", "resetCtr", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SiListMeta = new AciPropertyMeta("SiList", "siList", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(\\[[0-9]+-[0-9]+\\],?)*([0-9]+,?)*", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry declared ReadWrite; every other property metadata field here is ReadOnly.
        /// The pattern allows up to three words from created, modified and deleted joined by
        /// commas: "created,modified" matches as "created," plus "modified", and an empty string
        /// also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TxTMeta = new AciPropertyMeta("TxT", "txT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "10GBASE-ER", "10GBASE-EW", "10GBASE-LR", "10GBASE-LW", "10GBASE-LX4", "10GBASE-SR", "10GBASE-SW", "EL", "LC", "LL", "SN", "defaultValue", "unknown" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to six listed words each followed by a comma, then one optional final word,
        /// drawn from defaultValue, discovery, epg, fabric, infra, controller and blacklist. For
        /// example "epg,fabric" matches as "epg," plus "fabric".
        /// </summary>
        public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UserCfgdFlagsMeta = new AciPropertyMeta("UserCfgdFlags", "userCfgdFlags", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VdcIdMeta = new AciPropertyMeta("VdcId", "vdcId", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "1-4096" });

        /// <summary>
        /// Static readonly fields initialise in textual order, so Meta must stay below the property
        /// metadata fields it lists. If it were moved above them, it would capture null entries.
        /// Its property array lists every metadata field above in declaration order. Its XML name
        /// "ethpmPhysIf" matches the element name WriteXml uses by default. LoadFromXml does not
        /// consult the child class list: it creates whatever class ClassFactory returns for each
        /// nested element.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EthpmPhysIf", "ethpmPhysIf", "phys", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "EthpmFcot", "EthpmFcotX2", "EthpmPortCap", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-connectivity-l1", "admin" }, new AciPropertyMeta[] { AccessVlanMeta, AllowedVlansMeta, BackplaneMacMeta, BundleBupIdMeta, BundleIndexMeta, CfgAccessVlanMeta, CfgNativeVlanMeta, CurrErrIndexMeta, DiagsMeta, DnMeta, EncapMeta, ErrDisTimerRunningMeta, ErrVlanStatusHtMeta, ErrVlansMeta, HwBdIdMeta, IntfTMeta, IodMeta, LastErrorsMeta, LastLinkStChgMeta, MediaMeta, ModTsMeta, MonPolDnMeta, NativeVlanMeta, NumOfSIMeta, OperBitsetMeta, OperDceModeMeta, OperDuplexMeta, OperEEERxWkTimeMeta, OperEEEStateMeta, OperEEETxWkTimeMeta, OperErrDisQualMeta, OperFlowCtrlMeta, OperMdixMeta, OperModeMeta, OperPhyEnStMeta, OperRouterMacMeta, OperSpeedMeta, OperStMeta, OperStQualMeta, OperStQualCodeMeta, OperVlansMeta, OsSumMeta, PortCfgWaitFlagsMeta, PrimaryVlanMeta, ResetCtrMeta, RnMeta, SiListMeta, StatusMeta, TxTMeta, UsageMeta, UserCfgdFlagsMeta, VdcIdMeta });

        /// <summary>
        /// Like every property that follows, this is a plain getter over a field that only
        /// LoadFromXml assigns. String properties read null until their attribute has been loaded,
        /// and numeric ones read 0.
        /// </summary>
        public string AccessVlan
        {
            get
            {
                return this.accessVlan;
            }
        }

        public string AllowedVlans
        {
            get
            {
                return this.allowedVlans;
            }
        }

        public string BackplaneMac
        {
            get
            {
                return this.backplaneMac;
            }
        }

        public uint BundleBupId
        {
            get
            {
                return this.bundleBupId;
            }
        }

        public string BundleIndex
        {
            get
            {
                return this.bundleIndex;
            }
        }

        public string CfgAccessVlan
        {
            get
            {
                return this.cfgAccessVlan;
            }
        }

        public string CfgNativeVlan
        {
            get
            {
                return this.cfgNativeVlan;
            }
        }

        /// <summary>
        /// Declared protected internal rather than public, so only derived types and code in the
        /// same assembly can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public uint CurrErrIndex
        {
            get
            {
                return this.currErrIndex;
            }
        }

        public string Diags
        {
            get
            {
                return this.diags;
            }
        }

        public uint Encap
        {
            get
            {
                return this.encap;
            }
        }

        public string ErrDisTimerRunning
        {
            get
            {
                return this.errDisTimerRunning;
            }
        }

        public uint ErrVlanStatusHt
        {
            get
            {
                return this.errVlanStatusHt;
            }
        }

        public string ErrVlans
        {
            get
            {
                return this.errVlans;
            }
        }

        public uint HwBdId
        {
            get
            {
                return this.hwBdId;
            }
        }

        public string IntfT
        {
            get
            {
                return this.intfT;
            }
        }

        /// <summary>
        /// Returns the 64-bit value as parsed. It is the only property here that can hold a value
        /// above the uint range.
        /// </summary>
        public ulong Iod
        {
            get
            {
                return this.iod;
            }
        }

        public string LastErrors
        {
            get
            {
                return this.lastErrors;
            }
        }

        public string LastLinkStChg
        {
            get
            {
                return this.lastLinkStChg;
            }
        }

        public uint Media
        {
            get
            {
                return this.media;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string NativeVlan
        {
            get
            {
                return this.nativeVlan;
            }
        }

        public uint NumOfSI
        {
            get
            {
                return this.numOfSI;
            }
        }

        public string OperBitset
        {
            get
            {
                return this.operBitset;
            }
        }

        public string OperDceMode
        {
            get
            {
                return this.operDceMode;
            }
        }

        public string OperDuplex
        {
            get
            {
                return this.operDuplex;
            }
        }

        public uint OperEEERxWkTime
        {
            get
            {
                return this.operEEERxWkTime;
            }
        }

        public string OperEEEState
        {
            get
            {
                return this.operEEEState;
            }
        }

        public uint OperEEETxWkTime
        {
            get
            {
                return this.operEEETxWkTime;
            }
        }

        public string OperErrDisQual
        {
            get
            {
                return this.operErrDisQual;
            }
        }

        public string OperFlowCtrl
        {
            get
            {
                return this.operFlowCtrl;
            }
        }

        public string OperMdix
        {
            get
            {
                return this.operMdix;
            }
        }

        public string OperMode
        {
            get
            {
                return this.operMode;
            }
        }

        public string OperPhyEnSt
        {
            get
            {
                return this.operPhyEnSt;
            }
        }

        public string OperRouterMac
        {
            get
            {
                return this.operRouterMac;
            }
        }

        public string OperSpeed
        {
            get
            {
                return this.operSpeed;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        public string OperStQual
        {
            get
            {
                return this.operStQual;
            }
        }

        public uint OperStQualCode
        {
            get
            {
                return this.operStQualCode;
            }
        }

        public string OperVlans
        {
            get
            {
                return this.operVlans;
            }
        }

        public string OsSum
        {
            get
            {
                return this.osSum;
            }
        }

        public uint PortCfgWaitFlags
        {
            get
            {
                return this.portCfgWaitFlags;
            }
        }

        public string PrimaryVlan
        {
            get
            {
                return this.primaryVlan;
            }
        }

        public uint ResetCtr
        {
            get
            {
                return this.resetCtr;
            }
        }

        public string SiList
        {
            get
            {
                return this.siList;
            }
        }

        public string TxT
        {
            get
            {
                return this.txT;
            }
        }

        public string Usage
        {
            get
            {
                return this.usage;
            }
        }

        public uint UserCfgdFlags
        {
            get
            {
                return this.userCfgdFlags;
            }
        }

        /// <summary>
        /// Backed by a ushort, so values outside 0 to 65535 can never be held. A larger attribute
        /// value is kept in xtraProperty instead.
        /// </summary>
        public ushort VdcId
        {
            get
            {
                return this.vdcId;
            }
        }


        /// <summary>
        /// Only appends to the child collection. Unlike the constructor that takes a parent, it
        /// neither sets the child's parent nor calls AddManagedObject. Nothing stops the same
        /// object from being added twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Delegates with the element name "ethpmPhysIf", the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "ethpmPhysIf", option);
        }
        /// <summary>
        /// With the Dirty option on an object that IsDirty reports as clean, nothing is written,
        /// not even an empty element. Every attribute below is guarded by a check for All, so under
        /// any other option, including Dirty on a dirty object, only the bare element and its
        /// children appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The start element has to come before any attribute. XmlWriter rejects
            // WriteAttributeString once element content has started, so the children are written
            // only after all the attributes.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("accessVlan", accessVlan);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("allowedVlans", allowedVlans);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("backplaneMac", backplaneMac);
            }
            if (WriteXmlOption.All == option)
            {
                // Numbers are formatted with XmlConvert.ToString, which uses culture-independent
                // digits. This matches XmlConvert.ToUInt32 on load, so a value such as 4294967295
                // round-trips unchanged.
                w.WriteAttributeString("bundleBupId", System.Xml.XmlConvert.ToString(bundleBupId));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("bundleIndex", bundleIndex);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cfgAccessVlan", cfgAccessVlan);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("cfgNativeVlan", cfgNativeVlan);
            }
            if (WriteXmlOption.All == option)
            {
                // Written even though no public property exposes it, so a reloaded copy keeps this
                // attribute.
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("currErrIndex", System.Xml.XmlConvert.ToString(currErrIndex));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("diags", diags);
            }
            if (WriteXmlOption.All == option)
            {
                // dn comes from the base type. It is written before rn, so a reader that, like
                // LoadFromXml, derives an empty rn from dn will have dn available when it reaches
                // rn.
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("encap", System.Xml.XmlConvert.ToString(encap));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errDisTimerRunning", errDisTimerRunning);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errVlanStatusHt", System.Xml.XmlConvert.ToString(errVlanStatusHt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errVlans", errVlans);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("hwBdId", System.Xml.XmlConvert.ToString(hwBdId));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("intfT", intfT);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("iod", System.Xml.XmlConvert.ToString(iod));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastErrors", lastErrors);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastLinkStChg", lastLinkStChg);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("media", System.Xml.XmlConvert.ToString(media));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("nativeVlan", nativeVlan);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("numOfSI", System.Xml.XmlConvert.ToString(numOfSI));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operBitset", operBitset);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operDceMode", operDceMode);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operDuplex", operDuplex);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operEEERxWkTime", System.Xml.XmlConvert.ToString(operEEERxWkTime));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operEEEState", operEEEState);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operEEETxWkTime", System.Xml.XmlConvert.ToString(operEEETxWkTime));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operErrDisQual", operErrDisQual);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operFlowCtrl", operFlowCtrl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operMdix", operMdix);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operMode", operMode);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operPhyEnSt", operPhyEnSt);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operRouterMac", operRouterMac);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operSpeed", operSpeed);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operStQual", operStQual);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operStQualCode", System.Xml.XmlConvert.ToString(operStQualCode));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("operVlans", operVlans);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("osSum", osSum);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("portCfgWaitFlags", System.Xml.XmlConvert.ToString(portCfgWaitFlags));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("primaryVlan", primaryVlan);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("resetCtr", System.Xml.XmlConvert.ToString(resetCtr));
            }
            if (WriteXmlOption.All == option)
            {
                // When rn is empty but dn is not, the value written is derived from dn. The
                // balancing-group regex removes the longest prefix that ends in a slash at bracket
                // depth zero. For "a/b/x-[c/d]", the slash inside the brackets is at depth one and
                // cannot end the prefix, so "a/b/" is removed and "x-[c/d]" is written. If both
                // are empty, the empty rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("siList", siList);
            }
            if (WriteXmlOption.All == option)
            {
                // status is an inherited member and is the only attribute whose metadata is
                // ReadWrite. It is still gated on All like the others.
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("txT", txT);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("usage", usage);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("userCfgdFlags", System.Xml.XmlConvert.ToString(userCfgdFlags));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("vdcId", System.Xml.XmlConvert.ToString(vdcId));
            }
            // Called before WriteEndElement so that the children nest inside this element. The
            // same option is passed down, so children are filtered by the same dirty rule.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. On return, the
        /// reader is on this element's end tag, or still inside the start tag's attributes when the
        /// element was empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement is false. Reading it later would make an empty element
            // look open, and the child loop would then consume the following siblings.
            bool wasEmpty = r.IsEmptyElement;
            // The handle is set before any attribute is read and is passed unchanged to every
            // child created below.
            SetHandle(Acihandle);
            // Visits every attribute in document order. Names are matched case-sensitively, so
            // "AccessVlan" would fall to the default branch rather than set accessVlan.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "accessVlan":
                            this.accessVlan = r.Value;
                            break;
                        case "allowedVlans":
                            this.allowedVlans = r.Value;
                            break;
                        case "backplaneMac":
                            this.backplaneMac = r.Value;
                            break;
                        case "bundleBupId":
                            // XmlConvert.ToUInt32 throws on input such as "-1" or "4294967296".
                            // The catch below keeps the raw text, and this field keeps its earlier
                            // value.
                            this.bundleBupId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "bundleIndex":
                            this.bundleIndex = r.Value;
                            break;
                        case "cfgAccessVlan":
                            this.cfgAccessVlan = r.Value;
                            break;
                        case "cfgNativeVlan":
                            this.cfgNativeVlan = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "currErrIndex":
                            this.currErrIndex = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "diags":
                            this.diags = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "encap":
                            this.encap = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "errDisTimerRunning":
                            this.errDisTimerRunning = r.Value;
                            break;
                        case "errVlanStatusHt":
                            this.errVlanStatusHt = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "errVlans":
                            this.errVlans = r.Value;
                            break;
                        case "hwBdId":
                            this.hwBdId = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "intfT":
                            this.intfT = r.Value;
                            break;
                        case "iod":
                            // Parsed as 64-bit, so values up to 18446744073709551615 load without
                            // overflow.
                            this.iod = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastErrors":
                            this.lastErrors = r.Value;
                            break;
                        case "lastLinkStChg":
                            this.lastLinkStChg = r.Value;
                            break;
                        case "media":
                            this.media = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "nativeVlan":
                            this.nativeVlan = r.Value;
                            break;
                        case "numOfSI":
                            this.numOfSI = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operBitset":
                            this.operBitset = r.Value;
                            break;
                        case "operDceMode":
                            this.operDceMode = r.Value;
                            break;
                        case "operDuplex":
                            this.operDuplex = r.Value;
                            break;
                        case "operEEERxWkTime":
                            this.operEEERxWkTime = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operEEEState":
                            this.operEEEState = r.Value;
                            break;
                        case "operEEETxWkTime":
                            this.operEEETxWkTime = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operErrDisQual":
                            this.operErrDisQual = r.Value;
                            break;
                        case "operFlowCtrl":
                            this.operFlowCtrl = r.Value;
                            break;
                        case "operMdix":
                            this.operMdix = r.Value;
                            break;
                        case "operMode":
                            this.operMode = r.Value;
                            break;
                        case "operPhyEnSt":
                            this.operPhyEnSt = r.Value;
                            break;
                        case "operRouterMac":
                            this.operRouterMac = r.Value;
                            break;
                        case "operSpeed":
                            this.operSpeed = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "operStQual":
                            this.operStQual = r.Value;
                            break;
                        case "operStQualCode":
                            this.operStQualCode = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "operVlans":
                            this.operVlans = r.Value;
                            break;
                        case "osSum":
                            this.osSum = r.Value;
                            break;
                        case "portCfgWaitFlags":
                            this.portCfgWaitFlags = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "primaryVlan":
                            this.primaryVlan = r.Value;
                            break;
                        case "resetCtr":
                            this.resetCtr = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        // When rn is empty but dn is already known, rn is taken from the dn's last
                        // path segment. This only works if the dn attribute came earlier in the
                        // same element.
                        case "rn":
                            // If both the rn attribute and the dn already read are empty, the
                            // empty attribute value itself is stored.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "siList":
                            this.siList = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txT":
                            this.txT = r.Value;
                            break;
                        case "usage":
                            this.usage = r.Value;
                            break;
                        case "userCfgdFlags":
                            this.userCfgdFlags = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "vdcId":
                            // ToUInt16 overflows above 65535, for example on "65536", and that
                            // value then ends up in xtraProperty through the catch.
                            this.vdcId = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unrecognised attributes are kept under the key that
                            // Utils.FirstCharUpper returns for their name. If Add throws, for
                            // example because the key already exists, the catch below stores the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Reached when a numeric conversion or the Add in the default branch throws.
                    // The indexer assignment records the raw text under the same key form, and the
                    // loop then moves on to the next attribute instead of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither children nor an end tag, so reading further would
            // consume nodes that belong to the parent or to siblings.
            if (wasEmpty)
            {
                return;
            }
            // Walks the element's content after the attributes. Read moves the reader off the last
            // attribute and onto the first content node.
            while (r.Read())
            {
                // The first end tag seen here is taken as this element's own. That holds because
                // each child's LoadFromXml consumes its content through its own end tag, as this
                // method does, before control comes back.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The class is chosen only by the element name. The child is added to the
                // collection before it loads, so if its load throws, a partly filled child remains
                // in the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal "None", whatever the dn or parent. String.Format with no
        /// arguments returns the format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
    }
}
