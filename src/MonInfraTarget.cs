/*
 * Models one monitoring-target object as a ManagedObject whose naming property is scope, with
 * editable descr and name and read-only fields that only XML loading fills. The public setters
 * validate each value against its regex attribute and set a bit in dirtyMask0, and WriteXml checks
 * those bits so that a Dirty write emits only the changed attributes. LoadFromXml copies known
 * attributes into fields and keeps unknown or unparseable ones in xtraProperty. It then builds
 * each child element through ClassFactory and loads it recursively. The static meta fields
 * describe the same properties, their access types and allowed values.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci{
    public class MonInfraTarget : ManagedObject
    {
        /// <summary>
        /// childAction, lcOwn, modTs, monPolDn and uid have no setters: only LoadFromXml changes
        /// them, and WriteXml emits them only under WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string scope;
        private ushort uid;
        /// <summary>
        /// Bits 16, 32 and 64 flag descr, name and scope. WriteXml also tests literal bits 1, 2, 4
        /// and 8 before writing dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_SCOPE = 64u;
        /// <summary>
        /// 127 is 1+2+4+8+16+32+64, which is every bit WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 127u;

        public MonInfraTarget() {
        }
    
        /// <summary>
        /// pMo must be non-null because AddManagedObject is called on it. The parent link is
        /// recorded first, then this object is registered among pMo's children.
        /// </summary>
        public MonInfraTarget(ManagedObject pMo) :
                base(){
                SetParentManagedObject(pMo);
                pMo.AddManagedObject(this);}
            
        public override void MarkDirty() {
            // This assigns rather than ORs, so afterwards the mask is exactly 127 and every
            // per-attribute test in a Dirty write passes.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get{ return childAction;}
        }
    
    
        /// <summary>
        /// Allows 0 to 128 characters drawn from letters, digits, space and the listed punctuation.
        /// The attribute is enforced only through the setter's Validator call.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
    
            set
            {
                // ValidateProperty throws ValidationException before the mask or field is touched,
                // so a rejected value leaves both unchanged. RegularExpressionAttribute treats
                // null and empty strings as valid, so those pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,
                new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_DESCR;
    
                descr = value;
            }
        }
    	
        public string LcOwn
        {
            get{ return lcOwn;}
        }
        public string ModTs
        {
            get{ return modTs;}
        }
        public string MonPolDn
        {
            get{ return monPolDn;}
        }
    
    
        /// <summary>
        /// Allows 0 to 64 characters from letters, digits, hyphen, dot, colon and underscore.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
    
            set
            {
                // Same order as Descr: validate, flag bit 32, then store.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,
                new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_NAME;
    
                name = value;
            }
        }
    
    
        /// <summary>
        /// The alternation repeats ScopeMeta's allowed values, so adding a scope value means
        /// changing both places.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(aaaDomainRef|aaaIDomainRef|callhomeRsDestGroup|callhomeRsQueryGroupRel|callhomeSrc|compCtrlr|compDom|compEpPConn|compEpPD|compHpNic|compHv|compMgmtNic|compPhys|compPolCont|compPpNic|compProv|compRsCtrlr|compRsCtrlrP|compStatsPol|compSvcVMDef|compUni|compVNicPDDef|defaultValue|eqptAsic|eqptExtChCard|eqptExtChFP|eqptExtChHP|eqptFpga|eqptLeafP|ethpmAggrIf|ethpmFcot|ethpmPhysIf|eventSevAsnP|faultSevAsnP|fileRsARemoteHostToEpp|firmwareCompRunning|fvDomDef|fvRsDomDefNsLocal|fvnsMcastAddrInstDef|fvnsVxlanInstDef|hvsAdj|hvsExtPol|hvsLNode|hvsResCont|hvsRtNicAdj|infraEpPD|infraEpPDDef|infraRsVipAddrNs|infraRsVlanNs|l1PhysIf|lacpLagPolDef|monInfraPol|monInfraTarget|pcAggrIf|pcAggrMbrIf|pcRsMbrIfs|resConsumer|snmpRsDestGroup|snmpSrc|spanRsDestEpg|spanRsDestPathEp|spanRsDestToVPort|spanRsDestToVPortDef|spanRsProvDestGrp|spanRsSrcToEpg|spanRsSrcToPathEp|spanRsSrcToVPort|spanRsSrcToVPortDef|spanRsVsrcToEpg|spanSpanLblDef|spanSpanProv|spanTaskParam|spanVDestDef|spanVDestGrpDef|spanVSrcDef|spanVSrcGrpDef|statsDestP|statsExportP|statsReportable|stpIf|stpInst|syslogRsDestGroup|syslogSrc|tagAliasDelInst|tagInst|unspecified|vmmAccGrpCont|vmmAttEntityPCont|vmmCtrlrP|vmmDomP|vmmDomPDef|vmmEpPD|vmmProvP|vmmRsAcc|vmmRsCtrlrPMonPol|vmmRsDefaultCdpIfPol|vmmRsDefaultL2InstPol|vmmRsDefaultLacpLagPol|vmmRsDefaultLldpIfPol|vmmRsDefaultStpIfPol|vmmRsDomMcastAddrNs|vmmRsMcastAddrNs|vmmRsVmmCtrlrP|vmmRsVxlanNs)$")]
        public string Scope
        {
            get
            {
                return scope;
            }
    
            set
            {
                // The value must equal one whole entry: "l1PhysIf" passes and "l1physif" fails.
                // Null or empty still passes validation, which leaves MakeRn with just
                // "tarinfra-".
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value,
                new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Scope"});
                dirtyMask0 = dirtyMask0 | FLD_MASK0_SCOPE;
    
                scope = value;
            }
        }
    	
        public ushort Uid
        {
            get{ return uid;}
        }
        /// <summary>
        /// Appends straight to the child list without setting a parent link the way the pMo
        /// constructor does.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
    
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "monInfraTarget" as the element name, the same name Meta carries.
            WriteXml(w, "monInfraTarget", option);
        }
    
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode the whole element, children included, is skipped when IsDirty reports
            // no change.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Under any option other than Dirty, every read-write and naming attribute is written.
            // The read-only ones need All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_DESCR)))
                w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 1)))
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_NAME)))
                w.WriteAttributeString("name", name);
            // When rn is empty but dn is set, rn comes from dn. The regex greedily deletes
            // everything up to the last slash where square brackets are balanced, so
            // "a/b/tarinfra-stpIf" gives "tarinfra-stpIf". If there is no such slash, dn is
            // written unchanged.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 2)))
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_SCOPE)))
                w.WriteAttributeString("scope", scope);
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 4)))
                w.WriteAttributeString("status", status);
            // If the loaded uid failed to parse, its raw text sits in xtraProperty under "Uid".
            // That text is written by the loop below, so this skip keeps uid from appearing twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // One bit gates all extra properties at once. Each key is turned back into an
            // attribute name through Utils.FirstCharLower.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 8)))
                foreach(string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            // Children are written with the same option inside this element, before it is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because on an attribute node XmlReader
            // reports IsEmptyElement as false.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name)
                    {
                        case "childAction":
                        childAction = r.Value;
                        break;
                        case "descr":
                        descr = (r.Value);
                        break;
                        case "dn":
                        // The rn case reads dn, so the fallback below works only when the dn
                        // attribute comes before rn in the element.
                        dn = (r.Value);
                        break;
                        case "lcOwn":
                        lcOwn = (r.Value);
                        break;
                        case "modTs":
                        modTs = (r.Value);
                        break;
                        case "monPolDn":
                        monPolDn = (r.Value);
                        break;
                        case "name":
                        name = (r.Value);
                        break;
                        case "rn":
                        // An empty rn attribute is rebuilt from the dn already read, using the
                        // same bracket-aware regex as WriteXml.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                        break;
                        case "scope":
                        scope = (r.Value);
                        break;
                        case "status":
                        status = (r.Value);
                        break;
                        case "uid":
                        // XmlConvert.ToUInt16 accepts 0 to 65535. A value such as "70000" throws
                        // OverflowException and lands in xtraProperty.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                        default:
                        // If Add throws, the catch assigns through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // An empty element has no children, and reading further would consume the parent's
            // following nodes.
            if (isEmptyElement) return;
            // Moves from the attributes into the content. Text and other non-element nodes are
            // skipped, and the first end element ends this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the object from the element name. The cast throws if the
                // created object is not an AciBase.
                var ch = (AciBase)(ClassFactory.CreateObject(r.Name));
                // The child is added before it loads, so one whose load throws stays in the list
                // partly filled.
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
    
        public override string MakeRn()
        {
            // Builds the rn from scope: "l1PhysIf" gives "tarinfra-l1PhysIf", and a null scope
            // formats as empty.
            return string.Format("tarinfra-{0}", scope);
        }
        public string MakePDn()
        {
            // Always returns the literal text "None", whatever the object's state.
            return string.Format("None");
        }
        /// <summary>
        /// The same four privileges are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1", "access-protocol-ops", "admin", "ops"};
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}   );
        /// <summary>
        /// Naming access matches scope being the value that MakeRn and Meta's "tarinfra-{scope}"
        /// template build the rn from.
        /// </summary>
        public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"aaaDomainRef", "aaaIDomainRef", "callhomeRsDestGroup", "callhomeRsQueryGroupRel", "callhomeSrc", "compCtrlr", "compDom", "compEpPConn", "compEpPD", "compHpNic", "compHv", "compMgmtNic", "compPhys", "compPolCont", "compPpNic", "compProv", "compRsCtrlr", "compRsCtrlrP", "compStatsPol", "compSvcVMDef", "compUni", "compVNicPDDef", "defaultValue", "eqptAsic", "eqptExtChCard", "eqptExtChFP", "eqptExtChHP", "eqptFpga", "eqptLeafP", "ethpmAggrIf", "ethpmFcot", "ethpmPhysIf", "eventSevAsnP", "faultSevAsnP", "fileRsARemoteHostToEpp", "firmwareCompRunning", "fvDomDef", "fvRsDomDefNsLocal", "fvnsMcastAddrInstDef", "fvnsVxlanInstDef", "hvsAdj", "hvsExtPol", "hvsLNode", "hvsResCont", "hvsRtNicAdj", "infraEpPD", "infraEpPDDef", "infraRsVipAddrNs", "infraRsVlanNs", "l1PhysIf", "lacpLagPolDef", "monInfraPol", "monInfraTarget", "pcAggrIf", "pcAggrMbrIf", "pcRsMbrIfs", "resConsumer", "snmpRsDestGroup", "snmpSrc", "spanRsDestEpg", "spanRsDestPathEp", "spanRsDestToVPort", "spanRsDestToVPortDef", "spanRsProvDestGrp", "spanRsSrcToEpg", "spanRsSrcToPathEp", "spanRsSrcToVPort", "spanRsSrcToVPortDef", "spanRsVsrcToEpg", "spanSpanLblDef", "spanSpanProv", "spanTaskParam", "spanVDestDef", "spanVDestGrpDef", "spanVSrcDef", "spanVSrcGrpDef", "statsDestP", "statsExportP", "statsReportable", "stpIf", "stpInst", "syslogRsDestGroup", "syslogSrc", "tagAliasDelInst", "tagInst", "unspecified", "vmmAccGrpCont", "vmmAttEntityPCont", "vmmCtrlrP", "vmmDomP", "vmmDomPDef", "vmmEpPD", "vmmProvP", "vmmRsAcc", "vmmRsCtrlrPMonPol", "vmmRsDefaultCdpIfPol", "vmmRsDefaultL2InstPol", "vmmRsDefaultLacpLagPol", "vmmRsDefaultLldpIfPol", "vmmRsDefaultStpIfPol", "vmmRsDomMcastAddrNs", "vmmRsMcastAddrNs", "vmmRsVmmCtrlrP", "vmmRsVxlanNs"}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}   );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}   );
        /// <summary>
        /// The rn template matches MakeRn. The property list holds every meta field above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonInfraTarget", "monInfraTarget", "tarinfra-{scope}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"CallhomeSrc", "EqptdiagpLeTsBtEcc", "EqptdiagpLeTsHlEcc", "EqptdiagpTsBtExtChFP", "EqptdiagpTsBtExtChHP", "EqptdiagpTsBtLeafP", "EqptdiagpTsHlExtChFP", "EqptdiagpTsHlExtChHP", "EqptdiagpTsHlLeafP", "EventSevAsnP", "FaultCounts", "FaultLcP", "FaultSevAsnP", "HealthInst", "HealthPol", "SnmpSrc", "StatsExportP", "StatsHierColl", "StatsReportable", "SyslogSrc"}, new string[] {"access-connectivity-l1", "access-protocol-ops", "admin", "ops"}, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, ScopeMeta, StatusMeta, UidMeta});
    }
}
