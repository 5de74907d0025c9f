/*
 * Carries one compRsUlPol element between XML and memory. Parsing walks the attributes into
 * read-only backing fields, sends names it does not know to xtraProperty, then creates and loads
 * each nested element through ClassFactory. Serialising reverses this, writing the attributes in a
 * fixed order and then the children. Per-attribute AciPropertyMeta entries are combined into Meta,
 * and MakeRn always returns rsulPol.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using Calranex.Aci;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;


namespace Calranex.Aci {
//Represents uplink port group_policy Mo

    public class CompRsUlPol : ManagedObject {
        
        

        public CompRsUlPol() { 
        }
		
        /// <summary>
        /// After this runs, pMo holds the new object, because the constructor adds it to pMo as
        /// well as setting its parent link.
        /// </summary>
        public CompRsUlPol(ManagedObject pMo) {
			                        SetParentManagedObject(pMo);
                                    pMo.AddManagedObject(this);
        }
		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 wholesale; earlier bits are not kept.
		/// </summary>
		public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }
		
		/// <summary>
		/// No field here has a setter or a constructor parameter, so LoadFromXml is the only shown
		/// code that assigns them.
		/// </summary>
		private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        

        /// <summary>
        /// Only this getter is protected internal; the rest are public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction; 
            }
        }
        public string ForceResolve {
            get {
                return forceResolve; 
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
        public string RType {
            get {
                return rType; 
            }
        }
        public string State {
            get {
                return state; 
            }
        }
        public string StateQual {
            get {
                return stateQual; 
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
        public string TType {
            get {
                return tType; 
            }
        }
        

        
        
		/// <summary>
		/// Adds vmm-ep to the two privileges the other classes here list; Meta receives an
		/// identical but separate array.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "vmm-connectivity", "vmm-ep"};
		/// <summary>
		/// Attaches mo only to this list; its parent link is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		  public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		     WriteXml(w, "compRsUlPol", option);
		  }
		  
		/// <summary>
		/// Returns early only in Dirty mode for an object that is not dirty. Any option other than
		/// All still writes the start and end tags and the children, but no attribute.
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
		    	w.WriteAttributeString("forceResolve", forceResolve);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("lcOwn", lcOwn);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("modTs", modTs);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("rType", rType);
		    }
			// A stored rn is written as is; only when rn is empty and dn is set is rn taken from
			// dn by stripping through its last slash outside square brackets, so "uni/p/rsulPol"
			// gives "rsulPol".
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("state", state);
		    }
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("stateQual", stateQual);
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
			if (option == WriteXmlOption.All) {
		    	w.WriteAttributeString("tType", tType);
		    }
		    // Child elements come last; attributes cannot be added to an element once XmlWriter
		    // has written content into it.
		    childWriteXml(w, option);
		    w.WriteEndElement();
		}
		

        public override void LoadFromXml(XmlReader r , AciHandle Acihandle=null) {
            // Read while the reader is still on the element node; after MoveToNextAttribute it
            // would report false.
            bool contentDone = r.IsEmptyElement;
			SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so a value that makes the switch throw
            // is still stored in xtraProperty, and the rest still load.
            while (r.MoveToNextAttribute()) { 
				try {
                switch (r.Name) {

                case "childAction":
                    childAction = r.Value; 
                    break;
				
                case "dn":
                    dn = r.Value; 
                    break;
				
                case "forceResolve":
                    forceResolve = r.Value; 
                    break;
				
                case "lcOwn":
                    lcOwn = r.Value; 
                    break;
				
                case "modTs":
                    modTs = r.Value; 
                    break;
				
                case "rType":
                    rType = r.Value; 
                    break;
				
                case "rn":
                    // Relies on dn being read first: an empty rn attribute is derived from dn only
                    // if dn appeared earlier in the element.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break;
				
                case "state":
                    state = r.Value; 
                    break;
				
                case "stateQual":
                    stateQual = r.Value; 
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
				
                case "tType":
                    tType = r.Value; 
                    break;
				

                // Names outside the known set become xtraProperty entries keyed by
                // Utils.FirstCharUpper of the name; when Add or any case throws, the catch writes
                // through the indexer, so the value is still kept.
                default:
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content to read, and going on would pull in nodes that
            // follow it.
            if (contentDone) return;

            while (r.Read()) {
                // Returning at the first EndElement assumes every child load ends on its own end
                // tag, as the shown LoadFromXml methods do.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory picks the type from the element name. The child is appended before
                // it parses, and this.child names the field that the local hides.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
		
        
        
        /// <summary>
        /// Field initialisers run top to bottom, so Meta at the end sees all of these already
        /// built.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike CompRsProvP, tCl here lists hvsExtPol among its values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hvsExtPol", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn and Status are ReadWrite; the other properties are ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        


        /// <summary>
        /// Constant rn regardless of state.
        /// </summary>
        public override string MakeRn() {
            return "rsulPol";
        }

        /// <summary>
        /// The result is always the literal "None", whatever the object holds.
        /// </summary>
        public string MakePDn() {
            String pdn = "None";
            return string.Format("{0}", pdn);
        }
        
        
        


        /// <summary>
        /// Same layout as the other Meta fields: twelve property metas, OutputOnly access, the rn
        /// template rsulPol and a three-entry privilege list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRsUlPol", "compRsUlPol", "rsulPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "vmm-connectivity", "vmm-ep" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });


        /// <summary>
        /// The whole value MarkDirty stores.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndexMap = null;

    }
}
