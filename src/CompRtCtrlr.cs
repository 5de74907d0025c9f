/*
 * Represents one compRtCtrlr element whose rn is built from tDn rather than fixed: MakeRn wraps
 * tDn in rtctrlr-[...], and tDn is marked Naming in its meta. Objects are filled by LoadFromXml
 * from attributes and nested elements, or partly by the constructor that takes tDn. WriteXml
 * writes the five own fields plus the inherited dn, rn and status, then the children.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;


namespace Calranex.Aci {
//Represents container of another compute Mo

    public class CompRtCtrlr : ManagedObject {
        
        

        /// <summary>
        /// Leaves tDn null, so MakeRn gives "rtctrlr-[]" until LoadFromXml sets it.
        /// </summary>
        public CompRtCtrlr() { 
        }
		
        /// <summary>
        /// Sets the parent and registers with it but leaves tDn null; use the overload below when
        /// the rn must be known at once.
        /// </summary>
        public CompRtCtrlr(ManagedObject pMo) {
			                        SetParentManagedObject(pMo);
                                    pMo.AddManagedObject(this);
        }
		/// <summary>
		/// The only shown path that sets tDn outside parsing; MakeRn reads it, so tDn "uni/x" gives
		/// rn "rtctrlr-[uni/x]". tDn is assigned after the object is added to pMo, so pMo receives
		/// it before tDn is set.
		/// </summary>
		public CompRtCtrlr(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
                                pMo.AddManagedObject(this);
			this.tDn = tDn;
		}
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0, dropping any earlier bits.
		/// </summary>
		public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// Five own fields, fewer than CompRsProvP or CompRsUlPol: there is no state, stateQual,
		/// rType, tType or forceResolve.
		/// </summary>
		private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        

        protected internal string ChildAction {
            get {
                return childAction; 
            }
        }
        public string LcOwn {
            get {
                return lcOwn; 
            }
        }
        public string ModTs {
            get {
                return modTs; 
            }
        }
        public string TCl {
            get {
                return tCl; 
            }
        }
        public string TDn {
            get {
                return tDn; 
            }
        }
        

        
        
		/// <summary>
		/// Matches the privilege array given to Meta, as a distinct instance.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "vmm-connectivity"};
		/// <summary>
		/// Does not set mo's parent; only the list changes.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		     WriteXml(w, "compRtCtrlr", option);
		  }
		  
		/// <summary>
		/// Nothing is written for a clean object in Dirty mode; any option other than All yields
		/// attribute-free tags around the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		    if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		    }
		    w.WriteStartElement(localName);
		    if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("childAction", childAction);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("dn", dn);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("lcOwn", lcOwn);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("modTs", modTs);
		    }
			if (option == WriteXmlOption.All) {
		    	// If rn is unset but dn is known, rn is the text after the last slash in dn outside
		    	// brackets: "a/rtctrlr-[b/c]" gives "rtctrlr-[b/c]".
		    	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("status", status);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("tCl", tCl);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("tDn", tDn);
		    }
		    // Written after the attributes, since XmlWriter allows no attribute once content
		    // begins.
		    childWriteXml(w, option);
		    w.WriteEndElement();
		}
		

        public override void LoadFromXml(XmlReader r , AciHandle Acihandle=null) {
            // Must be read before MoveToNextAttribute, after which it no longer reflects the
            // element.
            bool contentDone = r.IsEmptyElement;
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { 
				try {
                switch (r.Name) {

                case "childAction":
                    childAction = r.Value; 
                    break;
				
                case "dn":
                    dn = r.Value; 
                    break;
				
                case "lcOwn":
                    lcOwn = r.Value; 
                    break;
				
                case "modTs":
                    modTs = r.Value; 
                    break;
				
                case "rn":
                    // If the rn attribute is empty, rn is taken from dn only when dn came earlier
                    // among the attributes; otherwise it stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break;
				
                case "status":
                    status = r.Value; 
                    break;
				
                case "tCl":
                    tCl = r.Value; 
                    break;
				
                case "tDn":
                    tDn = r.Value; 
                    break;
				

                // Any other attribute is stored in xtraProperty; the catch stores it again through
                // the indexer when the switch throws, so the value is kept either way.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no children, and reading on would leave it.
            if (contentDone) return;

            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child type comes from the element name; this.child is the field, since the
                // local shares its name.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
		
        
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compCtrlr", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming access, where the other two classes mark TDn ReadWrite; MakeRn and the rn
        /// template rtctrlr-{[TDn]} both build on it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        


        /// <summary>
        /// The square brackets keep slashes inside tDn from ending the rn when a dn is split by the
        /// bracket-aware pattern.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtctrlr-[{0}]", tDn);
        }

        /// <summary>
        /// Yields "None" on every call.
        /// </summary>
        public string MakePDn() {
            String pdn = "None";
            return string.Format("{0}", pdn);
        }
        
        
        


        /// <summary>
        /// Seven property metas, matching the fields WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRtCtrlr", "compRtCtrlr", "rtctrlr-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-connectivity" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });


        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndexMap = null;

    }
}
