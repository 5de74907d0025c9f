namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// infraHostCfg mit
    /// </summary>
    [CLSCompliant(false)]
    public class InfraHostCfg : ManagedObject {

        #region - Constructor

        /// <summary>
        /// infra:HostCfg constructor.
        /// </summary>
        /// <returns> A infra:HostCfg object.</returns>
        public InfraHostCfg() {
        }
        
        /// <summary>
        /// InfraHostCfg constructor passing in the parent ManagedObject.
        /// </summary>
        /// <param name="pMo">The parent ManagedObject.</param>
        /// <returns> A infra:HostCfg object.</returns>
        public InfraHostCfg(ManagedObject pMo) {
            // The parent link is set before the object joins the parent, the same order as the
            // other constructors.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// InfraHostCfg constructor passing in the parent ManagedObject and the naming property.
        /// </summary>
        /// <param name="pMo">The parent ManagedObject.</param>
        /// <param name="accGrpDn">The AccGrpDn.</param>
        /// <returns> A infra:HostCfg object.</returns>
        public InfraHostCfg(ManagedObject pMo, string accGrpDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // accGrpDn is the only naming value and is set once here. It has no setter and no
            // dirty bit, so it can only change later by loading XML.
            this.accGrpDn = accGrpDn;
        }
        
        /// <summary>
        /// Marks all the fields of this MO to be dirty.
        /// </summary>
        /// <returns> Returns the Void. </returns>
        public override void MarkDirty() {
        // 0xf covers only the four shared low bits: dn 0x01, rn 0x02, status 0x04 and extra
        // properties 0x08. This class has no editable fields of its own to track.
        dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region - Variable/Fields
        
        /// <summary>
        /// accGrpDn is the naming value. MakeRn wraps it in brackets to form the relative name.
        /// </summary>
        private string accGrpDn;
        
        /// <summary>
        /// childAction - Identifies the action of this internal MO to perform on its parent MO.
        /// Valid values are:
        /// * deleteNonPresent: The other side expects the node not to have this child. If the child exists on the node it will be deleted. If the child does not exist then no change will occur.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// deplSt is only filled from XML. Its metadata allows up to twelve comma-separated states.
        /// </summary>
        private string deplSt;
        
        /// <summary>
        /// lcOwn - Specifies whether this policy was created in response to processing from a controller, by a local administrator using the & shyLT&sh ygt&shy CLI, or a breakout mechanism.
        /// </summary>
        private string lcOwn;
        
        /// <summary>
        /// modTs - The timestamp when the policy was created or modified.
        /// </summary>
        private string modTs;
        
        private string monPolDn;
        /// <summary>
        /// The four bits here line up with the base bits used by the other classes. This file's
        /// WriteXml does not test them.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertySequence;
        #endregion


        #region - Child related definitions
        

        #region - Add Child ManagedObject

        /// <summary>
        /// Adds a Child object to the list.
        /// </summary>
        /// <param name="mo"> takes the mo list as input </param>
        /// <returns> Returns the Void. </returns>
        public void AddChild(ManagedObject mo) {
            // The child is appended without a duplicate or null check and without setting its
            // parent link.
            child.Add(mo);
        }
        #endregion
        
        #endregion
        
        #region - Access Privilege Control
        
        /// <summary>
        /// returns the AccessPrivilege as Accdess-Place.
        /// </summary>
        /// <returns> Returns the string </returns> 
        public static string[] AccessPrivilege = { "access-connectivity-l1", "admin"};


        /// <summary>
        /// meta data for the AccGrpDn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta AccGrpDnMeta = new AciPropertyMeta("AccGrpDn", "accGrpDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the DeplSt property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods),){0,11}(defaultValue|none|node-not-ready|policy-deployment-failed|not-registered-for-infra-leafs|not-registered-for-fabric-ctrls|delivered|not-registered-for-fabric-spines|not-registered-for-fabric-node-group|not-registered-for-fabric-leafs|not-registered-for-atg|not-registered-for-fabric-pods){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Dn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the LcOwn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the ModTs property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the MonPolDn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Rn property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// meta data for the Status property.
        /// </summary>
        /// <returns> Returns the PropertyMeta </returns>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        #endregion
        
        #region - AciMoMeta constructor
        
        /// <summary>
        /// The class meta data of this MO.
        /// </summary>
        /// <param> name="infraHostCfg">The target name of this object.</param>
        /// <param> name="host-{[AccGrpDn]}">The name in URI.</param>
        /// <param> name="_VersionMeta.Version102j">The introductory version of this object.</param>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraHostCfg", "infraHostCfg", "host-{[AccGrpDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FabricCreatedBy", "FaultCounts", "FaultInst", "HealthInst", "InfraRsConnectivityProfile"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {AccGrpDnMeta, DeplStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
        #endregion
        
        #region - Property access methods
        #region --# AccGrpDn Read only Property 
        /// <summary>
        /// Get the value of AccGrpDn.
        /// 
        /// </summary>
        public string AccGrpDn {
            get {
                return this.accGrpDn;
            }
        }
        #endregion
        #region --# ChildAction Read only Property 
        /// <summary>
        /// Get the value of ChildAction.
        /// 
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        #endregion
        #region --# DeplSt Read only Property 
        /// <summary>
        /// Get the value of DeplSt.
        /// 
        /// </summary>
        public string DeplSt {
            get {
                return this.deplSt;
            }
        }
        #endregion
        #region --# LcOwn Read only Property 
        /// <summary>
        /// Get the value of LcOwn.
        /// 
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        #endregion
        #region --# ModTs Read only Property 
        /// <summary>
        /// Get the value of ModTs.
        /// 
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        #endregion
        #region --# MonPolDn Read only Property 
        /// <summary>
        /// Get the value of MonPolDn.
        /// 
        /// </summary>
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        #endregion
        #endregion
        
        #region - Write Xml
        
        /// <summary>
        /// This method is overridden.
        /// </summary>
        /// <param name="w">takes the XmlWriter as input</param>
        /// <param name="option">takes the option as input</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "infraHostCfg", option);
        }
        
        /// <summary>
        /// Also writes the remaining properties and properties that are supported in higher inherited MO.
        /// </summary>
        /// <param name="w">takes the XmlWriter as input</param>
        /// <param name="localName">takes the tag as input</param>
        /// <param name="option">takes the option as input</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // This skips the whole element when nothing is marked dirty. When something is dirty,
            // every attribute below is still gated on All mode and never on a mask bit.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute here is written only in All mode. In Dirty or any other mode, only
            // the element and its children are written, with no attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("accGrpDn", this.accGrpDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("deplSt", this.deplSt);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All) {
                // An empty rn falls back to the last segment of dn. For example, dn
                // "uni/infra/host-[x]" gives "host-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children receive the same option and decide for themselves whether they appear.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        
        #region - Load Xml
        
        /// <summary>
        /// This method is overridden.
        /// </summary>
        /// <param> name="r"> takes the XmlReader as input. </param>
        /// <returns> Returns the void </returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is captured before the attribute loop moves the reader, because after the move
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "accGrpDn":
                        this.accGrpDn = r.Value;
                        break;
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "deplSt":
                        this.deplSt = r.Value;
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
                    case "rn":
                        // The rn fallback works only if dn appeared earlier in the attribute list.
                        // Otherwise the empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept under an upper-cased first letter.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception e)
                {
                    // A failed assignment keeps the raw attribute as an extra property instead of
                    // dropping it.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so this stops before reading into sibling
            // content.
            if (isEmptyElement) {
                return;
            }

            while (r.Read()) { 
      // Nested children consume their own end tags, so the first end tag reached here closes this
      // element.
      if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the child type. The child is listed before its own load
                // runs.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
     }
        }
        #endregion
        
        #region - MakerRn
        
        /// <summary>
        /// Use this Rn in case of Creation of the Object.
        /// </summary>
        /// <returns> Returns the MakeRn </returns>
        public override string MakeRn() {
            // For example, accGrpDn "uni/infra/funcprof/accportgrp-g1" gives
            // "host-[uni/infra/funcprof/accportgrp-g1]". The brackets keep the slashes inside one
            // name segment.
            return string.Format("host-[{0}]", this.accGrpDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
    }
}
