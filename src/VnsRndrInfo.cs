using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web;
using System.Dynamic;
using System.ComponentModel;

namespace Calranex.Aci
{
	/// <summary>
	/// Service renderer record. Its class meta is OutputOnly, and the only public properties are
	/// read-only. Only ChildAction, Dn, Rn and Status come from the base class or the meta; the
	/// rest are filled in by LoadFromXml.
	/// </summary>
	public class VnsRndrInfo:ManagedObject
	{
			/// <summary>
		/// Property Child Action - Depreciated. 
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				  return this.childAction;
			}
		}
		private string childAction;
        /// <summary>
        /// The access privilege is defined per classId.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", "nw-svc-policy", };
		/// <summary>
        /// 'Dn' - Dn (key) is the fully distinguished name (DN) of an Managed Object instance. It uniquely identifies a MO instance unlike an RN (key) that only identifies the relative name of an MO instance.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Lc Own - Indicates where the current configuration on this managed object instance originated from. This could be local configuration (applied directly in this system), 'policy' (pushed into the system due to configuration on a remote system) or 'replica' (due to duplication of configuration from a remote system). 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }



	    private string lcOwn;

        /// <summary>
        /// 'LcOwn' - Indicates where the current configuration on this managed object instance originated from. This could be local configuration (applied directly in this system), 'policy' (pushed into the system due to configuration on a remote system) or 'replica' (due to duplication of configuration from a remote system).
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Mod Ts - Indicates the last modification time stamp of this managed object instance. Mostly this is the time at which the modification was actually done on this system. But if the LcOwn is set to <policy> or <replica> then this field contains the time at which the source system notified about this change. 
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }



	    private string modTs;

        /// <summary>
        /// 'ModTs' - Indicates the last modification time stamp of this managed object instance. Mostly this is the time at which the modification was actually done on this system. But if the LcOwn is set to <policy> or <replica> then this field contains the time at which the source system notified about this change.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Mon Pol Dn - Policy Dn.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }



	    private string monPolDn;

        /// <summary>
        /// 'MonPolDn' - Policy Dn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Name - Name of the renderer.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }



	    private string name;

        /// <summary>
        /// 'Name' - Name of the renderer.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// 'Rn' - Rn (key) uniquely identifies an MO (Managed Object) instance among all the peer MOs (Managed Objects) addressed by the same parent DN (Distinguished Name).
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// 'Status' - This property is used client to manipulate the lifecycle of the MO. For example, if the client wants to remove object it will send the MO with status set to 'deleted'. Similarly, if the client wants to create a new object it will send the MO with status set to 'created'. The status values can be combined to give a new statusvalue, e.g. 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Meta information about class - vnsRndrInfo
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRndrInfo", "vnsRndrInfo", "rndrInfo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "HealthInst", "VnsEPpContr", }, new string[] { "admin", "nw-svc-device", "nw-svc-policy", }, new AciPropertyMeta[] {  DnMeta,  LcOwnMeta,  ModTsMeta,  MonPolDnMeta,  NameMeta,  RnMeta,  StatusMeta,  });

        /// <summary>
        /// Bits 1, 2, 4 and 8 (1+2+4+8 = 15). WriteXml in this class never tests single bits, so in
        /// Dirty mode the mask only decides whether the element is written at all.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
		/// <summary>
		/// Mark dirtyMask for Dirty write.
		/// </summary>
		public override void MarkDirty()
		{
		  // Sets every field bit so that IsDirty reports a change and a Dirty write emits this
		  // element.
		  this.dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Constructors
		/// </summary>
		public VnsRndrInfo():base()
		{
		}

		/// <summary>
		/// The parent link is set before the object registers itself with the parent, so the parent
		/// already sees a fully linked child. A null pMo throws at AddManagedObject, after
		/// SetParentManagedObject has already run.
		/// </summary>
		public VnsRndrInfo(ManagedObject pMo)
		{
			// Runs before the parent registers this object.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#region AddChild Methods

		/// <summary>
		/// Add Child 
		///</summary>
		public void AddChild(ManagedObject mo)
		{
		  // Children are written after the attributes, inside this element, by childWriteXml.
		  this.child.Add(mo);
		}


		#endregion
		/// <summary>
        /// Write Xml Object
        /// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		  // The element name is the class's XML name from Meta.
		  WriteXml(w, "vnsRndrInfo", option); 
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		  // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
		  // children are skipped too.
		  if (option == WriteXmlOption.Dirty && !IsDirty())
		  {
		    return;
		  }
		  // Every attribute below is guarded by an All check. Under any other option the element
		  // carries no attributes and holds only the children's output.
		  w.WriteStartElement(localName);
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("childAction", this.childAction);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("dn", this.dn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("lcOwn", this.lcOwn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("modTs", this.modTs);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("monPolDn", this.monPolDn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("name", this.name);	
          }
          if (WriteXmlOption.All == option)
          {
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("status", this.status);	
          }

		  #region Write Child Objects

		  // Children get the same option, so in Dirty mode each child decides for itself whether
		  // it is written.
		  childWriteXml(w, option);

		  #endregion

		  w.WriteEndElement();

		}


        /// <summary>
        /// Loads Xml data from the reader into this object.
		/// </summary>
		/// <param name="r"></param>
		/// <returns></returns> 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		   // IsEmptyElement has to be read before the reader moves onto the attributes, because on
		   // an attribute node it is always false. Without this step a self-closing element would
		   // not stop the child loop below.
		   var  isEmpty = r.IsEmptyElement;
		   // The handle is set before any child is created, so every child loaded below is given
		   // the same handle.
		   SetHandle(Acihandle);	
		   // Attributes are read in document order, and a later attribute can rely on one read
		   // earlier.
		   while (r.MoveToNextAttribute())
           {
		  	 try
		  	 {
		   		switch (r.Name)
		   		{
		   	 		case "childAction":
		   	 		{
		   	  			this.childAction = r.Value;
		   	  			break;
		     		}
		   	 		case "dn":
		   	 		{
		   	  			this.dn = r.Value;
		   	  			break;
		     		}
		   	 		case "lcOwn":
		   	 		{
		   	  			this.lcOwn = r.Value;
		   	  			break;
		     		}
		   	 		case "modTs":
		   	 		{
		   	  			this.modTs = r.Value;
		   	  			break;
		     		}
		   	 		case "monPolDn":
		   	 		{
		   	  			this.monPolDn = r.Value;
		   	  			break;
		     		}
		   	 		case "name":
		   	 		{
		   	  			this.name = r.Value;
		   	  			break;
		     		}
		   	 		case "rn":
		   	 		{
		   	  			// rn can be taken from dn only when the dn attribute came earlier in the
		   	  			// element. If rn comes first and is empty, rn stays empty, and the write
		   	  			// path derives it from dn later.
		   	  			this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		   	  			break;
		     		}
		   	 		case "status":
		   	 		{
		   	  			this.status = r.Value;
		   	  			break;
		     		}
            		default:
           			{
		  	    		// Attributes with no field are kept under a name whose first letter is
		  	    		// upper-cased, so "fooBar" is stored as "FooBar".
		  	    		xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            		}

		   		} 
		     }
			 catch
			 {
			  	// Any exception raised while assigning a value sends the attribute into the extra
			  	// properties, and the typed field keeps its earlier value.
			  	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			 }
           }

		   // A self-closing element has no children and no end tag. Reading on from here would
		   // consume the nodes of following siblings.
		   if (isEmpty)
		   {
		     return;
           }
		   // Loop through the child xml doc
		   while (r.Read()) 
		   {
			    // This end tag belongs to this element, because each child load consumes its own
			    // subtree up to its own end tag.
			    if (r.NodeType == XmlNodeType.EndElement)
				{
				    break;
				}
			    // Text, whitespace and comment nodes between children are skipped.
			    if (r.NodeType != XmlNodeType.Element)
				{
				    continue;
				}

		     	// The child type is chosen from the element name at run time. The result must be
		     	// an AciBase, or the cast throws InvalidCastException.
		     	dynamic blank  = ClassFactory.CreateObject(r.Name);
                var childObj = (AciBase)blank; 
		     	// The child is added before it loads. If its load throws, it stays in the list
		     	// partly filled.
		     	child.Add(childObj);
				childObj.LoadFromXml(r, Acihandle);
			} // While

		} // LoadFromXml
		/// <summary>
		/// Make Pdn from the available key properties.
		/// </summary>
		/// <returns></returns>
		public string MakePDn()
		{
		  // Always returns the fixed text "None". No key property is used.
		  return string.Format("None");
		}

		

	} // End of Class VnsRndrInfo

	
	/// <summary>
	/// Relation from a device to a domain profile, with InputOutput class meta. TDn is the only
	/// field a client can set. Every other field is read-only and filled in by LoadFromXml.
	/// </summary>
	public class VnsRsALDevToDomP:ManagedObject
	{
			/// <summary>
		/// Property Child Action - Depreciated. 
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				  return this.childAction;
			}
		}
		private string childAction;
        /// <summary>
        /// The access privilege is defined per classId.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device", };
		/// <summary>
        /// 'Dn' - Dn (key) is the fully distinguished name (DN) of an Managed Object instance. It uniquely identifies a MO instance unlike an RN (key) that only identifies the relative name of an MO instance.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Force Resolve - Forcefully resolving at this path. 
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }



	    private string forceResolve;

        /// <summary>
        /// 'ForceResolve' - Forcefully resolving at this path.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Lc Own - Indicates where the current configuration on this managed object instance originated from. This could be local configuration (applied directly in this system), 'policy' (pushed into the system due to configuration on a remote system) or 'replica' (due to duplication of configuration from a remote system). 
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }



	    private string lcOwn;

        /// <summary>
        /// 'LcOwn' - Indicates where the current configuration on this managed object instance originated from. This could be local configuration (applied directly in this system), 'policy' (pushed into the system due to configuration on a remote system) or 'replica' (due to duplication of configuration from a remote system).
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Mod Ts - Indicates the last modification time stamp of this managed object instance. Mostly this is the time at which the modification was actually done on this system. But if the LcOwn is set to <policy> or <replica> then this field contains the time at which the source system notified about this change. 
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }



	    private string modTs;

        /// <summary>
        /// 'ModTs' - Indicates the last modification time stamp of this managed object instance. Mostly this is the time at which the modification was actually done on this system. But if the LcOwn is set to <policy> or <replica> then this field contains the time at which the source system notified about this change.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Mon Pol Dn - Policy Dn.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }



	    private string monPolDn;

        /// <summary>
        /// 'MonPolDn' - Policy Dn.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property R Type - The relation type. 
        /// </summary>
        public string RType
        {
            get
            {
                return this.rType;
            }
        }



	    private string rType;

        /// <summary>
        /// 'RType' - The relation type.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// 'Rn' - Rn (key) uniquely identifies an MO (Managed Object) instance among all the peer MOs (Managed Objects) addressed by the same parent DN (Distinguished Name).
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property State  - The target relation state: formed, unformed, invalid or missing.. 
        /// </summary>
        public string State
        {
            get
            {
                return this.state;
            }
        }



	    private string state;

        /// <summary>
        /// 'State' - The target relation state: formed, unformed, invalid or missing..
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property State Qual  - The relation state qualifier. 
        /// </summary>
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }



	    private string stateQual;

        /// <summary>
        /// 'StateQual' - The relation state qualifier.
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295",  });

        /// <summary>
        /// 'Status' - This property is used client to manipulate the lifecycle of the MO. For example, if the client wants to remove object it will send the MO with status set to 'deleted'. Similarly, if the client wants to create a new object it will send the MO with status set to 'created'. The status values can be combined to give a new statusvalue, e.g. 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property T Cl - The target class of the resolved MO. 
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }



	    private string tCl;

        /// <summary>
        /// 'TCl' - The target class of the resolved MO.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vmmDomP", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property T Dn - Target domain profile Dn name.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }

		    set 
		    {
                // Setting TDn marks bit 16, so a Dirty write includes tDn. Loading from XML
                // assigns the field directly and does not set this bit.
                dirtyMask0 = dirtyMask0 | 16U;
                this.tDn = value;
            }
        }
        /// <summary>
        /// Must stay equal to the bit tested in WriteXml for tDn, and must stay inside FLD_MASK0.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16U;


	    private string tDn;

        /// <summary>
        /// 'TDn' - Target domain profile Dn name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property T Type - This indicates the type of target resolution performed. 
        /// </summary>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }



	    private string tType;

        /// <summary>
        /// 'TType' - This indicates the type of target resolution performed.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Property Uid - A unique ID value for int communication protocol. 
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }



	    private ushort uid;

        /// <summary>
        /// 'Uid' - An integer value which uniquely identifies a particular ID.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// Meta information about class - vnsRsALDevToDomP
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsALDevToDomP", "vnsRsALDevToDomP", "rsALDevToDomP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst", }, new string[] { "admin", "nw-svc-device", }, new AciPropertyMeta[] {  DnMeta,  ForceResolveMeta,  LcOwnMeta,  ModTsMeta,  MonPolDnMeta,  RTypeMeta,  RnMeta,  StateMeta,  StateQualMeta,  StatusMeta,  TClMeta,  TDnMeta,  TTypeMeta,  UidMeta,  });

        /// <summary>
        /// Bits 1 (dn), 2 (rn), 4 (status), 8 (extra properties) and 16 (tDn); 1+2+4+8+16 = 31. A
        /// new dirty-tracked field needs its bit added here.
        /// </summary>
        private const uint FLD_MASK0 = 31U;
        
		/// <summary>
		/// Mark dirtyMask for Dirty write.
		/// </summary>
		public override void MarkDirty()
		{
		  // Marks all tracked fields, so a Dirty write then emits dn, rn, status, tDn and the
		  // extra properties.
		  this.dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Constructors
		/// </summary>
		public VnsRsALDevToDomP():base()
		{
		}

		public VnsRsALDevToDomP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#region AddChild Methods

		/// <summary>
		/// Add Child 
		///</summary>
		public void AddChild(ManagedObject mo)
		{
		  this.child.Add(mo);
		}


		#endregion
		/// <summary>
        /// Write Xml Object
        /// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
		  WriteXml(w, "vnsRsALDevToDomP", option); 
		}

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		  // In Dirty mode an unchanged object writes nothing, not even an empty element, and its
		  // children are skipped too.
		  if (option == WriteXmlOption.Dirty && !IsDirty())
		  {
		    return;
		  }
		  w.WriteStartElement(localName);
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("childAction", this.childAction);	
          }
          // Guarded fields are written under every option except Dirty, and under Dirty only when
          // their bit is set. Fields guarded by All are written only under All.
          if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 1U) !=0)) 
          {
		    w.WriteAttributeString("dn", this.dn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("forceResolve", this.forceResolve);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("lcOwn", this.lcOwn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("modTs", this.modTs);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("monPolDn", this.monPolDn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("rType", this.rType);	
          }
          if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 2U) !=0)) 
          {
		    // When rn is empty but dn is set, rn is the part of dn after the last slash. For
		    // example, "uni/x/rsALDevToDomP" gives "rsALDevToDomP".
		    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("state", this.state);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("stateQual", this.stateQual);	
          }
          if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 4U) !=0)) 
          {
		    w.WriteAttributeString("status", this.status);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("tCl", this.tCl);	
          }
          // tDn is the only writable field, so it is the field a Dirty update is expected to
          // carry.
          if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_TDN) !=0)) 
          {
		    w.WriteAttributeString("tDn", this.tDn);	
          }
          if (WriteXmlOption.All == option) 
          { 
		    w.WriteAttributeString("tType", this.tType);	
          }
          if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) 
          {
		    // XmlConvert gives culture-invariant digits, which matches XmlConvert.ToUInt16 in
		    // LoadFromXml.
		    w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
		  }
          // Extra properties are written back with the first letter lowered, which reverses the
          // raising done when they were loaded, so "FooBar" is written as "fooBar".
          if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 8U) !=0))
          {
            // Extra properties are written after uid, so their position among the attributes is
            // fixed here.
            foreach (var key in xtraProperty.Keys)
            {
		      w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
		  }

		  #region Write Child Objects

		  childWriteXml(w, option);

		  #endregion

		  w.WriteEndElement();

		}


        /// <summary>
        /// Loads Xml data from the reader into this object.
		/// </summary>
		/// <param name="r"></param>
		/// <returns></returns> 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
		   // Must be read before MoveToNextAttribute moves the reader off the element, because on
		   // an attribute node IsEmptyElement is always false.
		   var  isEmpty = r.IsEmptyElement;
		   // The handle is set before any child is created, so every child loaded below is given
		   // the same handle.
		   SetHandle(Acihandle);	
		   while (r.MoveToNextAttribute())
           {
		  	 try
		  	 {
		   		switch (r.Name)
		   		{
		   	 		case "childAction":
		   	 		{
		   	  			this.childAction = r.Value;
		   	  			break;
		     		}
		   	 		case "dn":
		   	 		{
		   	  			this.dn = r.Value;
		   	  			break;
		     		}
		   	 		case "forceResolve":
		   	 		{
		   	  			this.forceResolve = r.Value;
		   	  			break;
		     		}
		   	 		case "lcOwn":
		   	 		{
		   	  			this.lcOwn = r.Value;
		   	  			break;
		     		}
		   	 		case "modTs":
		   	 		{
		   	  			this.modTs = r.Value;
		   	  			break;
		     		}
		   	 		case "monPolDn":
		   	 		{
		   	  			this.monPolDn = r.Value;
		   	  			break;
		     		}
		   	 		case "rType":
		   	 		{
		   	  			this.rType = r.Value;
		   	  			break;
		     		}
		   	 		case "rn":
		   	 		{
		   	  			// rn is taken from dn only if the dn attribute was read before this one.
		   	  			this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
		   	  			break;
		     		}
		   	 		case "state":
		   	 		{
		   	  			this.state = r.Value;
		   	  			break;
		     		}
		   	 		case "stateQual":
		   	 		{
		   	  			this.stateQual = r.Value;
		   	  			break;
		     		}
		   	 		case "status":
		   	 		{
		   	  			this.status = r.Value;
		   	  			break;
		     		}
		   	 		case "tCl":
		   	 		{
		   	  			this.tCl = r.Value;
		   	  			break;
		     		}
		   	 		case "tDn":
		   	 		{
		   	  			// Assigns the field directly rather than through the setter, so a load
		   	  			// does not mark tDn dirty.
		   	  			this.tDn = r.Value;
		   	  			break;
		     		}
		   	 		case "tType":
		   	 		{
		   	  			this.tType = r.Value;
		   	  			break;
		     		}
		   	 		case "uid":
		   	 		{
		   	  			// A value that is not a whole number in 0..65535 throws. The catch below
		   	  			// then stores it as the extra property "Uid", and the uid field keeps its
		   	  			// earlier value.
		   	  			this.uid = XmlConvert.ToUInt16(r.Value);
		   	  			break;
		     		}
            		default:
           			{
		  	    		// Attributes with no field are kept with the first letter upper-cased, and
		  	    		// they are written back under Dirty only when bit 8 is set.
		  	    		xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
            		}

		   		} 
		     }
			 catch
			 {
			  	// Any exception raised while assigning a value sends the attribute into the extra
			  	// properties, and the typed field keeps its earlier value.
			  	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			 }
           }

		   // A self-closing element has no children and no end tag. Reading on from here would
		   // consume the nodes of following siblings.
		   if (isEmpty)
		   {
		     return;
           }
		   // Loop through the child xml doc
		   while (r.Read()) 
		   {
			    // This end tag belongs to this element, because each child load consumes its own
			    // subtree up to its own end tag.
			    if (r.NodeType == XmlNodeType.EndElement)
				{
				    break;
				}
			    if (r.NodeType != XmlNodeType.Element)
				{
				    continue;
				}

		     	// The child type is chosen from the element name at run time. The result must be
		     	// an AciBase, or the cast throws InvalidCastException.
		     	dynamic blank  = ClassFactory.CreateObject(r.Name);
                var childObj = (AciBase)blank; 
		     	// The child is added before it loads. If its load throws, it stays in the list
		     	// partly filled.
		     	child.Add(childObj);
				childObj.LoadFromXml(r, Acihandle);
			} // While

		} // LoadFromXml
		/// <summary>
		/// Make Pdn from the available key properties.
		/// </summary>
		/// <returns></returns>
		public string MakePDn()
		{
		  // Always returns the fixed text "None". No key property is used.
		  return string.Format("None");
		}

		

	} // End of Class VnsRsALDevToDomP

}
