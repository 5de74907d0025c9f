/*
 * Models an output-only managed object that tracks a task on a user account, converting between an
 * XML element named aaaUserTask and private fields exposed through read-only properties.
 * LoadFromXml fills the fields from the element's attributes and keeps unknown or unparsable
 * attributes in xtraProperty, then builds and loads one child object for each nested element.
 * WriteXml emits the same attributes back and hands nested content to childWriteXml. MakeRn
 * derives the relative name from id, and the second partial declaration holds static metadata
 * describing each serialized property and the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci{
	
	
	
	
	
	
	///<summary>
	///Open and track a task that is related to a user's account.
	///The state of the task determines user's current status.
	///</summary>
   
	public partial class AaaUserTask:ManagedObject{
		/// <summary>
		/// Mask with the four lowest bits set (0xf is binary 1111); MarkDirty copies it into
		/// dirtyMask0 as a whole.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		/// <summary>
		/// Privileges for this class; the same single entry appears in the privilege list passed to
		/// Meta below.
		/// </summary>
		public static string[]  AccessPrivilege = {
			"admin",
		};
		public AaaUserTask() {
		}
		
		/// <summary>
		/// Links this object to its parent and then registers it in the parent's collection, so the
		/// parent reference is already set when AddManagedObject runs.
		/// </summary>
		public AaaUserTask(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing bits in, so any earlier value of dirtyMask0 is
        /// replaced by 0xf.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
	
		private static System.Collections.Generic.Dictionary<string, int> propertyIndex=null;
		/// <summary>
		/// Backing fields for the read-only properties below; no setters are declared, so in this
		/// class they change only through LoadFromXml, and string fields stay null when their
		/// attribute is absent.
		/// </summary>
		private string childAction;
		private string data;
		private string descr;
		private string endTs;
		/// <summary>
		/// fail and runId are parsed with XmlConvert.ToUInt32, so they accept 0 to 4294967295;
		/// other text makes the parse throw and is kept in xtraProperty instead.
		/// </summary>
		private UInt32 fail;
		private string id;
		private string invErrCode;
		private string invErrDescr;
		private string invRslt;
		private string lcOwn;
		private string modTs;
		private string oDn;
		private string operSt;
		private string originMinority;
		private UInt32 runId;
		private string startTs;
		/// <summary>
		/// Named tryVal because try is a C# keyword; as a byte it holds only 0 to 255, so a loaded
		/// value such as 300 fails to parse and the field keeps its previous value.
		/// </summary>
		private byte tryVal;
		private string ts;
		///<summary>
		///Child action
		///<summary>
		protected internal string ChildAction {
		    get {
			return this.childAction;
		    }
		}

	
		///<summary>
		///data
		///<summary>
		public string Data {
		    get {
			return this.data;
		    }
		}

	
		///<summary>
		///descr
		///<summary>
		public string Descr {
		    get {
			return this.descr;
		    }
		}

	
		///<summary>
		///end Ts
		///<summary>
		public string EndTs {
		    get {
			return this.endTs;
		    }
		}

	
		///<summary>
		///fail
		///<summary>
		public UInt32 Fail {
		    get {
			return this.fail;
		    }
		}

	
		///<summary>
		///id
		///<summary>
		public string Id {
		    get {
			return this.id;
		    }
		}

	
		///<summary>
		///Inv Err Code
		///<summary>
		public string InvErrCode {
		    get {
			return this.invErrCode;
		    }
		}

	
		///<summary>
		///Inv Err Descr
		///<summary>
		public string InvErrDescr {
		    get {
			return this.invErrDescr;
		    }
		}

	
		///<summary>
		///Inv Status
		///<summary>
		public string InvRslt {
		    get {
			return this.invRslt;
		    }
		}

	
		///<summary>
		///State Qualifier
		///<summary>
		public string LcOwn {
		    get {
			return this.lcOwn;
		    }
		}

	
		///<summary>
		///modification time stamp
		///<summary>
		public string ModTs {
		    get {
			return this.modTs;
		    }
		}

	
		///<summary>
		///Original Dn
		///<summary>
		public string ODn {
		    get {
			return this.oDn;
		    }
		}

	
		///<summary>
		///Current FSM state of the task
		///<summary>
		public string OperSt {
		    get {
			return this.operSt;
		    }
		}

	
		///<summary>
		///origin minority
		///<summary>
		public string OriginMinority {
		    get {
			return this.originMinority;
		    }
		}

	
		///<summary>
		///Run Id
		///<summary>
		public UInt32 RunId {
		    get {
			return this.runId;
		    }
		}

	
		///<summary>
		///start Ts
		///<summary>
		public string StartTs {
		    get {
			return this.startTs;
		    }
		}

	
		///<summary>
		///try
		///<summary>
		public byte Try {
		    get {
			return this.tryVal;
		    }
		}

	
		///<summary>
		///creation timestamp
		///<summary>
		public string Ts {
		    get {
			return this.ts;
		    }
		}

	
		///<summary>
		///Add the child mo
		///</summary>
	public void AddChild(ManagedObject mo) {
	    // Appends to the same child list that LoadFromXml fills, with no check for an object that
	    // is already present.
	    child.Add((AciBase )mo);
	}

	
		///<summary>
		///Writes the properties of this managed object into the specified XML node
		///</summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	    // Uses aaaUserTask as the element name, the same name given to Meta.
	    WriteXml(w, "aaaUserTask" , option);
	}
	
	public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
        // Under the Dirty option an unchanged object writes nothing at all, not even an empty
        // element, and its children are skipped too.
        if(option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
	    // Every attribute below is written only for WriteXmlOption.All; for any other option
	    // reaching this point the element carries no attributes of its own, only the nested
	    // content from childWriteXml.
	    w.WriteStartElement(localName);
	    if(option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", this.childAction);
	    if(option == WriteXmlOption.All)
		w.WriteAttributeString("data", this.data);
	    if(option == WriteXmlOption.All)
		w.WriteAttributeString("descr", this.descr);
	    // dn, rn and status are not among the fields declared in this class, yet they are read and
	    // written the same way as the class's own fields.
	    if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("endTs", this.endTs);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("fail", XmlConvert.ToString(this.fail));
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("id", this.id);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("invErrCode", this.invErrCode);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("invErrDescr", this.invErrDescr);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("invRslt", this.invRslt);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("lcOwn", this.lcOwn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("modTs", this.modTs);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("oDn", this.oDn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("operSt", this.operSt);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("originMinority", this.originMinority);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("runId", XmlConvert.ToString(this.runId));
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("startTs", this.startTs);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("status", status);
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("try", XmlConvert.ToString(this.tryVal));
	    if(option == WriteXmlOption.All)
	    w.WriteAttributeString("ts", this.ts);
	    // Children are written after all attributes, since XmlWriter accepts attributes only
	    // before nested content, and the same option is passed down to them.
	    childWriteXml(w, option);
	    w.WriteEndElement();
	}
	
		///<summary>
		///Sets the properties of this managed object from the specified XML node
		///</summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto attributes: once the reader sits on an attribute
			// IsEmptyElement reports false, so a later check could not detect a self-closing
			// element.
			bool isEmpty = r.IsEmptyElement;
			// The handle is stored before parsing and also passed to every child loaded below.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Each attribute is handled in its own try, so one bad value does not stop the
				// remaining attributes from loading.
				try{
					switch (r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "data":
							this.data = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "endTs":
							this.endTs = r.Value;
							break;
						case "fail":
							// Throws for text that is not an unsigned 32-bit integer, such as "-1"
							// or "4294967296"; the catch then stores the raw text under "Fail" in
							// xtraProperty and this.fail keeps its earlier value.
							this.fail = XmlConvert.ToUInt32(r.Value);
							break;
						case "id":
							this.id = r.Value;
							break;
						case "invErrCode":
							this.invErrCode = r.Value;
							break;
						case "invErrDescr":
							this.invErrDescr = r.Value;
							break;
						case "invRslt":
							this.invRslt = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "oDn":
							this.oDn = r.Value;
							break;
						case "operSt":
							this.operSt = r.Value;
							break;
						case "originMinority":
							this.originMinority = r.Value;
							break;
						case "rn":
							// Depends on attribute order: dn is used only if its attribute came
							// earlier in this element or it was set before the call; if rn is
							// empty and dn is still empty, rn is stored empty. The regex trims dn
							// as described in WriteXml.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "runId":
							this.runId = XmlConvert.ToUInt32(r.Value);
							break;
						case "startTs":
							this.startTs = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "try":
							this.tryVal = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							this.ts = r.Value;
							break;
						default:
							// Attributes with no matching field are kept under their name passed
							// through Utils.FirstCharUpper; Add throws if that key already exists,
							// e.g. after an earlier load into the same object, and the catch then
							// overwrites the entry.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
					}
				}
            catch
                {
                    // Fallback for both parse failures and repeated extra keys: the indexer
                    // inserts or replaces, so the latest raw text wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// nodes that belong to the parent.
			if (isEmpty)
				return;
			// Walks the element's content: text, comments and whitespace are skipped, and the
			// first EndElement reached at this level is this element's own end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
			    	// Each nested element becomes a new object chosen by its tag name and is added
			    	// to child before loading, so the list keeps document order; it then parses
			    	// its own subtree with the same handle, and when it is one of these generated
			    	// classes its LoadFromXml returns at its own end tag, so the next Read resumes
			    	// at the following sibling.
			    	AciBase child1 = ClassFactory.CreateObject(r.Name);
				     child.Add(child1);
				     child1.LoadFromXml(r, Acihandle);
			}
		}

		///<summary>
		///Builds the relative name of this managed object
		///</summary>
	public override string MakeRn() {
	    // Matches the aaaUserTask-{id} template in Meta; id "ResetAdminPasswd" gives
	    // "aaaUserTask-ResetAdminPasswd", and a null id gives "aaaUserTask-".
	    return string.Format("aaaUserTask-{0}", this.id);
	}

		///<summary>
		///Builds the parent distinguished name of this managed object
		///</summary>
	public string MakePDn() {
	    // string.Format with no arguments returns its format text, so this always returns the
	    // literal "None" whatever the object's state.
	    return string.Format("None");
	}
	}
    // Managed object information.
    public partial class AaaUserTask : ManagedObject {
        // meta definition for the aaaUserTask MO. 
        public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data","data",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Pattern for timestamp text: four-digit year, month 01 to 12, day 00 to 31, hour 00 to
        /// 23, minutes and seconds, then an optional three-digit fraction and an optional offset
        /// written only with a plus sign as +hh:mm; ModTs, StartTs and Ts use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs","endTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
           ,new string[] {
                    "defaultValue","never"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail","fail",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Id is the only property here with Naming access, and it is the value MakeRn places in
        /// the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id","id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,null
           ,new string[] {
                    "ResetAdminPasswd","defaultValue","none"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode","invErrCode",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    "ERR-FILTER-illegal-format","ERR-FSM-no-such-state","ERR-HTTP-set-error","ERR-HTTPS-set-error","ERR-MO-CONFIG-child-object-cant-be-configured","ERR-MO-META-no-such-object-class","ERR-MO-PROPERTY-no-such-property","ERR-MO-PROPERTY-value-out-of-range","ERR-MO-access-denied","ERR-MO-deletion-rule-violation","ERR-MO-duplicate-object","ERR-MO-illegal-containment","ERR-MO-illegal-creation","ERR-MO-illegal-iterator-state","ERR-MO-illegal-object-lifecycle-transition","ERR-MO-naming-rule-violation","ERR-MO-object-not-found","ERR-MO-resource-allocation","ERR-aaa-config-modify-error","ERR-acct-realm-set-error","ERR-add-ctrlr","ERR-admin-passwd-set","ERR-api","ERR-auth-issue","ERR-auth-realm-set-error","ERR-authentication","ERR-authorization-required","ERR-connect","ERR-create-domain","ERR-create-keyring","ERR-create-role","ERR-create-user","ERR-delete-domain","ERR-delete-role","ERR-delete-user","ERR-domain-set-error","ERR-http-initializing","ERR-incompat-ctrlr-version","ERR-internal-error","ERR-invalid-args","ERR-ldap-delete-error","ERR-ldap-get-error","ERR-ldap-group-modify-error","ERR-ldap-group-set-error","ERR-ldap-set-error","ERR-missing-method","ERR-modify-ctrlr-access","ERR-modify-ctrlr-dvs-version","ERR-modify-ctrlr-rootcont","ERR-modify-ctrlr-scope","ERR-modify-ctrlr-trig-inventory","ERR-modify-domain","ERR-modify-domain-enfpref","ERR-modify-role","ERR-modify-user","ERR-modify-user-domain","ERR-modify-user-role","ERR-no-buf","ERR-passwd-set-failure","ERR-provider-group-modify-error","ERR-provider-group-set-error","ERR-radius-global-set-error","ERR-radius-group-set-error","ERR-radius-set-error","ERR-request-timeout","ERR-role-set-error","ERR-secondary-node","ERR-service-not-ready","ERR-set-password-strength-check","ERR-store-pre-login-banner-msg","ERR-tacacs-enable-error","ERR-tacacs-global-set-error","ERR-tacacs-group-set-error","ERR-tacacs-set-error","ERR-user-account-expired","ERR-user-set-error","ERR-xml-parse-error","communication-error","none"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr","invErrDescr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Accepts a comma-separated list of up to 32 result names each followed by a comma, then
        /// at most one more name, so "timeout,task-reset" matches.
        /// </summary>
        public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt","invRslt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}"
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    "defaultValue","implicit","local","policy","replica","resolveOnBehalf"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
           ,new string[] {
                    "defaultValue","never"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn","oDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    "cancelled","completed","crashsuspect","defaultValue","failed","indeterminate","processing","scheduled","suspended"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority","originMinority",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    "defaultValue","false","no","true","yes"
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId","runId",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs","startTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
           ,new string[] {
                    "defaultValue","never"
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Status is the only property declared ReadWrite; its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}"
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Typed as byte to match tryVal, so the field cannot hold Try values above 255.
        /// </summary>
        public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try","try",typeof(byte),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null
           ,new string[] {
                    
            }
                ,new string[] {"0-4294967295"}
                );
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts","ts",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?"
           ,new string[] {
                    "defaultValue","never"
            }
                ,new string[] {"0-4294967295"}
                );
        /// <summary>
        /// Gathers the class name, the aaaUserTask element name, the aaaUserTask-{id} template
        /// matching MakeRn, OutputOnly access, the same privilege as AccessPrivilege and the 20
        /// property entries above, listed in alphabetical order of attribute name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaUserTask", "aaaUserTask", "aaaUserTask-{id}",_VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, new string[] {
            },
            new string[] {
            "admin"
            }, 
            new AciPropertyMeta[] {
            DataMeta,
            DescrMeta,
            DnMeta,
            EndTsMeta,
            FailMeta,
            IdMeta,
            InvErrCodeMeta,
            InvErrDescrMeta,
            InvRsltMeta,
            LcOwnMeta,
            ModTsMeta,
            ODnMeta,
            OperStMeta,
            OriginMinorityMeta,
            RnMeta,
            RunIdMeta,
            StartTsMeta,
            StatusMeta,
            TryMeta,
            TsMeta
            });
    }
    // End of managed object information.
}
