/*
 * Holds the attribute values of one managed object whose relative name is "tarepg-" followed by
 * its scope, and converts it to and from a "monEPGTarget" XML element. The writable properties
 * Descr, Name and Scope check each new value against a pattern before storing it, then set a bit
 * in dirtyMask0. WriteXml in Dirty mode reads those bits to emit only changed attributes, while
 * All mode also emits the read-only ones. LoadFromXml writes the fields directly, so loaded values
 * are neither validated nor marked dirty, and it builds child objects through ClassFactory. The
 * static meta fields describe each property and the class as data for code that inspects types
 * generically.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Xml.Schema;

    /// <summary>
    /// An instance is built empty or attached to a parent, filled either through setters or by
    /// LoadFromXml, and serialized with WriteXml; the same dirtyMask0 ties the setters to
    /// Dirty-mode output.
    /// </summary>
    public class MonEPGTarget : ManagedObject {
    
        // Attribute of MonEPGTarget class
        private String childAction;
        /// <summary>
        /// Fields from here to uid mirror XML attributes one to one; LoadFromXml assigns them
        /// directly and WriteXml reads them back under the same attribute names.
        /// </summary>
        private String descr;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String name;
        private String scope;
        /// <summary>
        /// Holds a 16-bit value because LoadFromXml parses it with XmlConvert.ToUInt16, so text
        /// outside 0 to 65535 never reaches this field.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bits 4 to 6 belong to this class's own writable attributes; bits 0 to 3 are tested
        /// inline in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const UInt32 FLD_MASK0_DESCR = (UInt32)1 << 4;
        private const UInt32 FLD_MASK0_NAME = (UInt32)1 << 5;
        private const UInt32 FLD_MASK0_SCOPE = (UInt32)1 << 6;
        
        /// <summary>
        /// Combining all seven bits lets MarkDirty flag every attribute at once, e.g.
        /// 0x10|0x20|0x40|0x0F = 0x7F.
        /// </summary>
        private const UInt32 FLD_MASK0 = FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_SCOPE | (UInt32)1 << 0 | (UInt32)1 << 1 | (UInt32)1 << 2 | (UInt32)1 << 3;

        public MonEPGTarget() {
            
        }
        /// <summary>
        /// The object is first given its parent and then registered in the parent's collection, so
        /// both directions of the link exist once construction returns.
        /// </summary>
        public MonEPGTarget(ManagedObject pMo) : this() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = { "admin", "ops", "tenant-protocol-ops", };

        /// <summary>
        /// The pattern string equals the one in the Descr RegularExpression attribute except for
        /// the ^ and $ anchors, so both checks accept the same text.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295", });
        /// <summary>
        /// The allowed-value list here matches the alternation in the Scope RegularExpression
        /// attribute, and Scope is the naming property that MakeRn places in the relative name.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "aaaDomainRef", "actrlMgmtRule", "actrlPfxEntry", "actrlRsToStsVNode", "actrlRule", "actrlSnmpRule", "bgpPeerP", "bgpRsPeerPfxPol", "callhomeRsDestGroup", "callhomeRsQueryGroupRel", "callhomeSrc", "compDNic", "compEpPConn", "compVNic", "compVm", "dbgacAnyToEp", "dbgacEpToAny", "dbgacEpToEp", "dbgacEpToEpg", "dbgacEpToExt", "dbgacEpgToEp", "dbgacEpgToEpg", "dbgacEpgToIp", "dbgacExtToEp", "dbgacFromEpgSummary", "dbgacIpToEpg", "dbgacRsFromEp", "dbgacRsFromEpForEpToEpg", "dbgacRsFromEpIp", "dbgacRsFromEpIpForEpToEpg", "dbgacRsFromEpg", "dbgacRsFromLDevForExtToEp", "dbgacRsFromLDevForIpToEpg", "dbgacRsToEp", "dbgacRsToEpForEpToEp", "dbgacRsToEpForEpgToEp", "dbgacRsToEpIp", "dbgacRsToEpIpForEpToEp", "dbgacRsToEpIpForEpgToEp", "dbgacRsToEpg", "dbgacRsToEpgForEpgToEpg", "dbgacRsToLDevForEpToExt", "dbgacRsToLDevForEpgToIp", "dbgacTenantSpaceCmnDef", "dbgacToEpgSummary", "defaultValue", "dhcpCRelPg", "dhcpDiscNode", "dhcpLbl", "dhcpLblDef", "dhcpOptionDef", "dhcpPRelPg", "dhcpRelayP", "dhcpRsDhcpOptionPol", "dhcpRsLblDefToRelayP", "dhcpRsProv", "dnsLblDef", "dnsRsDnsProfile", "eventSevAsnP", "faultSevAsnP", "fileRsARemoteHostToEpp", "fmcastTree", "fvAEPg", "fvAp", "fvAttEntPDepl", "fvAttEntityPathAtt", "fvBD", "fvBDConfigIssues", "fvBDDef", "fvBrEpP", "fvCollectionCont", "fvConnDef", "fvCtrctCtxDefCont", "fvCtx", "fvCtxConfigIssues", "fvCtxDef", "fvDomCont", "fvDomDef", "fvDyPathAtt", "fvEpCont", "fvEpDef", "fvEpDefRef", "fvEpP", "fvEpPCont", "fvExtStPathAtt", "fvIfConn", "fvInBEpP", "fvInstPEpP", "fvLocale", "fvMgmtDepl", "fvNwIssues", "fvOoBEpP", "fvPolDeliveryStatus", "fvRInfoHolder", "fvRsABDPolMonPol", "fvRsAEPgMonPol", "fvRsApMonPol", "fvRsBDSubnetToOut", "fvRsBDSubnetToProfile", "fvRsBDToOut", "fvRsBDToProfile", "fvRsBDToRelayP", "fvRsBd", "fvRsBdFloodTo", "fvRsBdToEpRet", "fvRsBgpCtxPol", "fvRsCons", "fvRsConsIf", "fvRsCtx", "fvRsCtxMcastTo", "fvRsCtxMonPol", "fvRsCtxToEpRet", "fvRsCustQosPol", "fvRsDomAtt", "fvRsDomDefNsLocal", "fvRsIgmpsn", "fvRsNodePortAtt", "fvRsOspfCtxPol", "fvRsProtBy", "fvRsProv", "fvRsStGrpAtt", "fvRsStPathAtt", "fvRsTenantMonPol", "fvRsTnDenyRule", "fvRsVNode", "fvRtDestEpg", "fvRtProv", "fvRtdEpP", "fvStCEp", "fvStPathAtt", "fvSubnet", "fvSubnetBDDefCont", "fvSvcBD", "fvSvcEpP", "fvTabooCtxDefCont", "fvTenant", "fvTunDef", "fvTunDefRef", "fvVDEp", "infraCEPg", "infraClP", "infraPEPg", "infraProvP", "infraRsInfraBD", "infraRsVipAddrNs", "infraRsVlanNs", "l2BD", "l2RsDot1pRuleAtt", "l2RsDscpRuleAtt", "l2RsPathDomAtt", "l2extDomDef", "l2extInstP", "l2extOut", "l2extRsEBd", "l2extRsL2DomAtt", "l3Ctx", "l3EncRtdIf", "l3Inst", "l3extDomDef", "l3extEncapLocale", "l3extExtEncapDef", "l3extInstP", "l3extLIfP", "l3extLNodeP", "l3extOut", "l3extRsEctx", "l3extRsL3DomAtt", "l3extRsSubnetToProfile", "l3extSubnet", "l3extSubnetDef", "mgmtCollectionCont", "mgmtExtMgmtEntity", "mgmtInB", "mgmtInstP", "mgmtInstPDef", "mgmtMgmtP", "mgmtNodeDef", "mgmtOoB", "mgmtRsInstPCtx", "mgmtRsMgmtBD", "mgmtRsOoBCons", "mgmtRsOoBCtx", "mgmtRsOoBProv", "mgmtZoneDef", "monEPGPol", "monEPGTarget", "opflexIDEp", "ospfIfP", "ospfRsIfPol", "resConsumer", "rtctrlCtxP", "rtctrlProfile", "rtctrlRsCtxPToSubjP", "rtctrlRsScopeToAttrP", "rtctrlScope", "snmpRsDestGroup", "snmpSrc", "spanDest", "spanDestGrp", "spanEpgSummary", "spanRsDestEpg", "spanRsDestPathEp", "spanRsDestToVPort", "spanRsDestToVPortDef", "spanRsProvDestGrp", "spanRsProvToVDestGrp", "spanRsSrcToBD", "spanRsSrcToBDDef", "spanRsSrcToCtx", "spanRsSrcToCtxDef", "spanRsSrcToEpP", "spanRsSrcToEpg", "spanRsSrcToPathEp", "spanRsSrcToVPort", "spanRsSrcToVPortDef", "spanRsVsrcToEpg", "spanSpanLbl", "spanSpanLblDef", "spanSpanProv", "spanSrc", "spanSrcDef", "spanSrcGrp", "spanSrcGrpDef", "spanTaskParam", "spanVDest", "spanVDestGrp", "spanVSpanProv", "spanVSrc", "spanVSrcDef", "spanVSrcGrp", "spanVSrcGrpDef", "statsDestP", "statsExportP", "statsReportable", "sviIf", "syslogRsDestGroup", "syslogSrc", "tagAliasDelInst", "tagInst", "traceroutepRsTrEpDst", "traceroutepRsTrEpIpDst", "traceroutepRsTrEpIpSrc", "traceroutepRsTrEpSrc", "traceroutepTrEp", "unspecified", "vlanCktEp", "vnsAbsCfgRel", "vnsAbsConnection", "vnsAbsDevCfg", "vnsAbsFolder", "vnsAbsFuncCfg", "vnsAbsFuncConn", "vnsAbsFuncProf", "vnsAbsFuncProfContr", "vnsAbsFuncProfGrp", "vnsAbsGraph", "vnsAbsGrpCfg", "vnsAbsNode", "vnsAbsParam", "vnsAbsTermNodeCon", "vnsAbsTermNodeProv", "vnsCDev", "vnsCFolder", "vnsCIf", "vnsCMgmt", "vnsCParam", "vnsCRel", "vnsCfgRelInst", "vnsConnectionInst", "vnsCtrlrEp", "vnsCtrlrMgmtPol", "vnsDevCfgInst", "vnsDevFolder", "vnsDevParam", "vnsEPgDef", "vnsEPpInfo", "vnsFolderInst", "vnsFuncCfgInst", "vnsFuncConnInst", "vnsGFolder", "vnsGParam", "vnsGRel", "vnsGraphInst", "vnsGrpCfgInst", "vnsInTerm", "vnsLDevCtx", "vnsLDevIf", "vnsLDevIfLIf", "vnsLDevInst", "vnsLDevVip", "vnsLIf", "vnsLIfCtx", "vnsLIfHint", "vnsLIfHintInst", "vnsLegVNode", "vnsMgmtLIf", "vnsNodeInst", "vnsNodeInstDef", "vnsOutTerm", "vnsParamInst", "vnsRsALDevToDomP", "vnsRsALDevToPhysDomP", "vnsRsALDevToVxlanInstP", "vnsRsAbsConnectionConns", "vnsRsCIfAtt", "vnsRsCIfPathAtt", "vnsRsCfgToConn", "vnsRsCfgToVConn", "vnsRsConnToCtxTerm", "vnsRsConnToCtxTermInst", "vnsRsConnToFlt", "vnsRsConnToFltInst", "vnsRsConnToLIfInst", "vnsRsDefaultScopeToTerm", "vnsRsDevEpg", "vnsRsDevFolderToMFolder", "vnsRsEPpInfoToBD", "vnsRsFolderInstToMFolder", "vnsRsLDevCtxToLDev", "vnsRsLDevInst", "vnsRsLIfCtxToBD", "vnsRsLIfCtxToLIf", "vnsRsLdevIfToLDev", "vnsRsMConnAtt", "vnsRsMConnAttInst", "vnsRsMDevAtt", "vnsRsMetaIf", "vnsRsMgmtAddr", "vnsRsNodeInstToLDevCtx", "vnsRsNodeToAbsFuncProf", "vnsRsNodeToMFunc", "vnsRsProfToMFunc", "vnsRsScopeToTerm", "vnsRsTermToAny", "vnsRsTermToEPg", "vnsTermConnInst", "vnsTermNodeInst", "vxlanCktEp", "vzAny", "vzBrCP", "vzCPIf", "vzCollectionCont", "vzCollectionDef", "vzConsDef", "vzCtrctEPgCont", "vzCtrctEntityDef", "vzDirAssDef", "vzERFltP", "vzEpgAnyDef", "vzFilter", "vzFromEPg", "vzInTerm", "vzIntDef", "vzOOBBrCP", "vzOutTerm", "vzProvDef", "vzRFltP", "vzRsAnyToCons", "vzRsAnyToConsIf", "vzRsAnyToProv", "vzRsDenyRule", "vzRsFiltAtt", "vzRsFiltGraphAtt", "vzRsGraphAtt", "vzRsIf", "vzRsInTermGraphAtt", "vzRsOutTermGraphAtt", "vzRsSubjFiltAtt", "vzRsSubjGraphAtt", "vzSubj", "vzSubjDef", "vzTSubj", "vzTaboo", "vzToEPg", }, new string[] { "0-4294967295", });
        /// <summary>
        /// The pattern allows up to three comma-joined words from created, modified and deleted,
        /// e.g. "created,modified" matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295", });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295", });

        /// <summary>
        /// Setting every bit makes a later Dirty-mode WriteXml emit descr, dn, name, rn, scope,
        /// status and the extra properties, as if each had been changed.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
    
        
        /// <summary>
        /// Only LoadFromXml sets this; there is no setter, and WriteXml emits it only in All mode.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public String Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // Validation runs before the bit is set and the field assigned, so a value that
                // fails throws a ValidationException and leaves both untouched. A
                // RegularExpressionAttribute counts null and an empty string as valid, so those
                // pass. A text of 129 allowed characters fails the 0-to-128 length limit.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Descr"});
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }

        public String LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public String ModTs {
            get {
                return this.modTs;
            }
        }

        public String MonPolDn {
            get {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Allows only letters, digits, hyphen, dot, colon and underscore, up to 64 characters;
        /// "epg-1" passes, while "epg 1" throws because of the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public String Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // As with Descr, a rejected value throws before dirtyMask0 or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"});
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }

        /// <summary>
        /// The anchored alternation means only an exact listed word is accepted: "fvBD" passes,
        /// "fvbd" or "fvBD2" throws, and null or empty passes as with every
        /// RegularExpressionAttribute.
        /// </summary>
        [RegularExpression("^(aaaDomainRef|actrlMgmtRule|actrlPfxEntry|actrlRsToStsVNode|actrlRule|actrlSnmpRule|bgpPeerP|bgpRsPeerPfxPol|callhomeRsDestGroup|callhomeRsQueryGroupRel|callhomeSrc|compDNic|compEpPConn|compVNic|compVm|dbgacAnyToEp|dbgacEpToAny|dbgacEpToEp|dbgacEpToEpg|dbgacEpToExt|dbgacEpgToEp|dbgacEpgToEpg|dbgacEpgToIp|dbgacExtToEp|dbgacFromEpgSummary|dbgacIpToEpg|dbgacRsFromEp|dbgacRsFromEpForEpToEpg|dbgacRsFromEpIp|dbgacRsFromEpIpForEpToEpg|dbgacRsFromEpg|dbgacRsFromLDevForExtToEp|dbgacRsFromLDevForIpToEpg|dbgacRsToEp|dbgacRsToEpForEpToEp|dbgacRsToEpForEpgToEp|dbgacRsToEpIp|dbgacRsToEpIpForEpToEp|dbgacRsToEpIpForEpgToEp|dbgacRsToEpg|dbgacRsToEpgForEpgToEpg|dbgacRsToLDevForEpToExt|dbgacRsToLDevForEpgToIp|dbgacTenantSpaceCmnDef|dbgacToEpgSummary|defaultValue|dhcpCRelPg|dhcpDiscNode|dhcpLbl|dhcpLblDef|dhcpOptionDef|dhcpPRelPg|dhcpRelayP|dhcpRsDhcpOptionPol|dhcpRsLblDefToRelayP|dhcpRsProv|dnsLblDef|dnsRsDnsProfile|eventSevAsnP|faultSevAsnP|fileRsARemoteHostToEpp|fmcastTree|fvAEPg|fvAp|fvAttEntPDepl|fvAttEntityPathAtt|fvBD|fvBDConfigIssues|fvBDDef|fvBrEpP|fvCollectionCont|fvConnDef|fvCtrctCtxDefCont|fvCtx|fvCtxConfigIssues|fvCtxDef|fvDomCont|fvDomDef|fvDyPathAtt|fvEpCont|fvEpDef|fvEpDefRef|fvEpP|fvEpPCont|fvExtStPathAtt|fvIfConn|fvInBEpP|fvInstPEpP|fvLocale|fvMgmtDepl|fvNwIssues|fvOoBEpP|fvPolDeliveryStatus|fvRInfoHolder|fvRsABDPolMonPol|fvRsAEPgMonPol|fvRsApMonPol|fvRsBDSubnetToOut|fvRsBDSubnetToProfile|fvRsBDToOut|fvRsBDToProfile|fvRsBDToRelayP|fvRsBd|fvRsBdFloodTo|fvRsBdToEpRet|fvRsBgpCtxPol|fvRsCons|fvRsConsIf|fvRsCtx|fvRsCtxMcastTo|fvRsCtxMonPol|fvRsCtxToEpRet|fvRsCustQosPol|fvRsDomAtt|fvRsDomDefNsLocal|fvRsIgmpsn|fvRsNodePortAtt|fvRsOspfCtxPol|fvRsProtBy|fvRsProv|fvRsStGrpAtt|fvRsStPathAtt|fvRsTenantMonPol|fvRsTnDenyRule|fvRsVNode|fvRtDestEpg|fvRtProv|fvRtdEpP|fvStCEp|fvStPathAtt|fvSubnet|fvSubnetBDDefCont|fvSvcBD|fvSvcEpP|fvTabooCtxDefCont|fvTenant|fvTunDef|fvTunDefRef|fvVDEp|infraCEPg|infraClP|infraPEPg|infraProvP|infraRsInfraBD|infraRsVipAddrNs|infraRsVlanNs|l2BD|l2RsDot1pRuleAtt|l2RsDscpRuleAtt|l2RsPathDomAtt|l2extDomDef|l2extInstP|l2extOut|l2extRsEBd|l2extRsL2DomAtt|l3Ctx|l3EncRtdIf|l3Inst|l3extDomDef|l3extEncapLocale|l3extExtEncapDef|l3extInstP|l3extLIfP|l3extLNodeP|l3extOut|l3extRsEctx|l3extRsL3DomAtt|l3extRsSubnetToProfile|l3extSubnet|l3extSubnetDef|mgmtCollectionCont|mgmtExtMgmtEntity|mgmtInB|mgmtInstP|mgmtInstPDef|mgmtMgmtP|mgmtNodeDef|mgmtOoB|mgmtRsInstPCtx|mgmtRsMgmtBD|mgmtRsOoBCons|mgmtRsOoBCtx|mgmtRsOoBProv|mgmtZoneDef|monEPGPol|monEPGTarget|opflexIDEp|ospfIfP|ospfRsIfPol|resConsumer|rtctrlCtxP|rtctrlProfile|rtctrlRsCtxPToSubjP|rtctrlRsScopeToAttrP|rtctrlScope|snmpRsDestGroup|snmpSrc|spanDest|spanDestGrp|spanEpgSummary|spanRsDestEpg|spanRsDestPathEp|spanRsDestToVPort|spanRsDestToVPortDef|spanRsProvDestGrp|spanRsProvToVDestGrp|spanRsSrcToBD|spanRsSrcToBDDef|spanRsSrcToCtx|spanRsSrcToCtxDef|spanRsSrcToEpP|spanRsSrcToEpg|spanRsSrcToPathEp|spanRsSrcToVPort|spanRsSrcToVPortDef|spanRsVsrcToEpg|spanSpanLbl|spanSpanLblDef|spanSpanProv|spanSrc|spanSrcDef|spanSrcGrp|spanSrcGrpDef|spanTaskParam|spanVDest|spanVDestGrp|spanVSpanProv|spanVSrc|spanVSrcDef|spanVSrcGrp|spanVSrcGrpDef|statsDestP|statsExportP|statsReportable|sviIf|syslogRsDestGroup|syslogSrc|tagAliasDelInst|tagInst|traceroutepRsTrEpDst|traceroutepRsTrEpIpDst|traceroutepRsTrEpIpSrc|traceroutepRsTrEpSrc|traceroutepTrEp|unspecified|vlanCktEp|vnsAbsCfgRel|vnsAbsConnection|vnsAbsDevCfg|vnsAbsFolder|vnsAbsFuncCfg|vnsAbsFuncConn|vnsAbsFuncProf|vnsAbsFuncProfContr|vnsAbsFuncProfGrp|vnsAbsGraph|vnsAbsGrpCfg|vnsAbsNode|vnsAbsParam|vnsAbsTermNodeCon|vnsAbsTermNodeProv|vnsCDev|vnsCFolder|vnsCIf|vnsCMgmt|vnsCParam|vnsCRel|vnsCfgRelInst|vnsConnectionInst|vnsCtrlrEp|vnsCtrlrMgmtPol|vnsDevCfgInst|vnsDevFolder|vnsDevParam|vnsEPgDef|vnsEPpInfo|vnsFolderInst|vnsFuncCfgInst|vnsFuncConnInst|vnsGFolder|vnsGParam|vnsGRel|vnsGraphInst|vnsGrpCfgInst|vnsInTerm|vnsLDevCtx|vnsLDevIf|vnsLDevIfLIf|vnsLDevInst|vnsLDevVip|vnsLIf|vnsLIfCtx|vnsLIfHint|vnsLIfHintInst|vnsLegVNode|vnsMgmtLIf|vnsNodeInst|vnsNodeInstDef|vnsOutTerm|vnsParamInst|vnsRsALDevToDomP|vnsRsALDevToPhysDomP|vnsRsALDevToVxlanInstP|vnsRsAbsConnectionConns|vnsRsCIfAtt|vnsRsCIfPathAtt|vnsRsCfgToConn|vnsRsCfgToVConn|vnsRsConnToCtxTerm|vnsRsConnToCtxTermInst|vnsRsConnToFlt|vnsRsConnToFltInst|vnsRsConnToLIfInst|vnsRsDefaultScopeToTerm|vnsRsDevEpg|vnsRsDevFolderToMFolder|vnsRsEPpInfoToBD|vnsRsFolderInstToMFolder|vnsRsLDevCtxToLDev|vnsRsLDevInst|vnsRsLIfCtxToBD|vnsRsLIfCtxToLIf|vnsRsLdevIfToLDev|vnsRsMConnAtt|vnsRsMConnAttInst|vnsRsMDevAtt|vnsRsMetaIf|vnsRsMgmtAddr|vnsRsNodeInstToLDevCtx|vnsRsNodeToAbsFuncProf|vnsRsNodeToMFunc|vnsRsProfToMFunc|vnsRsScopeToTerm|vnsRsTermToAny|vnsRsTermToEPg|vnsTermConnInst|vnsTermNodeInst|vxlanCktEp|vzAny|vzBrCP|vzCPIf|vzCollectionCont|vzCollectionDef|vzConsDef|vzCtrctEPgCont|vzCtrctEntityDef|vzDirAssDef|vzERFltP|vzEpgAnyDef|vzFilter|vzFromEPg|vzInTerm|vzIntDef|vzOOBBrCP|vzOutTerm|vzProvDef|vzRFltP|vzRsAnyToCons|vzRsAnyToConsIf|vzRsAnyToProv|vzRsDenyRule|vzRsFiltAtt|vzRsFiltGraphAtt|vzRsGraphAtt|vzRsIf|vzRsInTermGraphAtt|vzRsOutTermGraphAtt|vzRsSubjFiltAtt|vzRsSubjGraphAtt|vzSubj|vzSubjDef|vzTSubj|vzTaboo|vzToEPg)$")]
        public String Scope
        {
            get
            {
                return this.scope;
            }

            set
            {
                // Changing Scope also changes what MakeRn returns, since the relative name is
                // built from this field.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Scope"});
                this.dirtyMask0 |= FLD_MASK0_SCOPE;
                this.scope = value;
            }
        }

        public ushort Uid {
            get {
                return this.uid;
            }
        }

        
    
        
        /// <summary>
        /// Appends without checking for duplicates, so adding the same object twice leaves it in
        /// the child list twice.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name to "monEPGTarget"; the overload below accepts any element
            // name for other callers.
            WriteXml(w, "monEPGTarget", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that IsDirty reports as unchanged writes nothing at all, not
            // even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs, monPolDn and uid are written only for All; any other
            // option, including Dirty, leaves them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // Each "option != Dirty || bit" test writes the attribute for every option except
            // Dirty, and under Dirty only when its bit is set; e.g. after setting only Name, the
            // mask holds just 0x20, so descr is skipped.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_DESCR))
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & ((UInt32)1 << 0)))
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_NAME))
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & ((UInt32)1 << 1)))
            {
                // When rn is empty but dn is set, the rn is taken from dn by deleting everything
                // up to the last "/" that lies outside square brackets. The balancing group d
                // counts open brackets and (?(d)(?!)) rejects a slash inside them. For
                // "uni/tn-a/tarepg-fvBD" this yields "tarepg-fvBD", and for
                // "uni/tn-a/rsx-[uni/tn-b]" it yields "rsx-[uni/tn-b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & FLD_MASK0_SCOPE))
            {
                w.WriteAttributeString("scope", this.scope);
            }

            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & ((UInt32)1 << 2)))
            {
                w.WriteAttributeString("status", this.status);
            }

            // When a uid value was kept as an extra property under the key "Uid", the loop below
            // writes it, so this typed write is skipped to avoid a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }

            // Extra properties collected by LoadFromXml are written back with their first letter
            // lowered, restoring the attribute names that were capitalized on load.
            if (option != WriteXmlOption.Dirty || 0 != (this.dirtyMask0 & ((UInt32)1 << 3)))
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Child elements are written inside this element before it is closed, so they nest
            // under it in the output.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop moves the reader onto the attributes, because the
            // element's own flag is the one that matters for the early return below.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and also passed to each child's LoadFromXml
            // below, so the whole loaded tree shares it.
            this.SetHandle(Acihandle);

            // Fields are assigned directly rather than through the setters, so loaded values skip
            // pattern checks and leave dirtyMask0 unchanged.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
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

                        case "rn":
                            // An empty rn is derived from dn with the same regex as in WriteXml,
                            // but only when dn was read earlier among this element's attributes;
                            // if rn comes before dn, the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "scope":
                            this.scope = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or is
                            // outside 0 to 65535, e.g. "70000", which sends the value to the catch
                            // block below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept under a name with its first letter
                            // raised, so that WriteXml can emit them again.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any assignment that throws keeps the raw text as an extra property, with the
                    // indexer overwriting an existing key; a bad uid therefore survives as text
                    // under "Uid", which WriteXml then checks.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag to stop at, so reading further would consume
            // the content that follows it.
            if (empty)
            {
                return;
            }

            // Each child element is created and loaded in turn until an end element appears. This
            // relies on each child's LoadFromXml reading through its own end tag, so the first end
            // element seen here closes this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase b;
                // The element name selects the object type to create, and the object is added to
                // this object's children before it reads its own attributes and subtree.
                b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }

        }
        
    

        /// <summary>
        /// Follows the "tarepg-{scope}" template in Meta; a scope of "fvBD" gives "tarepg-fvBD",
        /// and a null scope formats as empty, giving "tarepg-".
        /// </summary>
        public override string MakeRn() {
            return string.Format("tarepg-{0}", this.scope);
        }

            

        /// <summary>
        /// Returns the fixed text "None" no matter what the object holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Bundles the class name, XML name, rn template, the names of permitted child classes, the
        /// access privileges and every property meta into one description for generic code.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonEPGTarget", "monEPGTarget", "tarepg-{scope}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeSrc", "EventSevAsnP", "FaultCounts", "FaultLcP", "FaultSevAsnP", "HealthInst", "HealthPol", "SnmpSrc", "StatsExportP", "StatsHierColl", "StatsReportable", "SyslogSrc", }, new string[] { "admin", "ops", "tenant-protocol-ops", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta, });
    }
}
