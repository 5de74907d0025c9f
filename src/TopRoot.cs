/*
 * Models the root object of the tree and converts it to and from an XML element named "topRoot".
 * The object holds dn, rn, status and childAction. LoadFromXml fills these fields from attributes
 * and keeps unrecognised attributes in xtraProperty. It then builds each nested element through
 * ClassFactory and loads it in turn. WriteXml does the reverse: it emits the attributes and hands
 * nested objects to childWriteXml. MarkDirty sets all four bits of dirtyMask0, and under the Dirty
 * option WriteXml uses those bits to choose which attributes to emit.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    public class TopRoot : ManagedObject {
        private string childAction;
        /// <summary>
        /// 15 is 0x1 | 0x2 | 0x4 | 0x8. WriteXml maps these bits to dn, rn, status and the extra
        /// properties, so MarkDirty flags every one of them. childAction has no bit.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public TopRoot() {
        }
        public TopRoot(ManagedObject pMo) {
            // The parent is recorded on this object first, and then this object is registered in
            // the parent's collection.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public void AddChild(ManagedObject mo) {
            // The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the
            // pMo constructor, this sets no parent link on mo.
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "topRoot", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all. Under All, every attribute is
            // written. Under Dirty, only the attributes whose bit is set are written, and
            // childAction never is. Any other option writes the four masked groups but not
            // childAction.
            if ((option==WriteXmlOption.Dirty)&&(!IsDirty())) return;
            w.WriteStartElement(localName);
            if (option==WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option!=WriteXmlOption.Dirty||((dirtyMask0 & 0x1U)!=0)) {
                w.WriteAttributeString("dn", dn);
            }
            if (option!=WriteXmlOption.Dirty||((dirtyMask0 & 0x2U)!=0)) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern uses the
                // balancing group d to track bracket depth and removes the longest prefix that
                // ends in a slash at depth 0. For dn "sys/rsneighFw-[a/b]", the inner slash is at
                // depth 1 and is rejected, so the result is "rsneighFw-[a/b]".
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn)) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
            }
            if (option!=WriteXmlOption.Dirty||((dirtyMask0 & 0x4U)!=0)) {
                w.WriteAttributeString("status", status);
            }
            if (option!=WriteXmlOption.Dirty||((dirtyMask0 & 0x8U)!=0)) {
                foreach(string key in xtraProperty.Keys) {
                    // Keys pass through Utils.FirstCharLower before becoming attribute names,
                    // mirroring the FirstCharUpper applied when LoadFromXml stores them.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Nested elements are written after the attributes and before the end tag, so they sit
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // IsEmptyElement must be read while the reader is still on the element. After
            // MoveToNextAttribute it sits on an attribute node.
            bool isEmpty=r.IsEmptyElement;
            SetHandle(Acihandle);
            
            while(r.MoveToNextAttribute()) {
                try{
                    switch(r.Name) {
                        case "childAction": 
                            childAction=r.Value;
                            break;
                        
                        case "dn": 
                            dn=r.Value;
                            break;
                        
                        // Attributes arrive in document order, so this fallback only sees a dn
                        // that was set earlier, for example by a preceding dn attribute. Otherwise
                        // the empty value is kept.
                        case "rn": 
                            rn=String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;
                        
                        case "status": 
                            status=r.Value;
                            break;
                        
                        default: 
                            // Unknown attributes are kept rather than dropped, so they can be
                            // written out again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached when any case in the switch throws, for example when Add rejects a
                    // key already stored. The indexer then overwrites, so for a repeated name the
                    // last value wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // parent's following nodes.
            if(isEmpty)
                return;
            // Each nested element becomes an object chosen by its tag name and is added to child
            // before it loads itself with the same handle. The child's LoadFromXml stops at its
            // own end tag, so the next EndElement seen here is this element's. Text, comments and
            // whitespace are skipped.
            while(r.Read()) {
                if(r.NodeType==XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase child=ClassFactory.CreateObject((string)(r.Name));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// String.Format with no arguments returns the literal unchanged, so the parent DN reported
        /// for the root is always "None".
        /// </summary>
        public string MakePDn() { return String.Format("None"); }
        public static string[] AccessPrivilege= new string[]{
            "admin"
        };
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                                                    new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The empty string also fits. Unlike dn and rn, status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                    new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Unlike the relation classes, the root has an empty third argument where they give an rn
        /// format. It also has InputOutput access and a long list of class names in the first
        /// array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TopRoot", "topRoot", "",
                                                    _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
                                                    new string[] {"AaaFabricNodeRelnHolder", "AaaKeyringRelnHolder", "AaaRbacEpRelnHolder", "AaaSecRelnHolder", "ActionCont",
                                                                  "AdcomMsg", "CompUni", "ConditionSubj", "CtxMultiData", "CtxNotification",
                                                                  "CtxSubjHolder", "DbgCont", "DbgNDbgs", "DbgexpDbgrCont", "DbgexpExportStatusCont",
                                                                  "DhcpClient", "DhcpLeaseDb", "DhcpProvider", "FabricCtrlrCont", "FabricTopology",
                                                                  "FabricVpcRTContainer", "FaultCont", "FaultCountsWithDetails", "FaultRelnHolder", "FaultThrValueDouble",
                                                                  "FaultThrValueFloat", "FaultThrValueSByte", "FaultThrValueSint16", "FaultThrValueSint32", "FaultThrValueSint64",
                                                                  "FaultThrValueTrigger", "FaultThrValueUByte", "FaultThrValueUint16", "FaultThrValueUint32", "FaultThrValueUint64",
                                                                  "FirmwareRepo", "FrmwrkCtrlrDeliveryCont", "FrmwrkEMgrDeliveryCont", "FrmwrkOEDeliveryCont", "FrmwrkPEDeliveryCont",
                                                                  "FrmwrkReliableDeliveryResp", "FvBDHolder", "FvEpTaskAggrCont", "FvRemotePolHolder", "HealthCont",
                                                                  "HealthInst", "IdentCont", "IdentMulti", "InfraDomInfoCont", "L2EncapUni",
                                                                  "L3extPolRefCont", "MaintUpgStatusCont", "MoCount", "ObserverTopology", "PconsCont",
                                                                  "PconsDepRegistry", "PconsDeployCtx", "PconsPolicy", "PconsRegistry", "PconsResolverCont",
                                                                  "PolDefRelnHolder", "PolResPolCont", "PolUni", "PresRegistryCont", "RelnPolReleaseArgs",
                                                                  "RelnPolResolveArgs", "RelnReleaseCont", "RelnRelnReleaseArgs", "RelnRelnResolveArgs", "RelnRelnResolveRespArgs",
                                                                  "RelnSvcCont", "RelnTargetCreateArgs", "RelnTargetDeleteArgs", "RelnTcCont", "ReplCont",
                                                                  "ResCont", "StatsExportStatusCont", "StatsMonPolDefCont", "StatstoreObsClassHolder", "StpAllocEncapCont",
                                                                  "StpUnAllocEncapCont", "SyntheticUniverse", "SyslogPseudoTerminal", "TopInfo", "TopMetaInf",
                                                                  "TopSysDefaults", "TopSystem", "TrigCont", "VnsDeviceScriptBackups", "VnsMDfctCats",
                                                                  "VnsScriptRTInfo", "VzAnyDefCont", "VzCollectionDef", "VzFltTaskAggrCont", "VzTabooDef"},
                                                    new string[] {"admin"},
                                                    new AciPropertyMeta[] {DnMeta, RnMeta, StatusMeta});
    }
}
