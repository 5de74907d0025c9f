namespace Calranex.Aci
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Definition for fvRtToEpgProt.
    ///	Epg protection profile
    /// </summary>
    public class FvRtToEpgProt : ManagedObject
    {
        /// <summary>
        /// Creates a new instance of the FvRtToEpgProt class.
        /// </summary>
        public FvRtToEpgProt()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the FvRtToEpgProt class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToEpgProt will be added to the child list of Parent Mo</param>
        public FvRtToEpgProt(ManagedObject pMo)
        {
            // The parent link is set before the object is added, so the parent sees a child that
            // already knows its parent. A null parent throws here.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Creates a new instance of the FvRtToEpgProt class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToEpgProt will be added to the child list of Parent Mo</param>
        public FvRtToEpgProt(ManagedObject pMo, string tDn)
        {
            // Same order as the single-argument constructor; only tDn is set, and the other
            // properties stay null until read from XML.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        #region Managed Object Properties
        // childAction
        #region ChildAction
        private string childAction;
        /// <summary>
        /// Get method for ChildAction
        /// Constant value: None[deleteNonPresent].
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion
                
        // lcOwn
        #region LcOwn
        private string lcOwn;
        /// <summary>
        /// Get method for LcOwn
        /// Constant value: None[defaultValue implicit local policy replica resolveOnBehalf].
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        #endregion
                
        // modTs
        #region ModTs
        private string modTs;
        /// <summary>
        /// Get method for ModTs
        /// Constant value: None[defaultValue never].
        /// The modification timestamp value.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        #endregion
                
        // tCl
        #region TCl
        private string tCl;
        /// <summary>
        /// Get method for TCl
        /// Constant value: None[actrlARule actrlMgmtRule actrlRule actrlSnmpRule defaultValue unspecified].
        /// The target-class.
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }
        #endregion
                
        // tDn
        #region TDn
        private string tDn;
        /// <summary>
        /// Get method for TDn
        /// Constant value: None[].
        /// The distinguished name of the target MO.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }
        #endregion
                
        #endregion // Managed Object Properties


        #region Naming Properties
        /// <summary>
        /// Only the low four bits are set, although the metadata below labels seven fields A to G.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Marks all writable properties as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // This assignment replaces the mask, clearing any higher bit set earlier.
            this.dirtyMask0 = FvRtToEpgProt.FLD_MASK0;
        }
        #endregion


        #region Add Child
        /// <summary>
        /// Add given Aci Object to the children list
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            // No duplicate or null check is made, so the same object added twice is serialized
            // twice.
            this.child.Add(mo);
        }
        #endregion
        #region Xml Base
        /// <summary>
        /// Override this method to add support for xml output of child classes
        /// </summary>
        /// <param name="w">Xml Writer</param>
        /// <param name="option">WriteXmlOption to determine what needs to be serialized to xml</param>
        public override void WriteXml(System.Xml.XmlWriter w,WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToEpgProt", option);
        }
        /// <summary>
        /// Writes Xml
        /// </summary>
        /// <param name="w">Xml Writer</param>
        /// <param name="localName">Local name of the element</param>
        /// <param name="option">WriteXmlOption to determine what needs to be serialized to xml</param>
        public override void WriteXml(System.Xml.XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object in Dirty mode emits nothing, including its children.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                    return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only in All mode. Dirty mode writes a bare element plus its
            // children.
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("dn", this.dn);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(option == WriteXmlOption.All){
                // An empty rn falls back to the text after the last slash in dn. For example,
                // "uni/tn-a/y" gives "y". Slashes inside brackets are not counted.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("status", this.status);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("tCl", this.tCl);
            }
            if(option == WriteXmlOption.All){
                w.WriteAttributeString("tDn", this.tDn);
            }
            this.childWriteXml(w,option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Load from Xml Reader
        /// </summary>
        /// <param name="r">Xml Reader</param>
        /// <param name="Acihandle">Reference to Class AciHandle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Capture this before the attribute walk moves the reader off the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                        // A failed assignment routes the attribute into xtraProperty instead of
                        // dropping it.
                        try{
                        switch (r.Name)
                        {
                        case "childAction":
                        this.childAction = r.Value;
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

                        case "rn":
                        // The dn fallback works only if dn appeared before rn among the
                        // attributes.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                        case "status":
                        this.status = r.Value;
                        break;

                        case "tCl":
                        this.tCl = r.Value;
                        break;

                        case "tDn":
                        this.tDn = r.Value;
                        break;

                        default:
                        // Unrecognized attributes are stored with their first letter upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                        } catch (Exception){
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
            }
            // Self-closing elements end here. Reading further would consume sibling nodes.
            if(empty){
                    return;
            }
            while(r.Read())
            {
                  if(r.NodeType == XmlNodeType.EndElement)
                     break;
                  if(r.NodeType != XmlNodeType.Element)
                     continue;
                  // Each child element is built by name and reads its own subtree, so the next
                  // EndElement seen belongs to this element.
                  AciBase child = ClassFactory.CreateObject(r.Name);
                  this.child.Add(child);
                  child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion
        #region MakeRN
        /// <summary>
        /// Returns Rn for FvRtToEpgProt.
        /// </summary>
        public override string MakeRn() 
        {
            // The full target dn is bracketed. For example, tDn "uni/tn-a" gives
            // "rtactrlToEpgProt-[uni/tn-a]".
            return String.Format("rtactrlToEpgProt-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns parent MO's PDn for FvRtToEpgProt.
        /// </summary>
        public string MakePDn() 
        {
            // This always returns the literal "None".
            return String.Format("None");
        }
        #endregion
        /// <summary>
        /// String list of access-privilleges for FvRtToEpgProt 
        /// </summary>
        /// <value> 
        ///  admin
        ///  tenant-connectivity-l3
        /// </value>
        public static string[] AccessPrivilege = {"admin","tenant-connectivity-l3"};


        #region Meta Information
        /// <summary>
        /// Property metadata for Dn
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is A
        /// 	</remarks>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for LcOwn
        /// Constant value: None[defaultValue, implicit, local, policy, replica, resolveOnBehalf].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is B
        /// 	</remarks>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "implicit",  "local",  "policy",  "replica",  "resolveOnBehalf", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for ModTs
        /// Constant value: None[defaultValue, never].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is C
        /// 	</remarks>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue",  "never", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for Rn
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is D
        /// 	</remarks>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for Status
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is E
        /// 	</remarks>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for TCl
        /// Constant value: None[actrlARule, actrlMgmtRule, actrlRule, actrlSnmpRule, defaultValue, unspecified].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is F
        /// 	</remarks>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"actrlARule",  "actrlMgmtRule",  "actrlRule",  "actrlSnmpRule",  "defaultValue",  "unspecified", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for TDn
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is G
        /// 	</remarks>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        ///Holds the meta details of the FvRtToEpgProt class
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpgProt", "fvRtToEpgProt", "rtactrlToEpgProt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-connectivity-l3"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion
    }
}
