/*
 * Models a read-only relation object named after the DN of its target, holding string fields that
 * LoadFromXml fills from an XML element and WriteXml writes back. Known attributes go to fields
 * and all others to xtraProperty. Nested elements are created by name through ClassFactory,
 * attached, and loaded from the same reader. It has the same shape as the two path relation
 * classes above but keeps no tSKey. tDn comes from LoadFromXml or the two-argument constructor and
 * is the naming value for MakeRn and Meta.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    
    //This class contains standard properties and metadata for NwRtStPathAtt 
    public class NwRtStPathAtt : ManagedObject {
        
        //Holds the value of the Child Action 
        private string  childAction;

        //Holds the value of the LcOwn 
        private string  lcOwn;

        //Holds the value of the Time Stamp 
        private string  modTs;

        //Holds the value of the Parent SKEY 
        private string  parentSKey;

        //Holds the value of the TCl 
        private string  tCl;

        //Holds the value of the TDn 
        private string  tDn;

        //Bitmask Constants
        private const uint FLD_MASK0 = 15U;
        

        
        //Standard constructor
        public NwRtStPathAtt () {}

        /// <summary>
        /// Sets the parent link, then has pMo record this object as a child. Without tDn, MakeRn
        /// returns "rtfvStPathAtt-[]".
        /// </summary>
        public NwRtStPathAtt (ManagedObject pMo) { 
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
        
        /// <summary>
        /// Adds the naming value to the parent linking; for example, tDn "uni/q" makes MakeRn give
        /// "rtfvStPathAtt-[uni/q]".
        /// </summary>
        public NwRtStPathAtt (ManagedObject pMo, string tDn) { 
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.tDn = tDn;
		} 

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0, discarding any mask set before.
        /// </summary>
        public override void MarkDirty() {
	        dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter-only, as are the other properties; its field is written only in LoadFromXml.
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

        
        //Method to add child managed object to the current managed object instance
        public void AddChild (ManagedObject mo ) { 
		    // The cast to AciBase throws InvalidCastException for other types, and mo gets no
		    // parent link here, unlike the constructors.
		    child.Add((AciBase) mo);
	    }
        
        

        
        #region ignore
        /// <summary>
        /// Fixes the element name to nwRtStPathAtt, matching the XML name in Meta.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		  WriteXml(w, "nwRtStPathAtt", option);
	    }
        #endregion

        #region ignore
	    /// <summary>
	    /// Writes nothing for a dirty-only request when the object is clean. For any option except
	    /// All, no attributes are written, only the element and whatever childWriteXml produces.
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
            
            // An empty rn is rebuilt from dn by cutting everything through the last slash that
            // sits outside square brackets. For example, "uni/e/rtfvStPathAtt-[c/d]" becomes
            // "rtfvStPathAtt-[c/d]", and a dn without such a slash is returned whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("status", this.status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tCl", this.tCl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString ("tDn", this.tDn);
            // Children come after the final attribute, since XmlWriter rejects attributes once
            // content is written.
            childWriteXml (w, option);
            w.WriteEndElement ();
        }
        #endregion

	    #region ignore
        /// <summary>
        /// Expects r on the start element. It returns with r on the matching end tag, or still on
        /// an attribute for a self-closing element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute walk, because on an attribute node IsEmptyElement
            // reports false.
            bool empty = r.IsEmptyElement;
            
            // Saved before any field is set and passed on to every nested child.
            SetHandle (Acihandle);
            
            while(r.MoveToNextAttribute()) {
                // Any exception in a case, such as from the Add in the default case, is absorbed
                // by storing the value in xtraProperty by indexer under the same capitalised key.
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
                            // Depends on dn having been read earlier among the attributes, or set
                            // before, for the fallback to take effect.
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
                        default:
                            // Attributes with no field are kept under Utils.FirstCharUpper of
                            // their name rather than discarded.
                            xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // Returning here stops a self-closing element, which has no end tag, from reading into
            // its parent's content.
            if (empty) 
                return;
            
            // Loops until the first EndElement, which closes this element only because each
            // child's LoadFromXml consumes its own subtree. Non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                
                // The class is chosen from the element name alone. The child is added to the list
                // before it loads with the same reader and handle.
                AciBase childfromxml = ClassFactory.CreateObject(r.Name);
                
                child.Add(childfromxml);
                
                childfromxml.LoadFromXml(r, Acihandle);
            	
            }
        }
        #endregion         


        #region ignore
        public override string MakeRn() { 
		    // Produces "rtfvStPathAtt-" followed by tDn in brackets, matching the
		    // "rtfvStPathAtt-{[TDn]}" pattern in Meta; a null tDn leaves the brackets empty.
		    return String.Format ("rtfvStPathAtt-[{0}]", tDn);
	    }
        #endregion
        
        #region ignore
		public string MakePDn () {
            // With no arguments, String.Format simply returns "None".
            return String.Format ("None");
        }
        #endregion

        
        #region ignore
        /// <summary>
        /// Lists the one privilege also handed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", 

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
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fvAPathAtt","fvAttEntityPathAtt","fvDyPathAtt","fvExtStPathAtt","fvStPathAtt","unspecified"}, new string[] {"0-4294967295"});

        //Meta information for the attribute TDn
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string),  Calranex.Aci._VersionMeta.Version102j , AciPropertyMeta.AccessType.Naming, (uint) 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Binds the class and XML names, the TDn-keyed naming pattern and OutputOnly access to
        /// eight property descriptors. These follow the order WriteXml writes attributes in, with
        /// childAction written but not described.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("NwRtStPathAtt", "nwRtStPathAtt", "rtfvStPathAtt-{[TDn]}", 
                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, 
                                new AciPropertyMeta [] {DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
