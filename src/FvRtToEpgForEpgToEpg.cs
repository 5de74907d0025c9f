namespace Calranex.Aci
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Definition for fvRtToEpgForEpgToEpg.
    ///	EPG for EPG to EPG Relation
    /// </summary>
    public class FvRtToEpgForEpgToEpg : ManagedObject
    {
        /// <summary>
        /// Creates a new instance of the FvRtToEpgForEpgToEpg class.
        /// </summary>
        public FvRtToEpgForEpgToEpg()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the FvRtToEpgForEpgToEpg class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToEpgForEpgToEpg will be added to the child list of Parent Mo</param>
        public FvRtToEpgForEpgToEpg(ManagedObject pMo)
        {
            // The parent link is set before the object is added, so the parent sees a child that
            // already knows its parent. A null parent throws here, after nothing has been added.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Creates a new instance of the FvRtToEpgForEpgToEpg class.
        /// </summary>
        /// <param name="pMo">Parent MO. FvRtToEpgForEpgToEpg will be added to the child list of Parent Mo</param>
        public FvRtToEpgForEpgToEpg(ManagedObject pMo, string tDn)
        {
            // Same order as the single-argument constructor; tDn is assigned last and is the only
            // field set, so all other properties stay null until read from XML.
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
        /// Constant value: None[dbgacEpgToEpg defaultValue unspecified].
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
        /// 0xf sets the low four bits only, while the metadata below labels seven fields A to G.
        /// MarkDirty therefore covers four bits, and any per-field meaning of those bits is defined
        /// outside this class.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Marks all writable properties as dirty.
        /// </summary>
        public override void MarkDirty() 
        {
            // This replaces the whole mask rather than OR-ing into it, so any bit above the low
            // four that was set earlier is cleared.
            this.dirtyMask0 = FvRtToEpgForEpgToEpg.FLD_MASK0;
        }
        #endregion


        #region Add Child
        /// <summary>
        /// Add given Aci Object to the children list
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            // No duplicate or null check is made, so adding the same object twice lists it twice
            // and writes it twice as XML.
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
            WriteXml(w, "fvRtToEpgForEpgToEpg", option);
        }
        /// <summary>
        /// Writes Xml
        /// </summary>
        /// <param name="w">Xml Writer</param>
        /// <param name="localName">Local name of the element</param>
        /// <param name="option">WriteXmlOption to determine what needs to be serialized to xml</param>
        public override void WriteXml(System.Xml.XmlWriter w,string localName,WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if(option == WriteXmlOption.Dirty && !IsDirty()){
                    return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only in All mode. In Dirty mode a dirty object writes a
            // bare element with its children and no attributes of its own.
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
                // When rn is empty but dn is set, the rn is taken as the last path segment of dn.
                // For example, dn "uni/tn-a/x-[b]" gives rn "x-[b]".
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
            // Children are written inside this element, so they must come before WriteEndElement.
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
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute, where the flag no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                        // An exception while storing a known attribute falls back to the
                        // extra-property store, so an attribute is not lost. A second failure
                        // inside the catch is not caught.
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
                        // If rn arrives empty, it is rebuilt from dn only when dn was read earlier
                        // in the attribute order. If rn comes first, it stays empty.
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
                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                        }
                        } catch (Exception){
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the following sibling's nodes.
            if(empty){
                    return;
            }
            // The loop stops at the first end tag, which is this element's own, because each
            // child's LoadFromXml consumes its own subtree. Text, comments and whitespace are
            // skipped.
            while(r.Read())
            {
                  if(r.NodeType == XmlNodeType.EndElement)
                     break;
                  if(r.NodeType != XmlNodeType.Element)
                     continue;
                  // The child object is chosen by element name, so an element name the factory
                  // does not know depends on what CreateObject returns for it.
                  AciBase child = ClassFactory.CreateObject(r.Name);
                  // The child is added before it is loaded, so a load failure partway through
                  // leaves a partly filled child in the list.
                  this.child.Add(child);
                  child.LoadFromXml(r,Acihandle);
            }
        }
        #endregion
        #region MakeRN
        /// <summary>
        /// Returns Rn for FvRtToEpgForEpgToEpg.
        /// </summary>
        public override string MakeRn() 
        {
            // The rn wraps the whole target dn in square brackets. For example, tDn "uni/tn-a"
            // gives "rtdbgacToEpgForEpgToEpg-[uni/tn-a]". A null tDn formats as empty brackets.
            return String.Format("rtdbgacToEpgForEpgToEpg-[{0}]", this.tDn);
        }
        /// <summary>
        /// Returns parent MO's PDn for FvRtToEpgForEpgToEpg.
        /// </summary>
        public string MakePDn() 
        {
            // This always returns the literal text "None", whatever the object's state.
            return String.Format("None");
        }
        #endregion
        /// <summary>
        /// String list of access-privilleges for FvRtToEpgForEpgToEpg 
        /// </summary>
        /// <value> 
        ///  admin
        ///  tenant-epg
        ///  tenant-network-profile
        /// </value>
        public static string[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};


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
        /// Constant value: None[dbgacEpgToEpg, defaultValue, unspecified].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is F
        /// 	</remarks>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"dbgacEpgToEpg",  "defaultValue",  "unspecified", }, new string[] {"0-4294967295"});
        /// <summary>
        /// Property metadata for TDn
        /// Constant value: None[].
        /// </summary>
        /// <remarks>*
        /// 		Bitmask field is G
        /// 	</remarks>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        ///Holds the meta details of the FvRtToEpgForEpgToEpg class
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRtToEpgForEpgToEpg", "fvRtToEpgForEpgToEpg", "rtdbgacToEpgForEpgToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-epg", "tenant-network-profile"},new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        #endregion
    }
}
