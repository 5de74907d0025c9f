namespace Calranex.Aci {
	using System;
	using System.Linq;
	using System.Xml;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
    using System.Security.Cryptography;
	
	/// <summary>
	/// SnmpRsCommToCtxAtt
	/// </summary>
    public class SnmpRsCommToCtxAtt : ManagedObject {
    
        /// <summary>
        /// Fields hold the raw attribute text as read, except uid, which is parsed to a ushort.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string operSt;
        private string operStQual;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Bit 16 tracks tDn. The other bits used in WriteXml are 1 for dn, 2 for rn, 4 for status
        /// and 8 for extra properties.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16;
        /// <summary>
        /// Value 31 is 1+2+4+8+16, which covers dn, rn, status, extra properties and tDn together.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
    
    	///<summary>
    	/// Constructor for SnmpRsCommToCtxAtt.
    	///</summary>
        public SnmpRsCommToCtxAtt() {
        
        }
    
    	/// <summary>
    	/// Links this object and its parent in both directions. pMo must not be null.
    	/// </summary>
    	public SnmpRsCommToCtxAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Mark dirty revisions and set the masks for all properties for SnmpRsCommToCtxAtt.
        /// </summary>
        public override void MarkDirty() {
            // This overwrites the mask, so after this call a Dirty write emits every tracked
            // attribute.
            dirtyMask0 = FLD_MASK0;
        
        }
    
                
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (none, group-1, group-2). <para />
        /// </summary>
        protected internal string ChildAction          { get { return childAction;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, false, no, true, yes). <para />
        /// </summary>
        public string ForceResolve          { get { return forceResolve;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, implicit, local, policy, replica, resolveOnBehalf). <para />
        /// </summary>
        public string LcOwn          { get { return lcOwn;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is like "(([0-9]){4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" or one of enum (defaultValue, never). <para />
        /// </summary>
        public string ModTs          { get { return modTs;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is required. <para />
        /// </summary>
        public string MonPolDn          { get { return monPolDn;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, degraded, failed, initializing, ok, resetting). <para />
        /// </summary>
        public string OperSt          { get { return operSt;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is required and if mode is "outputOnly", value is required. <para />
        /// </summary>
        public string OperStQual          { get { return operStQual;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is like "[\-\.:_a-zA-Z0-9]{0,16}". <para />
        /// </summary>
        public string ParentSKey          { get { return parentSKey;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, local, mo, service). <para />
        /// </summary>
        public string RType          { get { return rType;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, formed, invalid-target, missing-target, unformed). <para />
        /// </summary>
        public string State          { get { return state;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (default-target, defaultValue, mismatch-target, none). <para />
        /// </summary>
        public string StateQual          { get { return stateQual;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, snmpCtx, unspecified). <para />
        /// </summary>
        public string TCl          { get { return tCl;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is required and if mode is "readWrite", value is required. <para />
        /// </summary>
        public string TDn          { 
        	get { 
        			return tDn;
            	}
            // Setting the bit before storing means that even assigning the same value counts as a
            // change.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
            	tDn = value;                 
            	}
        }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is one of enum (all, defaultValue, mo, name). <para />
        /// </summary>
        public string TType          { get { return tType;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommToCtxAtt. / <para /> If   mode is "one-time", value is required. <para />
        /// </summary>
        public ushort Uid          { get { return uid;              } }
    

        
        /// <summary>
        /// Add a managed object as a child of SnmpRsCommToCtxAtt.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws if mo is not an AciBase. Duplicates are not checked.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Writes outer element of SnmpRsCommToCtxAtt to XmlWriter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "snmpRsCommToCtxAtt", option);
        }
        
        /// <summary>
        /// Writes XmlWriter for SnmpRsCommToCtxAtt.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing changed, no element is written at all.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", childAction);
            }
            // Under Dirty, each tracked attribute is written only if its bit is set. Under All,
            // every attribute is written. Untracked attributes are gated on All only.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                 w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("forceResolve", forceResolve);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All) {   
                 w.WriteAttributeString("operSt", operSt);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("operStQual", operStQual);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("parentSKey", parentSKey);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString(@"rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
     	         // If rn is empty and dn is known, the rn becomes the text after the last slash of
     	         // dn. For example, a dn of "uni/a/rsCommToCtxAtt" gives "rsCommToCtxAtt".
     	         w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {    
                 w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("tCl", tCl);
            }
            // Setting TDn sets this bit, so a Dirty write after changing tDn includes it alongside
            // any other set bits.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                 w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("tType", tType);
            }
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                 // uid is written in invariant XML number format, so the text can be parsed back
                 // by XmlConvert.ToUInt16 on load.
                 w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
            }
		    // Extra properties were stored with their first letter upper-cased on load. They are
		    // lower-cased here to restore the attribute names. Any other casing difference is not
		    // reversed.
		    if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0 )
		    {
		       // Extra keys are written after the known attributes. A key with the same name as a
		       // known attribute would make a duplicate XML attribute.
		       foreach (string key in xtraProperty.Keys) {  w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
		    }

            // Children are written inside this element, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads SnmpRsCommToCtxAtt from XmlReader.
        /// </summary>
	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before attributes are visited, because on an attribute node
			// IsEmptyElement no longer reflects the element.
			bool isEmptyElement = r.IsEmptyElement;
	        
	        // The handle is set first and then passed unchanged to every child load below.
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
			            case "forceResolve":
			                 forceResolve = r.Value;
			                 break;
			            case "lcOwn":
			                 lcOwn = r.Value;
			                 break;
			            case "modTs":
			                 modTs = r.Value;
			                 break;
			            case "monPolDn":
			                 monPolDn = r.Value;
			                 break;
			            case "operSt":
			                 operSt = r.Value;
			                 break;
			            case "operStQual":
			                 operStQual = r.Value;
			                 break;
			            case "parentSKey":
			                 parentSKey = r.Value;
			                 break;
			            case "rType":
			                 rType = r.Value;
			                 break;
			            case "rn":
				            // The fallback from dn depends on dn coming before rn in the attribute
				            // order. Otherwise an empty rn stays empty.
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
			            case "uid":
			                 // Text that is not a number between 0 and 65535, such as "70000" or
			                 // "", throws here. The raw text then goes to the extra properties and
			                 // uid keeps its previous value, which is 0 on a fresh object.
			                 uid = XmlConvert.ToUInt16(r.Value);
			                 break;

			            default:
							// Unknown attributes are kept with their first letter upper-cased and
							// are written back when bit 8 is set or on a full write.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					} catch (Exception) {
			            // A failed assignment or parse stores the raw attribute as an extra
			            // property instead of aborting the load.
			            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
	        }
	        // A self-closing element has no children or end tag, so reading on would consume the
	        // parent's content.
	        if (isEmptyElement) return;

	        // The loop stops at this element's own end tag. Each child's LoadFromXml consumes its
	        // own subtree.
	        while (r.Read()) {
		        if (r.NodeType == XmlNodeType.EndElement) break;

		        // Only element nodes become children. Text, whitespace and comments are skipped.
		        if (r.NodeType != XmlNodeType.Element) continue; 

		        // The factory picks the child type from the element name. The child is listed
		        // before it loads, so it remains listed even if its load fails.
		        AciBase addObj = ClassFactory.CreateObject(r.Name);
		        child.Add(addObj);
		        addObj.LoadFromXml(r, Acihandle);
	        }
        }
    
        /// <summary>
        /// Returns parent MO's DN. 
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    

        /// <summary>
        /// List of all possible access privileges for this object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            @"access-protocol-l3",
            @"access-protocol-mgmt",
            @"admin",
            @"fabric-protocol-l3",
            @"fabric-protocol-mgmt",
            @"tenant-ext-protocol-l3",
            @"tenant-protocol-l3",
        };
    
    

        
		/// <summary>
		/// Meta information for class SnmpRsCommToCtxAtt.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "degraded", "failed", "initializing", "ok", "resetting" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "snmpCtx", "unspecified" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// TDn is ReadWrite here, which matches the public setter and dirty bit 16. Unlike the
		/// other relation class, it is not part of the rn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		
        /// <summary>
        /// The rn "rsCommToCtxAtt" is a fixed string with no naming property, so there is at most
        /// one such object under a given parent. FaultCounts, FaultInst and HealthInst are listed
        /// as the permitted child classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRsCommToCtxAtt", "snmpRsCommToCtxAtt", "rsCommToCtxAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, OperStMeta, OperStQualMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta });

    }
    
    
}
