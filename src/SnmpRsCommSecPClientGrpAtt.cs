namespace Calranex.Aci {
	using System;
	using System.Linq;
	using System.Xml;
	using System.Collections.Generic;
	using System.Text.RegularExpressions;
    using System.Security.Cryptography;
	
	/// <summary>
	/// SnmpRsCommSecPClientGrpAtt
	/// </summary>
    public class SnmpRsCommSecPClientGrpAtt : ManagedObject {
    
        /// <summary>
        /// Fields hold the raw attribute text exactly as read from XML. No parsing or range check
        /// is applied, so an empty or out-of-set value is kept as is.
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
        private string tSKey;
        private string tType;
        /// <summary>
        /// Value 15 is bits 1, 2, 4 and 8 set together (1+2+4+8). MarkDirty assigns all of them at
        /// once.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    
    	///<summary>
    	/// Constructor for SnmpRsCommSecPClientGrpAtt.
    	///</summary>
        public SnmpRsCommSecPClientGrpAtt() {
        
        }
    
    	/// <summary>
    	/// Attaches this object to the parent in both directions: the parent reference is set here
    	/// and the parent also lists it. pMo must not be null, since it is dereferenced.
    	/// </summary>
    	public SnmpRsCommSecPClientGrpAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Constructor for SnmpRsCommSecPClientGrpAtt.
        /// </summary>
        public SnmpRsCommSecPClientGrpAtt(ManagedObject pMo, string tDn) {
            // The parent link is set before tDn. MakeRn builds the rn from tDn, so tDn must be
            // given here for the rn to be complete.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            
            // Assigning the field directly does not touch dirtyMask0. This class has no tDn setter
            // and no tDn dirty bit.
            this.tDn = tDn;
            }
            
        /// <summary>
        /// Mark dirty revisions and set the masks for all properties for SnmpRsCommSecPClientGrpAtt.
        /// </summary>
        public override void MarkDirty() {
            // This overwrites the mask rather than OR-ing into it, so every tracked bit ends up
            // set whatever was set before.
            dirtyMask0 = FLD_MASK0;
        
        }
    
                
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (none, group-1, group-2). <para />
        /// </summary>
        protected internal string ChildAction          { get { return childAction;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, false, no, true, yes). <para />
        /// </summary>
        public string ForceResolve          { get { return forceResolve;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, implicit, local, policy, replica, resolveOnBehalf). <para />
        /// </summary>
        public string LcOwn          { get { return lcOwn;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is like "(([0-9]){4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" or one of enum (defaultValue, never). <para />
        /// </summary>
        public string ModTs          { get { return modTs;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, local, mo, service). <para />
        /// </summary>
        public string RType          { get { return rType;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, formed, invalid-target, missing-target, unformed). <para />
        /// </summary>
        public string State          { get { return state;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (default-target, defaultValue, mismatch-target, none). <para />
        /// </summary>
        public string StateQual          { get { return stateQual;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (defaultValue, snmpCommSecP, unspecified). <para />
        /// </summary>
        public string TCl          { get { return tCl;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is required and if mode is "naming", value is required. <para />
        /// </summary>
        public string TDn          { get { return tDn;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is like "[\-\.:_a-zA-Z0-9]{0,16}". <para />
        /// </summary>
        public string TSKey          { get { return tSKey;              } }
    
        /// <summary>
        /// Value property of SnmpRsCommSecPClientGrpAtt. / <para /> If   mode is "one-time", value is one of enum (all, defaultValue, mo, name). <para />
        /// </summary>
        public string TType          { get { return tType;              } }
    

        
        /// <summary>
        /// Add a managed object as a child of SnmpRsCommSecPClientGrpAtt.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException if mo is not an AciBase. Nothing is checked for
            // duplicates, so adding the same object twice lists it twice.
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Writes outer element of SnmpRsCommSecPClientGrpAtt to XmlWriter.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the XML element name that the class factory maps back to this type on load.
            WriteXml(w, "snmpRsCommSecPClientGrpAtt", option);
        }
        
        /// <summary>
        /// Writes XmlWriter for SnmpRsCommSecPClientGrpAtt.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing changed, no element is written at all, not even an empty one.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute in this class is gated on All alone. A Dirty write of a changed
            // object therefore emits only the bare element and its children, with no attributes.
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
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
                 w.WriteAttributeString(@"rType", rType);
            }
            if(option == WriteXmlOption.All) {
     	         w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("state", state);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("stateQual", stateQual);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("tCl", tCl);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("tDn", tDn);
            }
            if(option == WriteXmlOption.All) {    
                 w.WriteAttributeString("tSKey", tSKey);
            }
            if(option == WriteXmlOption.All) {
                 w.WriteAttributeString("tType", tType);
            }
            // Children are written inside this element, so they must come after the attributes and
            // before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads SnmpRsCommSecPClientGrpAtt from XmlReader.
        /// </summary>
	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is captured before the reader moves onto attributes. Once it is positioned on
			// an attribute, IsEmptyElement no longer reports the element's state.
			bool isEmptyElement = r.IsEmptyElement;
	        
	        // The handle is stored before children load. The same handle is then passed down to
	        // each child.
	        SetHandle(Acihandle);
	        
	        
	        while (r.MoveToNextAttribute()) {
	            try {
					// Attribute names are matched case-sensitively. Anything not listed falls to
					// the default branch.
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
				            // This rn fallback only works if dn came earlier in the attribute
				            // order. If rn arrives first and is empty, it stays empty.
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
			            case "tSKey":
			                 tSKey = r.Value;
			                 break;
			            case "tType":
			                 tType = r.Value;
			                 break;

			            default:
							// Unknown attributes are kept with their first letter upper-cased so
							// they are not lost. This class never writes them back out.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
						}
					} catch (Exception) {
			            // If any assignment above throws, the attribute is kept as an extra
			            // property instead, and the whole load is not aborted.
			            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
	        }
	        // A self-closing element has no children and no end tag. Reading further would consume
	        // the parent's content.
	        if (isEmptyElement) return;

	        // The first EndElement reached at this level is this element's own end tag. Each
	        // child's LoadFromXml consumes its own subtree before control returns here.
	        while (r.Read()) {
		        if (r.NodeType == XmlNodeType.EndElement) break;

		        // Text, whitespace and comments between children are skipped.
		        if (r.NodeType != XmlNodeType.Element) continue; 

		        // The child type is chosen by the element name. The new object is added to the
		        // list before it is loaded, so it is listed even if its load throws partway.
		        AciBase addObj = ClassFactory.CreateObject(r.Name);
		        child.Add(addObj);
		        addObj.LoadFromXml(r, Acihandle);
	        }
        }
    
    	/// <summary>
    	/// Makes rn for SnmpRsCommSecPClientGrpAtt object.
    	/// </summary>
        public override string MakeRn() {
            // The rn is the fixed prefix with tDn in square brackets. For example, a tDn of
            // "uni/p" gives "rscommSecPClientGrpAtt-[uni/p]". A null tDn gives
            // "rscommSecPClientGrpAtt-[]".
            return string.Format(@"rscommSecPClientGrpAtt-[{0}]", tDn);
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
		/// Meta information for class SnmpRsCommSecPClientGrpAtt.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// Each meta entry mirrors one attribute: the property name, the XML name, the type, the
		/// access type, the length bounds, the pattern, the allowed enum values and the range.
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		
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
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "snmpCommSecP", "unspecified" }, new string[] { "0-4294967295" });
		
		/// <summary>
		/// TDn is the only Naming property. It is the value the rn pattern
		/// "rscommSecPClientGrpAtt-{[TDn]}" is built from.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j,
			 AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
		
        /// <summary>
        /// OutputOnly access, together with the All-only writes above, means that none of this
        /// object's own attributes are written when only changes are requested.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SnmpRsCommSecPClientGrpAtt", "snmpRsCommSecPClientGrpAtt", "rscommSecPClientGrpAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-protocol-l3", "access-protocol-mgmt", "admin", "fabric-protocol-l3", "fabric-protocol-mgmt", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] {  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });

    }
    
    
}
