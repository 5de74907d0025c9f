/*
 * Holds one read-mostly record that is filled from an XML element, kept in a tree of parent and
 * child objects, and written back out as XML. LoadFromXml copies each known attribute into a
 * private string field, puts unknown attributes into the inherited xtraProperty store, and builds
 * child objects recursively from nested elements through ClassFactory. WriteXml reverses this: it
 * writes every attribute only when asked for all of them, then hands the same option to the
 * children. The static metadata objects describe each attribute and the record as a whole, and
 * MakeRn and MakePDn build the record's own relative name and its parent's name. The public
 * properties have getters only, so these values change only through LoadFromXml or, for oDn, the
 * two-argument constructor.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Runtime;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// Subject
    /// </summary>
    public class ResSubj : ManagedObject
    {
        /// <summary>
        /// Raw childAction attribute text from the last LoadFromXml. It is exposed only through a
        /// protected internal getter and has no entry in the property list given to Meta, but
        /// WriteXml still writes it whenever all attributes are requested.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Text from the ctxCount attribute, kept as a string. Nothing here parses it as a number,
        /// so any text, including an empty value, is stored and written back unchanged.
        /// </summary>
        private string ctxCount;

        /// <summary>
        /// Text from the lcOwn attribute. No constructor sets it, so it stays null until
        /// LoadFromXml meets that attribute.
        /// </summary>
        private string lcOwn;

        /// <summary>
        /// Timestamp text from the modTs attribute, stored exactly as received. The pattern carried
        /// by ModTsMeta is never applied when loading, so text that does not fit it is still kept
        /// and written back.
        /// </summary>
        private string modTs;

        /// <summary>
        /// Value of the name attribute. The public Name property has only a getter, so inside this
        /// class the field is set only by LoadFromXml.
        /// </summary>
        private string name;

        /// <summary>
        /// Text of the oCl attribute, stored as is. OClMeta lists class names for this property,
        /// but LoadFromXml does not check the loaded value against that list.
        /// </summary>
        private string oCl;

        /// <summary>
        /// Naming value of the record. MakeRn wraps it in brackets to form the relative name, and
        /// it is the only field a constructor can set. Example: oDn "uni/tn-a" gives the relative
        /// name "subj-[uni/tn-a]".
        /// </summary>
        private string oDn;

        /// <summary>
        /// Text of the operSt attribute as last loaded. Like the other fields it is null until an
        /// attribute of that name is read.
        /// </summary>
        private string operSt;

        /// <summary>
        /// Bit mask that MarkDirty copies into the inherited dirtyMask0. Its value 0xf has the four
        /// lowest bits set, which is 15 in decimal.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// Access Privilege
        /// </summary>
        public static string[] AccessPrivilege = new string[]{@"admin"};

        /// <summary>
        /// Metadata for CtxCount. Like each property description in this class, it pairs the C#
        /// property name with the XML attribute name (here "CtxCount" and "ctxCount"), gives the
        /// type as string, and sets an access level. This one is ReadOnly, which matches the
        /// getter-only property.
        /// </summary>
        public static readonly AciPropertyMeta CtxCountMeta = new AciPropertyMeta(@"CtxCount", @"ctxCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for dn, the record's full name. dn is not a field declared in this class.
        /// LoadFromXml and WriteXml use the inherited dn member, and both fall back on it to derive
        /// rn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(@"Dn", @"dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for lcOwn. The string array starting with "defaultValue" lists the values named
        /// for this property in its metadata. LoadFromXml stores whatever text arrives, whether or
        /// not it is in that list.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(@"LcOwn", @"lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", 
            "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for modTs. It carries a regular expression for a date and time of day, plus the
        /// values "defaultValue" and "never". The expression is stored as metadata only; no code in
        /// this class matches loaded text against it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(@"ModTs", @"modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", 
            "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for name, the only ReadWrite property besides status. Its pattern allows up to
        /// 64 characters drawn from letters, digits, hyphen, dot, colon and underscore;
        /// "node-1.a_b" fits, for example.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(@"Name", @"name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for oCl. The long string array lists class names, plus "defaultValue" and
        /// "unspecified", for this property. It serves code that reads the metadata; the loading
        /// and writing code in this class never consults it.
        /// </summary>
        public static readonly AciPropertyMeta OClMeta = new AciPropertyMeta(@"OCl", @"oCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"aaaADomainRef", "aaaADomainRefTask", "aaaAProvider", "aaaARbacRule", "aaaARetP", 
            "aaaAuthMethod", "aaaAuthRealm", "aaaBanner", "aaaChangePassword", "aaaChangeSshKey", 
            "aaaChangeX509Cert", "aaaConfig", "aaaConsoleAuth", "aaaCtrlrRetP", "aaaDefaultAuth", 
            "aaaDefinition", "aaaDomain", "aaaDomainAuth", "aaaDomainRef", "aaaDomainRolesTuple", 
            "aaaEp", "aaaFabricNodeRelnHolder", "aaaFactoryRole", "aaaIDomainRef", "aaaIDomainRefTask", 
            "aaaIRbacRule", "aaaKeyringRelnHolder", "aaaLdapEp", "aaaLdapProvider", "aaaLdapProviderGroup", 
            "aaaLoginDomain", "aaaModLR", "aaaPreLoginBanner", "aaaProviderGroup", "aaaProviderRef", 
            "aaaPwdProfile", "aaaRadiusEp", "aaaRadiusProvider", "aaaRadiusProviderGroup", "aaaRbacEp", 
            "aaaRbacEpRelnHolder", "aaaRbacRule", "aaaRealm", "aaaRemoteUser", "aaaRole", 
            "aaaRsDomainRef", "aaaRsFvEppInband", "aaaRsFvEppOob", "aaaRsKeyringRef", "aaaRsLoginDomain", 
            "aaaRsNginxFabricNode", "aaaRsPol", "aaaRsPreLoginBanner", "aaaRsRbacEp", "aaaRsSecProvToEpg", 
            "aaaRsUserEp", "aaaRsUserExportPolicy", "aaaRtAaaCtrlrRetP", "aaaRtDomainRef", "aaaRtLSubjToDomainRef", 
            "aaaRtLoginDomain", "aaaRtNodeAaaRecRetP", "aaaRtPreLoginBanner", "aaaRtRbacEp", "aaaRtResAuditSwRetP", 
            "aaaRtResAuthRealm", "aaaRtResLdapEp", "aaaRtResRadiusEp", "aaaRtResTacacsPlusEp", "aaaRtResUserEp", 
            "aaaRtScriptHandlerStateToDomainRef", "aaaRtSessionToDomainRef", "aaaRtTenantToDomainRef", "aaaRtUserEp", "aaaRtVDevDomainRefContToDomainRef", 
            "aaaRtVDevToDomainRef", "aaaSecRelnHolder", "aaaSessionLR", "aaaSshAuth", "aaaSwRetP", 
            "aaaSystemUser", "aaaTacacsPlusEp", "aaaTacacsPlusProvider", "aaaTacacsPlusProviderGroup", "aaaUser", 
            "aaaUserAction", "aaaUserCert", "aaaUserData", "aaaUserDomain", "aaaUserEp", 
            "aaaUserRole", "aaaUserTask", "acBank", "acEgrHit", "acEntity", 
            "acIngrHit", "acRule", "acRuleArp", "acRuleIp", "acRuleMac", 
            "actionACont", "actionAeSubj", "actionAppliancedirectorSubj", "actionBootmgrSubj", "actionConfelemSubj", 
            "actionCont", "actionDbgrSubj", "actionDbgrelemSubj", "actionDhcpdSubj", "actionEventmgrSubj", 
            "actionExtXMLApiSubj", "actionIdmgrSubj", "actionInst", "actionLCont", "actionLInst", 
            "actionLSubj", "actionMoContext", "actionNxosmockSubj", "actionObserverSubj", "actionObserverelemSubj", 
            "actionOpflexelemSubj", "actionOshSubj", "actionOspaelemSubj", "actionPolicyelemSubj", "actionPolicymgrSubj", 
            "actionRInst", "actionRsLSubjToDomainRef", "actionScripthandlerSubj", "actionSubj", "actionTopomgrSubj", 
            "actionVleafelemSubj", "actionVmmmgrSubj", "actionVtapSubj", "actrlARule", "actrlAuxEntry", 
            "actrlAuxFlt", "actrlAuxRule", "actrlAuxScope", "actrlAuxSt", "actrlEntity", 
            "actrlEntry", "actrlFlt", "actrlInst", "actrlMgmtAuxFlt", "actrlMgmtAuxRule", 
            "actrlMgmtRule", "actrlPfxEntry", "actrlRsAuxRule", "actrlRsRfltpConn", "actrlRsTenConn", 
            "actrlRsToEpgConn", "actrlRsToEpgProt", "actrlRsToStsVNode", "actrlRtAuxRule", "actrlRule", 
            "actrlRuleHit", "actrlRuleHit15min", "actrlRuleHit1d", "actrlRuleHit1h", "actrlRuleHit1mo", 
            "actrlRuleHit1qtr", "actrlRuleHit1w", "actrlRuleHit1year", "actrlRuleHit5min", "actrlRuleHitAg", 
            "actrlRuleHitAg15min", "actrlRuleHitAg1d", "actrlRuleHitAg1h", "actrlRuleHitAg1mo", "actrlRuleHitAg1qtr", 
            "actrlRuleHitAg1w", "actrlRuleHitAg1year", "actrlRuleHitAg5min", "actrlRuleHitAgHist", "actrlRuleHitAgHist15min", 
            "actrlRuleHitAgHist1d", "actrlRuleHitAgHist1h", "actrlRuleHitAgHist1mo", "actrlRuleHitAgHist1qtr", "actrlRuleHitAgHist1w", 
            "actrlRuleHitAgHist1year", "actrlRuleHitAgHist5min", "actrlRuleHitHist", "actrlRuleHitHist15min", "actrlRuleHitHist1d", 
            "actrlRuleHitHist1h", "actrlRuleHitHist1mo", "actrlRuleHitHist1qtr", "actrlRuleHitHist1w", "actrlRuleHitHist1year", 
            "actrlRuleHitHist5min", "actrlRuleHitPart", "actrlRuleHitPart15min", "actrlRuleHitPart1d", "actrlRuleHitPart1h", 
            "actrlRuleHitPart1mo", "actrlRuleHitPart1qtr", "actrlRuleHitPart1w", "actrlRuleHitPart1year", "actrlRuleHitPart5min", 
            "actrlRuleHitPartHist", "actrlRuleHitPartHist15min", "actrlRuleHitPartHist1d", "actrlRuleHitPartHist1h", "actrlRuleHitPartHist1mo", 
            "actrlRuleHitPartHist1qtr", "actrlRuleHitPartHist1w", "actrlRuleHitPartHist1year", "actrlRuleHitPartHist5min", "actrlScope", 
            "actrlSnmpRule", "actrlcapProv", "actrlcapRule", "adcomARwi", "adcomATsInfoUnit", 
            "adcomAcap", "adcomAwi", "adcomAwiCont", "adcomCtrlrHlth", "adcomDiffTime", 
            "adcomFnwi", "adcomFnwiCont", "adcomFormat", "adcomHlthMon", "adcomMsg", 
            "adcomNetIdent", "adcomRwiAp", "adcomRwiCont", "adcomRwiContAp", "adcomRwiContFn", 
            "adcomRwiFn", "adcomSrc", "adcomSvcHlth", "adcomTime", "adcomTsClusterSize", 
            "aibAdj", "aibAdjOwner", "aibDb", "aibDom", "aibEntity", 
            "arpAAdjEp", "arpAdjEp", "arpDb", "arpDbRec", "arpDom", 
            "arpDomStatsAdj", "arpDomStatsMisc", "arpDomStatsRx", "arpDomStatsTx", "arpEntity", 
            "arpIf", "arpIfStatsAdj", "arpIfStatsMisc", "arpIfStatsRx", "arpIfStatsTx", 
            "arpInst", "arpRtCtrlrAdjEpToStAdjEp", "arpRtEpDefRefToStAdjEp", "arpStAdjEp", "bgpAAsP", 
            "bgpACtxPol", "bgpAExtP", "bgpAPeerP", "bgpAPeerPfxPol", "bgpARoute", 
            "bgpAf", "bgpAsDef", "bgpAsItem", "bgpAsP", "bgpAsSeg", 
            "bgpAttNextHop", "bgpComm", "bgpCtxDef", "bgpCtxPol", "bgpDefRtLeakP", 
            "bgpDom", "bgpDomAf", "bgpDomClearDomLTask", "bgpDomClearDomRslt", "bgpEntity", 
            "bgpExtComm", "bgpExtDef", "bgpExtP", "bgpGr", "bgpGrSt", 
            "bgpInst", "bgpInstPol", "bgpInterLeakP", "bgpInvalidRREp", "bgpMaxPfxP", 
            "bgpNextHop", "bgpPath", "bgpPeer", "bgpPeerAf", "bgpPeerAfEntry", 
            "bgpPeerDef", "bgpPeerEntry", "bgpPeerEntryClearPeerLTask", "bgpPeerEntryClearPeerRslt", "bgpPeerEntryStats", 
            "bgpPeerEvents", "bgpPeerP", "bgpPeerPfxPol", "bgpRRNodePEp", "bgpRRP", 
            "bgpRegComm", "bgpRoute", "bgpRsPeerPfxPol", "bgpRtBgpCtxPol", "bgpRtCtrlP", 
            "bgpRtEppBgpCtxPol", "bgpRtPeerPfxPol", "bgpRtPodPGrpBGPRRP", "bgpRttEntry", "bgpRttP", 
            "bgpVpnRoute", "callhomeDest", "callhomeDestState", "callhomeGroup", "callhomeInvP", 
            "callhomeInvPTask", "callhomeInvTask", "callhomeInvTaskTask", "callhomeInvTrig", "callhomeProf", 
            "callhomeQuery", "callhomeQueryGroup", "callhomeRsDestGroup", "callhomeRsDestGroupRel", "callhomeRsInvScheduler", 
            "callhomeRsQueryGroupRel", "callhomeRtCallhomeInvPol", "callhomeRtDestGroup", "callhomeRtDestGroupRel", "callhomeRtInvPRef", 
            "callhomeRtInvPRefEvent", "callhomeRtQueryGroupRel", "callhomeSmtpServer", "callhomeSrc", "capCat", 
            "capDef", "capItem", "capProv", "capProvider", "capRule", 
            "cdpAIfPol", "cdpAddr", "cdpAdjEp", "cdpAdjStats", "cdpEntity", 
            "cdpIf", "cdpIfClearIfLTask", "cdpIfClearIfRslt", "cdpIfPol", "cdpIfPolDef", 
            "cdpIfStats", "cdpInst", "cdpInstPol", "cdpIntfAddr", "cdpMgmtAddr", 
            "cdpRtCdpIfPol", "cdpRtCdpIfPolCons", "cdpRtDefaultCdpIfPol", "cdpRtOverrideCdpIfPol", "cdpRtResCdpIfPol", 
            "cnwAggrIf", "cnwPhysIf", "cnwRsActiveIf", "cnwRsMbrIfs", "cnwRtActiveIf", 
            "cnwRtMbrIfs", "commComp", "commDefinition", "commHttp", "commHttps", 
            "commPol", "commRsKeyRing", "commRtCommPol", "commRtPol", "commRtResPol", 
            "commSetup", "commShell", "commSsh", "commTelnet", "commWeb", 
            "commWebProxy", "compAAppEpPD", "compAEpPD", "compASvcVM", "compAVNicPD", 
            "compAccessP", "compCont", "compContE", "compCtrlr", "compCtrlrContext", 
            "compCtrlrFsm", "compCtrlrP", "compCtrlrTask", "compDNic", "compDom", 
            "compDomP", "compElement", "compEntity", "compEpPConn", "compEpPConnContext", 
            "compEpPConnTask", "compEpPD", "compEpPDTask", "compHost", "compHostStats", 
            "compHostStats15min", "compHostStats1d", "compHostStats1h", "compHostStats1mo", "compHostStats1qtr", 
            "compHostStats1w", "compHostStats1year", "compHostStats5min", "compHostStatsHist", "compHostStatsHist15min", 
            "compHostStatsHist1d", "compHostStatsHist1h", "compHostStatsHist1mo", "compHostStatsHist1qtr", "compHostStatsHist1w", 
            "compHostStatsHist1year", "compHostStatsHist5min", "compHpNic", "compHpNicTask", "compHv", 
            "compHvTask", "compMgmtNic", "compMgmtNicTask", "compNic", "compObj", 
            "compPHost", "compPNic", "compPhys", "compPolCont", "compPolContTask", 
            "compPpNic", "compProv", "compProvP", "compRcvdBytes", "compRcvdBytes15min", 
            "compRcvdBytes1d", "compRcvdBytes1h", "compRcvdBytes1mo", "compRcvdBytes1qtr", "compRcvdBytes1w", 
            "compRcvdBytes1year", "compRcvdBytes5min", "compRcvdBytesHist", "compRcvdBytesHist15min", "compRcvdBytesHist1d", 
            "compRcvdBytesHist1h", "compRcvdBytesHist1mo", "compRcvdBytesHist1qtr", "compRcvdBytesHist1w", "compRcvdBytesHist1year", 
            "compRcvdBytesHist5min", "compRcvdErrPkts", "compRcvdErrPkts15min", "compRcvdErrPkts1d", "compRcvdErrPkts1h", 
            "compRcvdErrPkts1mo", "compRcvdErrPkts1qtr", "compRcvdErrPkts1w", "compRcvdErrPkts1year", "compRcvdErrPkts5min", 
            "compRcvdErrPktsHist", "compRcvdErrPktsHist15min", "compRcvdErrPktsHist1d", "compRcvdErrPktsHist1h", "compRcvdErrPktsHist1mo", 
            "compRcvdErrPktsHist1qtr", "compRcvdErrPktsHist1w", "compRcvdErrPktsHist1year", "compRcvdErrPktsHist5min", "compRcvdPkts", 
            "compRcvdPkts15min", "compRcvdPkts1d", "compRcvdPkts1h", "compRcvdPkts1mo", "compRcvdPkts1qtr", 
            "compRcvdPkts1w", "compRcvdPkts1year", "compRcvdPkts5min", "compRcvdPktsHist", "compRcvdPktsHist15min", 
            "compRcvdPktsHist1d", "compRcvdPktsHist1h", "compRcvdPktsHist1mo", "compRcvdPktsHist1qtr", "compRcvdPktsHist1w", 
            "compRcvdPktsHist1year", "compRcvdPktsHist5min", "compRsCtrlr", "compRsCtrlrP", "compRsCtrlrPTask", 
            "compRsCtrlrTask", "compRsDlPol", "compRsDom", "compRsDomP", "compRsHv", 
            "compRsMgmtPol", "compRsNicAdj", "compRsPhys", "compRsPpNic", "compRsProvP", 
            "compRsUlPol", "compRtCtrlr", "compRtDom", "compRtEpPD", "compRtHv", 
            "compRtHyper", "compRtNic", "compRtPhys", "compRtPpNic", "compRtVm", 
            "compStatsPol", "compStatsPolTask", "compSvcVMDef", "compTrnsmtdBytes", "compTrnsmtdBytes15min", 
            "compTrnsmtdBytes1d", "compTrnsmtdBytes1h", "compTrnsmtdBytes1mo", "compTrnsmtdBytes1qtr", "compTrnsmtdBytes1w", 
            "compTrnsmtdBytes1year", "compTrnsmtdBytes5min", "compTrnsmtdBytesHist", "compTrnsmtdBytesHist15min", "compTrnsmtdBytesHist1d", 
            "compTrnsmtdBytesHist1h", "compTrnsmtdBytesHist1mo", "compTrnsmtdBytesHist1qtr", "compTrnsmtdBytesHist1w", "compTrnsmtdBytesHist1year", 
            "compTrnsmtdBytesHist5min", "compTrnsmtdErrPkts", "compTrnsmtdErrPkts15min", "compTrnsmtdErrPkts1d", "compTrnsmtdErrPkts1h", 
            "compTrnsmtdErrPkts1mo", "compTrnsmtdErrPkts1qtr", "compTrnsmtdErrPkts1w", "compTrnsmtdErrPkts1year", "compTrnsmtdErrPkts5min", 
            "compTrnsmtdErrPktsHist", "compTrnsmtdErrPktsHist15min", "compTrnsmtdErrPktsHist1d", "compTrnsmtdErrPktsHist1h", "compTrnsmtdErrPktsHist1mo", 
            "compTrnsmtdErrPktsHist1qtr", "compTrnsmtdErrPktsHist1w", "compTrnsmtdErrPktsHist1year", "compTrnsmtdErrPktsHist5min", "compTrnsmtdPkts", 
            "compTrnsmtdPkts15min", "compTrnsmtdPkts1d", "compTrnsmtdPkts1h", "compTrnsmtdPkts1mo", "compTrnsmtdPkts1qtr", 
            "compTrnsmtdPkts1w", "compTrnsmtdPkts1year", "compTrnsmtdPkts5min", "compTrnsmtdPktsHist", "compTrnsmtdPktsHist15min", 
            "compTrnsmtdPktsHist1d", "compTrnsmtdPktsHist1h", "compTrnsmtdPktsHist1mo", "compTrnsmtdPktsHist1qtr", "compTrnsmtdPktsHist1w", 
            "compTrnsmtdPktsHist1year", "compTrnsmtdPktsHist5min", "compUni", "compUsrAccP", "compVNic", 
            "compVNicPDDef", "compVNicPDDefTask", "compVm", "compatCat", "compatCompFilter", 
            "compatCtlrFw", "compatCtlrHw", "compatExclusion", "compatFexFw", "compatFexHw", 
            "compatFilter", "compatFw", "compatHw", "compatLcFw", "compatLcHw", 
            "compatLfFilter", "compatRsFabRel", "compatRsNeighRel", "compatRsProtGRel", "compatRsSuppHw", 
            "compatRsUpgRel", "compatRsVmmCtrlrVerRel", "compatRtCatRel", "compatRtCatalog", "compatRtFabFw", 
            "compatRtFabRel", "compatRtNeighFw", "compatRtNeighRel", "compatRtProtGFw", "compatRtProtGRel", 
            "compatRtResCtrlrCompatCat", "compatRtSuppHw", "compatRtUpgRel", "compatRtVmmCtrlrVerRel", "compatSuppFw", 
            "compatSwitchFw", "compatSwitchHw", "compatVSwitchFw", "compatVmmCtrlrVer", "conditionCondP", 
            "conditionInfo", "conditionLoggable", "conditionNodePolGrp", "conditionRecord", "conditionRetP", 
            "conditionRsNodeAaaRecRetP", "conditionRsNodeEventRecRetP", "conditionRsNodeFaultRecRetP", "conditionRsNodeHealthRecRetP", "conditionSevAsnP", 
            "conditionSubj", "configABackupP", "configBackupStatusCont", "configExportJobTrig", "configExportP", 
            "configImportJobTrig", "configImportP", "configJob", "configJobCont", "configRsExportDestination", 
            "configRsExportScheduler", "configRsImportSource", "configRtDbgrConfigExportP", "configRtDbgrConfigImportP", "configSort", 
            "configSubJob", "coopAdjEp", "coopCitizenAdj", "coopCitizenAdjClearLTask", "coopCitizenAdjClearRslt", 
            "coopCoopRec", "coopCtxRec", "coopDb", "coopDom", "coopEntity", 
            "coopEp", "coopEpRec", "coopEpVpcRec", "coopGrp", "coopInst", 
            "coopIpAddr", "coopIpRec", "coopIpv4Rec", "coopIpv6Rec", "coopLeafRec", 
            "coopMcGrpRec", "coopMcGrpv4Rec", "coopMcGrpv6Rec", "coopMrtrRec", "coopNodePEp", 
            "coopOracleAdj", "coopOracleAdjClearLTask", "coopOracleAdjClearRslt", "coopPol", "coopRec", 
            "coopRep", "coopRepP", "coopRsCtx2Leaf", "coopRsMcgrp2Leaf", "coopRsMrtr2Leaf", 
            "coopRtCtx2Leaf", "coopRtMcgrp2Leaf", "coopRtMrtr2Leaf", "coopRtPodPGrpCoopP", "coopRtResCoopPol", 
            "coopShardSt", "coopVpcNodeRec", "coopVpcRec", "coppAllow", "coppAllow15min", 
            "coppAllow1d", "coppAllow1h", "coppAllow1mo", "coppAllow1qtr", "coppAllow1w", 
            "coppAllow1year", "coppAllow5min", "coppAllowHist", "coppAllowHist15min", "coppAllowHist1d", 
            "coppAllowHist1h", "coppAllowHist1mo", "coppAllowHist1qtr", "coppAllowHist1w", "coppAllowHist1year", 
            "coppAllowHist5min", "coppClass", "coppDrop", "coppDrop15min", "coppDrop1d", 
            "coppDrop1h", "coppDrop1mo", "coppDrop1qtr", "coppDrop1w", "coppDrop1year", 
            "coppDrop5min", "coppDropHist", "coppDropHist15min", "coppDropHist1d", "coppDropHist1h", 
            "coppDropHist1mo", "coppDropHist1qtr", "coppDropHist1w", "coppDropHist1year", "coppDropHist5min", 
            "coppEntity", "coppMatch", "coppMatchProto", "ctrlrDom", "ctrlrInst", 
            "ctxApplication", "ctxData", "ctxLocal", "ctxMultiData", "ctxNotification", 
            "ctxSubjHolder", "datetimeANtpAuthKey", "datetimeANtpProv", "datetimeAPol", "datetimeClkPol", 
            "datetimeConfIssues", "datetimeFormat", "datetimeNtpAuth", "datetimeNtpAuthKey", "datetimeNtpProv", 
            "datetimeNtpProvider", "datetimeNtpProviderStatus", "datetimeNtpq", "datetimePol", "datetimeRsNtpProvToEpg", 
            "datetimeRsNtpProvToEpp", "datetimeRsNtpProvToNtpAuthKey", "datetimeRsNtpProviderToNtpAuth", "datetimeRtCtrlrDatetimeFormat", "datetimeRtFormatPol", 
            "datetimeRtNtpProvToNtpAuthKey", "datetimeRtNtpProviderToNtpAuth", "datetimeRtResDatetimeFormat", "datetimeRtTimePol", "datetimeStatistics", 
            "dbgAC", "dbgACA", "dbgACBankA", "dbgACPbPathStats", "dbgACPbStats", 
            "dbgACProbe", "dbgACProbes", "dbgACRuleIp", "dbgACRulePCommon", "dbgAcFsmNodeSt", 
            "dbgAcFsmSt", "dbgAcLinkA", "dbgAcLinkS2T", "dbgAcLinkS2TRx", "dbgAcLinkS2TTx", 
            "dbgAcLinkT2D", "dbgAcLinkT2DRx", "dbgAcLinkT2DTx", "dbgAcOdE", "dbgAcOgE", 
            "dbgAcPath", "dbgAcPathA", "dbgAcPathRx", "dbgAcPathTx", "dbgAcPbDataA", 
            "dbgAcTrail", "dbgAcTrailA", "dbgAcTrailRx", "dbgAcTrailTx", "dbgAnyToEp", 
            "dbgAnyToEpRslt", "dbgAtomicCntrP", "dbgCont", "dbgCores", "dbgDVPCPath", 
            "dbgDVPCPathRx", "dbgDVPCPathTx", "dbgDebugP", "dbgEpToAny", "dbgEpToAnyRslt", 
            "dbgEpToEp", "dbgEpToEpRslt", "dbgEpToEpg", "dbgEpToEpgRslt", "dbgEpToIp", 
            "dbgEpToIpRslt", "dbgEpgToEp", "dbgEpgToEpRslt", "dbgEpgToEpg", "dbgEpgToEpgRslt", 
            "dbgEpgToIp", "dbgEpgToIpRslt", "dbgExpert", "dbgExpertRslt", "dbgFiveTuple", 
            "dbgFiveTupleRslt", "dbgIpToEp", "dbgIpToEpRslt", "dbgIpToEpg", "dbgIpToEpgRslt", 
            "dbgNDbgs", "dbgNode", "dbgODAC", "dbgODACB0", "dbgODACB1", 
            "dbgOGAC", "dbgOGACB0", "dbgOGACB1", "dbgOdAggRslt", "dbgOngoingAcMode", 
            "dbgProfile", "dbgRemotePort", "dbgRemotePortTask", "dbgRsTenantToDomainRef", "dbgRtAcLinkS2T", 
            "dbgRtAcLinkT2D", "dbgRtAcPath", "dbgRtAcTrail", "dbgRtResOngoingAcMode", "dbgSDVPCPath", 
            "dbgSVPCPath", "dbgSVPCPathRx", "dbgSVPCPathTx", "dbgTenant", "dbgacAFilter", 
            "dbgacAnyToEp", "dbgacEpSummary", "dbgacEpToAny", "dbgacEpToEp", "dbgacEpToEpg", 
            "dbgacEpToExt", "dbgacEpgCmn", "dbgacEpgSummary", "dbgacEpgSummaryTask", "dbgacEpgToEp", 
            "dbgacEpgToEpg", "dbgacEpgToIp", "dbgacExtToEp", "dbgacFilter", "dbgacFilterSummary", 
            "dbgacFromEpCmn", "dbgacFromEpSummary", "dbgacFromEpgCmn", "dbgacFromEpgSummary", "dbgacIpToEpg", 
            "dbgacRsFromEp", "dbgacRsFromEpForEpToEpg", "dbgacRsFromEpIp", "dbgacRsFromEpIpForEpToEpg", "dbgacRsFromEpg", 
            "dbgacRsFromLDevForExtToEp", "dbgacRsFromLDevForIpToEpg", "dbgacRsToEp", "dbgacRsToEpForEpToEp", "dbgacRsToEpForEpgToEp", 
            "dbgacRsToEpIp", "dbgacRsToEpIpForEpToEp", "dbgacRsToEpIpForEpgToEp", "dbgacRsToEpg", "dbgacRsToEpgForEpgToEpg", 
            "dbgacRsToLDevForEpToExt", "dbgacRsToLDevForEpgToIp", "dbgacTenantSpaceCmn", "dbgacTenantSpaceCmnDef", "dbgacTenantSpaceCmnTask", 
            "dbgacToEpCmn", "dbgacToEpSummary", "dbgacToEpgCmn", "dbgacToEpgSummary", "dbgexpCoreP", 
            "dbgexpCoreStatus", "dbgexpDbgrCont", "dbgexpExportP", "dbgexpExportPTask", "dbgexpExportStatusCont", 
            "dbgexpNodeStatus", "dbgexpNodeStatusTask", "dbgexpPolicyStatus", "dbgexpPolicyStatusInstance", "dbgexpRsData", 
            "dbgexpRsExportDest", "dbgexpRsExportPol", "dbgexpRsTSScheduler", "dbgexpRsTsSrc", "dbgexpRsUserCtx", 
            "dbgexpRtApplCoreP", "dbgexpRtApplTechSupOnD", "dbgexpRtApplTechSupP", "dbgexpRtData", "dbgexpRtDbgrPolRel", 
            "dbgexpRtDbgrTechSupDataContRel", "dbgexpRtExportPRel", "dbgexpRtExportPol", "dbgexpRtNodeCoreP", "dbgexpRtNodeTechSupP", 
            "dbgexpRtResCoreP", "dbgexpRtResTechSupP", "dbgexpRtUserExportPolicy", "dbgexpTechSupCollect", "dbgexpTechSupData", 
            "dbgexpTechSupDataCont", "dbgexpTechSupOnD", "dbgexpTechSupOnDTask", "dbgexpTechSupP", "dbgexpTechSupPTask", 
            "dbgexpTechSupStatus", "dbgexpTechSupTrig", "dbgexpTechSupTrigCollectLTask", "dbgexpTechSupTrigCollectRslt", "defaultValue", 
            "dhcpAInfraProvP", "dhcpALbl", "dhcpAOption", "dhcpARelayP", "dhcpAddr", 
            "dhcpCEp", "dhcpCRelPg", "dhcpClient", "dhcpClientAddr", "dhcpClientClass", 
            "dhcpClientIf", "dhcpClientResp", "dhcpClientTask", "dhcpConsLbl", "dhcpDiscNode", 
            "dhcpDiscNodeTask", "dhcpEntity", "dhcpEp", "dhcpGwDef", "dhcpIf", 
            "dhcpInfraProvP", "dhcpInfraProvPDef", "dhcpInst", "dhcpLbl", "dhcpLblDef", 
            "dhcpLease", "dhcpLeaseDb", "dhcpMsgStats", "dhcpNode", "dhcpNodeGrp", 
            "dhcpOption", "dhcpOptionDef", "dhcpOptionPol", "dhcpPEp", "dhcpPRelPg", 
            "dhcpPool", "dhcpProvAddrDef", "dhcpProvDhcp", "dhcpProvLbl", "dhcpProvider", 
            "dhcpPseudoIf", "dhcpRelayAddr", "dhcpRelayAddrStats", "dhcpRelayGw", "dhcpRelayIf", 
            "dhcpRelayIfStats", "dhcpRelayP", "dhcpResp", "dhcpRsAllowedPools", "dhcpRsClient", 
            "dhcpRsDhcpOptionPol", "dhcpRsLblDefToRelayP", "dhcpRsLeaseDb", "dhcpRsProv", "dhcpRsProvTask", 
            "dhcpRsPseudoIf", "dhcpRsRelayP", "dhcpRtAllowedPools", "dhcpRtBDToRelayP", "dhcpRtClient", 
            "dhcpRtClientRel", "dhcpRtDhcpOptionPol", "dhcpRtLblDefToRelayP", "dhcpRtLeaseDb", "dhcpRtRelayP", 
            "dhcpServerIf", "dhcpSubnet", "dhcptlvComplex", "dhcptlvIp", "dhcptlvMac", 
            "dhcptlvText", "dhcptlvUByte", "dhcptlvUInt16", "dhcptlvUInt32", "dhcptlvUInt64", 
            "dhcptlvpolComplex", "dhcptlvpolIp", "dhcptlvpolMac", "dhcptlvpolText", "dhcptlvpolUByte", 
            "dhcptlvpolUInt16", "dhcptlvpolUInt32", "dhcptlvpolUInt64", "dnsADomain", "dnsALbl", 
            "dnsAProfile", "dnsAProv", "dnsDom", "dnsDomain", "dnsEntity", 
            "dnsLbl", "dnsLblDef", "dnsProf", "dnsProfile", "dnsProv", 
            "dnsProvider", "dnsRsDnsProfile", "dnsRsProfileToEpg", "dnsRsProfileToEpp", "dnsRtCtrlrDnsProfile", 
            "dnsRtDnsProfile", "drawCont", "drawInst", "epmDb", "epmEpRec", 
            "epmIpEp", "epmMacEp", "epmRec", "epmRsMacEpToIpEpAtt", "epmRtMacEpToIpEpAtt", 
            "eptrkCompInfo", "eptrkEpRslt", "eptrkIpEpExec", "eptrkIpEpRslt", "eptrkKVInfo", 
            "eptrkMacEpExec", "eptrkMacEpRslt", "eqptACPU", "eqptACore", "eqptALPort", 
            "eqptALocLed", "eqptAsic", "eqptBSlot", "eqptBoard", "eqptBpSpLic", 
            "eqptBpSpSSN", "eqptBpSpWWN", "eqptCPU", "eqptCard", "eqptCh", 
            "eqptChLocateLTask", "eqptChLocateRslt", "eqptChOutOfServiceLTask", "eqptChOutOfServiceRslt", "eqptChReloadLTask", 
            "eqptChReloadRslt", "eqptComp", "eqptConsP", "eqptConsoleP", "eqptCont", 
            "eqptCore", "eqptCpuP", "eqptDimm", "eqptEgrBytes", "eqptEgrBytes15min", 
            "eqptEgrBytes1d", "eqptEgrBytes1h", "eqptEgrBytes1mo", "eqptEgrBytes1qtr", "eqptEgrBytes1w", 
            "eqptEgrBytes1year", "eqptEgrBytes5min", "eqptEgrBytesHist", "eqptEgrBytesHist15min", "eqptEgrBytesHist1d", 
            "eqptEgrBytesHist1h", "eqptEgrBytesHist1mo", "eqptEgrBytesHist1qtr", "eqptEgrBytesHist1w", "eqptEgrBytesHist1year", 
            "eqptEgrBytesHist5min", "eqptEgrDropPkts", "eqptEgrDropPkts15min", "eqptEgrDropPkts1d", "eqptEgrDropPkts1h", 
            "eqptEgrDropPkts1mo", "eqptEgrDropPkts1qtr", "eqptEgrDropPkts1w", "eqptEgrDropPkts1year", "eqptEgrDropPkts5min", 
            "eqptEgrDropPktsHist", "eqptEgrDropPktsHist15min", "eqptEgrDropPktsHist1d", "eqptEgrDropPktsHist1h", "eqptEgrDropPktsHist1mo", 
            "eqptEgrDropPktsHist1qtr", "eqptEgrDropPktsHist1w", "eqptEgrDropPktsHist1year", "eqptEgrDropPktsHist5min", "eqptEgrPkts", 
            "eqptEgrPkts15min", "eqptEgrPkts1d", "eqptEgrPkts1h", "eqptEgrPkts1mo", "eqptEgrPkts1qtr", 
            "eqptEgrPkts1w", "eqptEgrPkts1year", "eqptEgrPkts5min", "eqptEgrPktsHist", "eqptEgrPktsHist15min", 
            "eqptEgrPktsHist1d", "eqptEgrPktsHist1h", "eqptEgrPktsHist1mo", "eqptEgrPktsHist1qtr", "eqptEgrPktsHist1w", 
            "eqptEgrPktsHist1year", "eqptEgrPktsHist5min", "eqptEgrTotal", "eqptEgrTotal15min", "eqptEgrTotal1d", 
            "eqptEgrTotal1h", "eqptEgrTotal1mo", "eqptEgrTotal1qtr", "eqptEgrTotal1w", "eqptEgrTotal1year", 
            "eqptEgrTotal5min", "eqptEgrTotalHist", "eqptEgrTotalHist15min", "eqptEgrTotalHist1d", "eqptEgrTotalHist1h", 
            "eqptEgrTotalHist1mo", "eqptEgrTotalHist1qtr", "eqptEgrTotalHist1w", "eqptEgrTotalHist1year", "eqptEgrTotalHist5min", 
            "eqptEjPol", "eqptEjec", "eqptEntity", "eqptEobcP", "eqptEpcP", 
            "eqptExtAP", "eqptExtCh", "eqptExtChCPU", "eqptExtChCard", "eqptExtChCardSlot", 
            "eqptExtChFP", "eqptExtChHP", "eqptExtChLocLed", "eqptExtChLocateLTask", "eqptExtChLocateRslt", 
            "eqptExtChReloadLTask", "eqptExtChReloadRslt", "eqptExtP", "eqptFC", "eqptFCLocateLTask", 
            "eqptFCLocateRslt", "eqptFCReloadLTask", "eqptFCReloadRslt", "eqptFCSlot", "eqptFabP", 
            "eqptFan", "eqptFanStats", "eqptFanStats15min", "eqptFanStats1d", "eqptFanStats1h", 
            "eqptFanStats1mo", "eqptFanStats1qtr", "eqptFanStats1w", "eqptFanStats1year", "eqptFanStats5min", 
            "eqptFanStatsHist", "eqptFanStatsHist15min", "eqptFanStatsHist1d", "eqptFanStatsHist1h", "eqptFanStatsHist1mo", 
            "eqptFanStatsHist1qtr", "eqptFanStatsHist1w", "eqptFanStatsHist1year", "eqptFanStatsHist5min", "eqptFlash", 
            "eqptFpga", "eqptFru", "eqptFruPower", "eqptFruPower15min", "eqptFruPower1d", 
            "eqptFruPower1h", "eqptFruPower1mo", "eqptFruPower1qtr", "eqptFruPower1w", "eqptFruPower1year", 
            "eqptFruPower5min", "eqptFruPowerHist", "eqptFruPowerHist15min", "eqptFruPowerHist1d", "eqptFruPowerHist1h", 
            "eqptFruPowerHist1mo", "eqptFruPowerHist1qtr", "eqptFruPowerHist1w", "eqptFruPowerHist1year", "eqptFruPowerHist5min", 
            "eqptFt", "eqptFtLocateLTask", "eqptFtLocateRslt", "eqptFtSlot", "eqptIndLed", 
            "eqptIngrBytes", "eqptIngrBytes15min", "eqptIngrBytes1d", "eqptIngrBytes1h", "eqptIngrBytes1mo", 
            "eqptIngrBytes1qtr", "eqptIngrBytes1w", "eqptIngrBytes1year", "eqptIngrBytes5min", "eqptIngrBytesHist", 
            "eqptIngrBytesHist15min", "eqptIngrBytesHist1d", "eqptIngrBytesHist1h", "eqptIngrBytesHist1mo", "eqptIngrBytesHist1qtr", 
            "eqptIngrBytesHist1w", "eqptIngrBytesHist1year", "eqptIngrBytesHist5min", "eqptIngrDropPkts", "eqptIngrDropPkts15min", 
            "eqptIngrDropPkts1d", "eqptIngrDropPkts1h", "eqptIngrDropPkts1mo", "eqptIngrDropPkts1qtr", "eqptIngrDropPkts1w", 
            "eqptIngrDropPkts1year", "eqptIngrDropPkts5min", "eqptIngrDropPktsHist", "eqptIngrDropPktsHist15min", "eqptIngrDropPktsHist1d", 
            "eqptIngrDropPktsHist1h", "eqptIngrDropPktsHist1mo", "eqptIngrDropPktsHist1qtr", "eqptIngrDropPktsHist1w", "eqptIngrDropPktsHist1year", 
            "eqptIngrDropPktsHist5min", "eqptIngrPkts", "eqptIngrPkts15min", "eqptIngrPkts1d", "eqptIngrPkts1h", 
            "eqptIngrPkts1mo", "eqptIngrPkts1qtr", "eqptIngrPkts1w", "eqptIngrPkts1year", "eqptIngrPkts5min", 
            "eqptIngrPktsHist", "eqptIngrPktsHist15min", "eqptIngrPktsHist1d", "eqptIngrPktsHist1h", "eqptIngrPktsHist1mo", 
            "eqptIngrPktsHist1qtr", "eqptIngrPktsHist1w", "eqptIngrPktsHist1year", "eqptIngrPktsHist5min", "eqptIngrStorm", 
            "eqptIngrStorm15min", "eqptIngrStorm1d", "eqptIngrStorm1h", "eqptIngrStorm1mo", "eqptIngrStorm1qtr", 
            "eqptIngrStorm1w", "eqptIngrStorm1year", "eqptIngrStorm5min", "eqptIngrStormHist", "eqptIngrStormHist15min", 
            "eqptIngrStormHist1d", "eqptIngrStormHist1h", "eqptIngrStormHist1mo", "eqptIngrStormHist1qtr", "eqptIngrStormHist1w", 
            "eqptIngrStormHist1year", "eqptIngrStormHist5min", "eqptIngrTotal", "eqptIngrTotal15min", "eqptIngrTotal1d", 
            "eqptIngrTotal1h", "eqptIngrTotal1mo", "eqptIngrTotal1qtr", "eqptIngrTotal1w", "eqptIngrTotal1year", 
            "eqptIngrTotal5min", "eqptIngrTotalHist", "eqptIngrTotalHist15min", "eqptIngrTotalHist1d", "eqptIngrTotalHist1h", 
            "eqptIngrTotalHist1mo", "eqptIngrTotalHist1qtr", "eqptIngrTotalHist1w", "eqptIngrTotalHist1year", "eqptIngrTotalHist5min", 
            "eqptIngrUnkBytes", "eqptIngrUnkBytes15min", "eqptIngrUnkBytes1d", "eqptIngrUnkBytes1h", "eqptIngrUnkBytes1mo", 
            "eqptIngrUnkBytes1qtr", "eqptIngrUnkBytes1w", "eqptIngrUnkBytes1year", "eqptIngrUnkBytes5min", "eqptIngrUnkBytesHist", 
            "eqptIngrUnkBytesHist15min", "eqptIngrUnkBytesHist1d", "eqptIngrUnkBytesHist1h", "eqptIngrUnkBytesHist1mo", "eqptIngrUnkBytesHist1qtr", 
            "eqptIngrUnkBytesHist1w", "eqptIngrUnkBytesHist1year", "eqptIngrUnkBytesHist5min", "eqptIngrUnkPkts", "eqptIngrUnkPkts15min", 
            "eqptIngrUnkPkts1d", "eqptIngrUnkPkts1h", "eqptIngrUnkPkts1mo", "eqptIngrUnkPkts1qtr", "eqptIngrUnkPkts1w", 
            "eqptIngrUnkPkts1year", "eqptIngrUnkPkts5min", "eqptIngrUnkPktsHist", "eqptIngrUnkPktsHist15min", "eqptIngrUnkPktsHist1d", 
            "eqptIngrUnkPktsHist1h", "eqptIngrUnkPktsHist1mo", "eqptIngrUnkPktsHist1qtr", "eqptIngrUnkPktsHist1w", "eqptIngrUnkPktsHist1year", 
            "eqptIngrUnkPktsHist5min", "eqptIntP", "eqptIoP", "eqptItem", "eqptLC", 
            "eqptLCLocateLTask", "eqptLCLocateRslt", "eqptLCReloadLTask", "eqptLCReloadRslt", "eqptLCSlot", 
            "eqptLPort", "eqptLeafP", "eqptLed", "eqptLocLed", "eqptMem", 
            "eqptMgmtP", "eqptNSlot", "eqptNic", "eqptObfl", "eqptPort", 
            "eqptPsPower", "eqptPsPower15min", "eqptPsPower1d", "eqptPsPower1h", "eqptPsPower1mo", 
            "eqptPsPower1qtr", "eqptPsPower1w", "eqptPsPower1year", "eqptPsPower5min", "eqptPsPowerHist", 
            "eqptPsPowerHist15min", "eqptPsPowerHist1d", "eqptPsPowerHist1h", "eqptPsPowerHist1mo", "eqptPsPowerHist1qtr", 
            "eqptPsPowerHist1w", "eqptPsPowerHist1year", "eqptPsPowerHist5min", "eqptPsgP", "eqptPsu", 
            "eqptPsuSlot", "eqptRsIoPPhysConf", "eqptRsMonPolModulePolCons", "eqptRsPsuInstPolCons", "eqptRtCcepConn", 
            "eqptRtExtChCardOdDiag", "eqptRtFcOdDiag", "eqptRtFpOdDiag", "eqptRtLcOdDiag", "eqptRtLpOdDiag", 
            "eqptRtOosSlot", "eqptRtSupCOdDiag", "eqptRtSysCOdDiag", "eqptSensor", "eqptSilicon", 
            "eqptSlot", "eqptSlotP", "eqptSlotSetInServiceLTask", "eqptSlotSetInServiceRslt", "eqptSpBlkHdr", 
            "eqptSpCmnBlk", "eqptSpPd", "eqptSpSd", "eqptSpSensorBlk", "eqptSprom", 
            "eqptSpromBP", "eqptSpromBPBlk", "eqptSpromFan", "eqptSpromFanBlk", "eqptSpromFanSN", 
            "eqptSpromLc", "eqptSpromLcBlk", "eqptSpromPsu", "eqptSpromPsuBlk", "eqptSpromSup", 
            "eqptSpromSupBlk", "eqptStorage", "eqptSupC", "eqptSupCLocateLTask", "eqptSupCLocateRslt", 
            "eqptSupCReloadLTask", "eqptSupCReloadRslt", "eqptSupCSlot", "eqptSysC", "eqptSysCLocateLTask", 
            "eqptSysCLocateRslt", "eqptSysCReloadLTask", "eqptSysCReloadRslt", "eqptSysCSlot", "eqptTemp", 
            "eqptTemp15min", "eqptTemp1d", "eqptTemp1h", "eqptTemp1mo", "eqptTemp1qtr", 
            "eqptTemp1w", "eqptTemp1year", "eqptTemp5min", "eqptTempHist", "eqptTempHist15min", 
            "eqptTempHist1d", "eqptTempHist1h", "eqptTempHist1mo", "eqptTempHist1qtr", "eqptTempHist1w", 
            "eqptTempHist1year", "eqptTempHist5min", "eqptcapAMfgDef", "eqptcapCard", "eqptcapFan", 
            "eqptcapHolderCapProvider", "eqptcapHwCapProvider", "eqptcapMfgDef", "eqptcapPhysicalDef", "eqptcapPort", 
            "eqptcapPsu", "eqptcapSfp", "eqptcapSfpMfgDef", "eqptcapSystem", "eqptcapacityBDEntry", 
            "eqptcapacityBDEntry15min", "eqptcapacityBDEntry1d", "eqptcapacityBDEntry1h", "eqptcapacityBDEntry1mo", 
            "eqptcapacityBDEntry1qtr", "eqptcapacityBDEntry1w", "eqptcapacityBDEntry1year", "eqptcapacityBDEntry5min", "eqptcapacityBDEntryHist", 
            "eqptcapacityBDEntryHist15min", "eqptcapacityBDEntryHist1d", "eqptcapacityBDEntryHist1h", "eqptcapacityBDEntryHist1mo", "eqptcapacityBDEntryHist1qtr", 
            "eqptcapacityBDEntryHist1w", "eqptcapacityBDEntryHist1year", "eqptcapacityBDEntryHist5min", "eqptcapacityEntity", "eqptcapacityL2Entry", 
            "eqptcapacityL2Entry15min", "eqptcapacityL2Entry1d", "eqptcapacityL2Entry1h", "eqptcapacityL2Entry1mo", "eqptcapacityL2Entry1qtr", 
            "eqptcapacityL2Entry1w", "eqptcapacityL2Entry1year", "eqptcapacityL2Entry5min", "eqptcapacityL2EntryHist", "eqptcapacityL2EntryHist15min", 
            "eqptcapacityL2EntryHist1d", "eqptcapacityL2EntryHist1h", "eqptcapacityL2EntryHist1mo", "eqptcapacityL2EntryHist1qtr", "eqptcapacityL2EntryHist1w", 
            "eqptcapacityL2EntryHist1year", "eqptcapacityL2EntryHist5min", "eqptcapacityL3Entry", "eqptcapacityL3Entry15min", "eqptcapacityL3Entry1d", 
            "eqptcapacityL3Entry1h", "eqptcapacityL3Entry1mo", "eqptcapacityL3Entry1qtr", "eqptcapacityL3Entry1w", "eqptcapacityL3Entry1year", 
            "eqptcapacityL3Entry5min", "eqptcapacityL3EntryHist", "eqptcapacityL3EntryHist15min", "eqptcapacityL3EntryHist1d", "eqptcapacityL3EntryHist1h", 
            "eqptcapacityL3EntryHist1mo", "eqptcapacityL3EntryHist1qtr", "eqptcapacityL3EntryHist1w", "eqptcapacityL3EntryHist1year", "eqptcapacityL3EntryHist5min", 
            "eqptcapacityMcastEntry", "eqptcapacityMcastEntry15min", "eqptcapacityMcastEntry1d", "eqptcapacityMcastEntry1h", "eqptcapacityMcastEntry1mo", 
            "eqptcapacityMcastEntry1qtr", "eqptcapacityMcastEntry1w", "eqptcapacityMcastEntry1year", "eqptcapacityMcastEntry5min", "eqptcapacityMcastEntryHist", 
            "eqptcapacityMcastEntryHist15min", "eqptcapacityMcastEntryHist1d", "eqptcapacityMcastEntryHist1h", "eqptcapacityMcastEntryHist1mo", "eqptcapacityMcastEntryHist1qtr", 
            "eqptcapacityMcastEntryHist1w", "eqptcapacityMcastEntryHist1year", "eqptcapacityMcastEntryHist5min", "eqptcapacityPolEntry", "eqptcapacityPolEntry15min", 
            "eqptcapacityPolEntry1d", "eqptcapacityPolEntry1h", "eqptcapacityPolEntry1mo", "eqptcapacityPolEntry1qtr", "eqptcapacityPolEntry1w", 
            "eqptcapacityPolEntry1year", "eqptcapacityPolEntry5min", "eqptcapacityPolEntryHist", "eqptcapacityPolEntryHist15min", "eqptcapacityPolEntryHist1d", 
            "eqptcapacityPolEntryHist1h", "eqptcapacityPolEntryHist1mo", "eqptcapacityPolEntryHist1qtr", "eqptcapacityPolEntryHist1w", "eqptcapacityPolEntryHist1year", 
            "eqptcapacityPolEntryHist5min", "eqptdiagARule", "eqptdiagASubj", "eqptdiagEntity", "eqptdiagOnDRule", 
            "eqptdiagOnDSubj", "eqptdiagPortTestStats", "eqptdiagRslt", "eqptdiagRule", "eqptdiagSubj", 
            "eqptdiagSubjTestLTask", "eqptdiagSubjTestRslt", "eqptdiagpASynthObj", "eqptdiagpBootPol", "eqptdiagpCardHealthPol", 
            "eqptdiagpCardTestSetOd", "eqptdiagpExtChCardTsOd", "eqptdiagpFcTsOd", "eqptdiagpFpTsOd", "eqptdiagpGrpTests", 
            "eqptdiagpHealthPol", "eqptdiagpLcTsOd", "eqptdiagpLeTsBtEcc", "eqptdiagpLeTsBtLc", "eqptdiagpLeTsBtSc", 
            "eqptdiagpLeTsHlEcc", "eqptdiagpLeTsHlLc", "eqptdiagpLeTsHlSc", "eqptdiagpLeTsOdEcc", "eqptdiagpLeTsOdLc", 
            "eqptdiagpLeTsOdSc", "eqptdiagpLpTsOd", "eqptdiagpNodeHealthPol", "eqptdiagpPol", "eqptdiagpPortHealthPol", 
            "eqptdiagpPortTestSetBt", "eqptdiagpPortTestSetHl", "eqptdiagpPortTestSetOd", "eqptdiagpRsExtChCardOdDiag", "eqptdiagpRsFcOdDiag", 
            "eqptdiagpRsFpOdDiag", "eqptdiagpRsLcOdDiag", "eqptdiagpRsLpOdDiag", "eqptdiagpRsSupCOdDiag", "eqptdiagpRsSysCOdDiag", 
            "eqptdiagpSpTsBtFc", "eqptdiagpSpTsBtLc", "eqptdiagpSpTsBtSc", "eqptdiagpSpTsBtScc", "eqptdiagpSpTsHlFc", 
            "eqptdiagpSpTsHlLc", "eqptdiagpSpTsHlSc", "eqptdiagpSpTsHlScc", "eqptdiagpSpTsOdFc", "eqptdiagpSpTsOdLc", 
            "eqptdiagpSpTsOdSc", "eqptdiagpSpTsOdScc", "eqptdiagpSupCTsOd", "eqptdiagpSysCTsOd", "eqptdiagpTestSet", 
            "eqptdiagpTestSetBoot", "eqptdiagpTestSetHealth", "eqptdiagpTestSetOd", "eqptdiagpTsBtExtChFP", "eqptdiagpTsBtExtChHP", 
            "eqptdiagpTsBtFabP", "eqptdiagpTsBtLeafP", "eqptdiagpTsHlExtChFP", "eqptdiagpTsHlExtChHP", "eqptdiagpTsHlFabP", 
            "eqptdiagpTsHlLeafP", "eqptdiagpTsOdFabP", "eqptdiagpTsOdLeafP", "ethpmAFcot", "ethpmAFcotX2", 
            "ethpmAggrIf", "ethpmEncRtdIf", "ethpmEntity", "ethpmErrDisRecover", "ethpmFcot", 
            "ethpmFcotBase", "ethpmFcotX2", "ethpmIf", "ethpmInst", "ethpmInstRuntime", 
            "ethpmLbRtdIf", "ethpmModule", "ethpmPhysIf", "ethpmPortCap", "ethpmVlan", 
            "eventARetP", "eventCtrlrRetP", "eventProcessEventLogPayload", "eventRecord", "eventRtEventCtrlrRetP", 
            "eventRtNodeEventRecRetP", "eventRtResEventSwRetP", "eventSevAsnP", "eventSwRetP", "extnwAInstPSubnet", 
            "extnwALIfP", "extnwALNodeP", "extnwAccGrpCont", "extnwDomP", "extnwEPg", 
            "extnwLblCont", "extnwOut", "extnwRsOut", "extnwRtL3DomAtt", "extnwRtL3InstPToDomP", 
            "fabricACardPGrp", "fabricACardS", "fabricAConfIssues", "fabricALink", "fabricALinkCont", 
            "fabricALocale", "fabricALooseLink", "fabricANode", "fabricANodeBlk", "fabricANodePEp", 
            "fabricANodePGrp", "fabricANodeS", "fabricAOOSReln", "fabricAPathEp", "fabricAPathIssues", 
            "fabricAPodBlk", "fabricAPolGrp", "fabricAPortBlk", "fabricAPortPGrp", "fabricAPortS", 
            "fabricAProfile", "fabricAProtGEp", "fabricAProtGEpTask", "fabricAProtPol", "fabricASelectorIssues", 
            "fabricAcDropExcess", "fabricAcDropExcess15min", "fabricAcDropExcess1d", "fabricAcDropExcess1h", "fabricAcDropExcess1mo", 
            "fabricAcDropExcess1qtr", "fabricAcDropExcess1w", "fabricAcDropExcess1year", "fabricAcDropExcess5min", "fabricAcDropExcessHist", 
            "fabricAcDropExcessHist15min", "fabricAcDropExcessHist1d", "fabricAcDropExcessHist1h", "fabricAcDropExcessHist1mo", "fabricAcDropExcessHist1qtr", 
            "fabricAcDropExcessHist1w", "fabricAcDropExcessHist1year", "fabricAcDropExcessHist5min", "fabricAcTxRx", "fabricAcTxRx15min", 
            "fabricAcTxRx1d", "fabricAcTxRx1h", "fabricAcTxRx1mo", "fabricAcTxRx1qtr", "fabricAcTxRx1w", 
            "fabricAcTxRx1year", "fabricAcTxRx5min", "fabricAcTxRxHist", "fabricAcTxRxHist15min", "fabricAcTxRxHist1d", 
            "fabricAcTxRxHist1h", "fabricAcTxRxHist1mo", "fabricAcTxRxHist1qtr", "fabricAcTxRxHist1w", "fabricAcTxRxHist1year", 
            "fabricAcTxRxHist5min", "fabricAutoGEp", "fabricBlacklistPol", "fabricCardGEp", "fabricCardP", 
            "fabricCardS", "fabricChainCtxP", "fabricComp", "fabricConnGEp", "fabricCreatedBy", 
            "fabricCtrlr", "fabricCtrlrAdjEp", "fabricCtrlrCont", "fabricCtrlrP", "fabricCtrlrPGrp", 
            "fabricCtrlrS", "fabricDecommission", "fabricDecommissionJob", "fabricDecommissionJobTask", "fabricDef", 
            "fabricDom", "selbeRiaxplicitGEp", "selbeRiaxtLinkCont", "selbeRiaxtPathEpCont", "selbeRiaxtPol", 
            "fabricFuncP", "fabricGroupRef", "fabricHIfPol", "fabricHealthTotal", "fabricHeartbeat", 
            "fabricIPV4AutoG", "fabricIPV4ExpG", "fabricIPV4ProtG", "fabricIPV4ProtPol", "fabricIPV6AutoG", 
            "fabricIPV6ExpG", "fabricIPV6ProtG", "fabricIPV6ProtPol", "fabricInfrExP", "fabricInfrFP", 
            "fabricInfrP", "fabricInst", "fabricIntfPol", "fabricL1IfPol", "fabricL2DomPol", 
            "fabricL2IfPol", "fabricL2InstPol", "fabricL2ProtoComp", "fabricL2ProtoPol", "fabricL3CtxPol", 
            "fabricL3DomPol", "fabricL3IfPol", "fabricL3InstPol", "fabricL3ProtoComp", "fabricL3ProtoPol", 
            "fabricLFPortS", "fabricLagId", "fabricLeAPortPGrp", "fabricLeCardP", "fabricLeCardPGrp", 
            "fabricLeCardS", "fabricLeNodePGrp", "fabricLePortP", "fabricLePortPGrp", "fabricLeafP", 
            "fabricLeafS", "fabricLink", "fabricLinkCont", "fabricLocale", "fabricLocaleContext", 
            "fabricLooseAttLink", "fabricLooseLink", "fabricLooseNode", "fabricMACProtG", "fabricMACProtPol", 
            "fabricMacAutoG", "fabricMacExpG", "fabricMaintPol", "fabricNode", "fabricNodeBlk", 
            "fabricNodeCfg", "fabricNodeCfgCont", "fabricNodeGEp", "fabricNodeGroupPolicy", "fabricNodeGrp", 
            "fabricNodeHealth", "fabricNodeHealth15min", "fabricNodeHealth1d", "fabricNodeHealth1h", "fabricNodeHealth1mo", 
            "fabricNodeHealth1qtr", "fabricNodeHealth1w", "fabricNodeHealth1year", "fabricNodeHealth5min", "fabricNodeHealthHist", 
            "fabricNodeHealthHist15min", "fabricNodeHealthHist1d", "fabricNodeHealthHist1h", "fabricNodeHealthHist1mo", "fabricNodeHealthHist1qtr", 
            "fabricNodeHealthHist1w", "fabricNodeHealthHist1year", "fabricNodeHealthHist5min", "fabricNodeIdentP", "fabricNodeIdentPTask", 
            "fabricNodeIdentPol", "fabricNodeInfo", "fabricNodeInfoTask", "fabricNodeP", "fabricNodePEp", 
            "fabricNodePEpTask", "fabricNodeS", "fabricNodeTask", "fabricNodeTaskHolder", "fabricNodeTaskHolderTask", 
            "fabricNodeToPolicy", "fabricOOServicePol", "fabricOosPathIssues", "fabricOverallHealth", "fabricOverallHealth15min", 
            "fabricOverallHealth1d", "fabricOverallHealth1h", "fabricOverallHealth1mo", "fabricOverallHealth1qtr", "fabricOverallHealth1w", 
            "fabricOverallHealth1year", "fabricOverallHealth5min", "fabricOverallHealthHist", "fabricOverallHealthHist15min", "fabricOverallHealthHist1d", 
            "fabricOverallHealthHist1h", "fabricOverallHealthHist1mo", "fabricOverallHealthHist1qtr", "fabricOverallHealthHist1w", "fabricOverallHealthHist1year", 
            "fabricOverallHealthHist5min", "fabricPath", "fabricPathEp", "fabricPathEpCont", "fabricPathGrp", 
            "fabricPod", "fabricPodBlk", "fabricPodGEp", "fabricPodP", "fabricPodPGrp", 
            "fabricPodS", "fabricPol", "fabricPolGrp", "fabricPortBlk", "fabricPortGEp", 
            "fabricPortP", "fabricPortS", "fabricProfile", "fabricProtChainP", "fabricProtGEp", 
            "fabricProtGEpTask", "fabricProtLink", "fabricProtLinkCont", "fabricProtLooseLink", "fabricProtPathEpCont", 
            "fabricProtPol", "fabricProtoComp", "fabricProtoDomPol", "fabricProtoIfPol", "fabricProtoInstPol", 
            "fabricProtoPol", "fabricRsAcLinkS2T", "fabricRsAcLinkT2D", "fabricRsAcPath", "fabricRsAcTrail", 
            "fabricRsApplCoreP", "fabricRsApplMonPol", "fabricRsApplTechSupOnD", "fabricRsApplTechSupP", "fabricRsCallhomeInvPol", 
            "fabricRsCommPol", "fabricRsCtrlrPGrp", "fabricRsCtrlrPolGroup", "fabricRsDecommissionNode", "fabricRsDecommissionNodeTask", 
            "fabricRsExtLeaves", "fabricRsFabFw", "fabricRsInterfacePolProfile", "fabricRsLeCardP", "fabricRsLeCardPGrp", 
            "fabricRsLeNodePGrp", "fabricRsLePortP", "fabricRsLePortPGrp", "fabricRsModulePolProfile", "fabricRsMonIfFabricPol", 
            "fabricRsMonInstFabricPol", "fabricRsMonModuleFabricPol", "fabricRsNodeCoreP", "fabricRsNodeGroup", "fabricRsNodePolGroup", 
            "fabricRsNodeTechSupP", "fabricRsOosPath", "fabricRsOosSlot", "fabricRsPodPGrp", "fabricRsPodPGrpBGPRRP", 
            "fabricRsPodPGrpCoopP", "fabricRsPodPGrpIsisDomP", "fabricRsPodPolGroup", "fabricRsProtGrp", "fabricRsPsuInstPol", 
            "fabricRsResAuditSwRetP", "fabricRsResAuthRealm", "fabricRsResCatFwP", "fabricRsResCoopPol", "fabricRsResCoreP", 
            "fabricRsResEventSwRetP", "fabricRsResFabricIPV4ProtPol", "fabricRsResFabricMACProtPol", "fabricRsResFabricProtChainP", "fabricRsResFaultSwRetP", 
            "fabricRsResHealthPols", "fabricRsResHealthSwRetP", "fabricRsResL2InstPol", "fabricRsResLbPol", "fabricRsResLdapEp", 
            "fabricRsResLldpInstPol", "fabricRsResMonCommonPol", "fabricRsResMonFabricPol", "fabricRsResNodeIdentP", "fabricRsResOngoingAcMode", 
            "fabricRsResPkiEp", "fabricRsResPol", "fabricRsResPsuInstPol", "fabricRsResRadiusEp", "fabricRsResTacacsPlusEp", 
            "fabricRsResTechSupP", "fabricRsResUserEp", "fabricRsSnmpPol", "fabricRsSpCardP", "fabricRsSpCardPGrp", 
            "fabricRsSpNodePGrp", "fabricRsSpPortP", "fabricRsSpPortPGrp", "fabricRsTimePol", "fabricRsToGrpRef", 
            "fabricRsVpcInstPol", "fabricRtCEpToPathEp", "fabricRtCIfPathAtt", "fabricRtCtrlrPGrp", "fabricRtCtrlrPolGroup", 
            "fabricRtCtrlrSRel", "fabricRtDecommissionNode", "fabricRtDestPathEp", "fabricRtExtLeaves", "fabricRtFabricNode", 
            "fabricRtFabricNodeRef", "fabricRtFabricipv4expg", "fabricRtFabricmacexpg", "fabricRtHIfPol", "fabricRtHIfPolCons", 
            "fabricRtHealthFabricNode", "fabricRtInBStNode", "fabricRtInterfacePolProfile", "fabricRtLeCardP", "fabricRtLeCardPGrp", 
            "fabricRtLeNodePGrp", "fabricRtLePortP", "fabricRtLePortPGrp", "fabricRtLsAttLink", "fabricRtLsNode", 
            "fabricRtModulePolProfile", "fabricRtNexthopToProtG", "fabricRtNginxFabricNode", "fabricRtNodeAtt", "fabricRtNodeDefL3OutAtt", 
            "fabricRtNodeGroup", "fabricRtNodeL3OutAtt", "fabricRtNodeLocation", "fabricRtNodePolGroup", "fabricRtNodeident", 
            "fabricRtObsCtrlrSRel", "fabricRtOoBStNode", "fabricRtOosPath", "fabricRtPathAtt", "fabricRtPathDefL2OutAtt", 
            "fabricRtPathDefL3OutAtt", "fabricRtPathL2OutAtt", "fabricRtPathL3OutAtt", "fabricRtPodPGrp", "fabricRtPodPolGroup", 
            "fabricRtProtGroup", "fabricRtProtGrp", "fabricRtProtLbIf", "fabricRtProtectionGrp", "fabricRtResFabricIPV4ProtPol", 
            "fabricRtResFabricMACProtPol", "fabricRtResFabricProtChainP", "fabricRtResHIfPol", "fabricRtResNodeIdentP", "fabricRtSpCardP", 
            "fabricRtSpCardPGrp", "fabricRtSpNodePGrp", "fabricRtSpPortP", "fabricRtSpPortPGrp", "fabricRtSrcToPathEp", 
            "fabricRtStCEpDefToNode", "fabricRtStCEpDefToPathEp", "fabricRtStCEpToNode", "fabricRtStCEpToPathEp", "fabricRtToGrpRef", 
            "fabricSFPortS", "fabricSecRelnHolder", "fabricSelector", "fabricSelectorIssues", "fabricShardTaskHolder", 
            "fabricShardTaskHolderTask", "fabricSpAPortPGrp", "fabricSpCardP", "fabricSpCardPGrp", "fabricSpCardS", 
            "fabricSpNodePGrp", "fabricSpPortP", "fabricSpPortPGrp", "fabricSpineP", "fabricSpineS", 
            "fabricSubscribeToPMAction", "fabricTopology", "fabricTrail", "fabricUtilInstPol", "fabricVpcConsumer", 
            "fabricVpcRT", "fabricVpcRTContainer", "fabricVpcResource", "fabricVpcResourceTask", "fabricVxlanInstPol", 
            "faultACounts", "faultARetP", "faultAThrValue", "faultConfMoPayload", "faultCont", 
            "faultCounts", "faultCountsWithDelta", "faultCountsWithDetails", "faultCtrlrRetP", "faultDelegate", 
            "faultDomainCounts", "faultInfo", "faultInst", "faultLcP", "faultProcessCleanupPayload", 
            "faultProcessFaultPayload", "faultRecord", "faultRelnHolder", "faultRsAaaCtrlrRetP", "faultRsEventCtrlrRetP", 
            "faultRsFaultCtrlrRetP", "faultRsHealthCtrlrRetP", "faultRsHealthFabricNode", "faultRsHealthLevelP", "faultRsInvPRefEvent", 
            "faultRsMonPolRefEvent", "faultRsMonToFvEppInbandEvent", "faultRsMonToFvEppOobEvent", "faultRsSynPolicyEvent", "faultRtFaultCtrlrRetP", 
            "faultRtNodeFaultRecRetP", "faultRtResFaultSwRetP", "faultSevAsnP", "faultSubj", "faultSwRetP", 
            "faultThrValueDouble", "faultThrValueFloat", "faultThrValueSByte", "faultThrValueSint16", "faultThrValueSint32", 
            "faultThrValueSint64", "faultThrValueTrigger", "faultThrValueUByte", "faultThrValueUint16", "faultThrValueUint32", 
            "faultThrValueUint64", "faultTypeCounts", "faultUpdateDelegatePayload", "faultUpdateRecordPayload", "faultUpdateTcaFaultMaskPayload", 
            "fileARemoteHost", "fileARemotePath", "fileRemotePath", "fileRsARemoteHostToEpg", "fileRsARemoteHostToEpp", 
            "fileRtExportDest", "fileRtExportDestination", "fileRtImportSource", "firmwareAFwP", "firmwareAFwStatusCont", 
            "firmwareARunning", "firmwareCardRunning", "firmwareCatFwP", "firmwareCatFwStatusCont", "firmwareCcoSource", 
            "firmwareCompRunning", "firmwareCtrlrFwP", "firmwareCtrlrFwStatusCont", "firmwareCtrlrFwStatusContTask", "firmwareCtrlrRunning", 
            "firmwareDownload", "firmwareDownloadTask", "firmwareExtChRunning", "firmwareFirmware", "firmwareFirmwareTask", 
            "firmwareFwGrp", "firmwareFwLocal", "firmwareFwP", "firmwareFwStatusCont", "firmwareInternalSource", 
            "firmwareOSource", "firmwareRepo", "firmwareRepoP", "firmwareRsFwgrpp", "firmwareRtAecatfirmwarep", 
            "firmwareRtAectrlrfirmwarep", "firmwareRtBootmgrcatfirmwarep", "firmwareRtFirmware", "firmwareRtFirmwareRepoP", "firmwareRtFwGrp", 
            "firmwareRtFwgrpp", "firmwareRtIsrc", "firmwareRtRepo", "firmwareRtResCatFwP", "firmwareRunning", 
            "firmwareSource", "firmwareSourceTask", "fmcastGrp", "fmcastNodePEp", "fmcastNumTree", 
            "fmcastTree", "fmcastTreeEp", "fmcastTreePol", "frmwrkARelDelCont", "frmwrkARelDelControl", 
            "frmwrkCtrlrDeliveryCont", "frmwrkCtrlrDeliveryDest", "frmwrkDeliveryCont", "frmwrkDeliveryDest", "frmwrkDeliveryDestTask", 
            "frmwrkEMgrDeliveryCont", "frmwrkEMgrDeliveryDest", "frmwrkEMgrDeliveryDestTask", "frmwrkOEDeliveryCont", "frmwrkOEDeliveryDest", 
            "frmwrkOEDeliveryDestTask", "frmwrkPEDeliveryCont", "frmwrkPEDeliveryDest", "frmwrkPEDeliveryDestTask", "frmwrkReliableDeliveryResp", 
            "fsmInst", "fvABD", "fvABDDefCont", "fvABDPol", "fvAConfIssues", 
            "fvACont", "fvACtx", "fvACtxDefCont", "fvADeplCont", "fvADomP", 
            "fvAEPg", "fvAEPgCont", "fvAEPgDef", "fvAEPgTask", "fvAEpDef", 
            "fvAEpDefTask", "fvAEpP", "fvAEpPConfIssues", "fvAEpRetPol", "fvAEpTaskAggr", 
            "fvAMgmtEpP", "fvAPathAtt", "fvAPathEpDef", "fvAPndg", "fvAPndgCont", 
            "fvAREpP", "fvAREpPCtrct", "fvAStCEp", "fvATg", "fvAToBD", 
            "fvATp", "fvATunDef", "fvAccGrpCont", "fvAccP", "fvAp", 
            "fvAssocBDDefCont", "fvAttEntPDepl", "fvAttEntityPathAtt", "fvBD", "fvBDConfigIssues", 
            "fvBDDef", "fvBDHolder", "fvBrEpP", "fvCCEp", "fvCCg", 
            "fvCEPg", "fvCEp", "fvCollectionCont", "fvCollectionContTask", "fvComp", 
            "fvCompIssues", "fvConfigLocale", "fvConfigState", "fvConnDef", "fvConnInstrPol", 
            "fvCons", "fvCtrctCtxDefCont", "fvCtrctCtxDefContTask", "fvCtx", "fvCtxConfigIssues", 
            "fvCtxDef", "fvDEp", "fvDef", "fvDelEpDef", "fvDelEpTaskAggr", 
            "fvDelEpTaskAggrTask", "fvDom", "fvDomCont", "fvDomDef", "fvDyPathAtt", 
            "fvEPg", "fvEPgCont", "fvEPgDef", "fvEPgTask", "fvEPgToCollection", 
            "fvEncap", "fvEncapDef", "fvEp", "fvEpCont", "fvEpDef", 
            "fvEpDefContext", "fvEpDefRef", "fvEpDefTask", "fvEpNs", "fvEpP", 
            "fvEpPCont", "fvEpRetDef", "fvEpRetPol", "fvEpTaskAggr", "fvEpTaskAggrCont", 
            "fvEpTaskAggrTask", "fvExtEpP", "fvExtLocale", "fvExtLocaleCont", "fvExtLocaleContext", 
            "fvExtNwDepl", "fvExtPathEpDef", "fvExtStPathAtt", "fvFailedEpP", "fvFailedEpPCont", 
            "fvFrom", "fvIfConn", "fvImplSubnet", "fvInBEpP", "fvInBEpPTask", 
            "fvInfraDepl", "fvInstPEpP", "fvIp", "fvL2Dom", "fvL3Dom", 
            "fvLEpP", "fvLocale", "fvLocaleContext", "fvLocaleDomCont", "fvLocaleDomDef", 
            "fvMac", "fvMgmtDepl", "fvModEpDef", "fvModEpTaskAggr", "fvModEpTaskAggrTask", 
            "fvNodeCont", "fvNp", "fvNwEp", "fvNwIssues", "fvOoBEpP", 
            "fvOrchsInfo", "fvOrchsLBCfg", "fvOutCont", "fvOverallHealth", "fvOverallHealth15min", 
            "fvOverallHealth1d", "fvOverallHealth1h", "fvOverallHealth1mo", "fvOverallHealth1qtr", "fvOverallHealth1w", 
            "fvOverallHealth1year", "fvOverallHealth5min", "fvOverallHealthHist", "fvOverallHealthHist15min", "fvOverallHealthHist1d", 
            "fvOverallHealthHist1h", "fvOverallHealthHist1mo", "fvOverallHealthHist1qtr", "fvOverallHealthHist1w", "fvOverallHealthHist1year", 
            "fvOverallHealthHist5min", "fvPEp", "fvPathEp", "fvPathEpDef", "fvPndgAnyDef", 
            "fvPndgAnyDefCont", "fvPndgCont", "fvPndgCtrct", "fvPndgCtrctCont", "fvPndgCtrctEpgCont", 
            "fvPndgRFltP", "fvPndgRFltPCont", "fvPolDeliveryStatus", "fvPolMod", "fvPolResolver", 
            "fvProtEPg", "fvREpPCont", "fvREpPCtrct", "fvRInfoHolder", "fvRemotePolHolder", 
            "fvReportingNode", "fvReportingNodeContext", "fvRsABDPolMonPol", "fvRsAEPgMonPol", "fvRsAeToCtrct", 
            "fvRsApMonPol", "fvRsBDSubnetToOut", "fvRsBDSubnetToProfile", "fvRsBDToOut", "fvRsBDToProfile", 
            "fvRsBDToRelayP", "fvRsBd", "fvRsBdFloodTo", "fvRsBdToEpRet", "fvRsBgpCtxPol", 
            "fvRsCEpToPathEp", "fvRsCcepConn", "fvRsCons", "fvRsConsIf", "fvRsCtx", 
            "fvRsCtxMcastTo", "fvRsCtxMonPol", "fvRsCtxToEpRet", "fvRsCustQosPol", "fvRsDomAtt", 
            "fvRsDomAttTask", "fvRsDomDefNs", "fvRsDomDefNsLocal", "fvRsDomIfConn", "fvRsDyPathAtt", 
            "fvRsEPgDefToL2Dom", "fvRsEPgDefToL3Dom", "fvRsEpDefRefToL2MacEp", "fvRsEpDefRefToStAdjEp", "fvRsEpDefToLooseNode", 
            "fvRsEpDefToPathEp", "fvRsEppBgpCtxPol", "fvRsEppOspfCtxPol", "fvRsEppOspfIfPol", "fvRsEppToMonPol", 
            "fvRsGraphDef", "fvRsHyper", "fvRsIgmpsn", "fvRsLNode", "fvRsLocale", 
            "fvRsLsNodeAtt", "fvRsNic", "fvRsNodeAtt", "fvRsNodePortAtt", "fvRsOspfCtxPol", 
            "fvRsPathAtt", "fvRsProtBy", "fvRsProv", "fvRsProvDef", "fvRsStAttEntPAtt", 
            "fvRsStCEpDefToNode", "fvRsStCEpDefToPathEp", "fvRsStCEpToNode", "fvRsStCEpToPathEp", "fvRsStGrpAtt", 
            "fvRsStPathAtt", "fvRsSvcBDToBDAtt", "fvRsTenantMonPol", "fvRsTnDenyRule", "fvRsToCtrct", 
            "fvRsToDomDef", "fvRsToEpDef", "fvRsToRemoteAnyDef", "fvRsToRemoteBDDef", "fvRsToRemoteBDHolder", 
            "fvRsToRemoteConnInstrPol", "fvRsToRemoteCtrct", "fvRsToRemoteCtrctEPgCont", "fvRsToRemoteCtxDef", "fvRsToRemoteMonPol", 
            "fvRsToRemoteRFltAtt", "fvRsToRemoteRFltP", "fvRsToRemoteRtdEpPInfoHolder", "fvRsToRemoteTabooDef", "fvRsToTabooDef", 
            "fvRsToTunDef", "fvRsVNode", "fvRsVm", "fvRtARemoteHostToEpg", "fvRtARemoteHostToEpp", 
            "fvRtBDDefToBD", "fvRtBd", "fvRtBdToEpRet", "fvRtClientGrpToEpp", "fvRtCtx", 
            "fvRtCtxToEpP", "fvRtCtxToEpRet", "fvRtDefInfraBd", "fvRtDestEpg", "fvRtDestEpgTask", 
            "fvRtDestToVPort", "fvRtDevEpg", "fvRtEBd", "fvRtEPpInfoToBD", "fvRtEctx", 
            "fvRtEpg", "fvRtExtBD", "fvRtFromEp", "fvRtFromEpForEpToEpg", "fvRtFromEpIp", 
            "fvRtFromEpIpForEpToEpg", "fvRtFromEpg", "fvRtFuncToEpg", "fvRtFvEppInband", "fvRtFvEppOob", 
            "fvRtInfraBD", "fvRtInstPCtx", "fvRtIpAddr", "fvRtL3If", "fvRtLIfCtxToBD", 
            "fvRtLbIfToLocale", "fvRtLocale", "fvRtMgmtBD", "fvRtMgmtEPg", "fvRtMonToFvEppInband", 
            "fvRtMonToFvEppInbandEvent", "fvRtMonToFvEppOob", "fvRtMonToFvEppOobEvent", "fvRtNtpProvToEpg", "fvRtNtpProvToEpp", 
            "fvRtOoBCtx", "fvRtPolModAtt", "fvRtProfileToEpg", "fvRtProfileToEpp", "fvRtProv", 
            "fvRtProvTask", "fvRtRouteToIfConn", "fvRtSecProvToEpg", "fvRtSrcToBD", "fvRtSrcToBDDef", 
            "fvRtSrcToCtx", "fvRtSrcToCtxDef", "fvRtSrcToEpP", "fvRtSrcToEpg", "fvRtSrcToVPort", 
            "fvRtSvcBDToBDAtt", "fvRtSvcMgmtEpg", "fvRtTermToEPg", "fvRtToDomDef", "fvRtToEp", 
            "fvRtToEpDef", "fvRtToEpForEpToEp", "fvRtToEpForEpgToEp", "fvRtToEpIp", "fvRtToEpIpForEpToEp", 
            "fvRtToEpIpForEpgToEp", "fvRtToEpg", "fvRtToEpgForEpgToEpg", "fvRtToEpgProt", "fvRtToRemoteBDDef", 
            "fvRtToRemoteBDHolder", "fvRtToRemoteConnInstrPol", "fvRtToRemoteCtxDef", "fvRtToRemoteRtdEpPInfoHolder", "fvRtToTunDef", 
            "fvRtTrEpDst", "fvRtTrEpIpDst", "fvRtTrEpIpSrc", "fvRtTrEpSrc", "fvRtUnkMacActModAtt", 
            "fvRtVConnToEpgEp", "fvRtVConnToEpgSubnet", "fvRtVNode", "fvRtVlanEppAtt", "fvRtVsrcToEpg", 
            "fvRtVxlanEppAtt", "fvRtdEpP", "fvRtdEpPInfoCont", "fvRtdEpPInfoHolder", "fvSharedService", 
            "fvStCEp", "fvStCEpDef", "fvStDepl", "fvStPathAtt", "fvStorageIssues", 
            "fvSubnet", "fvSubnetBDDefCont", "fvSubnetBDDefContTask", "fvSvcBD", "fvSvcDepl", 
            "fvSvcEpP", "fvTabooCtxDefCont", "fvTabooCtxDefContTask", "fvTenant", "fvTo", 
            "fvTunDef", "fvTunDefRef", "fvUnkMacUcastActMod", "fvUp", "fvVDEp", 
            "fvVDEpTask", "fvVNode", "fvVNodeContext", "fvnsAAddrBlk", "fvnsAAddrInstP", 
            "fvnsAEncapBlk", "fvnsAInstP", "fvnsAVxlanInstP", "fvnsAddrInst", "fvnsEncapBlk", 
            "fvnsEncapBlkDef", "fvnsMcastAddrBlk", "fvnsMcastAddrBlkDef", "fvnsMcastAddrInstDef", "fvnsMcastAddrInstDefTask", 
            "fvnsMcastAddrInstP", "fvnsRtALDevToVlanInstP", "fvnsRtALDevToVxlanInstP", "fvnsRtAddrInst", "fvnsRtDomDefNs", 
            "fvnsRtDomDefNsLocal", "fvnsRtDomMcastAddrNs", "fvnsRtDomVxlanNsDef", "fvnsRtMcastAddrNs", "fvnsRtVipAddrNs", 
            "fvnsRtVlanNs", "fvnsRtVlanNsDef", "fvnsRtVxlanNs", "fvnsRtVxlanNsDef", "fvnsUcastAddrBlk", 
            "fvnsVlanInstP", "fvnsVxlanInstDef", "fvnsVxlanInstDefTask", "fvnsVxlanInstP", "fvtopoEp", 
            "fvtopoEpCont", "fvtopoPort", "fvtopoRsEp", "fvtopoRtEp", "geoBuilding", 
            "geoFloor", "geoRack", "geoRoom", "geoRsNodeLocation", "geoRtSystemRack", 
            "geoSite", "gleanBD", "gleanDom", "gleanEntity", "gleanGateway", 
            "gleanInst", "haHaTest", "healthAInst", "healthARetP", "healthCont", 
            "healthCtrlrRetP", "healthEvalP", "healthInst", "healthLevelP", "healthLevelsP", 
            "healthNodeInst", "healthPol", "healthPolCont", "healthRecord", "healthRtHealthCtrlrRetP", 
            "healthRtHealthLevelP", "healthRtNodeHealthRecRetP", "healthRtResHealthPols", "healthRtResHealthSwRetP", "healthSubj", 
            "healthSwRetP", "healthUpdateDelegateHealthPayload", "healthUpdateDelegateWeightPayload", "hvsAdj", "hvsEncap", 
            "hvsExtPol", "hvsExtPolTask", "hvsLNode", "hvsLNodeTask", "hvsNode", 
            "hvsResCont", "hvsRsEpPD", "hvsRsExtPol", "hvsRsLsNode", "hvsRtDlPol", 
            "hvsRtExtPol", "hvsRtLNode", "hvsRtMgmtPol", "hvsRtNicAdj", "hvsRtNicAdjTask", 
            "hvsRtUlPol", "hvsVNode", "hvsVSpanSession", "hvsVSpanSessionCont", "hvsVSpanSessionSrc", 
            "icmpDom", "icmpEntity", "icmpIf", "icmpInst", "icmpv4Dom", 
            "icmpv4Entity", "icmpv4If", "icmpv4Inst", "icmpv6Dom", "icmpv6Entity", 
            "icmpv6If", "icmpv6Inst", "identAllocRule", "identBlock", "identBlock16", 
            "identBlock32", "identBlock64", "identBlockIp", "identCachedElement", "identConsumer", 
            "identConsumerTask", "identCont", "identContext", "identContextElement", "identContextTask", 
            "identElement", "identElement16", "identElement32", "identElement64", "identElementIp", 
            "identElementTask", "identInst", "identInst16", "identInst32", "identInst64", 
            "identInstIp", "identMulti", "identNs", "identRUni", "identSUni", 
            "identSegment", "identSegment16", "identSegment16Context", "identSegment32", "identSegment32Context", 
            "identSegment64", "identSegment64Context", "identSegmentIp", "identSegmentIpContext", "identSegmentTask", 
            "identSource", "identSourceContext", "identSourceTask", "identSubj", "identUni", 
            "igmpASnoopPol", "igmpRtIgmpsn", "igmpSnoopDef", "igmpSnoopPol", "igmpsnoopDb", 
            "igmpsnoopDom", "igmpsnoopDomStats", "igmpsnoopEntity", "igmpsnoopEpgRec", "igmpsnoopHostRec", 
            "igmpsnoopIf", "igmpsnoopInst", "igmpsnoopInstStats", "igmpsnoopMcGrpRec", "igmpsnoopOIFRec", 
            "igmpsnoopQuerier", "igmpsnoopQuerierP", "igmpsnoopQuerierSt", "igmpsnoopRec", "igmpsnoopReportRec", 
            "igmpsnoopRtrIf", "igmpsnoopStRtrIf", "imCapability", "imEntity", "imInst", 
            "imMgmtIf", "imModule", "imPhysIf", "imPortInfo", "imginstallRslt", 
            "infraACEPg", "infraACEp", "infraAConfIssues", "infraADomP", "infraAEpPD", 
            "infraAFunc", "infraAIpP", "infraANode", "infraANodeS", "infraAPEPg", 
            "infraAPEp", "infraAccBaseGrp", "infraAccBndlGrp", "infraAccBndlSubgrp", "infraAccCardP", 
            "infraAccCardPGrp", "infraAccGrp", "infraAccNodePGrp", "infraAccPortGrp", "infraAccPortP", 
            "infraAttEntityP", "infraAttPolicyGroup", "infraBoot", "infraCEPg", "infraCardS", 
            "infraClP", "infraClSzEqObst", "infraClusterPol", "infraClusterStats", "infraClusterStats15min", 
            "infraClusterStats1d", "infraClusterStats1h", "infraClusterStats1mo", "infraClusterStats1qtr", "infraClusterStats1w", 
            "infraClusterStats1year", "infraClusterStats5min", "infraClusterStatsHist", "infraClusterStatsHist15min", "infraClusterStatsHist1d", 
            "infraClusterStatsHist1h", "infraClusterStatsHist1mo", "infraClusterStatsHist1qtr", "infraClusterStatsHist1w", "infraClusterStatsHist1year", 
            "infraClusterStatsHist5min", "infraConnFexBlk", "infraConnFexS", "infraConnNodeBlk", "infraConnNodeS", 
            "infraConnPortBlk", "infraCont", "infraContNS", "infraDomInfo", "infraDomInfoCont", 
            "infraDomP", "infraDomainToNs", "infraEPg", "infraEncap", "infraEncapDef", 
            "infraEpPD", "infraEpPDDef", "infraEpPDTask", "infraExP", "infraFexBlk", 
            "infraFexBndlGrp", "infraFexCfg", "infraFexGrp", "infraFexP", "infraFuncP", 
            "infraGeNode", "infraGeneric", "infraHConnPortS", "infraHPortS", "infraHostCfg", 
            "infraIDDef", "infraIfLblDef", "infraIlClMsgSrc", "infraImage", "infraInfra", 
            "infraIpP", "infraLbl", "infraLeafS", "infraLoNode", "infraLocation", 
            "infraMgmt", "infraModeDef", "infraNode", "infraNodeBlk", "infraNodeCfg", 
            "infraNodeCfgCont", "infraNodeCfgTask", "infraNodeDef", "infraNodeGrp", "infraNodeLblDef", 
            "infraNodeP", "infraNsIssues", "infraPEPg", "infraPeNode", "infraPeReplica", 
            "infraPolGrp", "infraPortBlk", "infraPortS", "infraProfile", "infraProfileIssues", 
            "infraProvAcc", "infraProvP", "infraReplica", "infraReplicaStats", "infraReplicaStats15min", 
            "infraReplicaStats1d", "infraReplicaStats1h", "infraReplicaStats1mo", "infraReplicaStats1qtr", "infraReplicaStats1w", 
            "infraReplicaStats1year", "infraReplicaStats5min", "infraReplicaStatsHist", "infraReplicaStatsHist15min", "infraReplicaStatsHist1d", 
            "infraReplicaStatsHist1h", "infraReplicaStatsHist1mo", "infraReplicaStatsHist1qtr", "infraReplicaStatsHist1w", "infraReplicaStatsHist1year", 
            "infraReplicaStatsHist5min", "infraRsAccBaseGrp", "infraRsAccBndlGrpToAggrIf", "infraRsAccBndlSubgrp", "infraRsAccCardP", 
            "infraRsAccNodePGrp", "infraRsAccPortP", "infraRsAttEntP", "infraRsCardPGrp", "infraRsCdpIfPol", 
            "infraRsConnFexS", "infraRsConnPortS", "infraRsConnectivityProfile", "infraRsDomP", "infraRsDomPTask", 
            "infraRsDomVxlanNsDef", "infraRsFabricNode", "infraRsFexBndlGrpToAggrIf", "infraRsFexGrp", "infraRsFexp", 
            "infraRsFuncToEpg", "infraRsFuncToEpgTask", "infraRsHIfPol", "infraRsInfraBD", "infraRsInterfacePolProfile", 
            "infraRsL2InstPol", "infraRsLacpIfPol", "infraRsLacpPol", "infraRsLldpIfPol", "infraRsModulePolProfile", 
            "infraRsMonFexInfraPol", "infraRsMonIfInfraPol", "infraRsMonModuleInfraPol", "infraRsMonNodeInfraPol", "infraRsMstInstPol", 
            "infraRsNodePolGroup", "infraRsOverrideCdpIfPol", "infraRsOverrideLacpPol", "infraRsOverrideLldpIfPol", "infraRsProtGroup", 
            "infraRsProtectionGrp", "infraRsResCdpIfPol", "infraRsResDatetimeFormat", "infraRsResHIfPol", "infraRsResLacpIfPol", 
            "infraRsResLacpLagPol", "infraRsResLldpIfPol", "infraRsResMonInfraPol", "infraRsResQoSPol", "infraRsResQosInstPol", 
            "infraRsSpanVDestGrp", "infraRsSpanVSrcGrp", "infraRsStormctrlIfPol", "infraRsStpIfPol", "infraRsToEncapInstDef", 
            "infraRsVipAddrNs", "infraRsVlanNs", "infraRsVlanNsDef", "infraRsVpcBndlGrp", "infraRtAccBaseGrp", 
            "infraRtAccBndlSubgrp", "infraRtAccCardP", "infraRtAccNodePGrp", "infraRtAccPortP", "infraRtAttEntP", 
            "infraRtCardPGrp", "infraRtClusterPolRel", "infraRtConnFexS", "infraRtConnPortS", "infraRtConnectivityProfile", 
            "infraRtDomAtt", "infraRtDomP", "infraRtFexGrp", "infraRtFexp", "infraRtInterfacePolProfile", 
            "infraRtModulePolProfile", "infraRtNodePolGroup", "infraRtOut", "infraRtStAttEntPAtt", "infraRtStGrpAtt", 
            "infraRtVpcBndlGrp", "infraSelectorIssues", "infraService", "infraStorage", "infraToAInstP", 
            "infraUsedByEpP", "infraWiNode", "ipANexthopP", "ipARouteP", "ipAddr", 
            "ipCons", "ipDom", "ipEntity", "ipIf", "ipInst", 
            "ipNexthop", "ipNexthopDef", "ipNexthopP", "ipRoute", "ipRouteDef", 
            "ipRouteP", "ipRsAddrToIpDef", "ipRsIpAddr", "ipRsNexthopToNexthopDef", "ipRsNexthopToProtG", 
            "ipRsRouteToIfConn", "ipRsRouteToRouteDef", "ipRsRtDefIpAddr", "ipRtNexthopToNexthopDef", "ipRtRouteToRouteDef", 
            "ipRtRtDefIpAddr", "ipv4Addr", "ipv4Dom", "ipv4Entity", "ipv4If", 
            "ipv4Inst", "ipv4Nexthop", "ipv4NexthopStub", "ipv4Route", "ipv6Addr", 
            "ipv6Dom", "ipv6Entity", "ipv6If", "ipv6Inst", "ipv6Nexthop", 
            "ipv6Route", "isisAdjEp", "isisAdjEpClearLTask", "isisAdjEpClearRslt", "isisAf", 
            "isisBdIdRec", "isisDTEp", "isisDb", "isisDbRec", "isisDefRtLeakP", 
            "isisDom", "isisDomAf", "isisDomLvl", "isisDomPol", "isisEntity", 
            "isisExtIsRec", "isisFmcastTree", "isisFtagOifRec", "isisFtagTreeStats", "isisFtagTreeStats15min", 
            "isisFtagTreeStats1d", "isisFtagTreeStats1h", "isisFtagTreeStats1mo", "isisFtagTreeStats1qtr", "isisFtagTreeStats1w", 
            "isisFtagTreeStats1year", "isisFtagTreeStats5min", "isisFtagTreeStatsHist", "isisFtagTreeStatsHist15min", "isisFtagTreeStatsHist1d", 
            "isisFtagTreeStatsHist1h", "isisFtagTreeStatsHist1mo", "isisFtagTreeStatsHist1qtr", "isisFtagTreeStatsHist1w", "isisFtagTreeStatsHist1year", 
            "isisFtagTreeStatsHist5min", "isisGr", "isisGrpIdRec", "isisGrpRec", "isisIf", 
            "isisIfLvl", "isisIfTraffic", "isisInst", "isisInterLeakP", "isisInterLeakPClearLTask", 
            "isisInterLeakPClearRslt", "isisIntraLeakP", "isisIpRec", "isisLeakCtrlP", "isisLspGen", 
            "isisLspRec", "isisLvl", "isisLvlComp", "isisMeshGrp", "isisNexthop", 
            "isisNodeIdRec", "isisNodeRec", "isisOifListLeaf", "isisOifListSpine", "isisOverload", 
            "isisPeerIpAddr", "isisRoute", "isisRsNhAtt", "isisRtNhAtt", "isisRtPodPGrpIsisDomP", 
            "isisRtSum", "isisSpfComp", "isisTlvRec", "isisTreeCalcNodeStats", "isisTreeCalcNodeStats15min", 
            "isisTreeCalcNodeStats1d", "isisTreeCalcNodeStats1h", "isisTreeCalcNodeStats1mo", "isisTreeCalcNodeStats1qtr", "isisTreeCalcNodeStats1w", 
            "isisTreeCalcNodeStats1year", "isisTreeCalcNodeStats5min", "isisTreeCalcNodeStatsHist", "isisTreeCalcNodeStatsHist15min", "isisTreeCalcNodeStatsHist1d", 
            "isisTreeCalcNodeStatsHist1h", "isisTreeCalcNodeStatsHist1mo", "isisTreeCalcNodeStatsHist1qtr", "isisTreeCalcNodeStatsHist1w", "isisTreeCalcNodeStatsHist1year", 
            "isisTreeCalcNodeStatsHist5min", "isisTreeCalcStats", "isisTreeCalcStats15min", "isisTreeCalcStats1d", "isisTreeCalcStats1h", 
            "isisTreeCalcStats1mo", "isisTreeCalcStats1qtr", "isisTreeCalcStats1w", "isisTreeCalcStats1year", "isisTreeCalcStats5min", 
            "isisTreeCalcStatsHist", "isisTreeCalcStatsHist15min", "isisTreeCalcStatsHist1d", "isisTreeCalcStatsHist1h", "isisTreeCalcStatsHist1mo", 
            "isisTreeCalcStatsHist1qtr", "isisTreeCalcStatsHist1w", "isisTreeCalcStatsHist1year", "isisTreeCalcStatsHist5min", "isistlvComplex", 
            "isistlvIp", "isistlvMac", "isistlvText", "isistlvUByte", 
            "isistlvUInt16", "isistlvUInt32", "isistlvUInt64", "l1EeeP", "l1EthIf", 
            "l1EthIfSetInServiceLTask", "l1EthIfSetInServiceRslt", "l1If", "l1LoadP", "l1PhysIf", 
            "l1PhysIfClearCountersLTask", "l1PhysIfClearCountersRslt", "l1PhysIfLocateLTask", "l1PhysIfLocateRslt", "l1PhysIfResetLTask", 
            "l1PhysIfResetRslt", "l1ProtAdjEp", "l1ProtEntity", "l1ProtIf", "l1ProtInst", 
            "l1RsCdpIfPolCons", "l1RsHIfPolCons", "l1RsLacpIfPolCons", "l1RsLldpIfPolCons", "l1RsMonPolIfPolCons", 
            "l1RsStormctrlIfPolCons", "l1RsStpIfPolCons", "l1RtBrConf", "l1RtEncPhysRtdConf", "l1RtEthIf", 
            "l1RtExtConf", "l1RtInbandConf", "l1RtIoPPhysConf", "l1RtLsNodeToIf", "l1RtMbrIfs", 
            "l1RtNodePortAtt", "l1RtPhysIf", "l1RtPhysRtdConf", "l1RtSpanSrcToL1IfAtt", "l1RtTunnelMbrIfs", 
            "l1StormCtrlP", "l1capProv", "l1capRule", "l2AInstPol", "l2BD", 
            "l2BDClearEpLTask", "l2BDClearEpRslt", "l2BrIf", "l2CktEp", "l2Cons", 
            "l2Dom", "l2DomMbrIf", "l2EncapRef", "l2EncapUni", "l2EpRetPol", 
            "l2ExtIf", "l2If", "l2InbandIf", "l2IngrBytes", "l2IngrBytes15min", 
            "l2IngrBytes1d", "l2IngrBytes1h", "l2IngrBytes1mo", "l2IngrBytes1qtr", "l2IngrBytes1w", 
            "l2IngrBytes1year", "l2IngrBytes5min", "l2IngrBytesAg", "l2IngrBytesAg15min", "l2IngrBytesAg1d", 
            "l2IngrBytesAg1h", "l2IngrBytesAg1mo", "l2IngrBytesAg1qtr", "l2IngrBytesAg1w", "l2IngrBytesAg1year", 
            "l2IngrBytesAg5min", "l2IngrBytesAgHist", "l2IngrBytesAgHist15min", "l2IngrBytesAgHist1d", "l2IngrBytesAgHist1h", 
            "l2IngrBytesAgHist1mo", "l2IngrBytesAgHist1qtr", "l2IngrBytesAgHist1w", "l2IngrBytesAgHist1year", "l2IngrBytesAgHist5min", 
            "l2IngrBytesHist", "l2IngrBytesHist15min", "l2IngrBytesHist1d", "l2IngrBytesHist1h", "l2IngrBytesHist1mo", 
            "l2IngrBytesHist1qtr", "l2IngrBytesHist1w", "l2IngrBytesHist1year", "l2IngrBytesHist5min", "l2IngrBytesPart", 
            "l2IngrBytesPart15min", "l2IngrBytesPart1d", "l2IngrBytesPart1h", "l2IngrBytesPart1mo", "l2IngrBytesPart1qtr", 
            "l2IngrBytesPart1w", "l2IngrBytesPart1year", "l2IngrBytesPart5min", "l2IngrBytesPartHist", "l2IngrBytesPartHist15min", 
            "l2IngrBytesPartHist1d", "l2IngrBytesPartHist1h", "l2IngrBytesPartHist1mo", "l2IngrBytesPartHist1qtr", "l2IngrBytesPartHist1w", 
            "l2IngrBytesPartHist1year", "l2IngrBytesPartHist5min", "l2IngrPkts", "l2IngrPkts15min", "l2IngrPkts1d", 
            "l2IngrPkts1h", "l2IngrPkts1mo", "l2IngrPkts1qtr", "l2IngrPkts1w", "l2IngrPkts1year", 
            "l2IngrPkts5min", "l2IngrPktsAg", "l2IngrPktsAg15min", "l2IngrPktsAg1d", "l2IngrPktsAg1h", 
            "l2IngrPktsAg1mo", "l2IngrPktsAg1qtr", "l2IngrPktsAg1w", "l2IngrPktsAg1year", "l2IngrPktsAg5min", 
            "l2IngrPktsAgHist", "l2IngrPktsAgHist15min", "l2IngrPktsAgHist1d", "l2IngrPktsAgHist1h", "l2IngrPktsAgHist1mo", 
            "l2IngrPktsAgHist1qtr", "l2IngrPktsAgHist1w", "l2IngrPktsAgHist1year", "l2IngrPktsAgHist5min", "l2IngrPktsHist", 
            "l2IngrPktsHist15min", "l2IngrPktsHist1d", "l2IngrPktsHist1h", "l2IngrPktsHist1mo", "l2IngrPktsHist1qtr", 
            "l2IngrPktsHist1w", "l2IngrPktsHist1year", "l2IngrPktsHist5min", "l2IngrPktsPart", "l2IngrPktsPart15min", 
            "l2IngrPktsPart1d", "l2IngrPktsPart1h", "l2IngrPktsPart1mo", "l2IngrPktsPart1qtr", "l2IngrPktsPart1w", 
            "l2IngrPktsPart1year", "l2IngrPktsPart5min", "l2IngrPktsPartHist", "l2IngrPktsPartHist15min", "l2IngrPktsPartHist1d", 
            "l2IngrPktsPartHist1h", "l2IngrPktsPartHist1mo", "l2IngrPktsPartHist1qtr", "l2IngrPktsPartHist1w", "l2IngrPktsPartHist1year", 
            "l2IngrPktsPartHist5min", "l2InstPol", "l2InstPolDef", "l2LPort", "l2MacEp", 
            "l2ProtAdjEp", "l2ProtDom", "l2ProtEntity", "l2ProtIf", "l2ProtInst", 
            "l2RsBrConf", "l2RsDot1pRuleAtt", "l2RsDscpRuleAtt", "l2RsEthIf", "l2RsExtBD", 
            "l2RsExtConf", "l2RsInbandConf", "l2RsPathDomAtt", "l2RtAeCtrlrL2InstPol", "l2RtDefaultL2InstPol", 
            "l2RtDomIfConn", "l2RtEPgDefToL2Dom", "l2RtEpDefRefToL2MacEp", "l2RtL2InstPol", "l2RtResL2InstPol", 
            "l2RtSpanSrcToL2CktEpAtt", "l2capProv", "l2capRule", "l2extADomP", "l2extAIfP", 
            "l2extAInstPSubnet", "l2extALNodeP", "l2extDomDef", "l2extDomP", "l2extInstP", 
            "l2extLIfP", "l2extLIfPDef", "l2extLNodeP", "l2extLNodePDef", "l2extOut", 
            "l2extRsEBd", "l2extRsL2DomAtt", "l2extRsL2InstPToDomP", "l2extRsPathDefL2OutAtt", "l2extRsPathL2OutAtt", 
            "l2extRtL2DomAtt", "l2extRtL2InstPToDomP", "l3Ctx", "l3CtxClearEpLTask", "l3CtxClearEpRslt", 
            "l3Db", "l3DbRec", "l3Dom", "l3DomMbrIf", "l3EncRtdIf", 
            "l3EncRtdIfClearCountersLTask", "l3EncRtdIfClearCountersRslt", "l3If", "l3Inst", "l3InstClearEpLTask", 
            "l3InstClearEpRslt", "l3LbRtdIf", "l3LbRtdIfClearCountersLTask", "l3LbRtdIfClearCountersRslt", "l3ProtAdjEp", 
            "l3ProtDb", "l3ProtDbRec", "l3ProtDom", "l3ProtEntity", "l3ProtIf", 
            "l3ProtInst", "l3ProtNode", "l3RsCtxToEpP", "l3RsEncPhysRtdConf", "l3RsL3If", 
            "l3RsLbIfToLocale", "l3RsLbIfToOutRef", "l3RsPhysRtdConf", "l3RsProtLbIf", "l3RtEPgDefToL3Dom", 
            "l3RtPseudoIf", "l3RtTenConn", "l3RtUserCtx", "l3RtdIf", "l3capProv", 
            "l3capRule", "l3extADomP", "l3extAExtEncapAllocator", "l3extAIfP", "l3extAInstPSubnet", 
            "l3extAIp", "l3extALNodeP", "l3extAMember", "l3extCons", "l3extDomDef", 
            "l3extDomP", "l3extEncapLocale", "l3extEncapLocaleContext", "l3extException", "l3extExtEncapAllocator", 
            "l3extExtEncapDef", "l3extInstP", "l3extIp", "l3extIpDef", "l3extLIfP", 
            "l3extLIfPDef", "l3extLNodeP", "l3extLNodePDef", "l3extMember", "l3extMemberDef", 
            "l3extOut", "l3extOutRef", "l3extPolRefCont", "l3extRsEctx", "l3extRsL3DomAtt", 
            "l3extRsL3InstPToDomP", "l3extRsNodeDefL3OutAtt", "l3extRsNodeL3OutAtt", "l3extRsPathDefL3OutAtt", "l3extRsPathL3OutAtt", 
            "l3extRsSubnetToProfile", "l3extRtAddrToIpDef", "l3extRtBDSubnetToOut", "l3extRtBDToOut", "l3extRtLbIfToOutRef", 
            "l3extSubnet", "l3extSubnetDef", "l3vmEntity", "l3vmInst", "l3vmTbl", 
            "l4AVxlanInstPol", "l4VxlanInstPol", "l4VxlanInstPolDef", "lacpALagPol", "lacpAdjEp", 
            "lacpEntity", "lacpIf", "lacpIfPol", "lacpIfStats", "lacpInst", 
            "lacpLagPol", "lacpLagPolDef", "lacpLagPolDefTask", "lacpRtDefaultLacpLagPol", "lacpRtLacpIfPol", 
            "lacpRtLacpIfPolCons", "lacpRtLacpPol", "lacpRtLacpPolCons", "lacpRtOverrideLacpPol", "lacpRtResLacpIfPol", 
            "lacpRtResLacpLagPol", "lbpPol", "lbpRtResLbPol", "leqptLooseNode", "leqptLooseNodeTask", 
            "leqptRsLsAttLink", "leqptRsLsNodeToIf", "leqptRtEpDefToLooseNode", "leqptRtLsNodeAtt", "leqptRtTunnelToLooseNode", 
            "lldpAIfPol", "lldpAddr", "lldpAdjEp", "lldpAdjStats", "lldpCtrlrAdjEp", 
            "lldpEntity", "lldpIf", "lldpIfPol", "lldpIfPolDef", "lldpIfSendTask", 
            "lldpIfSendTaskTask", "lldpIfStats", "lldpIfTask", "lldpInst", "lldpInstPol", 
            "lldpInstSendTask", "lldpInstSendTaskTask", "lldpInstStats", "lldpInstTask", "lldpMgmtAddr", 
            "lldpRsCtrlrAdjEpToStAdjEp", "lldpRsLldpInstPolCons", "lldpRtDefaultLldpIfPol", "lldpRtLldpIfPol", "lldpRtLldpIfPolCons", 
            "lldpRtLldpInstPolCons", "lldpRtOverrideLldpIfPol", "lldpRtResLldpIfPol", "lldpRtResLldpInstPol", "lldptlvComplex", 
            "lldptlvIp", "lldptlvMac", "lldptlvText", "lldptlvUByte", 
            "lldptlvUInt16", "lldptlvUInt32", "lldptlvUInt64", "lldptlvpolComplex", "lldptlvpolIp", 
            "lldptlvpolMac", "lldptlvpolText", "lldptlvpolUByte", "lldptlvpolUInt16", "lldptlvpolUInt32", 
            "lldptlvpolUInt64", "maintAMaintP", "maintCatMaintP", "maintCatUpgJob", "maintCtrlrMaintP", 
            "maintEmailNotif", "maintLocalInstall", "maintMaintGrp", "maintMaintP", "maintMaintPOnD", 
            "maintMaintTrig", "maintNodeInMaint", "maintNodeInMaintTask", "maintRsFwinstlsrc", "maintRsMgrpp", 
            "maintRsPolCatalogScheduler", "maintRsPolCtrlrScheduler", "maintRsPolNotif", "maintRsPolScheduler", "maintRsReltomaintp", 
            "maintRsWindowStarted", "maintRtAecatmaintp", "maintRtAectrlrmaintp", "maintRtMgrpp", "maintRtPolNotif", 
            "maintRtReltomaintp", "maintTextNotif", "maintUpgJob", "maintUpgJobFault", "maintUpgJobInstallLTask", 
            "maintUpgStatus", "maintUpgStatusCont", "maintUpgWindowStats", "maintUserNotif", "mcastGrp", 
            "mcastOif", "mcastTree", "mcpEntity", "mcpIf", "mcpInst", 
            "memoryUtil", "memoryUtil15min", "memoryUtil1d", "memoryUtil1h", "memoryUtil1mo", 
            "memoryUtil1qtr", "memoryUtil1w", "memoryUtil1year", "memoryUtil5min", "memoryUtilHist", 
            "memoryUtilHist15min", "memoryUtilHist1d", "memoryUtilHist1h", "memoryUtilHist1mo", "memoryUtilHist1qtr", 
            "memoryUtilHist1w", "memoryUtilHist1year", "memoryUtilHist5min", "mgmtAInstPSubnet", "mgmtANodeDef", 
            "mgmtAZone", "mgmtCollectionCont", "mgmtCollectionContTask", "mgmtExtMgmtEntity", "mgmtGrp", 
            "mgmtInB", "mgmtInBZone", "mgmtInBZoneTask", "mgmtInstP", "mgmtInstPDef", 
            "mgmtInstPTask", "mgmtMgmtIf", "mgmtMgmtIfClearCountersLTask", "mgmtMgmtIfClearCountersRslt", "mgmtMgmtP", 
            "mgmtNodeDef", "mgmtNodeGrp", "mgmtOoB", "mgmtOoBTask", "mgmtOoBZone", 
            "mgmtOoBZoneTask", "mgmtRsAddrInst", "mgmtRsGrp", "mgmtRsInBStNode", "mgmtRsInbEpg", 
            "mgmtRsInstPCtx", "mgmtRsMgmtBD", "mgmtRsOoBCons", "mgmtRsOoBCtx", "mgmtRsOoBProv", 
            "mgmtRsOoBStNode", "mgmtRsOobEpg", "mgmtRsRtdMgmtConf", "mgmtRtGrp", "mgmtRtInbEpg", 
            "mgmtRtOobEpg", "mgmtRtRtdMgmtConf", "mgmtRtdMgmtIf", "mgmtStNodeDef", "mgmtStNodeDefCont", 
            "mgmtSubnet", "mgmtSubnetDef", "mgmtZoneDef", "moASubj", "moCount", 
            "moModifiable", "moOwnable", "moResolvable", "moTopProps", "moUpdateInfo", 
            "mockCounter", "mockMockRoot", "mockMockSession", "mockStats", "monATarget", 
            "monCommonPol", "monEPGPol", "monEPGTarget", "monExportP", "monFabricPol", 
            "monFabricTarget", "monGroup", "monInfraPol", "monInfraTarget", "monPol", 
            "monProtoP", "monRtABDPolMonPol", "monRtAEPgMonPol", "monRtApMonPol", "monRtApplMonPol", 
            "monRtCtrlrPMonPol", "monRtCtxMonPol", "monRtEppToMonPol", "monRtMonFexInfraPol", "monRtMonIfFabricPol", 
            "monRtMonIfInfraPol", "monRtMonInstFabricPol", "monRtMonModuleFabricPol", "monRtMonModuleInfraPol", "monRtMonNodeInfraPol", 
            "monRtMonPolIfPolCons", "monRtMonPolModulePolCons", "monRtMonPolRef", "monRtMonPolRefEvent", "monRtMonPolSystemPolCons", 
            "monRtResMonCommonPol", "monRtResMonFabricPol", "monRtResMonInfraPol", "monRtTenantMonPol", "monRtToRemoteMonPol", 
            "monSecAuthP", "monSrc", "monSubj", "monTarget", "monitorDb", 
            "monitorDestination", "monitorERDest", "monitorEntity", "monitorEpRec", "monitorLocalDest", 
            "monitorRec", "monitorSession", "monitorSource", "namingNamedIdentifiedObject", "namingNamedObject", 
            "ndDom", "ndEntity", "ndIf", "ndInst", "nwAdjEp", 
            "nwConn", "nwConnEp", "nwConnGrp", "nwCpDom", "nwCpEntity", 
            "nwCpInst", "nwCpSt", "nwCpTopo", "nwDb", "nwDbRec", 
            "nwEp", "nwFltEntry", "nwFltRule", "nwFwDom", "nwGEp", 
            "nwIf", "nwItem", "nwLogicalIf", "nwPathEp", "nwPathEpTask", 
            "nwProtAdjEp", "nwProtDb", "nwProtDbRec", "nwProtDom", "nwProtEntity", 
            "nwProtIf", "nwProtInst", "nwProtNode", "nwProtTopo", "nwRsPathToIf", 
            "nwRtDyPathAtt", "nwRtEpDefToPathEp", "nwRtPathDomAtt", "nwRtPathToIf", "nwRtStPathAtt", 
            "nwTree", "nwVdc", "oamExec", "oamRsSrcEncap", "oamRslt", 
            "observerNode", "observerPod", "observerRsFabricNodeRef", "observerTopology", "opflexAODevCmd", 
            "opflexEppDevInfo", "opflexIDEp", "opflexIDEpBcastPkts", "opflexIDEpBcastPkts15min", "opflexIDEpBcastPkts1d", 
            "opflexIDEpBcastPkts1h", "opflexIDEpBcastPkts1mo", "opflexIDEpBcastPkts1qtr", "opflexIDEpBcastPkts1w", "opflexIDEpBcastPkts1year", 
            "opflexIDEpBcastPkts5min", "opflexIDEpBcastPktsHist", "opflexIDEpBcastPktsHist15min", "opflexIDEpBcastPktsHist1d", "opflexIDEpBcastPktsHist1h", 
            "opflexIDEpBcastPktsHist1mo", "opflexIDEpBcastPktsHist1qtr", "opflexIDEpBcastPktsHist1w", "opflexIDEpBcastPktsHist1year", "opflexIDEpBcastPktsHist5min", 
            "opflexIDEpCntr", "opflexIDEpRxBytes", "opflexIDEpRxBytes15min", "opflexIDEpRxBytes1d", "opflexIDEpRxBytes1h", 
            "opflexIDEpRxBytes1mo", "opflexIDEpRxBytes1qtr", "opflexIDEpRxBytes1w", "opflexIDEpRxBytes1year", "opflexIDEpRxBytes5min", 
            "opflexIDEpRxBytesHist", "opflexIDEpRxBytesHist15min", "opflexIDEpRxBytesHist1d", "opflexIDEpRxBytesHist1h", "opflexIDEpRxBytesHist1mo", 
            "opflexIDEpRxBytesHist1qtr", "opflexIDEpRxBytesHist1w", "opflexIDEpRxBytesHist1year", "opflexIDEpRxBytesHist5min", "opflexIDEpRxPkts", 
            "opflexIDEpRxPkts15min", "opflexIDEpRxPkts1d", "opflexIDEpRxPkts1h", "opflexIDEpRxPkts1mo", "opflexIDEpRxPkts1qtr", 
            "opflexIDEpRxPkts1w", "opflexIDEpRxPkts1year", "opflexIDEpRxPkts5min", "opflexIDEpRxPktsHist", "opflexIDEpRxPktsHist15min", 
            "opflexIDEpRxPktsHist1d", "opflexIDEpRxPktsHist1h", "opflexIDEpRxPktsHist1mo", "opflexIDEpRxPktsHist1qtr", "opflexIDEpRxPktsHist1w", 
            "opflexIDEpRxPktsHist1year", "opflexIDEpRxPktsHist5min", "opflexIDEpTxBytes", "opflexIDEpTxBytes15min", "opflexIDEpTxBytes1d", 
            "opflexIDEpTxBytes1h", "opflexIDEpTxBytes1mo", "opflexIDEpTxBytes1qtr", "opflexIDEpTxBytes1w", "opflexIDEpTxBytes1year", 
            "opflexIDEpTxBytes5min", "opflexIDEpTxBytesHist", "opflexIDEpTxBytesHist15min", "opflexIDEpTxBytesHist1d", "opflexIDEpTxBytesHist1h", 
            "opflexIDEpTxBytesHist1mo", "opflexIDEpTxBytesHist1qtr", "opflexIDEpTxBytesHist1w", "opflexIDEpTxBytesHist1year", "opflexIDEpTxBytesHist5min", 
            "opflexIDEpTxPkts", "opflexIDEpTxPkts15min", "opflexIDEpTxPkts1d", "opflexIDEpTxPkts1h", "opflexIDEpTxPkts1mo", 
            "opflexIDEpTxPkts1qtr", "opflexIDEpTxPkts1w", "opflexIDEpTxPkts1year", "opflexIDEpTxPkts5min", "opflexIDEpTxPktsHist", 
            "opflexIDEpTxPktsHist15min", "opflexIDEpTxPktsHist1d", "opflexIDEpTxPktsHist1h", "opflexIDEpTxPktsHist1mo", "opflexIDEpTxPktsHist1qtr", 
            "opflexIDEpTxPktsHist1w", "opflexIDEpTxPktsHist1year", "opflexIDEpTxPktsHist5min", "opflexODev", "opflexODevCap", 
            "opflexODevCapContext", "opflexODevCmdReq", "opflexODevCmdResp", "opflexODevContext", "opflexOPNic", 
            "opflexSubject", "osAgent", "osInstance", "ospfACtxPol", "ospfAExtP", 
            "ospfAIfP", "ospfAdjEp", "ospfAdjStats", "ospfArea", "ospfAreaStats", 
            "ospfAuthP", "ospfCtxDef", "ospfCtxPol", "ospfDb", "ospfDbRec", 
            "ospfDefRtLeakP", "ospfDom", "ospfDomStats", "ospfEntity", "ospfExtDef", 
            "ospfExtP", "ospfGr", "ospfGrSt", "ospfIf", "ospfIfDef", 
            "ospfIfP", "ospfIfPol", "ospfIfStats", "ospfInst", "ospfInterLeakP", 
            "ospfLeakCtrlP", "ospfLsaCtrl", "ospfLsaRec", "ospfMcNexthop", "ospfNexthop", 
            "ospfRoute", "ospfRsIfDefToOspfIf", "ospfRsIfPol", "ospfRtEppOspfCtxPol", "ospfRtEppOspfIfPol", 
            "ospfRtIfDefToOspfIf", "ospfRtIfPol", "ospfRtOspfCtxPol", "ospfSpfComp", "ospfTrafficStats", 
            "ospfUcNexthop", "pcAggrIf", "pcAggrIfClearCountersLTask", "pcAggrIfClearCountersRslt", "pcAggrMbrIf", 
            "pcEntity", "pcInst", "pcRsLacpPolCons", "pcRsMbrIfs", "pcRtAccBndlGrpToAggrIf", 
            "pcRtFexBndlGrpToAggrIf", "pcRtVpcConf", "pconsAPolDep", "pconsBootStrap", "pconsClass", 
            "pconsCons", "pconsCont", "pconsDelRef", "pconsDep", "pconsDepClass", 
            "pconsDepRegistry", "pconsDeployCons", "pconsDeployCtx", "pconsInst", "pconsInstClass", 
            "pconsInstDn", "pconsModRef", "pconsPolClOwner", "pconsPolDep", "pconsPolOwner", 
            "pconsPolicy", "pconsRA", "pconsRef", "pconsRefClass", "pconsRefCont", 
            "pconsRefDn", "pconsRefTask", "pconsRegistry", "pconsResolveCompleteRef", "pconsResolveCompleteRefTask", 
            "pconsResolver", "pconsResolverCont", "pconsResolverContTask", "pconsResolverTask", "pconsRsClDep", 
            "pconsRsOwner", "pconsRsSubtreeClDep", "pconsRsSubtreeDep", "pconsRtClDep", "pconsRtOwner", 
            "pconsRtSubtreeClDep", "pconsRtSubtreeDep", "pconsSubtreeDepClass", "pconsTokenRef", "physDomP", 
            "physRtALDevToPhysDomP", "pingAExec", "pingExecFab", "pingExecTn", "pingRslt", 
            "pingRsltFab", "pingRsltTn", "pkiCertReq", "pkiCsyncElement", "pkiCsyncPolicy", 
            "pkiCsyncSharedKey", "pkiDebugPluginChallenge", "pkiDefinition", "pkiEp", "pkiItem", 
            "pkiKeyRing", "pkiRtKeyRing", "pkiRtKeyringRef", "pkiRtResPkiEp", "pkiRtWebtokenRel", 
            "pkiTP", "pkiWebTokenData", "polAConfIssues", "polAttTgt", "polComp", 
            "polCompl", "polComplElem", "polConsElem", "polConsIf", "polConsLbl", 
            "polCont", "polCtrlr", "polDef", "polDefRelnHolder", "polDefRoot", 
            "polDom", "polHv", "polIf", "polInstr", "polLbl", 
            "polNFromRef", "polNToRef", "polNs", "polObj", "polPhysAttTgt", 
            "polProvIf", "polProvLbl", "polRelnHolder", "polResPolCont", "polRsAeCtrlrL2InstPol", 
            "polRsAecatfirmwarep", "polRsAecatmaintp", "polRsAectrlrfirmwarep", "polRsAectrlrmaintp", "polRsBootmgrcatfirmwarep", 
            "polRsCatRel", "polRsCatalog", "polRsClientRel", "polRsClusterPolRel", "polRsCtrlrDatetimeFormat", 
            "polRsCtrlrDnsProfile", "polRsCtrlrSRel", "polRsDbgrConfigExportP", "polRsDbgrConfigImportP", "polRsDbgrPolRel", 
            "polRsDbgrTechSupDataContRel", "polRsDompRel", "polRsExportPRel", "polRsFabricipv4expg", "polRsFabricmacexpg", 
            "polRsFirmware", "polRsFirmwareRepoP", "polRsFormatPol", "polRsFwGrp", "polRsInvPRef", 
            "polRsIsrc", "polRsMonPolDefRef", "polRsMonPolRef", "polRsMonToFvEppInband", "polRsMonToFvEppOob", 
            "polRsNodeident", "polRsObsCtrlrSRel", "polRsRepo", "polRsResCtrlrCompatCat", "polRsSynpolicy", 
            "polRsVnsCtrlrEp", "polRsVnsldev", "polRsVnsldevctx", "polRsVnsmdev", "polRsWebtokenRel", 
            "polUni", "polVirtAttTgt", "policerClass", "policerMatch", "poolElement", 
            "poolPool", "poolPoolMember", "poolPoolable", "poolSegment", "poolUni", 
            "presClass", "presListener", "presRegistry", "presRegistryCont", "presRelnHolder", 
            "presResolver", "presResolverDef", "presResolverTask", "presRsDefInfraBd", "presRsPresClass", 
            "presRtPresClass", "procCPU", "procCPU15min", "procCPU1d", "procCPU1h", "procCPU1mo", 
            "procCPU1qtr", "procCPU1w", "procCPU1year", "procCPU5min", "procCPUHist", 
            "procCPUHist15min", "procCPUHist1d", "procCPUHist1h", "procCPUHist1mo", "procCPUHist1qtr", 
            "procCPUHist1w", "procCPUHist1year", "procCPUHist5min", "procEntity", "procEntry", 
            "procMem", "procMem15min", "procMem1d", "procMem1h", "procMem1mo", "procMem1qtr", 
            "procMem1w", "procMem1year", "procMem5min", "procMemHist", "procMemHist15min", 
            "procMemHist1d", "procMemHist1h", "procMemHist1mo", "procMemHist1qtr", "procMemHist1w", 
            "procMemHist1year", "procMemHist5min", "procProc", "procProcCPU", "procProcCPU15min", 
            "procProcCPU1d", "procProcCPU1h", "procProcCPU1mo", "procProcCPU1qtr", "procProcCPU1w", 
            "procProcCPU1year", "procProcCPU5min", "procProcCPUHist", "procProcCPUHist15min", "procProcCPUHist1d", 
            "procProcCPUHist1h", "procProcCPUHist1mo", "procProcCPUHist1qtr", "procProcCPUHist1w", "procProcCPUHist1year", 
            "procProcCPUHist5min", "procProcMem", "procProcMem15min", "procProcMem1d", "procProcMem1h", 
            "procProcMem1mo", "procProcMem1qtr", "procProcMem1w", "procProcMem1year", "procProcMem5min", 
            "procProcMemHist", "procProcMemHist15min", "procProcMemHist1d", "procProcMemHist1h", "procProcMemHist1mo", 
            "procProcMemHist1qtr", "procProcMemHist1w", "procProcMemHist1year", "procProcMemHist5min", "procSysCPU", 
            "procSysCPU15min", "procSysCPU1d", "procSysCPU1h", "procSysCPU1mo", "procSysCPU1qtr", 
            "procSysCPU1w", "procSysCPU1year", "procSysCPU5min", "procSysCPUHist", "procSysCPUHist15min", 
            "procSysCPUHist1d", "procSysCPUHist1h", "procSysCPUHist1mo", "procSysCPUHist1qtr", "procSysCPUHist1w", 
            "procSysCPUHist1year", "procSysCPUHist5min", "procSysLoad", "procSysLoad15min", "procSysLoad1d", 
            "procSysLoad1h", "procSysLoad1mo", "procSysLoad1qtr", "procSysLoad1w", "procSysLoad1year", 
            "procSysLoad5min", "procSysLoadHist", "procSysLoadHist15min", "procSysLoadHist1d", "procSysLoadHist1h", 
            "procSysLoadHist1mo", "procSysLoadHist1qtr", "procSysLoadHist1w", "procSysLoadHist1year", "procSysLoadHist5min", 
            "procSysMem", "procSysMem15min", "procSysMem1d", "procSysMem1h", "procSysMem1mo", 
            "procSysMem1qtr", "procSysMem1w", "procSysMem1year", "procSysMem5min", "procSysMemHist", 
            "procSysMemHist15min", "procSysMemHist1d", "procSysMemHist1h", "procSysMemHist1mo", "procSysMemHist1qtr", 
            "procSysMemHist1w", "procSysMemHist1year", "procSysMemHist5min", "procSystem", "psuInstPol", 
            "psuRtPsuInstPol", "psuRtPsuInstPolCons", "psuRtResPsuInstPol", "qosABuffer", "qosACong", 
            "qosADot1PClass", "qosADscpClass", "qosAQueue", "qosASched", "qosBuffer", 
            "qosClass", "qosClassification", "qosCong", "qosCustomPol", "qosCustomPolDef", 
            "qosDot1PClass", "qosDot1PClassDef", "qosDscpClass", "qosDscpClassDef", "qosInstPol", 
            "qosQueue", "qosRsDefToCustomPol", "qosRsDefToDot1PClass", "qosRsDefToDscpClass", "qosRtCustQosPol", 
            "qosRtDefToCustomPol", "qosRtDefToDot1PClass", "qosRtDefToDscpClass", "qosRtResQoSPol", "qosRtResQosInstPol", 
            "qosSched", "qosmClass", "qosmEgrPkts", "qosmEgrPkts15min", "qosmEgrPkts1d", 
            "qosmEgrPkts1h", "qosmEgrPkts1mo", "qosmEgrPkts1qtr", "qosmEgrPkts1w", "qosmEgrPkts1year", 
            "qosmEgrPkts5min", "qosmEgrPktsHist", "qosmEgrPktsHist15min", "qosmEgrPktsHist1d", "qosmEgrPktsHist1h", 
            "qosmEgrPktsHist1mo", "qosmEgrPktsHist1qtr", "qosmEgrPktsHist1w", "qosmEgrPktsHist1year", "qosmEgrPktsHist5min", 
            "qosmEntity", "qosmIf", "qosmIfClass", "qosmIngrPkts", "qosmIngrPkts15min", 
            "qosmIngrPkts1d", "qosmIngrPkts1h", "qosmIngrPkts1mo", "qosmIngrPkts1qtr", "qosmIngrPkts1w", 
            "qosmIngrPkts1year", "qosmIngrPkts5min", "qosmIngrPktsHist", "qosmIngrPktsHist15min", "qosmIngrPktsHist1d", 
            "qosmIngrPktsHist1h", "qosmIngrPktsHist1mo", "qosmIngrPktsHist1qtr", "qosmIngrPktsHist1w", "qosmIngrPktsHist1year", 
            "qosmIngrPktsHist5min", "qospBuffer", "qospClass", "qospClassRule", "qospCong", 
            "qospDot1pRule", "qospDscpRule", "qospIpRule", "qospQueue", "qospRtDot1pRuleAtt", 
            "qospRtDscpRuleAtt", "qospSched", "rbqmQuery", "rbqmRsDisplaysQuery", "rbqmRsInitial", 
            "rbqmRtDisplaysQuery", "rbqmRtInitial", "rbqmStage", "rbqmTarget", "rbqmUseCase", 
            "rbqmUseCaseGroup", "regressIf", "relnFrom", "relnInst", "relnPolReleaseArgs", 
            "relnPolResolveArgs", "relnRelTaskCont", "relnRelTaskContTask", "relnReleaseCont", "relnReleaseObj", 
            "relnReleaseRef", "relnReleaseRefTask", "relnRelnInst", "relnRelnReleaseArgs", "relnRelnResolveArgs", 
            "relnRelnResolveRespArgs", "relnSvcCont", "relnTargetClass", "relnTargetCreateArgs", "relnTargetDeleteArgs", 
            "relnTaskRef", "relnTaskRefClass", "relnTaskRefDn", "relnTcCont", "relnTcPol", 
            "relnTcPolCons", "relnTcPolInst", "relnTo", "replCont", "replDelObj", 
            "replSenderState", "replTxCont", "resACtx", "resAReqCtx", "resASubj", 
            "resConsumer", "resConsumerContext", "resConsumerTask", "resCont", "resCtx", 
            "resReqCtx", "resSubj", "resUReqCtx", "resUSubj", "ribDb", "ribDbRec", 
            "ribDom", "ribEntity", "rmonDot1d", "rmonDot3Stats", "rmonEtherStats", 
            "rmonIfHCIn", "rmonIfHCOut", "rmonIfIn", "rmonIfOut", "rmonIfStorm", 
            "rmonIpIn", "rmonIpv6IfStats", "rpmEntity", "rtcomEntry", "rtcomItem", 
            "rtcomRule", "rtctrlAAttrP", "rtctrlAMatchComm", "rtctrlAMatchIpRule", "rtctrlAMatchRtType", 
            "rtctrlAMatchRule", "rtctrlASetComm", "rtctrlASetNh", "rtctrlASetOspfFwdAddr", "rtctrlASetOspfNssa", 
            "rtctrlASetPref", "rtctrlASetRtMetric", "rtctrlASetRule", "rtctrlASetTag", "rtctrlASubnet", 
            "rtctrlAttrDef", "rtctrlAttrP", "rtctrlCtxP", "rtctrlLNodeP", "rtctrlLNodePDef", 
            "rtctrlMatchComm", "rtctrlMatchCommDef", "rtctrlMatchRtDest", "rtctrlMatchRtDestDef", "rtctrlMatchRtNh", 
            "rtctrlMatchRtNhDef", "rtctrlMatchRtSrc", "rtctrlMatchRtSrcDef", "rtctrlMatchRtType", "rtctrlMatchRtTypeDef", 
            "rtctrlProfile", "rtctrlRsCtxPToSubjP", "rtctrlRsScopeToAttrP", "rtctrlRtBDSubnetToProfile", "rtctrlRtBDToProfile", 
            "rtctrlRtCtxPToSubjP", "rtctrlRtScopeToAttrP", "rtctrlRtSubnetToProfile", "rtctrlScope", "rtctrlSetComm", 
            "rtctrlSetCommDef", "rtctrlSetNh", "rtctrlSetNhDef", "rtctrlSetOspfFwdAddr", "rtctrlSetOspfFwdAddrDef", 
            "rtctrlSetOspfNssa", "rtctrlSetOspfNssaDef", "rtctrlSetPref", "rtctrlSetPrefDef", "rtctrlSetRtMetric", 
            "rtctrlSetRtMetricDef", "rtctrlSetTag", "rtctrlSetTagDef", "rtctrlSubjDef", "rtctrlSubjP", 
            "rtextcomEntry", "rtextcomItem", "rtextcomRtExtCommAtt", "rtextcomRule", "rtfltEntry", 
            "rtfltItem", "rtfltRule", "rtleakDefRtLeakP", "rtleakInterLeakP", "rtleakIntraLeakP", 
            "rtleakLeakCtrlP", "rtleakLeakP", "rtmapEntry", "rtmapMatch", "rtmapMatchComm", 
            "rtmapMatchExtComm", "rtmapMatchRegComm", "rtmapMatchRtDst", "rtmapMatchRtNh", "rtmapMatchRtPervasive", 
            "rtmapMatchRtSrc", "rtmapMatchRtTag", "rtmapMatchRtType", "rtmapRsExtCommAtt", "rtmapRsRegCommAtt", 
            "rtmapRsRtDstAtt", "rtmapRsRtNhAtt", "rtmapRsRtSrcAtt", "rtmapRule", "rtmapSet", 
            "rtmapSetComm", "rtmapSetCommItem", "rtmapSetExtComm", "rtmapSetMetric", "rtmapSetNh", 
            "rtmapSetOspfFwdAddr", "rtmapSetOspfNssa", "rtmapSetPref", "rtmapSetRegComm", "rtmapSetRtTag", 
            "rtmapSetRttComm", "rtmapSetWeight", "rtpfxEntry", "rtpfxRtRtDstAtt", "rtpfxRtRtNhAtt", 
            "rtpfxRtRtSrcAtt", "rtpfxRule", "rtregcomEntry", "rtregcomItem", "rtregcomRtRegCommAtt", 
            "rtregcomRule", "rtsumRtSum", "ruleDefinition", "ruleItem", "ruleRequirement", 
            "ruleSizeRequirement", "satmDExtCh", "satmEntity", "satmFabP", "satmHostP", 
            "satmRemoteFcot", "satmRemoteFcotX2", "snmpAClientGrpP", "snmpAClientP", "snmpACommunityP", 
            "snmpACtxP", "snmpAPol", "snmpAUserP", "snmpClient", "snmpClientGrp", 
            "snmpClientGrpP", "snmpClientP", "snmpCommSecP", "snmpCommunityP", "snmpConfIssues", 
            "snmpCtx", "snmpCtxDef", "snmpCtxP", "snmpEntity", "snmpGroup", 
            "snmpInst", "snmpPol", "snmpRsClientGrpToEpp", "snmpRsCommSecPClientGrpAtt", "snmpRsCommToCtxAtt", 
            "snmpRsDestGroup", "snmpRsEpg", "snmpRtCommSecPClientGrpAtt", "snmpRtCommToCtxAtt", "snmpRtDestGroup", 
            "snmpRtSnmpPol", "snmpSrc", "snmpTrapDest", "snmpUserP", "snmpUserSecP", 
            "spanACEpDef", "spanADest", "spanADestSummary", "spanAEpgSummary", "spanASource", 
            "spanASpanLbl", "spanASrc", "spanASrcGrp", "spanAToCEp", "spanAVDest", 
            "spanAVDestGrp", "spanAVSrc", "spanAVSrcGrp", "spanAcct", "spanCEpDef", 
            "spanCEpDefCont", "spanCEpDefRef", "spanDb", "spanDest", "spanDestGrp", 
            "spanDestination", "spanERDestination", "spanEntity", "spanEpRec", "spanEpgSummary", 
            "spanFabSource", "spanLDestination", "spanRec", "spanRetryCont", "spanRetrySrc", 
            "spanRetryTarget", "spanRsDestEpg", "spanRsDestPathEp", "spanRsDestToVPort", "spanRsDestToVPortDef", 
            "spanRsProvDestGrp", "spanRsProvToVDestGrp", "spanRsSessionToDomainRef", "spanRsSpanSrcToL1IfAtt", "spanRsSpanSrcToL2CktEpAtt", 
            "spanRsSrcToBD", "spanRsSrcToBDDef", "spanRsSrcToCtx", "spanRsSrcToCtxDef", "spanRsSrcToEpP", 
            "spanRsSrcToEpg", "spanRsSrcToPathEp", "spanRsSrcToVPort", "spanRsSrcToVPortDef", "spanRsVsrcToEpg", 
            "spanRtDestToVPortDef", "spanRtProvDestGrp", "spanRtProvToVDestGrp", "spanRtSpanVDestGrp", "spanRtSpanVSrcGrp", 
            "spanRtSrcToVPortDef", "spanSession", "spanSource", "spanSpanCont", "spanSpanLbl", 
            "spanSpanLblDef", "spanSpanProv", "spanSrc", "spanSrcDef", "spanSrcGrp", 
            "spanSrcGrpDef", "spanSrcTargetShadow", "spanSrcTargetShadowBD", "spanSrcTargetShadowCtx", "spanSrcTask", 
            "spanTaskParam", "spanTaskParamTask", "spanVDest", "spanVDestDef", "spanVDestGrp", 
            "spanVDestGrpDef", "spanVEpgSummary", "spanVEpgSummaryDef", "spanVSpanProv", "spanVSrc", 
            "spanVSrcDef", "spanVSrcGrp", "spanVSrcGrpDef", "statsAColl", "statsAExportJob", 
            "statsAThrP", "statsColl", "statsCurr", "statsCurrAgPart", "statsDebugItem", 
            "statsDestP", "statsExportJob", "statsExportP", "statsExportStatusCont", "statsHierColl", 
            "statsHist", "statsHistAgPart", "statsItem", "statsMonPolDefCont", "statsReportable", 
            "statsRtMonPolDefRef", "statsShardExportSubJob", "statsSubj", "statsThrDoubleP", "statsThrFloatP", 
            "statsThrSByteP", "statsThrSint16P", "statsThrSint32P", "statsThrSint64P", "statsThrTriggerP", 
            "statsThrUByteP", "statsThrUint16P", "statsThrUint32P", "statsThrUint64P", "statstoreCurrDataHolder", 
            "statstoreHistDataHolder", "statstoreObsClassHolder", "statstoreObsHolder", "stormctrlIfPol", "stormctrlRtStormctrlIfPol", 
            "stormctrlRtStormctrlIfPolCons", "stpAEncapBlkDef", "stpAEncapCont", "stpAIfPol", "stpAllocEncapBlkDef", 
            "stpAllocEncapCont", "stpDom", "stpEncapInstDef", "stpEncapSegIdPair", "stpEntity", 
            "stpIf", "stpIfPol", "stpIfPolDef", "stpInst", "stpInstPol", 
            "stpMstDom", "stpMstDomPol", "stpMstRegionPol", "stpRegion", "stpRtDefaultStpIfPol", 
            "stpRtMstInstPol", "stpRtStpIfPol", "stpRtStpIfPolCons", "stpRtToEncapInstDef", "stpUnAllocEncapBlkDef", 
            "stpUnAllocEncapCont", "stpVlanRange", "stsAExtIn", "stsAExtOut", "stsAFabIn", 
            "stsAFabInRev", "stsAFabOut", "stsAFabOutRev", "stsChain", "stsEntity", 
            "stsExtIn", "stsExtInBase", "stsExtInDef", "stsExtOut", "stsExtOutBase", 
            "stsExtOutDef", "stsFabIn", "stsFabInBase", "stsFabInDef", "stsFabInRev", 
            "stsFabInRevDef", "stsFabOut", "stsFabOutBase", "stsFabOutDef", "stsFabOutRev", 
            "stsFabOutRevDef", "stsInst", "stsNode", "stsPath", "stsRsExtInFabOutRevAtt", 
            "stsRsExtOutFabOutAtt", "stsRsFabInExtInAtt", "stsRsFabInRevExtOutAtt", "stsRsFabOutNxtExtInAtt", "stsRsFabOutRevPrevExtOutAtt", 
            "stsRsNodeAtt", "stsRtExtInFabOutRevAtt", "stsRtExtOutFabOutAtt", "stsRtFabInExtInAtt", "stsRtFabInRevExtOutAtt", 
            "stsRtFabOutNxtExtInAtt", "stsRtFabOutRevPrevExtOutAtt", "stsRtNodeAtt", "stsRtToStsVNode", "stsStage", 
            "stsTap", "stsVNode", "svccoreACore", "svccoreACoreTask", "svccoreCtrlr", 
            "svccoreCtrlrPol", "svccoreNode", "svccoreNodePol", "svccoreNodeTask", "svccorePol", 
            "sviIf", "sviIfClearCountersLTask", "sviIfClearCountersRslt", "syntheticAContext", "syntheticATestObj", 
            "syntheticAnotherTestObj", "syntheticCTestObj", "syntheticClusterTest", "syntheticClusterTestShardInstance", "syntheticContext", 
            "syntheticContext2", "syntheticContextContext", "syntheticContextFsm", "syntheticContextTask", "syntheticCtAv", 
            "syntheticCtSubtree", "syntheticCtWiNode", "syntheticEp", "syntheticEpGroup", "syntheticFrameworkTest", 
            "syntheticHierarchyObj", "syntheticIfcCTestObj", "syntheticIfcTLTestObj", "syntheticLocalPol", "syntheticObject", 
            "syntheticPolicy", "syntheticPropFilterTest", "syntheticRelETest", "syntheticRelNTest", "syntheticRelUnenfTest", 
            "syntheticRsPhysIf", "syntheticRsPolicy", "syntheticRsToObj", "syntheticRsUnenfPolicy", "syntheticRtPolicy", 
            "syntheticRtSynPolicyEvent", "syntheticRtSynpolicy", "syntheticRtToObj", "syntheticRtUnenfPolicy", "syntheticSwCTestObj", 
            "syntheticSwTLTestObj", "syntheticTLTestObj", "syntheticTestBigObj", "syntheticTestObj", "syntheticUniverse", 
            "sysdebugBackupBehavior", "sysdebugCore", "sysdebugCoreFileRepository", "sysdebugCoreFsm", "sysdebugEp", 
            "sysdebugFile", "sysdebugLogBehavior", "sysdebugLogControlDestinationFile", "sysdebugLogControlDestinationSyslog", "sysdebugLogControlDomain", 
            "sysdebugLogControlEp", "sysdebugLogControlEpFsm", "sysdebugLogControlModule", "sysdebugRepository", "sysdebugTechSupFileRepository", 
            "sysdebugTechSupport", "sysdebugTechSupportCmdOpt", "sysdebugTechSupportFsm", "sysfileEp", "sysfileInstance", 
            "sysfileMutation", "sysfileRepository", "syshistCardRstRec", "syshistExtChCardRstRec", "syshistRemCardRstRec", 
            "syshistRstRec", "syslogAcct", "syslogConsole", "syslogDestState", "syslogFacilityFilter", 
            "syslogFile", "syslogGroup", "syslogLogMsg", "syslogProf", "syslogPseudoTerminal", 
            "syslogRemoteDest", "syslogRsDestGroup", "syslogRtDestGroup", "syslogSrc", "syslogSystemMsgP", 
            "sysmgrEntity", "sysmgrFwSt", "sysmgrSupSt", "sysmgrSysSt", "sysmgrpCores", 
            "sysmgrpDef", "tagAInst", "tagAliasDef", "tagAliasDelInst", "tagAliasDelInstTask", 
            "tagAliasInst", "tagDef", "tagInst", "tagInstTask", "tagObj", 
            "tagRef", "tagRefTask", "taskExec", "taskInst", "taskRslt", 
            "testRslt", "testRule", "testSubj", "testinfralabBudget", "testinfralabCont", 
            "testinfralabFreebies", "testinfralabFreebiesTask", "testinfralabRsSnacks", "testinfralabRtSnacks", "testinfralabSnackC", 
            "testinfralabSnackP", "tlvBasic", "tlvComplex", "tlvIp", "tlvMac", 
            "tlvTLV", "tlvText", "tlvUByte", "tlvUInt16", "tlvUInt32", 
            "tlvUInt64", "topInfo", "topMetaInf", "topRoot", "topRsMonPolSystemPolCons", 
            "topRsNeighFw", "topRsProtGFw", "topRsSystemRack", "topRtFwinstlsrc", "topRtTrDst", 
            "topRtTrSrc", "topRtTsSrc", "topSysDefaults", "topSystem", "topSystemPingLTask", 
            "topSystemPingRslt", "topSystemTask", "topoctrlEncapBlk", "topoctrlEntity", "topoctrlLbP", 
            "topoctrlShardChP", "topoctrlShardRdnP", "topoctrlVirtDom", "topoctrlVxlanP", "tracerouteAExec", 
            "tracerouteARslt", "tracerouteExecFab", "tracerouteExecTn", "tracerouteNode", "traceroutePath", 
            "traceroutePathGrp", "tracerouteRsltFab", "tracerouteRsltTn", "traceroutepRsTrDst", "traceroutepRsTrEpDst", 
            "traceroutepRsTrEpIpDst", "traceroutepRsTrEpIpSrc", "traceroutepRsTrEpSrc", "traceroutepRsTrSrc", "traceroutepTrEp", 
            "traceroutepTrNode", "traceroutepTrP", "trigAbsWindow", "trigAbsWindowP", "trigCont", 
            "trigExecutable", "trigInst", "trigMeta", "trigPolicy", "trigRecurrWindow", 
            "trigRecurrWindowP", "trigRsTriggerable", "trigRtExportScheduler", "trigRtInvScheduler", "trigRtPolCatalogScheduler", 
            "trigRtPolCtrlrScheduler", "trigRtPolScheduler", "trigRtTSScheduler", "trigRtTriggerable", "trigRtWindowStarted", 
            "trigSched", "trigSchedP", "trigSchedWindow", "trigSchedWindowP", "trigSingleTriggerable", 
            "trigState", "trigTest", "trigTriggerable", "trigTriggered", "trigTriggeredWindow", 
            "trigWindow", "tunnelBank", "tunnelDEp", "tunnelEgrTep", "tunnelEp", 
            "tunnelIf", "tunnelIfClearCountersLTask", "tunnelIfClearCountersRslt", "tunnelIngrTep", "tunnelPortIf", 
            "tunnelRsTunnelMbrIfs", "tunnelRsTunnelToLooseNode", "unspecified", "uribv4Db", "uribv4Dom", 
            "uribv4Entity", "uribv4Nexthop", "uribv4Route", "uribv4RouteOwner", "uribv4RsRouteOwnerToNexthopAtt", 
            "uribv4RtRouteOwnerToNexthopAtt", "vlanCktEp", "vlanCktEpClearEpLTask", "vlanCktEpClearEpRslt", "vlanRsVlanEppAtt", 
            "vlanRtSrcEncap", "vlanmgrEntity", "vlanmgrInst", "vmmAccGrpCont", "vmmAttEntityPCont", 
            "vmmCtrlrP", "vmmCtrlrPDef", "vmmCtrlrPTask", "vmmCtxt", "vmmDomP", 
            "vmmDomPDef", "vmmEpPD", "vmmEventRecord", "vmmObject", "vmmOrchsProv", 
            "vmmOrchsProvPlan", "vmmOrchsProvPlanLB", "vmmProvP", "vmmRsAcc", "vmmRsBaseCtrlrP", 
            "vmmRsBaseDomP", "vmmRsCtrlrPMonPol", "vmmRsDefaultCdpIfPol", "vmmRsDefaultL2InstPol", "vmmRsDefaultLacpLagPol", 
            "vmmRsDefaultLldpIfPol", "vmmRsDefaultStpIfPol", "vmmRsDomMcastAddrNs", "vmmRsMcastAddrNs", "vmmRsMgmtEPg", 
            "vmmRsVmmCtrlrP", "vmmRsVxlanNs", "vmmRsVxlanNsDef", "vmmRtALDevToDomP", "vmmRtAcc", 
            "vmmRtBaseCtrlrP", "vmmRtBaseDomP", "vmmRtCtrlrP", "vmmRtDomP", "vmmRtDompRel", 
            "vmmRtProvP", "vmmRtVmmCtrlrP", "vmmSvcVM", "vmmUsrAccP", "vmmVNicPD", 
            "vnsACCfg", "vnsACCfgRel", "vnsAConn", "vnsAConnection", "vnsAFolder", 
            "vnsAFuncConn", "vnsAFuncNode", "vnsAGraph", "vnsAL4L7ServiceFault", "vnsALDev", 
            "vnsALDevCtx", "vnsALDevIf", "vnsALDevLIf", "vnsALIf", "vnsALIfCtx", 
            "vnsAMItem", "vnsAMName", "vnsANode", "vnsANodeInst", "vnsAParam", 
            "vnsAScriptRTInfo", "vnsATerm", "vnsATermConn", "vnsATermNode", "vnsAVNode", 
            "vnsAbsCfgRel", "vnsAbsConnection", "vnsAbsDevCfg", "vnsAbsFolder", "vnsAbsFuncCfg", 
            "vnsAbsFuncConn", "vnsAbsFuncProf", "vnsAbsFuncProfContr", "vnsAbsFuncProfGrp", "vnsAbsGraph", 
            "vnsAbsGrpCfg", "vnsAbsNode", "vnsAbsParam", "vnsAbsTermConn", "vnsAbsTermNode", 
            "vnsAbsTermNodeCon", "vnsAbsTermNodeProv", "vnsAddrInst", "vnsAssertion", "vnsBDDef", 
            "vnsCAssertion", "vnsCCred", "vnsCCredSecret", "vnsCDev", "vnsCDevOperInfo", 
            "vnsCDevState", "vnsCFolder", "vnsCIf", "vnsCIfAtt", "vnsCMgmt", 
            "vnsCMgmtProxy", "vnsCMgmtTask", "vnsCParam", "vnsCRel", "vnsCapacityUpdate", 
            "vnsCapct", "vnsCfgDef", "vnsCfgRelInst", "vnsCfgRoot", "vnsClusterCfg", 
            "vnsComparison", "vnsComposite", "vnsConnectionInst", "vnsConsump", "vnsConsumptionUpdate", 
            "vnsCtrlrEp", "vnsCtrlrEpProxy", "vnsCtrlrEpTask", "vnsCtrlrMgmtPol", "vnsDebugLog", 
            "vnsDevCfg", "vnsDevCfgInst", "vnsDevCtxLblInfo", "vnsDevFolder", "vnsDevHealth", 
            "vnsDevInt", "vnsDevIssues", "vnsDevItem", "vnsDevMod", "vnsDevParam", 
            "vnsDevPing", "vnsDevProf", "vnsDevScript", "vnsDevSlot", "vnsDeviceScriptBackups", 
            "vnsEPgDef", "vnsEPgDefTask", "vnsEPpContr", "vnsEPpInfo", "vnsEPpInfoTask", 
            "vnsEpInst", "vnsFaultUpdate", "vnsFltInst", "vnsFolderInst", "vnsFuncCfgInst", 
            "vnsFuncConnInst", "vnsGFolder", "vnsGParam", "vnsGRel", "vnsGraphIdCntnr", 
            "vnsGraphInst", "vnsGrpCfgInst", "vnsHealthUpdate", "vnsInBEpPInfo", "vnsInBHolder", 
            "vnsInTerm", "vnsLDevCtx", "vnsLDevCtxTask", "vnsLDevHint", "vnsLDevIf", 
            "vnsLDevIfLIf", "vnsLDevInst", "vnsLDevInstTask", "vnsLDevOperInfo", "vnsLDevVip", 
            "vnsLIf", "vnsLIfCtx", "vnsLIfHint", "vnsLIfHintInst", "vnsLegVNode", 
            "vnsMCap", "vnsMConn", "vnsMCred", "vnsMCredSecret", "vnsMDev", 
            "vnsMDevCfg", "vnsMDfct", "vnsMDfctCat", "vnsMDfctCats", "vnsMDfcts", 
            "vnsMFeature", "vnsMFolder", "vnsMFunc", "vnsMGrpCfg", "vnsMIfLbl", 
            "vnsMImage", "vnsMParam", "vnsMRel", "vnsMgmtLIf", "vnsNatInst", 
            "vnsNodeInst", "vnsNodeInstDef", "vnsNodeInstIdCntnr", "vnsOutTerm", "vnsParamInst", 
            "vnsRTInfo", "vnsRange", "vnsRndrInfo", "vnsRsALDevToDomP", "vnsRsALDevToPhysDomP", 
            "vnsRsALDevToVlanInstP", "vnsRsALDevToVxlanInstP", "vnsRsAbsConnectionConns", "vnsRsBDDefToBD", "vnsRsBDDefToConn", 
            "vnsRsBDDefToLIf", "vnsRsBdConn", "vnsRsCDevAtt", "vnsRsCDevOperInfoToCDev", "vnsRsCIfAtt", 
            "vnsRsCIfPathAtt", "vnsRsCfgToConn", "vnsRsCfgToVConn", "vnsRsConnToCtxTerm", "vnsRsConnToCtxTermInst", 
            "vnsRsConnToFlt", "vnsRsConnToFltInst", "vnsRsConnToLIfInst", "vnsRsConnectionInstConns", "vnsRsConnector", 
            "vnsRsDefaultScopeToTerm", "vnsRsDevEpg", "vnsRsDevFolderToMFolder", "vnsRsDevPingToCDev", "vnsRsDfctToCat", 
            "vnsRsEPgDefToConn", "vnsRsEPgDefToLIf", "vnsRsEPpInfoAtt", "vnsRsEPpInfoToBD", "vnsRsEventConn", 
            "vnsRsFolderInstAtt", "vnsRsFolderInstToMFolder", "vnsRsFunction", "vnsRsGraphInstToLDevCtx", "vnsRsGraphInstanceMeta", 
            "vnsRsInterface", "vnsRsLDevAtt", "vnsRsLDevCtxToLDev", "vnsRsLDevInst", "vnsRsLDevInstTask", 
            "vnsRsLDevOperInfoToALDev", "vnsRsLIfCtxToBD", "vnsRsLIfCtxToLIf", "vnsRsLdevIfToLDev", "vnsRsMConnAtt", 
            "vnsRsMConnAttInst", "vnsRsMDevAtt", "vnsRsMetaIf", "vnsRsMgmtAddr", "vnsRsNodeInstMeta", 
            "vnsRsNodeInstToLDevCtx", "vnsRsNodeToAbsFuncProf", "vnsRsNodeToMFunc", "vnsRsPolModAtt", "vnsRsProfToMFunc", 
            "vnsRsScopeToTerm", "vnsRsScriptHandlerStateToDomainRef", "vnsRsSvcMgmtEpg", "vnsRsTarget", "vnsRsTermInstMeta", 
            "vnsRsTermToAny", "vnsRsTermToAnyTask", "vnsRsTermToEPg", "vnsRsTermToEPgTask", "vnsRsUnkMacActModAtt", 
            "vnsRsVConnToEpgEp", "vnsRsVConnToEpgSubnet", "vnsRsVConnToVConn", "vnsRsVDevDomainRefContToDomainRef", "vnsRsVDevToDomainRef", 
            "vnsRtAbsConnectionConns", "vnsRtBDDefToConn", "vnsRtBDDefToLIf", "vnsRtBdConn", "vnsRtCDevAtt", 
            "vnsRtCDevOperInfoToCDev", "vnsRtCIfAtt", "vnsRtCfgToConn", "vnsRtCfgToVConn", "vnsRtConnToCtxTerm", 
            "vnsRtConnToCtxTermInst", "vnsRtConnToLIfInst", "vnsRtConnectionInstConns", "vnsRtConnector", "vnsRtDefaultScopeToTerm", 
            "vnsRtDevFolderToMFolder", "vnsRtDevPingToCDev", "vnsRtDfctToCat", "vnsRtEPgDefToConn", "vnsRtEPgDefToLIf", 
            "vnsRtEPpInfoAtt", "vnsRtEventConn", "vnsRtFiltGraphAtt", "vnsRtFolderInstAtt", "vnsRtFolderInstToMFolder", 
            "vnsRtFromLDevForExtToEp", "vnsRtFromLDevForIpToEpg", "vnsRtFunction", "vnsRtGraphAtt", "vnsRtGraphDefToGraph", 
            "vnsRtGraphInstToLDevCtx", "vnsRtGraphInstanceMeta", "vnsRtInTermGraphAtt", "vnsRtInterface", "vnsRtLDevAtt", 
            "vnsRtLDevCtxToLDev", "vnsRtLDevInst", "vnsRtLDevOperInfoToALDev", "vnsRtLIfCtxToLIf", "vnsRtLdevIfToLDev", 
            "vnsRtMConnAtt", "vnsRtMConnAttInst", "vnsRtMDevAtt", "vnsRtMetaIf", "vnsRtMgmtAddr", 
            "vnsRtNodeInstMeta", "vnsRtNodeInstToLDevCtx", "vnsRtNodeToAbsFuncProf", "vnsRtNodeToMFunc", "vnsRtOutTermGraphAtt", 
            "vnsRtProfToMFunc", "vnsRtScopeToTerm", "vnsRtSubjGraphAtt", "vnsRtTarget", "vnsRtTermInstMeta", 
            "vnsRtToLDevForEpToExt", "vnsRtToLDevForEpgToIp", "vnsRtVConnToVConn", "vnsRtVnsCtrlrEp", "vnsRtVnsldev", 
            "vnsRtVnsldevctx", "vnsRtVnsmdev", "vnsRxPkts", "vnsRxPkts15min", "vnsRxPkts1d", 
            "vnsRxPkts1h", "vnsRxPkts1mo", "vnsRxPkts1qtr", "vnsRxPkts1w", "vnsRxPkts1year", 
            "vnsRxPkts5min", "vnsRxPktsHist", "vnsRxPktsHist15min", "vnsRxPktsHist1d", "vnsRxPktsHist1h", 
            "vnsRxPktsHist1mo", "vnsRxPktsHist1qtr", "vnsRxPktsHist1w", "vnsRxPktsHist1year", "vnsRxPktsHist5min", 
            "vnsSAssertion", "vnsScriptHandlerState", "vnsScriptHandlerUserState", "vnsScriptRTInfo", "vnsScriptRTInfoTask", 
            "vnsStsVNode", "vnsSvcGraphVersion", "vnsSvcPkgSource", "vnsTermConnInst", "vnsTermNodeInst", 
            "vnsTransactionUpdate", "vnsTxId", "vnsTxPkts", "vnsTxPkts15min", "vnsTxPkts1d", 
            "vnsTxPkts1h", "vnsTxPkts1mo", "vnsTxPkts1qtr", "vnsTxPkts1w", "vnsTxPkts1year", 
            "vnsTxPkts5min", "vnsTxPktsHist", "vnsTxPktsHist15min", "vnsTxPktsHist1d", "vnsTxPktsHist1h", 
            "vnsTxPktsHist1mo", "vnsTxPktsHist1qtr", "vnsTxPktsHist1w", "vnsTxPktsHist1year", "vnsTxPktsHist5min", 
            "vnsUnit", "vnsUnitHolder", "vnsVConn", "vnsVDev", "vnsVDevDomainRefCont", 
            "vnsVDevOperInfo", "vnsVEncap", "vnsVEncapAsc", "vnsVEncapRel", "vnsVEpg", 
            "vnsVFunc", "vnsVGrp", "vnsVGrpUpdate", "vnsVIf", "vnsVNodeDef", 
            "vpcAppParamInfo", "vpcAppParams", "vpcDom", "vpcEntity", "vpcIf", 
            "vpcIfTask", "vpcInst", "vpcInstPol", "vpcKAPol", "vpcKeepalive", 
            "vpcRsVpcConf", "vpcRsVpcInstPolCons", "vpcRtVpcInstPol", "vpcRtVpcInstPolCons", "vsvcAConsLbl", 
            "vsvcAProvLbl", "vsvcConsLbl", "vsvcProvLbl", "vtapNatEntry", "vtapNatEntryCont", 
            "vxlanCktEp", "vxlanCktEpClearEpLTask", "vxlanCktEpClearEpRslt", "vxlanRsVxlanEppAtt", "vzABrCP", 
            "vzACollection", "vzACollectionDef", "vzACollectionTask", "vzACompLbl", "vzACompLblDef", 
            "vzAContDef", "vzACtrct", "vzACtrctEpgDef", "vzAFiltEntry", "vzAFilter", 
            "vzAFilterable", "vzAFilterableUnit", "vzAIf", "vzALbl", "vzALblDef", 
            "vzASTerm", "vzASubj", "vzATerm", "vzAToEPg", "vzAllocateSharedService", 
            "vzAny", "vzAnyDef", "vzAnyDefCont", "vzAnyREpPCont", "vzAnyREpPCtrct", 
            "vzAnyToCollection", "vzBrCP", "vzBrCPTask", "vzCPIf", "vzCollectionCont", 
            "vzCollectionContTask", "vzCollectionDef", "vzConsCtrctLbl", "vzConsCtrctLblDef", "vzConsDef", 
            "vzConsLbl", "vzConsLblDef", "vzConsSubjLbl", "vzConsSubjLblDef", "vzCreatedBy", 
            "vzCtrctEPgCont", "vzCtrctEPgContTask", "vzCtrctEntityDef", "vzDirAssDef", "vzERFltP", 
            "vzEntry", "vzEpgAnyDef", "vzFilter", "vzFilterTask", "vzFltTaskAggr", 
            "vzFltTaskAggrCont", "vzFltTaskAggrTask", "vzFromEPg", "vzGraphCont", "vzGraphDef", 
            "vzInTerm", "vzIntDef", "vzInterfaceToCollection", "vzLFromEPg", "vzLToEPg", 
            "vzOOBBrCP", "vzOutTerm", "vzProvCtrctLbl", "vzProvCtrctLblDef", "vzProvDef", 
            "vzProvDefTask", "vzProvLbl", "vzProvLblDef", "vzProvSubjLbl", "vzProvSubjLblDef", 
            "vzRFltE", "vzRFltP", "vzRsAnyToCons", "vzRsAnyToConsIf", "vzRsAnyToCtrct", 
            "vzRsAnyToProv", "vzRsDenyRule", "vzRsERFltPOwner", "vzRsFiltAtt", "vzRsFiltGraphAtt", 
            "vzRsFwdRFltPAtt", "vzRsGraphAtt", "vzRsGraphDefToGraph", "vzRsIf", "vzRsInTermGraphAtt", 
            "vzRsOutTermGraphAtt", "vzRsRFltAtt", "vzRsRFltPOwner", "vzRsRevRFltPAtt", "vzRsSubjFiltAtt", 
            "vzRsSubjGraphAtt", "vzRsTabooRFltAtt", "vzRsToAnyDef", "vzRtAeToCtrct", "vzRtAnyToCons", 
            "vzRtAnyToConsIf", "vzRtAnyToCtrct", "vzRtAnyToProv", "vzRtBdFloodTo", "vzRtConnToFlt", 
            "vzRtConnToFltInst", "vzRtCons", "vzRtConsIf", "vzRtCtxMcastTo", "vzRtDenyRule", 
            "vzRtERFltPOwner", "vzRtFiltAtt", "vzRtFwdRFltPAtt", "vzRtGraphDef", "vzRtIf", 
            "vzRtOoBCons", "vzRtOoBProv", "vzRtProtBy", "vzRtProv", "vzRtProvDef", 
            "vzRtRFltAtt", "vzRtRFltPOwner", "vzRtRevRFltPAtt", "vzRtRfltpConn", "vzRtSubjFiltAtt", 
            "vzRtTabooRFltAtt", "vzRtTermToAny", "vzRtTnDenyRule", "vzRtToAnyDef", "vzRtToCtrct", 
            "vzRtToEpgConn", "vzRtToRemoteAnyDef", "vzRtToRemoteCtrct", "vzRtToRemoteCtrctEPgCont", "vzRtToRemoteRFltAtt", 
            "vzRtToRemoteRFltP", "vzRtToRemoteTabooDef", "vzRtToTabooDef", "vzSubj", "vzSubjDef", 
            "vzTSubj", "vzTaboo", "vzTabooDef", "vzTabooTask", "vzToEPg", 
            "vzToEPgAny", "vzToRFltP", "vzTrigCollectionCont"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for oDn, the one property whose access is Naming. It matches the {[ODn]}
        /// placeholder in the relative-name template given to Meta, and the bracketed part that
        /// MakeRn produces.
        /// </summary>
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta(@"ODn", @"oDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for operSt, whose listed values are "defaultValue", "registered" and
        /// "unregistered". LoadFromXml still accepts and keeps any text for this attribute.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta(@"OperSt", @"operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", 
            "registered", "unregistered"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for rn, the relative name. When the rn value is empty but dn is known, both
        /// LoadFromXml and WriteXml derive it from dn with a bracket-aware regular expression
        /// instead of keeping the empty text.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(@"Rn", @"rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Metadata for status, which is ReadWrite. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified" or "deleted". Every
        /// part is optional, so the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(@"Status", @"status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});

        /// <summary>
        /// Metadata for the record as a whole. It gives the class names "ResSubj" and "resSubj",
        /// the relative-name template "subj-{[ODn]}" that MakeRn follows, OutputOnly access, a list
        /// of class names, the "admin" privilege also held in AccessPrivilege, and the ten property
        /// descriptions declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ResSubj", "resSubj", "subj-{[ODn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "IdentConsumer", "ResCtx", "ResReqCtx", "ResUReqCtx"}, new string[] {"admin"}, 
            new AciPropertyMeta[] {CtxCountMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OClMeta, ODnMeta, OperStMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Creates a detached record with every field null and no parent link. A caller can then
        /// fill it through LoadFromXml, which also sets the handle.
        /// </summary>
        public ResSubj()
        {
        }

        /// <summary>
        /// Creates the record under an existing parent and leaves oDn null. Until LoadFromXml
        /// supplies an oDn, MakeRn returns "subj-[]".
        /// </summary>
        public ResSubj(ManagedObject pMo)
        {
            // The link to the parent is set first, so the record already knows its parent when the
            // parent's AddManagedObject runs on the next line.
            SetParentManagedObject(pMo);
            // Registers this record with the same parent object that was just linked, so the link
            // runs in both directions.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Works like the one-argument constructor but also records the naming value, so the record
        /// can build its relative name without loading any XML. Example: oDn "uni/tn-a" lets MakeRn
        /// return "subj-[uni/tn-a]" straight away.
        /// </summary>
        public ResSubj(ManagedObject pMo, string oDn)
        {
            // Parent link first, as in the one-argument constructor, so the parent-side
            // registration below sees a record that already points back to it.
            SetParentManagedObject(pMo);
            // Adds the record to the parent's children before oDn is set.
            pMo.AddManagedObject(this);
            // oDn is assigned only after registration. While AddManagedObject runs, the record
            // still has a null oDn and MakeRn would return "subj-[]"; the naming value is only
            // visible once this line has run.
            this.oDn = oDn;
        }

        /// <summary>
        /// Marks the record as changed by setting the inherited dirtyMask0 to FLD_MASK0. Children
        /// are not touched, and a later LoadFromXml does not clear the mask.
        /// </summary>
        public override void MarkDirty()
        {
            // This is a plain assignment, not a bitwise OR, so any other bits already in
            // dirtyMask0 are dropped. With FLD_MASK0 at 0xf, the mask ends up at exactly 15.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read access to childAction for the same assembly and for subclasses. There is no setter,
        /// so it returns the last loaded attribute, or null if none was read.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Returns the loaded ctxCount text without converting it, or null if no ctxCount attribute
        /// has been read.
        /// </summary>
        public string CtxCount { get { return ctxCount; } }

        /// <summary>
        /// Returns the loaded lcOwn text, or null before any lcOwn attribute has been read.
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// Returns the modTs text exactly as loaded. No date parsing happens here.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Returns the loaded name. This class offers no way to change it except loading XML again.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Returns the oCl text as loaded. Its value is not checked against OClMeta's list.
        /// </summary>
        public string OCl { get { return oCl; } }

        /// <summary>
        /// Returns the naming value. It is set either by the two-argument constructor or by an oDn
        /// attribute during LoadFromXml, whichever happened last.
        /// </summary>
        public string ODn { get { return oDn; } }

        /// <summary>
        /// Returns the operSt text as loaded, which may fall outside the values named in
        /// OperStMeta.
        /// </summary>
        public string OperSt { get { return operSt; } }

        /// <summary>
        /// Appends an object to the inherited child collection, the same one LoadFromXml fills.
        /// Unlike the parent-taking constructors, it does not set the added object's parent link,
        /// and it does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Goes straight into the collection, so the order of AddChild calls is the order of
            // children from then on.
            child.Add(mo);
        }

        /// <summary>
        /// Writes this record under the element name "resSubj", the same string as the second name
        /// in Meta, by calling the overload that takes an explicit element name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // The option is passed through unchanged, so the default of WriteXmlOption.All still
            // writes every attribute.
            WriteXml(w, "resSubj", option);
        }

        /// <summary>
        /// Writes one element for this record and then its children, under the element name the
        /// caller supplies. With WriteXmlOption.All every attribute below is written. With any
        /// other option the element gets no attributes of its own, but the children are still
        /// written with the same option, so each child decides what to emit.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an unchanged record writes nothing at all, neither its own element nor
            // any child, even a dirty one. The method returns before childWriteXml is reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The element is opened before any attribute, so the attribute calls below attach to
            // it; WriteEndElement at the end closes it after the children.
            w.WriteStartElement(localName);
            // Each attribute has its own All check. The order of these calls sets the attribute
            // order in the output: childAction, ctxCount, dn, lcOwn, modTs, name, oCl, oDn,
            // operSt, rn, status.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", childAction);
            // A field that was never loaded is null here. XmlWriter writes no text content for a
            // null string, so such a field comes out as an attribute with an empty value rather
            // than being left out.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("ctxCount", ctxCount);
            // dn is inherited, not declared here. It is written before rn, and its value is also
            // the source for the derived rn below.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("dn", dn);
            // lcOwn is written as the raw loaded text; it is not checked against LcOwnMeta's list.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", lcOwn);
            // modTs is written back exactly as it was read, so its format stays the same on a
            // round trip.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", modTs);
            // The name field is written under the attribute name "name", the same name LoadFromXml
            // reads it from.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("name", name);
            // oCl is written as loaded; its value is not checked against the metadata list.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("oCl", oCl);
            // oDn is written as an ordinary attribute. It is also the bracketed part of the
            // relative name MakeRn builds.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("oDn", oDn);
            // operSt is written as last loaded.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("operSt", operSt);
            // Derives rn when rn is empty but dn is known. In the regular expression, group d
            // pushes a capture at each "[" and "(?<-d>)" pops one at each "]". "(?(d)(?!))" fails
            // while any bracket is still open. So the match is the longest prefix of dn that ends
            // in a slash outside all brackets, and replacing it with nothing leaves the last
            // top-level segment. Example: for dn "res/subj-[uni/tn-a]", the slash inside the
            // brackets is rejected, the prefix "res/" is removed, and the result is
            // "subj-[uni/tn-a]". If rn already has text, that text is written unchanged.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            // status is inherited and written last. It is the only ReadWrite property besides
            // name.
            if (WriteXmlOption.All == option)
                w.WriteAttributeString("status", status);
            // Children go inside this element, after every attribute. XmlWriter does not allow
            // attributes once child content has begun, so this call must come after the attribute
            // writes.
            childWriteXml(w, option);
            // Closes the element opened above. If nothing was written inside it, XmlWriter emits a
            // self-closing tag.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this record from the element the reader is on. Attributes are read first, then
        /// nested elements, which become child objects through ClassFactory and load themselves
        /// recursively with the same handle. On return, the reader is on this element's end tag for
        /// a non-empty element. For an empty element it is on the last attribute, or on the element
        /// itself if there are no attributes.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now, while the reader is on the element node; once
            // MoveToNextAttribute moves onto an attribute it no longer reports on the element. For
            // "<resSubj oDn='x'/>" it is true, and the child loop below is skipped.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created. The same handle, which may be
            // null, is also passed to every child below.
            SetHandle(Acihandle);
            // Visits each attribute in document order. Order matters for rn: it can only be
            // derived from a dn that was read before it.
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so an exception affects only the
                // attribute being stored and the loop carries on with the next one.
                try {
                    // Attribute names are matched exactly, and the match is case-sensitive. "Dn",
                    // for example, is not "dn" and goes to the default branch.
                    switch (r.Name) {
                        // childAction has no metadata entry but is still read into its own field
                        // here.
                        case "childAction": childAction = r.Value; break;
                        case "ctxCount": ctxCount = r.Value; break;
                        // dn is an inherited member. Setting it here is what lets the rn case
                        // derive a relative name when rn comes later in the element.
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // This is the only way the name field changes within this class.
                        case "name": name = r.Value; break;
                        case "oCl": oCl = r.Value; break;
                        // Overwrites any oDn given to the two-argument constructor, so an object
                        // built with one naming value ends up with the loaded one.
                        case "oDn": oDn = r.Value; break;
                        case "operSt": operSt = r.Value; break;
                        // An empty rn is replaced by the part of dn after its last top-level
                        // slash, as in WriteXml. For example, dn "res/subj-[uni/tn-a]" with rn=""
                        // gives "subj-[uni/tn-a]". If rn comes before dn in the element, dn still
                        // holds whatever it had before this call (null for a new record), and then
                        // the empty value is kept.
                        case "rn": rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        // status is inherited and stored as raw text; the pattern in StatusMeta is
                        // not applied.
                        case "status": status = r.Value; break;
                        // Any attribute not named above is kept in xtraProperty, keyed by its name
                        // after Utils.FirstCharUpper. It is stored, but WriteXml in this class
                        // writes only the fixed list of attributes.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception while storing an attribute lands here. The value is then
                    // stored through the indexer instead of Add, so one failed store does not stop
                    // the other attributes from being read. If the indexer throws as well, that
                    // exception leaves the method.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to look for, so reading stops
            // here. Going on to the loop would make r.Read consume nodes that belong to the
            // parent.
            if (isEmpty)
            {
                return;
            }
            // Reads forward through this element's content. Read returning false at the end of the
            // input also ends the loop.
            while (r.Read())
            {
                // The first end tag seen at this level is this element's own, as long as each
                // child's LoadFromXml stops on its own end tag, as this method does.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                // The element's name selects the object ClassFactory creates. The new object is
                // loaded by its own LoadFromXml, not by the switch above.
                AciBase child1 = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before it loads, so it stays in the list
                // even if its LoadFromXml throws partway. This method does not set a parent link
                // on it.
                child.Add(child1);
                // Hands over the same reader and handle. The recursive call moves the shared
                // reader, so when it returns the reader is on the child's end tag, or on the
                // child's last attribute if the child was empty. The next Read here then moves
                // past that child.
                child1.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name by putting oDn between "subj-[" and "]", following the
        /// "subj-{[ODn]}" template in Meta. Example: oDn "uni/tn-a/ap-b" gives
        /// "subj-[uni/tn-a/ap-b]". A null oDn formats as empty text, giving "subj-[]".
        /// </summary>
        public override string MakeRn() {
            // This local rn hides the inherited rn member, so calling MakeRn never changes the
            // stored rn that WriteXml writes.
            string rn = String.Format(@"subj-[{0}]", oDn);
            // Returns the new string only; nothing on the object changes.
            return rn;
        }

        /// <summary>
        /// Returns the parent's name. The format string "res" has no placeholder, so the empty
        /// argument is ignored and the result is always "res".
        /// </summary>
        public string MakePDn() {
            // Joined with MakeRn's result by a slash, this gives a full name such as
            // "res/subj-[uni/tn-a]". That is the form whose last top-level segment the rn
            // derivation in LoadFromXml and WriteXml recovers.
            return String.Format(@"res", "");
        }

    }
}
