/*
 * Models a read-only relation object named after the DN of its target, holding string fields that
 * are read from and written back to an XML element. LoadFromXml copies known attributes into
 * fields and keeps other attributes in xtraProperty. It then creates and loads nested elements
 * through ClassFactory, while WriteXml emits the same fields and hands children to childWriteXml.
 * Unlike NwRtPathDomAtt, tSKey is stored and written as raw text, so no attribute needs
 * conversion. tDn is set by LoadFromXml or the two-argument constructor, and it is the naming key
 * for MakeRn and Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    
    //This class contains standard properties and metadata for NwRtPathToIf 
    public class NwRtPathToIf : ManagedObject {
        
        //Holds the value of the Child Action 
        private string  childAction;

        //Holds the value of the LcOwn 
        private string  lcOwn;

        //Holds the value of the Last Modified Timestamp 
        private string  modTs;

        //Holds the value of the Parent SKEY 
        private string  parentSKey;

        //Holds the value of the Target Class 
        private string  tCl;

        //Holds the value of the Target DN 
        private string  tDn;

        //Holds the value of the TSKEY 
        private string  tSKey;

        //Bitmask Constants
        private const uint FLD_MASK0 = 15U;
        

        
        //Standard constructor
        public NwRtPathToIf () {}

        /// <summary>
        /// Sets the parent reference, then has pMo list this object as a child. tDn is left null,
        /// so MakeRn gives "rtpathToIf-[]" until it is loaded.
        /// </summary>
        public NwRtPathToIf (ManagedObject pMo) { 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        
        /// <summary>
        /// Same linking as the single-argument constructor, plus tDn; for example, tDn "uni/p"
        /// makes MakeRn return "rtpathToIf-[uni/p]".
        /// </summary>
        public NwRtPathToIf (ManagedObject pMo, string tDn) { 
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.tDn = tDn;
		} 

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 instead of adding bits to it.
        /// </summary>
        public override void MarkDirty() {
	        dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter-only, like the other properties here; LoadFromXml is the only writer of its
        /// field.
        /// </summary>
        protected internal string ChildAction {
		    get { 
			    return this.childAction;
		    }
	    }

        public string LcOwn {
		    get { 
			    return this.lcOwn;
		    }
	    }

        public string ModTs {
		    get { 
			    return this.modTs;
		    }
	    }

        public string ParentSKey {
		    get { 
			    return this.parentSKey;
		    }
	    }

        public string TCl {
		    get { 
			    return this.tCl;
		    }
	    }

        public string TDn {
		    get { 
			    return this.tDn;
		    }
	    }

        /// <summary>
        /// A string, not a number, because LoadFromXml copies the attribute text as is and WriteXml
        /// writes it back the same way; its metadata gives a length bound of 0 to 256.
        /// </summary>
        public string TSKey {
		    get { 
			    return this.tSKey;
		    }
	    }

        
        //Method to add child managed object to the current managed object instance
        public void AddChild (ManagedObject mo ) { 
		    // The cast throws InvalidCastException when mo is not an AciBase. Nothing here sets
		    // mo's parent, unlike the constructors that take pMo.
		    child.Add((AciBase) mo);
	    }
        
        

        
        #region ignore
        /// <summary>
        /// Supplies the fixed element name nwRtPathToIf, the same XML name registered in Meta.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		  WriteXml(w, "nwRtPathToIf", option);
	    }
        #endregion

        #region ignore
	    /// <summary>
	    /// Returns without writing when asked for dirty output from a clean object. For any option
	    /// other than All, the element carries no attributes and only its children are written into
	    /// it.
	    /// </summary>
	    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            
            w.WriteStartElement (localName);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("childAction", this.childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("dn", this.dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("lcOwn", this.lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("modTs", this.modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("parentSKey", this.parentSKey);
            
            // If rn is empty and dn is not, the prefix of dn up to its last slash outside square
            // brackets is removed. For example, "uni/x/rtpathToIf-[a/b]" becomes
            // "rtpathToIf-[a/b]". A dn without such a slash passes through unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("status", this.status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tCl", this.tCl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tDn", this.tDn);
            
            // Written as the raw stored text, so whatever LoadFromXml read comes back out
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tSKey", this.tSKey);
            // Must follow the last attribute, since XmlWriter refuses attributes after element
            // content has started.
            childWriteXml (w, option);
            w.WriteEndElement ();
        }
        #endregion

	    #region ignore
        /// <summary>
        /// Expects r on this object's start element and returns with r on its matching end tag, or
        /// on an attribute when the element is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read first, because once the reader moves onto an attribute IsEmptyElement reports
            // false.
            bool empty = r.IsEmptyElement;
            
            // Stored before parsing and handed unchanged to every nested child.
            SetHandle (Acihandle);
            
            while(r.MoveToNextAttribute()) {
                // If a case throws, such as the Add in the default case, the catch writes the
                // value under the same capitalised key by indexer, which overwrites rather than
                // adds.
                try {
                    switch (r.Name) {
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
                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;
                        case "rn":
                            // The fallback reads dn as parsed so far, so it only applies when dn
                            // preceded rn in the element's attributes or dn was already set.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tSKey":
                            // Copied verbatim, so no parse step can reject it here, unlike the
                            // uint field in NwRtPathDomAtt.
                            this.tSKey = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are not dropped; they are stored under
                            // Utils.FirstCharUpper of their name.
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so the child loop is skipped.
            if (empty) 
                return;
            
            // Only Element nodes create children, and the first EndElement is taken as this
            // element's close. That holds only because each child's LoadFromXml reads through its
            // own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The concrete type comes from the element name through ClassFactory. The child is
                // attached before it loads, then reads on from the same reader position.
                AciBase childfromxml = ClassFactory.CreateObject(r.Name);

                child.Add(childfromxml);
                
                childfromxml.LoadFromXml(r, Acihandle);
            	
            }
        }
        #endregion         


        #region ignore
        public override string MakeRn() { 
		    // Puts tDn inside brackets after "rtpathToIf-", following the "rtpathToIf-{[TDn]}"
		    // pattern declared in Meta.
		    return String.Format ("rtpathToIf-[{0}]", tDn);
	    }
        #endregion
        
        #region ignore
		public string MakePDn () {
            // Has no arguments to format, so it always returns "None".
            return String.Format ("None");
        }
        #endregion

        
        #region ignore
        /// <summary>
        /// Its single entry is the same one passed as the privilege list to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "",

        };
        #endregion
        
        //Meta information for the attribute Dn
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute LcOwn
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        //Meta information for the attribute ModTs
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        //Meta information for the attribute ParentSKey
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta ("ParentSKey", "parentSKey", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute Rn
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute Status
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute TCl
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","nwPathEp","unspecified"}, new string[] {"0-4294967295"});

        //Meta information for the attribute TDn
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        //Meta information for the attribute TSKey
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta ("TSKey", "tSKey", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Registers the class and XML names, the naming pattern keyed by TDn and OutputOnly
        /// access. The nine property descriptors follow the order WriteXml writes them in, with
        /// childAction the one written attribute that has no descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("NwRtPathToIf", "nwRtPathToIf", "rtpathToIf-{[TDn]}", 
                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, 
                                new AciPropertyMeta [] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta});
    }
}
