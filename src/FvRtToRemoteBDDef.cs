namespace Calranex.Aci
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Definition for fvRtToRemoteBDDef.
    ///	remote default bridge domain
    /// </summary>
    public class FvRtToRemoteBDDef : ManagedObject
    {
        /// <summary>
        /// Creates a new instance of the FvRtToRemoteBDDef class.
        /// </summary>
        public FvRtToRemoteBDDef()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the FvRtToRemoteBDDef class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToRemoteBDDef will be added to the child list of Parent Mo</param>
        public FvRtToRemoteBDDef(ManagedObject pMo)
        {
            // The parent is set before the object is registered with it. A null parent throws.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Creates a new instance of the FvRtToRemoteBDDef class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToRemoteBDDef will be added to the child list of Parent Mo</param>
        public FvRtToRemoteBDDef(ManagedObject pMo, string tDn)
        {
            // Only tDn is assigned, after the object is registered with the parent.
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
        /// Constant value: None[defaultValue fvRemotePolHolder unspecified].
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
        /// 0xf marks four bits, fewer than the seven labeled fields.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Marks all writable properties as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // This overwrites the mask instead of combining with it.
            this.dirtyMask0 = FvRtToRemoteBDDef.FLD_MASK0;
        }
        #endregion


        #region Add Child
        /// <summary>
        /// Add given Aci Object to the children list
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            // The object is appended without checks, so duplicates repeat in the XML output.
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
            WriteXml(w, "fvRtToRemoteBDDef", option);
        }
        /// <summary>
        /// Writes Xml
        /// </summary>
        /// <param name="w">Xml Writer</param>
        /// <param name="localName">Local name of the element</param>
        /// <param name="option">WriteXmlOption to determine what needs to be serialized to xml</param>
        public override void WriteXml(System.Xml.XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object in Dirty mode skips itself and its children entirely.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                    return;
            }
            w.WriteStartElement(localName);
            // All attributes are gated on All mode. Dirty output carries no attributes of this
            // object.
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
                // A missing rn is derived from dn's last segment. For example, "a/b/c" gives "c".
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
            // IsEmptyElement must be read before attributes are visited.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                        // Exceptions from known-attribute assignments send the value to
                        // xtraProperty.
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
                        // Deriving rn from dn needs dn to precede rn in the attribute order.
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
                        // Unknown attributes are kept with the first letter capitalized.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                        } catch (Exception){
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
            }
            // An empty element has no content to read and no end tag to stop at.
            if(empty){
                    return;
            }
            while(r.Read())
            {
                  if(r.NodeType == XmlNodeType.EndElement)
                     break;
                  if(r.NodeType != XmlNodeType.Element)
                     continue;
                  // The child is created from the element name and added before it loads, so a
                  // failed load leaves it in the list.
                  AciBase child = ClassFactory.CreateObject(r.Name);
                  this.child.Add(child);
                  child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion
        #region MakeRN
        /// <summary>
        /// Returns Rn for FvRtToRemoteBDDef.
        /// </summary>
        public override string MakeRn() 
        {
            // For example, tDn "uni/tn-a/bd-b" gives "rttoRemoteBDDef-[uni/tn-a/bd-b]". A null tDn
            // gives empty brackets.
            return String.Format("rttoRemoteBDDef-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns parent MO's PDn for FvRtToRemoteBDDef.
        /// </summary>
        public string MakePDn() 
        {
            // The returned parent dn is always the fixed text "None".
            return String.Format("None");
        }
        #endregion
        /// <summary>
        /// String list of access-privilleges for FvRtToRemoteBDDef 
        /// </summary>
        /// <value> 
        ///  admin
        /// </value>
        public static string[] AccessPrivilege = {"admin"};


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
        /// Constant value: None[defaultValue, fvRemotePolHolder, unspecified].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is F
        /// 	</remarks>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue",  "fvRemotePolHolder",  "unspecified", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for TDn
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is G
        /// 	</remarks>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        ///Holds the meta details of the FvRtToRemoteBDDef class
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToRemoteBDDef", "fvRtToRemoteBDDef", "rttoRemoteBDDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion
    }
}
